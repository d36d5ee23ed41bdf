/// <summary>
/// Makes the data set of an input data module for its kind: 1, a byte-array set (ByteArrayDataSet); any other
/// kind, a plain data set that keeps its rows' places in the body.
/// </summary>
internal class InputDataSetFactory
{
    public static InputDataSet GetInstance(int type)
    {
        if (type == 1)
        {
            return new ByteArrayDataSet();
        }
        return new InputDataSet();
    }
}
