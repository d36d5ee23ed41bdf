/// <summary>
/// A band bound to a data set: the data bands and groups that components take their rows from.
/// </summary>
internal interface OZBandDataInfo
{
    string getName();
    string getODIName();
    string getDataSourceName();
    OZGroupedDataSet getDataSource();
    int getGDSIndex();
    string getMasterName();
    /// <summary>
    /// The band among this one and its details whose data set holds the given field, or null.
    /// </summary>
    OZBandDataInfo findSourceInDetail(string odi_key, string dset_name, string field_name);
}
