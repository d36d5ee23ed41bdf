/// <summary>
/// The data sets of an image content (PGCommon.PG_IMAGE), kept as a group like the text content's.
/// </summary>
internal class zOgZ : DataSetGroup
{
    public zOgZ(string name) : base(name)
    {
    }

    public override int GetDataSetCount()
    {
        return xeMQ.GetCount();
    }
}
