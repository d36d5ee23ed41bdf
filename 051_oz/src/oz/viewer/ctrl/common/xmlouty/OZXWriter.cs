/*
 * Converts laid-out table components into row and column grids and writes single components as XML
 * drawing objects. __mergeTable_H joins a second table to the right of a first one. It either
 * reuses matching row positions or renumbers rows from the rounded top and bottom edges of both
 * tables. makeTableMetrics compacts the table's row and column indices and returns a row-by-column
 * array of components. getTableMetricsSize reads that array to turn boundary coordinates into
 * column widths and row heights; it indexes the array by the mRowCount and mColumnCount that
 * makeTableMetrics has just set. makeLabel writes a rectangle with line, fill and text into the
 * shared mWriter, with makeTextTagByLine emitting one paragraph per text line.
 */
using System;
using System.Collections.Generic;


using oz.client.util;
using oz.viewer.util;
using OZUtil = zyuZ;
using Utility = zyuZ;

namespace oz.viewer.ctrl.common.xmlouty {
	partial class OZXWriter {
		/// <summary>
		/// Compared against getVert(); either value makes makeTextTagByLine take the joined-lines
		/// text and emit lines in reverse order.
		/// </summary>
		private const int TEXT_VERTICAL = 1;
		private const int TEXT_VERTICAL_FAREAST = 3;
		/// <summary>
		/// Compared against getHorzAlign(); together with non-vertical text it selects the raw
		/// caption and merging of wrapped lines in makeTextTagByLine.
		/// </summary>
		private const int ALIGNMENT_LEFT = 4;
		/// <summary>
		/// Auto font size mode given to the throwaway clone that measures a font height for empty
		/// table cells.
		/// </summary>
		private const int AUTOFONTSIZE_TRIMTOFIT = 2;
		/// <summary>
		/// Component types whose caption is written only when their image value is empty.
		/// </summary>
		private const int TYPE_NSIGNATURE = 57;
		private const int TYPE_SIGNATURE = 82;

		#region makeTableMetrics
		/// <summary>
		/// Merges pTmp into pTable as extra columns and returns whether it succeeded.
		/// bIgnoreCellSize lets tables with different check ranges or vertical extents still be
		/// merged through the renumbering path. On every false return pTable is still unchanged,
		/// because all new row data is first built in local maps and copied items.
		/// </summary>
		private static bool __mergeTable_H(OZTable pTable, OZTable pTmp, bool bIgnoreCellSize) {
			// Fast path: same number of row boundaries and same check range, so the row grid may
			// be shared without renumbering.
			if(	pTable.mRowYpos.Count == pTmp.mRowYpos.Count && 
				pTable.mCheckStart == pTmp.mCheckStart && 
				pTable.mCheckLast == pTmp.mCheckLast) {
				IEnumerator<KeyValuePair<int, int>> first = pTable.mRowYpos.GetEnumerator();
				IEnumerator<KeyValuePair<int, int>> second = pTmp.mRowYpos.GetEnumerator();
				KeyValuePair<int, int> tableEntry;
				KeyValuePair<int, int> tmpEntry;
				bool bSame = true;
				// Both maps have the same count here, so the enumerators finish together; any
				// differing row index or Y position sends control to the slow path.
				while(first.MoveNext() && second.MoveNext()) {
					tableEntry = first.Current;
					tmpEntry = second.Current;
					if(tableEntry.Key != tmpEntry.Key) {
						bSame = false;
						break;
					}
					if(tableEntry.Value != tmpEntry.Value) {
						bSame = false;
						break;
					}
				}
				if(bSame) {
					MList<OZTextComponent> value2s = pTmp.getComponentsList();
					int size2 = value2s.size();
					// Each pTmp item is copied, so pTmp's own map is not altered; its column is
					// shifted past pTable's current columns by mColumnOffset.
					for(int i=0; i<size2; i++) {
						OZTextComponent one2 = value2s.get(i);
						pTable.addComponent(one2);
						OZTableItem tableItem2 = pTmp.mItemMap2.get(one2);
						if(tableItem2 == null) {
							tableItem2 = new OZTableItem();
						} else {
							tableItem2 = new OZTableItem(tableItem2);
						}

						tableItem2.tableIndex = pTable.mTableIndex;
						tableItem2.column += pTable.mColumnOffset;

						pTable.mColumnCount = Utility.__max(pTable.mColumnCount, tableItem2.column + tableItem2.columnSpan);

						pTable.mItemMap2.put(one2, tableItem2);
						pTable.mColumnXpos.put(tableItem2.column					, (int)Utility.unit_round(one2.getLeft()		));
						pTable.mColumnXpos.put(tableItem2.column + tableItem2.columnSpan, (int)Utility.unit_round(one2.getLeft() + one2.getWidth()));
					}

					pTable.mRowYOffset	= pTmp.mRowYOffset;
					// mColumnOffset accumulates, so a further merge places the next table after
					// both.
					pTable.mColumnOffset += pTmp.mColumnOffset;
					return true;
				}
			}
			if(pTable.mCheckStart != pTmp.mCheckStart || pTable.mCheckLast != pTmp.mCheckLast) {
				if(!bIgnoreCellSize) {
					return false;
				}
			}

			// Keys are rounded Y edges from both tables; values become the shared row grid index
			// of each edge.
			MTreeMap<int, int> rowOffsets = new MTreeMap<int, int>();

			// 우선 행들의 시작,끝 Y 좌표를 구해서 key에 넣어둔다
			int start1 = int.MaxValue;
			int start2 = int.MaxValue;
			int end1 = 0;
			int end2 = 0;
			MList<OZTextComponent> valueList = null;
			OZTextComponent one = null;
			int valueListSize = 0;
			int i2;
			int start;
			int end;

			// pTable 쪽 시작,끝 Y 좌표를 구해준다
			valueList = pTable.getComponentsList();
			valueListSize = valueList.size();
			for(i2=0; i2<valueListSize; i2++) {
				one = valueList.get(i2);
				start = (int)Utility.unit_round(one.getTop());
				end = (int)Utility.unit_round(one.getTop() + one.getHeight());

				rowOffsets.put(start, 0);
				rowOffsets.put(end	, 0);

				start1 = Utility.__min(start1, start);
				end1 = Utility.__max(end1, end);
			}

			// pTmp 쪽 시작,끝 Y 좌표를 구해준다
			valueList = pTmp.getComponentsList();
			valueListSize = valueList.size();
			for(i2=0; i2<valueListSize; i2++) {
				one = valueList.get(i2);
				start = (int)Utility.unit_round(one.getTop());
				end = (int)Utility.unit_round(one.getTop() + one.getHeight());

				rowOffsets.put(start, 0);
				rowOffsets.put(end	, 0);

				start2 = Utility.__min(start2, start);
				end2 = Utility.__max(end2, end);
			}

			// 시작,끝 좌표가 맞지 않으면, 행 병합 불가능하므로 return false
			if(start1 != start2 || end1 != end2) {
				if(!bIgnoreCellSize) {
					return false;
				}
			}
			
			// 두 테이블의 시작, 끝 그리드 위치 numbering
			int offsetCount = 0;
			// Numbers the sorted edges 0, 1, 2, ...; e.g. edges 100, 101, 150 get 0, 1, 2.
			MTreeMap<int, int>.Entry rowNode = rowOffsets.getMin();
			while(rowNode != null) {
				start = rowNode.getKey();
				rowNode = rowOffsets.nextEntry(rowNode);

				rowOffsets.put(start, offsetCount);
				offsetCount++;
			}

			// 위치가 같은 그리드 삭제
			int lastY = -1;
			int grid;
			// Walks downward and removes the lower of two edges only 1 apart, treating them as the
			// same line after rounding. With 100, 101, 150, edge 100 is removed and the later
			// grids shift down to 101→0, 150→1. lastY is not updated on a removal, so 10, 11, 12
			// keeps 12 and 10.
			rowNode = rowOffsets.getMax();
			while(rowNode != null) {
				start = rowNode.getKey();
				grid = rowNode.getValue();

				rowNode = rowOffsets.prevEntry(rowNode);

				if(lastY == start + 1) {
					// 같은 위치니까 삭제
					int del = start;
					rowOffsets.Remove(del);

					// del 다음 그리드 값들을 하나씩 -1 시켜준다
					MTreeMap<int, int>.Entry nextNode = rowOffsets.FindFirstKeyAfter(del);
					while(nextNode != null) {
						start = nextNode.getKey();
						grid = nextNode.getValue();
						nextNode = rowOffsets.nextEntry(nextNode);

						rowOffsets.put(start, grid - 1);
					}
				} else {
					lastY = start;
				}
			}

			// rowOffsets 에 다시 한번 더 계산한, row grid 위치 담겨져 있음!
			MHashMap<OZTextComponent, OZTableItem> newTableItem = new MHashMap<OZTextComponent, OZTableItem>();
			
			// pTable 먼저 재계산
			valueList = pTable.getComponentsList();
			valueListSize = valueList.size();
			for(i2=0; i2<valueListSize; i2++) {
				one = valueList.get(i2);
				// Both edges of a component are looked up by findFirstKeyAfter on the rounded
				// coordinate; no entry, or a span that comes out zero or negative, aborts the
				// merge.
				rowNode = rowOffsets.findFirstKeyAfter((int)Utility.unit_round(one.getTop()));
				if(rowNode == null) {
					return false;
				}
				start = rowNode.getValue();

				rowNode = rowOffsets.findFirstKeyAfter((int)Utility.unit_round(one.getTop() + one.getHeight()));
				if(rowNode == null) {
					return false;
				}
				end = rowNode.getValue();

				end -= start;
				if(end <= 0) {
					return false;
				}

				// Works on a copy so the old row values stay in pTable's map until the merge is
				// certain.
				OZTableItem tableItem = pTable.mItemMap2.get(one);
				if(tableItem == null) {
					tableItem = new OZTableItem();
				} else {
					tableItem = new OZTableItem(tableItem);
				}

				tableItem.row		= start;
				tableItem.rowSpan	= end;
				newTableItem.put(one, tableItem);
			}

			// pTmp 재계산
			MHashMap<OZTextComponent, OZTableItem> newTableItem2 = new MHashMap<OZTextComponent, OZTableItem>();

			valueList = pTmp.getComponentsList();
			valueListSize = valueList.size();
			for(i2=0; i2<valueListSize; i2++) {
				one = valueList.get(i2);
				rowNode = rowOffsets.findFirstKeyAfter((int)Utility.unit_round(one.getTop()));
				if(rowNode == null) {
					return false;
				}
				start = rowNode.getValue();

				rowNode = rowOffsets.findFirstKeyAfter((int)Utility.unit_round(one.getTop() + one.getHeight()));
				if(rowNode == null) {
					return false;
				}
				end = rowNode.getValue();

				end -= start;
				if(end <= 0) {
					return false;
				}

				OZTableItem tableItem = pTmp.mItemMap2.get(one);
				if(tableItem == null) {
					tableItem = new OZTableItem();
				} else {
					tableItem = new OZTableItem(tableItem);
				}

				tableItem.row       = start;
				tableItem.rowSpan   = end;
				newTableItem2.put(one, tableItem);
			}

			// pTable, pTmp 모두 재계산 끝
			pTable.mRowCount = 0;
			pTable.mColumnCount = 0;
			pTable.m_rowCountTemporary = 0;
			pTable.mColumnOffset = 0;

			pTable.mItemMap2.clear();

			foreach(OZTextComponent key in newTableItem.Keys) {
				OZTableItem tableItem = newTableItem.get(key);

				pTable.mRowCount = Utility.__max(pTable.mRowCount, tableItem.row + tableItem.rowSpan);
				pTable.mColumnCount = Utility.__max(pTable.mColumnCount, tableItem.column + tableItem.columnSpan);

				pTable.m_rowCountTemporary = Utility.__max(pTable.m_rowCountTemporary, tableItem.row + tableItem.rowSpan);
				pTable.mColumnOffset = Utility.__max(pTable.mColumnOffset, tableItem.column + tableItem.columnSpan);

				pTable.mItemMap2.put(key, tableItem);
			}

			// mRowYpos is rebuilt from the renumbered rows so that later calls see the new row
			// indices.
			valueList = pTable.getComponentsList();
			valueListSize = valueList.size();
			pTable.mRowYpos.Clear();
			for(i2=0; i2<valueListSize; i2++) {
				one = valueList.get(i2);
				OZTableItem tableItem = pTable.mItemMap2.get(one);
				if(tableItem != null) {
					pTable.mRowYpos.put(tableItem.row, (int)Utility.unit_round(one.getTop()));
					pTable.mRowYpos.put(tableItem.row + tableItem.rowSpan, (int)Utility.unit_round(one.getTop() + one.getHeight()));
				}
			}

			// pTable's new column width; pTmp's columns are placed after it, e.g. pTable columns
			// 0–2 give offset 3, so pTmp column 0 becomes 3.
			int offsetValue = pTable.mColumnOffset;
			foreach(OZTextComponent key in newTableItem2.Keys) {
				OZTableItem tableItem = newTableItem2.get(key);

				tableItem.tableIndex = pTable.mTableIndex;
				tableItem.column += offsetValue;
				
				pTable.mRowCount = Utility.__max(pTable.mRowCount, tableItem.row + tableItem.rowSpan);
				pTable.mColumnCount = Utility.__max(pTable.mColumnCount, tableItem.column + tableItem.columnSpan);

				pTable.m_rowCountTemporary = Utility.__max(pTable.m_rowCountTemporary, tableItem.row + tableItem.rowSpan);
				pTable.mColumnOffset = Utility.__max(pTable.mColumnOffset, tableItem.column + tableItem.columnSpan);

				pTable.mItemMap2.put(key, tableItem);
			}

			// Components are appended only here, after all items exist, and their edges are added
			// to the shared column and row position maps.
			valueList = pTmp.getComponentsList();
			valueListSize = valueList.size();
			for(i2=0; i2<valueListSize; i2++) {
				one = valueList.get(i2);
				pTable.addComponent(one);

				OZTableItem tableItem = pTable.mItemMap2.get(one);
				if(tableItem != null) {
					pTable.mColumnXpos.put(tableItem.column						, (int)Utility.unit_round(one.getLeft()));
					pTable.mColumnXpos.put(tableItem.column + tableItem.columnSpan, (int)Utility.unit_round(one.getLeft() + one.getWidth()));

					pTable.mRowYpos.put(tableItem.row, (int)Utility.unit_round(one.getTop()));
					pTable.mRowYpos.put(tableItem.row + tableItem.rowSpan, (int)Utility.unit_round(one.getTop() + one.getHeight()));
				}
			}

			// The merged table covers both check ranges: minimum of starts, maximum of ends.
			pTable.mColumnXOffset = Utility.__min(pTable.mColumnXOffset, pTmp.mColumnXOffset);
			pTable.mRowYOffset = Utility.__max(pTable.mRowYOffset, pTmp.mRowYOffset);
			pTable.mCheckStart = Utility.__min(pTable.mCheckStart, pTmp.mCheckStart);
			pTable.mCheckLast = Utility.__max(pTable.mCheckLast, pTmp.mCheckLast);
			pTable.mCheckRow = Utility.__min(pTable.mCheckRow, pTmp.mCheckRow);
			pTable.mCheckColumn = Utility.__max(pTable.mCheckColumn, pTmp.mCheckColumn);

			return true;
		}

		/// <summary>
		/// Compacts pTable's row and column indices, fills bound with the union of component
		/// rectangles and returns one list per row holding the component in each cell. It returns
		/// null when the table has no rows, columns or components, and it rewrites the items in
		/// mItemMap2 and the count fields in place.
		/// </summary>
		public static MList<MList<OZTextComponent>> makeTableMetrics(OZTable pTable, OZBounds bound) {
			// Starts with an inverted rectangle so the first component sets every edge through min
			// and max.
			bound.SetRect(int.MaxValue, int.MaxValue, -int.MaxValue, -int.MaxValue);
			
			MList<OZTextComponent> value = pTable.getComponentsList();
			int numColumns = pTable.mColumnCount;
			int numRows = pTable.mRowCount;
			int numComps = value.size();

			if( numColumns < 1 ||
				numRows < 1 ||
				numComps < 1) {
				return null;
			}

			numColumns = 0;
			numRows = 0;

			int rowGridCount;
			int columnGridCount;

			// 좌표체계 바로잡기
			{
				int gap = 0;

				// Each position's value becomes key minus its rank, i.e. how many indices below it
				// are unused; keys 0, 1, 3, 4 give 0, 0, 1, 1.
				foreach(int key in pTable.mColumnXpos.Keys) {
					pTable.mColumnXpos.put(key, key - gap);
					gap++;
				}

				columnGridCount = gap;

				gap = 0;
				foreach(int key in pTable.mRowYpos.Keys) {
					pTable.mRowYpos.put(key, key - gap);
					gap++;
				}

				rowGridCount = gap;
			}

			{
				OZTextComponent pComp;
				int offset = 0;
				int last = 0;
				OZTableItem item;
				MTreeMap<int, int>.Entry node;
				int x;
				for(x = 0; x < numComps; x++) {
					pComp = value.get(x);
					item = null;
					if(pTable.mItemMap2.containsKey(pComp)) {
						item = pTable.mItemMap2.get(pComp);
					} else {
						item = new OZTableItem();
					}

					// offset is the shift for the item's starting row, taken from the value
					// written above.
					if(pTable.mRowYpos.containsKey(item.row)) {
						offset = pTable.mRowYpos.get(item.row);
					}

					// A span keeps its end aligned by subtracting the difference between the end's
					// shift and the start's shift. With keys 0, 1, 3, 4, a row 1 span 2 item whose
					// end entry is key 3 gets last 1, offset 0, so span becomes 1 and row stays 1.
					// With no entry found, the end's shift is estimated as end minus the number of
					// grid keys.
					if(item.rowSpan > 1) {
						node = pTable.mRowYpos.findFirstKeyAfter(item.row + item.rowSpan);
						if(node == null) {
							last = item.row + item.rowSpan - rowGridCount;
						} else {
							last = node.getValue();
							last -= (node.getKey() - (item.row + item.rowSpan));
						}
						item.rowSpan -= last - offset;
					}
					item.row -= offset;

					if(pTable.mColumnXpos.containsKey(item.column)) {
						offset = pTable.mColumnXpos.get(item.column);
					}

					if(item.columnSpan > 1) {
						node = pTable.mColumnXpos.findFirstKeyAfter(item.column + item.columnSpan);
						if(node == null) {
							last = item.column + item.columnSpan - columnGridCount;
						} else {
							last = node.getValue();
							last -= (node.getKey() - (item.column + item.columnSpan));
						}
						item.columnSpan -= last - offset;
					}
					item.column -= offset;

					pTable.mItemMap2.put(pComp, item);

					// bound grows to enclose every component, independent of the grid.
					bound.left = Utility.__min(bound.left, pComp.getLeft());
					bound.top = Utility.__min(bound.top, pComp.getTop());
					bound.right = Utility.__max(bound.right, pComp.getLeft() + pComp.getWidth());
					bound.bottom = Utility.__max(bound.bottom, pComp.getTop() + pComp.getHeight());

					numColumns = Utility.__max(numColumns, item.column + item.columnSpan);
					numRows = Utility.__max(numRows, item.row + item.rowSpan);
				}

				if(numColumns < 1 || numRows < 1) {
					return null;
				}
			}

			// One list per row, created with numColumns as its capacity argument.
			MList<MList<OZTextComponent>> retGrids = new MList<MList<OZTextComponent>>();
			MList<OZTextComponent> grid = null;
			{
				int i;
				for(i = 0; i < numRows; i++) {
					grid = new MList<OZTextComponent>(numColumns);
					retGrids.Add(grid);
				}
			}

			{
				OZTextComponent pComp;
				OZTableItem item;
				int i;
				int j;
				int x;
				for(x = 0; x < numComps; x++) {
					pComp = value.get(x);
					item = null;
					if(pTable.mItemMap2.containsKey(pComp)) {
						item = pTable.mItemMap2.get(pComp);
					} else {
						item = new OZTableItem();
					}

					// Every cell inside the item's span and the grid limits receives the
					// component; where items overlap, the one later in the component list wins.
					for(i = item.rowSpan - 1; i >= 0; i--) {
						if(item.row + i < numRows) {
							for(j = item.columnSpan - 1; j >= 0; j--) {
								if(item.column + j < numColumns) {
									retGrids.get(item.row + i).SetAt(item.column + j, pComp);
								}
							}
						}
					}
				}

				// Counts now describe the compacted grid, which getTableMetricsSize relies on to
				// index the returned array.
				pTable.mColumnCount = numColumns;
				pTable.mRowCount = numRows;
				return retGrids;
			}
		}
		#endregion

		#region getTableMetricsSize
		/// <summary>
		/// Fills widths and heights with the sizes between consecutive grid lines, reading the
		/// edges of the components placed in metrics. A null widths or heights list is skipped.
		/// </summary>
		public static void getTableMetricsSize(OZTable pTable, MList<MList<OZTextComponent>> metrics, MDoubleList widths, MDoubleList heights) {
			int columnSize = pTable.mColumnCount;
			int rowSize = pTable.mRowCount;
			OZTextComponent pComp = null;
			MTreeMap<int, double> rowTreeMap = new MTreeMap<int, double>();
			MTreeMap<int, double> columnTreeMap = new MTreeMap<int, double>();
			// Each cell records both of its component's edges against grid indices; a spanning
			// component writes the same values from each of its cells, and a later component
			// sharing a line overwrites it.
			for(int i=0; i<rowSize; i++) {
				for(int j=0; j<columnSize; j++) {
					pComp = metrics.get(i).GetAt(j);
					if(pComp != null) {
						OZTableItem tableItem = pTable.mItemMap2.get(pComp);
						if(tableItem != null) {
							columnTreeMap.put(tableItem.column, pComp.getLeft());
							columnTreeMap.put(tableItem.column + tableItem.columnSpan, pComp.getLeft() + pComp.getWidth());

							rowTreeMap.put(tableItem.row, pComp.getTop());
							rowTreeMap.put(tableItem.row + tableItem.rowSpan, pComp.getTop() + pComp.getHeight());
						}
					}
				}
			}

			// 컬럼사이즈 구하기
			if(widths != null && columnTreeMap.Count > 0) {
                // lineCount starts at -1, so the first grid line only sets lastY; lines at x 10,
                // 40, 100 give widths 30 and 60, one fewer than the number of lines.
                double lastY = 0;
				double y;

				int lineCount = -1;

				MTreeMap<int, double>.Entry node = columnTreeMap.getMin();
				while(node != null) {
					y = node.getValue();

					node = columnTreeMap.nextEntry(node);
					if(lineCount >= 0) {
						widths.Add(y - lastY);
					}

					lastY = y;
					lineCount++;
				}
			}

			// 로우사이즈 구하기
			if(heights != null && rowTreeMap.Count > 0) {
				// Same differencing for row heights; a table with n row lines yields n - 1
				// heights.
				double lastY = 0;
				double y;

				int lineCount = -1;

				MTreeMap<int, double>.Entry node = rowTreeMap.getMin();
				while(node != null) {
					y = node.getValue();

					node = rowTreeMap.nextEntry(node);
					if(lineCount >= 0) {
						heights.Add(y - lastY);
					}

					lastY = y;
					lineCount++;
				}
			}
		}
		#endregion

		/// <summary>
		/// Writes an ordinary label, not a system page label.
		/// </summary>
		private void makeLabel(OZGraphics pDC, OZTextComponent pOneComp, OZPage page) {
			this.makeLabel(pDC, pOneComp, page, false);
		}

		/// <summary>
		/// Writes pOneComp as a RECTANGLE with line style, fill and text, placed relative to the
		/// page margins. The closing tags depend on makeTextTagByLine having opened the PARALIST
		/// and closed each paragraph.
		/// </summary>
		private void makeLabel(OZGraphics pDC, OZTextComponent pOneComp, OZPage page, bool isSystemLabel) {
			// Positions and sizes are scaled by RESOLUTION * XDPMI and rounded to whole output
			// units.
			int x = (int)Utility._round(((pOneComp.getLeft() - this.mMarginLeft) * RESOLUTION * XDPMI));
			int y = (int)Utility._round(((pOneComp.getTop() - this.mMarginBottom) * RESOLUTION * XDPMI));
			int w = (int)Utility._round((pOneComp.getWidth() * RESOLUTION * XDPMI));
			int h = (int)Utility._round((pOneComp.getHeight() * RESOLUTION * XDPMI));

			// The four corners are written relative to the shape's own origin: (0,0), (w,0),
			// (w,h), (0,h).
			string s = "<RECTANGLE Ratio=\"0\" X0=\"0\" Y0=\"0\" X1=\"";
			s += Convertor.IntToString(w);
			s += "\" Y1=\"0\" X2=\"";
			s += Convertor.IntToString(w);
			s += "\" Y2=\"";
			s += Convertor.IntToString(h);
			s += "\" X3=\"0\" Y3=\"";
			s += Convertor.IntToString(h);
			s += "\">";

			this.mWriter.write(s);
			this.mWriter.write(OZXWriter.makeShapeObTag((double)x, (double)y, (double)w, (double)h, OZXWriter.BOOKMARK));

			this.mWriter.write("<DRAWINGOBJECT>");
			this.mWriter.write(OZXWriter.makeShapeComTag(w, h));

			double width = 0d;
			bool bNoneLineShapeTag = false;

			// One shared LINESHAPE is written only when all sides have the same frame style;
			// otherwise an empty line is written and the sides are drawn separately afterwards.
			if (!pOneComp.isNoFrame()) {
				if (OZUtil.IsSameFrameStyle(pOneComp)) {
					width = pOneComp.getBorderTop().getWidth();
					string strStyle = this.GetBorderStyle(pOneComp.getBorderLeft(), pOneComp.getBorderLeftWidth(), true);
					int color = this.s_getBorderColor(pOneComp);
					int convertedColor = OZXWriter.convertColor(color);

					s  = "<LINESHAPE Color=\"";
					s += Convertor.IntToString(convertedColor);
					s += "\" Width=\"";
					s += Convertor.IntToString(width * RESOLUTION * XDPMI);
					s += "\" Style=\"" + strStyle + "\" EndCap=\"Flat\"/>\n";

					this.mWriter.write(s);
				} else {
					this.mWriter.write("<LINESHAPE Width=\"0\" Style=\"None\"/>\n");
					bNoneLineShapeTag = true;
				}
			} else {
				this.mWriter.write("<LINESHAPE Style=\"None\"/>\n");
			}

			// FILL 존재시, FILLBRUSH TAG 삽입
			if (!pOneComp.isTransparent()) {
				// Fill is written only for opaque components, using the converted fill color.
				int convertedColor = OZXWriter.convertColor(pOneComp.getFillColor());

				s  = "<FILLBRUSH><WINDOWBRUSH FaceColor=\"";
				s += Convertor.IntToString(convertedColor);
				s += "\" HatchColor=\"0\"/>\n";
				s += "</FILLBRUSH>\n";

				this.mWriter.write(s);
			}

			// TEXT
			s = "<DRAWTEXT LastWidth=\"";
			// LastWidth carries the shape width in the same output units.
			s += Convertor.IntToString(w);
			s += "\">";

			this.mWriter.write(s);
			this.mWriter.write(OZXWriter.setMargin(pOneComp));
			makeTextTagByLine(pDC, pOneComp, page, isSystemLabel, false);
			
			// Table Label이 아닌 경우
			this.mWriter.write("</PARALIST></DRAWTEXT></DRAWINGOBJECT></RECTANGLE>\n");
			
			// Must run after the RECTANGLE is closed, so the outline is a separate object.
			if (bNoneLineShapeTag) {
				// shape의 모든 변의 선 두께가 다를 경우 이 메소드가 실행되며 현제 좌표계보다 각각의 선 두께 만큼 안쪽으로 선을 그어준다
				makeOutline(pOneComp);
			}
		}

		/// <summary>
		/// Writes the PARALIST and one paragraph per text line of pOneComp, each with its paragraph
		/// shape, character shape and optional hyperlink or bookmark fields. bIsTable removes
		/// newlines from captions and measures a fallback font height for empty cells.
		/// isSystemLabel replaces the page number in the text with an automatic page-number field.
		/// </summary>
		private void makeTextTagByLine(OZGraphics pDC, OZTextComponent pOneComp, OZPage page, bool isSystemLabel, bool bIsTable) {
			string paragraphString = "";

			#region 다중행 처리
			int numLines = 1;
			double fontHeight = pOneComp.getFontHeight();
			MList<OZLabelLine> lines = null;
			// Any exception while reading lines or measuring is ignored, leaving one line, the
			// component's font height and whatever text was already read.
			try {
                // Horizontal left-aligned text uses the raw caption; all other cases use the lines
                // as laid out on pDC.
                if (pOneComp.getVert() != TEXT_VERTICAL && pOneComp.getVert() != TEXT_VERTICAL_FAREAST && pOneComp.getHorzAlign() == ALIGNMENT_LEFT) {
                    paragraphString = s_getCaption(pOneComp);
                    if(bIsTable) {
                        paragraphString = Utility.Replace(paragraphString, "\n", "");
                    }
                } else {
                    paragraphString = pOneComp.getLinesToString(pDC);
                }

				// When lines are available they decide how many paragraphs are written.
				lines = pOneComp.getLinesToString2(pDC);
				if(lines != null) {
					numLines = lines.GetCount();
				}
				if(bIsTable) {
					// An empty table cell gets the font height that trim-to-fit auto sizing gives
					// a clone, so the component itself is not changed.
					if(Utility.IsEmpty(paragraphString) && lines == null) {
						OZTextComponent temp = (OZTextComponent)pOneComp.Clone(null);
						temp.setAutoSize(true);
						temp.setAutoFontSize(AUTOFONTSIZE_TRIMTOFIT);
						temp.setCaption("TEST");
						temp.applyAutoFontSize(pDC);

						fontHeight = temp.getFontHeight();
						temp = null;
					}
				}
			} catch(Exception) {
			}
			#endregion

			// Opens the paragraph list that makeLabel closes after this method returns.
			this.mWriter.write(OZXWriter.makeParaList(pOneComp));
            
			string fontName = pOneComp.getFontName();
			int textColor = pOneComp.getTextColor();
            bool isBold = pOneComp.isBold();
            bool isItalic = pOneComp.isItalic();
            bool isUnderline = pOneComp.isUnderline();
            double spacing = pOneComp.getSpacing();
			int fontStretch = this.validFontStretch(pOneComp.getFontStretch());

			// 자간처리
			if (spacing != 0) {
				// Spacing is turned into total gap spacing relative to text width: spacing 2, 5
				// characters, extent 50 gives 2 * 4 / 50 = 0.16. Text shorter than 2 characters
				// has no gaps, so spacing becomes 0.
				if (JavaStringMethods.length(paragraphString) < 2) {
					spacing = 0;
				} else {
					OZFont font = pOneComp.getOZFont();
					// The component's font is selected only for the measurement and the previous
					// font restored.
					OZFont old = pDC.SelectFont(font);
					spacing *= (JavaStringMethods.length(paragraphString) - 1);
					spacing /= pDC.GetUniExtent(paragraphString);
					pDC.SelectFont(old);
				}
			}
			int fontId = this.makeFontInfo((int)fontHeight, fontName, textColor, isBold, isItalic, isUnderline, false, false, spacing, fontStretch, pOneComp);

			string sData = "";
			sData = "<TEXT CharShape=\"";
			// A failed font lookup falls back to character shape 1.
			if (-1 == fontId) {
				fontId = 1;
			}
			sData += Convertor.IntToString(fontId);
			sData += "\">";
			paragraphString = MConverter.convertREF(paragraphString);

			paragraphString = Utility.Replace(paragraphString, "\t", "<TAB/>");
			// SystemLabel
			if (isSystemLabel) {
				// Splits a system label around its page number: text before the first digit is
				// written as a CHAR prefix, then an automatic page-number field.
				int paragraphLen = JavaStringMethods.length(paragraphString);
				string prefix = "";

				// number 전에 string이 있다면 <CHAR>삽입
				int i = 0;

				// find number index
				for (i = 0; paragraphLen > i; i++) {
					if (JavaStringMethods.charAt(paragraphString, i) >= '0' && JavaStringMethods.charAt(paragraphString, i) <= '9') {
						break;
					}
				}
				if(i > 0) {
					prefix = "<CHAR>" + JavaStringMethods.substring(paragraphString, 0, i) + "</CHAR>";
					sData += prefix;
				}

				sData += "<AUTONUM NumberType=\"Page\"><AUTONUMFORMAT Type=\"Digit\" Superscript=\"false\"/></AUTONUM>\n";

				// Page n/total 테이블 레이블의 CAPTION에서 숫자 추출
				if (zyuZ.equals(pOneComp.getLabelType(), "Page_Of_Total")) {
					// For page-of-total labels only the part from the slash onward is kept, e.g.
					// "3/10" keeps "/10" after the page field.
					i = paragraphString.IndexOf('/');
					if (i > 0) {
						paragraphString = Utility.right(paragraphString, JavaStringMethods.length(paragraphString) - i);
					}
				}
				// Page n 테이블 레이블의 CAPTION에서 숫자 추출
				else {
					i = paragraphLen - 1;
					string suffix = "";

					// find number index
					for (; i >= 0; i--) {
						if (JavaStringMethods.charAt(paragraphString, i) >= '0' && JavaStringMethods.charAt(paragraphString, i) <= '9') {
							break;
						}
					}
					// 줄바꿈 때문에 건너뜀
					if ((paragraphLen - i) > 1) {
						// Keeps the text after the last digit, e.g. "- 3 -" keeps " -"; when the
						// last character is a digit the text is left unchanged.
						suffix = JavaStringMethods.substring(paragraphString, i + 1, JavaStringMethods.length(paragraphString));
						paragraphString = suffix;
					}
				}
			}
			
			double textIndent = pOneComp.getTextIndent();
			// isSystemLabel or absent lines keep the prepared paragraphString for every iteration.
			for (int lineCount = 0; lineCount < numLines; lineCount++) {
				if (null != lines && !isSystemLabel) {
                    int index = lineCount;
                    // Vertical text is emitted from the last line backwards.
                    if (pOneComp.getVert() == TEXT_VERTICAL || pOneComp.getVert() == TEXT_VERTICAL_FAREAST) {
                        index = numLines - (lineCount + 1);
                    }

					paragraphString = lines.GetAt(index).text;
                    textIndent = pOneComp.getTextIndent();

                    if (pOneComp.getVert() != TEXT_VERTICAL && pOneComp.getVert() != TEXT_VERTICAL_FAREAST && pOneComp.getHorzAlign() == ALIGNMENT_LEFT) {
						// Lines flagged as word-wrapped are appended to the current one and
						// lineCount advances past them, so a wrapped paragraph becomes one P.
						for ( ; lines.GetAt(lineCount).wordwrap; lineCount++) {
							paragraphString += lines.GetAt(lineCount + 1).text;
                        }
					} else {
						bool isBefore = (lineCount > 0) ?lines.GetAt(lineCount - 1).wordwrap: false;

						// A positive indent applies only to a line that does not follow a wrapped
						// line; a negative one applies, as its magnitude, only to a line that
						// does. All other lines get indent 0.
						if ((textIndent > 0 && !isBefore) || (textIndent < 0 && isBefore)) {
							if (textIndent < 0) {
								textIndent *= -1;
							}
						} else {
							textIndent = 0;
						}
					}
				}

				paragraphString = MConverter.convertREF(paragraphString);
				paragraphString = Utility.Replace(paragraphString, "\t", "<TAB/>");

				// Each paragraph opens with its shape; hyperlink and bookmark fields must open
				// before the TEXT and close after it in the order below.
				this.mWriter.write(OZXWriter.makeParaShape(pOneComp, pOneComp.getHorzAlign(), pOneComp.getFontHeight(), textIndent));
				bool hlink = this.SettingLink(pOneComp, paragraphString);
				this.mWriter.write(sData);
				bool toc = this.SettingToc(pOneComp, page);

				this.mWriter.write("<CHAR>");

				int type = pOneComp.getType();
				// 널-시그너처 때문에 이미지 경로 표시문구 출력X
				if(type == TYPE_NSIGNATURE || type == TYPE_SIGNATURE) {
					// Signature components print their caption only when no image value is set.
					if (Utility.IsEmpty(((OZImageComponent)pOneComp).getValue())) {
						this.mWriter.write(paragraphString);
					}
				} else {
					this.mWriter.write(paragraphString);
				}
				
				this.mWriter.write("</CHAR>\n");

				// Closes the bookmark opened by SettingToc inside the same TEXT.
				if (toc) {
					this.mWriter.write("<FIELDEND Type=\"Bookmark\" Editable=\"false\" Property=\"2\"/>\n");
				}
				this.mWriter.write("</TEXT>\n");

				// The hyperlink field end is written in its own TEXT after the main one.
				if (hlink) {
					this.mWriter.write("<TEXT><FIELDEND Type=\"Hyperlink\" Editable=\"false\" Property=\"0\"/><CHAR/></TEXT>\n");
				}

				// Closes this line's paragraph; makeLabel then closes the PARALIST.
				this.mWriter.write("</P>");
			}
		}
	}
}
