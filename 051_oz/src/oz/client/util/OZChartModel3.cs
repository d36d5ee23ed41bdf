/*
 * Chart data model that walks rows with a cursor: rowIdentifiers names the rows, columnIdentifiers
 * the series, and dataVector holds for each row and column a list of values picked by id, with
 * optional captions alongside. first() or last() set the cursor and next() or prev() move it, and
 * the per-row getters (getValueAt, isNullAt, getCaptionAt, getRowName, getRowPivot) read the row
 * under it. The model is read from and written to a stream in one fixed order and deep-copied
 * through Clone. The series extreme scans rewind the cursor and leave it on the last row.
 */
using System;
namespace oz.client.util
{
	internal class OZChartModel3 : oz.client.util.OZDefaultChartModel
	{
		/// <summary>
		/// When not empty, getRowPivot reads the row name as a number and formats it with this
		/// pattern.
		/// </summary>
		public string strRowDateTypePattern = string.Empty;

		protected ChartPosition rowPivot;

		protected ChartPosition colPivot;

		/// <summary>
		/// Row cursor; -1 means before the first row, so the first next() lands on row 0.
		/// </summary>
		protected int index;

		protected OZList<string> columnIdentifiers;

		protected OZList<string> rowIdentifiers;

		/// <summary>
		/// Indexed as row, then column, then id; a stored double.MaxValue or NaN counts as a null
		/// value.
		/// </summary>
		protected OZList<OZList<zWuZ>> dataVector;

		protected OZList<OZList<string>> captionVector;

		/// <summary>
		/// valueCnt and allCnt only feed getValueType and are stored as setValueCount or the stream
		/// gives them.
		/// </summary>
		private int valueCnt;

		private int allCnt;

		public OZChartModel3(OZList<OZList<zWuZ>> dataV, OZList
			<string> columnI, OZList<string> rowI, OZList<OZList<string
			>> captionV, ChartPosition rowP, ChartPosition colP)
		{
			valueCnt = 0;
			allCnt = 0;
			index = -1;
			dataVector = dataV;
			columnIdentifiers = columnI;
			rowIdentifiers = rowI;
			captionVector = captionV;
			rowPivot = rowP;
			colPivot = colP;
			// Without captions the inherited useCaption flag is switched off.
			if (captionV == null)
			{
				useCaption = false;
			}
		}

		/// <exception cref="System.IO.IOException"></exception>
		public OZChartModel3(common.io.CJDataInputStream ins, int version)
			: base(ins, version)
		{
			// Fields are read in exactly the order writeMe writes them, after the base constructor
			// reads its own part.
			index = -1;
			rowPivot = new ChartPosition(ins, version);
			colPivot = new ChartPosition(ins, version);
			valueCnt = ins.readInt();
			allCnt = ins.readInt();
			columnIdentifiers = zejZ.readStringArray(ins);
			rowIdentifiers = zejZ.readStringArray(ins);
			dataVector = zejZ.readDoubleArrayArrayArray(ins);
			captionVector = zejZ.readStringArrayArray(ins);
			if (captionVector == null)
			{
				useCaption = false;
			}
			// Streams older than version 3008 carry no date pattern, so it stays empty.
			if (version >= 3008)
			{
				strRowDateTypePattern = ins.readUTF2();
			}
			else
			{
				strRowDateTypePattern = string.Empty;
			}
		}

		public OZChartModel3(oz.client.util.OZChartModel3 cp)
			: base(cp)
		{
			// The copy is deep down to each value list and keeps null rows and null cells as null;
			// its cursor starts before the first row, not at the source's position.
			index = -1;
			valueCnt = cp.valueCnt;
			allCnt = cp.allCnt;
			strRowDateTypePattern = cp.strRowDateTypePattern;
			if (cp.rowPivot != null)
			{
				rowPivot = new ChartPosition(cp.rowPivot);
			}
			else
			{
				rowPivot = null;
			}
			if (cp.colPivot != null)
			{
				colPivot = new ChartPosition(cp.colPivot);
			}
			else
			{
				colPivot = null;
			}
			int idx;
			if (cp.columnIdentifiers != null)
			{
				columnIdentifiers = new OZList<string>();
				for (idx = 0; idx < cp.columnIdentifiers.length(); idx++)
				{
					columnIdentifiers.push(cp.columnIdentifiers.@get(idx));
				}
			}
			else
			{
				columnIdentifiers = null;
			}
			if (cp.rowIdentifiers != null)
			{
				rowIdentifiers = new OZList<string>();
				for (idx = 0; idx < cp.rowIdentifiers.length(); idx++)
				{
					rowIdentifiers.push(cp.rowIdentifiers.@get(idx));
				}
			}
			else
			{
				rowIdentifiers = null;
			}
			if (cp.dataVector != null)
			{
				dataVector = new OZList<OZList<zWuZ>>();
				for (idx = 0; idx < cp.dataVector.length(); idx++)
				{
					OZList<zWuZ> row = cp.dataVector.@get(idx);
					if (row == null)
					{
						dataVector.push(null);
					}
					else
					{
						OZList<zWuZ> rowCopy = new OZList<zWuZ>();
						for (int col = 0; col < row.length(); col++)
						{
							zWuZ values = row.@get(col);
							if (values == null)
							{
								rowCopy.push(null);
							}
							else
							{
								zWuZ valuesCopy = new zWuZ();
								for (int v = 0; v < values.length(); v++)
								{
									valuesCopy.push(values.@get(v));
								}
								rowCopy.push(valuesCopy);
							}
						}
						dataVector.push(rowCopy);
					}
				}
			}
			else
			{
				dataVector = null;
			}
			if (cp.captionVector != null)
			{
				captionVector = new OZList<OZList<string>>();
				for (idx = 0; idx < cp.captionVector.length(); idx++)
				{
					OZList<string> row = cp.captionVector.@get(idx);
					if (row == null)
					{
						captionVector.push(null);
					}
					else
					{
						OZList<string> rowCopy = new OZList<string>();
						for (int col = 0; col < row.length(); col++)
						{
							rowCopy.push(row.@get(col));
						}
						captionVector.push(rowCopy);
					}
				}
			}
			else
			{
				captionVector = null;
			}
		}

		public override OZDefaultChartModel Clone()
		{
			oz.client.util.OZChartModel3 copy = new oz.client.util.OZChartModel3(this);
			return copy;
		}

		/// <exception cref="System.IO.IOException"></exception>
		public override void writeMe(common.io.CJDataOutputStream os, int version)
		{
			base.writeMe(os, version);
			// The write order must match the read order in the stream constructor; the pattern is
			// written only from version 3008 onward.
			rowPivot.writeMe(os, version);
			colPivot.writeMe(os, version);
			os.writeInt(valueCnt);
			os.writeInt(allCnt);
			zejZ.writeStringArray(os, columnIdentifiers);
			zejZ.writeStringArray(os, rowIdentifiers);
			zejZ.writeDoubleArrayArrayArray(os, dataVector);
			zejZ.writeStringArrayArray(os, captionVector);
			if (version >= 3008)
			{
				os.writeUTF2(strRowDateTypePattern);
			}
		}

		public ChartPosition getRowPivot()
		{
			// Works on a copy, so the stored pivot is not changed; the current row name is added
			// with position getSize() - 1.
			ChartPosition pivot = new ChartPosition(rowPivot);
			if (JavaStringMethods.length(strRowDateTypePattern) != 0)
			{
				// 날자 Row 자릿수변경 바인딩시에만 동작
				string rowName = getRowName();
				try
				{
					// If parsing or formatting throws a SystemException, the raw row name is added
					// instead.
					long time = zyuZ._tcstoi64(rowName);
					zfBZ date = new zfBZ(time);
					DateFormatter calendar = new DateFormatter();
					calendar.setTime(date);
					rowName = calendar.format(strRowDateTypePattern);
					pivot.@add(rowName, pivot.getSize() - 1);
				}
				catch (System.SystemException)
				{
					pivot.@add(rowName, pivot.getSize() - 1);
				}
			}
			else
			{
				pivot.@add(getRowName(), pivot.getSize() - 1);
			}
			return pivot;
		}

		public ChartPosition getColPivot(int column)
		{
			// Copy of the column pivot with the given column's name added; an out-of-range column
			// adds null.
			ChartPosition pivot = new ChartPosition(colPivot);
			pivot.@add(getColumnName(column), pivot.getSize() - 1);
			return pivot;
		}

		public override int first()
		{
			index = -1;
			return 0;
		}

		public override int last()
		{
			// Puts the cursor one past the last row so that prev() steps back onto it, e.g. with 3
			// rows prev() visits 2, 1, 0.
			index = rowIdentifiers.GetCount();
			return 0;
		}

		public override int next()
		{
			// Returns 1 after moving; on the last row it returns 0 and leaves the cursor there,
			// e.g. with 3 rows next() gives rows 0, 1, 2 and then 0.
			if (rowIdentifiers.GetCount() <= index + 1)
			{
				return 0;
			}
			index++;
			return 1;
		}

		public override int prev()
		{
			// Returns 0 without moving once the cursor is at row 0 or before the first row.
			if (index < 1)
			{
				return 0;
			}
			index--;
			return 1;
		}

		public override int next2(int i)
		{
			// Always answers -1.
			return -1;
		}

		public override int getColumnCount()
		{
			return columnIdentifiers.GetCount();
		}

		public override string getColumnName(int column)
		{
			// A null list or a negative or too-large column gives null.
			if (columnIdentifiers == null || column < 0 || columnIdentifiers.GetCount() <= column)
			{
				return null;
			}
			return columnIdentifiers.@get(column);
		}

		public override int getCount()
		{
			return rowIdentifiers.GetCount();
		}

		public override int getRowCount()
		{
			return rowIdentifiers.GetCount();
		}

		public override string getRowName2()
		{
			if (rowIdentifiers == null || index < 0 || rowIdentifiers.length() <= index)
			{
				return null;
			}
			return rowIdentifiers.@get(index);
		}

		public override string getRowName()
		{
			// Same result as getRowName2: null unless the cursor is on an existing row.
			if (rowIdentifiers == null || index < 0 || rowIdentifiers.length() <= index)
			{
				return null;
			}
			return rowIdentifiers.@get(index);
		}

		public override double getValueAt(int column)
		{
			// Reads value id 0 of the column in the current row.
			return getValueAt(column, 0);
		}

		public override double getValueAt(int column, int id)
		{
			// 데이터가 없는 경우
			if (dataVector == null || index < 0 || dataVector.length() <= index)
			{
				return double.NaN;
			}
			OZList<zWuZ> row;
			zWuZ values;
			double value;
			// Each level (row, column cell, value id) is checked for null and range; any miss
			// gives NaN, and the double.MaxValue sentinel also becomes NaN.
			if ((row = dataVector.@get(index)) == null || column < 0 || row.length() <= column)
			{
				return double.NaN;
			}
			if ((values = row.@get(column)) == null || id < 0 || values.length() <= id)
			{
				return double.NaN;
			}
			else
			{
				if ((value = values.@get(id)) == double.MaxValue)
				{
					return double.NaN;
				}
				else
				{
					return value;
				}
			}
		}

		/// <summary>
		/// Mirrors getValueAt's checks and answers true wherever getValueAt would give NaN,
		/// including a stored NaN.
		/// </summary>
		public bool isNullAt(int column, int id)
		{
			// 데이터가 없는 경우
			if (dataVector == null || index < 0 || dataVector.length() <= index)
			{
				return true;
			}
			OZList<zWuZ> row;
			zWuZ values;
			double value;
			if ((row = dataVector.@get(index)) == null || column < 0 || row.length() <= column)
			{
				return true;
			}
			if ((values = row.@get(column)) == null || id < 0 || values.length() <= id)
			{
				return true;
			}
			else
			{
				if ((value = values.@get(id)) == double.MaxValue)
				{
					return true;
				}
				else
				{
					return double.IsNaN(value);
				}
			}
		}

		public string getCaptionAt(int column)
		{
			OZList<string> row;
			// Null when there are no captions, the cursor is off any row, or the column is out of
			// range.
			if (captionVector == null || index < 0 || captionVector.length() <= index)
			{
				return null;
			}
			if ((row = captionVector.@get(index)) == null || column < 0 || row.length() <= column
				)
			{
				return null;
			}
			return row.@get(column);
		}

		public double seriesMax(int id)
		{
			// Rewinds the cursor and keeps the largest per-row maximum; with no rows or only null
			// values the result stays double.MinValue.
			double max = double.MinValue;
			first();
			while (next() > 0)
			{
				max = zyuZ.__max(max, seriesMax2(id));
			}
			return max;
		}

		public double seriesMax2(int id)
		{
			// Current row only; NaN (null) values are skipped.
			double max = double.MinValue;
			double value;
			for (int col = 0; col < getColumnCount(); col++)
			{
				value = getValueAt(col, id);
				if (!double.IsNaN(value))
				{
					max = zyuZ.__max(max, value);
				}
			}
			return max;
		}

		public double seriesMin(int id)
		{
			double min = double.MaxValue;
			first();
			while (next() > 0)
			{
				min = zyuZ.__min(min, seriesMin2(id));
			}
			return min;
		}

		public double seriesMin2(int id)
		{
			double min = double.MaxValue;
			double value;
			for (int col = 0; col < getColumnCount(); col++)
			{
				value = getValueAt(col, id);
				if (!double.IsNaN(value))
				{
					min = zyuZ.__min(min, value);
				}
			}
			return min;
		}

		/// <summary>
		/// Per row, adds the absolute values of all non-null columns and keeps the largest row
		/// total, e.g. values 3, -5 and a null give 8; a row of nulls counts as 0 and no rows leave
		/// double.MinValue.
		/// </summary>
		public double seriesSumMax(int id)
		{
			double max = double.MinValue;
			first();
			while (next() > 0)
			{
				double value;
				double sum = 0;
				for (int col = 0; col < getColumnCount(); col++)
				{
					value = getValueAt(col, id);
					if (!double.IsNaN(value))
					{
						sum += System.Math.Abs(value);
					}
				}
				max = zyuZ.__max(max, sum);
			}
			return max;
		}

		public void setValueCount(int i, int j)
		{
			// The first argument is the total count and the second the value count.
			allCnt = i;
			valueCnt = j;
		}

		public int getValueType()
		{
			// Packs valueCnt into the tens and allCnt - valueCnt into the units, e.g. allCnt 5 and
			// valueCnt 2 give 23; a remainder of 10 or more spills into the tens.
			return valueCnt * 10 + (allCnt - valueCnt);
		}

		public override int getType()
		{
			return 3;
		}
	}
}
