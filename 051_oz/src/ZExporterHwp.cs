/*
 * Writes report components (text labels, rectangles and lines) as HWPML shape markup, streamed
 * piece by piece through xqJcQ.write. Each shape method first turns the component's geometry into
 * whole scaled units relative to the export origin. It then writes, in order, the opening element,
 * a SHAPEOBJECT from makeShapeObTag, a DRAWINGOBJECT with a SHAPECOMPONENT from makeShapeComTag, a
 * LINESHAPE, an optional FILLBRUSH, and the closing tags. makeHtml also writes a DRAWTEXT
 * paragraph list, taking character-shape indexes from makeFontInfo's lookup tables and
 * paragraph-shape indexes from makeParaShape. makeShapeObTag changes shared state on every call:
 * it increments the InstId counter xGedQ and raises xOJcQ, which later cell-table offsets depend
 * on.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Security.Cryptography;
using System.Windows.Documents;
using oz.viewer.util;



internal partial class HwpmlPageWriter
{
    /// <summary>
    /// Writes one label as an HWPML RECTANGLE with its text inside. When the frame is shown but not
    /// every side has a positive width, the rectangle gets an invisible line and makeOutline draws
    /// each remaining side after the rectangle is closed. Text is written only when
    /// getHTMLFixedPageToFlat returns a page.
    /// </summary>
    void makeHtml(OZCDC pDC, LabelComponent pOneComp, OZPage page)
    {
        // Positions are taken relative to the export origin (xiJcQ, xjJcQ) and scaled
        // by xJJcQ * xKJcQ, then rounded to whole units; size uses the same scale
        // without the offset.
        Int32 left = (Int32)zyuZ._round((pOneComp.getLeft() - xiJcQ) * xJJcQ * xKJcQ);
        Int32 top = (Int32)zyuZ._round((pOneComp.getTop() - xjJcQ) * xJJcQ * xKJcQ);
        Int32 width = (Int32)zyuZ._round(pOneComp.getWidth() * xJJcQ * xKJcQ);
        Int32 height = (Int32)zyuZ._round(pOneComp.getHeight() * xJJcQ * xKJcQ);

        // The corner points are local to the shape: (0,0), (width,0), (width,height), (0,height).
        // The page position goes into SHAPEOBJECT instead. For example, width 2000 and height 500
        // give X1 and X2 of 2000, and Y2 and Y3 of 500.
        string sz = "<RECTANGLE Ratio=\"0\" X0=\"0\" Y0=\"0\" X1=\"";
        sz += oz.viewer.util.Convertor.IntToString(width);
        sz += "\" Y1=\"0\" X2=\"";
        sz += oz.viewer.util.Convertor.IntToString(width);
        sz += "\" Y2=\"";
        sz += oz.viewer.util.Convertor.IntToString(height);
        sz += "\" X3=\"0\" Y3=\"";
        sz += oz.viewer.util.Convertor.IntToString(height);
        sz += "\">";
        xqJcQ.write(sz);

        // Passing xlJcQ as the shape type makes makeShapeObTag set Protect from GetSavemode. The
        // other shapes in this file use the overload that passes 0.
        xqJcQ.write(makeShapeObTag(left, top, width, height, xlJcQ));

        xqJcQ.write("<DRAWINGOBJECT>");

        xqJcQ.write(makeShapeComTag(width, height));

        // There are three border outcomes. With no frame, the line style is None. When all four
        // widths are positive, one solid LINESHAPE is drawn at the smallest width. Otherwise a
        // zero-width line is written and bNoBorder makes makeOutline draw the sides that exist.
        double dBorderWidth = 0.0;
        bool bNoBorder = false;
         
        if (!pOneComp.isNoFrame())
        {                                           
            if (pOneComp.getBorderTop().XGCq() > 0.0 &&
                pOneComp.getBorderRight().XGCq() > 0.0 &&
                pOneComp.getBorderBottom().XGCq() > 0.0 &&
                pOneComp.getBorderLeft().XGCq() > 0.0)
            {
                // The single outline uses the thinnest side. For example, widths 1.0, 2.0, 1.5 and
                // 0.5 give 0.5, which is then scaled by both factors.
                dBorderWidth = pOneComp.getBorderTop().XGCq();
                dBorderWidth = zyuZ.__min(dBorderWidth, pOneComp.getBorderRight().XGCq());
                dBorderWidth = zyuZ.__min(dBorderWidth, pOneComp.getBorderBottom().XGCq());
                dBorderWidth = zyuZ.__min(dBorderWidth, pOneComp.getBorderLeft().XGCq());

                // Color comes from s_getBorderColor on the whole component, not from any one
                // side's line color as in makeOutline.
                Int32 borderColor = s_getBorderColor(pOneComp);
                Int32 nColor = convertColor(borderColor);
                sz = "<LINESHAPE Color=\"";
                sz += oz.viewer.util.Convertor.IntToString(nColor);
                sz += "\" Width=\"";
                // This width is scaled by xJJcQ and xKJcQ but not passed through _round first,
                // unlike the geometry above.
                sz += oz.viewer.util.Convertor.IntToString(dBorderWidth * xJJcQ * xKJcQ);
                sz += "\" Style=\"Solid\" EndCap=\"Flat\"/>\n";
                xqJcQ.write(sz);
            }
            else
            {
                xqJcQ.write("<LINESHAPE Width=\"0\" Style=\"None\"/>\n");
                bNoBorder = true;
            }
        }
        else
        {
            xqJcQ.write("<LINESHAPE Style=\"None\"/>\n");
        }

        

        // A transparent component gets no FILLBRUSH at all, so the rectangle is left unfilled.
        if (!pOneComp.isTransparent())
        {
            Int32 borderColor = convertColor(pOneComp.getFillColor());
            sz = "<FILLBRUSH><WINDOWBRUSH FaceColor=\"";
            sz += oz.viewer.util.Convertor.IntToString(borderColor);
            sz += "\" HatchColor=\"0\"/>\n";
            sz += "</FILLBRUSH>\n";
            xqJcQ.write(sz);
        }

        // A null page means the rectangle is closed with no DRAWTEXT inside it.
        TextPage hFixedPage = pOneComp.getHTMLFixedPageToFlat(pDC);

        if ( hFixedPage != null )
        {
            Int32 nCount = hFixedPage.GetCount();
            sz = "<DRAWTEXT LastWidth=\"";
            sz += oz.viewer.util.Convertor.IntToString(width);
            sz += "\">";
            xqJcQ.write(sz);

            // The margin element must come before the PARALIST start tag, which is closed at the
            // end together with DRAWTEXT.
            xqJcQ.write(setMargin(pOneComp));

            xqJcQ.write(makeParaList(pOneComp));

            bool hide1LastParabr = false;

            if (pOneComp.Xhebq() != 1 && pOneComp.Xhebq() != 3 && pOneComp.getHorzAlign() == 4)
            {
                hide1LastParabr = true;
            }

            for (Int32 i = 0; i < nCount; i++)
            {
                // Only DrawingLine items become paragraphs; any other drawing on the page is
                // skipped.
                if (hFixedPage.GetDrawing(i) is DrawingLine)
                {
                    //2012-04-18 작성
                    DrawingLine pOnePara = (DrawingLine)hFixedPage.GetDrawing(i);

                    Int32 horzAlign = pOnePara.Xckcq();

                    string szT1 = "";
                    // The indent becomes groups of four spaces, one group per whole 30 units of
                    // xCibQ, truncated. For example, 95 gives 3 groups, so 12 spaces.
                    for (Int32 tabCount = (Int32)(pOnePara.Xhkcq().xCibQ / 30.0), j = 0; j < tabCount; j++)
                    {
                        szT1 += "    ";
                    }

                    Int32 count = pOnePara.GetCount();
                    // bPara makes sure one paragraph start tag is written per line, at its first
                    // text drawing, and records that the line needs closing.
                    bool bPara = false;

                    for (Int32 j = 0; j < count; j++)
                    {
                        if (pOnePara.GetDrawing(j).IsTextDrawing())
                        {
                            DrawingText pOneText = (DrawingText)pOnePara.GetDrawing(j);
                            string szText = pOneText.GetData();

                            double font_size = pOneText.Xgkcq().GetFontSize();

                            if (!bPara)
                            {
                                // In merged mode, only the first line opens a paragraph; later
                                // lines add their runs to it.
                                if (i == 0 || !hide1LastParabr)
                                {
                                    //2012-04-18 작성
                                    xqJcQ.write(makeParaShape(pOneComp, horzAlign, font_size));
                                }
                                bPara = true;
                            }

                            string sFName = pOneText.Xgkcq().GetFontName();
                            Int32 fontColor = pOneText.Xgkcq().XFmcq();
                            bool bBold = pOneText.Xgkcq().GetBold();
                            bool bItalic = pOneText.Xgkcq().GetItalic();
                            bool bUnderLine = pOneText.Xgkcq().XJGbq();
                            bool nSuper = false;
                            bool nSub = false;

                            // The first flag of the script list picks superscript (true) or
                            // subscript (false). An empty list means neither.
                            if (pOneText.Xgkcq().Script().GetCount() > 0)
                            {
                                if (pOneText.Xgkcq().Script().GetAt(0))
                                {
                                    nSuper = true;
                                }
                                else
                                {
                                    nSub = true;
                                }
                            }

                            // Stretch is taken from the component, not the run, so every run in
                            // the label shares it.
                            Int32 nFontStretch = validFontStretch(pOneComp.X6dbq());

                            // The indent is written as its own TEXT run, only before a text
                            // drawing that is first on its line. It uses no underline and stretch
                            // 100, unlike the text run that follows.
                            if (j == 0 && !zyuZ.IsEmpty(szT1))
                            {
                                Int32 nFontInd = makeFontInfo((Int32)font_size, sFName, fontColor, bBold, bItalic,
                                    false, nSuper, nSub, 0, 100, pOneComp);

                                sz = "<TEXT CharShape=\"";

                                if (-1 == nFontInd)
                                {
                                    nFontInd = 1;
                                }

                                sz += oz.viewer.util.Convertor.IntToString(nFontInd);
                                sz += "\">";
                                sz += "<CHAR>" + szT1;
                                sz += "</CHAR></TEXT>\n";
                                xqJcQ.write(sz);
                            }

                            // The run's CharShape index comes from makeFontInfo, and a result of
                            // -1 falls back to index 1.
                            Int32 nFontInd2 = makeFontInfo((Int32)font_size, sFName, fontColor, bBold, bItalic,
                                bUnderLine, nSuper, nSub, 0, nFontStretch, pOneComp);

                            // SettingLink runs before the run is opened; when it returns true, an
                            // empty TEXT holding a hyperlink FIELDEND is added after this run
                            // closes.
                            bool bLink = SettingLink(pOneComp, szText);
                            sz = "<TEXT CharShape=\"";

                            if (-1 == nFontInd2)
                            {
                                nFontInd2 = 1;
                            }

                            sz += oz.viewer.util.Convertor.IntToString(nFontInd2);
                            sz += "\">";

                            xqJcQ.write(sz);

                            szText = OZXmlUtil.convertREF(szText);     // < > & " ' 문자 치환
                            // Tabs are replaced after escaping; doing it before would escape the
                            // angle brackets of the inserted TAB element.
                            szText = szText.Replace("\t", "<TAB/>");

                            // When SettingToc returns true, a bookmark FIELDEND is written after
                            // CHAR but inside the same TEXT.
                            bool bToc = SettingToc(pOneComp, page);

                            sz = "<CHAR>" + szText;

                            xqJcQ.write(sz);

                            xqJcQ.write("</CHAR>\n");

                            if (bToc)
                            {
                                xqJcQ.write("<FIELDEND Type=\"Bookmark\" Editable=\"false\" Property=\"2\"/>\n");
                            }

                            sz = "</TEXT>\n";

                            if (bLink)
                            {
                                sz += "<TEXT><FIELDEND Type=\"Hyperlink\" Editable=\"false\" Property=\"0\"/><CHAR/></TEXT>\n";
                            }

                            xqJcQ.write(sz);
                        }
                        else if (!bPara && j == count - 1)
                        {
                            //2014-02-04
                            Int32 font_size = pOneComp.X1dbq();
                            
                            if (i == 0 || !hide1LastParabr)
                            {
                                //2012-04-18 작성
                                xqJcQ.write(makeParaShape(pOneComp, horzAlign, font_size));
                                xqJcQ.write("</P>");
                            }
                        }
                    }

                    if (bPara)
                    {
                        //2012-04-18 작성
                        if (i == nCount - 1 || !hide1LastParabr)
                        {
                            xqJcQ.write("</P>");
                        }
                    }

                    // A line with no drawings gets a bare <P/> when horzAlign is 1, and otherwise
                    // a shaped, closed paragraph. This is written whether or not merged mode is
                    // on.
                    if (count == 0)
                    {
                        if (horzAlign == 1)
                        {
                            xqJcQ.write("<P/>");
                        }
                        else
                        {
                            float font_size = pOneComp.X1dbq();
                            xqJcQ.write(makeParaShape(pOneComp, horzAlign, font_size));
                            xqJcQ.write("</P>");
                        }
                    }
                }
            }

            // With no lines at all, an empty paragraph is written so the PARALIST is not left
            // without a P.
            if (nCount == 0)
            {
                xqJcQ.write("<P></P>");
            }

            xqJcQ.write("</PARALIST></DRAWTEXT>");
        }

        xqJcQ.write("</DRAWINGOBJECT></RECTANGLE>\n");

        // The separate side lines are written after the rectangle closes, as sibling shapes that
        // follow it.
        if (bNoBorder)
        {
            makeOutline(pOneComp);
        } 
    }

    /// <summary>
    /// Draws each side with a positive width as its own LINE shape. Top and bottom are horizontal
    /// at top and top+height; right and left are vertical at left+width and left. Each side uses
    /// its own line color and a style from GetBorderStyle, which gets true for top and left and
    /// false for right and bottom. Every side consumes an InstId and may raise xOJcQ.
    /// </summary>
    void makeOutline(LabelComponent pOneComp)
    {
        Int32 left = (Int32)zyuZ._round((pOneComp.getLeft() - xiJcQ) * xJJcQ * xKJcQ);
        Int32 top = (Int32)zyuZ._round((pOneComp.getTop() - xjJcQ) * xJJcQ * xKJcQ);
        Int32 width = (Int32)zyuZ._round(pOneComp.getWidth() * xJJcQ * xKJcQ);
        Int32 height = (Int32)zyuZ._round(pOneComp.getHeight() * xJJcQ * xKJcQ);

        string sz = "";
        double dBorderWidth = 0.0;

        if (pOneComp.getBorderTop().XGCq() > 0.0)
        {
            string sStyle = GetBorderStyle(pOneComp.getBorderTop(), pOneComp.XmMq(), true);
            dBorderWidth = pOneComp.getBorderTop().XGCq();
            sz = "<LINE StartX=\"0\" StartY=\"0\" EndX=\"";
            sz += oz.viewer.util.Convertor.IntToString(width);
            sz += "\" EndY=\"0\" IsReverseHY=\"false\">";

            xqJcQ.write(sz);

            // A horizontal side's SHAPEOBJECT has height 0, but its SHAPECOMPONENT below still
            // gets the full width and height.
            xqJcQ.write(makeShapeObTag(left, top, width, 0));

            xqJcQ.write("<DRAWINGOBJECT>\n");

            xqJcQ.write(makeShapeComTag(width, height));

            // dBorderWidth is reused across sides, so each side rescales its own fresh value read
            // just above.
            dBorderWidth = dBorderWidth * xJJcQ * xKJcQ;
            Int32 borderColor = convertColor(pOneComp.getTopLineColor());
            sz = "<LINESHAPE Color=\"";
            sz += oz.viewer.util.Convertor.IntToString(borderColor);
            sz += "\" Width=\"";
            sz += oz.viewer.util.Convertor.IntToString(dBorderWidth);
            sz += "\" ";
            sz += "Style=\"" + sStyle + "\" ";
            sz += "EndCap=\"Flat\" HeadStyle=\"Normal\" TailStyle=\"Normal\" HeadSize=\"MediumMedium\" TailSize=\"MediumMedium\"/>\n</DRAWINGOBJECT></LINE>\n";
            xqJcQ.write(sz);
        }

        if (pOneComp.getBorderRight().XGCq() > 0.0)
        {
            string sStyle = GetBorderStyle(pOneComp.getBorderRight(), pOneComp.XlMq(), false);
            dBorderWidth = pOneComp.getBorderRight().XGCq();
            sz = "<LINE StartX=\"0\" StartY=\"0\" EndX=\"0\" ";
            sz += "EndY=\"";
            sz += oz.viewer.util.Convertor.IntToString(height);
            sz += "\" IsReverseHY=\"false\">";

            xqJcQ.write(sz);

            // The right side starts at left+width, so it lies on the rectangle's right edge.
            xqJcQ.write(makeShapeObTag(left + width, top, 0, height));

            xqJcQ.write("<DRAWINGOBJECT>\n");

            xqJcQ.write(makeShapeComTag(width, height));

            dBorderWidth = dBorderWidth * xJJcQ * xKJcQ;
            Int32 borderColor = convertColor(pOneComp.getRightLineColor());
            sz = "<LINESHAPE Color=\"";
            sz += oz.viewer.util.Convertor.IntToString(borderColor);
            sz += "\" Width=\"";
            sz += oz.viewer.util.Convertor.IntToString(dBorderWidth);
            sz += "\" ";
            sz += "Style=\"" + sStyle + "\" ";
            sz += "EndCap=\"Flat\" HeadStyle=\"Normal\" TailStyle=\"Normal\" HeadSize=\"MediumMedium\" TailSize=\"MediumMedium\"/>\n</DRAWINGOBJECT></LINE>\n";
            xqJcQ.write(sz);
        }

        if (pOneComp.getBorderBottom().XGCq() > 0.0)
        {
            string sStyle = GetBorderStyle(pOneComp.getBorderBottom(), pOneComp.XfMq(), false);
            dBorderWidth = pOneComp.getBorderBottom().XGCq();
            sz = "<LINE StartX=\"0\" StartY=\"0\" EndX=\"";
            sz += oz.viewer.util.Convertor.IntToString(width);
            sz += "\" EndY=\"0\" IsReverseHY=\"false\">";

            xqJcQ.write(sz);

            // The bottom side is placed at top+height with the same width as the top side.
            xqJcQ.write(makeShapeObTag(left, top + height, width, 0));

            xqJcQ.write("<DRAWINGOBJECT>\n");

            xqJcQ.write(makeShapeComTag(width, height));

            dBorderWidth = dBorderWidth * xJJcQ * xKJcQ;
            Int32 borderColor = convertColor(pOneComp.getBottomLineColor());
            sz = "<LINESHAPE Color=\"";
            sz += oz.viewer.util.Convertor.IntToString(borderColor);
            sz += "\" Width=\"";
            sz += oz.viewer.util.Convertor.IntToString(dBorderWidth);
            sz += "\" ";
            sz += "Style=\"" + sStyle + "\" ";
            sz += "EndCap=\"Flat\" HeadStyle=\"Normal\" TailStyle=\"Normal\" HeadSize=\"MediumMedium\" TailSize=\"MediumMedium\"/>\n</DRAWINGOBJECT></LINE>\n";
            xqJcQ.write(sz);
        }

        if (pOneComp.getBorderLeft().XGCq() > 0.0)
        {
            string sStyle = GetBorderStyle(pOneComp.getBorderLeft(), pOneComp.XgMq(), true);
            dBorderWidth = pOneComp.getBorderLeft().XGCq();
            sz = "<LINE StartX=\"0\" StartY=\"0\" EndX=\"0\" ";
            sz += "EndY=\"";
            sz += oz.viewer.util.Convertor.IntToString(height);
            sz += "\" IsReverseHY=\"false\">";

            xqJcQ.write(sz);

            xqJcQ.write(makeShapeObTag(left, top, 0, height));

            xqJcQ.write("<DRAWINGOBJECT>\n");

            xqJcQ.write(makeShapeComTag(width, height));

            dBorderWidth = dBorderWidth * xJJcQ * xKJcQ;
            Int32 borderColor = convertColor(pOneComp.getLeftLineColor());
            sz = "<LINESHAPE Color=\"";
            sz += oz.viewer.util.Convertor.IntToString(borderColor);
            sz += "\" Width=\"";
            sz += oz.viewer.util.Convertor.IntToString(dBorderWidth);
            sz += "\" ";
            sz += "Style=\"" + sStyle + "\" ";
            sz += "EndCap=\"Flat\" HeadStyle=\"Normal\" TailStyle=\"Normal\" HeadSize=\"MediumMedium\" TailSize=\"MediumMedium\"/>\n</DRAWINGOBJECT></LINE>\n";
            xqJcQ.write(sz);
        }
    }
    /// <summary>
    /// Text boxes use this overload; the cell form adds the extra top margin and changes the
    /// element name.
    /// </summary>
    string setMargin(LabelComponent pOneComp) { return setMargin(pOneComp, false); }
    string setMargin(LabelComponent pOneComp, bool bCell)
    {
        // Top and bottom margins are scaled by both factors. The left and right margins set below
        // are scaled by xJJcQ only.
        Int32 nMarginTop = (Int32)zyuZ._round(pOneComp.Xeebq() * xJJcQ * xKJcQ);

        // The 120 is added after scaling. For example, a scaled top of 300 becomes 420 for a cell.
        if (bCell) nMarginTop += 120;

        Int32 nBottomMargin = (Int32)zyuZ._round(pOneComp.Xbebq() * xJJcQ * xKJcQ);

        string sz;

        if (bCell)
            sz = "<CELLMARGIN";
        else
            sz = "<TEXTMARGIN";

        // Left and right stay 0 unless one of the component types below sets them.
        Int32 nLeftMargin = 0;
        Int32 nRightMargin = 0;

        int nType = pOneComp.getType();

        // For type codes 59 and 60 with right alignment (2) and X4ebq false, the right margin is
        // widened by 12. For example, Xdebq 3 with xJJcQ 100 gives 1500.
        if (nType == 59 || nType == 60)
        {
            if (pOneComp.getHorzAlign() == 2 && !((zUmZ)pOneComp).X4ebq())
            {
                //불균등 분할테이블에 우측 정렬에 마진 오른쪽 기본값 처리함. 12 더하는 것 작성
                nRightMargin = (Int32)zyuZ._round((pOneComp.Xdebq() + 12.0) * xJJcQ * xKJcQ);
            }
        } else if (nType == 53) 
        {
            // Type code 53 is assumed to be a CheckBoxInputComponent, and the cast throws
            // otherwise. Unless Xu6q is 2, Xs6q 0 widens the left margin and Xs6q 2 widens the
            // right, each by Xp6q plus 2.
            if (((CheckBoxInputComponent)pOneComp).Xu6q() != 2)
            {
                if (((CheckBoxInputComponent)pOneComp).Xs6q() == 0) 
                {
                    // 차트항목을 왼쪽에 배치한 경우
                    // 차트항목 폭:X6, 여분:2
                    nLeftMargin = (Int32)zyuZ._round((pOneComp.Xcebq() + ((CheckBoxInputComponent)pOneComp).Xp6q() + 2.0) * xJJcQ * xKJcQ);
                } else if (((CheckBoxInputComponent)pOneComp).Xs6q() == 2) 
                {
                    // 차트항목업을 오른쪽 배치한 경우
                    // 차트항목 폭:X6, 여분:2
                    nRightMargin = (Int32)zyuZ._round((pOneComp.Xdebq() + ((CheckBoxInputComponent)pOneComp).Xp6q() + 2.0) * xJJcQ * xKJcQ);
                }
            }
        } else if (nType == 52) 
        {
            // This follows the same pattern as type 53, using XL7q to choose the side and XH7q for
            // the extra width.
            if (((OZInputRadioButton)pOneComp).Xu6q() != 2)
            {
                if (((OZInputRadioButton)pOneComp).XL7q() == 0)
                {
                    // 범례항목을 왼쪽에 배치한 경우
                    // 범례항목 폭:X6, 여분:2
                    nLeftMargin = (Int32)zyuZ._round((pOneComp.Xcebq() + ((OZInputRadioButton)pOneComp).XH7q() + 2.0) * xJJcQ * xKJcQ);
                } else if (((OZInputRadioButton)pOneComp).XL7q() == 2)
                {
                    // 범례항목을 오른쪽 배치한 경우
                    // 범례항목 폭:X6, 여분:2
                    nRightMargin = (Int32)zyuZ._round((pOneComp.Xdebq() + ((OZInputRadioButton)pOneComp).XH7q() + 2.0) * xJJcQ * xKJcQ);
                }
            }
        } else if (nType == 55)
        {
            // For type code 55, the 12 is added only when Xi7q matches the alignment: 2 with right
            // alignment widens the right margin, and 1 with alignment 1 widens the left.
            if (!((OZComboBox)pOneComp).X4ebq())
            {
                if (((OZComboBox)pOneComp).Xi7q() == 2 && pOneComp.getHorzAlign() == 2)
                {
                    //이미지 우측 정렬의 마진 오른쪽 기본값. 12 더하는 것 작성
                    nRightMargin = (Int32)zyuZ._round((pOneComp.Xdebq() + 12.0) * xJJcQ * xKJcQ);
                }
                // 이미지 가운데 정렬의 마진 왼쪽 기본값. 12 더하는 것 작성
                else if (((OZComboBox)pOneComp).Xi7q() == 1 && pOneComp.getHorzAlign() == 1)
                {
                    nLeftMargin = (Int32)zyuZ._round((pOneComp.Xcebq() + 12.0) * xJJcQ * xKJcQ);
                }
            }
        }

        // The attributes are always written in the order Left, Right, Top, Bottom.
        sz += " Left=\"";
        sz += oz.viewer.util.Convertor.IntToString(nLeftMargin);
        sz += "\" Right=\"";
        sz += oz.viewer.util.Convertor.IntToString(nRightMargin);
        sz += "\" Top=\"";
        sz += oz.viewer.util.Convertor.IntToString(nMarginTop);
        sz += "\" Bottom=\"";
        sz += oz.viewer.util.Convertor.IntToString(nBottomMargin);
        sz += "\"/>";
        return sz;
    }

    // font가 출력되도록 한다. Open/HWP/CharShape 항목으로 설정하기
    /*----------------------------------------------------------------------
    method : makeFontInfo()
    ------------------------------------------------------------------------*/
    Int32 makeFontInfo(Int32 fontSize, string fontName, Int32 fontColor, bool isBold, bool isItalic,
        bool bUnderLine, bool bSuper, bool bSub, Double spacing, Int32 stretch, LabelComponent pOne)
    {
        // Returns the CharShape index for a font, size, color and style combination, kept in two
        // tables. x5IcQ maps a font name to a name index, and x6IcQ maps the full key to an info
        // index. Each new index is the table's size at insertion, so indexes run 0, 1, 2 with no
        // gaps, and each new info is added to xrJcQ in the same order.
        OZCFont pFont = pOne.getOZFont();

        // 글꼴 변경 옵션 설정
        if (pOne.xmjbQ.xQWbQ != null)
        {
            // Any font replacement is applied before the key is built, so the replacement name is
            // what gets cached.
            fontName = pOne.xmjbQ.xQWbQ.Lookup(fontName);
        }



        // font를 실제로 설치된 것으로 하기. 이미 만들어진 버전에서 강제로 바꿈
        fontName = OZCFont.s_getInternalFontName(fontName, pFont.XrDq());
        // The leading trim comes after the internal-name conversion, so names from either step are
        // trimmed the same way.
        fontName = zyuZ.TrimLeft(fontName);        // _SIGNEL; MyEzFont Bold..

        string fontUniqueName = fontName;
        Int32 nFontNameInd, nFontInfoInd, rgb;

        // The key holds the converted color, not the raw fontColor, so raw colors that convert to
        // the same value share one entry.
        rgb = convertColor(fontColor);
        // The key fields are, in order: name, size, color, bold, italic, underline, spacing,
        // stretch, superscript, subscript. Two runs share an index only when every field matches.
        string key2 = fontUniqueName;
        key2 += ",";
        key2 += oz.viewer.util.Convertor.IntToString(fontSize);
        key2 += ",";
        key2 += oz.viewer.util.Convertor.IntToString(rgb);
        key2 += ",";
        key2 += oz.viewer.util.Convertor.IntToString(isBold ? 1 : 0);
        key2 += ",";
        key2 += oz.viewer.util.Convertor.IntToString(isItalic ? 1 : 0);
        key2 += ",";
        key2 += oz.viewer.util.Convertor.IntToString(bUnderLine ? 1 : 0);
        key2 += ",";
        key2 += oz.viewer.util.Convertor.FloatToString(spacing);
        key2 += ",";
        key2 += oz.viewer.util.Convertor.IntToString(stretch);
        key2 += ",";
        key2 += oz.viewer.util.Convertor.IntToString(bSuper ? 1 : 0);
        key2 += ",";
        key2 += oz.viewer.util.Convertor.IntToString(bSub ? 1 : 0);

        // 폰트 이름 목록에 같은 이름이 있다면 NameIndex 값만 리턴한다.
        // 개체별 폰트 사이즈, 색상, bold, italic 정보를 얻기 위하여 폰트 이름의 키를 폰트 이름 + 폰트 사이즈+폰트 색상.. 으로 변경한다.
        // 리턴 값으로는 fontInfoList Index값
        if (x5IcQ.containsKey(fontUniqueName))
        {
            // For example, calls for ("A",10), ("A",12), ("B",10) and then ("A",10) again return
            // 0, 1, 2 and 0. Name indexes are 0, 0 and 1, and the repeat adds nothing.
            nFontNameInd = x5IcQ.get(fontUniqueName);

            if (x6IcQ.containsKey(key2))
            {
                nFontInfoInd = x6IcQ.get(key2);
                return nFontInfoInd;
            }

            // A known name with a new key reuses the name index but adds a new info entry.
            nFontInfoInd = x6IcQ.size();
            x6IcQ.put(key2, nFontInfoInd);
            xrJcQ.AddTail(new ZOneFontInfo(nFontInfoInd, nFontNameInd, fontUniqueName, fontSize, rgb, isBold, isItalic, bUnderLine, bSuper, bSub, spacing, stretch));
            return nFontInfoInd;
        }

        // A new name grows both tables, so the name index and info index can differ from each
        // other.
        nFontNameInd = x5IcQ.size();
        x5IcQ.put(fontUniqueName, nFontNameInd);

        nFontInfoInd = x6IcQ.size();
        x6IcQ.put(key2, nFontInfoInd);

        xrJcQ.AddTail(new ZOneFontInfo(nFontInfoInd, nFontNameInd, fontUniqueName, fontSize, rgb, isBold, isItalic, bUnderLine, bSuper, bSub, spacing, stretch));
        return nFontInfoInd;
    }

    string makeShapeObTag(double left, double top, double width, double height)
    {
        // Shape type 0 means makeShapeObTag's Protect attribute is false, unless 0 happens to
        // equal xlJcQ or xmJcQ.
        return makeShapeObTag(left, top, width, height, 0);
    }

    string makeShapeObTag(double left, double top, double width, double height, Int32 nShapeType)
    {
        // orgTop keeps the incoming value because top may be shifted below. The header case and
        // the xOJcQ update both use the value before the shift.
        double orgTop = top;
        string sz = "<SHAPEOBJECT InstId=\"";
        // Every call uses the current xGedQ as InstId and then advances it, so each shape written
        // gets a distinct id.
        sz += oz.viewer.util.Convertor.IntToString(ViewerContext.XkSbq().xGedQ);
        ViewerContext.XkSbq().xGedQ++;

        // Table 개체는 셀분할테이블 개체보다 z값을 크게 주어야하므로 별개로 처리한다.
        if (!xPJcQ && nShapeType == xmJcQ)
        {
            // Table numbering applies only to a cell table (xmJcQ) when xPJcQ is false. Its wrap
            // is TopAndBottom if it is positioned relative to the paragraph, and otherwise Square
            // with text on both sides.
            sz += "\" ZOrder=\"1\" NumberingType=\"Table\" ";
            if (xzJcQ.GetVertRelToPara() == true)
            {
                sz += "TextWrap=\"TopAndBottom\" Lock=\"false\">";
            }
            else
            {
                sz += "TextWrap=\"Square\" TextFlow=\"BothSides\" Lock=\"false\">";
            }
        }
        else
        {
            sz += "\" ZOrder=\"1\" NumberingType=\"Figure\" ";

            // Other shapes get TopAndBottom only when xPJcQ is false and placement is relative to
            // the paragraph; otherwise they get Square with no TextFlow.
            if (!xPJcQ && xzJcQ.GetVertRelToPara() == true)
            {
                sz += "TextWrap=\"TopAndBottom\" Lock=\"false\">";
            }
            else
            {
                sz += "TextWrap=\"Square\" Lock=\"false\">";
            }
        }

        sz += "<SIZE Width=\"";
        sz += oz.viewer.util.Convertor.IntToString(width);
        sz += "\" ";
        sz += "Height=\"";
        sz += oz.viewer.util.Convertor.IntToString(height);
        sz += "\" WidthRelTo=\"Absolute\" HeightRelTo=\"Absolute\" ";

        // Only shape types xlJcQ and xmJcQ follow the save-mode protection setting; all others are
        // written unprotected.
        if (nShapeType == xlJcQ || nShapeType == xmJcQ)
        {
            if (xzJcQ.GetSavemode())
            {
                sz += "Protect=\"true\"/>\n";
            }
            else
            {
                sz += "Protect=\"false\"/>\n";
            }
        }
        else
        {
            sz += "Protect=\"false\"/>\n";
        }

        // TreatAsChar copies the IsTreatAsChar setting from xzJcQ for every shape.
        if (xzJcQ.IsTreatAsChar())
        {
            sz += "<POSITION TreatAsChar=\"true";
        }
        else
        {
            sz += "<POSITION TreatAsChar=\"false";
        }

        // 셀분할 테이블에 대해서는 문단에 대한 상대 위치로 배치

        if (!xPJcQ && xzJcQ.GetVertRelToPara() == true)
        {
            //2012-04-02 작성
            if (nShapeType == xmJcQ)
            {
                // With para-relative placement, cell tables are offset from the page height
                // tracked so far, and other shapes from xNJcQ. The tracking update at the
                // end of this method runs after the offset, so a shape never shifts against its
                // own height.
                top = 0.0 + top - xOJcQ;
            }
            else
            {
                top -= xNJcQ;
            }
            sz += "\" VertRelTo=\"Para";
        }
        else
        {
            sz += "\" VertRelTo=\"Paper";
        }

        sz += "\" HorzRelTo=\"Paper\" VertAlign=\"Top\" HorzAlign=\"Left\" VertOffset=\"";
        // In a header or footer starting at the report's top margin, the offset is converted back
        // to paper coordinates by adding xjJcQ back. A top of 0 then becomes xjJcQ,
        // scaled.
        if (xPJcQ && xjJcQ == xAJcQ.GetReportMarginRounded().xEibQ)
        {
            // This and the paragraph-relative shift cannot both apply: this one needs xPJcQ true,
            // and the shift needs it false.
            top = ((orgTop / xJJcQ / xKJcQ) + xjJcQ) * xJJcQ * xKJcQ;
        }

        sz += oz.viewer.util.Convertor.IntToString(top);
        sz += "\" HorzOffset=\"";
        sz += oz.viewer.util.Convertor.IntToString(left);

        // FlowWithText is false exactly when xPJcQ is true and true otherwise.
        if (xPJcQ)
        {
            sz += "\" FlowWithText=\"false";
        }
        else
        {
            sz += "\" FlowWithText=\"true";   // 본문 문자열과 겹치도록 설정되어 있을 때 셀 분할 테이블도 보이도록 하기
        }

        // Overlap is turned off only for a cell table in the body; every other shape may overlap.
        if (!xPJcQ && nShapeType == xmJcQ)
        {
            // 셀분할 테이블이 겹치도록 하기 (현재 HWP 뷰어에서는 지원하지 않음)
            sz += "\" AllowOverlap=\"false\"/>\n";
        }
        else
        {
            sz += "\" AllowOverlap=\"true\"/>\n";
        }
        sz += "<OUTSIDEMARGIN Left=\"0\" Right=\"0\" Top=\"0\" Bottom=\"0\"/>\n";
        sz += "</SHAPEOBJECT>\n";

        // xOJcQ only grows, keeping the lowest bottom edge seen so far in scaled units. For
        // example, with xOJcQ at 5000, a shape at 4000 with height 1500 raises it to 5500.
        if (xOJcQ < orgTop + height)
        {
            xOJcQ = orgTop + height;
        }
        return sz;
    }

    /// <summary>
    /// Writes a SHAPECOMPONENT with no rotation and identity transform, scale and rotation
    /// matrices. Only the original size and the rotation center change between shapes.
    /// </summary>
    string makeShapeComTag(double width, double height)
    {
        // The rotation center is half the size. For example, 2000 by 500 gives a center of 1000,
        // 250.
        double cx = width / 2.0;
        double cy = height / 2.0;

        string sz = "<SHAPECOMPONENT XPos=\"0\" YPos=\"0\" GroupLevel=\"0\" OriWidth=\"";
        sz += oz.viewer.util.Convertor.IntToString(width);
        sz += "\" OriHeight=\"";
        sz += oz.viewer.util.Convertor.IntToString(height);
        sz += "\" HorzFlip=\"false\" VertFlip=\"false\">";
        sz += "<ROTATIONINFO Angle=\"0\" CenterX=\"";
        sz += oz.viewer.util.Convertor.IntToString(cx);
        sz += "\" CenterY=\"";
        sz += oz.viewer.util.Convertor.IntToString(cy);
        sz += "\"/>\n";
        sz += "<RENDERINGINFO><TRANSMATRIX E1=\"1.00\" E2=\"0.00\" E3=\"0.00\" E4=\"0.00\" E5=\"1.00\" E6=\"0.00\"/>\n";
        sz += "<SCAMATRIX E1=\"1.00\" E2=\"0.00\" E3=\"0.00\" E4=\"0.00\" E5=\"1.00\" E6=\"0.00\"/>\n";
        sz += "<ROTMATRIX E1=\"1.00\" E2=\"0.00\" E3=\"0.00\" E4=\"0.00\" E5=\"1.00\" E6=\"0.00\"/>\n";
        sz += "</RENDERINGINFO>\n";
        sz += "</SHAPECOMPONENT>\n";

        return sz;
    }

    /// <summary>
    /// Builds the PARALIST start tag from the component's text direction and vertical alignment;
    /// makeHtml closes it.
    /// </summary>
    string makeParaList(LabelComponent pOneComp)
    {
        string sz = "";

        // Xhebq 1 gives TextDirection 2, while 3, 4 and 5 give 1. Any other value is horizontal
        // (0), and it uses Squeeze wrapping when placement is relative to the paragraph.
        if (pOneComp.Xhebq() == 1 || pOneComp.Xhebq() == 3 || pOneComp.Xhebq() == 4 || pOneComp.Xhebq() == 5)
        {
            if (pOneComp.Xhebq() == 1) // 세로
                sz += "<PARALIST TextDirection=\"2\" LineWrap=\"Break\" ";
            else
                sz += "<PARALIST TextDirection=\"1\" LineWrap=\"Break\" ";
        }
        else
        {
            if (xzJcQ.GetVertRelToPara())
            {
                sz += "<PARALIST TextDirection=\"0\" LineWrap=\"Squeeze\" ";
            }
            else
            {
                sz += "<PARALIST TextDirection=\"0\" LineWrap=\"Break\" ";
            }
        }
        // The vertical alignment codes map as: 1 to Top, 0 to Center, 2 to Bottom, 3 to Center,
        // and 4 to Top or Bottom depending on getV_Stretch.
        if (pOneComp.getVertAlign() == 1)
        {
            sz += "VertAlign=\"Top\">";
        }
        else if (pOneComp.getVertAlign() == 0)
        {
            sz += "VertAlign=\"Center\">";
        }
        else if (pOneComp.getVertAlign() == 2)
        {
            sz += "VertAlign=\"Bottom\">";
        }
        else if (pOneComp.getVertAlign() == 3)      // 균등
        {
            sz += "VertAlign=\"Center\">";
        }
        else if (pOneComp.getVertAlign() == 4)         //stretch
        {
            if (pOneComp.getV_Stretch())
                sz += "VertAlign=\"Top\">";
            else
                sz += "VertAlign=\"Bottom\">";
        }
        return sz;
    }

    string makeParaShape(LabelComponent pOneComp, Int32 horzAlign, double font_size)
    {
        // The default indent is 0. The four-argument form passes fIndent on to addParaList.
        return makeParaShape(pOneComp, horzAlign, font_size, 0);
    }

    // 2014-12-12 메모필드의 앞 공백(indentOffset) 표시를 위해 fIndent 매개변수 추가
    string makeParaShape(LabelComponent pOneComp, Int32 horzAlign, double font_size, double fIndent)
    {
        string sz = "";
        // The ParaShape id is 11 plus addParaList's result. For example, a result of 3 gives
        // ParaShape="14".
        Int32 iParaIndex = 11;

        //2012-01-05 ParaShape의 ID 11부터 다다음과 같음(ParaRel)
        iParaIndex += addParaList(pOneComp, horzAlign, font_size, fIndent);
        sz = "<P ParaShape=\"" + zyuZ._toString<Int32>(iParaIndex) + "\">";
        return sz;
    }

    /// <summary>
    /// Writes a shape rectangle with rounded corners, its own line color and width, and an optional
    /// fill.
    /// </summary>
    void makeRect(ComponentRect pOneRect)
    {
        string sz = "";
        string os;

        Int32 left = (Int32)zyuZ._round((pOneRect.getLeft() - xiJcQ) * xJJcQ * xKJcQ);
        Int32 top = (Int32)zyuZ._round((pOneRect.getTop() - xjJcQ) * xJJcQ * xKJcQ);
        Int32 width = (Int32)zyuZ._round(pOneRect.getWidth() * xJJcQ * xKJcQ);
        Int32 height = (Int32)zyuZ._round(pOneRect.getHeight() * xJJcQ * xKJcQ);

        // The corner Ratio is 50 times X3hbq divided by the shorter unscaled side, capped at 50.
        // For example, width 40, height 20 and X3hbq 4 give 50*4/20, which is 10.
        double min = zyuZ.__min(pOneRect.getWidth(), pOneRect.getHeight());
        Int32 ratio = (Int32)zyuZ._round(50.0 * pOneRect.X3hbq() / min);
        if (ratio > 50)
            ratio = 50;

        sz = "<RECTANGLE Ratio=\"";
        os = sz;
        sz = os + oz.viewer.util.Convertor.IntToString(ratio);
        os = sz;
        sz = os + "\" X0=\"0\" Y0=\"0\" X1=\"";
        os = sz;
        sz = os + oz.viewer.util.Convertor.IntToString(width);
        os = sz;
        sz = os + "\" Y1=\"0\" X2=\"";
        os = sz;
        sz = os + oz.viewer.util.Convertor.IntToString(width);
        os = sz;
        sz = os + "\" Y2=\"";
        os = sz;
        sz = os + oz.viewer.util.Convertor.IntToString(height);
        os = sz;
        sz = os + "\" X3=\"0\" Y3=\"";
        os = sz;
        sz = os + oz.viewer.util.Convertor.IntToString(height);
        os = sz;
        sz = os + "\">\n";
        xqJcQ.write(sz);

        xqJcQ.write(makeShapeObTag(left, top, width, height));

        xqJcQ.write("<DRAWINGOBJECT>\n");

        xqJcQ.write(makeShapeComTag(width, height));

        // A line width of exactly 0 gives Style None; any other value is scaled and drawn solid.
        double rectLineWidth = pOneRect.Xrmbq();
        if (rectLineWidth == 0.0)
        {
            xqJcQ.write("<LINESHAPE Style=\"None\"/>\n");
        }
        else
        {
            rectLineWidth = rectLineWidth * xJJcQ * xKJcQ;
            Int32 rectLineColor = convertColor(pOneRect.Xqmbq());
            sz = "";
            sz += "<LINESHAPE Color=\"";
            sz += oz.viewer.util.Convertor.IntToString(rectLineColor);
            sz += "\" Width=\"";
            sz += oz.viewer.util.Convertor.IntToString(rectLineWidth);
            sz += "\" Style=\"Solid\" EndCap=\"Flat\"/>\n";
            xqJcQ.write(sz);
        }

        // As with labels, a transparent rectangle gets no FILLBRUSH.
        if (!pOneRect.isTransparent())
        {
            Int32 rectFillColor = convertColor(pOneRect.getFillColor());
            sz = "<FILLBRUSH><WINDOWBRUSH FaceColor=\"";
            sz += oz.viewer.util.Convertor.IntToString(rectFillColor);
            sz += "\" HatchColor=\"0\"/></FILLBRUSH>";
            xqJcQ.write(sz);
        }

        xqJcQ.write("</DRAWINGOBJECT></RECTANGLE>\n");
    }

    /// <summary>
    /// Writes a line component as an HWPML LINE, choosing its endpoints from Xwabq and its line
    /// style from the dash and Xvabq settings.
    /// </summary>
    void makeLine(zJmZ pOneLine)
    {
        Int32 left = (Int32)zyuZ._round((pOneLine.getLeft() - xiJcQ) * xJJcQ * xKJcQ);
        Int32 top = (Int32)zyuZ._round((pOneLine.getTop() - xjJcQ) * xJJcQ * xKJcQ);
        Int32 width = (Int32)zyuZ._round(pOneLine.getWidth() * xJJcQ * xKJcQ);
        Int32 height = (Int32)zyuZ._round(pOneLine.getHeight() * xJJcQ * xKJcQ);

        string sz = "";
        // Xwabq picks the direction: 1 is horizontal, 2 is vertical, 3 runs from bottom-left up to
        // top-right, and 4 runs from top-left down to bottom-right.
        switch (pOneLine.Xwabq())
        {
            case 1:                             // 수평
                sz = "<LINE StartX=\"0\" StartY=\"0\" EndX=\"";
                sz += oz.viewer.util.Convertor.IntToString(width);
                sz += "\" EndY=\"0\" IsReverseHY=\"false\">";

                xqJcQ.write(sz);

                // A horizontal line's SHAPEOBJECT has zero height, while its SHAPECOMPONENT keeps
                // the component's height.
                xqJcQ.write(makeShapeObTag(left, top, width, 0));

                xqJcQ.write("<DRAWINGOBJECT>\n");

                xqJcQ.write(makeShapeComTag(width, height));
                break;
            case 2:                                     // 수직
                sz = "<LINE StartX=\"0\" StartY=\"0\" EndX=\"0\" ";
                sz += "EndY=\"";
                sz += oz.viewer.util.Convertor.IntToString(height);
                sz += "\" IsReverseHY=\"false\">";

                xqJcQ.write(sz);

                xqJcQ.write(makeShapeObTag(left, top, 0, height));

                xqJcQ.write("<DRAWINGOBJECT>\n");

                xqJcQ.write(makeShapeComTag(width, height));
                break;
            case 3:                             // 2
                // Case 3 starts at (0,height) and ends at (width,0), so the line rises from left
                // to right inside its box.
                sz = "<LINE StartX=\"0\" StartY=\"";
                sz += oz.viewer.util.Convertor.IntToString(height);
                sz += "\" EndX=\"";
                sz += oz.viewer.util.Convertor.IntToString(width);
                sz += "\" EndY=\"0\" IsReverseHY=\"false\">";

                xqJcQ.write(sz);

                xqJcQ.write(makeShapeObTag(left, top, width, height));

                xqJcQ.write("<DRAWINGOBJECT>\n");

                xqJcQ.write(makeShapeComTag(width, height));
                break;
            case 4:                             // 1
                sz = "<LINE StartX=\"0\" StartY=\"0\" EndX=\"";
                sz += oz.viewer.util.Convertor.IntToString(width);
                sz += "\" EndY=\"";
                sz += oz.viewer.util.Convertor.IntToString(height);
                sz += "\" IsReverseHY=\"false\">";

                xqJcQ.write(sz);

                xqJcQ.write(makeShapeObTag(left, top, width, height));

                xqJcQ.write("<DRAWINGOBJECT>\n");

                xqJcQ.write(makeShapeComTag(width, height));
                break;
        }

        // The width is scaled by both factors, the same as the geometry, and is not rounded first.
        double lineWidth = pOneLine.Xrmbq();
        lineWidth = lineWidth * xJJcQ * xKJcQ;
        Int32 lineColor = convertColor(pOneLine.Xqmbq());
        sz = "<LINESHAPE Color=\"";
        sz += oz.viewer.util.Convertor.IntToString(lineColor);
        sz += "\" Width=\"";
        sz += oz.viewer.util.Convertor.IntToString(lineWidth);
        sz += "\" ";

        // Xvabq 1 gives Circle. Otherwise, positive Xlabq and Xuabq together give Dot, and
        // anything else is Solid.
        if (pOneLine.Xvabq() == 1)      // 타원+_
        {
            sz += "Style=\"Circle\" ";
        }
        else if (pOneLine.Xlabq() > 0.0 && pOneLine.Xuabq() > 0.0)
        {
            sz += "Style=\"Dot\" ";
        }
        else
        {
            sz += "Style=\"Solid\" ";
        }
        // This closes the DRAWINGOBJECT and LINE elements that were opened inside the switch.
        sz += "EndCap=\"Flat\" HeadStyle=\"Normal\" TailStyle=\"Normal\" HeadSize=\"MediumMedium\" TailSize=\"MediumMedium\"/></DRAWINGOBJECT></LINE>";
        xqJcQ.write(sz);
    }
}
