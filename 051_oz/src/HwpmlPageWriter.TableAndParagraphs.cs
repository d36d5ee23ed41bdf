/*
 * Writes a report table into the HWPML stream as a TABLE element with a CELL for each grid
 * position, and keeps the shared lookup tables that cells refer to by index. makeTable walks the
 * grid from makeTableMetrics row by row. Each filled cell gets a border-fill index from
 * addBoderList, whose string-keyed map x9IcQ returns an existing index or appends a new
 * HwpBorderFillInfo to xaJcQ; addParaList does the same for paragraph shapes with xbJcQ and xcJcQ.
 * Inside text cells, SettingLink and SettingToc write field-begin tags into the same writer xqJcQ
 * and report whether they wrote one, so makeTable can close it. Input controls found in cells are
 * collected and painted only after the table element is closed.
 */
using System;
using System.Drawing;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;

using oz.viewer.report;
using oz.viewer.util;
using oz.viewer.opt;

partial class HwpmlPageWriter
{
	/// <summary>
	/// Emits the TABLE, ROW and CELL elements for pTable, sets xNJcQ to the table's total height,
	/// and sets xsJcQ to true when done. Returns without writing anything when makeTableMetrics
	/// yields no grid.
	/// </summary>
	private void makeTable(OZCDC pDC, OZExportTable pTable, OZPage page)
	{
		pTable.X5Zq();

		// makeTableMetrics fills table_bounds as a side effect, and its edges feed the table size
		// below.
		zbjZ table_bounds = new zbjZ();
		OZList<OZList<LabelComponent>> list_table	= makeTableMetrics(pTable, table_bounds);
		if (list_table == null) return;

		int table_col_size = pTable.xTMbQ;
		int table_row_size = pTable.xSMbQ;

		{			// table border fill 셋팅
			// Registers a fixed border fill under this key only when the key is absent, so later
			// tables add nothing. Taking the index from the map size keeps it in step with xaJcQ
			// only because both grow together here and in addBoderList.
			String strKey = "13,13,13,13,0,0";
			int nBinItem;

			if (x9IcQ.containsKey(strKey))
			{
				nBinItem = x9IcQ.get(strKey);
			}
			else
			{
				nBinItem = x9IcQ.size();
				x9IcQ.put(strKey, nBinItem);
				xaJcQ.AddTail(
					new HwpBorderFillInfo(nBinItem, 13d, 13d, 13d, 13d, 0, 0, 0, 0, 0, false, false)
				);
			}
		}

		String cell_tag;
		xqJcQ.write("<TABLE PageBreak=\"Cell\" RepeatHeader=\"true\" RowCount=\"" + zyuZ._toString(table_row_size) + "\" ColCount=\"" + zyuZ._toString(table_col_size) + "\" CellSpacing=\"0\" BorderFill=\"0\">");

		// 변경 : 04/22
		int nWidthTable = (int)zyuZ._round((table_bounds.xCibQ - xiJcQ) * xJJcQ * xKJcQ);
		// Like the width above, the height subtracts the xjJcQ origin from the bottom edge, scales
		// by xJJcQ * xKJcQ and rounds. For example, an edge at 500 with origin 100 and scales 2
		// and 1.5 gives 1200.
		int nHeightTable = (int)zyuZ._round((table_bounds.xEibQ - xjJcQ) * xJJcQ * xKJcQ);
		int nWidthTableEx = (int)zyuZ._round(table_bounds.XaEq() * xJJcQ * xKJcQ);
		int nHeightTableEx = (int)zyuZ._round(table_bounds.XWDq() * xJJcQ * xKJcQ);

		// The four rounded sizes are passed to makeShapeObTag as doubles, together with xmJcQ.
		xqJcQ.write(makeShapeObTag((double)nWidthTable, (double)nHeightTable, (double)nWidthTableEx, (double)nHeightTableEx, xmJcQ));
		xqJcQ.write("<INSIDEMARGIN Left=\"0\" Right=\"0\" Top=\"0\" Bottom=\"0\"/>");

		// 변경 : 후에 높이 계산에 넣어줌. -> 문제점 엑셀 출력 파일에서 PlusY 값이 이전 Table 의 Height 보다 훨씬 큰 경우
		//        표 오브젝트 다음 글자 위치가 페이지 넘어감( 넘어간 글자 수 만큼 ) 높이 계산에서 PlusY 값과 Table Height 값 재 조정 필요
		xNJcQ = nHeightTable + nHeightTableEx;

		// Column widths and row heights are computed only when the first empty grid slot is met,
		// so a table with no empty slots never calls getTableMetricsSize.
		zWuZ list_maxSize = null;
		zWuZ list_sumSize = null;

        // 변경 : 바코드 Cell 컨트롤 출력 처리 Time : 2011.09.18 1
        OZList<LabelComponent> lstInputBarcodeControl = new OZList<LabelComponent>();

		// Rows are written in order and columns in order within each row, so ColAddr and RowAddr
		// are the loop indexes.
		for (int jj = 0; jj < table_row_size; jj++)
		{
			xqJcQ.write("<ROW>");

			for (int ii = 0; ii < table_col_size; ii++)
			{
				// Time : 내부 문자열 처리 재활용 for new text algorithm 변경 Time : 2011.07.26
				zajZ text_arg = new zajZ();

				LabelComponent od = list_table.get(jj).GetAt(ii);
				// A null slot becomes an empty one-by-one cell with BorderFill 0 and one empty
				// paragraph. Its size comes from list_maxSize at its column and list_sumSize at
				// its row, scaled like the table.
				if ( od == null ) {
					if (list_maxSize == null) {
						list_maxSize = new zWuZ();
						list_sumSize = new zWuZ();
						getTableMetricsSize(pTable, list_table, list_maxSize, list_sumSize);
					}

					String data_col_addr = "<CELL ColAddr=\"" + zyuZ._toString(ii) + "\" RowAddr=\"" + zyuZ._toString(jj) + "\" ColSpan=\"1\" RowSpan=\"1\" Width=\"" + zyuZ._round(list_maxSize.GetAt(ii) * xJJcQ * xKJcQ) + "\" Height=\"" + zyuZ._round(list_sumSize.GetAt(jj) * xJJcQ * xKJcQ) + "\" Header=\"false\" HasMargin=\"false\" Protect=\"false\" Editable=\"false\" Dirty=\"false\" BorderFill=\"0\"><PARALIST TextDirection=\"0\" LineWrap=\"Break\" VertAlign=\"Center\"><P ParaShape=\"12\"></P></PARALIST></CELL>";
					xqJcQ.write(data_col_addr);
				}
				else
				{
					OZTableCellInfo od_range = null;
					// A label with no entry in x7MbQ takes its span data from a default
					// OZTableCellInfo.
					if (pTable.x7MbQ.containsKey(od)) {
						od_range = pTable.x7MbQ.get(od);
					}
					else {
						od_range = new OZTableCellInfo();
					}

					// A cell is written only when the xJubQ and xKubQ of its range are at least
					// the current column and row. Positions that fail this test emit nothing.
					if (od_range.xJubQ >= ii && od_range.xKubQ >= jj)
					{
						bool bImageCheck = false;
                        // 변경 : Table 오브젝트 [엑셀표] Draw, 테두리 가져오기 Time : 2011.06.15
						int nBinItem = 0;

						// Labels of these Xtcbq kinds are always drawn as an image by paintImage.
						if (   od.Xtcbq() == 3
							|| od.Xtcbq() == 7
							|| od.Xtcbq() == 9
							|| od.Xtcbq() == 10
							|| od.Xtcbq() == 5
							) 
						{
							bImageCheck = true;
						}
						// 화일 : 20100503 - 이미지가 비어있는 경우 추가
						else if ( od.getType() == 82 || od.getType() == 57 )
						{
							// Types 82 and 57 are read as zUmZ. An empty value gives a border fill
							// with no image; otherwise the cell is drawn as an image.
							bImageCheck = !(JavaStringMethods.length(((zUmZ)od).getValue()) == 0);

							if (!bImageCheck) {
								nBinItem = addBoderList(od, -1, -1);
							}
						}
						else if(od.Xtcbq() == 2)		// picture 그림
						{
							// For Xtcbq 2, makeTableImage is tried unless dump images are in use.
							// A result of -1 falls back to paintImage, and any other result is the
							// image count stored in the border fill.
							if (xzJcQ.IsUseDumpImage())
								bImageCheck = true;
							else
							{
								int nPreImageCnt = makeTableImage(od);

								if (nPreImageCnt == -1) {
									bImageCheck = true;
								}
								else {
									nBinItem = addBoderList(od, 0, nPreImageCnt);
								}
							}
						}
						else
						{
							nBinItem = addBoderList(od, -1, -1);
						}

						// Time : Table 오브젝트에 대한 Draw Image 출력 처리, expehwp 에서는 table 내부 이미지가 모두 text 형태로 출력됨
						if (bImageCheck)
						{
							// Picture 처리 Time : 2011.09.07
							int nPreImageCnt = paintImage(od);
							// Passing 0 as nBinItem selects the image branch of addBoderList, so
							// the fill key includes the image count and fill mode.
							nBinItem = addBoderList(od, 0, nPreImageCnt);
						}

						// Time : Table 오브젝트에 대한 Table 영역 설정
						text_arg.xT3Q = od_range.xJubQ;
						text_arg.xU3Q = od_range.xKubQ;

						// The cell's own size is scaled by the same factors as the table and
						// truncated to int when written.
						double nWidthTableObject = zyuZ._round(od.getWidth() * xJJcQ * xKJcQ);
						double nHeightTableObject = zyuZ._round(od.getHeight() * xJJcQ * xKJcQ);

						cell_tag = "<CELL ColAddr=\"" + zyuZ._toString(ii) + "\" RowAddr=\"" + zyuZ._toString(jj) + "\" ColSpan=\"" + zyuZ._toString(od_range.xLubQ) + "\" RowSpan=\"" + zyuZ._toString(od_range.xMubQ) + "\" Width=\"" + Convertor.IntToString((int)nWidthTableObject) + "\" Height=\"" + Convertor.IntToString((int)nHeightTableObject) + "\" ";
						xqJcQ.write(cell_tag);

                        int nType = od.getType();
						String sHasMargin;
						// These types are queued for painting after the table is closed, and they
						// always get margins.
						if (52 == nType ||
							53 == nType ||
							59 == nType ||
							60 == nType ||
                            55 == nType)
						{
							lstInputBarcodeControl.Add(od);
							sHasMargin = "true";
						}
						else if ( od.Xcebq() == 2 && od.Xdebq() == 2 && od.Xeebq() == 0 && od.Xbebq() == 0 )
						{
							// Margins are dropped only when Xcebq and Xdebq are both 2 and Xeebq
							// and Xbebq are both 0.
							sHasMargin = "false";
						}
                        else
						{ // 그 이외의 타입은 HasMargin 을 TRUE 로 설정 여백 공간 확보
							sHasMargin = "true";
						}

						// BorderFill is written as nBinItem + 1, so the zero-based index from
						// x9IcQ becomes a one-based reference.
						cell_tag = "Header=\"false\" HasMargin=\"" + sHasMargin + "\" Protect=\"false\" Editable=\"false\" Dirty=\"false\" BorderFill=\"" + zyuZ._toString(nBinItem + 1) + "\" Name=\"" + od.Xdcbq() + "\">";
						xqJcQ.write(cell_tag);

						// The margin element from setMargin follows the opening CELL tag only when
						// HasMargin is true.
						if (sHasMargin == "true")
							xqJcQ.write(setMargin(od, true));

						// Only text cells that pass chk_TableCell2 are expanded line by line here;
						// every other cell goes to makeTextTagByLine.
						bool bChk_TableCell = chk_TableCell2(od);
						if (bChk_TableCell && od.Xtcbq() == 8)		// Text
						{
							TextPage fFrame = od.getHTMLFixedPageToFlat(pDC);
							if (fFrame != null)
							{
								int nFrameCnt = fFrame.GetCount();

								xqJcQ.write(makeParaList(od));
								bool bHorz = false;
								// bHorz is set for horizontal alignment 4 when Xhebq is neither 1
								// nor 3. A paragraph shape is then written only for the first line
								// and the paragraph is closed only after the last, so all lines
								// share one paragraph. Otherwise each line is its own paragraph.
								if (od.Xhebq() != 1 && od.Xhebq() != 3 && od.getHorzAlign() == 4) bHorz = true;
								for (int i = 0; i < nFrameCnt; i++)
								{
									if (fFrame.GetDrawing(i) is DrawingLine)		// TextLine interface - 한컴 LineInfo 개념에 해당
									{
										DrawingLine oLine = (DrawingLine)fFrame.GetDrawing(i);
										int nHorzAlign = oLine.Xckcq();
										String sIndentInfo = "";
										// Each full 30 units of the line's xCibQ adds four spaces;
										// for example, 95 gives three groups, or twelve spaces.
										int nIndent = (int)(oLine.Xhkcq().xCibQ / 30);
										for (int indent = 0; indent < nIndent; indent++)
										{
											sIndentInfo = sIndentInfo + "    ";
										}

										int nDrawCnt = oLine.GetCount();
										bool bParaShape = false;
										for (int j = 0; j < nDrawCnt; j++)
										{
											if (oLine.GetDrawing(j).IsTextDrawing())
											{
												DrawingText oText = (DrawingText)oLine.GetDrawing(j);
												String sText = oText.GetData();
												float font_size = oText.Xgkcq().GetFontSize();

												// The paragraph shape is written once per line, by
												// its first text drawing, using that drawing's font
												// size.
												if (bParaShape == false)
												{
													if (i == 0 || bHorz == false)
													{
														xqJcQ.write(makeParaShape(od, nHorzAlign, font_size));
													}
													bParaShape = true;
												}

												String sFontName = oText.Xgkcq().GetFontName();
												int nFontStretch = oText.Xgkcq().XFmcq();
												bool bBold = oText.Xgkcq().GetBold();
												bool bItalic = oText.Xgkcq().GetItalic();
												bool bAlpha = oText.Xgkcq().XJGbq();
												bool bSupScript = false;
												bool bSubScript = false;
												// The first Script entry picks superscript when true
												// and subscript when false. With no entries, neither
												// is set.
												if (oText.Xgkcq().Script().GetCount() > 0)
												{
													if (oText.Xgkcq().Script().GetAt(0))
														bSupScript = true;
													else
														bSubScript = true;
												}

												// 문자 간격 (Text spacing)
												double fSpacing = od.getSpacing();
												// 마지막에 ,(콤마) 값은 쓰지 못하므로 pDC->GetUniExtent 호출하는 것에 문제 없음(!ZERO_DEVIDE)
												if (fSpacing != 0) {
													// Text shorter than two characters has no gap
													// between characters, so its spacing is zeroed.
													if ( JavaStringMethods.length(sText) < 2 ) {
														fSpacing = 0;
													}
													else {
														OZCFont font = od.getOZFont();
														OZCFont font_ref = pDC.SelectFont(font);
														// 변경 : (String.length(sText) - 1) 해준 이유는 pDC.GetUniExtent(sText) 가 마지막 한 문자의 spacing 값을 더 잡아 먹음
														fSpacing = fSpacing * (JavaStringMethods.length(sText) - 1) / pDC.GetUniExtent(sText);
														pDC.SelectFont(font_ref);
													}
												}   
												int nIndex = 0;

												// Time : Indent 출력계산 Time : 2011.05.17
												int nLen = JavaStringMethods.length(sIndentInfo);
												// The indent run is written once, before the line's
												// first drawing, and only when that drawing is text.
												// It goes in its own TEXT with the same font but no
												// alpha flag, spacing 0, and a last numeric argument
												// of 0 instead of 100.
												if (j == 0 && nLen != 0)
												{
													nIndex = makeFontInfo((int)font_size, sFontName, nFontStretch, bBold, bItalic, false, bSupScript, bSubScript, 0.0, 0, od);
													cell_tag = "<TEXT CharShape=\"";
													if (-1 == nIndex)	// 변경 : makeFontInfo();에서 -1 출력되는 경우 None 처리 Time : 2011.09.12
														nIndex = 1;
													cell_tag = cell_tag + Convertor.IntToString(nIndex);
													cell_tag = cell_tag + "\">";
													cell_tag = cell_tag + "<CHAR>" + sIndentInfo;
													cell_tag = cell_tag + "</CHAR></TEXT>\n";
													xqJcQ.write(cell_tag);
												}

												// makeFontInfo returns the char shape index, and -1
												// is replaced with 1.
												nIndex = makeFontInfo((int)font_size, sFontName, nFontStretch, bBold, bItalic, bAlpha, bSupScript, bSubScript, fSpacing, 100, od);
												// SettingLink must run before this TEXT element
												// opens, because it writes its own TEXT holding the
												// hyperlink FIELDBEGIN.
												bool bHyper = SettingLink(od, sText);
												cell_tag = "<TEXT CharShape=\"";
												if (-1 == nIndex)	// 변경 : makeFontInfo();에서 -1 출력되는 경우 None 처리 Time : 2011.09.12
													nIndex = 1;
												cell_tag = cell_tag + Convertor.IntToString(nIndex);
												cell_tag = cell_tag + "\">";
												xqJcQ.write(cell_tag);

                                                // 변경 : [inner link - internal hyperlink] 처리 관련 Time : 2011.08.16
                                                //   1) 한컴워드 TOC 필드 태그 출력
                                                bool bBookMark = SettingToc(od, page);

												// The text is escaped with convertREF before it goes
												// inside CHAR.
												String sText2 = OZXmlUtil.convertREF(sText);

												sText2.Replace("\t", "<TAB/>");

												// 변경 : Blank text value 처리
												sText2 = "<CHAR>" + sText2;

												String sHyper = "</CHAR>\n</TEXT>\n";
												// 변경 : para4 - 다른 색(layout 값이 어긋나는 문제가 발생) 처리 Time : 2011.05.13
												sHyper += makeParaShape(od, nHorzAlign, font_size);
												sHyper += cell_tag;
												sHyper += "<CHAR>";

												xqJcQ.write(sText2);
												// After the characters, the bookmark FIELDEND goes
												// inside this TEXT if SettingToc wrote a begin. The
												// hyperlink FIELDEND follows in a TEXT of its own,
												// matching where SettingLink wrote its begin.
												xqJcQ.write("</CHAR>\n");

                                                //   2) 한컴워드 TOC 필드 태그 출력
                                                if (bBookMark == true)
                                                    xqJcQ.write("<FIELDEND Type=\"Bookmark\" Editable=\"false\" Property=\"2\"/>\n");
                                                
                                                xqJcQ.write("</TEXT>\n");

												if (bHyper == true)
													xqJcQ.write("<TEXT><FIELDEND Type=\"Hyperlink\" Editable=\"false\" Property=\"0\"/><CHAR/></TEXT>\n");
											}
											else if (bParaShape == false && j == nDrawCnt - 1)
											{
												// A line whose drawings hold no text still gets an
												// opened and closed paragraph. It is written when
												// the line's last drawing is reached and sized by
												// X1dbq.
												int nFontSize = od.X1dbq();
												if (i == 0 || bHorz == false)
												{
													xqJcQ.write(makeParaShape(od, nHorzAlign, (double)nFontSize));
													xqJcQ.write("</P>");
												}
											}
										}

										// With bHorz, the shared paragraph is closed only after
										// the frame's last line.
										if (bParaShape)
										{
											if (i == (nFrameCnt - 1) || bHorz == false)
												xqJcQ.write("</P>");
										}
										// An empty line becomes a bare <P/> for alignment 1;
										// otherwise it becomes a paragraph with its shape and no
										// text.
										if (nDrawCnt == 0)
										{
											if (nHorzAlign == 1)
											{
												xqJcQ.write("<P/>");
											}
											else
											{
												float fFont_size = od.X1dbq();
												xqJcQ.write(makeParaShape(od, nHorzAlign, (double)fFont_size));
												xqJcQ.write("</P>");
											}
										}
									}
								}
								// A frame with no lines still yields one empty paragraph inside
								// the PARALIST.
								if (nFrameCnt == 0)
									xqJcQ.write("<P></P>");

								xqJcQ.write("</PARALIST>\n");
							}
							else
							{
								// When there is no flattened text page, the cell gets one empty
								// paragraph.
								xqJcQ.write("<PARALIST><P></P></PARALIST>\n");
							}
							xqJcQ.write("</CELL>\n");
						}
						else
						{
							makeTextTagByLine(pDC, od, page, false, true);
							xqJcQ.write("</PARALIST></CELL>\n");
						}
					}
				}
			}

			xqJcQ.write("</ROW>");
		}

		xqJcQ.write("</TABLE>");

        // 변경 : 바코드 Cell 컨트롤 출력 처리 Time : 2011.09.18 2
        int nControlCnt = lstInputBarcodeControl.GetCount();
        // Queued controls are painted after </TABLE>, outside the table markup. For types 53 and
        // 52 with Xu6q 2, only a true Xx6q draws a circle and a false one draws nothing; every
        // other queued type goes to paintInputControl.
        for (int i = 0; i < nControlCnt; i++)
        {
            LabelComponent od = lstInputBarcodeControl.GetAt(i);
            int od_type = od.getType();

            if (53 == od_type && ((CheckBoxInputComponent)od).Xu6q() == 2)
            {
                if (((CheckBoxInputComponent)od).Xx6q() == true)
                    makeCircle((OZCBaseComponent)od, od_type);
            }
            else if (52 == od_type && ((OZInputRadioButton)od).Xu6q() == 2)
            {
                if (((OZInputRadioButton)od).Xx6q() == true)
                    makeCircle((OZCBaseComponent)od, od_type);
            }
            else
            {
                paintInputControl(od);
            }
        }

		// The grid is emptied after use, and xsJcQ is then set to true.
		if (list_table != null)
		{
			list_table.RemoveAll();
			list_table = null;
		}

		xsJcQ = true;
	}

	/// <summary>
	/// Returns the border-fill index for a label's borders, colors, line styles and optional image,
	/// reusing an index when an identical key was seen before. nBinItem works only as a flag: -1
	/// builds a key without image data, and any other value adds nPreImageCnt and a fill mode. A
	/// new entry takes the current map size as its index and appends a matching HwpBorderFillInfo
	/// to xaJcQ.
	/// </summary>
	private int addBoderList( LabelComponent pOne, int nBinItem, int nPreImageCnt)
	{
		string strKey = "";
		int nFCnt;

		// mm 단위의 선 두께
		double b_left	= pOne.getBorderLeft() .XGCq() * xKJcQ * xJJcQ / 283.465;
		double b_top		= pOne.getBorderTop()  .XGCq() * xKJcQ * xJJcQ / 283.465;
		double b_right	= pOne.getBorderRight(). XGCq() * xKJcQ * xJJcQ / 283.465;
		double b_bottom	= pOne.getBorderBottom().XGCq() * xKJcQ * xJJcQ / 283.465;
		int fillcolor		= convertColor(pOne.getFillColor());

		int b_lcolor, b_tcolor, b_rcolor, b_bcolor;

		b_lcolor = convertColor(pOne.getLeftLineColor());
		b_tcolor = convertColor(pOne.getTopLineColor());
		b_rcolor = convertColor(pOne.getRightLineColor());
		b_bcolor = convertColor(pOne.getBottomLineColor());
		bool bShowLine = false;
		object pobj = null;

		// The divide-line flag is read only from LineShape labels whose SHOWDEVIDELINE attribute
		// is a bool; all other labels keep false.
		string id = "SHOWDEVIDELINE";
		if (pOne is LineShape)
		{
			pobj = ((LineShape)pOne).getAttr(id);
			if (pobj != null && pobj is bool)
				bShowLine = System.Convert.ToBoolean(pobj);
		}

		// A frameless label gets zero thickness on every side, while its colors and styles still
		// enter the key.
		if (pOne.isNoFrame())
		{
			double fNothing = 0;
			b_bottom = fNothing;
			b_right	= fNothing;
			b_top	= fNothing;
			b_left	= fNothing;
		}
		bool bTransparent = pOne.isTransparent();

		// Left and top are styled with bTopLeft true, and right and bottom with false. This flips
		// which end of a three-part pen counts as outer in GetBorderStyle.
		string szTTStyle = GetBorderStyle(pOne.getBorderLeft(), pOne.XgMq(), true);
		string szTRStyle = GetBorderStyle(pOne.getBorderTop(), pOne.XmMq(), true);
		string szBLStyle = GetBorderStyle(pOne.getBorderRight(), pOne.XlMq(), false);
		string szBRStyle = GetBorderStyle(pOne.getBorderBottom(), pOne.XfMq(), false);

		string sFillImage = "";

		// The no-image key ends in "-1," straight after the bottom style. An image key continues
		// with a comma, the image count and the fill mode, so the two kinds of key do not collide.
		if (nBinItem == -1) {
			strKey = zyuZ._toString(b_left)	+ "mm," + zyuZ._toString(b_top)		+ "mm," 
				   + zyuZ._toString(b_right)	+ "mm," + zyuZ._toString(b_bottom)	+ "mm," 
				   + zyuZ._toString(fillcolor)	+ "," + zyuZ._toString(b_lcolor) + "," + zyuZ._toString(b_tcolor) 
				   + "," + zyuZ._toString(b_rcolor) + "," + zyuZ._toString(b_bcolor) + "," + zyuZ._toString(bShowLine ? 0 : 1)
				   + "," + zyuZ._toString(bTransparent ? 0 : 1)
				   +  "," + szTTStyle + "," + szTRStyle + "," + szBLStyle + "," + szBRStyle 
				   + "-1,";
		}
		else {
			// Only Xtcbq 2 labels map their Xfcbq alignment to a fill mode, for example 3 to Tile
			// and 1 to Center. Unlisted values and other kinds use Total.
			if (pOne.Xtcbq() == 2)
			{
				int nAlign = pOne.Xfcbq();
				if (nAlign == 0)
				{
					sFillImage = "LeftTop";
				}
				else if (nAlign == 3)
				{
					sFillImage = "Tile";
				}
				else if (nAlign == 1)
				{
					sFillImage = "Center";
				}
				else if (nAlign == 8)
				{
					sFillImage = "CenterTop";
				}
				else if (nAlign == 9)
				{
					sFillImage = "RightTop";
				}
				else if (nAlign == 10)
				{
					sFillImage = "LeftCenter";
				}
				else if (nAlign == 11)
				{
					sFillImage = "RightCenter";
				}
				else if (nAlign == 12)
				{
					sFillImage = "LeftBottom";
				}
				else if (nAlign == 13)
				{
					sFillImage = "CenterBottom";
				}
				else if (nAlign == 14)
				{
					sFillImage = "RightBottom";
				}
				else
				{
					sFillImage = "Total";
				}
			}
			else
			{
				sFillImage = "Total";
			}

			strKey = zyuZ._toString(b_left)	+ "mm," + zyuZ._toString(b_top)		+ "mm," 
				   + zyuZ._toString(b_right)	+ "mm," + zyuZ._toString(b_bottom)	+ "mm," 
				   + zyuZ._toString(fillcolor)	+ "," + zyuZ._toString(b_lcolor) + "," + zyuZ._toString(b_tcolor) 
				   + "," + zyuZ._toString(b_rcolor) + "," + zyuZ._toString(b_bcolor) + "," + zyuZ._toString(bShowLine ? 0 : 1)
				   + "," + zyuZ._toString(bTransparent ? 0 : 1)
				   +  "," + szTTStyle + "," + szTRStyle + "," + szBLStyle + "," + szBRStyle + ","
				   + zyuZ._toString(nPreImageCnt) + "," + sFillImage;
		}

		// A matching key returns the stored index without adding anything.
		if (x9IcQ.containsKey(strKey))
		{
			nFCnt = x9IcQ.get(strKey);
			return nFCnt;
		}

		nFCnt = x9IcQ.size();
		x9IcQ.put(strKey, nFCnt);
		xaJcQ.AddTail(
			new HwpBorderFillInfo(nFCnt, b_left, b_top,	b_right, b_bottom,
							  fillcolor, b_lcolor, b_tcolor, b_rcolor, b_bcolor,
							  bShowLine, bTransparent,
							  szTTStyle, szTRStyle, szBLStyle, szBRStyle,
							  nPreImageCnt, sFillImage));
		return nFCnt;
	}

	/// <summary>
	/// Returns the paragraph-shape index for a line, deduplicated in xbJcQ, with new HwpParaShape
	/// entries appended to xcJcQ in step. Line height is (wrap space + font size + 3) * 200, with
	/// the font part truncated. For example, font 10 and wrap space 0 give 13 * 200 = 2600, and
	/// font 9.5 gives a font part of 12.
	/// </summary>
	private int addParaList(LabelComponent pOne, int nHorzAlign, double font_size, double fIndent)
	{
		String strKey = "";
		int nPCnt;

		int pre_align = 13;
		pre_align = (int)(pre_align - (10 - font_size));
		double fHeight = zyuZ._round((pOne.getWrapSpace() + pre_align) * 200);

		// For Xhebq 1, 3, 4 or 5, the passed alignment is replaced by getVertAlign.
		if (pOne.Xhebq() == 1 || pOne.Xhebq() == 3
			 || pOne.Xhebq() == 4 || pOne.Xhebq() == 5)
		{
			nHorzAlign = pOne.getVertAlign();
		}
		// The margins are scaled by 200 and truncated.
		int nUpperMargin = (int)(pOne.Xcebq() * 200);
		int nLowerMargin = (int)(pOne.Xdebq() * 200);
		int nIndent = (int)zyuZ._round(fIndent * 200);
		// The indent is raised to an even value, so a rounded value of 101 is written as 102.
		if ( nIndent % 2 != 0 ) {
			nIndent++;
		}

		// The five values are joined without separators to form the key.
		strKey = zyuZ._toString(fHeight) + zyuZ._toString(nHorzAlign)
				+ zyuZ._toString(nUpperMargin) + zyuZ._toString(nLowerMargin)
				+ zyuZ._toString(nIndent);

		if (xbJcQ.containsKey(strKey))
		{
			nPCnt = xbJcQ.get(strKey);
			return nPCnt;
		}

		nPCnt = xbJcQ.size();
		xbJcQ.put(strKey, nPCnt);
		xcJcQ.AddTail(new HwpParaShape(nPCnt, (int)fHeight, nHorzAlign, nUpperMargin, nLowerMargin, nIndent));
		return nPCnt;
	}

    // Time : For Hwp SSP Start and Add link file reader Date : 09.14 - 1
    private bool SettingToc(LabelComponent pOne, OZPage page)
    {
        // Writes a bookmark FIELDBEGIN for the label's TOC path the first time that path is seen,
        // and returns true only in that case so the caller writes the matching FIELDEND. A label
        // whose XCcbq is below 0 gets nothing.
        int nFCnt = 0;
        String sTocPath = "";
        int nIndex = pOne.XCcbq();
        if (nIndex > -1)
        {
            sTocPath = page.xmjbQ.Xwkbq().GetReportManager().GetTocPath(pOne.XsYq());
            // Without page structures, only the part after the last '/' is kept, so paths with the
            // same last part share one bookmark.
            if (xaKQ.GetPageStructure(false).IsPageStructures() == false)
            {
                int regionIndex = sTocPath.LastIndexOf('/');
                if (regionIndex >= 0)
                    sTocPath = sTocPath.Substring(regionIndex + 1);
            }
            // xpJcQ records each path with 1 on first sight, and a later lookup finds 1, which
            // suppresses the bookmark. The map is keyed before '/' is replaced by '_'.
            if (xpJcQ.containsKey(sTocPath))
                nFCnt = xpJcQ.get(sTocPath);
            else
                xpJcQ.put(sTocPath, 1);

            if (zyuZ.IsEmpty(sTocPath) == false && nFCnt == 0)
            {
                sTocPath = zyuZ.Replace(sTocPath, '/', '_');
                xqJcQ.write("<FIELDBEGIN Type=\"Bookmark\" Name=\"");
                xqJcQ.write(sTocPath);
                xqJcQ.write("\" InstId=\"1176078369\" Editable=\"false\" Dirty=\"false\" Property=\"2\"/>\n");
            }
            return !((zyuZ.IsEmpty(sTocPath) == true || nFCnt != 0));
        }
        return false;
    }

    /// <summary>
    /// Names the line style for one border side. Zero thickness starts as None and any other
    /// thickness as Solid; a pen array then overrides this, and a dash array refines only a Solid
    /// result.
    /// </summary>
    public String GetBorderStyle(OZBorderThick borderThick, OZStrokeDash borderDash, bool bTopLeft)
        {
            String szStyle = "";

            double nBorderThick = borderThick.XGCq();
            if (nBorderThick == 0)
                szStyle = "None";
            else
                szStyle = "Solid";

            zWuZ arrPen = borderThick.XHCq();
            zWuZ arrDash = borderDash.GetInnerDashArray(0);

            if (arrPen != null)
            {
                // With three pen entries, the outer and inner widths are compared. Entry 0 is
                // outer for top or left and entry 2 for right or bottom, so a heavier outer line
                // gives SlimThick, a lighter one ThickSlim, and equal ones DoubleSlim.
                if (arrPen.GetCount() == 3)  //중
                {
                    double fBorderThick1, fBorderThick2;

                    if (bTopLeft)
                    {
                        fBorderThick1 = arrPen.GetAt(0);  // 첫번째 줄의 두께 (외곽)
                        fBorderThick2 = arrPen.GetAt(2);  // 두번째 줄의 두께 (안쪽)
                    }
                    else
                    {
                        fBorderThick1 = arrPen.GetAt(2);  // 첫번째 줄의 두께 (외곽)
                        fBorderThick2 = arrPen.GetAt(0);  // 두번째 줄의 두께 (안쪽)
                    }

                    if (fBorderThick1 > fBorderThick2) // 굵선-얇은 선
                        szStyle = "SlimThick";
                    else if (fBorderThick1 < fBorderThick2)
                        szStyle = "ThickSlim";
                    else
                        szStyle = "DoubleSlim";

                }
                else if (arrPen.GetCount() >= 5)
                {
                    // Five or more entries give SlimThickSlim. Any other count resets the style to
                    // Solid, even after None.
                    szStyle = "SlimThickSlim";
                }
                else
                    szStyle = "Solid";
            }

            if (arrDash != null)
            {
                if (szStyle == "Solid")
                {
                    // Dash pairs are counted with integer division: 6 entries give 3 and
                    // DashDotDot, while 4 or 5 give 2 and DashDot. Otherwise the first length
                    // decides, so 20 gives LongDash, 10 gives Dash and 5 gives Dot.
                    double nDashSize = arrDash.GetCount() / 2;
                    double nDashLen = arrDash.GetAt(0);

                    if (nDashSize >= 3)
                        szStyle = "DashDotDot";
                    else if (nDashSize == 2)
                        szStyle = "DashDot";
                    else if (nDashLen > 15)
                        szStyle = "LongDash";
                    else if (nDashLen > 5 && nDashLen <= 15)
                        szStyle = "Dash";
                    else
                        szStyle = "Dot";
                }
            }

            return szStyle;
        }

        /// <summary>
        /// Writes a hyperlink FIELDBEGIN in its own TEXT for the label's first link option, and
        /// only when the matching xzJcQ save option is on. Type 33 links to a TOC path, trimmed and
        /// with '/' replaced as in SettingToc, using a command that starts with "?" and ends
        /// ";0;0;0;". Types 17 and 18 link to a URL, only for non-empty text, with ? and ; escaped
        /// by a backslash and passed through convertREF, ending ";1;0;0;".
        /// </summary>
        private bool SettingLink(LabelComponent pOne, String text)
        {
            string url = "";
            string sLinkToc = "";
            String sHyper;
            OZLinkOption link = pOne.getLinkOpt(0, 0);

            if (link != null)
            {
                int nType = link.getType();
                if (nType == 33)
                {
                    sLinkToc = xzJcQ.IsSaveLinkToc() ? link.X2nbq() : "";
                    // Time : For Hwp SSP Start and Add link file reader Date : 09.14 - 2
                    if (xzJcQ.IsSaveLinkToc() && zyuZ.IsEmpty(sLinkToc) == false)
                    {
                        if (xaKQ.GetPageStructure(false).IsPageStructures() == false)
                        {
                            int regionIndex = sLinkToc.LastIndexOf('/');
                            if (regionIndex >= 0)
                                sLinkToc = sLinkToc.Substring(regionIndex + 1);
                        }
                        sLinkToc = zyuZ.Replace(sLinkToc, '/', '_');
                        sHyper = "<TEXT><FIELDBEGIN Type=\"Hyperlink\" InstId=\"1170828667\" Editable=\"false\" Dirty=\"false\" Property=\"0\" Command=\"?";
                        sHyper = sHyper + sLinkToc + ";0;0;0;\"/></TEXT>\n";
                        xqJcQ.write(sHyper);
                    }
                }
                else if (nType == 17 || nType == 18)
                {
                    if (xzJcQ.IsSaveLinkURL() && zyuZ.IsEmpty(text) == false)
                    {
                        url = link.XWnbq();
                        if (zyuZ.IsEmpty(url) == false)
                        {
                            sHyper = "<TEXT><FIELDBEGIN Type=\"Hyperlink\" InstId=\"1170828667\" Editable=\"false\" Dirty=\"false\" Property=\"0\" Command=\"";
                            url = url.Replace("?", "\\?");
                            url = url.Replace(";", "\\;");
                            url = OZXmlUtil.convertREF(url);
                            sHyper = sHyper + url + ";1;0;0;\"/></TEXT>\n";
                            xqJcQ.write(sHyper);
                        }
                    }
                }
            }
            // The result reports whether a FIELDBEGIN was written, so the caller's FIELDEND has a
            // matching begin.
            return ( zyuZ.IsEmpty(url) == false || zyuZ.IsEmpty(sLinkToc) == false);
        }

        /// <summary>
        /// Clamps a font stretch value into the range 50 to 200; 30 becomes 50 and 250 becomes 200.
        /// </summary>
        private int validFontStretch(int val)
        {
            if (val < 50)
                val = 50;
            if (val > 200)
                val = 200;

            return val;
        }

		/// <summary>
		/// A fixed list of 20 image file extensions in lower case.
		/// </summary>
		private static readonly string[] xpccQ = new string[] {
              "emf", "wmf", "jpg", "jpeg", "jfif", "jpe", "png", "bmp", "dib", "gif",
              "emz", "pcz", "tif", "tiff", "cdr", "cgm", "eps", "pct", "pict", "wpg"
        };
		/// <summary>
		/// Holds a double position and an int size for one input control.
		/// </summary>
		internal class PaintInputControlArgs
        {
            public double xPos, yPos;
            public int nWidthIC, nHeightIC;
            public PaintInputControlArgs(double xPos, double yPos, int nWidthIC, int nHeightIC)
            {
                this.xPos = xPos;
                this.yPos = yPos;
                this.nWidthIC = nWidthIC;
                this.nHeightIC = nHeightIC;
            }
        }
}
