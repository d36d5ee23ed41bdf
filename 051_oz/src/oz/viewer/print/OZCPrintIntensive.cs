using System;
using oz.viewer.print;

namespace oz.viewer.print
{

	// * 집중 인쇄 페이지 구성.

	internal class OZCPrintIntensive
	{
		// 옵션 정보.
		private OZCPrintIntensiveOpt m_pInOpt;

		// device dependent image.
		private OZCPageDC m_pDC;

		// 하나의 페이지를 전체 페이지의 분수 단위로 조각내서 보여주는 페이지를 말한다.
		private double mxoff, myoff; // 조각 위치의 오프셋.

		// 하나의 페이지에 출력될 부분 양식.
		private int mcwidth, mcheight;

		// 부분 양식 출력에 필요한 스텝.
		private int mnxstep, mnystep;

		// 각각의 양식이 좌우, 상하 어느쪽으로 출력되는지 여부.
		private bool m_bYRules;

		public int m_nPageIndex;

		//
		private zajZ[] mp;

		//
		public OZCPrintIntensive(OZCPrintIntensiveOpt pInOpt, OZCPageDC pDC)
		{
			// Both fields must be set before InitVariables, which reads the options and the device
			// to build the layout.
			m_pInOpt = pInOpt;
			m_pDC = pDC;

			m_bYRules = true;
			m_nPageIndex = 0;
			InitVariables();
		}

		//
		public zajZ GetPrintPos(int nIndex)
		{
			// nIndex must be below the number of pages per sheet that mp was built for. For page
			// counts with no layout case, mp stays null.
			return (zajZ)mp[nIndex];
		}

		//
		private void InitVariables()
		{
			// Offset을 구한다.
			mxoff = m_pDC.Xfwq();
			myoff = m_pDC.Xgwq();

			// Paper 에 수직/수평 길이를 구한다.
			OZCPageFormat pf = m_pInOpt.GetPageFormat();

			// 페이지의 수직/수평 길이를 구한다.
			IntSize rect = new IntSize();
			rect = pf.GetReportSize();

			// Paper에 출력될 출력 영역의 길이.
			int nXPaperLen = 0, nYPaperLen = 0;

			// Paper Size에 비해 페이지의 Size가 어느 정도인지 //
			int nxscale = 100, nyscale = 100, nscale = 100;

			// Converts the device's physical offset to points at 72 per inch. For example, an
			// offset of 50 dots at 600 dpi rounds to a 6-point gap.
			int xgap = (int) zyuZ._round(mxoff * 72 / m_pDC.Xjwq());
			int ygap = (int) zyuZ._round(myoff * 72 / m_pDC.Xlwq());

			// 종 방향으로 출력하는 경우.
			if (m_pInOpt.GetPaperOrientation() == 1)
			{
				// 출력 영역의 종 방향 길이.	
				nYPaperLen = pf.GetPaperHeight() - 2 * ygap;

				m_pDC.SetPhysicalOffSetY(0);

				//--------------------//
				// 종방향으로 출력한다.   //
				//--------------------//

				switch (m_pInOpt.GetPagesInOnePaper())
				{
						// 2.2 하나의 Paper에 2쪽
					case 2:
						// If the report width is within 2 points of the paper width, the whole
						// paper width is used and the physical offset is kept. Otherwise the X
						// offset is zeroed and a gap is taken off both sides.
						if (System.Math.Abs((double)rect.xGibQ - (double) pf.GetPaperWidth()) < 2)
						{
							nXPaperLen = pf.GetPaperWidth();
						}
						else
						{
							m_pDC.SetPhysicalOffSetX(0);
							nXPaperLen = pf.GetPaperWidth() - 2 * xgap;
						}
						// Scale is a truncated percent. For example, 583 usable points over a
						// 595-point report gives 97.
						nxscale = (int) ((double) nXPaperLen / (double) rect.xGibQ * 100);
						// Two pages stacked with one 10-point gap between them.
						mcheight = (int)(nYPaperLen - 10) / 2;
						nyscale = (int)((double) mcheight / (double) rect.xHibQ * 100);
						break;

						// 2.3 하나의 Paper에 3쪽
					case 3:
						if (System.Math.Abs((double)rect.xGibQ - (double) pf.GetPaperWidth()) < 2)
						{
							nXPaperLen = pf.GetPaperWidth();
						}
						else
						{
							m_pDC.SetPhysicalOffSetX(0);
							nXPaperLen = pf.GetPaperWidth() - 2 * xgap;
						}
						nxscale = (int) ((double) nXPaperLen / (double) rect.xGibQ * 100);
						// Three rows leave two 10-point gaps, hence the 20.
						mcheight = (nYPaperLen - 20) / 3;
						nyscale = (int) ((double) mcheight / (double) rect.xHibQ * 100);
						break;

						// 2.4 하나의 Paper에 4쪽
					case 4:
						// A 2 x 2 grid always drops the physical offset and keeps a 10-point gap
						// between columns.
						m_pDC.SetPhysicalOffSetX(0);
						nXPaperLen = pf.GetPaperWidth() - 2 * xgap;
						mcwidth = (int)((nXPaperLen - 10) / 2.0);
						nxscale = (int)((double) mcwidth / (double) rect.xGibQ * 100);
						mcheight = (int)((nYPaperLen - 10) / 2.0);
						nyscale = (int)((double) mcheight / (double) rect.xHibQ * 100);
						break;

						// 2.6 으로 Paper에 6쪽
					case 6:
						m_pDC.SetPhysicalOffSetX(0);
						nXPaperLen = pf.GetPaperWidth() - 2 * xgap;
						mcwidth = (int)((nXPaperLen - 10) / 2.0);
						nxscale = (int)((double) mcwidth / (double) rect.xGibQ * 100);
						mcheight = (int)((nYPaperLen - 20) / 3.0);
						nyscale = (int)((double) mcheight / (double) rect.xHibQ * 100);
						break;

						// 2.9 하나의 Paper에 9쪽
					case 9:
						m_pDC.SetPhysicalOffSetX(0);
						nXPaperLen = pf.GetPaperWidth() - 2 * xgap;
						mcwidth = (nXPaperLen - 20) / 3;
						nxscale = (int)((double) mcwidth / (double) rect.xGibQ * 100);
						mcheight = (nYPaperLen - 20) / 3;
						nyscale = (int)((double) mcheight / (double) rect.xHibQ * 100);
						break;
				}

			}
				// 횡 방향으로 출력하는 경우.
			else
			{
				// 출력 영역의 횡 방향 길이.	
				nXPaperLen = pf.GetPaperHeight() - 2 * ygap;

				m_pDC.SetPhysicalOffSetX(0);

				//--------------------//
				// 횡방향으로 출력한다.   //
				//--------------------//

				switch (m_pInOpt.GetPagesInOnePaper())
				{
						// 2.2 하나의 Paper에 2쪽
					case 2:
						// In landscape the paper's width runs vertically, so the height test
						// compares against the paper width.
						if (System.Math.Abs((double)rect.xHibQ - (double) pf.GetPaperWidth()) < 2)
						{
							nYPaperLen = pf.GetPaperWidth();
						}
						else
						{
							m_pDC.SetPhysicalOffSetY(0);
							nYPaperLen = pf.GetPaperWidth() - 2 * xgap;
						}
						// 2쪽이 출력 가능한 넓이(가로).
						mcwidth = (int)((nXPaperLen - 10) / 2.0);
						// 매직을 퍼센트로 만듦.
						nxscale = (int) (mcwidth * 100.0 / rect.xGibQ);
						// 출력 가능한 세로 넓이			
						nyscale = (int)((double) nYPaperLen / (double) rect.xHibQ * 100);
						break;

						// 2.3 하나의 Paper에 3쪽
					case 3:
						if (System.Math.Abs((double)rect.xHibQ - (double) pf.GetPaperWidth()) < 2)
						{
							nYPaperLen = pf.GetPaperWidth();
						}
						else
						{
							m_pDC.SetPhysicalOffSetY(0);
							nYPaperLen = pf.GetPaperWidth() - 2 * xgap;
						}

						// 3쪽이 출력 가능한 넓이(가로).
						mcwidth = (nXPaperLen - 20) / 3;
						// 매직을 퍼센트로 만듦.
						nxscale = (int) (mcwidth * 100.0 / rect.xGibQ);
						// 출력 가능한 세로 넓이	
						nyscale = (int) ((double) nYPaperLen / (double) rect.xHibQ * 100);
						break;

						// 2.4 하나의 Paper에 4쪽
					case 4:
						m_pDC.SetPhysicalOffSetY(0);
						nYPaperLen = pf.GetPaperWidth() - 2 * xgap;

						// 4쪽이 출력 가능한 상하 넓이.
						mcwidth = (int)((nXPaperLen - 10) / 2.0);
						nxscale = (int)((double) mcwidth / (double) rect.xGibQ * 100);
						mcheight = (int)((nYPaperLen - 10) / 2.0);
						nyscale = (int)((double) mcheight / (double) rect.xHibQ * 100);
						break;

						// 2.6 하나의 Paper에 6쪽
					case 6:
						m_pDC.SetPhysicalOffSetY(0);
						nYPaperLen = pf.GetPaperWidth() - 2 * xgap;

						// 6쪽이 출력 가능한 상하 넓이.
						mcwidth = (int)((nXPaperLen - 20) / 3.0);
						nxscale = (int)((double) mcwidth / (double) rect.xGibQ * 100);
						mcheight = (int)((nYPaperLen - 10) / 2.0);
						nyscale = (int)((double) mcheight / (double) rect.xHibQ * 100);
						break;

						// 2.9 하나의 Paper에 9쪽
					case 9:
						m_pDC.SetPhysicalOffSetY(0);
						nYPaperLen = pf.GetPaperWidth() - 2 * xgap;

						// 9쪽이 출력 가능한 상하 넓이.
						mcwidth = (int)((nXPaperLen - 20) / 3.0);
						nxscale = (int)((double) mcwidth / (double) rect.xGibQ * 100);
						mcheight = (nYPaperLen - 20) / 3;
						nyscale = (int)((double) mcheight / (double) rect.xHibQ * 100);
						break;
				}
			}
			// X, Y 길이를 비교 해서 퍼센트로 변환 한다.

			//------------------------------------//
			// 출력이 가능한 영역 중에서 작은 쪽을 기준으로 //
			// 출력 영역을 나눈다.                   //
			//------------------------------------//
			if (nxscale >= nyscale)
			{
				nscale = nyscale;
			}
			else
			{
				nscale = nxscale;
				m_bYRules = false;
			}

			// 최종적으로 구한 스케일 값을 기준으로 실제 출력 영역의 사이즈를 구한다.
			mcheight = (int)((double) rect.xHibQ * (double) nscale / 100);
			mcwidth = (int)((double) rect.xGibQ * (double) nscale / 100);

			// 종/횡을 막론하고 10만 만큼의 거리는 변하지 않도록 한다.
			mnxstep = mcwidth + 10;
			mnystep = mcheight + 10;

			// 각 Page의 시작 위치를 정해서 Array에 저장한다.
			double nX, nY;

			nX = 0;
			nY = 0;
			// 종 방향으로 출력하는 경우
			if (m_pInOpt.GetPaperOrientation() == 1)
			{
				switch (m_pInOpt.GetPagesInOnePaper())
				{
						//----------------//
						// 모두 종방향으로    //
						//----------------//
						// 2.2 하나의 Paper에 2쪽
					case 2:
						mp = new zajZ[2];

						// 2쪽들을 수평으로 배치한다.(-0--> X축의 출력 시작 좌표 계산을 위해 사용한다)
						if (m_bYRules)
						{
							nX = (nXPaperLen - mcwidth) / 2;
							nY = 0;
							mp[0] = new zajZ(nX, nY);
						}
						else // 2쪽들을 수직으로 배치한다.(-1--> Y축의 ..)
						{
							nX = 0;
							// When width limits the scale, the spare height above and below the
							// stacked pages is split evenly.
							nY = (nYPaperLen - 2 * mcheight - 10) / 2;
							mp[0] = new zajZ(nX, nY);
						}
						// Every later page is placed relative to mp[0], so mp[0] must be set
						// first.
						nX = (int) mp[0].xT3Q;
						nY = (int) mp[0].xU3Q + mnystep;
						mp[1] = new zajZ(nX, nY);
						break;

					case 3:
						mp = new zajZ[3];

						// 3쪽들을 수평으로 배치한다.
						if (m_bYRules)
						{
							nX = (nXPaperLen - mcwidth) / 2;
							nY = 0;
							mp[0] = new zajZ(nX, nY);
						}
						else // 3쪽들을 수직으로 배치한다.
						{
							nX = 0;
							nY = (nYPaperLen - 3 * mcheight - 20) / 2;
							mp[0] = new zajZ(nX, nY);
						}
						nX = (int) mp[0].xT3Q;
						nY = (int) mp[0].xU3Q + mnystep;
						mp[1] = new zajZ(nX, nY);

						nX = (int) mp[0].xT3Q;
						nY = (int) mp[0].xU3Q + 2 * mnystep;
						mp[2] = new zajZ(nX, nY);
						break;

					case 4:
						mp = new zajZ[4];

						// 4쪽들을 수평으로 배치한다.
						if (m_bYRules)
						{
							nX = (nXPaperLen - 2 * mcwidth - 10) / 2;
							nY = 0;
							mp[0] = new zajZ(nX, nY);
						}
						else // 4쪽들을 수직으로 배치한다.
						{
							nX = 0;
							nY = (nYPaperLen - 2 * mcheight - 10) / 2;
							mp[0] = new zajZ(nX, nY);
						}

						// Print order decides whether the second page goes to the right
						// (HORIZONTAL) or below (VERTICAL).
						if (m_pInOpt.GetPrintOrder() == OZCPrintConst.HORIZONTAL) // 수평
						{
							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q;
							mp[1] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[2] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[3] = new zajZ(nX, nY);
						}
						else // 수직
						{
							nX = (int) mp[0].xT3Q;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[1] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q;
							mp[2] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[3] = new zajZ(nX, nY);
						}
						break;

					case 6:
						mp = new zajZ[6];

						// 6쪽들을 수평으로 배치한다.
						if (m_bYRules)
						{
							nX = (nXPaperLen - 2 * mcwidth - 10) / 2;
							nY = 0;
							mp[0] = new zajZ(nX, nY);
						}
						else // 6쪽들을 수직으로 배치한다.
						{
							nX = 0;
							nY = (nYPaperLen - 3 * mcheight - 20) / 2;
							mp[0] = new zajZ(nX, nY);
						}

						if (m_pInOpt.GetPrintOrder() == OZCPrintConst.HORIZONTAL) // 수평
						{
							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q;
							mp[1] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[2] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[3] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q;
							nY = (int) mp[0].xU3Q + 2 * mnystep;
							mp[4] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q + 2 * mnystep;
							mp[5] = new zajZ(nX, nY);
						}
						else // 수직
						{
							nX = (int) mp[0].xT3Q;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[1] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q;
							nY = (int) mp[0].xU3Q + 2 * mnystep;
							mp[2] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q;
							mp[3] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[4] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q + 2 * mnystep;
							mp[5] = new zajZ(nX, nY);
						}
						break;

					case 9:
						mp = new zajZ[9];

						// 9쪽들을 수평으로 배치한다.
						if (m_bYRules)
						{
							nX = (nXPaperLen - 3 * mcwidth - 20) / 2;
							nY = 0;
						}
						else // 9쪽들을 수직으로 배치한다.
						{
							nX = 0;
							nY = (nYPaperLen - 3 * mcheight - 20) / 2;
						}
						for (int i = 0; i < 9; i++)
						{
							if (m_pInOpt.GetPrintOrder() == OZCPrintConst.HORIZONTAL) // 수평
								mp[i] = new zajZ(nX + (i % 3) * mnxstep, nY + (i / 3) * mnystep);
							else // 수직
								mp[i] = new zajZ(nX + (i / 3) * mnxstep, nY + (i % 3) * mnystep);
						}
						break;
				}
			}
			else
			{
				//--------------------//
				// 모두 횡방향으로 출력한다. //
				//--------------------//
				switch (m_pInOpt.GetPagesInOnePaper())
				{
						// 2.2 하나의 Paper에 2쪽
					case 2:
						mp = new zajZ[2];

						// 2쪽들을 수평으로 배치한다.
						if (m_bYRules)
						{
							nX = (nXPaperLen - 2 * mcwidth - 10) / 2;
							nY = 0;
							mp[0] = new zajZ(nX, nY);
						}
						else // 2쪽들을 수직으로 배치한다.
						{
							nX = 0;
							nY = (nYPaperLen - mcheight) / 2;
							mp[0] = new zajZ(nX, nY);
						}
						nX = (int) mp[0].xT3Q + mnxstep;
						nY = (int) mp[0].xU3Q;
						mp[1] = new zajZ(nX, nY);
						break;

						// 2.3 하나의 Paper에 3쪽
					case 3:
						mp = new zajZ[3];

						// 3쪽들을 수평으로 배치한다.
						if (m_bYRules)
						{
							nX = (nXPaperLen - 3 * mcwidth - 20) / 2;
							nY = 0;
							mp[0] = new zajZ(nX, nY);
						}
						else // 3쪽들을 수직으로 배치한다.
						{
							nX = 0;
							nY = (nYPaperLen - mcheight) / 2;
							mp[0] = new zajZ(nX, nY);
						}
						nX = (int) mp[0].xT3Q + mnxstep;
						nY = (int) mp[0].xU3Q;
						mp[1] = new zajZ(nX, nY);

						nX = (int) mp[0].xT3Q + 2 * mnxstep;
						nY = (int) mp[0].xU3Q;
						mp[2] = new zajZ(nX, nY);
						break;

						// 2.4 하나의 Paper에 4쪽
					case 4:
						mp = new zajZ[4];

						// 4쪽들을 수평으로 배치한다.
						if (m_bYRules)
						{
							nX = (nXPaperLen - 2 * mcwidth - 10) / 2;
							nY = 0;
							mp[0] = new zajZ(nX, nY);
						}
						else // 4쪽들을 수직으로 배치한다.
						{
							nX = 0;
							nY = (nYPaperLen - 2 * mcheight - 10) / 2;
							mp[0] = new zajZ(nX, nY);
						}

						if (m_pInOpt.GetPrintOrder() == OZCPrintConst.HORIZONTAL) // 수평
						{
							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q;
							mp[1] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[2] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[3] = new zajZ(nX, nY);
						}
						else // 수직
						{
							nX = (int) mp[0].xT3Q;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[1] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q;
							mp[2] = new zajZ(nX, nY);

							nX = (int) mp[0].xT3Q + mnxstep;
							nY = (int) mp[0].xU3Q + mnystep;
							mp[3] = new zajZ(nX, nY);
						}
						break;

						// 2.6 하나의 Paper에 6쪽
					case 6:
						mp = new zajZ[6];

						// 6쪽들을 수평으로 배치한다.
						if (m_bYRules)
						{
							nX = (nXPaperLen - 3 * mcwidth - 20) / 2;
							nY = 0;
						}
						else // 6쪽들을 수직으로 배치한다.
						{
							nX = 0;
							nY = (nYPaperLen - 2 * mcheight - 10) / 2;
						}
						for (int i = 0; i < 6; i++)
						{
							if (m_pInOpt.GetPrintOrder() == OZCPrintConst.HORIZONTAL) // 수평
								mp[i] = new zajZ(nX + (i % 3) * mnxstep, nY + (i / 3) * mnystep);
							else // 수직
								mp[i] = new zajZ(nX + (i / 2) * mnxstep, nY + (i % 2) * mnystep);
						}
						break;

						// 2.9 하나의 Paper에 9쪽
					case 9:
						mp = new zajZ[9];

						// 9쪽들을 수평으로 배치한다.
						if (m_bYRules)
						{
							nX = (nXPaperLen - 3 * mcwidth - 20) / 2;
							nY = 0;
						}
						else // 9쪽들을 수직으로 배치한다.
						{
							nX = 0;
							nY = (nYPaperLen - 3 * mcheight - 20) / 2;
						}
						for (int i = 0; i < 9; i++)
						{
							if (m_pInOpt.GetPrintOrder() == OZCPrintConst.HORIZONTAL) // 수평
								mp[i] = new zajZ(nX + (i % 3) * mnxstep, nY + (i / 3) * mnystep);
							else // 수직
								mp[i] = new zajZ(nX + (i / 3) * mnxstep, nY + (i % 3) * mnystep);
						}
						break;

				}
			}
			// 사이즈를 새롭게 정의한다.
			mnxstep = mcwidth + 10;
			mnystep = mcheight + 10;

			// 하나의 Paper에 출력될 Page의 스케일을 정의한다.
			m_pDC.SetScale_int(nscale);
		}

		//
		public void Print(int nIndex)
		{
			// 실제 출력 위치를 설정한다.
			m_pDC.SetPrintPos(mp[nIndex].xT3Q, mp[nIndex].xU3Q);
		}
	}
}
