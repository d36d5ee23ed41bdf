/// <summary>
/// The data sets of an image content (PGCommon.PG_IMAGE), kept as a group like the text content's.
/// </summary>
internal class PGImageContent : DataSetGroup
{
    public PGImageContent(string name) : base(name)
    {
    }

    public override int GetDataSetCount()
    {
        return xeMQ.GetCount();
    }
}
