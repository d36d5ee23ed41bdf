/*
 * Lays page components out on a shared grid and renders them as one HTML document, with an
 * embedded style sheet and image references. makeMht is called per page and records a range for
 * each accepted component. makeColumn then runs makeXY, which merges nearby edges into column and
 * row positions. Unless mergeCell is set, it next runs makeCells, which records which ranges cover
 * each grid cell. Last, writeExcel resolves overlaps, fills the caller's style and image maps and
 * builds the markup, writing ranges that cannot own cells after the table as positioned divs.
 * SetReportSize must run before makeColumn, because writeExcel reads the report template.
 */
using oz.viewer.q;
using System;
using System.Collections.Generic;
using System.Collections;

class MhtGridWriter : IDisposable {
	/// <summary>
	/// Number of entries in imageExtensions; writeExcel scans that many when testing a file
	/// extension.
	/// </summary>
	protected const int ImageExtCount = 8;
	/// <summary>
	/// One range per accepted component, in the order makeMht added them; grid cells and
	/// vecLayeredComp refer to ranges by their index in this list.
	/// </summary>
	protected OZList<MhtCompRange> compRanges;
	/// <summary>
	/// Column edges kept by makeXY after near ones are merged; grid columns are indexed by position
	/// in this list, and writeExcel turns the differences into pixel widths.
	/// </summary>
	protected FloatList posX;
	/// <summary>
	/// Row edges kept by makeXY, indexed the same way as posX and used for row heights.
	/// </summary>
	protected FloatList posY;
	/// <summary>
	/// Built by makeCells, then marked by setCompRange and setMaxArea through each cell's xvbcQ
	/// flag, which records that a range has claimed the cell.
	/// </summary>
	protected OZList<ComponentIndexList> cells;
	/// <summary>
	/// Candidate cells gathered by setCompRange for one range and read by setMaxArea; it is
	/// non-null only during that one call.
	/// </summary>
	protected OZList<zfpZ> removedCells;
	protected oz.viewer.opt.OZCViewerOptMht mhtOption;
	/// <summary>
	/// Starts true; makeColumn produces output only while it is true, and XbAbq reports it.
	/// </summary>
	protected bool succeeded;
	protected int columnCount;
	protected int rowCount;
	protected int compRangeCount;
	/// <summary>
	/// When true, makeCells and the per-range overlap resolution in writeExcel are skipped, and
	/// Dispose leaves cells in place.
	/// </summary>
	protected bool mergeCell;
	protected oz.viewer.frame.OZCMainFrame frame;
	protected string saveDir;
	protected OZList<string> fileNames;
	protected string dirName;
	/// <summary>
	/// Tolerances used by makeXY: an edge closer than this to the previously kept edge on the same
	/// axis is merged into it. Both default to 2, and setAllowDis changes them.
	/// </summary>
	protected int allowDistHorz;
	protected int allowDistVert;
	protected OZReportTemplate reportTemplate;
	/// <summary>
	/// Caller-owned list; putImageDelay appends the path of each image file it writes.
	/// </summary>
	private OZList<string > exportFileList;
	private OZSize reportSize;
	private bool disposed = false;

	/// <summary>
	/// Takes the export directory; dirName becomes the text after its last backslash, or the whole
	/// path if there is none. The grid fields stay empty until makeMht and makeColumn run.
	/// </summary>
	public MhtGridWriter(oz.viewer.opt.OZCViewerOptMht pMht, oz.viewer.frame.OZCMainFrame pFrame,string strSaveDir, OZList<string > fileList) {
		reportTemplate = null;
		mhtOption = pMht;
		frame = pFrame;
		mergeCell = false;
		succeeded = true;
		exportFileList = fileList;
		columnCount = 0;
		rowCount = 0;
		compRanges = new OZList<MhtCompRange>();
		cells = null;
		posX = null;
		posY = null;
		compRangeCount = 0;
		saveDir = strSaveDir;
		int loc = strSaveDir.LastIndexOf('\\');
		dirName = zyuZ.substr(strSaveDir, loc + 1,JavaStringMethods.length(strSaveDir));
		allowDistHorz = 2;
		allowDistVert = 2;

	}
	/// <summary>
	/// Drops references rather than releasing resources, and only once; posX, posY and cells are
	/// kept when succeeded is false, and cells is also kept when mergeCell is set.
	/// </summary>
	public void  Dispose() {
		if (disposed == false) {
			if(compRanges != null) {
				compRanges = null;
			}
			if (succeeded == true) {
				if(posX != null) {
					posX = null;
				}
				if(posY != null) {
					posY = null;
				}
				if (mergeCell == false) {
					if(cells != null) {
						cells = null;
					}
				}
			}
			disposed = true;
		}
	}
	/// <summary>
	/// Replaces the merge tolerances; it must run before makeColumn to affect the grid.
	/// </summary>
	private void setAllowDis(int h,int v) {
		allowDistHorz = h;
		allowDistVert = v;
	}
	/// <summary>
	/// Reports the succeeded flag that makeColumn checks.
	/// </summary>
	public bool XbAbq() {
		return succeeded;
	}
	/// <summary>
	/// Appends a range for each component on the page that passes the filter, offsetting its
	/// position by page_height and page_width. Components are visited in the page's list order,
	/// which fixes their indices in compRanges and so the order in which writeExcel lets them claim
	/// cells.
	/// </summary>
	public void makeMht(OZPage page,double l_margin, double t_margin, int page_height,int page_width,int page_num,bool first_page) {
		OZList<OZCBaseComponent> cv;
		OZCBaseComponent comp;
		int c = 0;
		cv = page.X5Zq();

		int cv_size = cv.size();
		for (int i = 0; i < cv_size; i++) {
			comp = cv.@get(i);
			// Accepts a component only if XTYq is true, both sizes are non-negative, it is not
			// entirely left of l_margin or above t_margin, and HwpmlPageWriter.chk_Type accepts it
			// for the current options; chkRow applies the same filter.
			if (comp.XTYq() && !(comp.getWidth() < 0.0) && !(comp.getHeight() < 0.0) && !(comp.getLeft() + comp.getWidth() - l_margin < 0.0) && !(comp.getTop() + comp.getHeight() - t_margin < 0.0) && HwpmlPageWriter.chk_Type(comp, mhtOption)) {
				MhtCompRange cr = new MhtCompRange(comp);
				compRangeCount++;
				c++;
				// A start left of the margin is folded into the extent and reset to 0; the 0.001
				// tolerance keeps a start equal to the margin from counting as left of it.
				if (cr.xJbbQ < l_margin - 0.001) {
					cr.xLbbQ = cr.xLbbQ + cr.xJbbQ;
					cr.xJbbQ = 0;
				}
				// A top above the margin grows the extent by the top and is replaced by
				// page_height; otherwise the top is shifted down by page_height.
				if (cr.xKbbQ < t_margin - 0.001) {
					cr.xMbbQ = cr.xMbbQ + cr.xKbbQ;
					cr.xKbbQ = (int)page_height;
				} else {
					cr.xKbbQ = cr.xKbbQ + (int)page_height;

				}
				// This test sees the start already adjusted above. With l_margin 10, a start of 5
				// and an extent of 20 first become start 0 and extent 25; here 0 is below 9.999,
				// so the extent stays 25 and the start becomes page_width. A start of 30 passes
				// both tests and becomes 30 + page_width.
				if (cr.xJbbQ < l_margin - 0.001) {
					cr.xLbbQ = cr.xLbbQ + cr.xJbbQ;
					cr.xJbbQ = (int)page_width;

				} else {
					cr.xJbbQ = cr.xJbbQ + (int)page_width;
				}
				compRanges.Add(cr);
			}
		}
	}
	/// <summary>
	/// Runs the grid steps in their required order: makeXY builds the axes and each range's column
	/// and row bounds, makeCells fills the coverage grid, and writeExcel produces the HTML. Returns
	/// an empty string when succeeded is false. The three maps are filled in place: style key to
	/// style, image file key to stored data or name, and source image name to output path.
	/// </summary>
	public string makeColumn(JavaMap<string, MhtStyleInfo> pMapStyleInfo,JavaMap<string, string> pMapImages, JavaMap<string, string>  mapImageList) {
		if (succeeded == true) {
			makeXY();
			if (mergeCell == false) {
				makeCells();
			}
			return writeExcel(pMapStyleInfo, pMapImages, mapImageList);
		}
		return "";
	}
	/// <summary>
	/// Counts distinct integer top and bottom edges among the components that pass makeMht's
	/// filter, using the map only as a set. A component at top 10.7 with height 5.9 adds keys 10
	/// and 15, because both values are truncated before they are summed.
	/// </summary>
	private int chkRow(OZPage page,double l_margin, double t_margin) {
		OZList<OZCBaseComponent> cv = page.X5Zq();
		OZCBaseComponent comp;
		IntIntMap map = new IntIntMap();
		int row_pos = -1,row=-1;
        for (int vecSize = cv.size(), i = 0; i < vecSize; i++) {
            comp = cv.@get(i);
            if (comp.XTYq() && !(comp.getWidth() < 0.0) && !(comp.getHeight() < 0.0) && !(comp.getLeft() + comp.getWidth() - l_margin < 0.0) && !(comp.getTop() + comp.getHeight() - t_margin < 0.0) && HwpmlPageWriter.chk_Type(comp, mhtOption)) {
				row_pos = (int)comp.getTop();
				row = (int)comp.getHeight();
				if (map.containsKey(row_pos) == false) {
					map.put(row_pos, row_pos);
				}
				if (map.containsKey(row_pos + row) == false) {
					map.put(row_pos + row, row_pos + row);

				}
			}
		}
		return map.size();
	}
	/// <summary>
	/// Must be called before makeColumn: writeExcel builds its canvas from reportTemplate, which
	/// the constructor leaves null.
	/// </summary>
	public void SetReportSize(OZSize sz, OZReportTemplate pTemplate) {
		reportSize = sz;
		reportTemplate = pTemplate;
	}
	/// <summary>
	/// Turns range edges into grid axes. Every start and end on each axis goes into a map. Walking
	/// the keys, an edge at least allowDist past the last kept edge starts a new index and is added
	/// to posX or posY; a nearer edge is merged by mapping it to the current index. With
	/// allowDistVert 2 and keys visited as 10, 11, 15, posY becomes [10, 15] and the map holds
	/// 10→0, 11→0, 15→1. Each range then looks up its four edges to get its column and row bounds.
	/// </summary>
	private void makeXY() {
		OZTreeMap<float, int> Y = new OZTreeMap<float, int>();
		OZTreeMap<float, int> X = new OZTreeMap<float, int>();
		MhtCompRange cr;
		int i;
		for (i = 0; i < compRangeCount; i++) {
			cr = compRanges.GetAt(i);
			Y.put(cr.xKbbQ, 0);
			Y.put(cr.xKbbQ + cr.xMbbQ, 0);
			X.put(cr.xJbbQ, 0);
			X.put(cr.xJbbQ + cr.xLbbQ, 0);
		}
		// Rebuilds posX and posY from scratch, so a repeated call does not append to old edges.
		if(posX != null) {
			posX.clear();
			posX = null;
		}
		if(posY != null) {
			posY.clear();
			posY = null;

		}
		posX = new FloatList();
		posY = new FloatList();
		// prev_pos starts at -10000, so the first key is kept unless it is below -9998; pos1
		// starts at -1, so that first kept edge gets index 0.
		int pos1 = -1;
		float prev_pos = -10000;
		System.Collections.Generic.IEnumerator<float> enum0 = Y.Keys.GetEnumerator();
		while (enum0.MoveNext()) {
			float pos = (float)enum0.Current;
			if (prev_pos + allowDistVert <= pos) {
				prev_pos = pos;
				pos1++;
				posY.Add(pos);
			}
			// put overwrites the placeholder 0 with the index, so a merged edge maps to the index
			// of the edge it was merged into.
			Y.put(pos,pos1);
		}
		prev_pos = -10000;
		pos1 = -1;
		enum0 = X.Keys.GetEnumerator();
		while(enum0.MoveNext()) {
			float pos = (float) enum0.Current;
			// Columns are capped: once pos1 passes 255, which happens when 257 columns have been
			// kept, every later key is removed from X and so gets no index.
			if(pos1 <= 255) {
				if(prev_pos + allowDistHorz <= pos) {
					prev_pos = pos;
					pos1++;
					posX.Add(pos);
				}
			} else {
				X.Remove((float)enum0.Current);
				continue;
			}
			X.put(pos,pos1);
		}
		// Counts are the numbers of kept edges, so the table gets one column per entry of posX and
		// one row per entry of posY.
		columnCount = posX.GetCount();
		rowCount = posY.GetCount();
		MhtCompRange cr0;
		int nPosY = 0;
		// An edge missing from a map leaves that bound unchanged; when a column end was dropped,
		// it is filled in below.
		for (int j = 0; j < compRangeCount; j++) {
			cr0 = compRanges.GetAt(j);
			if (X.containsKey(cr0.xJbbQ) == true) {
				nPosY = X.@get(cr0.xJbbQ);
				cr0.xzbcQ = nPosY;
			}
			if (X.containsKey(cr0.xJbbQ + cr0.xLbbQ) == true) {
				nPosY = X.@get(cr0.xJbbQ + cr0.xLbbQ);
				cr0.xAbcQ = nPosY;
			}
			if (Y.containsKey(cr0.xKbbQ) == true) {
				nPosY = Y.@get(cr0.xKbbQ);
				cr0.xBbcQ = nPosY;
			}
			if (Y.containsKey(cr0.xKbbQ + cr0.xMbbQ) == true) {
				nPosY = Y.@get(cr0.xKbbQ + cr0.xMbbQ);
				cr0.xCbcQ = nPosY;
			}
			// A range that starts in a kept column but whose end edge was dropped by the column
			// cap is stretched to the last column.
			if (cr0.xzbcQ != -1 && cr0.xAbcQ == -1) {
				cr0.xAbcQ = columnCount - 1;
			}
		}

	}
	/// <summary>
	/// Fills the coverage grid: each cell receives the index of every range covering it, with
	/// bounds treated as half-open (columns xzbcQ to xAbcQ-1, rows xBbcQ to xCbcQ-1). A second
	/// pass, from the last range to the first, marks a range xDbcQ 1 and removes it from its cells
	/// when all of its cells are shared (xubcQ above 1); otherwise it marks the range 3. Of two
	/// ranges covering the same single cell, the later one is checked first, so its removal from
	/// the cell happens before the earlier one is examined.
	/// </summary>
	private void makeCells() {
		if (cells != null) {
			cells = null;
		}
		cells = new OZList<ComponentIndexList>();
		// Holds one ComponentIndexList per grid cell in row-major order: index = row * columnCount + col.
		if (columnCount * rowCount > 0) {
			// SetCount is called only for a non-empty grid; with no columns or rows the list stays
			// empty and the fill loop adds nothing.
			cells.SetCount(columnCount * rowCount);
		}
		for (int i = 0; i < columnCount * rowCount; i++) {
			cells.SetAt(i,new ComponentIndexList());
		}
		int nCol_start = -1;
		int nCol_end = -1;
		int nRow_start = -1;
		int nRow_end = -1;
		MhtCompRange cr;
		for (int i_compRange = 0; i_compRange < compRangeCount; i_compRange++) {
			cr = compRanges.GetAt(i_compRange);
			cr.xFMcQ.getType();
			nCol_start = cr.xzbcQ;
			nCol_end = cr.xAbcQ;
			nRow_start = cr.xBbcQ;
			nRow_end = cr.xCbcQ;
			// A range with equal start and end on either axis covers no cell.
			for (int col = nCol_start; col <= nCol_end - 1; col++) {
				for (int row = nRow_start; row <= nRow_end - 1; row++) {
					cells.GetAt(row * columnCount + col).addComp(i_compRange);
				}
			}


		}
		for (int i_compRange = compRangeCount - 1; i_compRange > -1; i_compRange--) {
			cr = compRanges.GetAt(i_compRange);
			cr.xFMcQ.getType();
			nCol_start = cr.xzbcQ;
			nCol_end = cr.xAbcQ;
			nRow_start = cr.xBbcQ;
			nRow_end = cr.xCbcQ;
			int multi_num = 0;
			int all_num = 0;
			for (int col = nCol_start; col <= nCol_end - 1; col++) {
				for (int row = nRow_start; row <= nRow_end - 1; row++) {
					if (cells.GetAt(row * columnCount + col).xubcQ > 1) {
						multi_num++;
					}
					all_num++;
				}
			}
			// Also true when both counts are 0, so a range covering no cell is marked 1.
			if (multi_num == all_num) {
				cr.xDbcQ = 1;

				for (int col = nCol_start; col <= nCol_end - 1; col++) {
					for (int row = nRow_start; row <= nRow_end - 1; row++) {
						cells.GetAt(row * columnCount + col).delComp(i_compRange);
					}
				}
			} else {
				// 3 marks the range for setCompRange, which writeExcel calls before placing it.
				cr.xDbcQ = 3;
			}

		}
	}
	/// <summary>
	/// Settles one range marked 3 against cells already claimed (xvbcQ) by ranges settled earlier
	/// in writeExcel's order. With no shared cell, the range keeps its bounds, is marked 0 and
	/// claims all its cells. With every cell shared, it is marked 1 and its index is removed from
	/// its cells. In the mixed case, it gathers candidate cells into removedCells. If any of its
	/// cells is already claimed, setMaxArea shrinks it to the largest unclaimed rectangle;
	/// otherwise it claims its whole area as 0.
	/// </summary>
	private void setCompRange(int index) {
		MhtCompRange cr = compRanges.GetAt(index);
		int nColStart = cr.xzbcQ;
		int nColEnd = cr.xAbcQ;
		int nRowStart = cr.xBbcQ;
		int nRowEnd = cr.xCbcQ;
		int nDuplicateCount = 0;
		int nCount = 0;
		bool bIsOverlap = false;
		bool isExist = false;
		// Counts shared cells against all cells; a cell is shared when xubcQ is above 1, as left
		// by makeCells.
		for (int col = nColStart; col <= nColEnd - 1; col++) {
			for (int row = nRowStart; row <= nRowEnd - 1; row++) {
				if (cells.GetAt(row * columnCount + col).xubcQ > 1) {
					nDuplicateCount++;
				}
				nCount++;
			}
		}

		// A range covering no cell has both counts 0 and takes this branch, claiming nothing.
		if (nDuplicateCount == 0) {
			cr.xDbcQ = 0;
			for (int col = nColStart; col <= nColEnd - 1; col++) {
				for (int row = nRowStart; row <= nRowEnd - 1; row++) {
					cells.GetAt(row * columnCount + col).xvbcQ = true;
				}
			}
		} else if (nDuplicateCount == nCount) {
			cr.xDbcQ = 1;

			for (int col = nColStart; col <= nColEnd - 1; col++) {
				for (int row = nRowStart; row <= nRowEnd - 1; row++) {
					cells.GetAt(row * columnCount + col).delComp(index);
				}
			}
		} else {
			// A fresh list for each call; it is dropped again at the end of this branch, so
			// setMaxArea sees only this range's candidates.
			removedCells = new OZList<zfpZ>();

			for (int col = nColStart; col <= nColEnd - 1; col++) {
				for (int row = nRowStart; row <= nRowEnd - 1; row++) {
					// For a claimed cell, each of its four neighbours that lies inside this range
					// and is unclaimed becomes a candidate once; the linear search keeps
					// duplicates out.
					if (cells.GetAt(row * columnCount + col).xvbcQ == true) {
						bIsOverlap = true;
						if (row - 1 >= nRowStart) {
							if (cells.GetAt((row - 1) * columnCount + col).xvbcQ == false) {
								isExist = false;
								for (int i = 0; i < removedCells.GetSize(); i++) {
									if (removedCells.GetAt(i).xT3Q == row - 1 && removedCells.GetAt(i).xU3Q == col) {
										isExist = true;
										break;
									}
								}
								if (isExist == false) {
									removedCells.Add(new zfpZ(col , row - 1));
								}
							}
						}
						if (row + 1 <= nRowEnd - 1) {
							if (cells.GetAt((row + 1) * columnCount + col).xvbcQ == false) {
								isExist = false;
								for (int i = 0; i < removedCells.GetSize(); i++) {
									if (removedCells.GetAt(i).xT3Q == row + 1 && removedCells.GetAt(i).xU3Q == col) {
										isExist = true;
										break;
									}
								}
								if (isExist == false) {
									removedCells.Add(new zfpZ(col,row + 1));
								}

							}
						}
						if (col - 1 >= nColStart) {
							if (cells.GetAt(row * columnCount + (col - 1)).xvbcQ == false) {
								isExist = false;
								for (int i = 0; i < removedCells.GetSize(); i++) {
									if (removedCells.GetAt(i).xT3Q == row && removedCells.GetAt(i).xU3Q == col - 1) {
										isExist = true;
										break;
									}
								}
								if (isExist == false) {
									removedCells.Add(new zfpZ(col - 1,row));
								}

							}
						}
						if (col + 1 <= nColEnd - 1) {
							if (cells.GetAt(row * columnCount + (col + 1)).xvbcQ == false) {
								isExist = false;
								for (int i = 0; i < removedCells.GetSize(); i++) {
									if (removedCells.GetAt(i).xT3Q == row && removedCells.GetAt(i).xU3Q == col + 1) {
										isExist = true;
										break;
									}
								}
								if (isExist == false) {
									removedCells.Add(new zfpZ(col + 1,row));
								}

							}
						}
					} else {
						// Vertical two edge
						if (row == nRowStart || row == nRowEnd - 1) {
							// An unclaimed cell is a candidate only if it is one of the range's
							// corners; for a range one column wide, every unclaimed cell in its
							// first and last rows qualifies.
							if (col == nColStart || col == nColEnd - 1) {
								isExist = false;
								for (int i = 0; i < removedCells.GetSize(); i++) {
									if (removedCells.GetAt(i).xT3Q == row && removedCells.GetAt(i).xU3Q == col) {
										isExist = true;
										break;
									}
								}
								if (isExist == false) {
									removedCells.Add(new zfpZ(col,row));
								}

							}
						}
					}
				}
			}

			// bIsOverlap is set only by a claimed cell inside the range. Shared cells that no
			// other range has claimed yet leave it false, and the range then claims its full area
			// as 0.
			if (bIsOverlap == true) {

				setMaxArea(index);
			} else {
				cr.xDbcQ = 0;
				for (int col = nColStart; col <= nColEnd - 1; col++) {
					for (int row = nRowStart; row <= nRowEnd - 1; row++) {
						cells.GetAt(row * columnCount + col).xvbcQ = true;
					}
				}
			}
			removedCells = null;
		}
	}
	/// <summary>
	/// Shrinks a partly overlapped range to the candidate rectangle with the largest area that
	/// holds no claimed cell, then claims that rectangle. The range is marked 2 up front, so if no
	/// rectangle is found it keeps its bounds with that mark.
	/// </summary>
	private void setMaxArea(int index) {
		MhtCompRange cr = compRanges.GetAt(index);
		float biggestArea = -1;
		int startX = -1, startY = -1, endX = -1, endY = -1;
		float widthArea = -1, heightArea = -1;
		bool isOverlap = false;
		int temp_nColStart = -1, temp_nColEnd = -1;
		int temp_nRowStart = -1, temp_nRowEnd = -1;

		cr.xDbcQ = 2;

		// With no candidates, the bounds are left as they were.
		if (removedCells.GetSize() < 1) {
			return;
		}
		// A single candidate becomes a one-cell range, taking xT3Q as the start column and xU3Q as
		// the start row.
		if (removedCells.GetSize() == 1) {
			cr.xzbcQ = removedCells.GetAt(0).xT3Q;
			cr.xBbcQ = removedCells.GetAt(0).xU3Q;
			cr.xAbcQ = cr.xzbcQ + 1;
			cr.xCbcQ = cr.xBbcQ + 1;
			return;
		}
		// Every pair of candidates defines a bounding rectangle. Pairs are tried in list order,
		// and only a strictly larger area replaces the best, so among equal areas the first pair
		// found wins.
		for (int i = 0; i < removedCells.GetSize()-1; i++) {
			for (int j = i + 1; j < removedCells.GetSize(); j++) {
				isOverlap = false;
				if (removedCells.GetAt(i).xT3Q <= removedCells.GetAt(j).xT3Q) {
					temp_nColStart = removedCells.GetAt(i).xT3Q;
					temp_nColEnd = removedCells.GetAt(j).xT3Q;
				} else {
					temp_nColStart = removedCells.GetAt(j).xT3Q;
					temp_nColEnd = removedCells.GetAt(i).xT3Q;
				}
				if (removedCells.GetAt(i).xU3Q <= removedCells.GetAt(j).xU3Q) {
					temp_nRowStart = removedCells.GetAt(i).xU3Q;
					temp_nRowEnd = removedCells.GetAt(j).xU3Q;
				} else {
					temp_nRowStart = removedCells.GetAt(j).xU3Q;
					temp_nRowEnd = removedCells.GetAt(i).xU3Q;
				}

				// Any claimed cell inside the rectangle disqualifies the pair; the two breaks
				// leave both loops at the first such cell.
				for (int col = temp_nColStart; col <= temp_nColEnd; col++) {
					for (int row = temp_nRowStart; row <= temp_nRowEnd; row++) {
						if (cells.GetAt(row * columnCount + col).xvbcQ == true) {
							isOverlap = true;
							break;
						}
					}
					if (isOverlap == true) {
						break;
					}
				}
				if (isOverlap == false) {
					if (temp_nColStart == temp_nColEnd) {
						// Both branches compute posX[end+1] - posX[start], so columns 2 to 4
						// measure posX[5] - posX[2]. Areas use raw edge positions, not pixels.
						widthArea = posX.GetAt(temp_nColStart + 1) - posX.GetAt(temp_nColStart);
					} else {
						widthArea = posX.GetAt(temp_nColEnd + 1) - posX.GetAt(temp_nColStart);
					}

					if (temp_nRowStart == temp_nRowEnd) {
						heightArea = posY.GetAt(temp_nRowStart + 1) - posY.GetAt(temp_nRowStart);
					} else {
						heightArea = posY.GetAt(temp_nRowEnd + 1) - posY.GetAt(temp_nRowStart);
					}

					if (biggestArea < widthArea * heightArea) {
						biggestArea = widthArea * heightArea;
						startX = temp_nColStart;
						startY = temp_nRowStart;
						endX = temp_nColEnd;
						endY = temp_nRowEnd;
					}
				}
			}
		}
		// If every pair overlapped a claimed cell, startX stays -1 and the range keeps its bounds.
		if (startX == -1) {
			return;
		}
		// End bounds are stored one past the last cell, matching the half-open bounds used
		// elsewhere.
		cr.xzbcQ = startX;
		cr.xBbcQ = startY;
		cr.xAbcQ = endX + 1;
		cr.xCbcQ = endY + 1;
		for (int col = startX; col <= endX; col++) {
			for (int row = startY; row <= endY; row++) {
				cells.GetAt(row * columnCount + col).xvbcQ = true;
			}
		}
	}
	/// <summary>
	/// Builds the whole HTML document. A first pass, in compRanges order, settles overlaps, places
	/// each range in compRangeTable or sends it to the layered list, builds its style key and
	/// resolves its image. Next comes the style sheet from pMapStyleInfo. Then a table with one
	/// column per posX entry plus a trailing 64-pixel column and one tr per posY entry. Finally the
	/// layered ranges are written as positioned divs.
	/// </summary>
	private string writeExcel(JavaMap<string, MhtStyleInfo> pMapStyleInfo,JavaMap<string, string> pMapImages, JavaMap<string, string> mapImageList) {
		// A canvas with no control and the template's font settings, used below by ResetFont and
		// makeBody_Content when text cells are written.
		OZCanvasDC xo = new OZCanvasDC((System.Windows.Controls.Canvas)null,reportTemplate.xQWbQ,false,reportTemplate.X5kbq(),reportTemplate.xxWbQ,reportTemplate.Xxkbq());
		OZCBaseComponent comp;
		int c = 0;
		int x_move;

		// Slot table over the grid, each slot naming the range that owns it. A range whose
		// top-left cell is column c, row r is stored from slot (c+1)*rowCount + (r+1) onward. The
		// row output below matches this by reading col*rowCount + row and requiring xzbcQ == col-1
		// and xBbcQ == row-1.
		MhtCompRange[] compRangeTable = new MhtCompRange[rowCount * columnCount];
		int k;
		for (k = 0; k < rowCount * columnCount; k++) {
			compRangeTable[k] = null;
		}
		int nVecCompRange = compRanges.GetCount();
		IntArray vecLayeredComp = new IntArray();

		OZLinkOption link_opt;
		bool isMergeTd;
		int nOzType;

		byte[] binaryData = null;
		int pos_last_sla;
		string strOut;
		string strFooter;


		for (int i = 0; i < nVecCompRange; i++) {
			MhtCompRange pcompRange = compRanges.GetAt(i);
			// Ranges still marked 3 by makeCells are resolved here, in index order, so earlier
			// ranges claim cells before later ones are checked.
			if (pcompRange.xDbcQ == 3 && mergeCell == false) {
				setCompRange(i);
			}
			int tmpCount = 0;
			// tmpCount counts slots already owned by an earlier range; any owned slot sends the
			// whole range to the layered output instead of the table.
			for (int col = pcompRange.xzbcQ; col < pcompRange.xAbcQ; col++) {
				for (int row = pcompRange.xBbcQ; row < pcompRange.xCbcQ; row++) {
					if(compRangeTable[ (col+1) * rowCount + (row+1)] != null) {
						tmpCount++;
					}
				}
			}
			// The range takes every slot it covers and is marked 0; a range covering no cell takes
			// no slot and keeps its mark.
			if (tmpCount == 0) {
				for (int col = pcompRange.xzbcQ; col < pcompRange.xAbcQ; col++) {
					for (int row = pcompRange.xBbcQ; row < pcompRange.xCbcQ; row++) {
						if(compRangeTable[ (col+1) * rowCount + (row+1)] == null) {
							pcompRange.xDbcQ = 0; // no multiple compRange's
							compRangeTable[(col+1) * rowCount + (row+1)] = pcompRange;
						}
					}
				}
			} else {
				// Marked 2 so the table loop skips it; overlapImage draws it after the table.
				pcompRange.xDbcQ = 2;
				vecLayeredComp.Add(i);
			}

			// Decides how the component's content is exported: as a style-only text cell, as a
			// referenced image file, or as a rendered picture (isFromImage). Only labels of
			// dynamic type 7 or 8 can become text or referenced images; every other component is
			// rendered.
			comp = pcompRange.xFMcQ;
			nOzType = pcompRange.xFMcQ.getType();
			bool isFromImage = false;
			int dynamic_type = InputComponentTypes.getDynamicTypeIC(nOzType);
			if (dynamic_type == 7 || dynamic_type == 8) {
				LabelComponent pcomp = (LabelComponent) pcompRange.xFMcQ;
				bool shape_data = false;
				if (nOzType == 82 && !zyuZ.IsEmpty(((zUmZ) pcomp).getValue())) {
					shape_data = true;
				}
				bool styleOnly = false;
				// Xtcbq 1 or 8 with a text type gives a style-only cell whose text is written in
				// the table loop; types 82 and 57 qualify only with an empty value.
				if (pcomp.Xtcbq() == 1 || pcomp.Xtcbq() == 8) {
					if (dynamic_type == 7 || ((nOzType == 82 || nOzType == 57) && zyuZ.IsEmpty(((zUmZ) pcomp).getValue()) || dynamic_type == 8 && nOzType != 82 && nOzType != 57)) {
						pcompRange.xdccQ = MakeStyleInfo(pMapStyleInfo, pcompRange);
						styleOnly = true;
					}
				}
				if (styleOnly == false) {
					// Xtcbq 2, or a type 82 label with a non-empty value, is treated as an image
					// named by the caption, or by the value for type 82.
					if (pcomp.Xtcbq() == 2 || shape_data == true) {
						string imageFileName = pcomp.getCaption();
						if (nOzType == 82) {
							imageFileName = ((zUmZ) pcomp).getValue();
						}
						pcompRange.xdccQ = MakeStyleInfo(pMapStyleInfo, pcompRange);
						// mapImageList caches output paths by source image name, so a second
						// component with the same image reuses the first file instead of fetching
						// it again.
						if (mapImageList.containsKey(imageFileName) == true) {
							string path = mapImageList.@get(imageFileName);
							pcompRange.xeccQ=path;
						} else {
							binaryData = null;
							string fname = imageFileName;
							fname = zyuZ.TrimLeft(fname);
							fname = zyuZ.TrimRight(fname);
							// The label's protocol resolves the name; without a protocol, the
							// range gets a style but no image path is set here.
							zkjZ protocol = pcomp.xmjbQ.X9kbq();
							if (protocol != null) {
								OZURLInfo fileInfo = new OZURLInfo();
								int proto = protocol.ProcessOZURL(ref fname,fileInfo);
								string fPath = fileInfo.xElbQ;
								string ext = "";
								bool isFromImage1 = false;
								// A data: URI gets the extension tmp. Otherwise the extension is
								// the text from the last dot of the resolved path, lower-cased,
								// and it counts as an image if it contains any of the eight known
								// extensions.
								if (zyuZ._tcsnicmp(fname, "data:", 5) == 0) {
									ext = "tmp";
									isFromImage1 = true;
								} else {
									pos_last_sla = fPath.LastIndexOf('.');
									if (pos_last_sla > -1) {
										ext = zyuZ.right(fPath, JavaStringMethods.length(fPath) - pos_last_sla);
									}
									ext = ext.ToLower();
									for (int j = 0; j < ImageExtCount; j++) {
										if (ext.IndexOf(imageExtensions[j]) != -1) {
											isFromImage1 =true;
											break;
										}
									}
								}
								// Recognised images are copied, referenced or fetched depending on
								// the protocol code; anything else is rendered like a non-image
								// component.
								if (isFromImage1 == true) {
									if (protocol.CheckFromOZP(fname)) {
										proto = 3;
									}
									// With client save and a non-empty xxedQ, image bytes go to
									// separate files and pMapImages maps the file key to an
									// external name; otherwise the bytes are encoded into
									// pMapImages for embedding.
									if (isClientSave() == true && !zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ)) {
										if (proto == 2 || proto == 5) {
											// Output names use the shared image counter padded to
											// three digits, so a counter of 7 gives image007
											// followed by the extension; the counter advances even
											// if the copy fails.
											string filePath = saveDir + "\\" + "image" + (ViewerContext.XkSbq().xAedQ++).ToString("D3") + ext;
											ViewerContext.XkSbq().xyedQ++;
											string rename = saveDir + "\\contains_img_" + ViewerContext.XkSbq().xyedQ + ".jpg";
											try	{
												if (HtmlPageConverter.imgCopy(fileInfo.xHlbQ, rename, null)) {
													fname = filePath;
												} else {
													fname = "";
												}
											} catch (Exception) {
												fname = "";
											}
											if (!zyuZ.IsEmpty(fname)) {
												pcompRange.xeccQ = fname;

												pos_last_sla = fname.LastIndexOf('\\');
												string key = zyuZ.substr(fname, pos_last_sla + 1, JavaStringMethods.length(fname));
												pMapImages.put(key, ViewerContext.XkSbq().xxedQ + ViewerContext.XkSbq().xyedQ + ".jpg");
												mapImageList.put(imageFileName,pcompRange.xeccQ);
											}
										}else if(proto == 6 || proto == 4) {
											// Protocol codes 6 and 4 point to data by name, so no
											// bytes are read; the name itself is stored as the map
											// value.
											string dataname;
											if(proto == 6) {
												dataname = fileInfo.xGlbQ + fileInfo.XNFq();
											} else {
												dataname = fileInfo.xBlbQ;
											}
											if(!zyuZ.IsEmpty(dataname)) {
												string filePath = saveDir + "\\" + "image" + (ViewerContext.XkSbq().xAedQ++).ToString("D3") + ext;
												fname = filePath;
												pcompRange.xeccQ = fname;
												pos_last_sla = fname.LastIndexOf('\\');
												string key = zyuZ.substr(fname, pos_last_sla + 1, JavaStringMethods.length(fname));
												pMapImages.put(key, dataname);
												mapImageList.put(imageFileName, pcompRange.xeccQ);
											}
										} else {
											// Other protocol codes fetch the bytes through the
											// protocol; a failed fetch leaves buf null and the
											// image path empty.
											ByteArrayStream buf = null;
											try	{
												protocol.GetItemBinary(ref fname, ref buf, false);
											} catch (Exception) {
											}
											if (buf != null) {
												string filePath = saveDir + "\\" + "image" + (ViewerContext.XkSbq().xAedQ++).ToString("D3") + ext;
												fname = filePath;
												binaryData = buf.XwCq();
											} else {
												fname = "";
											}
											buf = null;
											if (!zyuZ.IsEmpty(fname)) {
												pcompRange.xeccQ = fname;

												pos_last_sla = fname.LastIndexOf('\\');
												string key = zyuZ.substr(fname, pos_last_sla + 1, JavaStringMethods.length(fname));
												putImageDelay(key, binaryData, pMapImages);
												mapImageList.put(imageFileName, pcompRange.xeccQ);
											}
										}

									} else {
										// Without separate image files, the bytes are read from a
										// local path for codes 2 and 5, or fetched through the
										// protocol otherwise, then encoded by zusZ.imgEncCopy into
										// pMapImages.
										if (proto == 2 || proto == 5) {
											string filePath = saveDir + "\\" + "image" + (ViewerContext.XkSbq().xAedQ++).ToString("D3") + ext;
											try	{
												binaryData = zyuZ.getByteFromFile(fileInfo.xHlbQ);
												fname = filePath;
											}
											catch (Exception) {
												fname = "";
											}
										} else {
											ByteArrayStream buf = null;
											try	{
												protocol.GetItemBinary(ref fname, ref buf, false);
											}
											catch (Exception) {
											}
											if (buf != null) {
												string filePath = saveDir + "\\" + "image" + (ViewerContext.XkSbq().xAedQ++).ToString("D3") + ext;
												fname = filePath;
												binaryData = buf.XwCq();
											} else {
												fname = "";
											}
											buf = null;
										}
										if (!zyuZ.IsEmpty(fname)) {
											pcompRange.xeccQ = fname;

											pos_last_sla = fname.LastIndexOf('\\');
											string key = zyuZ.substr(fname, pos_last_sla + 1, JavaStringMethods.length(fname));
											string val1 = zusZ.imgEncCopy(binaryData);
											pMapImages.put(key, val1);
											mapImageList.put(imageFileName, pcompRange.xeccQ);
										}
									}
								} else {
									isFromImage = true;
								}
							}
						}

					} else {
						pcompRange.xdccQ = MakeStyleInfo(pMapStyleInfo, pcompRange, true);
						isFromImage = true;
					}
				}
			} else {
				isFromImage = true;
				pcompRange.xdccQ = MakeStyleInfo(pMapStyleInfo, pcompRange);
			}
			// Rendered components get a new jpg name from paintImage; the bytes are written out or
			// encoded under the same client-save rule as fetched images.
			if (isFromImage == true) {
				strOut =  "";

				binaryData = paintImage(comp, ref strOut);
				pcompRange.xeccQ = strOut;

				pos_last_sla = pcompRange.xeccQ.LastIndexOf('\\');
				string key1 = zyuZ.substr(pcompRange.xeccQ, pos_last_sla + 1, JavaStringMethods.length(pcompRange.xeccQ));

				if (isClientSave() == true && !zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ)) {
					putImageDelay(key1, binaryData,pMapImages);
				} else {
					string val = zusZ.imgEncCopy(binaryData);
					pMapImages.put(key1, val);
				}
			}
		}

		// The document head defines class xl24, the default for empty cells and columns, before
		// the per-style classes.
		TextBuilder html = new TextBuilder();
		html.write("<html> \n");
		html.write("<head>\n");
		html.write("<meta http-equiv=Content-Type content=\"text/html; charset=utf-8\">\n");
		html.write("<style>\n");
		html.write("<!--table\n");
		html.write("@page\n");
		html.write("{margin:0in 0in 0in 0in;}\n");
		html.write(".xl24\n");
		html.write("\t{padding-top:0px;\n");
		html.write("\tpadding-right:0px;\n");
		html.write("\tpadding-left:0px;\n");
		html.write("\tcolor:black;\n");
		html.write("\tfont-size:10.0pt;\n");
		html.write("\tfont-weight:400;\n");
		html.write("\tfont-style:normal;\n");
		html.write("\ttext-decoration:none;\n");
		html.write("\tfont-family:Arial, sans-serif;\n");
		html.write("\ttext-align:general;\n");
		html.write("\tvertical-align:bottom;\n");
		html.write("\tborder:none;\n");
		html.write("\twhite-space:nowrap;\n");
		html.write("\tborder:none;}\n");
		html.write("\n");

		// Writes one CSS class per collected style, named by the style's xdccQ (x plus a counter
		// from MakeStyleInfo), not by its map key.
		System.Collections.Generic.IEnumerator<string> enum0 = pMapStyleInfo.Keys.GetEnumerator();
		while(enum0.MoveNext()) {
			string strKey = enum0.Current;
			MhtStyleInfo pstyle = pMapStyleInfo.@get(strKey);
			string sss = String.Format(".{0}\n",pstyle.xdccQ);
			html.write(sss);
			// Styles whose xNMcQ is 1 or 2 carry only an absolute position; left and top are
			// scaled by 1.338 and rounded, so a left of 100 gives 134px.
			if(pstyle.xNMcQ == 1 || pstyle.xNMcQ == 2) {
				int leftPx = (int)zyuZ._round(pstyle.xJbbQ * 1.338);
				int topPx = (int)zyuZ._round(pstyle.xKbbQ * 1.338);
				sss = String.Format("\t{{\n\tLEFT: {0}px; POSITION: absolute; TOP: {1}px; BACKGROUND-COLOR: transparent\n\t}}",  leftPx, topPx);
				html.write(sss);
				html.write("\n");
			}else {
				// Text styles carry padding taken from the border margins, then colour, font,
				// spacing, alignment, borders, background and wrapping.
				sss="{padding-left:"+ pstyle.xMMcQ.xCibQ + "px;\n\tpadding-top:"+pstyle.xMMcQ.xEibQ+ "px;\n\tpadding-right:"+
					pstyle.xMMcQ.xDibQ + "px;\n\tpadding-bottom:"+ pstyle.xMMcQ.xFibQ +"px;\n\t";
				html.write(sss);
				// Colours held as strings are converted by OZCDC.RGBFromString and written as six
				// hex digits.
				int intColor = OZCDC.RGBFromString(pstyle.xtucQ);

				sss = String.Format("color:#{0:X2}{1:X2}{2:X2};\n\t", zyuZ.GetRValue(intColor), zyuZ.GetGValue(intColor), zyuZ.GetBValue(intColor));



				html.write(sss);

				if (pstyle.xrucQ == true) {
					html.write("font-weight:700;\n\t");
				} else {
					html.write("font-weight:400;\n\t");
				}
				if (pstyle.xsucQ == true) {
					html.write("font-style:italic;\n\t");
				} else {
					html.write("font-style:normal;\n\t");
				}
				html.write("text-decoration:none;\n\t");
				sss = String.Format("font-size:{0}.0pt;\n\t", pstyle.xqucQ);
				html.write(sss);
				sss = String.Format("font-family:{0}, monospace;\n\t", pstyle.xb3Q);
				html.write(sss);

				// 평균 문자폭의 90%의 spacing추가
				sss = String.Format("letter-spacing:{0}pt;\n\t", pstyle.x8tbQ* 0.9);
				html.write(sss);

				// line-height값으로 행간 조절함
				double nTmpLineheight = 0;
				// With xOMcQ 1 or 6, x4tbQ is added to the font height before it is written as
				// line-height.
				if(pstyle.xOMcQ == 1 || pstyle.xOMcQ == 6) {
					nTmpLineheight = (float) (OZCDC.CalFontHeight(pstyle.xqucQ) + pstyle.x4tbQ);
				}else {
					nTmpLineheight = (float)OZCDC.CalFontHeight(pstyle.xqucQ);
				}
				sss = String.Format("line-height:{0}pt;\n\t", nTmpLineheight);
				html.write(sss);


				// Alignment is matched by substring, with Left tested first, then Center, then
				// Right; anything else becomes general.
				if  (-1 != pstyle.xvucQ.IndexOf("Left")) {
					sss = string.Format("text-align:left;\n\t");
				}else if (-1 !=pstyle.xvucQ.IndexOf("Center")) {
					sss = string.Format("text-align:center;\n\t");
				}else if (-1 !=pstyle.xvucQ.IndexOf("Right")) {
					sss = string.Format("text-align:right;\n\t");
				}else {
					sss = string.Format("text-align:general;\n\t");
				}
				html.write(sss);
				if (-1 != pstyle.xuucQ.IndexOf("Top")) {
					sss = string.Format("vertical-align:top;\n\t");
				}else if (-1 != pstyle.xuucQ.IndexOf("Middle")) {
					sss = string.Format("vertical-align:middle;\n\t");
				}else {
					sss = string.Format("vertical-align:bottom;\n\t");
				}

				html.write(sss);
				int nColorRef = pstyle.xyucQ;
				int nRed = zyuZ.GetRValue(nColorRef);
				int nGreen = zyuZ.GetGValue(nColorRef);
				int nBlue = zyuZ.GetBValue(nColorRef);
				sss = String.Format("border-top:{0}px solid #{1:X2}{2:X2}{3:X2};\n\t", pstyle.xBucQ.xEibQ, nRed, nGreen, nBlue);
				html.write(sss);
				nColorRef = pstyle.xzucQ;
				nRed = zyuZ.GetRValue(nColorRef);
				nGreen = zyuZ.GetGValue(nColorRef);
				nBlue = zyuZ.GetBValue(nColorRef);
				sss = String.Format("border-right:{0}px solid #{1:X2}{2:X2}{3:X2};\n\t",pstyle.xBucQ.xDibQ, nRed, nGreen, nBlue);
				html.write(sss);
				nColorRef = pstyle.xAucQ;
				nRed = zyuZ.GetRValue(nColorRef);
				nGreen = zyuZ.GetGValue(nColorRef);
				nBlue = zyuZ.GetBValue(nColorRef);
				sss = String.Format("border-bottom:{0}px solid #{1:X2}{2:X2}{3:X2};\n\t",pstyle.xBucQ.xFibQ, nRed, nGreen, nBlue);
				html.write(sss);
				nColorRef = pstyle.xxucQ;
				nRed = zyuZ.GetRValue(nColorRef);
				nGreen = zyuZ.GetGValue(nColorRef);
				nBlue = zyuZ.GetBValue(nColorRef);
				sss = String.Format("border-left:{0}px solid #{1:X2}{2:X2}{3:X2};\n\t",pstyle.xBucQ.xCibQ, nRed, nGreen, nBlue);
				html.write(sss);
				intColor = OZCDC.RGBFromString(pstyle.xpucQ);
				sss = String.Format("background:#{0:X2}{1:X2}{2:X2};\n\t", zyuZ.GetRValue(intColor), zyuZ.GetGValue(intColor), zyuZ.GetBValue(intColor));

				html.write(sss);
				if (String.Compare( pstyle.xwucQ, "true",StringComparison.OrdinalIgnoreCase) == 0) {
					html.write("white-space:normal;}");
				} else {
					html.write("white-space:nowrap;}");
				}
				html.write("\n");
			}
		}
		html.write("-->\n");
		html.write("</style>\n");
		html.write("</head>\n");
		html.write("\n");
		html.write("<body link=blue vlink=purple  leftmargin=0, topmargin=0>\n");
		html.write("\n");

		// Sums the pixel column widths: column 0 is measured from 0 and each later column from the
		// previous edge. With posX [10, 40], the widths are 13 and 40 and, with the trailing
		// 64-pixel column, the table width is 117.
		for (int j = 0; j < columnCount; j++) {
			if (j == 0) {
				x_move = (int)zyuZ._round(posX.GetAt(j) * 1.338);
			}else {
				x_move = (int)zyuZ._round((posX.GetAt(j) - posX.GetAt(j - 1)) *1.338);
			}
			c += x_move;
		}
		string aaa = String.Format("<table x:str border=0 cellpadding=0 cellspacing=0 width={0} style='border-collapse: collapse;table-layout:fixed'>\n", ( c + 64 ));
		html.write(aaa);
		// first row : column adjust
		IntArray vecWidth = new IntArray();

		// Computes the same widths again and keeps them in vecWidth, so the first row can repeat
		// them on its cells.
		for (int j = 0; j < columnCount; j++) {
			if (j == 0) {
				x_move = (int)zyuZ._round(posX.GetAt(j) * 1.338);
			} else {
				x_move = (int)zyuZ._round((posX.GetAt(j) - posX.GetAt(j - 1)) * 1.338);
			}
			vecWidth.Add(x_move);
			aaa = String.Format("<col class=xl24 width={0} >\n", x_move);
			html.write(aaa);
		}
		html.write("<col class=xl24 width=64 >\n");
		int y_move;
		// Row height follows the same rule as column width: row 0 is measured from 0 and later
		// rows from the previous edge.
		for (int row = 0; row < rowCount; row++) {
			if (row == 0) {
				y_move = (int)zyuZ._round(posY.GetAt(row) * 1.338);
			} else {
				y_move = (int)zyuZ._round((posY.GetAt(row) - posY.GetAt(row-1)) * 1.338);
			}
			TextBuilder tableSb = new TextBuilder();
			// The row's leading <td or <td height= is written before tableSb, so the first cell
			// must omit its own <td and start with attributes; isMergeTd1 tracks whether that
			// first cell is still pending.
			bool isMergeTd1 = true;
			bool hasAutoSize = false;
			for (int col = 0; col < columnCount; col++) {
				MhtCompRange pcompRange = compRangeTable[col * rowCount + row];
				if (pcompRange == null) {
					// An empty slot absorbs the following empty slots of this row into one
					// colspan, and the loop skips past them; two empty slots after an empty one
					// give colspan=3.
					int colSpan = 0;
					for (int nextcol = col + 1; nextcol < columnCount; nextcol++) {
						MhtCompRange temp = compRangeTable[nextcol * rowCount + row];
						if (temp != null) {
							break;
						} else {
							colSpan++;
						}
					}
					if (isMergeTd1 == true) {
						isMergeTd1 = false;
						col += colSpan;
						colSpan++;
						if (colSpan > 1) {
							aaa = String.Format(" colspan={0} class=xl24> </td>\n",colSpan);
						} else {
							aaa = " class=xl24> </td>\n";
						}
					} else {
						col += colSpan;
						colSpan++;
						if (colSpan > 1) {
							aaa = String.Format("<td colspan={0} class=xl24> </td>\n",colSpan);
						} else {
							aaa = "<td class=xl24> </td>\n";
						}
					}
					tableSb.write(aaa);
				} else {
					// Only the range's top-left slot writes a cell, and only for ranges not marked
					// 1 or 2; other owned slots write nothing and are covered by the spans.
					if (pcompRange.xzbcQ == col-1 && pcompRange.xBbcQ == row-1 && pcompRange.xDbcQ != 1 && pcompRange.xDbcQ != 2) {
						// height holds the column span and width the row span, which is why
						// rowspan takes width below; both are at least 1.
						int height = pcompRange.xAbcQ - pcompRange.xzbcQ;
						int width = pcompRange.xCbcQ - pcompRange.xBbcQ;
						if (height < 1) {
							height = 1;
						}
						if (width < 1) {
							width = 1;
						}
						MhtStyleInfo pstyle = null;
						// The range stores its style key, and the CSS class is the style's own
						// xdccQ; without a style, the class is x124.
						pstyle = (MhtStyleInfo) pMapStyleInfo.@get(pcompRange.xdccQ);
						string styleId = "";
						if (pstyle != null) {
							styleId = pstyle.xdccQ;
						}

						if (zyuZ.IsEmpty(styleId)) {
							styleId = "x124";
						}

						link_opt = null;
						isMergeTd = false;
						nOzType = pcompRange.xFMcQ.getType();
						int dynType = InputComponentTypes.getDynamicTypeIC(nOzType);
						// Image labels with a link option of type 17 or 18 are wrapped whole, td
						// included, in an anchor when links are saved.
						if (dynType == 7 || dynType == 8) {
							LabelComponent pcomp = (LabelComponent) pcompRange.xFMcQ;
							link_opt = pcomp.getLinkOpt(0.0, 0.0);
							isMergeTd = mhtOption.IsSaveLinkURL() && link_opt != null && pcomp.Xtcbq() == 2 && (link_opt.getType() == 17 || link_opt.getType() == 18);
						}
						// A first cell emits only a space, because its <td was already written for
						// the row, so a first cell gets no outer link wrapper.
						if (isMergeTd1) {
							isMergeTd1 = false;
							tableSb.write(" ");
						}else if(isMergeTd) {
							tableSb.write("<a href=\"");
							tableSb.write(OZXmlUtil.convertREF(link_opt.XWnbq()).Replace("\"", "&quot;"));
							if(JavaStringMethods.length(link_opt.xXZbQ) != 0) {
								tableSb.write("?");
								tableSb.write(OZXmlUtil.convertREF(link_opt.xXZbQ).Replace("\"", "&quot;"));
							}
							tableSb.write("\" target=\"");
							tableSb.write(OZXmlUtil.convertREF(link_opt.xWZbQ).Replace("\"", "&quot;"));
							tableSb.write("\">");
							tableSb.write("<td ");
						}else {
							tableSb.write("<td ");
						}
						// Cells in row 0 repeat the column width from vecWidth.
						if (row == 0) {
							aaa = String.Format(" width={0} ",vecWidth.GetAt(col));
							tableSb.write(aaa);
						}
						if (height > 1 && width > 1) {
							aaa = String.Format("rowspan={0} colspan={1} class={2}",width , height,styleId);
						} else if (width > 1) {
							aaa = String.Format("rowspan={0} class={1}",width,styleId);
						} else if (height > 1) {
							aaa = String.Format("colspan={0} class={1}",height,styleId);
						} else {
							aaa = String.Format("class={0}",styleId);
						}
						tableSb.write(aaa);
						// Image cells size the picture to the pixel span from the edge before the
						// cell to its last covered edge; saveImage writes the rest of the tag.
						if (!zyuZ.IsEmpty(pcompRange.xeccQ)) {
							int yMove = (int)zyuZ._round(posY.GetAt(row + width - 1) * 1.338);
							if (row != 0) {
								yMove = (int)zyuZ._round(posY.GetAt(row + width - 1) * 1.338) - (int)zyuZ._round(posY.GetAt(row - 1) * 1.338);
							}
							int xMove = (int)zyuZ._round(posX.GetAt(col + height - 1)*1.338);
							if (col != 0) {
								xMove = (int)zyuZ._round((posX.GetAt(col + height - 1) - posX.GetAt(col - 1))*1.338);
							}

							tableSb.write(saveImage(pcompRange, pMapImages, xMove, yMove));

							tableSb.write(" </td>\n");
						} else {
							tableSb.write(">");

							if (dynType != 7 && dynType != 8) {
								aaa = "</td>";
							} else {
								LabelComponent pcomp = (LabelComponent) pcompRange.xFMcQ;
								// Caption-only labels write their caption as it is after resetting
								// the canvas font; an auto-size one drops the fixed row height.
								if (pcomp.Xtcbq() == 8) {
									xo.ResetFont(pcomp.xmjbQ.xQWbQ, pcomp.xmjbQ.X5kbq(), pcomp.xmjbQ.xxWbQ, pcomp.xmjbQ.Xxkbq());
									aaa = String.Format("{0}</td>", pcomp.getCaption());
									if (pcomp.isAutoSize() == true) {
										hasAutoSize = true;
									}
								}else {
									bool is_all_paint_mode = (dynType == 7 && pcomp.Xtcbq() == 1);
									// Type 55 content is the caption with reverseString's result
									// prepended, then escaped, with line breaks turned into <BR>
									// and spaces into &nbsp;.
									if (pcomp.getType() == 55) {
										string style = ((OZComboBox) pcomp).getCaption();
										style = style.Replace("\r\n", "\n");

										string strRtn = "";
										if (pcomp.Xhebq() == 1) {
											strRtn = HtmlPageConverter.reverseString(style, 1);
										} else if (pcomp.Xhebq() == 4) {
											strRtn = HtmlPageConverter.reverseString(style, 4);
										}
										style = strRtn + style;
										style = "<nobr/>" + OZXmlUtil.convertREF(style);
										style = style.Replace("\n", "<BR>");
										style = style.Replace(" ", "&nbsp;");
										strFooter = style;
									} else {
										strFooter = HtmlPageConverter.makeBody_Content((OZCDC) xo, pcomp, is_all_paint_mode, (OZPage) null, true, false, false);
									}

									// Stretch modes 1 and 6 with a non-zero x4tbQ wrap the content
									// in an inline div shifted by minus half of x4tbQ.
									if (pcomp.getStretch() == 1 || pcomp.getStretch() == 6) {
										if (pstyle.x4tbQ != 0) {
											// spacing의 50%를 조절함.
											string strSpan = String.Format("<div style=\"display:inline;position:relative;top:{0}pt;\">",(-(pstyle.x4tbQ/2)));
											strFooter = strSpan + strFooter;
											strFooter += "</div>";
										}
									}
									// Fully painted text labels put the anchor inside the cell;
									// otherwise a pending outer anchor from isMergeTd is closed
									// after the td.
									if (mhtOption.IsSaveLinkURL() && link_opt != null && is_all_paint_mode == true && (link_opt.getType() == 17 || link_opt.getType() == 18)) {
										aaa = "<a href=\"";
										aaa += OZXmlUtil.convertREF(link_opt.XWnbq()).Replace("\"", "&quot;");
										if (JavaStringMethods.length(link_opt.xXZbQ) != 0) {
											aaa += "?";
											aaa += OZXmlUtil.convertREF(link_opt.xXZbQ).Replace("\"", "&quot;");
										}
										aaa += "\" target=\"";
										aaa += OZXmlUtil.convertREF(link_opt.xWZbQ).Replace("\"", "&quot;");
										aaa += "\">";
										aaa += strFooter;
										aaa += "</a></td>";
									} else {
										aaa = String.Format("{0}</td>", strFooter);
										if (isMergeTd) {
											aaa += "</a>";
										}
									}
								}
							}

							tableSb.write(aaa);
						}
						tableSb.write("\n");

					}
				}
			}
			// Row height is omitted when an auto-size caption is present, letting the row grow.
			if (hasAutoSize == false) {
				aaa = String.Format("<tr height={0} >\n", y_move);
				html.write(aaa);
				if (isMergeTd1 == false) {
					aaa = String.Format("<td height={0}",y_move);
					html.write(aaa);
				}
			} else {
				aaa = "<tr >\n";
				html.write(aaa);
				if (isMergeTd1 == false) {
					aaa = "<td";
					html.write(aaa);
				}

			}

			// The row ends with an empty cell under the trailing 64-pixel column.
			html.write(tableSb.XJnq());
			html.write("<td></td>\n");
			html.write("</tr>\n");
		}
		html.write("\n");

		html.write("</table>\n\n");
		int zindex = 1;

		// layered contents
		int size1div;

		MhtCompRange pLayered_item;

		// Layered ranges are written after the table, in the order they were met.
		size1div = vecLayeredComp.GetCount();
		for (int i = 0; i < size1div; i++) {
			pLayered_item = compRanges.GetAt(vecLayeredComp.GetAt(i));
			comp = pLayered_item.xFMcQ;
			html.write(overlapImage(pLayered_item, pMapImages, pMapStyleInfo,comp, zindex));
		}

		vecLayeredComp.RemoveAll();
		vecLayeredComp = null;
		html.write("</body>\n\n");
		html.write("</html>\n\n");
		compRangeTable = null;

		return html.XJnq();
	}
	/// <summary>
	/// Draws one layered range as a div carrying its style class and z-index, holding an image. A
	/// range without an image path is first rendered with paintImage and embedded through
	/// imgEncCopy, whatever the client-save setting. Returns an empty string when the style key is
	/// missing from the map.
	/// </summary>
	public string overlapImage(MhtCompRange xlComp, JavaMap<string, string> pMapImages, JavaMap<string, MhtStyleInfo> pMapStyleInfo, OZCBaseComponent comp, int z_index) {
		string strOut = "";
		byte[] binaryData;
		if (JavaStringMethods.length(xlComp.xeccQ) == 0) {
			strOut = "";
			binaryData = paintImage(comp, ref strOut);

			xlComp.xeccQ = strOut;

			int pos_last_sla = xlComp.xeccQ.LastIndexOf('\\');
			string key1 = JavaStringMethods.substring(xlComp.xeccQ, pos_last_sla + 1, JavaStringMethods.length(xlComp.xeccQ));

			string val = zusZ.imgEncCopy(binaryData);
			pMapImages.put(key1, val);
		}
		MhtStyleInfo pstyle = null;
		string pcomp_ID = xlComp.xdccQ;
		string strFooter = "";

		pstyle = (MhtStyleInfo) pMapStyleInfo.@get(pcomp_ID);
		if (pstyle != null) {
			strFooter += String.Format("<div class={0} style=\"z-index:{1}\"><div",pstyle.xdccQ,z_index ++);
			// The inner div's attributes come from saveImage, sized from the component's own width
			// and height scaled by 1.338.
			strFooter += saveImage(xlComp, pMapImages, (int)zyuZ._round(xlComp.xFMcQ.getWidth() * 1.338),(int)zyuZ._round(xlComp.xFMcQ.getHeight() * 1.338));
			strFooter += "</div></div>\n";
		}
		return strFooter;
	}
	/// <summary>
	/// Returns text meant to follow an opened tag: a style attribute, the closing &gt;, and in most
	/// cases an img element. The src is the mapped external name when separate image files are
	/// written, cid: plus the file name under other client saves, and on the server a base64 data
	/// URI built from the mapped encoded data.
	/// </summary>
	private string saveImage(MhtCompRange xlComp, JavaMap<string, string> pMapImages, int nWidth, int nHeight) {
		string imageSrc = xlComp.xeccQ;
		imageSrc = imageSrc.Replace("\\", "/");
		int ma = imageSrc.LastIndexOf('/');
		imageSrc = zyuZ.substr(imageSrc, ma + 1, JavaStringMethods.length(imageSrc));
		System.Text.StringBuilder val;
		if (isClientSave() == true) {
			if (!zyuZ.isEmpty(ViewerContext.XkSbq().xxedQ)) {
				imageSrc = (string) pMapImages.@get(imageSrc);
			} else {
				imageSrc = "cid:" + imageSrc;
			}
		} else {
			imageSrc = (string) pMapImages.@get(imageSrc);
			val = new System.Text.StringBuilder();
			val.Append("'data:image/jpg;base64,");
			val.Append(imageSrc).Append("'");
			imageSrc = val.ToString();
		}
		// The default picture size is the range's extent scaled by 1.338.
		int imgWidth = (int)zyuZ._round(xlComp.xLbbQ * 1.338);
		int imgHeight = (int)zyuZ._round(xlComp.xMbbQ * 1.338);
		int nType = xlComp.xFMcQ.getType();
		string strOut = "";
		int nLeftMov = 0, nTopMov = 0;
		OZLinkOption pLKOpt = null;
		if (InputComponentTypes.getDynamicType(nType) == 7) {
			LabelComponent pcomp = (LabelComponent) xlComp.xFMcQ;
			pLKOpt = pcomp.getLinkOpt(0.0, 0.0);

			if (pcomp.Xtcbq() == 2 || pcomp.getType() == 82) { // image
				int nStretchMethod = pcomp.Xfcbq();
				double stretchOffsetInfo = pcomp.Xgcbq();
				// Scaling applies only when there is no non-negative stretch offset and the
				// stretch method is 2, 5, 6, 7, 15, 16 or 17; every other image label becomes a
				// CSS background and returns early.
				bool isScaleSize = !(stretchOffsetInfo >= 0) && (nStretchMethod == 2 || nStretchMethod == 5 || nStretchMethod == 15
					|| nStretchMethod == 6 || nStretchMethod == 16
					|| nStretchMethod == 7 || nStretchMethod == 17);
				if (isScaleSize == false) {
					string strBgProp = "";
					// Each strBgProp value also closes the attribute and the tag; an offset of 12
					// gives no-repeat;background-position:0pt -12pt">.
					if( stretchOffsetInfo >= 0 ) {
						strBgProp = "no-repeat;background-position:0pt " + zyuZ._toString<int>((int)(-stretchOffsetInfo)) + "pt\">";
					} else if ( nStretchMethod == 3 ) {
						strBgProp = "repeat\">";
					} else if ( nStretchMethod == 1 ) {
						strBgProp = "no-repeat;background-position:center center\">";
					} else if ( nStretchMethod == 0 ) {
						strBgProp = "no-repeat\">";
					} else if ( nStretchMethod == 8 ) {
						strBgProp = "no-repeat;background-position:top center\">";
					} else if ( nStretchMethod == 9 ) {
						strBgProp = "no-repeat;background-position:top right\">";
					} else if ( nStretchMethod == 10 ) {
						strBgProp = "no-repeat;background-position:center left\">";
					} else if ( nStretchMethod == 11 ) {
						strBgProp = "no-repeat;background-position:center right\">";
					} else if ( nStretchMethod == 12 ) {
						strBgProp = "no-repeat;background-position:bottom left\">";
					} else if ( nStretchMethod == 13 ) {
						strBgProp = "no-repeat;background-position:bottom center\">";
					} else if ( nStretchMethod == 14 ) {
						strBgProp = "no-repeat;background-position:bottom right\">";
					} else {
						strBgProp = "no-repeat\">";
					}

					strOut = String.Format(" style=\"background-image:url({0});width:{1};height:{2};background-repeat:{3}",imageSrc,(int)zyuZ._round(xlComp.xLbbQ * 1.338),(int)zyuZ._round(xlComp.xMbbQ * 1.338), strBgProp);
					return strOut;
				}
				// Method 2 keeps the range size. Methods 5 and 15 fit the width, 6 and 16 the
				// height, and 7 and 17 the tighter of the two; 15, 16 and 17 also centre the image
				// with a margin. For method 5 with a 100-wide component and a 200x100 original,
				// the height becomes round(50 * 1.338) = 67.
				if ( nStretchMethod != 2 ) {
					OZReportImage ozSizePos = pcomp.Xjcbq();
					if( ozSizePos != null ) {
						double orgImgWidth = ozSizePos.XCDq();
						double orgImgHeight = ozSizePos.XBDq();
						if ((nStretchMethod == 5) || (nStretchMethod == 15)) {
							int nNewHeight = imgHeight;
							if (orgImgWidth > 0) {
								nNewHeight = (int)zyuZ._round((orgImgHeight * pcomp.getWidth()/orgImgWidth)*1.338);
							}
							if (nStretchMethod == 15) {
								nTopMov = (imgHeight - nNewHeight)/2;
							}
							imgHeight = nNewHeight;

						} else if ((nStretchMethod == 6) || (nStretchMethod == 16)) {
							int nNewWidth = imgWidth;
							if (orgImgHeight > 0) {
								nNewWidth = (int)zyuZ._round((orgImgWidth * pcomp.getHeight()/orgImgHeight)*1.338);
							}
							if (nStretchMethod == 16) {
								nLeftMov = (imgWidth - nNewWidth)/2;
							}
							imgWidth = nNewWidth;
						} else if ((nStretchMethod == 7) || (nStretchMethod == 17)) {
							if (orgImgWidth > 0 && orgImgHeight > 0) {
								if ((pcomp.getWidth()/orgImgWidth) < (pcomp.getHeight()/orgImgHeight)) {
									int nNewHeight = (int)zyuZ._round((orgImgHeight * pcomp.getWidth()/orgImgWidth)*1.338);
									if (nStretchMethod == 17) {
										nTopMov = (imgHeight - nNewHeight)/2;
									}
									imgHeight = nNewHeight;
								} else {
									int nNewWidth = (int)zyuZ._round((orgImgWidth * pcomp.getHeight()/orgImgHeight)*1.338);
									if (nStretchMethod == 17) {
										nLeftMov = (imgWidth - nNewWidth)/2;
									}
									imgWidth = nNewWidth;
								}
							}
						}
						pcomp.XObbq();
					}
				}
			}
		}
		strOut = String.Format(" style=\"text-align:left;vertical-align:top\">");
		// Links of type 17 or 18 wrap the image when link saving is on.
		bool isLinkPaint = (mhtOption.IsSaveLinkURL() && pLKOpt!=null && (pLKOpt.getType()==17 || pLKOpt.getType()==18) );
		if(isLinkPaint) {
			strOut += "<a href=\"";
			strOut += OZXmlUtil.convertREF(pLKOpt.XWnbq()).Replace("\"", "&quot;");
			if(JavaStringMethods.length(pLKOpt.xXZbQ) !=0) {
				strOut += "?";
				strOut +=OZXmlUtil.convertREF(pLKOpt.xXZbQ).Replace("\"", "&quot;");
			}
			strOut +="\" target=\"";
			strOut +=OZXmlUtil.convertREF(pLKOpt.xWZbQ).Replace("\"", "&quot;");
			strOut +="\">";
		}
		string imgDrawStr;
		// Types 23, 83, 24 and 84 use the caller's size minus one pixel; type 57 uses the computed
		// width minus one and the full height; all other types use the computed size.
		switch (nType) {
		case 23:
		case 83:
		case 24:
		case 84:
			imgDrawStr = String.Format("<img width={0} height={1} style=\"margin-left:{2}px;margin-top:{3}px\" src=\"{4}\">",nWidth-1,nHeight-1,nLeftMov,nTopMov,imageSrc);
			break;
		case 57:
			imgDrawStr = String.Format("<img width={0} height={1} style=\"margin-left:{2}px;margin-top:{3}px\" src=\"{4}\">",imgWidth-1, imgHeight,nLeftMov, nTopMov,imageSrc);

			break;
		default:
			imgDrawStr = String.Format("<img width={0} height={1} style=\"margin-left:{2}px;margin-top:{3}px\" src=\"{4}\">",imgWidth, imgHeight, nLeftMov, nTopMov,imageSrc);
			break;
		}
		strOut += imgDrawStr;
		if(isLinkPaint) {
			strOut += "</a>";
		}
		return strOut;
	}

	/// <summary>
	/// Reserves the next image name from the shared counter, so a counter of 12 gives image012.jpg
	/// in saveDir, then renders the component to jpg bytes at the option's DPI.
	/// </summary>
	private byte[] paintImage(OZCBaseComponent comp, ref string refFileName) {
		string fileName = string.Format("{0}\\image{1:D3}.jpg", saveDir, ViewerContext.XkSbq().xAedQ);
		ViewerContext.XkSbq().xAedQ++;
		refFileName = fileName;
		byte[] cuby = HwpmlPageWriter.s_paintImage(comp, mhtOption.GetImageDpi(), false,false); // to jpg
		return cuby;
	}
	private string MakeStyleInfo(JavaMap<string, MhtStyleInfo> pMapStyleInfo, MhtCompRange pComp) {
		return MakeStyleInfo(pMapStyleInfo, pComp, false);
	}

	/// <summary>
	/// Builds a comma-joined key from the component's style attributes and, if the key is new,
	/// registers a new MhtStyleInfo under it, named x plus the shared style counter. Returns the
	/// key, which callers store on the range and later use to look up the style, so equal keys
	/// share one CSS class. Components that are not labels of dynamic type 7 or 8 get empty font
	/// and alignment values.
	/// </summary>
	private string MakeStyleInfo(JavaMap<string, MhtStyleInfo> pMapStyleInfo, MhtCompRange pComp, bool bIgnoreBorder) {
		string strRtn;
		string textColor = "255,255,255";
		string fName = "굴림";
		int fSize = 12;
		bool fIsBold = false;
		bool fIsItalic = false;
		string fClr = "255,255,255";
		string vAlign = "Middle";
		string hAlign = "Center";
		string ovfl = "False";
		int color_v_Left = 0;
		int color_v_Right = 0;
		int color_v_Top = 0;
		int color_v_Bottom = 0;
		IntRect fMargin = new IntRect(0,0,0,0);
		IntRect tmpMargin = new IntRect(0,0,0,0);
		string strShapeData = "";
		int RCObjectType = pComp.xFMcQ.getType();
		double spacing = 0;
		double wrapSpace = 0;
		int striping = 0;
		double nBpWidth;


		int dynamic_type = InputComponentTypes.getDynamicTypeIC(RCObjectType);
		if (dynamic_type == 7 || dynamic_type == 8) {
			// An opaque label uses its fill colour, except a type 82 label with a value, which
			// uses white.
			if (pComp.xFMcQ.isTransparent() == false) {
				if (RCObjectType == 82 && JavaStringMethods.length(((zUmZ) pComp.xFMcQ).getValue()) != 0) {
					textColor = OZCDC.RGBToString(zyuZ.RGB(255, 255, 255));
				}else {
					textColor = OZCDC.RGBToString(pComp.xFMcQ.getFillColor());
				}
			}
			spacing = ((LabelComponent) pComp.xFMcQ).getSpacing();
			spacing *= 0.9;

			wrapSpace = ((LabelComponent) pComp.xFMcQ).getWrapSpace();

			striping = ((LabelComponent) pComp.xFMcQ).getStretch();

			// A font forced by the options wins; otherwise the label's font name, mapped through
			// xQWbQ.Lookup when that is present, is converted to its internal name.
			if (mhtOption.IsSaveFont()) {
				fName = mhtOption.GetSaveFont();
			} else {
				OZCFont fontInfo = ((LabelComponent) pComp.xFMcQ).getOZFont();

				fName = fontInfo.getName();
				if ((((LabelComponent) pComp.xFMcQ).xmjbQ.xQWbQ != null)) {
					fName = ((LabelComponent) pComp.xFMcQ).xmjbQ.xQWbQ.Lookup(fontInfo.getName());
				}
				fName = OZCFont.s_getInternalFontName(fName, fontInfo.XrDq());
			}
			// A positive font size in the options overrides the label's own size.
			if (mhtOption.GetSaveFontSize() > 0) {
				fSize = mhtOption.GetSaveFontSize();
			}else {
				fSize = ((LabelComponent) pComp.xFMcQ).X1dbq();
			}
			if (((LabelComponent) pComp.xFMcQ).Xpebq()) {
				fIsBold = true;
			}

			if (((LabelComponent) pComp.xFMcQ).Xqebq()) {
				fIsItalic = true;
			}

			fClr = OZCDC.RGBToString(((LabelComponent) pComp.xFMcQ).getTextColor());

			// Codes 0, 1 and 2 map to Middle, Top and Bottom; other codes fall back to Top when
			// vertically stretched, else Bottom. Horizontal alignment works the same way with
			// Center, Left and Right.
			if (((LabelComponent) pComp.xFMcQ).getVertAlign() == 0) {
				vAlign = "Middle";
			} else if (((LabelComponent) pComp.xFMcQ).getVertAlign() == 1) {
				vAlign = "Top";
			} else if (((LabelComponent) pComp.xFMcQ).getVertAlign() == 2) {
				vAlign = "Bottom";
			} else if (((LabelComponent) pComp.xFMcQ).getV_Stretch()) {
				vAlign = "Top";
			} else {
				vAlign = "Bottom";
			}

			if (((LabelComponent) pComp.xFMcQ).getHorzAlign() == 0) {
				hAlign = "Center";
			} else if (((LabelComponent) pComp.xFMcQ).getHorzAlign() == 1) {
				hAlign = "Left";
			} else if (((LabelComponent) pComp.xFMcQ).getHorzAlign() == 2) {
				hAlign = "Right";
			} else if (((LabelComponent) pComp.xFMcQ).getH_Stretch()) {
				hAlign = "Left";
			} else  {
				hAlign = "Right";
			}

			string tmpStr = ((LabelComponent) pComp.xFMcQ).getCaption();

			// Overflow is True for word-wrapped labels and for captions containing a newline.
			if (((LabelComponent) pComp.xFMcQ).isWordWrap()
			    || tmpStr.IndexOf("\n") != -1) {
				ovfl = "True";
			} else {
				ovfl = "False";
			}

			if (!((LabelComponent) pComp.xFMcQ).isNoFrame() && bIgnoreBorder == false) {
				nBpWidth = ((LabelComponent) pComp.xFMcQ).getBorderLeft().XGCq();
				// Border widths become pixel paddings by 96/72, with any positive width raised to
				// at least 1, so 0.5 gives 1 and 3 gives 4. Borders are skipped for frameless
				// labels or when bIgnoreBorder is set.
				fMargin.xCibQ = (int)(nBpWidth > 0 ? Math.Max(nBpWidth * 96 / 72, 1) : 0);
				nBpWidth = ((LabelComponent) pComp.xFMcQ).getBorderTop().XGCq();
				fMargin.xEibQ = (int)(nBpWidth > 0 ? Math.Max(nBpWidth * 96 / 72, 1) : 0);
				nBpWidth = ((LabelComponent) pComp.xFMcQ).getBorderRight().XGCq();
				fMargin.xDibQ = (int)(nBpWidth > 0 ? Math.Max(nBpWidth * 96 / 72, 1) : 0);
				nBpWidth = ((LabelComponent) pComp.xFMcQ).getBorderBottom().XGCq();
				fMargin.xFibQ = (int)(nBpWidth > 0 ? Math.Max(nBpWidth * 96 / 72, 1) : 0);
			}

			// Inner margins are read only for dynamic type 7 labels with Xtcbq 1 or 8, using the
			// same conversion.
			if (dynamic_type == 7) {
				if (((LabelComponent) pComp.xFMcQ).Xtcbq() == 1 || ((LabelComponent) pComp.xFMcQ).Xtcbq() == 8) {
					nBpWidth = ((LabelComponent) pComp.xFMcQ).Xcebq();
					tmpMargin.xCibQ = (int)(nBpWidth > 0 ? Math.Max(nBpWidth * 96 / 72, 1) : 0);
					nBpWidth = ((LabelComponent) pComp.xFMcQ).Xeebq();
					tmpMargin.xEibQ = (int)(nBpWidth > 0 ? Math.Max(nBpWidth * 96 / 72, 1) : 0);
					nBpWidth = ((LabelComponent) pComp.xFMcQ).Xdebq();
					tmpMargin.xDibQ = (int)(nBpWidth > 0 ? Math.Max(nBpWidth * 96 / 72, 1) : 0);
					nBpWidth = ((LabelComponent) pComp.xFMcQ).Xbebq();
					tmpMargin.xFibQ = (int)(nBpWidth > 0 ? Math.Max(nBpWidth * 96 / 72, 1) : 0);
				}
			}
			color_v_Left = ((LabelComponent) pComp.xFMcQ).getLeftLineColor();
			color_v_Right = ((LabelComponent) pComp.xFMcQ).getRightLineColor();
			color_v_Top = ((LabelComponent) pComp.xFMcQ).getTopLineColor();
			color_v_Bottom = ((LabelComponent) pComp.xFMcQ).getBottomLineColor();
		} else {
			fName = "";
			fIsBold = false;
			fIsItalic = false;
			fSize = 0;
			fClr = OZCDC.RGBToString(0);
			vAlign = "";
			hAlign = "";
		}
		// Ranges marked 1 or 2 key on their position instead of the inner margins, so each
		// positioned style is distinct per location.
		if (pComp.xDbcQ == 1 || pComp.xDbcQ == 2) {
			strRtn = new System.Text.StringBuilder(textColor).Append(",")
			.Append(fName).Append(",").Append(fSize).Append(",")
			.Append(fIsBold).Append(",").Append(fIsItalic).Append(",")
			.Append(fClr).Append(",").Append(vAlign).Append(",")
			.Append(hAlign).Append(",").Append(ovfl).Append(",")
			.Append(color_v_Left).Append(",").Append(color_v_Right).Append(",")
			.Append(color_v_Top).Append(",").Append(color_v_Bottom).Append(",")
			.Append(fMargin.xCibQ).Append(",").Append(fMargin.xEibQ).Append(",")
			.Append(fMargin.xDibQ).Append(",").Append(fMargin.xFibQ).Append(",")
			.Append(strShapeData).Append(",").Append(pComp.xDbcQ).Append(",")
			.Append(pComp.xJbbQ).Append(",").Append(pComp.xKbbQ).Append(",")
			.Append(spacing).Append(",").Append(wrapSpace).ToString();

		} else {
			strRtn = new System.Text.StringBuilder(textColor).Append(",")
			.Append(fName).Append(",").Append(fSize).Append(",")
			.Append(fIsBold).Append(",").Append(fIsItalic).Append(",")
			.Append(fClr).Append(",").Append(vAlign).Append(",")
			.Append(hAlign).Append(",").Append(ovfl).Append(",")
			.Append(color_v_Left).Append(",").Append(color_v_Right).Append(",")
			.Append(color_v_Top).Append(",").Append(color_v_Bottom).Append(",")
			.Append(fMargin.xCibQ).Append(",").Append(fMargin.xEibQ).Append(",")
			.Append(fMargin.xDibQ).Append(",").Append(fMargin.xFibQ).Append(",")
			.Append(strShapeData).Append(",").Append(pComp.xDbcQ).Append(",")
			.Append(tmpMargin.xCibQ).Append(",").Append(tmpMargin.xEibQ).Append(",")
			.Append(tmpMargin.xDibQ).Append(",").Append(tmpMargin.xFibQ).Append(",")
			.Append(spacing).Append(",").Append(wrapSpace).ToString();
		}
		MhtStyleInfo pstyle = null;

		// Only the first occurrence of a key creates a style and uses up a class number.
		if (!pMapStyleInfo.containsKey(strRtn)) {
			pstyle = new MhtStyleInfo(textColor, fName, fSize, fIsBold, fIsItalic, fClr, vAlign,
			                      hAlign, ovfl, color_v_Left, color_v_Right, color_v_Top, color_v_Bottom,
			                      fMargin, tmpMargin, strShapeData,
			                      pComp.xDbcQ, pComp.xJbbQ, pComp.xKbbQ, spacing, wrapSpace, striping);
			pstyle.xdccQ = string.Format("x{0}",(ViewerContext.XkSbq().xDedQ++));
			pMapStyleInfo.put(strRtn,pstyle);
		}

		return strRtn;
	}
	public string XdSbq() {
		return saveDir;
	}
	/// <summary>
	/// True when xuedQ is set or when the API is not running as a server.
	/// </summary>
	private bool isClientSave() {
		return ViewerContext.XkSbq().xuedQ || oz.api.OZReportAPI.isServerAPI() == false;
	}
	/// <summary>
	/// Writes image bytes to contains_img_N.jpg in saveDir, where N is the shared counter after it
	/// is incremented. It then records the path in exportFileList and maps the key to xxedQ + N +
	/// .jpg. A failure during the write is swallowed and leaves the key unmapped; the stream is
	/// closed in finally.
	/// </summary>
	private void putImageDelay(string strKey, byte[] data, JavaMap<string, string> pMapImages) {
		common.io.file.OZFileOutputStream out0 = null;
		ViewerContext.XkSbq().xyedQ++;
		string rename = saveDir+"\\contains_img_"+ViewerContext.XkSbq().xyedQ+".jpg";
		rename = rename.Replace("\\","/");
		try	{
			out0 = new common.io.file.OZFileOutputStream(rename, frame.GetMemExportFileMap());

			out0.write(data);
			exportFileList.Add(rename);
			rename = ViewerContext.XkSbq().xxedQ+ ViewerContext.XkSbq().xyedQ+ ".jpg";
			pMapImages.put(strKey,rename);
		} catch (Exception) {
		} finally {
			if(out0 != null) {
				try	{
					out0.close();
				} catch (Exception) {
				}
			}
		}
	}
	/// <summary>
	/// Matched by substring against the lower-cased extension in writeExcel; ImageExtCount must
	/// equal the length of this array.
	/// </summary>
	protected static readonly string[] imageExtensions = {".jpg", ".jpeg", ".bmp", ".gif", ".png", ".wmf",".emf",".pict"};
}
