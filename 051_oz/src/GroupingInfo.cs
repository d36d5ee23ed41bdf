/// <summary>
/// One grouping of a data set (a run of detail bands on it): its first GDS level (gds), one
/// group field per further level with its order and kind, the master-detail link (orderByInfo),
/// and the processing state: rows processed so far (-1 when done), the top-level group being
/// processed (-1 before the first), the saved values of calculated fields and the data-field
/// list kept for this grouping (x44Q).
/// </summary>
internal class GroupingInfo : DataSetSortInfo
{
    public int gds;
    public OZList<string> groupFields = new OZList<string>();
    public IntArray groupFields_index = new IntArray();
    public MasterLinkInfo orderByInfo;
    public bool reorderingDetail;
    public int row_processing_at;
    public int current_group_index = -1;
    public IntMap<object> backupFields = new IntMap<object>();
    public OZList<DataValue> x44Q;

    // The names the band and data-source classes use for the same fields.
    public OZList<string> xl4Q => myGroupFields;
    public OZList<string> xm4Q => myGroupOrders;
    public OZList<string> xn4Q => myGroupOrderTypes;
    public int xW4Q { get => gds; set => gds = value; }
    public OZList<string> xY4Q => groupFields;
    public MasterLinkInfo xZ4Q { get => orderByInfo; set => orderByInfo = value; }
    public int x24Q { get => row_processing_at; set => row_processing_at = value; }
    public int x34Q { get => current_group_index; set => current_group_index = value; }

    public void SetDataFields(OZList<DataValue> fields)
    {
        x44Q = fields;
    }
}
