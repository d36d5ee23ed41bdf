// The sheet writer of save mode 3.
using oz.viewer.frame;
using oz.viewer.opt;

internal class ExcelGridExporter : GridSheetExporter
{
	/// <summary>
	/// Start positions of the column bands, filled by makeXY and counted by getXNum, so makeXY must
	/// run first.
	/// </summary>
	private zWuZ m_columns;

	public ExcelGridExporter(OZCViewerOptExcel pExcel, OZCMainFrame pFrame, bool bXlsx)
		: base(pExcel, pFrame, bXlsx)
	{
	}

	/// <summary>
	/// Sorted left and top positions are grouped into bands, and a position opens a new band when
	/// it exceeds the last band start by more than xgccQ. With xgccQ at 3, lefts 0, 2 and 10 give
	/// columns starting at 0 and 10. Each cell then takes, as xT3Q and xU3Q, the last band whose
	/// start-to-start-plus-xgccQ range holds its position.
	/// </summary>
	protected override void makeXY()
	{
		zWuZ xPositions = new zWuZ(xI3bQ);
		zWuZ yPositions = new zWuZ(xI3bQ);
		for (int i = 0; i < xI3bQ; i++)
		{
			xPositions.set(i, xlccQ.get(i).xJbbQ);
			yPositions.set(i, xlccQ.get(i).xKbbQ);
		}
		zyuZ.QuickSort(xPositions, 0, xI3bQ - 1);
		m_columns = new zWuZ();
		for (int i = 0; i < xI3bQ; i++)
		{
			if (i == 0)
			{
				m_columns.push(xPositions.get(i));
			}
			else if (xPositions.get(i) > m_columns.get(m_columns.size() - 1) + xgccQ)
			{
				m_columns.push(xPositions.get(i));
			}
		}
		zyuZ.QuickSort(yPositions, 0, xI3bQ - 1);
		xmccQ = new zWuZ();
		for (int i = 0; i < xI3bQ; i++)
		{
			if (i == 0)
			{
				xmccQ.push(yPositions.get(i));
			}
			else if (yPositions.get(i) > xmccQ.get(xmccQ.size() - 1) + xgccQ)
			{
				xmccQ.push(yPositions.get(i));
			}
		}
		int columnCount = m_columns.size();
		int rowCount = xmccQ.size();
		for (int i = 0; i < xI3bQ; i++)
		{
			double pos = xlccQ.get(i).xJbbQ;
			for (int j = columnCount - 1; j >= 0; j--)
			{
				if (pos >= m_columns.get(j) && pos <= m_columns.get(j) + xgccQ)
				{
					xlccQ.get(i).xT3Q = j;
					break;
				}
			}
			pos = xlccQ.get(i).xKbbQ;
			for (int j = rowCount - 1; j >= 0; j--)
			{
				if (pos >= xmccQ.get(j) && pos <= xmccQ.get(j) + xgccQ)
				{
					xlccQ.get(i).xU3Q = j;
					break;
				}
			}
		}
	}

	protected override int getXNum()
	{
		return m_columns.GetCount();
	}
}
