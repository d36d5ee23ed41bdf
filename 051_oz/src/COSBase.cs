/// <summary>
/// Base of every COS value: accept hands the value to a COSWriter, and the direct flag is read by
/// XmSbq.
/// </summary>
abstract class COSBase
{
    public abstract void accept(COSWriter visitor);

    private bool m_bDirect = false;

    public bool XmSbq()
    {
        return m_bDirect;
    }

    public void setDirect(bool direct)
    {
        m_bDirect = direct;
    }
}
