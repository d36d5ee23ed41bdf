/*
 * Builds one page of a grid split across pages: for the page at (rIdx, cIdx) it picks a bounding
 * rectangle, places the labels from rowTitles and colTitles, then places this page's block of data
 * cells from the flat list xVLbQ, and pushes the resulting component list onto pages. When xeLbQ
 * is set, title labels are copied onto every page; otherwise the original labels are moved onto
 * the first row or column of pages only. Each placed cell gets a sheet, column and row index, and
 * xeMbQ chooses whether outer borders frame the whole grid or each page. The cursors x4LbQ and
 * x5LbQ carry over between calls. pColSpan, a ref parameter, is replaced or cleared by a row-0
 * call, and calls for other rows stretch columns with whatever boundaries it holds.
 */
using System.Windows;

internal partial class CrosstabComponent : OZContainer {
	private void makePage(int rIdx, int cIdx, OZList<OZList<OZCBaseComponent>> pages, int totalDepthW, int totalDepthH, OZList<OZList<OZCBaseComponent>> rowTitles, OZList<OZList<OZCBaseComponent>> colTitles, ref zWuZ pColSpan) {
		// Checked before any layout work, so a stop request ends page building by exception with
		// nothing pushed onto pages.
		if (xmjbQ.xKVbQ) throw new OZBindStoppedException();
			OZLimit bounds = new OZLimit();
			OZList<OZCBaseComponent> listNow = new OZList<OZCBaseComponent>();
			// Taken once and written into the index of each label, copy and data cell this call
			// places, and passed to the main title shapes, so the whole page shares one sheet
			// number.
			int sheetIdx = LabelComponent.XFcbq();
			OZCBaseComponent cell = null;
			double x;
			double y;
			double left;
			// Holds the size of the last data cell placed: its width in the column-by-column
			// layout, its height in the row-by-row layout; it then advances the cursor for the
			// whole column or row.
			double w = 0d;
			int m;
			int i;
			int j;
			LabelComponent c;
			// Summed sizes of the first xKLbQ data columns and xJLbQ data rows; on repeated-title
			// pages away from column 0 or row 0 the cursor skips them.
			double dataMinusTitleWidth = 0;
			double dataMinusTitleHeight = 0;
			OZCBaseComponent ol;
			// With x4KbQ the xsLbQ sub-cells of an (i, j) position sit side by side, so only one
			// of them counts toward a row's height; otherwise all of them are stacked and all
			// count.
			int rsCtr = xsLbQ;
			if (x4KbQ) {
				rsCtr = 1;
			}
			// xVLbQ is flat with stride x3LbQ*xsLbQ per i and xsLbQ per j, so this walks column 0
			// down the first xJLbQ rows.
			for (i = 0; i < xJLbQ; i++) {
				for (j = 0; j < rsCtr; j++) {
					ol = xVLbQ.GetAt(x3LbQ * xsLbQ * i + j);
					dataMinusTitleHeight += ol.getHeight();
				}
			}
			// The widths use the opposite choice: side-by-side sub-cells (x4KbQ) all add to the
			// width, stacked ones add only once per column.
			if (x4KbQ) {
				rsCtr = xsLbQ;
			}
			else {
				rsCtr = 1;
			}
			// Index xsLbQ*i + j walks row 0 across its first xKLbQ columns, with j picking the
			// sub-cell.
			for (i = 0; i < xKLbQ; i++) {
				for (j = 0; j < rsCtr; j++) {
					ol = xVLbQ.GetAt(xsLbQ * i + j);
					dataMinusTitleWidth += ol.getWidth();
				}
			}
			// The first page, or any page when xTLbQ is set, takes all edges from xLLbQ. A page in
			// row 0 keeps xLLbQ's top and bottom with xMLbQ's left and right, a page in column 0
			// the reverse, and every other page uses xMLbQ alone. Xkabq and Xoabq feed the bottom
			// and right edges.
			if ((rIdx == 0 && cIdx == 0) || xTLbQ) {
				bounds.setTop(xLLbQ.getTop());
				bounds.setBottom(xLLbQ.Xkabq());
				bounds.setLeft(xLLbQ.getLeft());
				bounds.setRight(xLLbQ.Xoabq());
			}
			else if (rIdx == 0) {
				bounds.setTop(xLLbQ.getTop());
				bounds.setBottom(xLLbQ.Xkabq());
				bounds.setLeft(xMLbQ.getLeft());
				bounds.setRight(xMLbQ.Xoabq());
			}
			else if (cIdx == 0) {
				bounds.setTop(xMLbQ.getTop());
				bounds.setBottom(xMLbQ.Xkabq());
				bounds.setLeft(xLLbQ.getLeft());
				bounds.setRight(xLLbQ.Xoabq());
			}
			else {
				bounds.setTop(xMLbQ.getTop());
				bounds.setBottom(xMLbQ.Xkabq());
				bounds.setLeft(xMLbQ.getLeft());
				bounds.setRight(xMLbQ.Xoabq());
			}
			// x and y are the drawing cursor for the data block, starting at the bounds' top-left
			// corner.
			x = bounds.getLeft();
			y = bounds.getTop();
			// colRepeatAmt bounds the i loops below (data rows on this page row) and rowRepeatAmt
			// bounds the j loops (data columns on this page column).
			int colRepeatAmt = xYLbQ.get(rIdx);
			int rowRepeatAmt = xZLbQ.get(cIdx);
			// Offsets that start data cell indices after totalDepthW title columns and totalDepthH
			// title rows. With xeLbQ every page carries titles and gets both offsets; otherwise
			// only pages in column 0 get the column offset and only pages in row 0 the row offset,
			// matching where titles are placed below.
			int subtractColIdx = 0;
			int subtractRowIdx = 0;
			if (xeLbQ) {
				subtractColIdx = totalDepthW;
				subtractRowIdx = totalDepthH;
			}
			else {
				if (cIdx == 0) {
					subtractColIdx = totalDepthW;
				}
				if (rIdx == 0) {
					subtractRowIdx = totalDepthH;
				}
			}
			// Stretching is off whenever xULbQ is set. Otherwise xfMbQ 2 stretches every page
			// column, xfMbQ 1 only the last page column (cIdx == colTitles.size() - 1), and any
			// other value none.
			bool needs_spanning = false;
			if (!xULbQ) {
				if (xfMbQ == 2) {
					needs_spanning = true;
				}
				else if (xfMbQ == 1 && cIdx == colTitles.size() - 1) {
					needs_spanning = true;
				}
			}
			// Number of column boundaries a row-0 page records: this page's j steps plus xKLbQ
			// when cIdx > 0, multiplied by xsLbQ when x4KbQ is set, plus subtractColIdx title
			// columns, plus one closing edge. For example rowRepeatAmt 3, xsLbQ 2, x4KbQ set, cIdx
			// 0 and subtractColIdx 2 give 3 * 2 + 2 + 1 = 9.
			int expected_width = 0;
			if (needs_spanning == true && rIdx == 0) {
				if (!x4KbQ) {
					expected_width = ((cIdx > 0 ? xKLbQ : 0) + rowRepeatAmt) + subtractColIdx + 1;
				}
				else {
					expected_width = (((cIdx > 0 ? xKLbQ : 0) + rowRepeatAmt) * xsLbQ) + subtractColIdx + 1;
				}
				// Only a row-0 call starts a fresh boundary table; calls for other rows keep
				// whatever the caller passes in, possibly rescaled or set to null by a row-0 call.
				pColSpan = new zWuZ();
			}
			// The main title shapes are drawn on the first page, or on every page when xeLbQ is
			// set, and receive pColSpan only when this call records boundaries. The cursor then
			// skips xRLbQ and xSLbQ, plus the summed first data columns or rows on pages away from
			// column 0 or row 0.
			if (xeLbQ || (rIdx == 0 && cIdx == 0)) {
				makeMainTitleShapes(bounds, listNow, rIdx, cIdx, sheetIdx, totalDepthW, totalDepthH, ((needs_spanning && rIdx == 0) ? pColSpan : null));
				x += xRLbQ + ((cIdx == 0) ? 0 : dataMinusTitleWidth);
				y += xSLbQ + ((rIdx == 0) ? 0 : dataMinusTitleHeight);
			}
			else if (cIdx == 0) {
				x += xRLbQ;
			}
			else if (rIdx == 0) {
				y += xSLbQ;
			}
			// Row index of the last row label; in xeMbQ mode 1 it decides which rowLabelsMinusLast
			// copy gets the bottom border. It stays 0 when there are no row labels or xeMbQ is 0.
			int maximum_depth_ctr = 0;
			OZList<OZCBaseComponent> rowLabels = null;
			OZList<OZCBaseComponent> rowLabelsMinusLast = null;
			OZList<OZCBaseComponent> colLabels = null;
			OZList<OZCBaseComponent> colLabelsMinusLast = null;
			// Repeated-title path: each label is copied with copyMe, given owner xncbQ and this
			// page's sheet, so the same source labels serve every page without being moved. Copies
			// are offset by the bounds' top-left, so source positions act as offsets from the page
			// corner.
			if (xeLbQ) {
				rowLabels = rowTitles.get(rIdx);
				// When xuLbQ or xvLbQ is empty the matching MinusLast list stays null and its loop
				// below runs zero times.
				if (xuLbQ.size() > 0) {
					rowLabelsMinusLast = xuLbQ.get(rIdx);
				}
				colLabels = colTitles.get(cIdx);
				if (xvLbQ.size() > 0) {
					colLabelsMinusLast = xvLbQ.get(cIdx);
				}
				m = rowLabels.size();
				// xhMbQ is the last row label's row index plus its row span value, the bottom
				// extent a label must reach to get the bottom border; this relies on the last
				// label in the list reaching lowest.
				if (xeMbQ != 0 && m > 0) {
					cell = rowLabels.get(m - 1);
					OZTableCellInfo r2 = ((LabelComponent)cell).XVbbq();
					xhMbQ = r2.xKubQ + r2.xMubQ;
					maximum_depth_ctr = r2.xKubQ;
				}
				for (i = 0; i < m; i++) {
					cell = rowLabels.get(i);
					OZCBaseComponent cl = cell.copyMe();
					cl.setOwner(xncbQ);
					OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
					// The copy is re-indexed with the source's four index values and the new
					// sheet, and r is then re-read from the copy for the border and span checks.
					if (r != null) {
						((LabelComponent)cl).SetCellIndex(
							sheetIdx,
							r.xJubQ,
							r.xKubQ,
							r.xLubQ,
							r.xMubQ
						);
					}
					r = ((LabelComponent)cl).XVbbq();
					cell = cl;
					cell.setTop(bounds.getTop() + cell.getTop());
					cell.setLeft(bounds.getLeft() + cell.getLeft());
					// xeMbQ 1 draws outer top, left and bottom borders only where the label lies
					// on the edge of the whole grid, so it also requires page row 0, page column 0
					// or the last page row; xeMbQ 2 draws them at each page's edge. Corner radii
					// go only on a label in column 0; row labels get no right border here.
					if (xeMbQ != 0) {
						c = (LabelComponent)cell;
						if (xeMbQ == 1) {
							if ((r.xKubQ == 0) && (rIdx == 0)) {
								c.setBorderTop(getBorderTop());
								c.setBorderDashTop(XmMq());
								c.setBorderDashOffsetTop(XkMq());
								if (r.xJubQ == 0 && cIdx == 0) {
									c.setBorderRadiusTopLeft(XpMq());
								}
							}
							if ((r.xJubQ == 0) && (cIdx == 0)) {
								c.setBorderLeft(getBorderLeft());
								c.setBorderDashLeft(XgMq());
								c.setBorderDashOffsetLeft(XiMq());
							}
							if ((r.xKubQ + r.xMubQ == xhMbQ) && (rIdx == rowTitles.size() - 1)) {
								c.setBorderBottom(getBorderBottom());
								c.setBorderDashBottom(XfMq());
								c.setBorderDashOffsetBottom(XhMq());
								if (r.xJubQ == 0 && cIdx == 0) {
									c.setBorderRadiusBottomLeft(XnMq());
								}
							}
						}
						else if (xeMbQ == 2) {
							if (r.xKubQ == 0) {
								c.setBorderTop(getBorderTop());
								c.setBorderDashTop(XmMq());
								c.setBorderDashOffsetTop(XkMq());
								if (r.xJubQ == 0) {
									c.setBorderRadiusTopLeft(XpMq());
								}
							}
							if ((r.xJubQ == 0)) {
								c.setBorderLeft(getBorderLeft());
								c.setBorderDashLeft(XgMq());
								c.setBorderDashOffsetLeft(XiMq());
							}
							if ((r.xKubQ + r.xMubQ == xhMbQ)) {
								c.setBorderBottom(getBorderBottom());
								c.setBorderDashBottom(XfMq());
								c.setBorderDashOffsetBottom(XhMq());
								if (r.xJubQ == 0) {
									c.setBorderRadiusBottomLeft(XnMq());
								}
							}
						}
					}
					// On a row-0 page with stretching, each label stores its left edge at its
					// column index and its right edge at the index after its span.
					if (needs_spanning == true && rIdx == 0) {
						pColSpan.set(r.xJubQ, cell.getLeft());
						pColSpan.set(r.xJubQ + r.xLubQ, cell.getLeft() + cell.getWidth());
					}
					listNow.add(cell);
				}
				int colMinusSize = colLabels.size();
				// xgMbQ, the last column label's column index plus span, marks which labels touch
				// the right edge and take the right border and right-hand corner radii.
				if (xeMbQ != 0 && colMinusSize > 0) {
					cell = colLabels.get(colMinusSize - 1);
					OZTableCellInfo r2 = ((LabelComponent)cell).XVbbq();
					xgMbQ = r2.xJubQ + r2.xLubQ;
				}
				for (i = 0; i < colMinusSize; i++) {
					cell = colLabels.get(i);
					OZCBaseComponent cl = cell.copyMe();
					cl.setOwner(xncbQ);
					OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
					if (r != null) {
						((LabelComponent)cl).SetCellIndex(
							sheetIdx,
							r.xJubQ,
							r.xKubQ,
							r.xLubQ,
							r.xMubQ
						);
					}
					r = ((LabelComponent)cl).XVbbq();
					cell = cl;
					cell.setTop(bounds.getTop() + cell.getTop());
					cell.setLeft(bounds.getLeft() + cell.getLeft());
					if (xeMbQ != 0) {
						c = (LabelComponent)cell;
						// Same top and left rules as the row labels, plus the right edge: with
						// xeMbQ 1 only on the last page column, with 2 on every page; column
						// labels get no bottom border here.
						if (xeMbQ == 1) {
							if ((r.xKubQ == 0) && (rIdx == 0)) {
								c.setBorderTop(getBorderTop());
								c.setBorderDashTop(XmMq());
								c.setBorderDashOffsetTop(XkMq());
								if (r.xJubQ == 0 && cIdx == 0) {
									c.setBorderRadiusTopLeft(XpMq());
								}
								if (r.xJubQ + r.xLubQ == xgMbQ && cIdx == colTitles.size() - 1) {
									c.setBorderRadiusTopRight(XqMq());
								}
							}
							if ((r.xJubQ == 0) && (cIdx == 0)) {
								c.setBorderLeft(getBorderLeft());
								c.setBorderDashLeft(XgMq());
								c.setBorderDashOffsetLeft(XiMq());
							}
							if (r.xJubQ + r.xLubQ == xgMbQ && (cIdx == colTitles.size() - 1)) {
								c.setBorderRight(getBorderRight());
								c.setBorderDashRight(XlMq());
								c.setBorderDashOffsetRight(XjMq());
							}
						}
						else if (xeMbQ == 2) {
							if (r.xKubQ == 0) {
								c.setBorderTop(getBorderTop());
								c.setBorderDashTop(XmMq());
								c.setBorderDashOffsetTop(XkMq());
								if (r.xJubQ == 0) {
									c.setBorderRadiusTopLeft(XpMq());
								}
								if (r.xJubQ + r.xLubQ == xgMbQ) {
									c.setBorderRadiusTopRight(XqMq());
								}
							}
							if ((r.xJubQ == 0)) {
								c.setBorderLeft(getBorderLeft());
								c.setBorderDashLeft(XgMq());
								c.setBorderDashOffsetLeft(XiMq());
							}
							if ((r.xJubQ + r.xLubQ == xgMbQ)) {
								c.setBorderRight(getBorderRight());
								c.setBorderDashRight(XlMq());
								c.setBorderDashOffsetRight(XjMq());
							}
						}
					}
					if (needs_spanning == true && rIdx == 0) {
						pColSpan.set(r.xJubQ, cell.getLeft());
						pColSpan.set(r.xJubQ + r.xLubQ, cell.getLeft() + cell.getWidth());
					}
					listNow.add(cell);
				}
				// Pages after the first column also get copies of rowLabelsMinusLast; their right
				// edge is tested against xgMbQ from the column labels, their bottom against
				// maximum_depth_ctr in mode 1 or xhMbQ in mode 2.
				if (cIdx != 0) {
					int rMinusCount = 0;
					if (rowLabelsMinusLast != null) {
						rMinusCount = rowLabelsMinusLast.size();
					}
					for (i = 0; i < rMinusCount; i++) {
						cell = rowLabelsMinusLast.get(i);
						OZCBaseComponent cl = cell.copyMe();
						cl.setOwner(xncbQ);
						OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
						if (r != null) {
							((LabelComponent)cl).SetCellIndex(
								sheetIdx,
								r.xJubQ,
								r.xKubQ,
								r.xLubQ,
								r.xMubQ
							);
						}
						r = ((LabelComponent)cl).XVbbq();
						cell = cl;
						cell.setTop(bounds.getTop() + cell.getTop());
						cell.setLeft(bounds.getLeft() + cell.getLeft());
						if (xeMbQ != 0) {
							c = (LabelComponent)cell;
							if (xeMbQ == 1) {
								if ((r.xKubQ == 0) && (rIdx == 0)) {
									c.setBorderTop(getBorderTop());
									c.setBorderDashTop(XmMq());
									c.setBorderDashOffsetTop(XkMq());
									if (r.xJubQ == 0 && cIdx == 0) {
										c.setBorderRadiusTopLeft(XpMq());
									}
									if (r.xJubQ + r.xLubQ == xgMbQ && cIdx == colTitles.size() - 1) {
										c.setBorderRadiusTopRight(XqMq());
									}
								}
								if ((r.xJubQ == 0) && (cIdx == 0)) {
									c.setBorderLeft(getBorderLeft());
									c.setBorderDashLeft(XgMq());
									c.setBorderDashOffsetLeft(XiMq());
								}
								if (r.xJubQ + r.xLubQ == xgMbQ && (cIdx == colTitles.size() - 1)) {
									c.setBorderRight(getBorderRight());
									c.setBorderDashRight(XlMq());
									c.setBorderDashOffsetRight(XjMq());
								}
								if (r.xKubQ == maximum_depth_ctr && rIdx == rowTitles.size() - 1) {
									c.setBorderBottom(getBorderBottom());
									c.setBorderDashBottom(XfMq());
									c.setBorderDashOffsetBottom(XhMq());
									if (r.xJubQ == 0 && cIdx == 0) {
										c.setBorderRadiusBottomLeft(XnMq());
									}
									if (r.xJubQ + r.xLubQ == xgMbQ && cIdx == colTitles.size() - 1) {
										c.setBorderRadiusBottomRight(XoMq());
									}
								}
							}
							else if (xeMbQ == 2) {
								if (r.xKubQ == 0) {
									c.setBorderTop(getBorderTop());
									c.setBorderDashTop(XmMq());
									c.setBorderDashOffsetTop(XkMq());
									if (r.xJubQ == 0) {
										c.setBorderRadiusTopLeft(XpMq());
									}
									if (r.xJubQ + r.xLubQ == xgMbQ) {
										c.setBorderRadiusTopRight(XqMq());
									}
								}
								if ((r.xJubQ == 0)) {
									c.setBorderLeft(getBorderLeft());
									c.setBorderDashLeft(XgMq());
									c.setBorderDashOffsetLeft(XiMq());
								}
								if ((r.xJubQ + r.xLubQ == xgMbQ)) {
									c.setBorderRight(getBorderRight());
									c.setBorderDashRight(XlMq());
									c.setBorderDashOffsetRight(XjMq());
								}
								if (r.xKubQ + r.xMubQ == xhMbQ) {
									c.setBorderBottom(getBorderBottom());
									c.setBorderDashBottom(XfMq());
									c.setBorderDashOffsetBottom(XhMq());
									if (r.xJubQ == 0) {
										c.setBorderRadiusBottomLeft(XnMq());
									}
									if (r.xJubQ + r.xLubQ == xgMbQ) {
										c.setBorderRadiusBottomRight(XoMq());
									}
								}
							}
						}
						if (needs_spanning == true && rIdx == 0) {
							pColSpan.set(r.xJubQ, cell.getLeft());
							pColSpan.set(r.xJubQ + r.xLubQ, cell.getLeft() + cell.getWidth());
						}
						listNow.add(cell);
					}
				}
				// Pages after the first row get copies of colLabelsMinusLast; these take top, left
				// and right borders but no bottom border, and record nothing in pColSpan.
				if (rIdx != 0) {
					int cMinusCount = 0;
					if (colLabelsMinusLast != null) {
						cMinusCount = colLabelsMinusLast.size();
					}
					for (i = 0; i < cMinusCount; i++) {
						cell = colLabelsMinusLast.get(i);
						OZCBaseComponent cl = cell.copyMe();
						cl.setOwner(xncbQ);
						OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
						if (r != null) {
							((LabelComponent)cl).SetCellIndex(
								sheetIdx,
								r.xJubQ,
								r.xKubQ,
								r.xLubQ,
								r.xMubQ
							);
						}
						r = ((LabelComponent)cl).XVbbq();
						cell = cl;
						cell.setTop(bounds.getTop() + cell.getTop());
						cell.setLeft(bounds.getLeft() + cell.getLeft());
						if (xeMbQ != 0) {
							c = (LabelComponent)cell;
							if (xeMbQ == 1) {
								if (r.xKubQ == 0 && rIdx == 0) {
									c.setBorderTop(getBorderTop());
									c.setBorderDashTop(XmMq());
									c.setBorderDashOffsetTop(XkMq());
									if (r.xJubQ == 0 && cIdx == 0) {
										c.setBorderRadiusTopLeft(XpMq());
									}
									if (r.xJubQ + r.xLubQ == xgMbQ && cIdx == colTitles.size() - 1) {
										c.setBorderRadiusTopRight(XqMq());
									}
								}
								if (r.xJubQ == 0 && cIdx == 0) {
									c.setBorderLeft(getBorderLeft());
									c.setBorderDashLeft(XgMq());
									c.setBorderDashOffsetLeft(XiMq());
								}
								if (r.xJubQ + r.xLubQ == xgMbQ && (cIdx == colTitles.size() - 1)) {
									c.setBorderRight(getBorderRight());
									c.setBorderDashRight(XlMq());
									c.setBorderDashOffsetRight(XjMq());
								}
							}
							else if (xeMbQ == 2) {
								if (r.xKubQ == 0) {
									c.setBorderTop(getBorderTop());
									c.setBorderDashTop(XmMq());
									c.setBorderDashOffsetTop(XkMq());
									if (r.xJubQ == 0) {
										c.setBorderRadiusTopLeft(XpMq());
									}
									if (r.xJubQ + r.xLubQ == xgMbQ) {
										c.setBorderRadiusTopRight(XqMq());
									}
								}
								if ((r.xJubQ == 0)) {
									c.setBorderLeft(getBorderLeft());
									c.setBorderDashLeft(XgMq());
									c.setBorderDashOffsetLeft(XiMq());
								}
								if ((r.xJubQ + r.xLubQ == xgMbQ)) {
									c.setBorderRight(getBorderRight());
									c.setBorderDashRight(XlMq());
									c.setBorderDashOffsetRight(XjMq());
								}
							}
						}
						listNow.add(cell);
					}
				}
				// Pages past both the first row and first column also get copies of each xwLbQ
				// component, placed from the bounds with no borders and no boundary records.
				if (rIdx != 0 && cIdx != 0) {
					int ijCount = 0;
					if (xwLbQ != null) {
						ijCount = xwLbQ.size();
					}
					for (i = 0; i < ijCount; i++) {
						cell = xwLbQ.get(i);
						OZCBaseComponent cl = cell.copyMe();
						cl.setOwner(xncbQ);
						OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
						if (r != null) {
							((LabelComponent)cl).SetCellIndex(
								sheetIdx,
								r.xJubQ,
								r.xKubQ,
								r.xLubQ,
								r.xMubQ
							);
						}
						r = ((LabelComponent)cl).XVbbq();
						cell = cl;
						cell.setTop(bounds.getTop() + cell.getTop());
						cell.setLeft(bounds.getLeft() + cell.getLeft());
						listNow.add(cell);
					}
				}
			}
			else {
				// Without repeated titles the original labels are moved, not copied: each is
				// offset by the bounds and, on later pages, has totalDepthH or totalDepthW taken
				// off its own index, so a second call with the same label list would shift and
				// renumber it again.
				if (cIdx == 0) {
					rowLabels = rowTitles.get(rIdx);
					m = rowLabels.size();
					if (xeMbQ != 0 && m > 0) {
						cell = rowLabels.get(m - 1);
						OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
						// Reduced by totalDepthH on later row pages so it stays comparable with
						// row indices after the same subtraction below.
						xhMbQ = r.xKubQ + r.xMubQ;
						if (rIdx != 0) {
							xhMbQ -= totalDepthH;
						}
					}
					for (i = 0; i < m; i++) {
						cell = rowLabels.get(i);
						cell.setTop(bounds.getTop() + cell.getTop());
						cell.setLeft(bounds.getLeft() + cell.getLeft());
						OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
						if (r != null) {
							// The sheet is written straight into xNubQ here, while the copy paths
							// go through SetCellIndex.
							r.xNubQ = sheetIdx;
							if (rIdx != 0) {
								r.xKubQ -= totalDepthH;
							}
						}
						if (xeMbQ != 0) {
							c = (LabelComponent)cell;
							if (xeMbQ == 1) {
								if ((r.xKubQ == 0) && (rIdx == 0)) {
									c.setBorderTop(getBorderTop());
									c.setBorderDashTop(XmMq());
									c.setBorderDashOffsetTop(XkMq());
									if (r.xJubQ == 0 && cIdx == 0) {
										c.setBorderRadiusTopLeft(XpMq());
									}
								}
								if ((r.xJubQ == 0) && (cIdx == 0)) {
									c.setBorderLeft(getBorderLeft());
									c.setBorderDashLeft(XgMq());
									c.setBorderDashOffsetLeft(XiMq());
								}
								if ((r.xKubQ + r.xMubQ == xhMbQ) && (rIdx == rowTitles.size() - 1)) {
									c.setBorderBottom(getBorderBottom());
									c.setBorderDashBottom(XfMq());
									c.setBorderDashOffsetBottom(XhMq());
									if (r.xJubQ == 0 && cIdx == 0) {
										c.setBorderRadiusBottomLeft(XnMq());
									}
								}
							}
							else if (xeMbQ == 2) {
								if (r.xKubQ == 0) {
									c.setBorderTop(getBorderTop());
									c.setBorderDashTop(XmMq());
									c.setBorderDashOffsetTop(XkMq());
									if (r.xJubQ == 0) {
										c.setBorderRadiusTopLeft(XpMq());
									}
								}
								if ((r.xJubQ == 0)) {
									c.setBorderLeft(getBorderLeft());
									c.setBorderDashLeft(XgMq());
									c.setBorderDashOffsetLeft(XiMq());
								}
								if ((r.xKubQ + r.xMubQ == xhMbQ)) {
									c.setBorderBottom(getBorderBottom());
									c.setBorderDashBottom(XfMq());
									c.setBorderDashOffsetBottom(XhMq());
									if (r.xJubQ == 0) {
										c.setBorderRadiusBottomLeft(XnMq());
									}
								}
							}
						}
						if (needs_spanning == true && rIdx == 0) {
							pColSpan.set(r.xJubQ, cell.getLeft());
							pColSpan.set(r.xJubQ + r.xLubQ, cell.getLeft() + cell.getWidth());
						}
						listNow.add(cell);
					}
				}
				if (rIdx == 0) {
					colLabels = colTitles.get(cIdx);
					m = colLabels.size();
					if (xeMbQ != 0 && m > 0) {
						cell = colLabels.get(m - 1);
						OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
						// Reduced by totalDepthW on later column pages to match the column indices
						// after the subtraction below.
						xgMbQ = r.xJubQ + r.xLubQ;
						if (cIdx != 0) {
							xgMbQ -= totalDepthW;
						}
					}
					for (i = 0; i < m; i++) {
						cell = colLabels.get(i);
						cell.setTop(bounds.getTop() + cell.getTop());
						cell.setLeft(bounds.getLeft() + cell.getLeft());
						OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
						if (r != null) {
							r.xNubQ = sheetIdx;
							if (cIdx != 0) {
								r.xJubQ -= totalDepthW;
							}
						}
						if (xeMbQ != 0) {
							c = (LabelComponent)cell;
							if (xeMbQ == 1) {
								if ((r.xKubQ == 0) && (rIdx == 0)) {
									c.setBorderTop(getBorderTop());
									c.setBorderDashTop(XmMq());
									c.setBorderDashOffsetTop(XkMq());
									if (r.xJubQ == 0 && cIdx == 0) {
										c.setBorderRadiusTopLeft(XpMq());
									}
									if (r.xJubQ + r.xLubQ == xgMbQ && cIdx == colTitles.size() - 1) {
										c.setBorderRadiusTopRight(XqMq());
									}
								}
								if ((r.xJubQ == 0) && (cIdx == 0)) {
									c.setBorderLeft(getBorderLeft());
									c.setBorderDashLeft(XgMq());
									c.setBorderDashOffsetLeft(XiMq());
								}
								if (r.xJubQ + r.xLubQ == xgMbQ && (cIdx == colTitles.size() - 1)) {
									c.setBorderRight(getBorderRight());
									c.setBorderDashRight(XlMq());
									c.setBorderDashOffsetRight(XjMq());
								}
							}
							else if (xeMbQ == 2) {
								if (r.xKubQ == 0) {
									c.setBorderTop(getBorderTop());
									c.setBorderDashTop(XmMq());
									c.setBorderDashOffsetTop(XkMq());
									if (r.xJubQ == 0) {
										c.setBorderRadiusTopLeft(XpMq());
									}
									if (r.xJubQ + r.xLubQ == xgMbQ) {
										c.setBorderRadiusTopRight(XqMq());
									}
								}
								if ((r.xJubQ == 0)) {
									c.setBorderLeft(getBorderLeft());
									c.setBorderDashLeft(XgMq());
									c.setBorderDashOffsetLeft(XiMq());
								}
								if ((r.xJubQ + r.xLubQ == xgMbQ)) {
									c.setBorderRight(getBorderRight());
									c.setBorderDashRight(XlMq());
									c.setBorderDashOffsetRight(XjMq());
								}
							}
						}
						if (needs_spanning == true && rIdx == 0) {
							// This path records boundaries with SetAtGrow, where the other paths
							// use set.
							pColSpan.SetAtGrow(r.xJubQ, cell.getLeft());
							pColSpan.SetAtGrow(r.xJubQ + r.xLubQ, cell.getLeft() + cell.getWidth());
						}
						listNow.add(cell);
					}
				}
			}
			// Column-by-column layout: j runs over this page's data columns from x5LbQ, i over its
			// data rows from x4LbQ, and the xsLbQ sub-cells of each (i, j) stack downward. y
			// returns to the block top for each column.
			if (!x4KbQ) {
				left = y;
				for (j = x5LbQ; j < x5LbQ + rowRepeatAmt; j++) {
					y = left;
					for (i = x4LbQ; i < x4LbQ + colRepeatAmt; i++) {
						for (m = 0; m < xsLbQ; m++) {
							// For x3LbQ 4, xsLbQ 2, i 1, j 2 and m 1 the index is 8 + 4 + 1 = 13.
							cell = xVLbQ.get(x3LbQ * xsLbQ * i + xsLbQ * j + m);
							cell.setTop(y);
							// Parsed as (xcMbQ && cIdx == 0) || xeLbQ: the xjMbQ shift applies on
							// every page when titles repeat, otherwise only on column-0 pages with
							// xcMbQ set.
							if (xcMbQ && cIdx == 0 || xeLbQ) {
								cell.setLeft(x + xjMbQ);
							}
							else {
								cell.setLeft(x);
							}
							// Indices count from this page's first data column and row, after the
							// title offsets; with repeated titles, pages past the first data
							// column or row also skip xKLbQ columns or xJLbQ*xsLbQ rows. Example:
							// j - x5LbQ 1, subtractColIdx 2, x5LbQ > 0 and xKLbQ 3 give column 1 +
							// 2 + 3 = 6.
							int actualColIdx = j - x5LbQ + subtractColIdx;
							int actualRowIdx = ((i - x4LbQ) * xsLbQ) + m + subtractRowIdx;
							if (xeLbQ && (x5LbQ + x4LbQ != 0)) {
								if (x5LbQ > 0) {
									actualColIdx += xKLbQ;
								}
								if (x4LbQ > 0) {
									actualRowIdx += xJLbQ * xsLbQ;
								}
							}
							((LabelComponent)cell).SetCellIndex(
								sheetIdx,
								actualColIdx,
								actualRowIdx,
								1,
								1
							);
							OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
							// Data borders follow the label rules, but edges come from loop
							// positions: the last j of the page for the right edge, the last i
							// with its last sub-cell for the bottom, with xeMbQ 1 also requiring
							// the last page column or row.
							if (xeMbQ != 0) {
								c = (LabelComponent)cell;
								if (xeMbQ == 1) {
									if ((r.xKubQ == 0) && (rIdx == 0)) {
										c.setBorderTop(getBorderTop());
										c.setBorderDashTop(XmMq());
										c.setBorderDashOffsetTop(XkMq());
										if (r.xJubQ == 0 && cIdx == 0) {
											c.setBorderRadiusTopLeft(XpMq());
										}
										if (j == x5LbQ + rowRepeatAmt - 1 && cIdx == colTitles.size() - 1) {
											c.setBorderRadiusTopRight(XqMq());
										}
									}
									if ((r.xJubQ == 0) && (cIdx == 0)) {
										c.setBorderLeft(getBorderLeft());
										c.setBorderDashLeft(XgMq());
										c.setBorderDashOffsetLeft(XiMq());
									}
									if ((j == x5LbQ + rowRepeatAmt - 1 && cIdx == colTitles.size() - 1)) {
										c.setBorderRight(getBorderRight());
										c.setBorderDashRight(XlMq());
										c.setBorderDashOffsetRight(XjMq());
									}
									if ((i == x4LbQ + colRepeatAmt - 1 && m == xsLbQ - 1 && rIdx == rowTitles.size() - 1)) {
										c.setBorderBottom(getBorderBottom());
										c.setBorderDashBottom(XfMq());
										c.setBorderDashOffsetBottom(XhMq());
										if (r.xJubQ == 0 && cIdx == 0) {
											c.setBorderRadiusBottomLeft(XnMq());
										}
										if (j == x5LbQ + rowRepeatAmt - 1 && cIdx == colTitles.size() - 1) {
											c.setBorderRadiusBottomRight(XoMq());
										}
									}
								}
								else if (xeMbQ == 2) {
									if (r.xKubQ == 0) {
										c.setBorderTop(getBorderTop());
										c.setBorderDashTop(XmMq());
										c.setBorderDashOffsetTop(XkMq());
										if (r.xJubQ == 0) {
											c.setBorderRadiusTopLeft(XpMq());
										}
										if (j == x5LbQ + rowRepeatAmt - 1) {
											c.setBorderRadiusTopRight(XqMq());
										}
									}
									if ((r.xJubQ == 0)) {
										c.setBorderLeft(getBorderLeft());
										c.setBorderDashLeft(XgMq());
										c.setBorderDashOffsetLeft(XiMq());
									}
									if ((j == x5LbQ + rowRepeatAmt - 1)) {
										c.setBorderRight(getBorderRight());
										c.setBorderDashRight(XlMq());
										c.setBorderDashOffsetRight(XjMq());
									}
									if ((i == x4LbQ + colRepeatAmt - 1 && m == xsLbQ - 1)) {
										c.setBorderBottom(getBorderBottom());
										c.setBorderDashBottom(XfMq());
										c.setBorderDashOffsetBottom(XhMq());
										if (r.xJubQ == 0) {
											c.setBorderRadiusBottomLeft(XnMq());
										}
										if (j == x5LbQ + rowRepeatAmt - 1) {
											c.setBorderRadiusBottomRight(XoMq());
										}
									}
								}
							}
							if (needs_spanning == true && rIdx == 0) {
								pColSpan.set(r.xJubQ, cell.getLeft());
								pColSpan.set(r.xJubQ + r.xLubQ, cell.getLeft() + cell.getWidth());
							}
							listNow.add(cell);
							// y moves down per sub-cell; w keeps the last width, used as the whole
							// column's width when x advances.
							y += cell.getHeight();
							w = cell.getWidth();
						}
					}
					x += w;
				}
				// Both cursors advance on every call, so the next call's data starts right after
				// this page's block.
				x4LbQ += colRepeatAmt;
				x5LbQ += rowRepeatAmt;
			}
			else {
				// Row-by-row layout for x4KbQ: i outer, j inner, and the sub-cells of each (i, j)
				// lie side by side, so column indices multiply by xsLbQ and row indices do not. x
				// returns to the block's left for each row.
				left = x;
				for (i = x4LbQ; i < x4LbQ + colRepeatAmt; i++) {
					x = left;
					for (j = x5LbQ; j < x5LbQ + rowRepeatAmt; j++) {
						for (m = 0; m < xsLbQ; m++) {
							cell = xVLbQ.get(x3LbQ * xsLbQ * i + xsLbQ * j + m);
							if (xcMbQ && cIdx == 0 || xeLbQ) {
								cell.setLeft(x + xjMbQ);
							}
							else {
								cell.setLeft(x);
							}
							cell.setTop(y);
							// Example: j - x5LbQ 1, xsLbQ 2, m 1 and subtractColIdx 2 give column
							// 2 + 1 + 2 = 5; with repeated titles and x5LbQ > 0, xKLbQ * xsLbQ
							// more columns are skipped.
							int actualColIdx = ((j - x5LbQ) * xsLbQ) + m + subtractColIdx;
							int actualRowIdx = i - x4LbQ + subtractRowIdx;
							if (xeLbQ && (x5LbQ + x4LbQ != 0)) {
								if (x5LbQ > 0) {
									actualColIdx += xKLbQ * xsLbQ;
								}
								if (x4LbQ > 0) {
									actualRowIdx += xJLbQ;
								}
							}
							((LabelComponent)cell).SetCellIndex(
								sheetIdx,
								actualColIdx,
								actualRowIdx,
								1,
								1
							);
							OZTableCellInfo r = ((LabelComponent)cell).XVbbq();
							if (xeMbQ != 0) {
								c = (LabelComponent)cell;
								if (xeMbQ == 1) {
									if ((r.xKubQ == 0) && (rIdx == 0)) {
										c.setBorderTop(getBorderTop());
										c.setBorderDashTop(XmMq());
										c.setBorderDashOffsetTop(XkMq());
										if (r.xJubQ == 0 && cIdx == 0) {
											c.setBorderRadiusTopLeft(XpMq());
										}
										// Here the right edge needs the last sub-cell m as well as
										// the last j, since sub-cells extend the row sideways.
										if (j == x5LbQ + rowRepeatAmt - 1 && m == xsLbQ - 1 && cIdx == colTitles.size() - 1) {
											c.setBorderRadiusTopRight(XqMq());
										}
									}
									if ((r.xJubQ == 0) && (cIdx == 0)) {
										c.setBorderLeft(getBorderLeft());
										c.setBorderDashLeft(XgMq());
										c.setBorderDashOffsetLeft(XiMq());
									}
									if ((j == x5LbQ + rowRepeatAmt - 1 && m == xsLbQ - 1 && cIdx == colTitles.size() - 1)) {
										c.setBorderRight(getBorderRight());
										c.setBorderDashRight(XlMq());
										c.setBorderDashOffsetRight(XjMq());
									}
									if ((i == x4LbQ + colRepeatAmt - 1 && rIdx == rowTitles.size() - 1)) {
										c.setBorderBottom(getBorderBottom());
										c.setBorderDashBottom(XfMq());
										c.setBorderDashOffsetBottom(XhMq());
										if (r.xJubQ == 0 && cIdx == 0) {
											c.setBorderRadiusBottomLeft(XnMq());
										}
										if (j == x5LbQ + rowRepeatAmt - 1 && m == xsLbQ - 1 && cIdx == colTitles.size() - 1) {
											c.setBorderRadiusBottomRight(XoMq());
										}
									}
								}
								else if (xeMbQ == 2) {
									if (r.xKubQ == 0) {
										c.setBorderTop(getBorderTop());
										c.setBorderDashTop(XmMq());
										c.setBorderDashOffsetTop(XkMq());
										if (r.xJubQ == 0) {
											c.setBorderRadiusTopLeft(XpMq());
										}
										if (j == x5LbQ + rowRepeatAmt - 1 && m == xsLbQ - 1) {
											c.setBorderRadiusTopRight(XqMq());
										}
									}
									if ((r.xJubQ == 0)) {
										c.setBorderLeft(getBorderLeft());
										c.setBorderDashLeft(XgMq());
										c.setBorderDashOffsetLeft(XiMq());
									}
									if ((j == x5LbQ + rowRepeatAmt - 1 && m == xsLbQ - 1)) {
										c.setBorderRight(getBorderRight());
										c.setBorderDashRight(XlMq());
										c.setBorderDashOffsetRight(XjMq());
									}
									if ((i == x4LbQ + colRepeatAmt - 1)) {
										c.setBorderBottom(getBorderBottom());
										c.setBorderDashBottom(XfMq());
										c.setBorderDashOffsetBottom(XhMq());
										if (r.xJubQ == 0) {
											c.setBorderRadiusBottomLeft(XnMq());
										}
										if (j == x5LbQ + rowRepeatAmt - 1 && m == xsLbQ - 1) {
											c.setBorderRadiusBottomRight(XoMq());
										}
									}
								}
							}
							if (needs_spanning == true && rIdx == 0) {
								pColSpan.set(r.xJubQ, cell.getLeft());
								pColSpan.set(r.xJubQ + r.xLubQ, cell.getLeft() + cell.getWidth());
							}
							listNow.add(cell);
							x += cell.getWidth();
							// The row's last cell height becomes the step down to the next row.
							w = cell.getHeight();
						}
					}
					y += w;
				}
				x4LbQ += colRepeatAmt;
				x5LbQ += rowRepeatAmt;
			}
			// The row-0 call scales the recorded boundaries so content reaches the bounds' right
			// edge; then each component in listNow, on this and on later-row calls, is
			// repositioned and resized from the table by its column index and span.
			if (needs_spanning == true && pColSpan != null) {
				double first_local_l, first_target_l;
				double last_local_l;
				double diffL;
				if (rIdx == 0) {
					// first_local_l is the content's right edge measured from the bounds' left,
					// last_local_l the available width. If content already fills the width or has
					// zero width, pColSpan is cleared through the ref, later calls skip
					// stretching, and the page is pushed as laid out.
					first_local_l = pColSpan.get(expected_width - 1) - bounds.getLeft();
					last_local_l = bounds.Xoabq() - bounds.getLeft();
					if (last_local_l <= first_local_l || first_local_l == 0) {
						pColSpan = null;
						pages.push(listNow);
						return;
					}
					// Each gap between neighbouring boundaries is multiplied by diffL with
					// boundary 0 fixed. Example: bounds 10 to 210 and boundaries 10, 60, 110 give
					// widths 200 and 100, diffL 2, new boundaries 10, 110, 210. first_target_l
					// keeps the unscaled previous boundary because set overwrites each entry.
					diffL = last_local_l / first_local_l;
					first_target_l = pColSpan.get(0);
					double left_target = first_target_l;
					for (i = 1; i < expected_width; i++) {
						left_target += (pColSpan.get(i) - first_target_l) * diffL;
						first_target_l = pColSpan.get(i);
						pColSpan.set(i, left_target);
					}
				}
				// Each component in listNow, whatever added it, is cast to LabelComponent and
				// takes its left from the boundary at its column index and its width up to the
				// boundary after its span.
				int listNowCt = listNow.size();
				for (i = 0; i < listNowCt; i++) {
					c = (LabelComponent)listNow.get(i);
					OZTableCellInfo r = c.XVbbq();
					c.setLeft(pColSpan.get(r.xJubQ));
					c.setWidth(pColSpan.get(r.xJubQ + r.xLubQ) - pColSpan.get(r.xJubQ));
				}
			}
			// Reached on every call that gets this far; the early return above pushes the page
			// before leaving.
			pages.push(listNow);
	}
}
