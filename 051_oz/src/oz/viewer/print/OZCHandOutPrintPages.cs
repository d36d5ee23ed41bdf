/*
 * Draws a group of report pages together onto one shared OZCPageDC and returns that DC's canvas.
 * Pages are put in place with addPage, and the optional job and external callback are supplied
 * with setPrintJob and setExternalValue, all before print() runs. For each page, print() builds a
 * page format from the paper size and the page's report information. It then combines that format
 * with the pages-per-paper, orientation and order options into an OZCPrintIntensive, which
 * positions page i. Finally it draws the page at the DC's scale times the report ratio.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Timers;
using oz.viewer.report;
using oz.viewer.doc;
using oz.viewer.frame;
using oz.viewer.opt;

namespace oz.viewer.print
{
	using OZCSize = IntSize;

	class OZCHandOutPrintPages : Printable {

		/// <summary>
		/// pageCount fixes the array length, and each slot must be filled through addPage before
		/// print(), because the loop calls into every entry.
		/// </summary>
		public OZCHandOutPrintPages(OZCMainFrame m_pFrame, int pageCount, OZCViewerOptPrint pOpt, OZCSize size, OZCPageDC pDC)
		{
			this.m_pFrame = m_pFrame;
			pages = new OZCPrintPage[pageCount];
			m_pOpt = pOpt;
			this.size = size;
			this.pDC = pDC;
		}

		public void addPage(int index, OZCPrintPage page)
		{
			pages[index] = page;
		}

		public System.Windows.Controls.Canvas print()
		{
			// A fresh format and option set is built for each page, because its report size and
			// orientation can differ from the others.
			// The sheet is drawn on a canvas of its own.
			pDC.Xqwq();
			for (int i=0;i<pages.Length;i++)
			{
				pages[i].getWorker().processProgressBar();
				OZCPageFormat pageFormat = new OZCPageFormat();
				pageFormat.SetPaperSize(size);
				// Report information is read here, before pages[i].Print(), because Print can
				// release the page reference that getPage() returns.
				pageFormat.SetReportSize(pages[i].getPage().GetReportInformation().GetReportSizeRounded_Ratio());
				// A true orientation flag becomes 1 and false becomes 2, which are the two codes
				// the format and option classes work with.
				pageFormat.SetOrientation(pages[i].getPage().GetReportInformation().GetOrientation() ? 1 : 2);

				OZCPrintIntensiveOpt intensiveOpt = new OZCPrintIntensiveOpt();
				intensiveOpt.SetPageFormat(pageFormat);
				intensiveOpt.SetPaperOrientation(m_pOpt.GetHandoutOrient());
				intensiveOpt.SetPagesInOnePaper(m_pOpt.GetPagesInOne());
				intensiveOpt.SetPrintOrder(m_pOpt.GetPageOrder());

				OZCPrintIntensive pIntensivePrint = new OZCPrintIntensive(intensiveOpt, pDC);

				pIntensivePrint.Print(i);
				pages[i].setDC(pDC);
				if (job != null)
				{
					job.prePrint(pages[i], pDC.Canvas);
				}
				double ratio = pages[i].getPage().GetReportInformation().GetRatio();
				// The scale is changed only for this page and then put back, so it does not build
				// up across pages; for example, a scale of 1.0 with a ratio of 0.5 draws at 0.5
				// and restores 1.0.
				if (ratio != 1.0) {
					float scale = pDC.Xiwq();
					pDC.SetScale_float((float)(scale * ratio));
					pages[i].Print();
					pDC.SetScale_float(scale);
				} else {
					pages[i].Print();
				}
				// When a callback is set, job and pBook must also be set, because the arguments
				// read job.GetPageIndex() and pBook.GetSize(); the last argument is true when i is
				// pBook's last index.
				if (sm_mthOZ_PrintPerOZPage != null)
				{
					Object[] args = new Object[] { pages[i].m_pDoc.dwPrintEx_TlsIndex,
					m_Graphic, pIntensivePrint.m_nPageIndex, i, (int)pIntensivePrint.GetPrintPos(i).y, (int)pIntensivePrint.GetPrintPos(i).x,
					job.GetPageIndex(), bLastPage, i == pBook.GetSize()-1, null };
					sm_mthOZ_PrintPerOZPage.Invoke(null, args);
				}
			}
			return pDC.Canvas;
		}

		public void setPrintJob(OZCViewerPrintJob job)
		{
			this.job = job;
		}

		//------------------------------------------------------
		private OZCPrintPage [] pages;
		private OZCPageDC pDC;
		private OZCMainFrame m_pFrame;
		private OZCViewerOptPrint m_pOpt;
		private System.Reflection.MethodInfo sm_mthOZ_PrintPerOZPage;
		private OZList<OZCPrintPage> pBook;
		private bool bLastPage;
		private OZCSize size;
		private Object pq;
		private Graphics m_Graphic;
		OZCViewerPrintJob job;
		#region External value
		public void setExternalValue(System.Reflection.MethodInfo lpfnOZ_PrintPerOZPage,
		  OZList<OZCPrintPage> pBook, OZCSize size, bool bLastPage, Graphics nativeGraphics) {
			this.sm_mthOZ_PrintPerOZPage = lpfnOZ_PrintPerOZPage;
			this.pBook = pBook;
			this.bLastPage = bLastPage;
			this.m_Graphic = nativeGraphics;
			this.size = size;
		}
		#endregion
	}

}
