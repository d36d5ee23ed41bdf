/*
 * Exports pages into one continuous sheet, with each page's components becoming cells stacked
 * below those of earlier pages. makeExcel2 offsets cell tops by the running m_nTotalHeight, and
 * removeBlank then closes the gap above the page and advances that total, so pages must pass
 * through one instance in order. makeXY afterwards groups all cell edges into row and column lines
 * within a tolerance and gives each cell its start and end row and column. makeExcel is a variant
 * that adds no vertical offset.
 */
using System.Collections.Generic;

internal class ExcelContinuousExporter : ExcelEdgeGridExporter
{
	/// <summary>
	/// Largest cell bottom placed so far, which becomes the vertical offset for the next page.
	/// </summary>
	private int m_nTotalHeight;

	/// <summary>
	/// Total height before the current page, set by removeBlank.
	/// </summary>
	private int m_nPrevHeight;

	public ExcelContinuousExporter(oz.viewer.opt.OZCViewerOptExcel pExcel, oz.viewer.frame.OZCMainFrame pFrame, bool bXlsx)
		: base(pExcel, pFrame, bXlsx)
	{
		m_nTotalHeight = 0;
		m_nPrevHeight = 0;
	}

	public override void makeExcel2(OZPage page, double l_margin, double t_margin, int page_height, int page_num, bool first_page)
	{
		OZList<OZCBaseComponent> components = page.X5Zq();
		int added = 0;
		for (int i = 0; i < components.size(); i++)
		{
			OZCBaseComponent comp = components.get(i);
			// Components are taken by X2Yq, or by X3Yq when xcccQ is set. They are skipped if they
			// have a negative size, lie entirely left of or above the margins, or are rejected by
			// chk_Type.
			if ((!xcccQ && comp.X2Yq()) || (xcccQ && comp.X3Yq()))
			{
				if (comp.getWidth() < 0.0 || comp.getHeight() < 0.0 || comp.getLeft() + comp.getWidth() - l_margin < 0.0 || comp.getTop() + comp.getHeight() - t_margin < 0.0 || !HwpmlPageWriter.chk_Type(comp, xFbcQ))
				{
					continue;
				}
				ExportSheetCell cell = new ExportSheetCell(comp, page, i);
				// A cell starting left of zero is clipped to x 0 and loses that width. A cell
				// starting above zero loses that height and sits at the page offset, while any
				// other cell is shifted down by the offset. Every cell then moves 20 to the left.
				if (cell.xJbbQ < 0.0)
				{
					cell.xLbbQ += cell.xJbbQ;
					cell.xJbbQ = 0.0;
				}
				if (cell.xKbbQ < 0.0)
				{
					cell.xMbbQ += cell.xKbbQ;
					cell.xKbbQ = m_nTotalHeight;
				}
				else
				{
					cell.xKbbQ += m_nTotalHeight;
				}
				cell.xJbbQ -= 20.0;
				xlccQ.push(cell);
				xI3bQ++;
				added++;
			}
		}
		// firstIndex marks where this page's cells start in xlccQ. With line removal on,
		// "firstpageexcept" removes lines on every page but the first, "firstpageonly" only on the
		// first page, and any other option on every page.
		int firstIndex = xI3bQ - added;
		if (xFbcQ.GetRemoveLine())
		{
			if (zyuZ.CompareNoCase(xFbcQ.GetRemoveOption(), "firstpageexcept") == 0)
			{
				if (!first_page)
				{
					removeComp(xI3bQ - added, added);
				}
			}
			else if (zyuZ.CompareNoCase(xFbcQ.GetRemoveOption(), "firstpageonly") == 0)
			{
				if (first_page)
				{
					removeComp(xI3bQ - added, added);
				}
			}
			else
			{
				removeComp(xI3bQ - added, added);
			}
		}
		removeBlank(firstIndex);
	}

	/// <summary>
	/// Uses the same filtering and clipping as makeExcel2, but adds no page offset and no shift of
	/// 20, and both line removal and removeBlank start from index 0.
	/// </summary>
	public override void makeExcel(OZPage page, double l_margin, double t_margin, bool first_page)
	{
		OZList<OZCBaseComponent> components = page.X5Zq();
		int count = components.size();
		for (int i = 0; i < count; i++)
		{
			OZCBaseComponent comp = components.get(i);
			if ((!xcccQ && comp.X2Yq()) || (xcccQ && comp.X3Yq()))
			{
				if (comp.getWidth() < 0.0 || comp.getHeight() < 0.0 || comp.getLeft() + comp.getWidth() - l_margin < 0.0 || comp.getTop() + comp.getHeight() - t_margin < 0.0 || !HwpmlPageWriter.chk_Type(comp, xFbcQ))
				{
					continue;
				}
				ExportSheetCell cell = new ExportSheetCell(comp, page, i);
				xlccQ.push(cell);
				if (cell.xJbbQ < 0.0)
				{
					cell.xLbbQ += cell.xJbbQ;
					cell.xJbbQ = 0.0;
				}
				if (cell.xKbbQ < 0.0)
				{
					cell.xMbbQ += cell.xKbbQ;
					cell.xKbbQ = 0.0;
				}
				xI3bQ++;
			}
		}
		if (xFbcQ.GetRemoveLine())
		{
			if (zyuZ.CompareNoCase(xFbcQ.GetRemoveOption(), "firstpageexcept") == 0)
			{
				if (!first_page)
				{
					removeComp(0, xI3bQ);
				}
			}
			else if (zyuZ.CompareNoCase(xFbcQ.GetRemoveOption(), "firstpageonly") == 0)
			{
				if (first_page)
				{
					removeComp(0, xI3bQ);
				}
			}
			else
			{
				removeComp(0, xI3bQ);
			}
		}
		removeBlank(0);
	}

	protected override void makeXY(IExcelWriter IExcel)
	{
		// Every cell edge goes into sorted maps, and each map is walked in ascending order,
		// opening a new line whenever a key is at least the tolerance past the last line start.
		// With xzccQ at 2, tops 0, 1 and 5 map to rows 0, 0 and 1. Columns use xyccQ, and once the
		// index passes 255 (16383 when xcccQ is set), later edges are removed from colMap.
		DoubleTreeMap<int> rowMap = new DoubleTreeMap<int>();
		DoubleTreeMap<int> colMap = new DoubleTreeMap<int>();
		int index = 0;
		while (index < xI3bQ)
		{
			ExportSheetCell cell = xlccQ.get(index);
			rowMap.put(cell.xKbbQ, 0);
			rowMap.put(cell.xKbbQ + cell.xMbbQ, 0);
			colMap.put(cell.xJbbQ, 0);
			colMap.put(cell.xJbbQ + cell.xLbbQ, 0);
			index++;
		}
		xqccQ = new zWuZ();
		xmccQ = new zWuZ();
		int lineIndex = -1;
		double lastPos = -10000.0;
		OZTreeMap<double, int>.Entry entry = rowMap.getMin();
		while (entry != null)
		{
			double key = entry.getKey();
			entry = rowMap.nextEntry(entry);
			if (lastPos + (double)xzccQ <= key)
			{
				lastPos = key;
				lineIndex++;
				xmccQ.Add(key);
			}
			rowMap.put(key, lineIndex);
		}
		lastPos = -10000.0;
		lineIndex = -1;
		int maxColumn = 255;
		if (xcccQ)
		{
			maxColumn = 16383;
		}
		entry = colMap.getMin();
		while (entry != null)
		{
			double key2 = entry.getKey();
			entry = colMap.nextEntry(entry);
			if (lineIndex <= maxColumn)
			{
				if (lastPos + (double)xyccQ <= key2)
				{
					lastPos = key2;
					lineIndex++;
					xqccQ.Add(key2);
				}
				colMap.put(key2, lineIndex);
			}
			else
			{
				colMap.Remove(key2);
			}
		}
		xtccQ = xqccQ.size();
		xuccQ = xmccQ.size();
		// A cell whose left column was set but whose right column is still -1, because its right
		// edge was dropped, spans to the last column.
		for (index = 0; index < xI3bQ; index++)
		{
			ExportSheetCell cell2 = xlccQ.get(index);
			if (colMap.containsKey(cell2.xJbbQ))
			{
				cell2.xzbcQ = colMap.get(cell2.xJbbQ);
			}
			if (colMap.containsKey(cell2.xJbbQ + cell2.xLbbQ))
			{
				cell2.xAbcQ = colMap.get(cell2.xJbbQ + cell2.xLbbQ);
			}
			if (rowMap.containsKey(cell2.xKbbQ))
			{
				cell2.xBbcQ = rowMap.get(cell2.xKbbQ);
			}
			if (rowMap.containsKey(cell2.xKbbQ + cell2.xMbbQ))
			{
				cell2.xCbcQ = rowMap.get(cell2.xKbbQ + cell2.xMbbQ);
			}
			if (cell2.xzbcQ != -1 && cell2.xAbcQ == -1)
			{
				cell2.xAbcQ = xtccQ - 1;
			}
		}
	}

	/// <summary>
	/// Moves this page's cells up so the topmost one starts at the previous total: with a previous
	/// total of 500 and a page minimum top of 520, every top drops by 20. Cells from start 0 are
	/// not moved. The total then becomes the larger of itself and the largest cell bottom,
	/// truncated to int.
	/// </summary>
	private void removeBlank(int start)
	{
		int minTop = 0;
		m_nPrevHeight = m_nTotalHeight;
		if (start < xI3bQ)
		{
			minTop = (int)xlccQ.get(start).xKbbQ;
		}
		for (int i = start; i < xI3bQ; i++)
		{
			if (minTop > xlccQ.get(i).xKbbQ)
			{
				minTop = (int)xlccQ.get(i).xKbbQ;
			}
		}
		if (start > 0)
		{
			for (int i = start; i < xI3bQ; i++)
			{
				xlccQ.get(i).xKbbQ -= minTop - m_nPrevHeight;
			}
		}
		for (int i = start; i < xI3bQ; i++)
		{
			if (m_nTotalHeight < xlccQ.get(i).xKbbQ + xlccQ.get(i).xMbbQ)
			{
				m_nTotalHeight = (int)(xlccQ.get(i).xKbbQ + xlccQ.get(i).xMbbQ);
			}
		}
	}
}
