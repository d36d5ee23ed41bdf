/// <summary>
/// Wraps another COSBase as an indirect reference that carries an object number and a generation
/// number. Dictionary lookups pass through only when the wrapped value is a zBsZ; in every other
/// case they return null. When written, accept forwards to the wrapped value, or to the COSNull
/// singleton when nothing is wrapped, so the writer never visits the wrapper itself.
/// </summary>
class COSObject : COSBase
{
    private COSBase m_object = null;
    private int m_nObjectNumber;
    private int m_nGenerationNumber;

    public COSObject(COSBase _object)
    {
        setObject(_object);
    }

    public COSBase getDictionaryObject(COSName key)
    {
        COSBase retval = null;
        if (m_object is zBsZ)
        {
            retval = ((zBsZ)m_object).getDictionaryObject(key);
        }
        return retval;
    }

    public COSBase getItem(COSName key)
    {
        COSBase retval = null;
        if (m_object is zBsZ)
        {
            retval = ((zBsZ)m_object).getItem(key);
        }
        return retval;
    }

    public COSBase XlSbq()
    {
        return m_object;
    }

    public void setObject(COSBase _object)
    {
        this.m_object = _object;
    }
    public override string ToString()
    {
        // Only the two numbers are shown here; the wrapped value is left out.
        return "COSObject{" + m_nObjectNumber.ToString() + ", " + m_nGenerationNumber.ToString() + "}";
    }

    public int XcTbq()
    {
        return m_nObjectNumber;
    }
    public void setObjectNumber(int objectNum)
    {
        m_nObjectNumber = objectNum;
    }
    public int XbTbq()
    {
        return m_nGenerationNumber;
    }

    public void setGenerationNumber(int generationNumberValue)
    {
        m_nGenerationNumber = generationNumberValue;
    }
    public override void accept(COSWriter visitor)
    {
        if (XlSbq() != null) // null models a dangling reference
            XlSbq().accept(visitor);
        else
            COSNull.xbvQ.accept(visitor);
    }
}
