/*
 * Positions one page for scaled printing, moving it from the current page format onto a target
 * format. InitVariables asks GetScale for a fit factor, multiplies it by the DC's Xhwq percentage
 * and sets it on the DC. It then works out the print origin from the report margins, the binding
 * rule and the centering gap. GetScale has to run first, because the gap and the isVert flag come
 * back only through its ref arguments.
 */
using System;
using oz.viewer.print;

namespace oz.viewer.print
{

	// * 축소 인쇄 페이지 구성.

	internal class OZCPrintScaled
	{
		// 옵션
		private OZCPrintScaledOpt m_pOpt;

		//
		public OZCPrintScaled(OZCPrintScaledOpt pOpt)
		{
			m_pOpt = pOpt;
		}

		//
		public void InitVariables(OZCPageDC pDC, OZCPrintPage pPage)
		{
			OZPage page = pPage.getPage();
			oz.viewer.report.OZCViewerReportInformation report = page.GetReportInformation();

			bool isVert = false;
			int gapVal = 0;

			// GetScale gets Xhwq as a fraction (100 becomes 1.0) and uses it only to size the
			// margins; the ratio it returns is scaled by the same fraction on the next line.
			float scale = GetScale(pDC.Xhwq() / 100f, ref isVert, ref gapVal, report);
			scale = scale * pDC.Xhwq() / 100f;

			pDC.SetScale_float(scale);

			OZCPageFormat format = m_pOpt.GetCurrentPageFormat();
			zbjZ margin = report.GetReportMargin();
			double leftMargin = margin.xCibQ;
			double topMargin = margin.xEibQ;
			double bindMargin = report.GetBookBindMargin();
			int bindLocation = report.GetBookBinding();
			if (bindLocation == 0)
			{
				leftMargin += bindMargin;
			}
			else if (bindLocation == 1)
			{
				// Here xCSbQ = 1, 3, 5 gives true, so odd pages add the binding margin and even
				// pages switch to xDibQ; location 2 does the reverse, and location 0 always adds
				// it.
				if ((page.xCSbQ - 1) % 2 == 0)
				{
					leftMargin += bindMargin;
				}
				else
				{
					leftMargin = margin.xDibQ;
				}
			}
			else if (bindLocation == 2)
			{
				if ((page.xCSbQ - 1) % 2 == 0)
				{
					leftMargin = margin.xDibQ;
				}
				else
				{
					leftMargin += bindMargin;
				}
			}
			// The shift is the margin times the gap between the report ratio and the new scale;
			// margin 20, ratio 1.0 and scale 0.8 give 4.
			double leftPos = (float)leftMargin * (report.GetRatio() - scale);
			double topPos = (float)topMargin * (report.GetRatio() - scale);
			if (format.GetOrientation() == OZCPrintConst.LANDSCAPE)
			{
				leftPos += (isVert) ? gapVal : 0;
				topPos += (!isVert) ? gapVal : 0;
			}
			else
			{
				leftPos += (!isVert) ? gapVal : 0;
				topPos += (isVert) ? gapVal : 0;
			}

			pDC.SetPrintPos((int) leftPos, (int) topPos);
		}

		//
		private float GetScale(float prevScale, ref bool pIsVert, ref int pGapVal, oz.viewer.report.OZCViewerReportInformation pReport)
		{
			// 가로는 Margin + Gap Width, 세로는 HeaderHeight + Margin + Gap + FooterHeight + PageIdHeight
			// Paper Width : nPaperWidth, Paper Height : nPaperHeight
			OZCPageFormat current = m_pOpt.GetCurrentPageFormat();
			// Current measures its usable area scaled by prevScale, and target measures its area
			// unscaled. Landscape swaps paper width and height, so both are compared upright, and
			// the binding margin is already folded into the left margin.
			OZCPageFormat target = m_pOpt.GetTargetPageFormat();
			zbjZ margin = pReport.GetReportMargin();
			//    fnH        fnW
			double lfBMargin = margin.xCibQ * prevScale;		// Binding Margin
			double lfTMargin = margin.xEibQ * prevScale;		// Top Margin
			double lfRMargin = margin.xDibQ * prevScale;		// Right Margin
			double lfBtmMargin = margin.xFibQ * prevScale;	// Bottom Margin
			lfBMargin += pReport.GetBookBindMargin() * prevScale;

			// current로 merge target으로 옮길때 실제 page영역, 여백의 길이를 구한다 (항상 portrait.
			double cPageWidth = 0;
			double cPageHeight = 0;
			double cReportWidth = 0;
			double cReportHeight = 0;

			if (current.GetOrientation() == OZCPrintConst.LANDSCAPE)
			{
				cPageWidth = current.GetPaperHeight() * prevScale - lfBMargin - lfRMargin;
				cPageHeight = current.GetPaperWidth() * prevScale - lfTMargin - lfBtmMargin;
			}
			else
			{
				cPageWidth = current.GetPaperWidth() * prevScale - lfBMargin - lfRMargin;
				cPageHeight = current.GetPaperHeight() * prevScale - lfTMargin - lfBtmMargin;
			}
			if (target.GetOrientation() == OZCPrintConst.LANDSCAPE)
			{
				cReportWidth = target.GetPaperHeight() - lfBMargin - lfRMargin;
				cReportHeight = target.GetPaperWidth() - lfTMargin - lfBtmMargin;
			}
			else
			{
				cReportWidth = target.GetPaperWidth() - lfBMargin - lfRMargin;
				cReportHeight = target.GetPaperHeight() - lfTMargin - lfBtmMargin;
			}

			float scFromWidth = (float)(cReportWidth / cPageWidth);
			float scFromHeight = (float)(cReportHeight / cPageHeight);

			//
			// merge target으로 옮길때 실제 가로/세로 길이 중 조건에 맞는 값을 구한다.
			if (scFromWidth < scFromHeight)
			{
				if (current.GetOrientation() == OZCPrintConst.PORTRAIT)
				{
					pIsVert = true;
				}
				// The smaller ratio is returned so the page fits both ways, and the gap centers
				// the other axis. Example: widths 400/500 give 0.8 and heights 600/700 give about
				// 0.857, so 0.8 wins and the gap is |700*0.8-600|/2 = 20.
				pGapVal = (int) System.Math.Abs((cPageHeight * scFromWidth - cReportHeight) / 2);
				return scFromWidth;
			}
			else
			{
				if (current.GetOrientation() == OZCPrintConst.LANDSCAPE)
				{
					pIsVert = true;
				}
				pGapVal = (int) System.Math.Abs((cPageWidth * scFromHeight - cReportWidth) / 2);
				return scFromHeight;
			}
		}
	}
}
