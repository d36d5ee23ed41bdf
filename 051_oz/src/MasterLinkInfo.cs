/// <summary>
/// The master a grouping is joined to: the master's data set (named by ODI and data set, found
/// when the report is cross-referenced), the master's GDS level, the join field pairs (master
/// field, own field) with their indexes once resolved, whether all master rows are used, and the
/// join state (master row group, rows matched so far, a new detail pending).
/// </summary>
internal class MasterLinkInfo
{
    public OZGroupedDataSet dataSource;
    public string xD5Q;
    public string xE5Q;
    public bool xH5Q;
    public OZList<string> conditions_field = new OZList<string>();
    public OZList<string> myfields_FULLY = new OZList<string>();
    public IntArray conditions_field_index_FULLY = new IntArray();
    public IntArray myfields_index_FULLY = new IntArray();
    public int state_mode_idx;
    public bool useAllRows;
    public int state_gdsRowIndex = -1;
    public int state_maxGroupRowIndex;
    public bool isNewDetail = true;

    // The names the band and data-source classes use for the same fields.
    public OZGroupedDataSet xC5Q { get => dataSource; set => dataSource = value; }
    public OZList<string> xJ5Q => conditions_field;
    public OZList<string> xL5Q => myfields_FULLY;
    public int xM5Q { get => state_mode_idx; set => state_mode_idx = value; }
    public bool xN5Q { get => useAllRows; set => useAllRows = value; }
}
