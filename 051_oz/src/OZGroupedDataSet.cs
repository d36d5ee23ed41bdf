/*
 * Builds lazily computed grouped views over a flat data set for reports. Level 0 is the raw row
 * cursor, and each higher level (gds) is a nested grouping whose group boundaries and row order
 * ProcessingGDS computes on demand and stores as flat offset arrays. Cursor state for each level
 * lives in gdsGroupIndex and gdsRowIndex, and CurrentHCIndex selects the outer group that sorted
 * orders are stored under. Typed getters read the current row's field values: calculated fields go
 * through the subclass, and a null or skipped row becomes an exception, or a zero in
 * spreadsheet-detail mode. Group aggregates are memoized in caches the subclass supplies, under
 * bit-packed long keys; set-wide aggregates walk every outer group and save and restore the cursor
 * with GetState and SetState.
 */
using OZWPFViewer_Lib;
using System;

internal abstract partial class OZGroupedDataSet : DS
{
	public const int FORW = 1;
	public const int BACK = 2;
	/// <summary>
	/// Lower bound on how many source rows the ungrouped path of ProcessingGDS consumes before it
	/// re-checks whether the request is covered. With row_processing_at starting at 10, the check
	/// first runs when it reaches 40, so rows are consumed in batches of at least 30.
	/// </summary>
	private const int MIN_PROC_COUNT_GDS = 29;

	/// <summary>
	/// One field-value list per level. Level 0 serves as the schema for names and types, and null
	/// means updateFields must rebuild the lists before use.
	/// </summary>
	public OZList<OZList<DataValue>> fields;
	/// <summary>
	/// Per-level slot that clearFields resets to null; the constructor sizes it to gds_cnt.
	/// </summary>
	protected OZList<OZList<DataValue>> pre_fields;
	/// <summary>
	/// Current group number at each level, -1 before positioning. It selects a start offset in
	/// gdsRowIndex_ and is packed into the cache keys.
	/// </summary>
	protected int[] gdsGroupIndex;
	/// <summary>
	/// Current row at each level as a 0-based offset inside the current group, -1 before the first
	/// row; _getCurrentRow reports it 1-based.
	/// </summary>
	protected int[] gdsRowIndex;
	/// <summary>
	/// Number of levels, level 0 included; every per-level array has this length.
	/// </summary>
	protected int gds_cnt;
	protected ReportDataModule value_obj;
	protected bool fields_updated;
	/// <summary>
	/// For each level, the 0-based source rows in group order, appended by ProcessingGDS. A
	/// non-leaf grouping level holds one representative row per distinct group key.
	/// </summary>
	protected IntArray[] rowIndex_;
	/// <summary>
	/// For each level, the offset in rowIndex_ where each group starts. Group n runs from entry n
	/// up to entry n+1, or to the end of rowIndex_ for the last group, so two equal neighbouring
	/// entries mark an empty group.
	/// </summary>
	protected IntArray[] gdsRowIndex_;

	protected bool bHasDetailSet;
	protected bool bForceProcessingGDS;
	/// <summary>
	/// Index of the currently selected outer group. Sorted-row lists in hcgSortedIds are stored per
	/// value of it, and -1 turns sort mapping off.
	/// </summary>
	protected int CurrentHCIndex;
	/// <summary>
	/// Set by setHcgSortInfo once a sorted order exists for the current outer group; it makes
	/// getHCRowIndex map rows through ConvertSrcSort.
	/// </summary>
	protected bool sortedByGDS;
	/// <summary>
	/// Filter progress. 0 means no filter applies, 1 means a filter field is set and ConvertSrcSort
	/// collects matching rows lazily, and -1 means the list of matching rows is complete.
	/// </summary>
	protected int filterFieldSortState;
	/// <summary>
	/// Index of the filter field resolved by setDataSetSortSetting, -1 when none. A row passes when
	/// getForcedBool on it is true or throws.
	/// </summary>
	protected int filterFieldIndex;
	/// <summary>
	/// Name of the field whose boolean value filters rows, set by SetFilterSetting.
	/// </summary>
	protected string filterCondition;
	/// <summary>
	/// Parsed sort and filter settings; null means neither sorting nor filtering applies.
	/// </summary>
	protected DataSetSortInfo sortSettingList;
	/// <summary>
	/// Data set this one is linked under; GetDataSetLevel counts the length of this chain.
	/// </summary>
	protected OZGroupedDataSet m_MasterDataSource;

	public abstract bool isDetail();
	public abstract int size();
	/// <summary>
	/// Per-level aggregate caches. When one returns null, the aggregate overrides below fall back
	/// to the base computation on every call.
	/// </summary>
	protected abstract JavaMap<long, double> getCache(int gds);
	protected abstract JavaMap<long, decimal?> getCache_decimal(int gds);
	/// <summary>
	/// Caches for the set-wide aggregates that span all outer groups.
	/// </summary>
	protected abstract JavaMap<long, double> getListCache();
	protected abstract JavaMap<long, decimal?> getListCache_decimal();
	public abstract int ProcessCumulativeRows(int index);
	/// <summary>
	/// Positions level gds at group idx within outer group hc_idx. The set aggregates pass (0, -1,
	/// n) to select outer group n.
	/// </summary>
	public abstract void setGroupPosition(int gds, int idx, int hc_idx);
	public abstract System.Object processCalculatedField(int gds, int index, DataValue field);
	public abstract void RemoveAllCache(bool bClearList);
	/// <summary>
	/// start_ProcessingGDS and end_ProcessingGDS bracket each pass of ProcessingGDS, and the object
	/// returned by start is handed back to end on each normal return.
	/// </summary>
	public abstract System.Object start_ProcessingGDS(int nGroupDSIndex);
	public abstract void end_ProcessingGDS(System.Object v);
	public abstract bool isAvailable();
	public abstract void backupFields4GDS(GroupingInfo groupingInfo);
	public abstract DataValue getBackupField4GDS(GroupingInfo groupingInfo, int nFieldIndex);
	public abstract OZList<DataValue> getDataFields(OZList<DataValue> allFields);
	public abstract int getFieldIndexAtDataFields(int nIndex);
	public abstract OZGroupedDataSet getInitNew();

	/// <summary>
	/// Single-level form: with gds_cnt 1 there are no grouping levels, and ProcessingGDS returns at
	/// once.
	/// </summary>
	public OZGroupedDataSet(OZReportTemplate pReportTemplate, string odi, string dataSet)
		: this(pReportTemplate, odi, dataSet, 1)
	{
	}

	/// <summary>
	/// Maps field names to indexes for getFieldIndex; resetFields replaces it before rebuilding
	/// fields.
	/// </summary>
	protected JavaMap<string, int> field_index_map = new JavaMap<string, int>();
	/// <summary>
	/// Every registered grouping in the order added; setProcessingGDSInfo resolves field indexes
	/// for each one.
	/// </summary>
	protected OZList<GroupingInfo> GroupingInfoList = new OZList<GroupingInfo>();
	/// <summary>
	/// Grouping for each level, indexed by gds - 1. addGroupingInfo fills every level that one
	/// grouping covers.
	/// </summary>
	protected OZList<GroupingInfo> gdsGroupingInfoList = new OZList<GroupingInfo>();
	/// <summary>
	/// Grouping keyed by its own top level gds.
	/// </summary>
	protected IntMap<GroupingInfo> gdsGroupingInfoMap = new IntMap<GroupingInfo>();

	/// <summary>
	/// Allocates per-level state for gds_cnt levels, level 0 being the raw rows. Every cursor
	/// starts at -1, so the first move lands on group or row 0.
	/// </summary>
	public OZGroupedDataSet(OZReportTemplate pReportTemplate, string odi, string dataSet, int gds_cnt)
		: base(pReportTemplate, odi, dataSet)
	{
		this.gds_cnt = gds_cnt;
		this.CurrentHCIndex = -1;

		this.gdsRowIndex = new int[this.gds_cnt];
		this.gdsGroupIndex = new int[this.gds_cnt];
		pre_fields = new OZList<OZList<DataValue>>(this.gds_cnt);
		for (int i = 0; i < this.gds_cnt; ++i)
		{
			this.gdsRowIndex[i] = -1;
			this.gdsGroupIndex[i] = -1;
			pre_fields.set(i, null);
		}
		rowIndex_ = new IntArray[this.gds_cnt];
		gdsRowIndex_ = new IntArray[this.gds_cnt];
		for (int i = 0; i < this.gds_cnt; ++i)
		{
			rowIndex_[i] = new IntArray();
			gdsRowIndex_[i] = new IntArray();
		}
		// Only levels 1 and up carry grouping info, so the list holds gds_cnt - 1 slots.
		gdsGroupingInfoList.length(this.gds_cnt - 1);

		// Fields are built lazily: getters that check for null call updateFields first.
		fields = null;
		this.bHasDetailSet = false;
		this.bForceProcessingGDS = false;
		this.sortedByGDS = false;
		this.filterFieldSortState = 0;
		filterFieldIndex = -1;
		this.m_MasterDataSource = null;
		this.filterCondition = "";
	}

	public OZGroupedDataSet GetMasterDataSource()
	{
		return m_MasterDataSource;
	}
	public void setMasterDataSource(OZGroupedDataSet m)
	{
		m_MasterDataSource = m;
	}
	/// <summary>
	/// Depth of the master chain: 0 without a master, 1 under a master that has none, and so on.
	/// </summary>
	public int GetDataSetLevel()
	{
		if (m_MasterDataSource != null)
		{
			return m_MasterDataSource.GetDataSetLevel() + 1;
		}
		return 0;
	}

	/// <summary>
	/// Drops the per-level backups and the field lists, so getFieldCount, getFieldName and the
	/// aggregate overrides rebuild them on their next call.
	/// </summary>
	protected void clearFields()
	{
		for (int i = 0; i < gds_cnt; i++)
		{
			pre_fields.set(i, null);
		}
		if (fields != null)
		{
			fields = null;
		}
	}

	/// <summary>
	/// Moves every level back before its first group and row; the computed group arrays are kept.
	/// </summary>
	public virtual void rewind()
	{
		for (int i = 0; i < gds_cnt; i++)
		{
			gdsRowIndex[i] = -1;
			gdsGroupIndex[i] = -1;
		}
	}

	/// <summary>
	/// Rebuilds field metadata. The name map is replaced with an empty one and the updated flag
	/// cleared before updateFields runs.
	/// </summary>
	public void resetFields()
	{
		if (fields != null)
		{
			fields = null;
		}
		field_index_map = new JavaMap<string, int>();
		fields_updated = false;
		updateFields();
	}

	/// <summary>
	/// Form-calculated fields sit at the end of the list. With 10 fields of which 2 are
	/// form-calculated, indexes 8 and 9 return true and 0 to 7 return false.
	/// </summary>
	public override bool isFormCalField(int nIndex)
	{
		if (getFieldCount() - getFormCalFieldCount() > nIndex)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Puts level gds before the first row of its current group; the group itself is kept.
	/// </summary>
	public override void first(int gds)
	{
		gdsRowIndex[gds] = -1;
	}

	/// <summary>
	/// 1-based row within the current group; 0 means before the first row.
	/// </summary>
	public override int _getCurrentRow(int gds)
	{
		return gdsRowIndex[gds] + 1;
	}

	public override int _setRowIndex(int gds, int idx)
	{
		return _setRowIndex(gds, idx, false);
	}

	/// <summary>
	/// Field count comes from level 0, building the fields first if needed.
	/// </summary>
	public override int getFieldCount()
	{
		if (fields == null)
			updateFields();
		return fields.get(0).GetCount();
	}

	public bool isHiddenField(int index)
	{
		return false;
	}

	/// <summary>
	/// Row number across outer groups: the rows ProcessCumulativeRows counts for the groups before
	/// CurrentHCIndex, plus this level's mapped current row.
	/// </summary>
	public int getHCCumulativeRows(int gds)
	{
		int before = 0;
		if (CurrentHCIndex > 0)
		{
			before = ProcessCumulativeRows(CurrentHCIndex - 1);
		}
		int cur = getHCRowIndex(gds, gdsRowIndex[gds]);

		return before + cur;
	}

	/// <summary>
	/// Maps a 0-based row within the current group of level gds to a 0-based source row. For gds
	/// &gt; 0 it first lets ProcessingGDS build enough of the group, then adds the group's start
	/// offset and looks the sum up in rowIndex_. An offset past the built rows falls back to the
	/// last built row. With group start 4 and idx 1, entry 5 of rowIndex_ is returned. A negative
	/// idx or a group not yet built gives 0.
	/// </summary>
	public int getHCRowIndex(int gds, int idx)
	{
		if (gds > 0)
		{
			if (idx < 0)
			{
				return 0;
			}
			ProcessingGDS(gds, idx);
			IntArray grn_ = gdsRowIndex_[gds];
			if (grn_.GetCount() > gdsGroupIndex[gds])
			{
				idx = grn_.get(gdsGroupIndex[gds]) + idx;
				if (idx < rowIndex_[gds].GetCount())
				{
					idx = rowIndex_[gds].GetAt(idx);
				}
				else
				{
					idx = rowIndex_[gds].GetAt(rowIndex_[gds].GetCount() - 1);
				}
			}
			else
			{
				return 0;
			}
		}
		else if (idx < 0)
		{
			return 0;
		}

		if (sortedByGDS || filterFieldSortState != 0)
		{
			// ConvertSrcSort works with 1-based positions, hence +1 going in and -1 coming out; a
			// position it cannot map comes back as 0 and becomes -1.
			idx = ConvertSrcSort(idx + 1) - 1;
		}
		return idx;
	}

	public virtual void setDataSourceName(String name)
	{
		dataSourceName = name;
	}

	public double getForcedDouble(int gds, string fName)
	{
		return getForcedDouble(gds, getFieldIndex(fName));
	}

	/// <summary>
	/// Converts the current row's field to a double whatever its stored type. Checks run in order:
	/// skipped row, index range, calculated field, null value, then the field's type code. A
	/// calculated field is therefore judged by its calculated value, not by isNull.
	/// </summary>
	public override double getForcedDouble(int gds, int index)
	{
		// While skip is set the current row does not exist. Detail-to-spreadsheet output gets 0,
		// and every other caller gets OZNullFieldException, as it does for a null value.
		if (zeta_skip)
		{
			if (this.xlsDetail)
			{
				return 0d;
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}
		// The range is checked against this level's list; an index outside it is a binding error,
		// not a null.
		if (index < 0 || index >= fields.get(gds).GetCount())
		{
			throw new OZDataBindException("OZCDataSource: getForcedDouble: illigal field index number: " + index, dataSourceName, "");
		}
		DataValue fld = fields.get(gds).GetAt(index);
		// Type 2 marks a calculated field: its value comes from processCalculatedField and is
		// converted according to its runtime type.
		if (fld.getType() == 2)
		{
			object v = processCalculatedField(gds, index, fld);
			if (v is string)
			{
				try
				{
					// Text results must parse as a number; a parse failure becomes a binding error
					// that names the field and the text.
					return zyuZ.ToNumber(v.ToString());
				}
				catch (Exception)
				{
					throw new OZDataBindException("OZCDataSource: getForcedDouble: CalculatedField: not a number representation: " + getFieldName(index) + ": '" + v.ToString() + "'", dataSourceName, getFieldName(index));
				}
			}
			if (v is zfBZ)
			{
				return ((zfBZ)v).getTime();
			}
			if (v is zwxZ)
			{
				return ((zwxZ)v).intValue();
			}
			if (v is zvxZ)
			{
				return ((zvxZ)v).doubleValue();
			}
			// The script null marker is compared by reference and treated like a null column
			// value.
			if (v == (object)ScriptValueMarkers.NULL_VALUE)
			{
				if (this.xlsDetail)
				{
					return 0d;
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			// Any other runtime type, bool included, is rejected here.
			throw new OZDataBindException("OZCDataSource: getForcedDouble: CalculatedField: type miss match: " + getFieldName(index), dataSourceName, getFieldName(index));
		}

		if (fld.isNull())
		{
			if (this.xlsDetail)
			{
				return 0d;
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}
		switch (fld.getFieldType())
		{
		// Codes read through getBoolean map to 1 or 0.
		case -7:
			if (fld.getBoolean())
			{
				return 1d;
			}
			return 0d;
		// Codes read through getInt widen to double.
		case -6:
		case 4:
		case 5:
			return fld.getInt();
		// Date, time and timestamp codes return the long that each getter yields, as a number.
		case 91:
			return fld.getDate();
		case 92:
			return fld.getTime();
		case 93:
			return fld.getTimestamp();
		case -1:
		case 1:
		case 12:
		{
			// Text codes: an empty string yields 0, text that checkWhiteSpaceOfLastIndex flags is
			// refused, and anything else must parse through _tcstod2.
			string s = fld.getString();
			double d = 0d;
			if (!zyuZ.IsEmpty(s))
			{
				if (zyuZ.checkWhiteSpaceOfLastIndex(s))
				{
					throw new OZDataBindException("OZCDataSource: getForcedDouble: unsupported data type: " + getFieldName(index) + ", " + zyuZ._toString<int>(fld.getFieldType()), dataSourceName, getFieldName(index));
				}
				try
				{
					d = zyuZ._tcstod2(s);
				}
				catch (Exception)
				{
					throw new OZDataBindException("OZCDataSource: getForcedDouble: unsupported data type: " + getFieldName(index) + ", " + zyuZ._toString<int>(fld.getFieldType()), dataSourceName, getFieldName(index));
				}
			}
			return d;
		}
		// Codes read through getDouble pass through unchanged.
		case -5:
		case 2:
		case 3:
		case 6:
		case 7:
		case 8:
			return fld.getDouble();
		// Codes that getString reads as bytes cannot become numbers.
		case -4:
		case -3:
		case -2:
		case 2004:
			throw new OZDataBindException("OZCDataSource: getForcedDouble: type miss match: " + getFieldName(index), dataSourceName, getFieldName(index));
		// An unknown code is reported together with its number.
		default:
			throw new OZDataBindException("OZCDataSource: getForcedDouble: unsupported data type: " + getFieldName(index) + ", " + zyuZ._toString<int>(fld.getFieldType()), dataSourceName, getFieldName(index));
		}
	}

	/// <summary>
	/// Decimal twin of getForcedDouble with the same order of checks. Codes 2 and 3 are parsed from
	/// their string form instead of read as a double, and text goes through _ttom without the
	/// empty-string or whitespace checks.
	/// </summary>
	public override decimal? getForcedDecimal(int gds, int index)
	{
		if (zeta_skip)
		{
			if (this.xlsDetail)
			{
				return new decimal?(0.0m);
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}
		if (index < 0 || index >= fields.get(gds).GetCount())
		{
			throw new OZDataBindException("OZCDataSource: getForcedDouble: illigal field index number: " + index, dataSourceName, "");
		}
		DataValue fld = fields.get(gds).GetAt(index);
		if (fld.getType() == 2)
		{
			object v = processCalculatedField(gds, index, fld);
			if (v is string)
			{
				try
				{
					return zyuZ._ttom(v.ToString());
				}
				catch (SystemException)
				{
					throw new OZDataBindException("OZCDataSource: getForcedDouble: CalculatedField: not a number representation: " + getFieldName(index) + ": '" + v.ToString() + "'", dataSourceName, getFieldName(index));
				}
			}
			if (v is zfBZ)
			{
				return new decimal?((decimal)((zfBZ)v).getTime());
			}
			if (v is zwxZ)
			{
				return new decimal?((decimal)((zwxZ)v).intValue());
			}
			if (v is zvxZ)
			{
				// Doubles go through doubleToDecimal rather than a plain cast.
				return zyuZ.doubleToDecimal(((zvxZ)v).doubleValue());
			}
			if (v == (object)ScriptValueMarkers.NULL_VALUE)
			{
				if (this.xlsDetail)
				{
					return new decimal?(0.0m);
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			throw new OZDataBindException("OZCDataSource: getForcedDouble: CalculatedField: type miss match: " + getFieldName(index), dataSourceName, getFieldName(index));
		}

		if (fld.isNull())
		{
			if (this.xlsDetail)
			{
				return new decimal?(0.0m);
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}
		switch (fld.getFieldType())
		{
		case -7:
			if (fld.getBoolean())
			{
				return new decimal?(1);
			}
			return new decimal?(0);
		case -6:
		case 4:
		case 5:
			return new decimal?((decimal)fld.getInt());
		case 91:
			return new decimal?((decimal)fld.getDate());
		case 92:
			return new decimal?((decimal)fld.getTime());
		case 93:
			return new decimal?((decimal)fld.getTimestamp());
		case -1:
		case 1:
		case 2:
		case 3:
		case 12:
		{
			string s = fld.getString();
			// The starting 0 is either overwritten by the parse result or abandoned when the parse
			// throws.
			decimal? d = new decimal?(0);
			try
			{
				d = zyuZ._ttom(s);
			}
			catch (Exception)
			{
				throw new OZDataBindException("OZCDataSource: getForcedDouble: unsupported data type: " + getFieldName(index) + ", " + zyuZ._toString<int>(fld.getFieldType()), dataSourceName, getFieldName(index));
			}
			return d;
		}
		case -5:
		case 6:
		case 7:
		case 8:
			return zyuZ.doubleToDecimal(fld.getDouble());
		case -4:
		case -3:
		case -2:
		case 2004:
			throw new OZDataBindException("OZCDataSource: getForcedDouble: type miss match: " + getFieldName(index), dataSourceName, getFieldName(index));
		default:
			throw new OZDataBindException("OZCDataSource: getForcedDouble: unsupported data type: " + getFieldName(index) + ", " + zyuZ._toString<int>(fld.getFieldType()), dataSourceName, getFieldName(index));
		}
	}

	/// <summary>
	/// Strict double read: only codes that getDouble serves are accepted, and booleans, integers,
	/// dates and text raise a type mismatch. A calculated field is more lenient and converts bool,
	/// numbers, dates and strings.
	/// </summary>
	public virtual double getDouble(int gds, int index)
	{
		if (zeta_skip)
		{
			if (this.xlsDetail)
			{
				return 0d;
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}
		if (index < 0 || index >= fields.get(gds).GetCount())
		{
			throw new OZDataBindException("OZCDataSource: getDouble: illigal field index number: " + index, dataSourceName, "");
		}
		DataValue fld = fields.get(gds).GetAt(index);
		if (fld.getType() == 2)
		{
			// Report errors raised by the calculated field surface as null-field errors; a
			// null-field error passes through unchanged.
			try
			{
				object v = processCalculatedField(gds, index, fld);
				if (v == (object)ScriptValueMarkers.NULL_VALUE)
				{
					if (this.xlsDetail)
					{
						return 0d;
					}
					throw new OZNullFieldException(dataSourceName, getFieldName(index));
				}
				if (v is bool)
				{
					return (bool)v ? 1 : 0;
				}
				if (v is zvxZ)
				{
					return ((zvxZ)v).doubleValue();
				}
				if (v is zwxZ)
				{
					return ((zwxZ)v).intValue();
				}
				if (v is zfBZ)
				{
					// A date result is converted through its date string and _ttof.
					return zyuZ._ttof(((zfBZ)v).toDateString());
				}
				if (v is string)
				{
					return zyuZ._ttof(zyuZ.valueOf(v));
				}
				// An unrecognised result type is reported as a null field.
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			catch (OZNullFieldException)
			{
				throw;
			}
			catch (OZReportException)
			{
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
		}
		// Null is checked only after the code is accepted, so a null text column still reports a
		// type mismatch.
		switch (fld.getFieldType())
		{
		case -5:
		case 2:
		case 3:
		case 6:
		case 7:
		case 8:
			if (fld.isNull())
			{
				if (this.xlsDetail)
				{
					return 0d;
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			return fld.getDouble();
		default:
			throw new OZDataBindException("OZCDataSource: getDouble: type miss match: " + getFieldName(index), dataSourceName, getFieldName(index));
		}
	}

	/// <summary>
	/// Integer twin of getDouble. Boolean codes give 1 or 0, integer codes give their value, and
	/// everything else is a mismatch. Calculated numbers go through intValue, and a calculated date
	/// counts as null.
	/// </summary>
	public virtual int getInt(int gds, int index)
	{
		if (zeta_skip)
		{
			if (this.xlsDetail)
			{
				return 0;
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}
		if (index < 0 || index >= fields.get(gds).GetCount())
		{
			throw new OZDataBindException("OZCDataSource: getInt: illigal field index number: " + index, dataSourceName, "");
		}
		DataValue fld = fields.get(gds).GetAt(index);
		if (fld.getType() == 2)
		{
			try
			{
				object v = processCalculatedField(gds, index, fld);
				if (v == (object)ScriptValueMarkers.NULL_VALUE)
				{
					if (this.xlsDetail)
					{
						return 0;
					}
					throw new OZNullFieldException(dataSourceName, getFieldName(index));
				}
				if (v is bool)
				{
					return (bool)v ? 1 : 0;
				}
				if (v is zvxZ)
				{
					return ((zvxZ)v).intValue();
				}
				if (v is zwxZ)
				{
					return ((zwxZ)v).intValue();
				}
				if (v is zfBZ)
				{
					throw new OZNullFieldException(dataSourceName, getFieldName(index));
				}
				if (v is string)
				{
					return zyuZ._ttoi(v.ToString());
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			catch (OZNullFieldException)
			{
				throw;
			}
			catch (OZReportException)
			{
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
		}
		switch (fld.getFieldType())
		{
		case -7:
			if (fld.getBoolean())
			{
				return 1;
			}
			return 0;
		case -6:
		case 4:
		case 5:
			if (fld.isNull())
			{
				if (this.xlsDetail)
				{
					return 0;
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			return fld.getInt();
		default:
			throw new OZDataBindException("OZCDataSource: getInt: type miss match: " + getFieldName(index), dataSourceName, getFieldName(index));
		}
	}

	/// <summary>
	/// Renders the field as text. Unlike the other getters, a bad index logs a debug message and
	/// returns a single space instead of throwing, and the index is checked before the skip test.
	/// In spreadsheet-detail mode a skipped or null value becomes "0" for numeric codes and ""
	/// otherwise; elsewhere it raises a null-field error.
	/// </summary>
	public override String getString(int gds, int index)
	{
		String strTmp;
		if (index < 0 || index >= fields.get(gds).GetCount())
		{
			strTmp = "OZCDataSource: getString: illigal field index number: " + index;
			zyuZ.SEND_DEBUG(strTmp);
			return " ";
		}
		DataValue fld = (DataValue) fields.get(gds).GetAt(index);

		if (zeta_skip)
		{
			if (this.xlsDetail)
			{
				// The same list of numeric codes appears in all three null branches below, so they
				// have to change together.
				switch (fld.getFieldType())
				{
				case -6:
				case -5:
				case 2:
				case 3:
				case 4:
				case 5:
				case 6:
				case 7:
				case 8:
					return "0";
				default: // miss match 난 경우 ... 
					return "";
				}
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}

		if (fld.getType() == 2)
		{
			Object v = processCalculatedField(gds, index, fld);
			if (v == (object)ScriptValueMarkers.NULL_VALUE)
			{
				if (this.xlsDetail)
				{
					switch (fld.getFieldType())
					{
					case -6:
					case -5:
					case 2:
					case 3:
					case 4:
					case 5:
					case 6:
					case 7:
					case 8:
						return "0";
					default: // miss match 난 경우 ... 
						return "";
					}
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}


			// Calculated dates are formatted according to the field's declared code, so for those
			// codes the calculated value must be a zfBZ or the cast throws.
			switch (fld.getFieldType())
			{
			case 91:
				// The time zone is set on sdfConvert before every format call.
				sdfConvert.setTimeZone(getTimeZone());
				zfBZ setDate;
				setDate = (zfBZ) v;
				sdfConvert.setTime(setDate);
				String sDate = sdfConvert.format("yyyy-MM-dd");
				return sDate;
			case 92:
				sdfConvert.setTimeZone(getTimeZone());
				zfBZ setTime;
				setTime = (zfBZ) v;
				sdfConvert.setTime(setTime);
				String sTime = sdfConvert.format("HH:mm:ss");
				return sTime;
			case 93:
				sdfConvert.setTimeZone(getTimeZone());
				zfBZ setDateTime;
				setDateTime = (zfBZ) v;
				sdfConvert.setTime(setDateTime);
				// Timestamps keep milliseconds, after a colon.
				String sDateTime = sdfConvert.format("yyyy-MM-dd HH:mm:ss:SSS");
				return sDateTime;
			default:
			{
				if (v is bool)
				{
					return v.ToString();
				}
				else if (v is zvxZ)
				{
					return JavaStringMethods.toString((zvxZ) v);
				}
				else if (v is zwxZ)
				{
					return JavaStringMethods.toString((zwxZ) v);
				}
				else if (v is zfBZ)
				{
					return ((zfBZ) v).toDateString();
				}
				else if (v is String)
				{
					return v.ToString();
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			}
		}
		else
		{
			if (fld.isNull() == true)
			{
				if (this.xlsDetail)
				{
					switch (fld.getFieldType())
					{
					case -6:
					case -5:
					case 2:
					case 3:
					case 4:
					case 5:
					case 6:
					case 7:
					case 8:
						return "0";
					default: // miss match 난 경우 ... 
						return "";
					}
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
		}

		// Stored dates are read back through getDate, which repeats the skip and null checks
		// already passed above.
		switch (fld.getFieldType())
		{
		case 91:
		{
			sdfConvert.setTimeZone(getTimeZone());
			zfBZ setDate;
				setDate = new zfBZ(getDate(gds, index));
			sdfConvert.setTime(setDate);
			String sDate = sdfConvert.format("yyyy-MM-dd");
			return sDate;
		}
		case 92:
		{
			sdfConvert.setTimeZone(getTimeZone());
			zfBZ setTime;
				setTime = new zfBZ(getDate(gds, index));
			sdfConvert.setTime(setTime);
			String sTime = sdfConvert.format("HH:mm:ss");
			return sTime;
		}
		case 93:
		{
			sdfConvert.setTimeZone(getTimeZone());
			zfBZ setDateTime;
				setDateTime = new zfBZ(getDate(gds, index));
			sdfConvert.setTime(setDateTime);
			String sDateTime = sdfConvert.format("yyyy-MM-dd HH:mm:ss:SSS");
			return sDateTime;
		}
		case -4:
		case -3:
		case -2:
		case 2004:
		{
			// Byte codes are turned into text by byteToURL.
			return byteToURL(fld.getBytes());
		}

		default:
		{
			bool isExtHan = false;
			// Extended Hangul conversion is applied only when a report template is present and
			// asks for it.
			if (ReportTemplate != null)
			{
				isExtHan = ReportTemplate.Xylbq();
			}

			return isExtHan ? DS.convertExtendHangul(fld.getString()) : fld.getString();
		}
		}
	}

	/// <summary>
	/// Reads a date, time or timestamp code as a long; other codes are a mismatch. A skipped or
	/// null value gives 0 in spreadsheet-detail mode and a null-field error elsewhere.
	/// </summary>
	public override long getDate(int gds, int index)
	{
		if (zeta_skip)
		{
			if (this.xlsDetail)
			{
				return 0L;
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}
		DataValue fld = fields.get(gds).GetAt(index);
		if (fld.getType() == 2)
		{
			try
			{
				object v = processCalculatedField(gds, index, fld);
				// A calculated value that is not zfBZ throws InvalidCastException. That exception
				// is not a OZReportException, so it is not wrapped.
				return ((zfBZ)v).getTime();
			}
			catch (OZReportException)
			{
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
		}
		if (fld.isNull())
		{
			if (this.xlsDetail)
			{
				return 0L;
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}
		switch (fld.getFieldType())
		{
		case 91:
			return fld.getDate();
		case 92:
			return fld.getTime();
		case 93:
			return fld.getTimestamp();
		default:
			throw new OZDataBindException("OZCDataSource: getDate: type miss match: " + getFieldName(index), dataSourceName, getFieldName(index));
		}
	}

	/// <summary>
	/// Reads any field as a bool. Integer and double codes are true when non-zero, boolean codes
	/// return what is stored, and text or date values go through DS.changeForcedBool.
	/// </summary>
	public override bool getForcedBool(int gds, int index)
	{
		if (zeta_skip)
		{
			if (this.xlsDetail)
			{
				return false;
			}
			throw new OZNullFieldException(dataSourceName, getFieldName(index));
		}
		if (index < 0 || index >= fields.get(gds).GetCount())
		{
			throw new OZDataBindException("OZCDataSource: getForcedBool: illigal field index number: " + index, dataSourceName, "");
		}
		DataValue fld = fields.get(gds).GetAt(index);
		if (fld.getType() == 2)
		{
			try
			{
				object v = processCalculatedField(gds, index, fld);
				if (v == (object)ScriptValueMarkers.NULL_VALUE)
				{
					if (this.xlsDetail)
					{
						return false;
					}
					throw new OZNullFieldException(dataSourceName, getFieldName(index));
				}
				if (v is bool)
				{
					return (bool)v;
				}
				if (v is zvxZ)
				{
					return ((zvxZ)v).doubleValue() != 0d;
				}
				if (v is zwxZ)
				{
					return ((zwxZ)v).intValue() != 0;
				}
				if (v is zfBZ)
				{
					return DS.changeForcedBool(((zfBZ)v).toDateString());
				}
				if (v is string)
				{
					return DS.changeForcedBool(zyuZ.valueOf(v));
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			catch (OZNullFieldException)
			{
				throw;
			}
			catch (OZReportException)
			{
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
		}
		switch (fld.getFieldType())
		{
		case -7:
			return fld.getBoolean();
		case -6:
		case 4:
		case 5:
			if (fld.isNull())
			{
				if (this.xlsDetail)
				{
					return false;
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			return fld.getInt() != 0;
		case -5:
		case 2:
		case 3:
		case 6:
		case 7:
		case 8:
			return fld.getDouble() != 0d;
		default:
			if (fld.isNull())
			{
				if (this.xlsDetail)
				{
					return false;
				}
				throw new OZNullFieldException(dataSourceName, getFieldName(index));
			}
			return DS.changeForcedBool(fld.getString());
		}
	}

	/// <summary>
	/// Names and types are always taken from level 0, whatever level the caller is using.
	/// </summary>
	public override String getFieldName(int index)
	{
		if (fields == null)
			updateFields();
		return ((DataValue) fields.get(0).GetAt(index)).getFieldName();
	}

	public override int getFieldType(int index)
	{
		if (fields == null)
			updateFields();
		return ((DataValue) fields.get(0).GetAt(index)).getFieldType();
	}   

	public override int getFieldType(String fName)
	{
		if (fields == null)
			updateFields();
		int index = getFieldIndex(fName);
		return ((DataValue) fields.get(0).GetAt(index)).getFieldType();
	}

	/// <summary>
	/// Resolves a name through field_index_map. If fields still cannot be built, the data set is
	/// reported as not bound; an unknown name is a binding error.
	/// </summary>
	public override int getFieldIndex(String colName)
	{
		if (fields == null)
		{
			updateFields();
			if (fields == null)
			{
				throw new OZDataBindException("'fields' is null! DataSet is not binded!", dataSourceName, colName);
			}
		}

		int i;
		if (field_index_map.TryGetValue(colName, out i))
			return i;
		throw new OZDataBindException("[DataSet: " + dataSourceName + "]: unknown field name '" + colName + "'", dataSourceName, colName);
	}


	public double getTotalSetSum(int myField_idx, int distinctField, int conditionField)
	{
		return getTotalSetSum(myField_idx, distinctField, conditionField, false);
	}

	/// <summary>
	/// Sum over every outer group: each group is selected with setGroupPosition(0, -1, n) and its
	/// level-0 total is added. The cursor is saved first and restored in finally, so callers keep
	/// their position even when a group throws.
	/// </summary>
	public double getTotalSetSum(int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		// The cache key packs the low 16 bits of each argument: the field at bit 48, the distinct
		// field at 32, the condition at 16, the sum tag 0x10, and bit 0 for bIgnoreError. Field 3,
		// distinct 1, condition 2 and ignore true give 0x0003000100020011.
		long l_ = ((long)(myField_idx & 0x0000ffff) << 48) | ((long)(distinctField & 0x0000ffff) << 32) | ((long)(conditionField & 0x0000ffff) << 16) | (0x0000000000000010L) | (bIgnoreError ? 1L : 0L);

		double tSum = 0d;
		if (getListCache().TryGetValue(l_, out tSum))
			return tSum;

		GroupCursorState state_va = GetState(0);
		try
		{
			// Skip is cleared so the per-group totals are not refused as a skipped row; SetState
			// restores it afterwards.
			zeta_skip = false;
			int rc = size();
			// Sort and filter settings are resolved before any group is read.
			setDataSetSortSetting();
			for (int f_ = 0; f_ < rc; f_++)
			{
				setGroupPosition(0, -1, f_);
				tSum += getTotalSum(0, myField_idx, distinctField, conditionField, bIgnoreError);
			}
			getListCache().put(l_, tSum);
		}
		finally
		{
			SetState(state_va);
		}
		return tSum;
	}
	
	/// <summary>
	/// Decimal form of getTotalSetSum with its own cache and the same key layout.
	/// </summary>
	public decimal? getTotalSetSum_decimal(int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		long l_ = ((long)(myField_idx & 0x0000ffff) << 48) | ((long)(distinctField & 0x0000ffff) << 32) | ((long)(conditionField & 0x0000ffff) << 16) | (0x0000000000000010L) | (bIgnoreError ? 1L : 0L);

		decimal? o;
		if (getListCache_decimal().TryGetValue(l_, out o))
			return o;

		decimal? tSum = 0;
		GroupCursorState state_va = GetState(0);
		try
		{
			zeta_skip = false;
			int rc = size();
			setDataSetSortSetting();
			for (int f_ = 0; f_ < rc; f_++)
			{
				setGroupPosition(0, -1, f_);
				tSum += getTotalSum_decimal(0, myField_idx, distinctField, conditionField, bIgnoreError);
			}
			getListCache_decimal().put(l_, tSum);
		}
		finally
		{
			SetState(state_va);
		}
		return tSum;
	}

	public zWuZ getTotalSetMaxMin(int myField_idx, int distinctField, int conditionField)
	{
		return getTotalSetMaxMin(myField_idx, distinctField, conditionField, false);
	}

	/// <summary>
	/// Maximum and minimum over every outer group. l_ (tag 0x20) holds the maximum and l2_ (tag
	/// 0x30) the minimum, and the cache is used only when both keys are present.
	/// </summary>
	public zWuZ getTotalSetMaxMin(int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		long l_ = ((myField_idx & 0x0000ffffL) << 48) | ((long)(distinctField & 0x0000ffff) << 32) | ((long)(conditionField & 0x0000ffff) << 16) | (0x0000000000000020L) | (bIgnoreError ? 1L : 0L);
		long l2_ = ((myField_idx & 0x0000ffffL) << 48) | ((long)(distinctField & 0x0000ffff) << 32) | ((long)(conditionField & 0x0000ffff) << 16) | (0x0000000000000030L) | (bIgnoreError ? 1L : 0L);
		double mMax, mMin;
		zWuZ rv = new zWuZ();
		rv.SetCount(2);
	
		if (getListCache().containsKey(l_) && getListCache().containsKey(l2_))
		{
			rv.SetAt(0, (double)(getListCache().get(l_)));
			rv.SetAt(1, (double)(getListCache().get(l2_)));
			return rv;
		}
	
		// The start values are the type's extremes, so with no outer groups the result, and what
		// gets cached, is max = double.MinValue and min = double.MaxValue.
		rv.SetAt(0, double.MinValue);
		rv.SetAt(1, double.MaxValue);
		mMax = double.MinValue;
		mMin = double.MaxValue;
		zWuZ ttl;
		GroupCursorState state_va = GetState(0);
		try
		{
			zeta_skip = false;
			int rc = size();
			setDataSetSortSetting();
			for (int f_ = 0; f_ < rc; f_++)
			{
				setGroupPosition(0, -1, f_);
				ttl = getTotalMaxMin(0, myField_idx, distinctField, conditionField, bIgnoreError);
				mMax = zyuZ.__max(mMax, ttl.GetAt(0));
				mMin = zyuZ.__min(mMin, ttl.GetAt(1));
			}
			rv.SetAt(0, mMax);
			rv.SetAt(1, mMin);
			getListCache().put(l_, (double)(rv.GetAt(0)));
			getListCache().put(l2_, (double)(rv.GetAt(1)));
		}
		finally
		{
			SetState(state_va);
		}
		return rv;
	}
	/// <summary>
	/// Decimal form of the set maximum and minimum, using the same tags in the decimal cache and
	/// the same extreme start values.
	/// </summary>
	public OZList<decimal?> getTotalSetMaxMin_decimal(int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		long l_ = ((myField_idx & 0x0000ffffL) << 48) | ((long)(distinctField & 0x0000ffff) << 32) | ((long)(conditionField & 0x0000ffff) << 16) | (0x0000000000000020L) | (bIgnoreError ? 1L : 0L);
		long l2_ = ((myField_idx & 0x0000ffffL) << 48) | ((long)(distinctField & 0x0000ffff) << 32) | ((long)(conditionField & 0x0000ffff) << 16) | (0x0000000000000030L) | (bIgnoreError ? 1L : 0L);
		decimal? mMax, mMin;
		OZList<decimal?> rv = new OZList<decimal?>();
		rv.SetCount(2);
	
		if (getListCache_decimal().containsKey(l_) && getListCache_decimal().containsKey(l2_))
		{
			rv.SetAt(0, getListCache_decimal().get(l_));
			rv.SetAt(1, getListCache_decimal().get(l2_));
			return rv;
		}
	
		rv.SetAt(0, Decimal.MinValue);
		rv.SetAt(1, Decimal.MaxValue);
		mMax = Decimal.MinValue;
		mMin = Decimal.MaxValue;
		OZList<decimal?> ttl;
		GroupCursorState state_va = GetState(0);
		try
		{
			zeta_skip = false;
			int rc = size();
			setDataSetSortSetting();
			for (int f_ = 0; f_ < rc; f_++)
			{
				setGroupPosition(0, -1, f_);
				ttl = getTotalMaxMin_decimal(0, myField_idx, distinctField, conditionField, bIgnoreError);
				mMax = zyuZ.__max(mMax, ttl.GetAt(0));
				mMin = zyuZ.__min(mMin, ttl.GetAt(1));
			}
			rv.SetAt(0, mMax);
			rv.SetAt(1, mMin);
			getListCache_decimal().put(l_, rv.GetAt(0));
			getListCache_decimal().put(l2_, rv.GetAt(1));
		}
		finally
		{
			SetState(state_va);
		}
		return rv;
	}

	public int getTotalSetFreq(int myField_idx, int distinctField, int conditionField, String target)
	{
		return getTotalSetFreq(myField_idx, distinctField, conditionField, target, false);
	}

	/// <summary>
	/// Frequency of target across every outer group. Unlike the other set aggregates it is not
	/// cached, so every call counts again.
	/// </summary>
	public int getTotalSetFreq(int myField_idx, int distinctField, int conditionField, String target, bool bIgnoreError)
	{
		int tSum = 0;
		GroupCursorState state_va = GetState(0);
		try
		{
			zeta_skip = false;
			int rc = size();
			setDataSetSortSetting();
			for (int f_ = 0; f_ < rc; f_++)
			{
				setGroupPosition(0, -1, f_);
				tSum += getTotalFreq(0, myField_idx, distinctField, conditionField, target, bIgnoreError);
			}
		}
		finally
		{
			SetState(state_va);
		}
		return tSum;
	}

	public int getTotalSetCnt(int distinctField, int conditionField)
	{
		return getTotalSetCnt(distinctField, conditionField, false);
	}

	/// <summary>
	/// Count over every outer group. The key's top 16 bits are all set in place of a field index,
	/// with tag 0x40, and the count is cached as a double and cast back on a hit.
	/// </summary>
	public int getTotalSetCnt(int distinctField, int conditionField, bool bIgnoreError)
	{
		long l_ = (-281474976710656L) | ((long)(distinctField & 0x0000ffff) << 32) | ((long)(conditionField & 0x0000ffff) << 16) | (0x0000000000000040L) | (bIgnoreError ? 1L : 0L);

		double o;
		if (getListCache().TryGetValue(l_, out o))
			return (int)o;

		int tSum = 0;
		GroupCursorState state_va = GetState(0);
		try
		{
			zeta_skip = false;
			int rc = size();
			setDataSetSortSetting();
			for (int f_ = 0; f_ < rc; f_++)
			{
				setGroupPosition(0, -1, f_);
				tSum += getTotalCnt(0, distinctField, conditionField, bIgnoreError);
			}
			getListCache().put(l_, tSum);
		}
		finally
		{
			SetState(state_va);
		}
		return tSum;
	}

	public double getTotalSetAvg(int myField_idx, int distinctField, int conditionField)
	{
		return getTotalSetAvg(myField_idx, distinctField, conditionField, false);
	}

	/// <summary>
	/// Average over every outer group, weighted by row count: each group contributes the sum and
	/// count from getTotalAvg, and the totals are divided once. Groups of (sum 10, count 2) and
	/// (sum 5, count 3) give 15 / 5 = 3, not the mean of 5 and 1.67. A total count of zero yields
	/// 0, which is also cached.
	/// </summary>
	public double getTotalSetAvg(int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		// Tag 0x50 keeps this key apart from the set sum, maximum, minimum and count keys.
		long l_ = ((myField_idx & 0x0000ffffL) << 48) | ((distinctField & 0x0000ffffL) << 32) | ((conditionField & 0x0000ffffL) << 16) | (0x0000000000000050L) | (bIgnoreError ? 1L : 0L);

		double tSum = 0d;
		if (getListCache().TryGetValue(l_, out tSum))
			return tSum;

		int tCnt = 0;
		GroupCursorState state_va = GetState(0);
		try
		{
			zeta_skip = false;
			int rc = size();
			setDataSetSortSetting();
			{
				zWuZ t;
				for (int f_ = 0; f_ < rc; f_++)
				{
					setGroupPosition(0, -1, f_);
					t = getTotalAvg(0, myField_idx, distinctField, conditionField, bIgnoreError);
					tSum += t.GetAt(0);
					tCnt += (int) t.GetAt(1);
				}
			}
		}
		finally
		{
			SetState(state_va);
		}
		if (tCnt == 0)
		{
			getListCache().put(l_, 0d);
			return 0d;
		}

		getListCache().put(l_, tSum / tCnt);
		return tSum / tCnt;
	}
	
	/// <summary>
	/// Decimal form of getTotalSetAvg. Each group's count is read from the second list slot through
	/// .Value, so that slot must not be null.
	/// </summary>
	public decimal? getTotalSetAvg_decimal(int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		long l_ = ((myField_idx & 0x0000ffffL) << 48) | ((distinctField & 0x0000ffffL) << 32) | ((conditionField & 0x0000ffffL) << 16) | (0x0000000000000050L) | (bIgnoreError ? 1L : 0L);

		decimal? o;
		if (getListCache_decimal().TryGetValue(l_, out o))
			return o;

		decimal? tSum = 0;
		int tCnt = 0;
		{
			OZList<decimal?> t;
			GroupCursorState state_va = GetState(0);
		try
		{
			zeta_skip = false;
			int rc = size();
			setDataSetSortSetting();
			for (int f_ = 0; f_ < rc; f_++)
			{
				setGroupPosition(0, -1, f_);
				t = getTotalAvg_decimal(0, myField_idx, distinctField, conditionField, bIgnoreError);
				tSum += t.GetAt(0);
				tCnt += (int)t.GetAt(1).Value;
			}
		}
		finally
		{
			SetState(state_va);
		}
		}
		if (tCnt == 0)
		{
			getListCache_decimal().put(l_, new decimal?(0));
			return new decimal?(0);
		}

		getListCache_decimal().put(l_, tSum / tCnt);
		return tSum / tCnt;
	}

	/// <summary>
	/// Total of the level-0 row counts across every outer group, cached under one fixed key.
	/// </summary>
	public double getTotalSetRowCount()
	{
		int totalCnt = 0;
		// Fixed key with every bit above the low 16 set; unlike the packed keys, its low 16 bits
		// are zero.
		long l_ = -65536L;
		double o;

		if (getListCache().TryGetValue(l_, out o))
			return o;

		GroupCursorState state_va = GetState(0);
		try
		{
			{
				zeta_skip = false;
				int gdsCNT = size();
				for (int i = 0; i < gdsCNT; i++)
				{
					try
					{
						setGroupPosition(0, -1, i);
						totalCnt += getRowCount(0);
					}
					catch (OZNullFieldException gri)
					{
						// Null-field and binding errors propagate and skip the cache write.
						throw gri;
					}
					catch (OZDataBindException wgyn_)
					{
						throw wgyn_;
					}
					catch (OZReportException eyy_)
					{
						// A OZReportException stops the loop and returns the partial count. That partial count
						// is not cached, so the next call counts again.
						ViewerException.printStackTrace_Debug(eyy_);
						String err_ = "[Exception: TotalSetAVG] Field must be number type: ";
						err_ += eyy_.GetErrorMessageSuper();
						zyuZ.SEND_ERROR(err_);
						return totalCnt;
					}
				}
			}
		}
		finally
		{
			SetState(state_va);
		}
		getListCache().put(l_, totalCnt);
		return totalCnt;
	}

	/// <summary>
	/// Delegates to getRowCount for the same level.
	/// </summary>
	public override int getTotalRowCount(int gds)
	{
		return getRowCount(gds);
	}

	public virtual int getGroupIndex(int gds)
	{
		return gdsGroupIndex[gds];
	}

	public virtual int getHCGroupIndex()
	{
		return CurrentHCIndex;
	}

	/// <summary>
	/// For a level that starts a grouping, returns the outer group recorded for that grouping by
	/// ProcessingGDS. It falls back to CurrentHCIndex when none is recorded or gds is 0.
	/// </summary>
	public int getHCGroupIndexByGDS(int gds)
	{
		if (gds > 0 && gdsGroupingInfoMap.containsKey(gds))
		{
			GroupingInfo info = gdsGroupingInfoMap.get(gds);
			if (info.current_group_index >= 0)
			{
				return info.current_group_index;
			}
		}
		return CurrentHCIndex;
	}

	public override double getTotalSum(int gds, int myField_idx, int distinctField, int conditionField)
	{
		return getTotalSum(gds, myField_idx, distinctField, conditionField, false);
	}

	/// <summary>
	/// Memoized group sum, keyed by this level's current group so each group caches separately. The
	/// group index takes 20 bits at 44; field, distinct and condition take 12 bits each at 32, 20
	/// and 8; then come tag 0x10 and bit 0 for bIgnoreError. Group 3, field 2 and the rest 0 give
	/// 0x0000300200000010.
	/// </summary>
	public override double getTotalSum(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		if (fields == null)
			updateFields();
		// A null cache means this level is not memoized.
		if (getCache(gds) == null)
		{
			return base.getTotalSum(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		}
		long l_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x10L | (bIgnoreError ? 1 : 0);
		double v;
		if (getCache(gds).TryGetValue(l_, out v))
		{
			return v;
		}
		v = base.getTotalSum(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		getCache(gds).put(l_, v);
		return v;
	}

	/// <summary>
	/// Decimal form, with the same key layout in the decimal cache.
	/// </summary>
	public override decimal? getTotalSum_decimal(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		if (fields == null)
			updateFields();
		if (getCache_decimal(gds) == null)
		{
			return base.getTotalSum_decimal(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		}
		long l_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x10L | (bIgnoreError ? 1 : 0);
		decimal? v;
		if (getCache_decimal(gds).TryGetValue(l_, out v))
		{
			return v;
		}
		v = base.getTotalSum_decimal(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		getCache_decimal(gds).put(l_, v);
		return v;
	}

	public override zWuZ getTotalAvg(int gds, int myField_idx, int distinctField, int conditionField)
	{
		return getTotalAvg(gds, myField_idx, distinctField, conditionField, false);
	}

	/// <summary>
	/// Memoized sum-and-count pair. The sum is stored under the same key that getTotalSum uses (tag
	/// 0x10) and the count under tag 0x40, and the cache is used only when both keys are present.
	/// </summary>
	public override zWuZ getTotalAvg(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		if (fields == null)
			updateFields();
		if (getCache(gds) == null)
		{
			return base.getTotalAvg(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		}
		long l_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x10L | (bIgnoreError ? 1 : 0);
		long l2_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x40L | (bIgnoreError ? 1 : 0);
		if (getCache(gds).containsKey(l_) && getCache(gds).containsKey(l2_))
		{
			zWuZ rv = new zWuZ(2);
			rv.set(0, getCache(gds).get(l_));
			rv.set(1, getCache(gds).get(l2_));
			return rv;
		}
		zWuZ t = base.getTotalAvg(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		getCache(gds).put(l_, t.get(0));
		getCache(gds).put(l2_, t.get(1));
		return t;
	}

	public override OZList<decimal?> getTotalAvg_decimal(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		if (fields == null)
			updateFields();
		if (getCache_decimal(gds) == null)
		{
			return base.getTotalAvg_decimal(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		}
		long l_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x10L | (bIgnoreError ? 1 : 0);
		long l2_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x40L | (bIgnoreError ? 1 : 0);
		if (getCache_decimal(gds).containsKey(l_) && getCache_decimal(gds).containsKey(l2_))
		{
			OZList<decimal?> rv = new OZList<decimal?>(2);
			rv.set(0, getCache_decimal(gds).get(l_));
			rv.set(1, getCache_decimal(gds).get(l2_));
			return rv;
		}
		OZList<decimal?> t = base.getTotalAvg_decimal(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		getCache_decimal(gds).put(l_, t.get(0));
		getCache_decimal(gds).put(l2_, t.get(1));
		return t;
	}

	public override int getTotalCnt(int gds, int distinctField, int conditionField)
	{
		return getTotalCnt(gds, distinctField, conditionField, false);
	}

	/// <summary>
	/// Memoized count. 0xfff fills the field slot because no field is summed, and the tag is 0x40.
	/// </summary>
	public override int getTotalCnt(int gds, int distinctField, int conditionField, bool bIgnoreError)
	{
		if (fields == null)
			updateFields();
		if (getCache(gds) == null)
		{
			return base.getTotalCnt(gds, distinctField, conditionField, bIgnoreError);
		}
		long l_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | (0x00000fffL << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x40L | (bIgnoreError ? 1 : 0);
		double v;
		if (getCache(gds).TryGetValue(l_, out v))
		{
			return (int)v;
		}
		int cnt = base.getTotalCnt(gds, distinctField, conditionField, bIgnoreError);
		getCache(gds).put(l_, cnt);
		return cnt;
	}

	public override zWuZ getTotalMaxMin(int gds, int myField_idx, int distinctField, int conditionField)
	{
		return getTotalMaxMin(gds, myField_idx, distinctField, conditionField, false);
	}

	/// <summary>
	/// Memoized max-min pair under tags 0x20 and 0x30, the same tags the set-wide versions use in
	/// their own cache.
	/// </summary>
	public override zWuZ getTotalMaxMin(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		if (fields == null)
			updateFields();
		if (getCache(gds) == null)
		{
			return base.getTotalMaxMin(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		}
		long l_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x20L | (bIgnoreError ? 1 : 0);
		long l2_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x30L | (bIgnoreError ? 1 : 0);
		if (getCache(gds).containsKey(l_) && getCache(gds).containsKey(l2_))
		{
			zWuZ rv = new zWuZ();
			rv.SetCount(2);
			rv.SetAt(0, getCache(gds).get(l_));
			rv.SetAt(1, getCache(gds).get(l2_));
			return rv;
		}
		zWuZ t = base.getTotalMaxMin(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		getCache(gds).put(l_, t.GetAt(0));
		getCache(gds).put(l2_, t.GetAt(1));
		return t;
	}

	public override OZList<decimal?> getTotalMaxMin_decimal(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
	{
		if (fields == null)
			updateFields();
		if (getCache_decimal(gds) == null)
		{
			return base.getTotalMaxMin_decimal(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		}
		long l_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x20L | (bIgnoreError ? 1 : 0);
		long l2_ = ((long)(gdsGroupIndex[gds] & 0x000fffff) << 44) | ((long)(myField_idx & 0x00000fff) << 32) | ((long)(distinctField & 0x00000fff) << 20) | ((long)(conditionField & 0x00000fff) << 8) | 0x30L | (bIgnoreError ? 1 : 0);
		if (getCache_decimal(gds).containsKey(l_) && getCache_decimal(gds).containsKey(l2_))
		{
			OZList<decimal?> rv = new OZList<decimal?>();
			rv.SetCount(2);
			rv.SetAt(0, getCache_decimal(gds).get(l_));
			rv.SetAt(1, getCache_decimal(gds).get(l2_));
			return rv;
		}
		OZList<decimal?> t = base.getTotalMaxMin_decimal(gds, myField_idx, distinctField, conditionField, bIgnoreError);
		getCache_decimal(gds).put(l_, t.GetAt(0));
		getCache_decimal(gds).put(l2_, t.GetAt(1));
		return t;
	}

	protected void RemoveAllCache()
	{
		RemoveAllCache(true);
	}

	/// <summary>
	/// Registers a grouping. info.gds is its top level and each group field adds one level below
	/// it, so the info fills slots gds - 1 through gds + field count - 1. A grouping at gds 1 with
	/// two fields covers levels 1, 2 and 3.
	/// </summary>
	public void addGroupingInfo(GroupingInfo info)
	{
		GroupingInfoList.Add(info);
		gdsGroupingInfoMap.put(info.gds, info);
		for (int j = info.gds + info.groupFields.GetCount(), i = info.gds; i <= j; i++)
		{
			gdsGroupingInfoList.SetAt(i - 1, info);
		}
	}

	/// <summary>
	/// Tells whether enough rows are grouped for a request, given how many source rows are already
	/// processed. A row index below -1 encodes a required processed count: -5 requires more than 3
	/// rows. -1 asks for the current group to be closed, meaning the next group's start must exist.
	/// Any other value requires offset nRowIndex inside the current group to be in rowIndex_
	/// already.
	/// </summary>
	private bool CheckProcessingGDS(int gds, int nRowIndex, int nProcessingRowCnt_GDS)
	{
		if (nRowIndex < -1)
		{  //  최종 위치. 
			if (nProcessingRowCnt_GDS > -1 * (nRowIndex + 2))
			{
				return true;
			}
		}
		else if (nRowIndex == -1)
		{ //  전체 갯수
			if (gdsRowIndex_[gds].GetCount() > gdsGroupIndex[gds] + 1)
			{
				return true;
			}
		}
		else
		{
			if (gdsRowIndex_[gds].GetCount() > gdsGroupIndex[gds]
					&& gdsRowIndex_[gds].get(gdsGroupIndex[gds])
					+ nRowIndex < rowIndex_[gds].GetCount())
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Resolves grouping, join and sort field names to indexes once per data set.
	/// bForceProcessingGDS blocks repeat runs, so later field changes are not resolved again.
	/// </summary>
	private void setProcessingGDSInfo()
	{
		if (bForceProcessingGDS) return;
		bForceProcessingGDS = true;

		int nGroupInfoCount = GroupingInfoList.GetCount();
		for (int j = 0; j < nGroupInfoCount; j++)
		{
			GroupingInfo info = GroupingInfoList.GetAt(j);
			int nGroupFieldCount = info.groupFields.GetCount();
			info.groupFields_index.RemoveAll();
			int nK;
			// A missing group field is kept as -1 so positions stay aligned with groupFields;
			// ProcessingGDS treats -1 as never equal.
			for (int i = 0; i < nGroupFieldCount; i++)
			{
				try
				{
					nK = getFieldIndex(info.groupFields.GetAt(i));
				}
				catch (Exception)
				{
					info.groupFields_index.Add(-1);
					continue;
				}
				if (nK >= 0)
				{
					info.groupFields_index.Add(nK);
				}
				else
				{
					info.groupFields_index.Add(-1);
				}
			}
			// The join state is reset and both index lists rebuilt. A name that fails to resolve
			// is skipped, so the two lists can differ in length and ProcessingGDS compares only
			// the shorter count.
			if (info.orderByInfo != null && info.orderByInfo.dataSource != null)
			{
				info.orderByInfo.state_maxGroupRowIndex = 0;
				info.orderByInfo.state_gdsRowIndex = -1;
				info.orderByInfo.isNewDetail = true;
				info.orderByInfo.conditions_field_index_FULLY.RemoveAll();
				info.orderByInfo.myfields_index_FULLY.RemoveAll();
				for (int i = 0; i < info.orderByInfo.conditions_field.GetCount(); i++)
				{
					try
					{
						nK = getFieldIndex(info.orderByInfo.myfields_FULLY.GetAt(i));
						if (nK >= 0)
						{
							info.orderByInfo.myfields_index_FULLY.Add(nK);
						}
					}
					catch (Exception)
					{
						;
					}

					try
					{
						nK = info.orderByInfo.dataSource.getFieldIndex(info.orderByInfo.conditions_field.GetAt(i));
						if (nK >= 0)
						{
							info.orderByInfo.conditions_field_index_FULLY.Add(nK);
						}
					}
					catch (Exception)
					{
						;
					}
				}
			}
			info.sortSettings.RemoveAll();
			info.reorderingDetail = false;
			OZList<DataSetSortKey> si = info.sortSettings;
			try
			{
				// Sort keys are built from the last field to the first and inserted at the front,
				// which leaves them in field order.
				int k = info.myGroupFields.GetCount();
				for (int i = k - 1; i >= 0; i--)
				{
					nK = -1;
					try
					{
						nK = getFieldIndex(info.myGroupFields.GetAt(i));
					}
					catch (Exception)
					{
						;
					}
					if (nK >= 0 && i < info.myGroupOrders.GetCount() && i < info.myGroupOrderTypes.GetCount())
					{
						int nOpt = makeSortValue(nK, info.myGroupOrders.GetAt(i), info.myGroupOrderTypes.GetAt(i));
						if (nOpt != 0)
						{
							si.InsertAt(0, new DataSetSortKey(nOpt, null));
							continue;
						}
					}
					// A field with no sort of its own, placed before a sorted field, still gets a
					// fixed key with the ascending bit set and the field in the low byte. It also
					// sets reorderingDetail, which selects the group sort in ProcessingGDS.
					if (nK >= 0 && si.GetCount() > 0)
					{
						si.InsertAt(0, new DataSetSortKey(0x10100000 | (0x000000ff & nK), null));
						info.reorderingDetail = true;
					}
				}
			}
			catch (Exception)
			{
				// Any failure drops every sort key for this grouping.
				si.RemoveAll();
				info.reorderingDetail = false;
			}
		}
	}

	/// <summary>
	/// Builds the group layout incrementally for the grouping that level gds belongs to, appending
	/// to rowIndex_ and gdsRowIndex_ for all of its levels. row_processing_at counts the source
	/// rows consumed; -1 means the grouping is complete or failed. CheckProcessingGDS lets a call
	/// return early when the request is already covered. Rows follow a sorted list for each outer
	/// group when sorting or a master join applies, and source order otherwise.
	/// </summary>
	protected void ProcessingGDS(int gds, int nRowIndex)
	{
		//gds : 조회하고자 하는 그룹의 index

		if (gds_cnt < 2)
			return;

		// Every level of one grouping shares this info; it is null for a level that no grouping
		// covers.
		GroupingInfo OrderByInfo = gdsGroupingInfoList.get(gds - 1);
		if (OrderByInfo == null)
			return;
		if (OrderByInfo.row_processing_at < 0)
			return;

		if (CheckProcessingGDS(gds, nRowIndex, OrderByInfo.row_processing_at))
			return;

		// Field indexes are resolved before this grouping's first row, and setProcessingGDSInfo
		// itself runs only once.
		if (OrderByInfo.row_processing_at == 0)
		{
			setProcessingGDSInfo();
		}

		object v = start_ProcessingGDS(OrderByInfo.current_group_index);
		// The outer group active on the first run is recorded for getHCGroupIndexByGDS.
		if (OrderByInfo.current_group_index < 0)
		{
			OrderByInfo.current_group_index = CurrentHCIndex;
		}

		int masterGDS = OrderByInfo.gds;
		int myGroupFieldCnt;
		int i, j, k;

		myGroupFieldCnt = OrderByInfo.groupFields.GetCount();
		//정렬 데이터 읽기
		MasterLinkInfo orderByInfo = null;
		int masterGroupIndex = -1;
		int bk_masterGroupIndex = -1;
		int masterRowIndex = -1;
		int bk_masterRowIndex = -1;
		int orderByConditionFieldLnt = 0;
		bool bOUTERJOIN = false;
		// With a master link, the master's cursor is saved and moved to the same outer group and
		// level-0 group as this data set, then restored on each return path.
		if (OrderByInfo.orderByInfo != null && OrderByInfo.orderByInfo.dataSource != null)
		{
			orderByInfo = OrderByInfo.orderByInfo;
			bk_masterRowIndex = orderByInfo.dataSource.getLastRowIndex();
			masterRowIndex = orderByInfo.dataSource.getCurrentRow(orderByInfo.state_mode_idx);
			if (orderByInfo.dataSource.getHCGroupIndex() != CurrentHCIndex
					|| orderByInfo.dataSource.getGroupIndex(0) != gdsGroupIndex[0])
			{
				bk_masterGroupIndex = orderByInfo.dataSource.getHCGroupIndex();
				masterGroupIndex = orderByInfo.dataSource.getGroupIndex(0);
				orderByInfo.dataSource.setGroupPosition(0, gdsGroupIndex[0], CurrentHCIndex);
			}
			// When the master's group at its linked level has changed since the last call, the
			// join walk starts fresh and the saved master position is reset.
			bOUTERJOIN = (orderByInfo.state_gdsRowIndex != orderByInfo.dataSource.getGroupIndex(orderByInfo.state_mode_idx));

			if (bOUTERJOIN)
			{
				orderByInfo.state_gdsRowIndex = orderByInfo.dataSource.getGroupIndex(orderByInfo.state_mode_idx);
				orderByInfo.state_maxGroupRowIndex = 0;
			}
			// Without a saved position the master walk starts at the master's first row. A master
			// group with no rows ends processing for now, after the master is restored.
			if (orderByInfo.state_maxGroupRowIndex < 1)
			{
				orderByInfo.dataSource.first(orderByInfo.state_mode_idx);
				if (orderByInfo.dataSource.nextRow(orderByInfo.state_mode_idx))
				{
					orderByInfo.state_maxGroupRowIndex = 1;
				}
				else
				{
					orderByInfo.state_maxGroupRowIndex = orderByInfo.dataSource.getCurrentRow(orderByInfo.state_mode_idx);
					if (masterGroupIndex >= 0 || bk_masterGroupIndex >= 0)
					{
						orderByInfo.dataSource.setGroupPosition(0, masterGroupIndex, bk_masterGroupIndex);
					}
					orderByInfo.dataSource.setRowIndex(orderByInfo.state_mode_idx, masterRowIndex);
					orderByInfo.dataSource.setLastRowIndex(bk_masterRowIndex);
					end_ProcessingGDS(v);
					return;
				}
			}
			else
			{
				// Otherwise the master resumes at the row where the last call stopped.
				orderByInfo.dataSource.setRowIndex(orderByInfo.state_mode_idx, orderByInfo.state_maxGroupRowIndex);
			}

			// Only as many condition pairs as both index lists hold are compared.
			orderByConditionFieldLnt = orderByInfo.conditions_field_index_FULLY.GetCount() < orderByInfo.myfields_index_FULLY.GetCount() ? orderByInfo.conditions_field_index_FULLY.GetCount() : orderByInfo.myfields_index_FULLY.GetCount();
		}


		// Sorted lists are kept per outer group, so the list is padded with nulls up to
		// CurrentHCIndex.
		while (CurrentHCIndex >= OrderByInfo.hcgSortedIds.GetCount())
			OrderByInfo.hcgSortedIds.Add(null);
		IntArray setRowIndex_gds = OrderByInfo.hcgSortedIds.get(CurrentHCIndex);
		if (setRowIndex_gds == null)
		{
			// A sorted row order is built only when the grouping has sort keys or the master link
			// uses a grouped level or all rows, and only once per outer group.
			if ((OrderByInfo.sortSettings.GetCount() > 0) || (orderByInfo != null && (orderByInfo.state_mode_idx > 0 || orderByInfo.useAllRows)))
			{
				try
				{
					JavaMap<String, int> idxMap = new JavaMap<String, int>();
					bool isAppended = false;
					// idxMap maps each master row's joined condition values, separated by a fixed
					// marker, to that row's 1-based position. Rows are visited last to first, so
					// among equal keys the earliest row is the one kept.
					if (orderByInfo != null && orderByInfo.state_mode_idx > 0)
					{
						GroupingInfo tmpGroupingInfo = (orderByInfo.dataSource.gdsGroupingInfoList).get(orderByInfo.state_mode_idx - 1);
						IntArray tmpRowIndex_gds = tmpGroupingInfo.hcgSortedIds.get(CurrentHCIndex);
						if ((tmpRowIndex_gds) != null && (tmpRowIndex_gds.GetCount() > 0))
						{
							DataSetLock azso = new DataSetLock(orderByInfo.dataSource, 0);
							try {
							orderByInfo.dataSource.first(0);
							j = tmpRowIndex_gds.GetCount();
							for (i = j - 1; i >= 0; i--)
							{
								orderByInfo.dataSource.setRowIndex(0, tmpRowIndex_gds.GetAt(i));
								String myfields = "";
								for (k = 0; k < orderByConditionFieldLnt; k++)
								{
									myfields += orderByInfo.dataSource.getString(0, orderByInfo.conditions_field_index_FULLY.GetAt(k));
									if (k != orderByConditionFieldLnt - 1)
									{
										myfields += "%oz@";
									}
								}
								idxMap.put(myfields, i + 1);
							}
						} finally { azso.release(); }
						}
						else if (orderByInfo.useAllRows)
						{
							isAppended = true;
						}
					}
					else if (orderByInfo != null && orderByInfo.useAllRows)
					{
						isAppended = true;
					}

					// With useAllRows and no grouped order on the master side, every master row at
					// level 0 feeds idxMap.
					if (isAppended)
					{
						DataSetLock azso =

							new DataSetLock(orderByInfo.dataSource, 0);
						try {
						orderByInfo.dataSource.first(0);
						j = orderByInfo.dataSource.getTotalRowCount(0);
						for (i = j - 1; i >= 0; i--)
						{
							orderByInfo.dataSource.setRowIndex(0, i + 1);
							String myfields = "";
							for (k = 0; k < orderByConditionFieldLnt; k++)
							{
								myfields += orderByInfo.dataSource.getString(0, orderByInfo.conditions_field_index_FULLY.GetAt(k));
								if (k != orderByConditionFieldLnt - 1)
								{
									myfields += "%oz@";
								}
							}
							idxMap.put(myfields, i + 1);
						}
					} finally { azso.release(); }
					}
					// With more than one local row, rows 1..n are sorted by join key when idxMap
					// has entries, by the group sort when reorderingDetail is set, and by the
					// plain sort keys otherwise. A single row needs no sort.
					i = getTotalRowCount(0);
					if (i > 1)
					{
						if (OrderByInfo.reorderingDetail || idxMap.Count > 0)
						{
							setRowIndex_gds = new IntArray();
							for (j = 0; j < i; j++)
							{
								setRowIndex_gds.Add(j + 1);
							}
							DataSetLock azso =	new DataSetLock(this, 0);
							try {
							if (idxMap.Count > 0)
							{
								_SortDataSet_Join(setRowIndex_gds, 0, i - 1, orderByInfo.myfields_index_FULLY, orderByConditionFieldLnt, true, idxMap, OrderByInfo.sortSettings);
							}
							else
							{
								_SortDataSet_Groups(setRowIndex_gds, 0, i - 1, OrderByInfo.sortSettings, 0, "");
							}
						} finally { azso.release(); }
						}
						else if (OrderByInfo.sortSettings.GetCount() > 0)
						{
							setRowIndex_gds = new IntArray();
							for (j = 0; j < i; j++)
							{
								setRowIndex_gds.Add(j + 1);
							}
							DataSetLock azso = new DataSetLock(this, 0);
							try {
							_SortDataSet_Multi(setRowIndex_gds, OrderByInfo.sortSettings);
						} finally { azso.release(); }
						}
					}
					else if (i > 0)
					{
						setRowIndex_gds = new IntArray();
						setRowIndex_gds.Add(1);
					}
				}
				catch (Exception)
				{
					// A failed sort leaves an empty list, so rows are then taken in source order.
					if (setRowIndex_gds != null)
					{
						setRowIndex_gds.RemoveAll();
					}
					else
					{
						setRowIndex_gds = new IntArray();
					}
				}
			}
		}
		if (setRowIndex_gds == null)
		{
			setRowIndex_gds = new IntArray();
		}
		// Storing even an empty list keeps the order from being rebuilt for this outer group.
		OrderByInfo.hcgSortedIds.set(CurrentHCIndex, setRowIndex_gds);
		i = OrderByInfo.row_processing_at;
		int endRowIndex;
		// Ungrouped path without a master: each row becomes a leaf entry, rows are consumed in
		// batches, and no field values are compared.
		if (myGroupFieldCnt == 0 && orderByInfo == null)
		{
			try
			{
				while (true)
				{
					// endRowIndex is the 1-based source row: the next sorted entry when one
					// exists, otherwise the next position itself.
					endRowIndex = OrderByInfo.row_processing_at + 1;
					if (endRowIndex <= setRowIndex_gds.GetCount())
					{
						endRowIndex = setRowIndex_gds.GetAt(endRowIndex - 1);
					}

					if (IsValidRowIndex(0, endRowIndex))
					{
						// The first row opens a group at every level of this grouping; later rows
						// only extend the leaf level.
						if (OrderByInfo.row_processing_at == 0)
						{
							for (j = 0; j < myGroupFieldCnt + 1; ++j)
							{
								gdsRowIndex_[masterGDS + j].Add(rowIndex_[masterGDS + j].GetCount());
								rowIndex_[masterGDS + j].Add(endRowIndex - 1);
							}
						}
						else
						{
							rowIndex_[masterGDS + myGroupFieldCnt].Add(endRowIndex - 1);
						}
						OrderByInfo.row_processing_at++;

						// After at least MIN_PROC_COUNT_GDS + 1 new rows, the loop stops as soon
						// as the request is covered.
						if (OrderByInfo.row_processing_at > i + MIN_PROC_COUNT_GDS)
						{
							if (CheckProcessingGDS(gds, nRowIndex, OrderByInfo.row_processing_at))
							{
								break;
							}
						}
					}
					else
					{
						// Past the last row the grouping is complete.
						OrderByInfo.row_processing_at = -1;
						break;
					}
				}
			}
			catch (Exception)
			{
				OrderByInfo.row_processing_at = -1;
			}
			end_ProcessingGDS(v);
			return;
		}
		// Grouped or joined path: this data set's cursor and skip flag are saved, because rows are
		// visited by moving the level-0 cursor.
		int my_cRef = getLastRowIndex();
		int cRow = getCurrentRow(0);
		bool bak_skip = zeta_skip;

		try
		{
			while (true)
			{
				// Skip is set before each move, and a skip still set after setRowIndex is taken to
				// mean the rows are used up.
				zeta_skip = true;
				endRowIndex = OrderByInfo.row_processing_at + 1;
				if (endRowIndex <= setRowIndex_gds.GetCount())
				{
					endRowIndex = setRowIndex_gds.GetAt(endRowIndex - 1);
				}
				setRowIndex(0, endRowIndex, false);
				if (!zeta_skip)
				{
					// Join walk: the master advances until every condition field equals this row's
					// join field. Each advance past a master row that received no rows records an
					// empty group at every level. Running out of master rows saves the master
					// position, restores both cursors and returns.
					if (orderByInfo != null)
					{
						bool bReorderingDetail = false;
						while (!bReorderingDetail)
						{
							try
							{
								for(k=0;k<orderByConditionFieldLnt;k++){
									bReorderingDetail = JavaStringMethods.equals(getString(0, orderByInfo.myfields_index_FULLY.GetAt(k)),orderByInfo.dataSource.getString(orderByInfo.state_mode_idx, orderByInfo.conditions_field_index_FULLY.GetAt(k)));
									if(!bReorderingDetail){
										break;
								}
								}
							}
							catch (Exception)
							{
								bReorderingDetail = false;
							}
							if (!bReorderingDetail)
							{
								if (orderByInfo.dataSource.nextRow(orderByInfo.state_mode_idx))
								{
									if (orderByInfo.isNewDetail)
									{
										for (j = 0; j < myGroupFieldCnt + 1; ++j)
										{
											gdsRowIndex_[masterGDS + j].Add(rowIndex_[masterGDS + j].GetCount());
										}
									}
									orderByInfo.isNewDetail = true;
								}
								else
								{
									if (bOUTERJOIN && orderByInfo.isNewDetail)
									{ //outer join
										for (j = 0; j < myGroupFieldCnt + 1; ++j)
										{
											gdsRowIndex_[masterGDS + j].Add(rowIndex_[masterGDS + j].GetCount());
										}
									}
									orderByInfo.isNewDetail = true;
									orderByInfo.state_maxGroupRowIndex = orderByInfo.dataSource.getCurrentRow(orderByInfo.state_mode_idx);
									if (masterGroupIndex >= 0 || bk_masterGroupIndex >= 0)
									{
										orderByInfo.dataSource.setGroupPosition(0, masterGroupIndex, bk_masterGroupIndex);
									}
									orderByInfo.dataSource.setRowIndex(orderByInfo.state_mode_idx, masterRowIndex);
									orderByInfo.dataSource.setLastRowIndex(bk_masterRowIndex);
									end_ProcessingGDS(v);
									zeta_skip = bak_skip;
									setRowIndex(0, cRow);
									setLastRowIndex(my_cRef);
									return;
								}
							}
						}
					}
					// First row for the current master row: a group opens at every level.
					if (orderByInfo != null && orderByInfo.isNewDetail)
					{
						for (j = 0; j < myGroupFieldCnt + 1; ++j)
						{
							gdsRowIndex_[masterGDS + j].Add(rowIndex_[masterGDS + j].GetCount());
							rowIndex_[masterGDS + j].Add(endRowIndex - 1);
						}
						orderByInfo.isNewDetail = false;
					}
					else if (orderByInfo == null && OrderByInfo.row_processing_at == 0)
					{
						// First row without a master: every level is opened the same way.
						for (j = 0; j < myGroupFieldCnt + 1; ++j)
						{
							gdsRowIndex_[masterGDS + j].Add(rowIndex_[masterGDS + j].GetCount());
							rowIndex_[masterGDS + j].Add(endRowIndex - 1);
						}
					}
					else
					{
						// Otherwise each group field is compared with the previous row's backed-up
						// value. At the first differing field j, level j takes the row as a new
						// key, deeper levels open new groups with it, and the leaf opens a group.
						// With one field and values x, x, y: row 1 leaves level 0 at [r1] and leaf
						// starts at [0]; row 2 only extends the leaf; row 3 adds r3 to level 0 and
						// makes the leaf starts [0, 2].
						for (j = 0; j < myGroupFieldCnt; ++j)
						{
							bool bOpeq_ = true;
							int nFieldIdx = OrderByInfo.groupFields_index.GetAt(j);
							if (nFieldIdx < 0)
							{
								bOpeq_ = false;
							}
							else
							{
								DataValue f0 = (DataValue) fields.get(0).GetAt(nFieldIdx);
								if (f0.getType() == 2)
								{
									Object ov, bo;
									try
									{
										ov = processCalculatedField(0, nFieldIdx, f0);
									}
									catch (Exception)
									{
										ov = null;
									}
									bo = OrderByInfo.backupFields.get(nFieldIdx);
									// Calculated values compare by Equals against the stored
									// backup; two nulls, failed calculations included, count as
									// equal.
									if (bo == null && ov == null)
									{
										bOpeq_ = true;
									}
									else
									{
										bOpeq_ = bo != null && bo.Equals(ov);
									}
								}
								else
								{
									DataValue ffN_g0 = getBackupField4GDS(OrderByInfo, nFieldIdx);
									// Stored values compare by equals when both are present;
									// otherwise they match only when both are null.
									if ((!f0.isNull()) && (!ffN_g0.isNull()))
									{
										bOpeq_ = f0.equals(ffN_g0);
									}
									else
									{
										bOpeq_ = (f0.isNull() == ffN_g0.isNull());
									}
								}
							}
							if (!bOpeq_)
							{
								rowIndex_[masterGDS + j].Add(endRowIndex - 1);

								for (k = j + 1; k < myGroupFieldCnt; ++k)
								{
									gdsRowIndex_[masterGDS + k].Add(rowIndex_[masterGDS + k].GetCount());
									rowIndex_[masterGDS + k].Add(endRowIndex - 1);
								}
								gdsRowIndex_[masterGDS + myGroupFieldCnt].Add(rowIndex_[masterGDS + myGroupFieldCnt].GetCount());
								break;
							}
						}
						// Every row lands in the leaf level once, whichever branch ran.
						rowIndex_[masterGDS + myGroupFieldCnt].Add(endRowIndex - 1);
					}
					// This row's calculated values are stored for the next row's comparison; a
					// calculation that throws is stored as null.
					for (int nTmpi = 0; nTmpi < fields.get(0).GetCount(); nTmpi++)
					{
						DataValue tf = (DataValue) fields.get(0).GetAt(nTmpi);
						if (tf.getType() == 2)
						{
							Object ov;
							try
							{
								ov = processCalculatedField(0, nTmpi, tf);
							}
							catch (Exception)
							{
								ov = null;
							}
							OrderByInfo.backupFields.put(nTmpi, ov);
						}
					}
					// The subclass backs up the stored fields for getBackupField4GDS.
					backupFields4GDS(OrderByInfo);
					OrderByInfo.row_processing_at++;
				}
				else
				{
					// No more rows, so the grouping is complete.
					OrderByInfo.row_processing_at = -1;
					break;
				}
			}
		}
		catch (Exception)
		{
			OrderByInfo.row_processing_at = -1;
		}
		// When this data set's rows ran out while the master still has a next row, that master row
		// gets an empty group at every level.
		if (orderByInfo != null)
		{
			if (OrderByInfo.row_processing_at == -1 && orderByInfo.dataSource.nextRow(orderByInfo.state_mode_idx))
			{
				for (j = 0; j < myGroupFieldCnt + 1; ++j)
				{
					gdsRowIndex_[masterGDS + j].Add(rowIndex_[masterGDS + j].GetCount());
				}
			}
			orderByInfo.state_maxGroupRowIndex = orderByInfo.dataSource.getCurrentRow(orderByInfo.state_mode_idx);
			if (masterGroupIndex >= 0 || bk_masterGroupIndex >= 0)
			{
				orderByInfo.dataSource.setGroupPosition(0, masterGroupIndex, bk_masterGroupIndex);
			}
			orderByInfo.dataSource.setRowIndex(orderByInfo.state_mode_idx, masterRowIndex);
			orderByInfo.dataSource.setLastRowIndex(bk_masterRowIndex);
		}
		// Cursors and the skip flag are restored so callers see no movement.
		end_ProcessingGDS(v);
		zeta_skip = bak_skip;
		setRowIndex(0, cRow);
		setLastRowIndex(my_cRef);
	}

	/// <summary>
	/// Tells whether a named field is null on the current row. A skipped row counts as null, and a
	/// calculated field counts as null only when it yields the script null marker.
	/// </summary>
	public override bool isFieldNull(int gds, String fName)
	{
		int index = getFieldIndex(fName);

		if (index < 0 || index >= fields.get(gds).GetCount())
		{
			throw new OZDataBindException("OZCDataSource: isFieldNull: illigal field index number: " + index, dataSourceName, "");
		}

		DataValue fld = (DataValue) fields.get(gds).GetAt(index);
		if (zeta_skip) return true;

		if (fld.getType() == 2)
		{
			Object v = processCalculatedField(gds, index, fld);
			if (v == (object)ScriptValueMarkers.NULL_VALUE)
			{
				return true;
			}
		}
		else if (fld.isNull())
		{
			return true;
		}
		return false;
	}

	public void setHasDetailSet(bool b)
	{
		bHasDetailSet = b;
	}

	public bool hasDetailSet()
	{
		return bHasDetailSet;
	}

	/// <summary>
	/// Restores a saved cursor. The group position comes first so the row is set inside that group,
	/// then the row, then the skip flag, since moving the row changes skip, and last the last-row
	/// index.
	/// </summary>
	public void SetState(GroupCursorState state)
	{
		setGroupPosition(state.gds, state.groupIndex, state.hcGroupIndex);
		setRowIndex(state.gds, state.currentRow);
		zeta_skip = state.skip;
		setLastRowIndex(state.lastRowIndex);
	}

	/// <summary>
	/// Captures one level's cursor plus the outer group, last-row index and skip flag, for
	/// SetState.
	/// </summary>
	public GroupCursorState GetState(int gds)
	{
		return new GroupCursorState()
		{
			gds = gds,
			groupIndex = getGroupIndex(gds),
			hcGroupIndex = getHCGroupIndex(),
			lastRowIndex = getLastRowIndex(),
			currentRow = getCurrentRow(gds),
			skip = this.zeta_skip
		};
	}

	/// <summary>
	/// Copies the field into a new value holder, typed like the field or with code 12 when
	/// bIgnoreType is set, and fills it from getString. A skipped or null value returns a holder
	/// marked null, except in spreadsheet-detail mode, where the holder ends up marked not null.
	/// </summary>
	protected DataValue getFieldObject(int gds, bool bIgnoreType, int index)
	{
		if (index < 0 || index >= fields.get(gds).GetCount())
		{
			throw new OZDataBindException("OZCDataSource: getFieldObject: illigal field index number: " + index, dataSourceName, "");
		}
		DataValue fld = (DataValue) fields.get(gds).GetAt(index);
		DataValue added;

		if (bIgnoreType)
		{
			added = HCFieldSet.GetHCByteArraySetField(1, 12);
		}
		else
		{
			added = HCFieldSet.GetHCByteArraySetField(1, fld.getFieldType());
		}
		if (zeta_skip)
		{
			if (this.xlsDetail)
			{
				added.setNull(true);
				added.setNull(false);
				return added;
			}
			added.setNull(true);
			return added;
		}

		if (fld.getType() == 2)
		{
			Object v = processCalculatedField(gds, index, fld);
			if (v == (object)ScriptValueMarkers.NULL_VALUE)
			{
				if (this.xlsDetail)
				{
					added.setNull(true);
					added.setNull(false);
					return added;
				}
				added.setNull(true);
				return added;
			}
		}
		else
		{
			if (fld.isNull())
			{
				if (this.xlsDetail)
				{
					added.setNull(true);
					added.setNull(false);
					return added;
				}
				added.setNull(true);
				return added;
			}
		}
		added.readString(getString(gds, index));
		return added;
	}

	/// <summary>
	/// Parses text such as "a DESC, b, a" into sort fields. Each comma-separated part may end in "
	/// asc" or " desc" in any letter case, with ascending as the default, and a repeated field
	/// keeps only its first entry, so the example gives a Descending and b Ascending. Tabs and line
	/// breaks count as spaces, and text with no field leaves sortSettingList null.
	/// </summary>
	public void SetSortSetting(String sortSettingText)
	{
		sortSettingList = null;
		if (JavaStringMethods.length(sortSettingText) > 0)
		{ //  입력값이 있을 때에만
			sortSettingText = sortSettingText.Replace('\t', ' ');
			sortSettingText = sortSettingText.Replace('\n', ' ');
			sortSettingText = sortSettingText.Replace('\r', ' ');

			String[] ss_ = StringUtil.splitByWChar(',', sortSettingText);
			System.Collections.Generic.HashSet<String> fs_ = new System.Collections.Generic.HashSet<String>();
			String tmp, scm_;
			int j;
			bool is_ascending = true;
			sortSettingList = new DataSetSortInfo();
			for (int i = 0; i < ss_.Length; i ++)
			{
				tmp = ss_[i];
				tmp = tmp.Trim();
				scm_ = tmp; 
				scm_ = scm_.ToLower();
				j = scm_.IndexOf(" asc");
				// A direction word counts only at the very end of the part.
				if ((j >= 0) && (j == JavaStringMethods.length(scm_)-4))
				{
					is_ascending = true;
				}
				else
				{
					j = scm_.IndexOf(" desc");
					if ((j >= 0) && (j == JavaStringMethods.length(scm_)-5))
					{
						is_ascending = false;
					}
					else
					{
						is_ascending = true;
						j = JavaStringMethods.length(scm_);
					}
				}
				tmp = JavaStringMethods.substring(tmp, 0, j);
				tmp = tmp.Trim();
				if (!fs_.Contains(tmp))
				{
					sortSettingList.myGroupFields.Add(tmp);
					sortSettingList.myGroupOrderTypes.Add("Normal");
					sortSettingList.myGroupOrders.Add(is_ascending ? "Ascending" : "Descending");
					fs_.Add(tmp);
				}
			}
			if (sortSettingList.myGroupFields.GetCount() < 1)
			{
				sortSettingList = null;
			}
		}
	}

	/// <summary>
	/// A filter forces a settings object to exist, so setDataSetSortSetting and ConvertSrcSort act
	/// on it even without sort fields.
	/// </summary>
	public void SetFilterSetting(String str)
	{
		filterCondition = str;
		if (sortSettingList == null)
			sortSettingList = new DataSetSortInfo();
	}

	/// <summary>
	/// Turns the parsed sort fields into sort keys once: existing keys cause an early return, and
	/// myGroupFields is cleared afterwards. The filter field index is resolved on every call, and
	/// an unknown name keeps the previous index.
	/// </summary>
	protected void setDataSetSortSetting()
	{
		if (sortSettingList == null)
			return;
		if (!zyuZ.IsEmpty(filterCondition))
		{
			try
			{
				filterFieldIndex = getFieldIndex(filterCondition);
			}
			catch (Exception)
			{
				;
			}
		}
		OZList<DataSetSortKey> si = sortSettingList.sortSettings;
		if (si.GetCount() > 0)
			return;
		try
		{
			int k = sortSettingList.myGroupFields.GetCount();
			if (k == 0)
			{
				return;
			}
			int nK;
			// Fields are walked last to first and inserted at the front, which keeps text order.
			// Fields that do not resolve or give no sort value are dropped.
			for (int i = k - 1; i >= 0; i--)
			{
				nK = -1;
				try
				{
					nK = getFieldIndex(sortSettingList.myGroupFields.GetAt(i));
				}
				catch (Exception)
				{
					;
				}
				if (nK >= 0 && i < sortSettingList.myGroupOrders.GetCount() && i < sortSettingList.myGroupOrderTypes.GetCount())
				{
					int nOpt = makeSortValue(nK, sortSettingList.myGroupOrders.GetAt(i), sortSettingList.myGroupOrderTypes.GetAt(i));
					if (nOpt != 0)
					{
						si.InsertAt(0, new DataSetSortKey(nOpt, null));
					}
				}
			}
		}
		catch (Exception)
		{
			si.RemoveAll();
		}
		sortSettingList.myGroupFields.RemoveAll();
	}

	/// <summary>
	/// Packs a sort key: sort kind in bits 24 to 31, ascending flag in bit 20, field index in the
	/// low 8 bits. Numeric, boolean and date codes use kind 4; byte codes use kind 1, which yields
	/// no key; text uses kind 2, or 4 with TextAsNumbers. Type None also yields 0. Field 5 with a
	/// numeric code, Ascending, gives 0x04100005.
	/// </summary>
	private int makeSortValue(int nFieldIndex, String strSortState, String strSortType)
	{
		if (!JavaStringMethods.equals(strSortType, "None"))
		{
			int nSort = 1;
			switch (getFieldType(nFieldIndex))
			{
			case -7:
			case -6:
			case -5:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
			case 8:
			case 91:
			case 92:
			case 93:
			{
				nSort = 4;
				break;
			}
			case -4:
			case -3:
			case -2:
			case 2004:
			{
				nSort = 1;
				break;
			}
			default: //char, nchar, varchar, nvarcaher, longvarchar
			{
				if (JavaStringMethods.equals(strSortType, "TextAsNumbers"))
					nSort = 4;
				else
					nSort = 2;
				break;
			}
			}
			if (nSort > 1)
			{
				return (unchecked((int)0xff000000) & (nSort << 24)) | (0x00f00000 & ((JavaStringMethods.equals(strSortState, "Ascending") ? 1 : 0) << 20)) | (0x000000ff & nFieldIndex);
			}
		}
		return 0;
	}

	/// <summary>
	/// Builds the sorted and filtered row order for the current outer group, once per group. Rows
	/// whose filter field reads false are left out, and a filter read that throws keeps the row.
	/// filterFieldSortState is 0 during the scan so getHCRowIndex does not remap rows; afterwards
	/// it is -1 if a filter was active, and sortedByGDS is set even when the build fails.
	/// </summary>
	protected void setHcgSortInfo()
	{
		if (sortSettingList == null)
			return;
		// This is set before the early returns, so a filter without sort keys is still applied
		// lazily by ConvertSrcSort.
		filterFieldSortState = ((filterFieldIndex < 0) ? 0 : 1);
		OZList<DataSetSortKey> si = sortSettingList.sortSettings;
		if (si.GetCount() < 1)
			return;
		if (CurrentHCIndex < 0)
			return;
		while (CurrentHCIndex >= sortSettingList.hcgSortedIds.GetCount())
		{
			sortSettingList.hcgSortedIds.Add(null);
		}
		IntArray tmp_row_idx = sortSettingList.hcgSortedIds.get(CurrentHCIndex);
		if (tmp_row_idx == null && si.GetCount() > 0)
		{
			sortedByGDS = false;
			int bau = filterFieldSortState;
			filterFieldSortState = 0;
			DataSetLock azso = new DataSetLock(this, 0);
			try {
			try
			{
				tmp_row_idx = new IntArray();
				int totalRowCnt = getTotalRowCount(0);
				if (totalRowCnt > 1)
				{
					if (filterFieldIndex >= 0)
					{
						first(0);
						int nCnt = 0;
						while (nextRow(0))
						{
							nCnt++;
							try
							{
								if (!getForcedBool(0, filterFieldIndex))
									continue;
							}
							catch (Exception)
							{
								;
							}
							tmp_row_idx.Add(nCnt);
						}
					}
					else
					{
						for (int i = 0; i < totalRowCnt; i++)
						{
							tmp_row_idx.Add(i + 1);
						}
					}
					_SortDataSet_Multi(tmp_row_idx, si);
				}
				else if (totalRowCnt == 1)
				{
					tmp_row_idx.Add(1);
				}
				sortedByGDS = true;
				filterFieldSortState = (bau != 0) ? -1 : 0;
			}
			catch (OZBindStoppedException wgex)
			{
				sortedByGDS = true;
				filterFieldSortState = (bau != 0) ? -1 : 0;
				throw wgex;
			}
			catch (Exception)
			{
				sortedByGDS = true;
				filterFieldSortState = (bau != 0) ? -1 : 0;
			}
		} finally { azso.release(); }
			sortSettingList.hcgSortedIds.set(CurrentHCIndex, tmp_row_idx);
		}
	}

	/// <summary>
	/// Maps a 1-based position to a 1-based source row through the current outer group's list, with
	/// 0 meaning past the end. A prebuilt sort takes precedence. With a lazy filter, the list is
	/// extended by scanning rows after the last match until idx matches exist, and the state
	/// becomes -1 once the rows run out.
	/// </summary>
	protected int ConvertSrcSort(int idx)
	{
		if (CurrentHCIndex < 0 || sortSettingList == null || idx < 1)
		{
			return idx;
		}

		if (sortedByGDS && sortSettingList.hcgSortedIds.GetCount() > CurrentHCIndex)
		{
			IntArray tmp_row_idx = sortSettingList.hcgSortedIds.get(CurrentHCIndex);
			if (tmp_row_idx == null)
				return idx;
			if (tmp_row_idx.GetCount() < idx)
			{
				return 0;
			}
			return tmp_row_idx.GetAt(idx - 1);
		}
		if (filterFieldSortState > 0)
		{
			while (CurrentHCIndex >= sortSettingList.hcgSortedIds.GetCount())
			{
				sortSettingList.hcgSortedIds.Add(null);
			}
			IntArray idxs = sortSettingList.hcgSortedIds.get(CurrentHCIndex) ;
			if (idxs == null)
			{
				idxs = new IntArray();
				sortSettingList.hcgSortedIds.set(CurrentHCIndex, idxs);
			}
			if (idxs.GetCount() > idx - 1)
			{
				return idxs.GetAt(idx - 1);
			}
			// Scanning resumes after the last matched source row, or from the start when nothing
			// has matched yet.
			int ni = 0;
			if (idxs.GetCount() > 0)
			{
				ni = idxs.GetAt(idxs.GetCount() - 1);
			}
			int tmp_bak = filterFieldSortState;
			DataSetLock azso = new DataSetLock(this, 0);
			try {
			try
			{
				filterFieldSortState = 0;
				// With matches [2, 5] and idx 3, the cursor is set to row 5 and scanning continues
				// from row 6.
				_setRowIndex(0, ni);
				while (nextRow(0))
				{
					ni++;
					try
					{
						if (!getForcedBool(0, filterFieldIndex))
							continue;
					}
					catch (Exception)
					{
						;
					}
					idxs.Add(ni);
					if (idxs.GetCount() > idx - 1)
					{
						filterFieldSortState = tmp_bak;
						return ni;
					}
				}
				filterFieldSortState = -1;
			}
			catch (OZBindStoppedException wgex)
			{
				filterFieldSortState = tmp_bak;
				throw wgex;
			}
			catch (Exception)
			{
				filterFieldSortState = -1;
			}
		} finally { azso.release(); }
			if (idxs.GetCount() < idx)
			{
				return 0;
			}
			return idxs.GetAt(idx - 1);
		}
		if (filterFieldSortState < 0)
		{
			while (CurrentHCIndex >= sortSettingList.hcgSortedIds.GetCount())
			{
				sortSettingList.hcgSortedIds.Add(null);
			}
			IntArray tmp_row_idx = sortSettingList.hcgSortedIds.get(CurrentHCIndex);
			if (tmp_row_idx == null)
				return idx;
			if (tmp_row_idx.GetCount() < idx)
			{
				return 0;
			}
			return tmp_row_idx.GetAt(idx - 1);
		}
		return idx;
	}

	/// <summary>
	/// True when the current group at level gds holds at least one row; a group whose start equals
	/// the next group's start is empty.
	/// </summary>
	public virtual bool isContainData(int gds)
	{
		if (gds <= 0)
			throw new ViewerException("invalid gds");

		ProcessingGDS(gds, 0);
		IntArray setRowIndex_gds = gdsRowIndex_[gds];
		if (setRowIndex_gds.GetCount() > gdsGroupIndex[gds] + 1)
		{
			return setRowIndex_gds.get(gdsGroupIndex[gds] + 1) > setRowIndex_gds.get(gdsGroupIndex[gds]);
		}
		if (setRowIndex_gds.GetCount() <= gdsGroupIndex[gds])
		{
			return false;
		}
		return rowIndex_[gds].GetCount() > setRowIndex_gds.get(gdsGroupIndex[gds]);
	}

	/// <summary>
	/// True when the row after the current one lies outside the current group. With the group
	/// starting at offset 3, the next group at 5 and the cursor on the second row, the next offset
	/// is 5, which belongs to the next group, so EOF is true.
	/// </summary>
	public override bool _EOF(int gds)
	{
		if (gds <= 0)
			throw new ViewerException("invalid gds");

		int checkedRow = gdsRowIndex[gds] + 1;
		checkedRow += 1;
		ProcessingGDS(gds, checkedRow - 1);
		if (gdsRowIndex_[gds].GetCount() > gdsGroupIndex[gds])
		{
			checkedRow = gdsRowIndex_[gds].get(gdsGroupIndex[gds]) + checkedRow - 1;
			if (checkedRow < rowIndex_[gds].GetCount())
			{
				if ((gdsRowIndex_[gds].GetCount() > gdsGroupIndex[gds] + 1)
					&& (checkedRow >= gdsRowIndex_[gds].get(gdsGroupIndex[gds] + 1)))
					return true;
				return false;
			}
			return true;
		}
		return true;
	}

	/// <summary>
	/// True when the 1-based idx is within the current group's row count; processing is pushed only
	/// as far as that row.
	/// </summary>
	public override bool _IsValidRowIndex(int gds, int idx)
	{
		if (gds <= 0)
			throw new ViewerException("invalid gds");

		ProcessingGDS(gds, idx - 1);

		int cnt_;
		IntArray setRowIndex_gds = gdsRowIndex_[gds];
		if (setRowIndex_gds.GetCount() > gdsGroupIndex[gds] + 1)
		{
			cnt_ = setRowIndex_gds.get(gdsGroupIndex[gds] + 1) - setRowIndex_gds.get(gdsGroupIndex[gds]);
		}
		else if (setRowIndex_gds.GetCount() <= gdsGroupIndex[gds])
		{
			cnt_ = 0;
		}
		else
		{
			cnt_ = rowIndex_[gds].GetCount() - setRowIndex_gds.get(gdsGroupIndex[gds]);
		}

		return (idx <= cnt_);
	}

	/// <summary>
	/// Row count of the current group: the next group's start minus this start, or the rows built
	/// so far for the last group. Passing -1 makes ProcessingGDS continue until the next start
	/// exists or the rows run out.
	/// </summary>
	public virtual int getRowCount(int gds)
	{
		if (gds <= 0)
			throw new ViewerException("invalid gds");
		ProcessingGDS(gds, -1);
		IntArray setRowIndex_gds = gdsRowIndex_[gds];
		if (setRowIndex_gds.GetCount() > gdsGroupIndex[gds] + 1)
		{
			return setRowIndex_gds.get(gdsGroupIndex[gds] + 1) - setRowIndex_gds.get(gdsGroupIndex[gds]);
		}
		else if (setRowIndex_gds.GetCount() <= gdsGroupIndex[gds])
		{
			return 0;
		}
		return rowIndex_[gds].GetCount() - setRowIndex_gds.get(gdsGroupIndex[gds]);
	}

	/// <summary>
	/// Offset of the current group's start in rowIndex_, plus one for each pair of equal starts up
	/// to this group, each such pair marking an empty group. Starts [0, 2, 2, 5] at group 3 give 5
	/// + 1 = 6. Without a built current group it returns every row built so far.
	/// </summary>
	public virtual int getCumulativeRows(int gds)
	{
		if (gds <= 0)
			throw new ViewerException("invalid gds");
		ProcessingGDS(gds, -1);
		IntArray setRowIndex_gds = gdsRowIndex_[gds];
		if (setRowIndex_gds.GetCount() <= gdsGroupIndex[gds])
		{
			return rowIndex_[gds].GetCount();
		}
		int ii = gdsGroupIndex[gds];
		int jj = 0;
		int av = -1;
		for (int i = 0; i <= ii; i++)
		{
			int t = setRowIndex_gds.get(i);
			if (av == t)
			{
				jj++;
			}
			av = t;
		}
		return setRowIndex_gds.get(gdsGroupIndex[gds]) + jj ;
	}

	/// <summary>
	/// Converts a 1-based row in the current group to a 1-based source row, or -1 when the row
	/// falls outside the group or the built rows. Unlike getHCRowIndex it applies no sort or filter
	/// mapping.
	/// </summary>
	protected int ChangeGDSHCRow(int idx, int gds)
	{
		ProcessingGDS(gds, idx - 1);

		IntArray setRowIndex_gds = gdsRowIndex_[gds];
		if (setRowIndex_gds.GetCount() > gdsGroupIndex[gds])
		{
			int tmp_idx = setRowIndex_gds.get(gdsGroupIndex[gds]) + idx - 1;
			if (tmp_idx >= 0 && tmp_idx < rowIndex_[gds].GetCount())
			{
				if ((setRowIndex_gds.GetCount() > gdsGroupIndex[gds] + 1)
					&& (tmp_idx >= setRowIndex_gds.get(gdsGroupIndex[gds] + 1)))
					return -1;
				idx = rowIndex_[gds].GetAt(tmp_idx) + 1;
			}
			else
			{
				return -1;
			}
		}
		else
		{
			return -1;
		}
		return idx;
	}

	/// <summary>
	/// Returns the deepest level of the grouping that gds belongs to: a grouping at gds 1 with two
	/// fields gives 3 for gds 1, 2 or 3. Level 0 and levels with no grouping map to themselves.
	/// </summary>
	public override int GetLeafGDS(int gds)
	{
		if (gds < 1)
		{
			return gds;
		}
		if (gds >= gdsGroupingInfoList.GetCount())
		{
			return gds;
		}
		GroupingInfo si = gdsGroupingInfoList.GetAt(gds - 1);
		if (si == null)
		{
			return gds;
		}
		gds = si.gds + si.groupFields.GetCount();
		return gds;
	}

	public virtual int getIndexIgnoreCUD(int gds)
	{
		return 0;
	}
}
