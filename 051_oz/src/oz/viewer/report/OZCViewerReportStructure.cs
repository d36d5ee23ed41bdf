/*
 * Keeps the page layout of a single report as rows of pages: m_Rows stores, for each vertical
 * page, how many horizontal pages it holds, and m_nTotalPages their sum. The constructor,
 * UpdatePageStructure and AddedPage fill the rows, and the getters turn a flat page number into a
 * row and column and back. The current position in m_nCurVPage and m_nCurHPage is moved by
 * GoNextPage and the Set methods, which check it against m_Rows. _SetPageDisplay places the page
 * components of m_pages in one continuous document view and records its total size, while the
 * multi-structure methods answer as for one structure with fixed values or this.
 */
using System;
using System.Linq;
using oz.viewer.doc;
using oz.viewer.opt;
using eReportManagerOptions = oz.viewer.opt.OZCViewerOptionConst;

namespace oz.viewer.report
{
	internal partial class OZCViewerReportStructure : IReportStructureImpl, IReportStructure
	{
		private int m_nCurPage;
		private int m_nCurVPage;
		private int m_nCurHPage;
		private int m_nMaxHPage;
		private int m_nTotalPages;
		private int m_nOffsetStartPage;
		private int m_nOffsetTotalPage;
		/// <summary>
		/// Page components row by row; kept apart from m_Rows, created by CreatePages and dropped
		/// by AddReportStructure.
		/// </summary>
		private OZList<OZList<OZCPageComponent>> m_pages;
		private bool m_bBindEnd;
		private double m_totalWidth;
		private double m_totalWidth2;
		private double m_totalHeight;
		private int m_nPageDisplay;
		private bool m_bShowPageMargin;
		private bool m_bIsHidden;

		/// <summary>
		/// Only the row sizes are taken from pages; the page objects are not kept. A null or empty
		/// list leaves zero rows, which the getters report as one page.
		/// </summary>
		public OZCViewerReportStructure(OZVector<OZVector<object>> pages)
		{
			this.m_nPageDisplay = (int)eReportManagerOptions.ePAGE_BY_PAGE_NORMAL;
			this.m_bShowPageMargin = true;
			InitializeMembers();
			this.m_nOffsetStartPage = 0;
			this.m_nOffsetTotalPage = 0;
			this.m_bIsHidden = false;
			if (pages == null || pages.size() == 0)
			{
				return;
			}
			m_nMaxHPage = 0;
			int hPage;
			for (int i = 0; i < pages.size(); i++)
			{
				hPage = pages.get(i).size();
				m_Rows.Add(hPage);
				if (m_nMaxHPage < hPage)
				{
					m_nMaxHPage = hPage;
				}
				m_nTotalPages += hPage;
			}
		}
		/// <summary>
		/// Number of horizontal pages per row, indexed by vertical page; every position lookup in
		/// this class reads it.
		/// </summary>
		public OZIntArray m_Rows = new OZIntArray();


		public void InitializeMembers()
		{
			m_Rows.RemoveAll();
			m_nTotalPages = 0;
			m_nMaxHPage = 0;
			m_nCurPage = 0;
			m_nCurHPage = 0;
			m_nCurVPage = 0;
			m_bFirstRowAdded = false;
			m_totalWidth = 0;
			m_totalWidth2 = 0;
			m_totalHeight = 0;
			m_bBindEnd = false;
		}

		public void UpdatePageStructure(OZList<OZList<OZCPageComponent>> pages, int nStructureIndex)
		{
			UpdatePageStructure(pages, nStructureIndex, false);
		}

		/// <summary>
		/// Rebuilds m_Rows from the page list. m_nTotalPages is reset only when bForceRefresh is
		/// set; otherwise the new row counts are added onto the current total.
		/// </summary>
		public void UpdatePageStructure(OZList<OZList<OZCPageComponent>> pages, int nStructureIndex, bool bForceRefresh)
		{
			if (pages == null || pages.size() == 0)
			{
				InitializeMembers();
				return;
			}
			m_Rows.RemoveAll();
			if (bForceRefresh)
			{
				m_nTotalPages = 0;
			}
			m_nMaxHPage = 0;
			int hPage;
			for (int i = 0; i < pages.size(); i++)
			{
				hPage = pages.get(i).size();
				m_Rows.Add(hPage);
				if (m_nMaxHPage < hPage)
				{
					m_nMaxHPage = hPage;
				}
				m_nTotalPages += hPage;
			}
		}

		/// <summary>
		/// Appends one row of nPageCount pages; a count of zero adds nothing, so this method
		/// records no empty row.
		/// </summary>
		public void AddedPage(int nPageCount, int nStructureIndex)
		{
			if (nPageCount == 0)
			{
				return;
			}
			m_Rows.Add(nPageCount);
			if (m_nMaxHPage < nPageCount)
			{
				m_nMaxHPage = nPageCount;
			}
			m_nTotalPages += nPageCount;
		}

		/// <summary>
		/// With no rows the report still counts as one page; _GetTotalPage returns the raw total
		/// instead.
		/// </summary>
		public int GetTotalPage()
		{
			if (m_Rows.GetSize() < 1)
			{
				return 1;
			}
			return m_nTotalPages;
		}

		public int _GetTotalPage()
		{
			return m_nTotalPages;
		}

		public int GetTotalVPage()
		{
			if (m_Rows.GetSize() < 1)
			{
				return 1;
			}

			return m_Rows.GetSize();
		}

		public int GetTotalHPageAt(int index)
		{
			if (m_Rows.GetSize() < 1)
			{
				return 1;
			}

			// An index past the last row gives -1, while an empty structure gives 1.
			if (index >= m_Rows.GetSize())
			{
				return -1;
			}
			return m_Rows.get(index);
		}

		/// <summary>
		/// Sums the sizes of the rows above the current one and adds the column. With rows {3,1,2}
		/// at row 2, column 1: 3 + 1 + 1 = 5.
		/// </summary>
		public int GetCurPage()
		{
			if (m_Rows.GetSize() < 1)
			{
				return 0;
			}
			m_nCurPage = 0;
			if (m_nCurVPage == 0)
			{
				m_nCurPage = m_nCurHPage;
				return m_nCurPage;
			}
			int nAccPage = 0;
			for (int i = 0; i < m_nCurVPage; i++)
			{
				nAccPage += m_Rows.get(i);
			}
			m_nCurPage = nAccPage;
			m_nCurPage += m_nCurHPage;
			return m_nCurPage;
		}

		public int GetCurHPage()
		{
			return m_nCurHPage;
		}

		public int GetCurVPage()
		{
			return m_nCurVPage;
		}

		public int GetTotalHPage()
		{
			if (m_Rows.GetSize() < 1)
			{
				return 1;
			}
			// Size of the current row; with no rows it returns 1.
			return m_Rows.get(m_nCurVPage);
		}

		public int GetMaxHPage()
		{
			return m_nMaxHPage;
		}

		/// <summary>
		/// Valid only when the row exists and the column is below that row's page count; an empty
		/// structure rejects every position.
		/// </summary>
		public bool IsCorrectPage(int nVPage, int nHPage)
		{
			if (nVPage < 0 || nHPage < 0)
			{
				return false;
			}

			if (m_Rows.GetSize() < 1)
			{
				return false;
			}

			if (nVPage >= m_Rows.GetSize())
			{
				return false;
			}

			if (nHPage >= m_Rows.get(nVPage))
			{
				return false;
			}

			return true;
		}

		public bool GoNextPage(bool bHorizontal)
		{
			if (bHorizontal)
			{
				// At the last column of a row, horizontal navigation wraps to column 0 of the next
				// row; it fails when SetCurVPage rejects that row, as it does past the last row.
				if (m_nCurHPage + 1 >= GetTotalHPageAt(m_nCurVPage))
				{
					if (m_nCurVPage == GetTotalVPage())
					{
						return false;
					}
					if (!SetCurVPage(m_nCurVPage + 1))
					{
						return false;
					}
					SetCurHPage(0);
				}
				else
				{
					SetCurHPage(m_nCurHPage + 1);
				}
				return true;
			}
			// Vertical navigation walks column by column: it scans the rows below the current one
			// at the current column, then moves to the next column from row 0, skipping rows too
			// short to reach that column.
			int nNextStartHPage = m_nCurHPage;
			int nNextStartVPage = m_nCurVPage + 1;

			int nTotalVPage = m_Rows.GetSize();
			// Example with rows {3,1,2} at row 0, column 1: row 1 holds only one page and is
			// skipped, so the result is row 2, column 1. Indexes past the end are rejected by
			// IsCorrectPage.
			for (int hPageIndex = nNextStartHPage; hPageIndex <= m_nMaxHPage; hPageIndex++)
			{
				for (int vPageIndex = nNextStartVPage; vPageIndex <= nTotalVPage; vPageIndex++)
				{
					if (IsCorrectPage(vPageIndex, hPageIndex))
					{
						SetCurPage(vPageIndex, hPageIndex);
						return true;
					}
				}
				nNextStartVPage = 0;
			}
			return false;
		}

		/// <summary>
		/// Switching rows clamps the column to the new row's last page.
		/// </summary>
		public bool SetCurVPage(int nVPage)
		{
			if (m_Rows.GetSize() < 1)
			{
				return false;
			}

			// Returns false for the current row as well as for rows out of range. Example: with
			// rows {3,1}, moving from row 0, column 2 to row 1 sets the column to 0.
			if (nVPage != m_nCurVPage && 0 <= nVPage && nVPage < m_Rows.GetSize())
			{
				m_nCurVPage = nVPage;
				if (m_Rows.get(nVPage) <= m_nCurHPage)
				{
					m_nCurHPage = m_Rows.get(nVPage) - 1;
				}
				return true;
			}
			return false;
		}

		public bool SetCurHPage(int nHPage)
		{
			if (m_Rows.GetSize() < 1)
			{
				return false;
			}

			// The column is checked only against the size of the current row.
			if (m_Rows.get(m_nCurVPage) > nHPage)
			{
				m_nCurHPage = nHPage;
				return true;
			}
			return false;

		}

		public bool SetCurPage(int nVPage, int nHPage)
		{
			// The row is stored before the column is checked, so a false result can still leave
			// m_nCurVPage changed.
			if (nVPage < m_Rows.GetSize())
			{
				m_nCurVPage = nVPage;
			}
			else
			{
				return false;
			}
			return SetCurHPage(nHPage);
		}

		public bool IsValid()
		{
			if (m_Rows.GetSize() < 1)
			{
				return false;
			}
			return true;
		}

		public void AddReportStructure(IReportStructure pStructure, int index)
		{
			// Discards m_pages; a single structure holds no sub-structures.
			m_pages = null;
		}

		public void RemoveReportStructure(int index)
		{
		}

		public void CreatePages(int nStructureIndex)
		{
			m_pages = new OZList<OZList<OZCPageComponent>>();
		}

		public OZList<OZList<OZCPageComponent>> GetPagesPtr(int nStructureIndex)
		{
			return m_pages;
		}

		public OZList<OZCPageComponent> GetPageV(int nIndex)
		{
			if (nIndex < 0 || m_pages == null || m_pages.size() <= nIndex)
			{
				return null;
			}
			return m_pages.get(nIndex);
		}

		public OZCPageComponent GetLastPage()
		{
			if (m_pages == null || m_pages.size() <= 0)
			{
				return null;
			}
			OZList<OZCPageComponent> pageV = m_pages.get(m_pages.size() - 1);
			if (pageV.size() <= 0)
			{
				return null;
			}
			return pageV.get(pageV.size() - 1);
		}

		/// <summary>
		/// Indexes m_pages directly, with no range check.
		/// </summary>
		public OZCPageComponent GetPageComponent(int nVPage, int nHPage)
		{
			return m_pages.get(nVPage).get(nHPage);
		}

		/// <summary>
		/// -1 marks coordinates outside the structure.
		/// </summary>
		public int GetStructureIndexByXY(int nVPage, int nHPage)
		{
			//비 multistructure 도 0을 리턴
			if (IsCorrectPage(nVPage, nHPage))
			{
				return 0;
			}
			return -1;
		}

		public int GetPreviousVPage(int nStructureIndex)
		{
			//비 multistructure 일때 
			return 0;
		}

		public int GetTotalVPageToIndex(int nStructureIndex)
		{
			return 0;
		}

		public int GetStructureIndex(int nVPage)
		{
			return -1;
		}

		public void ReArrangeManager(int nNew, int nOld)
		{
		}

		public int GetTotalAccPage(int nStructureIndex)
		{
			return 0;
		}

		public int GetTotalPageAtIndex(int nStructureIndex)
		{
			return 0;
		}

		public IReportStructure GetPageStructure(int nStructureIndex)
		{
			return this;
		}

		public void SetOffsetStartPage(int nStartPage)
		{
			this.m_nOffsetStartPage = nStartPage;
		}
		public void SetOffsetTotalPage(int nTotalPage)
		{
			this.m_nOffsetTotalPage = nTotalPage;
		}

		public int GetAccOffsetStartPage(int nStructureIndex)
		{
			return this.m_nOffsetStartPage;
		}

		public int GetOffsetStartPage(int nStructureIndex)
		{
			return this.m_nOffsetStartPage;
		}

		public int GetOffsetTotalPage(int nStructureIndex)
		{
			return this.m_nOffsetTotalPage;
		}

		public int GetAllOffsetTotalPage()
		{
			return this.m_nOffsetTotalPage;
		}

		/// <summary>
		/// Subtracts the pages the rows hold before clearing them.
		/// </summary>
		public void ResetLastRow(int nStructureIndex)
		{
			for (int i = 0; i < m_Rows.GetSize(); i++)
			{
				m_nTotalPages -= m_Rows.get(i);
			}
			m_Rows.RemoveAll();
		}

		public bool IsBindEnd()
		{
			return m_bBindEnd;
		}

		public void SetEndBInd()
		{
			this.m_bBindEnd = true;
		}

		public double GetTotalWidth()
		{
			return this.m_totalWidth;
		}

		public double GetTotalWidth2()
		{
			return this.m_totalWidth2;
		}

		public double GetTotalHeight()
		{
			return this.m_totalHeight;
		}

		public void SetTotalWidth(double v)
		{
			this.m_totalWidth = v;
		}

		public void SetTotalWidth2(double v)
		{
			this.m_totalWidth2 = v;
		}

		public void SetTotalHeight(double v)
		{
			this.m_totalHeight = v;
		}

		public int GetPageStructureCount()
		{
			return 0;
		}

		public bool IsPageStructures()
		{
			return false;
		}

		public void SetPageDisplay(int n, bool b, OZCViewerReportDoc pDoc)
		{
			_SetPageDisplay(n, b, pDoc, false, null, false, 0);
		}

		public OZCPageComponent _SetPageDisplay(int n, bool b, OZCViewerReportDoc pDoc, bool bDoubleConcatPage, OZCPageComponent pLastPage, bool isLastDoc, double accHeight)
		{
			// A non-positive n keeps the current display mode, while the margin flag is always
			// replaced. Layout is computed only when the mode has the ePAGE_SYNC_BY_HPAGE bit and
			// a document is given; otherwise nothing is placed and null is returned.
			if (n > 0)
			{
				this.m_nPageDisplay = n;
			}
			this.m_bShowPageMargin = b;

			if ((m_nPageDisplay & (int)OZCViewerOptionConst.ePAGE_SYNC_BY_HPAGE) == 0)
			{
				return null;
			}

			if (pDoc == null)
			{
				return null;
			}
			double height = 0, width = 0;
			OZCPageComponent page = null;
			OZCViewerReportInformation rs = null;
			OZList<OZCPageComponent> vPage;
			int vSize = 0;
			if (m_pages != null)
			{
				vSize = m_pages.size();
			}
			int nPageCount = 0; //한 문서의 HPage 개수
			double heightOdd = 0, widthOdd = 0;
			double tmpMC = 0;
			bool flag = false;
			// When documents are joined in double columns, a page left unpaired by the previous
			// document comes in as pLastPage: nPageCount starts at 1 and height at that page's
			// height, so this document's first page pairs with it. flag makes the total height
			// leave out a trailing unpaired page unless this is the last document.
			if (bDoubleConcatPage)
			{
				if (pLastPage != null)
				{
					nPageCount++;
					rs = pLastPage.GetReportInformation();
					heightOdd = rs.GetReportSizeX(m_bShowPageMargin).h * rs.GetRatio();
					height = heightOdd;
				}
				flag = true;
				if (isLastDoc)
				{
					flag = false;
				}
			}
			for (int vPageIndex = 0; vPageIndex < vSize; vPageIndex++)
			{
				vPage = m_pages.get(vPageIndex);
				double consumedHeight = 0;
				int hSize = vPage.size();
				if (hSize > 0)
				{
					page = vPage.get(0);
					rs = page.GetReportInformation();
				}

				for (int hPageIndex = 0; hPageIndex < hSize; hPageIndex++)
				{
					page = vPage.get(hPageIndex);

					// Pages alternate by nPageCount, which runs on across rows. A page at an even
					// count opens a pair at the current height; the next page is placed at the
					// same top and both get the taller height. Example with accHeight 0: heights
					// 100 then 120 give tops 0 and 0 and leave height at 120.
					if ((m_nPageDisplay & (int)OZCViewerOptionConst.ePAGE_DOUBLE_COLUMN) != 0)
					{
						// odd double page concatenation mode
						double h = rs.GetReportSizeX(m_bShowPageMargin).h * rs.GetRatio();
						double w = rs.GetReportSizeX(m_bShowPageMargin).w * rs.GetRatio();

						if (nPageCount % 2 == 0)
						{ // even

							page.SetTopInADoc(height + accHeight);
							page.SetLeftInADoc(0);

							heightOdd = h;
							pLastPage = page;
							page.SetDoublePageHeight(h);
							tmpMC = height; //for the bottom alignment
							height += h;
							width = Math.Max(w, width);
						}
						else
						{ // odd
							double heightev = Math.Max(heightOdd, h);
							pLastPage.SetDoublePageHeight(heightev);
							pLastPage = null;
							page.SetDoublePageHeight(heightev);
							height -= heightOdd;
							page.SetTopInADoc(height + accHeight);
							page.SetLeftInADoc(0);
							height += heightev;
							tmpMC = height;
							widthOdd = Math.Max(w, widthOdd);
						}
						nPageCount++;
					}
					else if ((m_nPageDisplay & (int)OZCViewerOptionConst.ePAGE_ROW) != 0)
					{
						// J Column page concatenation mode
						page.SetTopInADoc(height);
						page.SetLeftInADoc(0);
						height += rs.GetReportSizeX(m_bShowPageMargin).h * rs.GetRatio();
						// In this mode consumedHeight holds the widest page width, not a height,
						// while every page is stacked at left 0.
						consumedHeight = Math.Max(consumedHeight, rs.GetReportSizeX(m_bShowPageMargin).w * rs.GetRatio());
					}
					else
					{
						// Basic page concatenation mode
						page.SetTopInADoc(height);
						// consumedHeight accumulates page widths as the next left offset: two
						// pages 500 wide and 700 high get lefts 0 and 500, the row is 1000 wide,
						// and height grows by 700 after the row.
						page.SetLeftInADoc(consumedHeight);
						consumedHeight += rs.GetReportSizeX(m_bShowPageMargin).w * rs.GetRatio();
					}
				}
				// Double-column mode has already advanced height page by page, so only the other
				// modes finish the row here.
				if (hSize > 0 && (m_nPageDisplay & (int)OZCViewerOptionConst.ePAGE_DOUBLE_COLUMN) == 0)
				{
					if ((m_nPageDisplay & (int)OZCViewerOptionConst.ePAGE_ROW) != 0)
					{
						width = Math.Max(consumedHeight, width);
					}
					else
					{
						height += rs.GetReportSizeX(m_bShowPageMargin).h * rs.GetRatio();
						width = Math.Max(consumedHeight, width);
					}
				}
			}
			this.SetTotalWidth(width);
			this.SetTotalWidth2(widthOdd);
			// With flag set, tmpMC is the bottom of the last complete pair, which leaves a
			// trailing unpaired page to the next document.
			if (flag)
			{
				this.SetTotalHeight(tmpMC);
			}
			else
			{
				this.SetTotalHeight(height);
			}
			// In double-column mode this is the page still waiting for a partner, or null once the
			// last pair is complete; other modes return the pLastPage passed in.
			return pLastPage;
		}

		public int GetPageDisplay()
		{
			return this.m_nPageDisplay;
		}

		public bool GetShowPageMargin()
		{
			return this.m_bShowPageMargin;
		}

		/// <summary>
		/// Walks the running total of row sizes: with rows {3,1,2}, page 3 first falls below the
		/// total 4 at row 1, so 1 is returned. Pages at or past the total give -1.
		/// </summary>
		public int GetVPage(int nPage)
		{
			if (nPage < 0)
			{
				return -1;
			}

			int nTempPage = 0;
			int nVPage = 0;
			for (int i = 0; i < m_Rows.GetSize(); i++)
			{
				nTempPage += m_Rows.get(i);
				if (nPage < nTempPage)
				{
					return nVPage;
				}
				nVPage++;
			}
			return -1;
		}

		/// <summary>
		/// Returns the column within the row: with rows {3,1,2}, page 5 gives 5 - 4 = 1.
		/// </summary>
		public int GetHPage(int nPage)
		{
			if (nPage < 0)
			{
				return -1;
			}

			int nTempPage = 0;
			int nHPage = 0;
			for (int i = 0; i < m_Rows.GetSize(); i++)
			{

				if (nPage < (nTempPage + m_Rows.get(i)))
				{
					return nPage - nTempPage;
				}
				nTempPage += m_Rows.get(i);
				nHPage++;
			}
			return -1;
		}

		public bool IsHidden()
		{
			return this.m_bIsHidden;
		}

		public void SetHidden(bool b)
		{
			this.m_bIsHidden = b;
		}

		/// <summary>
		/// A single report's structure has only itself to hide, whatever the index.
		/// </summary>
		public void SetHiddenAt(bool b, int nStructureIndex)
		{
			SetHidden(b);
		}
	}
}
