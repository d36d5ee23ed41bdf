/// <summary>
/// Describes one field of a data set: format type, field type, name, parameter flag and expression.
/// Read and Write mirror each other: int format type, int field type, UTF2 name, boolean flag, and
/// then the expression only when the format type is 2, the value of xlMQ. For any other format
/// type, expr is neither written nor read and keeps its previous value, which is "" on a new
/// object. SetInfo sets every field except expr.
/// </summary>
internal class OZDataField
{
    public   const    int   xkMQ        = 1;
    public   const    int   xlMQ        = 2;
    public void SetFmtType(int fmt)
    {
        this.fmtType = fmt;
    }

    public void SetFieldName(string name)
    {
        this.fieldName = name;
    }

    public void SetFieldType(int fldType)
    {
        this.fieldType = fldType;
    }

    public void SetIsParameter(bool v)
    {
        this.isParameter = v;
    }

    public void SetExpr(string e)
    {
        this.expr = e;
    }

    public int Xjtq()
    {
        return this.fmtType;
    }

    public string Xhtq()
    {
        return this.fieldName;
    }

    public int Xitq()
    {
        return this.fieldType;
    }

    public bool Xktq()
    {
        return this.isParameter;
    }

    public string Xgtq()
    {
        return this.expr;
    }

    public void SetInfo(int fmtType, string fieldName, int fieldType, bool isParameter)
    {
        this.fmtType = fmtType;
        this.fieldName = fieldName;
        this.fieldType = fieldType;
        this.isParameter = isParameter;
    }

    public void Read(common.io.CJDataInputStream dis)
    {
        this.fmtType = dis.readInt();
        this.fieldType = dis.readInt();
        this.fieldName = dis.readUTF2();
        this.isParameter = dis.readBoolean();
        if (this.fmtType == 2)
        {
            this.expr = dis.readUTF2();
        }
    }
    public void Write(common.io.CJDataOutputStream dos)
    {
        dos.writeInt(this.fmtType);
        dos.writeInt(this.fieldType);
        dos.writeUTF2(this.fieldName);
        dos.writeBoolean(this.isParameter);
        if (this.fmtType == 2)
        {
            dos.writeUTF2(this.expr);
        }
    }

    private int fmtType;
    private int fieldType;

    private string fieldName = "";

    private string expr = "";

    private bool isParameter;
}
