/*
 * Exposes report system values as a single-row data source of text fields: run start and end
 * date/time, page placeholders, creator and user names and IDs, and a location address. Field
 * names sit in cols and values in rowDataList, both filled by init from the report template, or
 * from the current UTC time when no template is given. The typed getters parse the stored text,
 * getFieldType reports VARCHAR for every field, and the row-navigation overrides model one row
 * with row at -1 before it and 0 on it.
 */
using System;
using java.sql;

internal class OZSystemDataSource : z4hZ
{
	/// <summary>
	/// Bounds getFieldCount, the name search in getFieldIndex and the column checks in the setters.
	/// </summary>
	private int m_maxField = 0;
	/// <summary>
	/// -1 before the only row, 0 on it; the shown methods set no other value.
	/// </summary>
	private int row;
	/// <summary>
	/// start and end are the time values formatted into fields 0 to 2 and 6 to 8 and returned raw
	/// by getDate.
	/// </summary>
	private long start;
	private long end;
	private OZList<object> rowDataList;
	private OZList<z1hZ> cols;
	public OZSystemDataSource(OZReportTemplate pReportTemplate) : base(pReportTemplate, "", "OZSystem")
	{
		ReportTemplate = pReportTemplate;
		cols = new OZList<z1hZ>();
		rowDataList = new OZList<object>();
		m_maxField = 13;
		row = -1;
		init();
	}
	public override int getFieldCount()
	{
		return this.m_maxField;
	}
	public override string getDataSourceName()
	{
		return "OZSystem";
	}
	private void init()
	{
		cols.Add(new OneRowSourceField("Date", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Time", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Date/Time", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Page_Number", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Total_Page", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Page_Of_Total", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Created_Date", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Created_Time", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Created_Date/Time", Types.VARCHAR));
		cols.Add(new OneRowSourceField("User_Name", Types.VARCHAR));
		cols.Add(new OneRowSourceField("User_ID", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Creator_Name", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Creator_ID", Types.VARCHAR));
		cols.Add(new OneRowSourceField("Location_Address", Types.VARCHAR));
		string creatorName = "";
		string creatorID = "";
		string userName = "";
		string userID = "";
		string locationAddress = "";
		// With a template every value comes from its accessors. Without one, both times are the
		// current UTC time and the text fields are empty.
		if (ReportTemplate != null)
		{
			this.start = ReportTemplate.Xjlbq();
			this.end = ReportTemplate.Xelbq();
			creatorName = ReportTemplate.Xdlbq();
			creatorID = ReportTemplate.Xclbq();
			userName = ReportTemplate.Xllbq();
			userID = ReportTemplate.Xklbq();
			locationAddress = ReportTemplate.XNkbq();
		}
		else
		{
			this.start = zyuZ.getTime(DateTime.UtcNow);
			this.end = this.start;
			creatorName = "";
			creatorID = "";
			userName = "";
			userID = "";
			locationAddress = "";
		}
		zfBZ d1 = new zfBZ(this.start);
		zfBZ d2 = new zfBZ(this.end);
		DateFormatter time1 = new DateFormatter();
		DateFormatter time2 = new DateFormatter();
		time1.setTime(d1);
		time2.setTime(d2);
		rowDataList.setSize(13);
		// Fields 0 to 2 are start formatted as date, time and date/time; 3 to 5 are page
		// placeholders; 6 to 8 are the same formats of end.
		rowDataList.set(0, time1.dateFormat(1));
		rowDataList.set(1, time1.timeFormat(1));
		rowDataList.set(2, time1.dateTimeFormat(1, 1));
		// Page placeholders "1", "?" and "1/?" remain until replaced through setString, setInt or
		// setObject.
		rowDataList.set(3, "1");
		rowDataList.set(4, "?");
		rowDataList.set(5, "1/?");
		rowDataList.set(6, time2.dateFormat(1));
		rowDataList.set(7, time2.timeFormat(1));
		rowDataList.set(8, time2.dateTimeFormat(1, 1));
		rowDataList.set(9, creatorName);
		rowDataList.set(10, creatorID);
		rowDataList.set(11, userName);
		rowDataList.set(12, userID);
		rowDataList.set(13, locationAddress);
	}
	public override void setDataSourceName(string name)
	{
		throw new OZReportException("SystemSource can not set name");
	}
	/// <summary>
	/// Indexes 0 to 2 give start and 6 to 8 give end; any other index gives 0.
	/// </summary>
	public override long getDate(int gds, int index)
	{
		if (index < 0)
		{
			return 0;
		}
		else if (index < 3)
		{
			return start;
		}
		else if ((index > 5) && (index < 9))
		{
			return end;
		}
		return 0;
	}
	public override double getDouble(int gds, int index)
	{
		if (index < 0)
		{
			return 0.0;
		}
		// Parses the stored text; the gds argument is ignored because there is only one row.
		return zyuZ._ttof(JavaStringMethods.toString(rowDataList.get(index)));
	}
	public override int getInt(int gds, int index)
	{
		if (index < 0)
		{
			return 0;
		}
		return zyuZ._ttoi(JavaStringMethods.toString(rowDataList.get(index)));
	}
	public override string getString(int gds, int index)
	{
		if (index < 0)
		{
			// A negative index yields a single space rather than an empty string.
			return " ";
		}
		return JavaStringMethods.toString(rowDataList.get(index));
	}
	public override string getFieldName(int index)
	{
		return cols.GetAt(index).getFieldName();
	}
	public int getDataType(int index)
	{
		return cols.GetAt(index).getType();
	}
	/// <summary>
	/// Always VARCHAR, whatever type cols records, so readers that switch on the field type, such
	/// as getParseVal, take their text path.
	/// </summary>
	public override int getFieldType(int index)
	{
		return Types.VARCHAR;
	}
	/// <summary>
	/// Columns below 0 or at or above m_maxField are silently ignored, here and in setInt and
	/// setString.
	/// </summary>
	public void setObject(object val, int col)
	{
		if (col < 0)
		{
			return;
		}
		if (col < this.m_maxField)
		{
			rowDataList.set(col, val);
		}
	}
	public void setInt(int val, int col)
	{
		if (col < 0)
		{
			return;
		}
		if (col < this.m_maxField)
		{
			// The int is stored as text so the string-parsing getters can read it.
			rowDataList.set(col, "" + val);
		}
	}
	public void setString(string val, int col)
	{
		if (col < 0)
		{
			return;
		}
		if (col < this.m_maxField)
		{
			rowDataList.set(col, val);
		}
	}
	/// <summary>
	/// Linear search over the first m_maxField names; -1 when no name matches.
	/// </summary>
	public override int getFieldIndex(string colName)
	{
		for (int i = 0; i < this.m_maxField; i++)
		{
			if (JavaStringMethods.equals(colName, cols.GetAt(i).getFieldName()))
			{
				return i;
			}
		}
		return -1;
	}
	public override int _getCurrentRow(int gds)
	{
		// One-based position: 0 before the row and 1 on it.
		return this.row + 1;
	}
	public override string ToString()
	{
		string temp = "DATASET NAME is " + dataSetName;
		return temp;
	}
	/// <summary>
	/// From before the row this moves onto it and returns true; once on it, further calls return
	/// false.
	/// </summary>
	public override bool _nextRow(int gds)
	{
		if (row == 0)
		{
			return false;
		}
		row++;
		return true;
	}
	public override void first(int gds)
	{
		row = -1;
	}
	public override bool _previousRow(int gds)
	{
		// row never rises above 0, so this always returns false.
		if (row < 1)
		{
			return false;
		}
		row--;
		return true;
	}
	public override int _setRowIndex(int gds, int idx)
	{
		return this._setRowIndex(gds, idx, false);
	}
	/// <summary>
	/// idx ≤ 0 moves before the row, idx 1 selects the row, and other values change nothing. The
	/// previous one-based position is returned.
	/// </summary>
	public override int _setRowIndex(int gds, int idx, bool bChekcIndex)
	{
		int oldRow = this._getCurrentRow(gds);
		if (idx <= 0)
		{
			first(gds);
		}
		else if (idx == 1)
		{
			this.row = idx - 1;
		}
		return oldRow;
	}
	public override bool _IsValidRowIndex(int gds, int idx)
	{
		if (idx <= 0)
		{
			return false;
		}
		return true;
	}
	public override void rewind()
	{
		row = -1;
	}
	public override bool isContainData(int gds)
	{
		return true;
	}
	public override bool _EOF(int gds)
	{
		// True once positioned on the row, that is after one _nextRow or _setRowIndex(1).
		return row >= 0;
	}
	public override int getTotalRowCount(int gds)
	{
		return 1;
	}
	public override int getFetchedRowCount(int gds)
	{
		return 1;
	}
	public override int getGroupIndex(int gds)
	{
		return 0;
	}
	/// <summary>
	/// An unknown name throws; a known field is never null.
	/// </summary>
	public override bool isFieldNull(int gds, string fName)
	{
		int f = getFieldIndex(fName);
		if (f < 0)
		{
			throw new OZDataBindException("OZCSysSource: isFieldNull: illigal field index number: " + f, dataSetName, "");
		}
		return false;
	}
	public override double getForcedDouble(int gds, int index)
	{
		if (index < 0)
		{
			return 0.0;
		}
		return zyuZ._ttof(JavaStringMethods.toString(rowDataList.get(index)));
	}
	public override decimal? getForcedDecimal(int gds, int index)
	{
		if (index < 0)
		{
			return (decimal?)0;
		}
		return zyuZ._ttom(JavaStringMethods.toString(rowDataList.get(index)));
	}
	public override int getHCGroupIndex()
	{
		return 0;
	}
}
