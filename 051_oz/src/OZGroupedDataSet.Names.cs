/// <summary>
/// The data set classes built on OZGroupedDataSet (the group data set adapter, the join data set) read its
/// cursors, field lists, grouping, sort and filter state, and call its helpers, under these names.
/// </summary>
internal abstract partial class OZGroupedDataSet
{
	public OZList<OZList<DataValue>> xs4Q { get => fields; set => fields = value; }
	public OZList<OZList<DataValue>> xt4Q { get => pre_fields; set => pre_fields = value; }
	public int[] xu4Q { get => gdsGroupIndex; set => gdsGroupIndex = value; }
	public int[] xv4Q { get => gdsRowIndex; set => gdsRowIndex = value; }
	public int xw4Q { get => gds_cnt; set => gds_cnt = value; }
	public JavaMap<string, int> xy4Q { get => field_index_map; set => field_index_map = value; }
	public bool xz4Q { get => fields_updated; set => fields_updated = value; }
	public OZList<GroupingInfo> xA4Q { get => GroupingInfoList; set => GroupingInfoList = value; }
	public IntArray[] xC4Q { get => rowIndex_; set => rowIndex_ = value; }
	public IntArray[] xD4Q { get => gdsRowIndex_; set => gdsRowIndex_ = value; }
	public IntMap<GroupingInfo> xE4Q { get => gdsGroupingInfoMap; set => gdsGroupingInfoMap = value; }
	public int xH4Q { get => CurrentHCIndex; set => CurrentHCIndex = value; }
	public bool xI4Q { get => sortedByGDS; set => sortedByGDS = value; }
	public int xJ4Q { get => filterFieldSortState; set => filterFieldSortState = value; }
	public int xK4Q { get => filterFieldIndex; set => filterFieldIndex = value; }
	public DataSetSortInfo xM4Q { get => sortSettingList; set => sortSettingList = value; }
	public OZGroupedDataSet xN4Q { get => m_MasterDataSource; set => m_MasterDataSource = value; }

	/// <summary>
	/// Set while the cursor stands on no row: a move sets it before trying and a successful move
	/// clears it (the data set's InvalidCursor).
	/// </summary>
	protected bool zeta_skip { get => InvalidCursor; set => InvalidCursor = value; }

	/// <summary>
	/// Set while the rows are written out as the detail of a spreadsheet: a missing row then reads
	/// as 0 instead of throwing.
	/// </summary>
	public bool xlsDetail;

	public OZGroupedDataSet Xtxq() { return GetMasterDataSource(); }
	public int Xsxq() { return GetDataSetLevel(); }
	public void Xaxq() { clearDistinctValues(); }
	protected void Xkxq() { clearFields(); }
	protected void XFxq() { setDataSetSortSetting(); }
	protected void XHxq() { setHcgSortInfo(); }
}
