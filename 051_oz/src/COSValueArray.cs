/// <summary>
/// Ordered list of values, which may include nulls and wrappers.
/// </summary>
class COSValueArray : COSBase
{
    private OZList<COSBase> m_objects = new OZList<COSBase>();

    public COSValueArray()
    {
    }

    public void add(COSBase _object)
    {
        m_objects.Add(_object);
    }

    /// <summary>	 Get an item from the array, proper handling is done for COSObjects. </summary>
    /// <param name="index">the index in the array
    /// </param>
    /// <returns> the object at the index
    /// </returns>
    public COSBase getObject(int index)
    {
        // Unwraps a wrapper and turns the shared null object into null. get, by contrast, returns
        // the stored item as it is.
        object retval = m_objects.GetAt(index);
        if (retval is COSObject)
        {
            retval = ((COSObject)retval).XlSbq();
        }
        if (retval is COSNull)
        {
            retval = null;
        }
        return (COSBase)retval;
    }

    /// <summary> Get an item from the array.
    /// 
    /// </summary>
    /// <param name="index">the index in the array
    /// </param>
    /// <returns> the object at the index
    /// </returns>
    public COSBase get(int index)
    {
        return m_objects.GetAt(index);
    }

    /// <summary>	 This will get an item at a specific index and if the item is a COSNumber
    /// then it will return it's value as an int.  If the object is not a COSNumber
    /// then the defaultValue will be returned.
    /// @param index the index in the list
    /// @param defaultValue the default value to return if the entry is not a COSNumber
    /// @return the value of the integer at that location
    /// 
    /// </summary>
    public int getInt(int index, int defaultValue)
    {
        int retval = defaultValue;

        // Only an index past the end falls back to defaultValue. Entries that are not numbers do
        // too, including a number held inside a wrapper, since nothing is unwrapped here.
        if (index < size())
        {
            object obj = m_objects.get(index);
            if (obj is COSNumber)
            {
                retval = ((COSNumber)obj).intValue();
            }
        }

        return retval;
    }

    /// <summary>
    /// This will get the number of objects in the array.
    /// 
    /// </summary>
    /// <returns> The number of objects in the PDF array.
    /// 
    /// </returns>
    public int size()
    {
        return m_objects.size();
    }

    /// <summary>
    /// This will remove an element from the array.
    /// 
    /// </summary>
    /// <param name="i">The index in the array to remove.
    /// 
    /// </param>
    public void remove(int i)
    {
        m_objects.RemoveAt(i);
    }

    public override string ToString()
    {
        return "COSArray{" + m_objects + "}";
    }

    public override void accept(COSWriter visitor)
    {
        visitor.visitFromArray(this);
    }
}
