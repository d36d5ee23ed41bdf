using OZWPFViewer_Lib;
/// <summary>
/// A calculated field (type 2): its value is its expression, which the data set compiles into a
/// script environment (ScriptEnvironment) kept with the field and runs for each row.
/// </summary>
internal class HCCalculatedField : HCField
{
    private string expression = "";
    private ScriptEnvironment env;

    public HCCalculatedField(int fieldType) : base(2, fieldType)
    {
    }

    public void setExpression(string exp)
    {
        expression = exp == null ? "" : exp;
    }

    public override string getString()
    {
        return expression;
    }

    public void setEnv(ScriptEnvironment e)
    {
        env = e;
    }

    /// <summary>
    /// The compiled script of the expression, or null before the data set has compiled it.
    /// </summary>
    public object XAsq()
    {
        return env;
    }
}
