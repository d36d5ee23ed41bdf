using System;
using java.sql;

/// <summary>
/// One-row source of the report's own values, all text: "OZFormParam" holds the form parameters
/// (each needs its field type in the template) followed by the template's calculated fields,
/// "OZResource" the resource texts (type VARCHAR). Any other name holds no field.
/// </summary>
internal class OneRowSource : z4hZ
{
	private int m_maxField;
	private int row;
	private OZList<DataValue> cols = new OZList<DataValue>();
	private OZList<object> rowDataList = new OZList<object>();
	private JavaMap<string, object> calculatedResults = new JavaMap<string, object>();

	public OneRowSource(OZReportTemplate pReportTemplate, string strDataSourceName) : base(pReportTemplate, "", strDataSourceName)
	{
		ReportTemplate = pReportTemplate;
		if (zyuZ.CompareNoCase(strDataSourceName, "OZFormParam") == 0)
		{
			ParameterList reader = pReportTemplate.Xykbq();
			JavaMap<string, int> types = pReportTemplate.X6kbq();
			for (int i = 0; i < reader.XDrq(); i++)
			{
				string name = reader.ElementAt(i).xqQ;
				if (!types.containsKey(name))
				{
					throw new OZReportException(strDataSourceName + " '" + name + "' has no field_type");
				}
				cols.Add(new OneRowSourceField(name, types.get(name)));
				rowDataList.Add(reader.ElementAt(i).xzhQ);
			}
			// Calculated fields come after the parameters and have no stored value.
			OZList<DataValue> calculated = pReportTemplate.Xkkbq();
			for (int i = 0; i < calculated.GetCount(); i++)
			{
				cols.Add(calculated.GetAt(i));
			}
		}
		else if (zyuZ.CompareNoCase(strDataSourceName, "OZResource") == 0)
		{
			ParameterList reader = pReportTemplate.Xalbq();
			for (int i = 0; i < reader.XDrq(); i++)
			{
				cols.Add(new OneRowSourceField(reader.ElementAt(i).xqQ, Types.VARCHAR));
				rowDataList.Add(reader.ElementAt(i).xzhQ);
			}
		}
		m_maxField = cols.GetCount();
		row = -1;
	}

	public override int getFieldCount()
	{
		return m_maxField;
	}

	public override void setDataSourceName(string name)
	{
		throw new OZReportException("SystemSource can not set name");
	}

	private bool IsCalculated(int index)
	{
		return cols.GetAt(index).getType() == 2;
	}

	/// <summary>
	/// The field's value: the stored text, or for a calculated field its result, computed once.
	/// </summary>
	private object GetValue(int gds, int index)
	{
		if (IsCalculated(index))
		{
			return processCalculatedField(gds, index, cols.GetAt(index));
		}
		return rowDataList.get(index);
	}

	public override long getDate(int gds, int index)
	{
		if (index < 0 || index >= m_maxField)
		{
			return 0;
		}
		object v = GetValue(gds, index);
		if (v is long)
		{
			return (long)v;
		}
		return 0;
	}

	public override double getDouble(int gds, int index)
	{
		if (index < 0 || index >= m_maxField)
		{
			return 0.0;
		}
		return zyuZ._ttof(JavaStringMethods.toString(GetValue(gds, index)));
	}

	public override int getInt(int gds, int index)
	{
		if (index < 0 || index >= m_maxField)
		{
			return 0;
		}
		return zyuZ._ttoi(JavaStringMethods.toString(GetValue(gds, index)));
	}

	public override string getString(int gds, int index)
	{
		if (index < 0 || index >= m_maxField)
		{
			// An unknown field reads as a single space, as in the system source.
			return " ";
		}
		return JavaStringMethods.toString(GetValue(gds, index));
	}

	public override string getFieldName(int index)
	{
		return cols.GetAt(index).getFieldName();
	}

	public override int getFieldType(int index)
	{
		if (index < 0 || index >= m_maxField)
		{
			return Types.VARCHAR;
		}
		return cols.GetAt(index).getFieldType();
	}

	/// <summary>
	/// Only stored fields take a value; calculated ones and indexes past the fields are ignored.
	/// </summary>
	public void setString(string val, int col)
	{
		if (col < 0 || col >= rowDataList.GetCount())
		{
			return;
		}
		rowDataList.set(col, val);
	}

	public void setInt(int val, int col)
	{
		setString("" + val, col);
	}

	public void setObject(object val, int col)
	{
		if (col < 0 || col >= rowDataList.GetCount())
		{
			return;
		}
		rowDataList.set(col, val);
	}

	public override int getFieldIndex(string colName)
	{
		for (int i = 0; i < m_maxField; i++)
		{
			if (JavaStringMethods.equals(colName, cols.GetAt(i).getFieldName()))
			{
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Each calculated field is computed once, on the one row, and kept by its name.
	/// </summary>
	public override object processCalculatedField(int gds, int index, DataValue field)
	{
		string name = field.getFieldName();
		if (calculatedResults.containsKey(name) && calculatedResults.get(name) != null)
		{
			return calculatedResults.get(name);
		}
		object v = real_processCalculatedField(0, field);
		calculatedResults.put(name, v);
		return v;
	}

	public override int _getCurrentRow(int gds)
	{
		return this.row + 1;
	}

	public override string ToString()
	{
		return "DATASET NAME is " + dataSetName;
	}

	/// <summary>
	/// The row goes from -1 to 0 once: the source yields exactly one row.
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
		return idx > 0;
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

	public override bool isFieldNull(int gds, string fName)
	{
		int f = getFieldIndex(fName);
		if (f < 0)
		{
			throw new OZDataBindException("OZCFormParamSource: isFieldNull: illigal field index number: " + f, dataSetName, "");
		}
		return GetValue(gds, f) == null;
	}

	public override double getForcedDouble(int gds, int index)
	{
		return getDouble(gds, index);
	}

	public override decimal? getForcedDecimal(int gds, int index)
	{
		if (index < 0 || index >= m_maxField)
		{
			return (decimal?)0;
		}
		return zyuZ._ttom(JavaStringMethods.toString(GetValue(gds, index)));
	}

	public override int getHCGroupIndex()
	{
		return 0;
	}
}
