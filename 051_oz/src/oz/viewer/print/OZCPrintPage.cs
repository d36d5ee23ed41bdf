/*
 * Wraps one report page for printing: it draws the page into an OZCPageDC, then adds a beta stamp
 * and a protection note when the frame's flags ask for them. When a manager is given, the page is
 * fetched from it by row and column at draw time; otherwise the page passed in is drawn once.
 * print() takes one sheet through these steps in order: it calls the job's prePrint, advances the
 * worker's progress bar, restores the DC values saved by BackUpDC, draws, then calls postPrint and
 * returns the canvas. setDC and setWorker must be called before print(), and the job is optional.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Timers;
using oz.viewer.report;
using oz.viewer.frame;
using oz.viewer.doc;

namespace oz.viewer.print
{
	using OZCPage = OZPage;
	using OZCRect = zbjZ;
	using OZCSizeD = OZSize;

	class OZCPrintPage : Printable {
		private OZCPageDC pDC;
		private OZCRect pRect;
		private CPrintWorker worker;
		private double mxoff, myoff;
		private float mscale;
		private double mxprint, myprint;

		public bool bBeta = false;
		public OZCViewerReportDoc m_pDoc;
		private OZCViewerReportManager m_pManager = null;
		private OZCPage m_pPage = null;
		private OZCMainFrame m_pFrame;
		private String m_strPageFileName;
		private bool m_bLastPage;
		private int m_nRow;
		private int m_nCol;
		OZCViewerPrintJob job;

		public OZCPrintPage(OZCViewerReportManager pManager, OZCPage pPage, int row, int col, OZCMainFrame pFrame, String strPageFileName)
			: this(pManager, pPage, row, col, pFrame, strPageFileName, null) {
		
		}

		/// <summary>
		/// pFrame must not be null, because the beta flag is read from it here; when pManager is
		/// non-null, Print draws the manager's page rather than pPage.
		/// </summary>
		public OZCPrintPage(OZCViewerReportManager pManager, OZCPage pPage, int row, int col, OZCMainFrame pFrame, String strPageFileName, OZCViewerReportDoc pDoc)
		{
			this.m_pManager = pManager;
			this.m_nRow = row;
			this.m_nCol = col;
			this.m_pPage = pPage;
			this.m_pFrame = pFrame;
			bBeta = m_pFrame.mozv.IsBetaVersion();
			this.m_strPageFileName = strPageFileName;
			this.m_pDoc = pDoc;
			m_bLastPage = false;
		}

		
		public void dispose() {
		}

		public void setDC(OZCPageDC pDC) {
			this.pDC = pDC;
		}

		public void setRect(OZCRect pRect) {
			this.pRect = pRect;
		}

		public void setWorker(CPrintWorker worker) {
			this.worker = worker;
		}

		public CPrintWorker getWorker() {
			return worker;
		}

		/// <summary>
		/// Saves the five DC values that RecoverDC writes back through SetPhysicalOffSetX/Y,
		/// SetScale_float and SetPrintPos; if BackUpDC has not run, RecoverDC restores zeros,
		/// including a scale of 0.
		/// </summary>
		public void BackUpDC() {
			if (pDC == null) return;
			mxoff = pDC.Xdwq();
			myoff = pDC.Xewq();
			mscale = pDC.Xiwq();
			mxprint = pDC.Xkwq();
			myprint = pDC.Xmwq();
		}

		public void RecoverDC() {
			if (pDC == null) return;
			pDC.SetPhysicalOffSetX(mxoff);
			pDC.SetPhysicalOffSetY(myoff);
			pDC.SetScale_float(mscale);
			pDC.SetPrintPos(mxprint, myprint);
		}

		public void Print()
		{
			if (m_pManager != null) {
				OZCPage pPage = m_pManager.GetPageComponent(m_nRow, m_nCol, false);

				// The DC keeps the page it prints, whose components it paints again under
				// blended fills.
				pDC.x32Q = pPage;
				pPage.print((OZCDC)pDC, (OZCPage)pPage, 0, pRect);

				// The stamps are drawn after the page so they sit on top of its content.
				PrintBeta(pDC);
				PrintProtection(pDC);
				// Only the local fetched page is released, and m_pPage stays set.
				pPage = null;
			} 
			else  
			{
				pDC.x32Q = m_pPage;
				m_pPage.print((OZCDC)pDC, (OZCPage)m_pPage, 0, pRect);
				PrintBeta(pDC);
				PrintProtection(pDC);
				// m_pPage is cleared only after the stamps, which read the report size through it;
				// from now on, getPage() returns null.
				m_pPage = null;
			}
		}

		public int GetRow()
		{
			return m_nRow;
		}

		public int GetCol()
		{
			return m_nCol;
		}
		
		public string GetPageFileName()
		{
			return m_strPageFileName;
		}

		public OZCPage getPage()
		{
			return m_pPage;
		}

		public void SetLastPage(bool bLastPage)
		{
			m_bLastPage = bLastPage;
		}

		public bool IsLastPage()
		{
			return m_bLastPage;
		}

		private OZCSizeD GetReportSize()
		{
			return m_pPage.GetReportInformation().GetReportSize_Ratio();
		}

		/// <summary>
		/// Positions are measured back from the report's lower-right corner; for a 595 x 842
		/// report, the black box starts at (395, 797) and is 170 x 25, and the two lines of white
		/// text sit at y 797 and 807. The text color and font are put back afterwards.
		/// </summary>
		private void PrintBeta(OZCDC pDC) {
			if (bBeta)
			{
				OZCSizeD pSize;
				pSize = GetReportSize();
				Int32 color = 0x000000;
				Int32 cr = 0xffffff;

				pDC.FillSolidRect(pSize.cx - 200d, pSize.cy - 45d, 170d, 25d, color);
				int old = pDC.SetTextColor((int)cr);
				OZCFont font = new OZCFont("Arial", 0, 10);
				OZCFont orifont = font;
				if (orifont == null) return;
				OZCFont prvFont = pDC.SelectFont(orifont);
				pDC.DrawString(pSize.cx - 200d, pSize.cy - 45d, m_pFrame.mozv.GetVersion(), 0, 1, false, 0, 0);
				pDC.DrawString(pSize.cx - 200d, pSize.cy - 35d, "http://www.vendor.example", 0, 1, false, 0, 0);
				pDC.SetTextColor(old);
				pDC.SelectFont(prvFont);
			}
		}

		/// <summary>
		/// The light gray text starts 160 in from the right and 40 up from the bottom; for a 595 x
		/// 842 report it lands at (435, 802).
		/// </summary>
		private void PrintProtection(OZCDC pDC) {
			if (m_pFrame.mozv.IsProected()) {
				OZCSizeD pSize;
				pSize = GetReportSize();
				int cr = 0x00D3D3D3;
				OZCFont font = new OZCFont("Arial", 0, 12);
				OZCFont orifont = font;
				if (orifont == null) return;
				OZCFont prvFont = pDC.SelectFont(orifont);
				int old = pDC.SetTextColor(cr);
				pDC.DrawString(pSize.cx - 160d, pSize.cy - 40d, "Printed by OZ Designer", 0, 1, false, 0, 0);
				pDC.SetTextColor(old);
				pDC.SelectFont(prvFont);
			}
		}
		public System.Windows.Controls.Canvas print()
		{
			// Each sheet is drawn on a canvas of its own.
			pDC.Xqwq();
			if(job != null){
				job.prePrint(this, pDC.CLIP);
			}
			worker.processProgressBar();
			// This runs after prePrint, so any change the hook makes to offsets, scale or print
			// position is overwritten by the saved values.
			RecoverDC();
			Print();
			if(job != null){
				job.postPrint(this, pDC.CLIP);
			}
			return pDC.Canvas;
		}

		public void setPrintJob(OZCViewerPrintJob job)
		{
			this.job = job;
		}
	}
}
