using System;
using System.Collections.Generic;
using oz.viewer.util;

internal partial class HwpmlPageWriter
{
    /// <summary>
    /// Packs the table's row and column edges into a grid and returns it row by row; each slot a
    /// cell spans holds that cell, empty slots stay null. bound receives the union of the cells'
    /// rectangles. Returns null for a table without cells. The table's row and column counts are
    /// replaced by the packed sizes.
    /// </summary>
    public static OZList<OZList<LabelComponent>> makeTableMetrics(OZExportTable pTable, zbjZ bound)
    {
        // The bound starts inverted so the first cell's edges replace it through min and max.
        bound.SetRect(int.MaxValue, int.MaxValue, -int.MaxValue, -int.MaxValue);

        OZList<OZCBaseComponent> value = pTable.X5Zq();
        int numColumns = pTable.xTMbQ;
        int numRows = pTable.xSMbQ;
        int numComps = value.size();

        if (numColumns < 1 || numRows < 1 || numComps < 1)
            return null;

        numColumns = 0;
        numRows = 0;

        // Each edge index becomes its position among the recorded edges.
        IntTreeMap<int> rowPos = new IntTreeMap<int>();
        IntTreeMap<int> columnPos = new IntTreeMap<int>();
        int rowGridCount = 0;
        foreach (int key in new List<int>(pTable.x5MbQ.Keys))
        {
            pTable.x5MbQ.put(key, key - rowGridCount);
            rowPos.put(key, key - rowGridCount);
            rowGridCount++;
        }
        int columnGridCount = 0;
        foreach (int key in new List<int>(pTable.x6MbQ.Keys))
        {
            pTable.x6MbQ.put(key, key - columnGridCount);
            columnPos.put(key, key - columnGridCount);
            columnGridCount++;
        }

        int offset = 0;
        int last = 0;
        for (int x = 0; x < numComps; x++)
        {
            LabelComponent pComp = (LabelComponent)value.get(x);
            OZTableCellInfo item = pTable.x7MbQ.containsKey(pComp) ? pTable.x7MbQ.get(pComp) : new OZTableCellInfo();

            // When the row key is absent, offset keeps the value of the previous cell.
            if (rowPos.containsKey(item.xKubQ))
                offset = rowPos.get(item.xKubQ);

            if (item.xMubQ > 1)
            {
                OZTreeMap<int, int>.Entry node = rowPos.findFirstKeyAfter(item.xKubQ + item.xMubQ);
                if (node == null)
                {
                    last = item.xKubQ + item.xMubQ - rowGridCount;
                }
                else
                {
                    last = node.getValue();
                    last -= node.getKey() - (item.xKubQ + item.xMubQ);
                }
                item.xMubQ -= last - offset;
            }
            item.xKubQ -= offset;

            if (columnPos.containsKey(item.xJubQ))
                offset = columnPos.get(item.xJubQ);

            if (item.xLubQ > 1)
            {
                OZTreeMap<int, int>.Entry node = columnPos.findFirstKeyAfter(item.xJubQ + item.xLubQ);
                if (node == null)
                {
                    last = item.xJubQ + item.xLubQ - columnGridCount;
                }
                else
                {
                    last = node.getValue();
                    last -= node.getKey() - (item.xJubQ + item.xLubQ);
                }
                item.xLubQ -= last - offset;
            }
            item.xJubQ -= offset;

            pTable.x7MbQ.put(pComp, item);

            bound.left = zyuZ.__min(bound.left, pComp.getLeft());
            bound.top = zyuZ.__min(bound.top, pComp.getTop());
            bound.right = zyuZ.__max(bound.right, pComp.getLeft() + pComp.getWidth());
            bound.bottom = zyuZ.__max(bound.bottom, pComp.getTop() + pComp.getHeight());

            numColumns = zyuZ.__max(numColumns, item.xJubQ + item.xLubQ);
            numRows = zyuZ.__max(numRows, item.xKubQ + item.xMubQ);
        }

        if (numColumns < 1 || numRows < 1)
            return null;

        OZList<OZList<LabelComponent>> retGrids = new OZList<OZList<LabelComponent>>();
        for (int i = 0; i < numRows; i++)
            retGrids.Add(new OZList<LabelComponent>(numColumns));

        for (int x = 0; x < numComps; x++)
        {
            LabelComponent pComp = (LabelComponent)value.get(x);
            OZTableCellInfo item = pTable.x7MbQ.containsKey(pComp) ? pTable.x7MbQ.get(pComp) : new OZTableCellInfo();

            // Slots beyond the packed size are skipped.
            for (int i = item.xMubQ - 1; i >= 0; i--)
            {
                if (item.xKubQ + i < numRows)
                {
                    for (int j = item.xLubQ - 1; j >= 0; j--)
                    {
                        if (item.xJubQ + j < numColumns)
                            retGrids.get(item.xKubQ + i).SetAt(item.xJubQ + j, pComp);
                    }
                }
            }
        }

        pTable.xTMbQ = numColumns;
        pTable.xSMbQ = numRows;
        return retGrids;
    }

    /// <summary>
    /// Widths and heights are the gaps between consecutive grid lines in index order, taken from
    /// the edges of the cells that end there: column lines at 0, 40 and 100 give widths 40 and 60.
    /// </summary>
    public static void getTableMetricsSize(OZExportTable pTable, OZList<OZList<LabelComponent>> metrics, zWuZ widths, zWuZ heights)
    {
        int columnSize = pTable.xTMbQ;
        int rowSize = pTable.xSMbQ;
        OZTreeMap<int, double> rowTreeMap = new OZTreeMap<int, double>();
        OZTreeMap<int, double> columnTreeMap = new OZTreeMap<int, double>();
        for (int i = 0; i < rowSize; i++)
        {
            for (int j = 0; j < columnSize; j++)
            {
                LabelComponent pComp = metrics.get(i).GetAt(j);
                if (pComp == null)
                    continue;
                OZTableCellInfo tableItem = pTable.x7MbQ.get(pComp);
                if (tableItem == null)
                    continue;
                columnTreeMap.put(tableItem.xJubQ, pComp.getLeft());
                columnTreeMap.put(tableItem.xJubQ + tableItem.xLubQ, pComp.getLeft() + pComp.getWidth());
                rowTreeMap.put(tableItem.xKubQ, pComp.getTop());
                rowTreeMap.put(tableItem.xKubQ + tableItem.xMubQ, pComp.getTop() + pComp.getHeight());
            }
        }

        if (widths != null && columnTreeMap.Count > 0)
            addGaps(columnTreeMap, widths);
        if (heights != null && rowTreeMap.Count > 0)
            addGaps(rowTreeMap, heights);
    }

    // The first line only sets the start; each later line adds one size, so n lines give n-1.
    private static void addGaps(OZTreeMap<int, double> lines, zWuZ sizes)
    {
        double lastY = 0;
        int lineCount = -1;
        OZTreeMap<int, double>.Entry node = lines.getMin();
        while (node != null)
        {
            double y = node.getValue();
            node = lines.nextEntry(node);
            if (lineCount >= 0)
                sizes.Add(y - lastY);
            lastY = y;
            lineCount++;
        }
    }

    private void makeLabel(OZCDC pDC, LabelComponent pOneComp, OZPage page)
    {
        makeLabel(pDC, pOneComp, page, false);
    }

    /// <summary>
    /// Writes a label as a RECTANGLE with its text in DRAWTEXT. A page number label of a header or
    /// footer (isSystemLabel) gets an automatic page number in place of its digits.
    /// </summary>
    private void makeLabel(OZCDC pDC, LabelComponent pOneComp, OZPage page, bool isSystemLabel)
    {
        int x = (int)zyuZ._round((pOneComp.getLeft() - xiJcQ) * xJJcQ * xKJcQ);
        int y = (int)zyuZ._round((pOneComp.getTop() - xjJcQ) * xJJcQ * xKJcQ);
        int w = (int)zyuZ._round(pOneComp.getWidth() * xJJcQ * xKJcQ);
        int h = (int)zyuZ._round(pOneComp.getHeight() * xJJcQ * xKJcQ);

        string s = "<RECTANGLE Ratio=\"0\" X0=\"0\" Y0=\"0\" X1=\"";
        s += Convertor.IntToString(w);
        s += "\" Y1=\"0\" X2=\"";
        s += Convertor.IntToString(w);
        s += "\" Y2=\"";
        s += Convertor.IntToString(h);
        s += "\" X3=\"0\" Y3=\"";
        s += Convertor.IntToString(h);
        s += "\">";
        xqJcQ.write(s);
        xqJcQ.write(makeShapeObTag(x, y, w, h, xlJcQ));

        xqJcQ.write("<DRAWINGOBJECT>");
        xqJcQ.write(makeShapeComTag(w, h));

        bool bNoneLineShapeTag = false;
        if (!pOneComp.isNoFrame())
        {
            // One LINESHAPE carries one width, colour and style; when the sides differ the shape
            // gets no line and makeOutline draws each side after the rectangle is closed.
            if (isSameFrameStyle(pOneComp))
            {
                double width = pOneComp.getBorderTop().XGCq();
                string strStyle = GetBorderStyle(pOneComp.getBorderLeft(), pOneComp.XgMq(), true);
                int convertedColor = convertColor(s_getBorderColor(pOneComp));

                s = "<LINESHAPE Color=\"";
                s += Convertor.IntToString(convertedColor);
                s += "\" Width=\"";
                s += Convertor.IntToString(width * xJJcQ * xKJcQ);
                s += "\" Style=\"" + strStyle + "\" EndCap=\"Flat\"/>\n";
                xqJcQ.write(s);
            }
            else
            {
                xqJcQ.write("<LINESHAPE Width=\"0\" Style=\"None\"/>\n");
                bNoneLineShapeTag = true;
            }
        }
        else
        {
            xqJcQ.write("<LINESHAPE Style=\"None\"/>\n");
        }

        if (!pOneComp.isTransparent())
        {
            s = "<FILLBRUSH><WINDOWBRUSH FaceColor=\"";
            s += Convertor.IntToString(convertColor(pOneComp.getFillColor()));
            s += "\" HatchColor=\"0\"/>\n";
            s += "</FILLBRUSH>\n";
            xqJcQ.write(s);
        }

        s = "<DRAWTEXT LastWidth=\"";
        s += Convertor.IntToString(w);
        s += "\">";
        xqJcQ.write(s);
        xqJcQ.write(setMargin(pOneComp));
        makeTextTagByLine(pDC, pOneComp, page, isSystemLabel, false);

        xqJcQ.write("</PARALIST></DRAWTEXT></DRAWINGOBJECT></RECTANGLE>\n");

        if (bNoneLineShapeTag)
            makeOutline(pOneComp);
    }

    // The four sides share one width (above 0), one colour and one line style.
    private bool isSameFrameStyle(LabelComponent pOneComp)
    {
        double top = pOneComp.getBorderTop().XGCq();
        if (top <= 0.0
            || top != pOneComp.getBorderRight().XGCq()
            || top != pOneComp.getBorderBottom().XGCq()
            || top != pOneComp.getBorderLeft().XGCq())
            return false;
        int color = pOneComp.getTopLineColor();
        if (color != pOneComp.getRightLineColor() || color != pOneComp.getBottomLineColor() || color != pOneComp.getLeftLineColor())
            return false;
        string style = GetBorderStyle(pOneComp.getBorderTop(), pOneComp.XmMq(), true);
        return style == GetBorderStyle(pOneComp.getBorderRight(), pOneComp.XlMq(), false)
            && style == GetBorderStyle(pOneComp.getBorderBottom(), pOneComp.XfMq(), false)
            && style == GetBorderStyle(pOneComp.getBorderLeft(), pOneComp.XgMq(), true);
    }

    /// <summary>
    /// Writes the PARALIST of a label and one paragraph per text line (lines joined by word wrap
    /// of left-aligned horizontal text make one paragraph). The caller closes the PARALIST.
    /// </summary>
    private void makeTextTagByLine(OZCDC pDC, LabelComponent pOneComp, OZPage page, bool isSystemLabel, bool bIsTable)
    {
        string paragraphString = "";
        int numLines = 1;
        double fontHeight = pOneComp.X1dbq();
        OZList<oz.client.util.OZLabelLine> lines = null;
        // Horizontal (not 1 or 3) text of alignment 4 is taken from the caption, so wrapped lines
        // can be joined again below.
        bool horzLeft = pOneComp.Xhebq() != 1 && pOneComp.Xhebq() != 3 && pOneComp.getHorzAlign() == 4;
        try
        {
            if (horzLeft)
            {
                paragraphString = s_getCaption(pOneComp);
                if (bIsTable)
                    paragraphString = zyuZ.Replace(paragraphString, "\n", "");
            }
            else
            {
                paragraphString = pOneComp.getLinesToString(pDC);
            }

            lines = pOneComp.getLinesToString2(pDC);
            if (lines != null)
                numLines = lines.GetCount();
            if (bIsTable && zyuZ.IsEmpty(paragraphString) && lines == null)
            {
                // An empty cell has no text to size by: a copy is fitted to a sample caption to
                // find a font height; the cell itself is not changed.
                LabelComponent temp = (LabelComponent)pOneComp.Clone(null);
                temp.setAutoSize(true);
                temp.setAutoFontSize(2);
                temp.setCaption("TEST");
                temp.applyAutoFontSize(pDC);
                fontHeight = temp.X1dbq();
            }
        }
        catch (System.Exception)
        {
        }

        xqJcQ.write(makeParaList(pOneComp));

        double spacing = pOneComp.getSpacing();
        int fontStretch = validFontStretch(pOneComp.X6dbq());
        if (spacing != 0)
        {
            if (JavaStringMethods.length(paragraphString) < 2)
            {
                spacing = 0;
            }
            else
            {
                OZCFont old = pDC.SelectFont(pOneComp.getOZFont());
                spacing *= JavaStringMethods.length(paragraphString) - 1;
                spacing /= pDC.GetUniExtent(paragraphString);
                pDC.SelectFont(old);
            }
        }
        int fontId = makeFontInfo((int)fontHeight, pOneComp.getOZFont().getName(), pOneComp.getTextColor(), pOneComp.Xpebq(), pOneComp.Xqebq(),
            pOneComp.Xtebq(), false, false, spacing, fontStretch, pOneComp);

        // If no font entry could be made, char shape 1 is used.
        if (-1 == fontId)
            fontId = 1;
        string sData = "<TEXT CharShape=\"" + Convertor.IntToString(fontId) + "\">";
        paragraphString = OZXmlUtil.convertREF(paragraphString);
        paragraphString = zyuZ.Replace(paragraphString, "\t", "<TAB/>");

        if (isSystemLabel)
        {
            int paragraphLen = JavaStringMethods.length(paragraphString);
            int i;
            for (i = 0; paragraphLen > i; i++)
            {
                if (JavaStringMethods.charAt(paragraphString, i) >= '0' && JavaStringMethods.charAt(paragraphString, i) <= '9')
                    break;
            }
            // Text before the number stays as characters; the number becomes the page number.
            if (i > 0)
                sData += "<CHAR>" + JavaStringMethods.substring(paragraphString, 0, i) + "</CHAR>";
            sData += "<AUTONUM NumberType=\"Page\"><AUTONUMFORMAT Type=\"Digit\" Superscript=\"false\"/></AUTONUM>\n";

            if (JavaStringMethods.equals(pOneComp.XXbbq(), "Page_Of_Total"))
            {
                i = paragraphString.IndexOf('/');
                if (i > 0)
                    paragraphString = zyuZ.right(paragraphString, JavaStringMethods.length(paragraphString) - i);
            }
            else
            {
                for (i = paragraphLen - 1; i >= 0; i--)
                {
                    if (JavaStringMethods.charAt(paragraphString, i) >= '0' && JavaStringMethods.charAt(paragraphString, i) <= '9')
                        break;
                }
                if (paragraphLen - i > 1)
                    paragraphString = JavaStringMethods.substring(paragraphString, i + 1, paragraphLen);
            }
        }

        bool vertical = pOneComp.Xhebq() == 1 || pOneComp.Xhebq() == 3;
        double textIndent = pOneComp.getTextIndent();
        for (int lineCount = 0; lineCount < numLines; lineCount++)
        {
            if (lines != null && !isSystemLabel)
            {
                // Vertical text lines are written in reverse order.
                int index = vertical ? numLines - (lineCount + 1) : lineCount;
                paragraphString = lines.GetAt(index).text;
                textIndent = pOneComp.getTextIndent();

                if (horzLeft)
                {
                    for (; lines.GetAt(lineCount).wordwrap; lineCount++)
                        paragraphString += lines.GetAt(lineCount + 1).text;
                }
                else
                {
                    bool isBefore = lineCount > 0 && lines.GetAt(lineCount - 1).wordwrap;
                    // A positive indent applies to the first line of a paragraph only; a negative
                    // one becomes a positive indent of the wrapped lines that follow.
                    if ((textIndent > 0 && !isBefore) || (textIndent < 0 && isBefore))
                    {
                        if (textIndent < 0)
                            textIndent *= -1;
                    }
                    else
                    {
                        textIndent = 0;
                    }
                }
                paragraphString = OZXmlUtil.convertREF(paragraphString);
                paragraphString = zyuZ.Replace(paragraphString, "\t", "<TAB/>");
            }

            xqJcQ.write(makeParaShape(pOneComp, pOneComp.getHorzAlign(), pOneComp.X1dbq(), textIndent));
            bool hlink = SettingLink(pOneComp, paragraphString);
            xqJcQ.write(sData);
            bool toc = SettingToc(pOneComp, page);

            xqJcQ.write("<CHAR>");
            int type = pOneComp.getType();
            // A signature without a value shows no text of its own.
            if (type == 57 || type == 82)
            {
                if (zyuZ.IsEmpty(((zUmZ)pOneComp).getValue()))
                    xqJcQ.write(paragraphString);
            }
            else
            {
                xqJcQ.write(paragraphString);
            }
            xqJcQ.write("</CHAR>\n");

            // Field ends close in reverse order of SettingLink and SettingToc.
            if (toc)
                xqJcQ.write("<FIELDEND Type=\"Bookmark\" Editable=\"false\" Property=\"2\"/>\n");
            xqJcQ.write("</TEXT>\n");
            if (hlink)
                xqJcQ.write("<TEXT><FIELDEND Type=\"Hyperlink\" Editable=\"false\" Property=\"0\"/><CHAR/></TEXT>\n");

            xqJcQ.write("</P>");
        }
    }
}
