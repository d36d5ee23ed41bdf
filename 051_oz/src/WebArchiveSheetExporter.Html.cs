/*
 * Builds one worksheet of the web-archive workbook as an HTML table. makeColumn runs makeXY, sizes
 * each column to its widest item and each row to its tallest, and hands the items to the static
 * writeSheet, which the edge-grid writer also calls with span arrays. writeSheet marks where each
 * item starts and which slots it covers, writes one td per start or free slot, and shares cell
 * styles through pMapStyleInfo, keyed by their CSS property string. The finished page goes into
 * pMapSheets under its path, and print titles become a Print_Titles entry in pSheetXml.
 * cellContent turns each label into properties, text and an optional number, parsing numbers
 * through toNumber.
 */
using System.Text;

/// <summary>
/// Sheet writer of the web-archive workbook for save mode 2: the items are placed on the same grid
/// as the native sheet writer (rows by top, columns by rank in the row) and written as one HTML
/// sheet part (a table, cell styles shared through the style map) into the sheet map under the
/// part's path.
/// </summary>
internal class WebArchiveSheetExporter : GridSheetExporter
{
    /// <summary>The folder of the workbook's parts.</summary>
    public string xoccQ;
    /// <summary>
    /// Base name of the part; writeSheet places it in xoccQ and appends ".htm".
    /// </summary>
    private string sheetFileName;

    public WebArchiveSheetExporter(oz.viewer.opt.OZCViewerOptExcel pExcel, oz.viewer.frame.OZCMainFrame pFrame, string strSaveDir, string strSheetFileName)
        : base(pExcel, pFrame, false)
    {
        xoccQ = strSaveDir;
        sheetFileName = strSheetFileName;
    }

    /// <summary>
    /// The lists are released only when xkccQ is set, the same flag makeColumn checks before
    /// writing.
    /// </summary>
    public virtual void Dispose()
    {
        if (xkccQ)
        {
            xlccQ = null;
            xmccQ = null;
        }
    }

    /// <summary>
    /// Builds the grid and writes the sheet part; each column is as wide as its widest item and
    /// each row as tall as its tallest.
    /// </summary>
    public void makeColumn(JavaMap<string, WebArchiveCellStyle> pMapStyleInfo, JavaMap<string, string> pMapSheets, JavaMap<string, string> pMapImages,
        OZPage page, oz.viewer.report.OZCViewerReportManager pManager, OZList<string> pSheetXml,
        string strTitleRows, string strTitleColumns, bool bPageOrder)
    {
        // With xkccQ false nothing is written and pMapSheets is left unchanged.
        if (!xkccQ)
        {
            return;
        }
        // The loop below reads the column and row indices xT3Q and xU3Q after makeXY, so makeXY
        // has to run first.
        makeXY();
        // Both arrays start at 0, so a column or row in which no item stands keeps size 0; items
        // of widths 40 and 55 in column 2 give widths[2] = 55.
        double[] widths = new double[getXNum()];
        double[] heights = new double[xmccQ.size()];
        for (int i = 0; i < xI3bQ; i++)
        {
            ExportSheetCell cell = xlccQ.get(i);
            // Indices outside the arrays are skipped rather than growing them.
            if (cell.xT3Q >= 0 && cell.xT3Q < widths.Length)
            {
                widths[cell.xT3Q] = System.Math.Max(widths[cell.xT3Q], cell.xLbbQ);
            }
            if (cell.xU3Q >= 0 && cell.xU3Q < heights.Length)
            {
                heights[cell.xU3Q] = System.Math.Max(heights[cell.xU3Q], cell.xMbbQ);
            }
        }
        // With null spans, every item fills exactly one slot.
        writeSheet(xFbcQ, xlccQ, xI3bQ, pManager, pMapStyleInfo, pMapSheets, xoccQ, sheetFileName, pSheetXml,
            strTitleRows, strTitleColumns, bPageOrder, widths, heights, null, null);
    }

    /// <summary>
    /// Writes one sheet part. Each item stands in the cell (xT3Q, xU3Q) and, with spans given,
    /// covers colSpans[i] columns and rowSpans[i] rows. Print titles go into the workbook's name
    /// list (pSheetXml) with the sheet's position and a placeholder for its name. Every '=' is
    /// written as "=3D", as the part is sent quoted-printable.
    /// </summary>
    internal static void writeSheet(oz.viewer.opt.OZCViewerOptExcel opt, OZList<ExportSheetCell> items, int count,
        oz.viewer.report.OZCViewerReportManager pManager, JavaMap<string, WebArchiveCellStyle> pMapStyleInfo, JavaMap<string, string> pMapSheets,
        string folder, string sheetFileName, OZList<string> pSheetXml, string strTitleRows, string strTitleColumns, bool bPageOrder,
        double[] widths, double[] heights, int[] colSpans, int[] rowSpans)
    {
        // The grid's size comes from the size arrays, not from the items.
        int cols = widths.Length;
        int rows = heights.Length;
        // start holds the index of the item beginning in a slot, or -1; covered marks every slot
        // an item or its span takes.
        int[,] start = new int[rows, cols];
        bool[,] covered = new bool[rows, cols];
        for (int r = 0; r < rows; r++)
        {
            for (int c = 0; c < cols; c++)
            {
                start[r, c] = -1;
            }
        }
        for (int i = 0; i < count; i++)
        {
            ExportSheetCell cell = items.get(i);
            // The first item to reach a slot wins: if item 0 at (0,0) spans 2 columns, it covers
            // (0,1), and a later item at (0,1) is dropped.
            if (cell.xT3Q < 0 || cell.xT3Q >= cols || cell.xU3Q < 0 || cell.xU3Q >= rows || covered[cell.xU3Q, cell.xT3Q])
            {
                continue;
            }
            start[cell.xU3Q, cell.xT3Q] = i;
            int colSpan = (colSpans == null) ? 1 : colSpans[i];
            int rowSpan = (rowSpans == null) ? 1 : rowSpans[i];
            // Marking stops at the grid's edge, so spans reaching past the last row or column
            // cannot index outside the arrays.
            for (int r = cell.xU3Q; r < System.Math.Min(rows, cell.xU3Q + rowSpan); r++)
            {
                for (int c = cell.xT3Q; c < System.Math.Min(cols, cell.xT3Q + colSpan); c++)
                {
                    covered[r, c] = true;
                }
            }
        }

        StringBuilder body = new StringBuilder();
        OZList<WebArchiveCellStyle> used = new OZList<WebArchiveCellStyle>();
        body.Append("<table x:str border=0 cellpadding=0 cellspacing=0 style='border-collapse:collapse;table-layout:fixed'>\n");
        for (int c = 0; c < cols; c++)
        {
            // The width attribute keeps the rounded raw width, and the style gives it times 0.75
            // in points: 100 gives width=100 and 75pt.
            body.AppendFormat(" <col width={0} style='width:{1}pt'>\n", (int)zyuZ._round(widths[c]), zyuZ._round(widths[c] * 0.75));
        }
        for (int r = 0; r < rows; r++)
        {
            body.AppendFormat(" <tr height={0} style='height:{1}pt'>\n", (int)zyuZ._round(heights[r]), zyuZ._round(heights[r] * 0.75));
            for (int c = 0; c < cols; c++)
            {
                // A free slot gets an empty td; a covered one gets nothing, because the colspan or
                // rowspan of the cell that starts the span fills it.
                int i = start[r, c];
                if (i < 0)
                {
                    if (!covered[r, c])
                    {
                        body.Append("  <td></td>\n");
                    }
                    continue;
                }
                // Every placed item is cast to LabelComponent, so any other component type throws
                // here.
                LabelComponent comp = (LabelComponent)items.get(i).getComp(pManager);
                string properties;
                string text;
                string numberValue;
                cellContent(opt, comp, out properties, out text, out numberValue);
                // Cells with identical properties share one class, across all sheets that use the
                // same map; a new one takes the counter on opt, so 21 gives "xl21" and leaves 22
                // for the next.
                WebArchiveCellStyle style = pMapStyleInfo.@get(properties);
                if (style == null)
                {
                    style = new WebArchiveCellStyle("xl" + opt.m_nStyleNum++, properties);
                    pMapStyleInfo.put(properties, style);
                }
                // used collects each style this sheet refers to once, in first-use order, for its
                // own style block.
                if (used.IndexOf(style) < 0)
                {
                    used.Add(style);
                }
                body.Append("  <td class=").Append(style.getName());
                // Span attributes are written only for spans above 1.
                if (colSpans != null && colSpans[i] > 1)
                {
                    body.Append(" colspan=").Append(colSpans[i]);
                }
                if (rowSpans != null && rowSpans[i] > 1)
                {
                    body.Append(" rowspan=").Append(rowSpans[i]);
                }
                // x:num carries the parsed number next to the displayed text.
                if (numberValue != null)
                {
                    body.Append(" x:num=\"").Append(numberValue).Append('"');
                }
                body.Append('>').Append(text).Append("</td>\n");
            }
            body.Append(" </tr>\n");
        }
        body.Append("</table>\n");

        StringBuilder html = new StringBuilder();
        html.Append("<html xmlns:o=\"urn:schemas-microsoft-com:office:office\"\n");
        html.Append("xmlns:x=\"urn:schemas-microsoft-com:office:excel\"\n");
        html.Append("xmlns=\"http://www.w3.org/TR/REC-html40\">\n\n<head>\n");
        html.Append("<meta http-equiv=Content-Type content=\"text/html; charset=utf-8\">\n");
        html.Append("<meta name=ProgId content=Excel.Sheet>\n");
        html.Append("<style>\n<!--\n");
        // Only the rules of styles this sheet uses go into its head.
        for (int i = 0; i < used.GetCount(); i++)
        {
            html.Append(used.GetAt(i).getRule()).Append('\n');
        }
        html.Append("-->\n</style>\n");
        html.Append("<!--[if gte mso 9]><xml>\n <x:WorksheetOptions>\n  <x:Print>\n   <x:ValidPrinterInfo/>\n");
        // bPageOrder adds LeftToRight to the print options.
        if (bPageOrder)
        {
            html.Append("   <x:LeftToRight/>\n");
        }
        html.Append("  </x:Print>\n </x:WorksheetOptions>\n</xml><![endif]-->\n</head>\n\n<body>\n");
        html.Append(body);
        html.Append("</body>\n\n</html>\n");

        // With folder "Book_files" and sheetFileName "sheet001", the key is
        // "Book_files\sheet001.htm"; writing the same path again replaces the earlier page.
        string path = folder + "\\" + sheetFileName + ".htm";
        // The replacement runs once over the finished page, covering markup and cell text alike.
        // The Print_Titles entry below is built separately and writes its own =3D.
        pMapSheets.put(path, html.ToString().Replace("=", "=3D"));

        // Rows "$1:$2" and columns "$A:$A" give the placeholder before each, joined by a comma;
        // with neither, no name is added.
        string titles = "";
        if (!zyuZ.isEmpty(strTitleRows))
        {
            titles = "%$#@!~SheetName~!@#$%!" + strTitleRows;
        }
        if (!zyuZ.isEmpty(strTitleColumns))
        {
            titles += (titles.Length > 0 ? "," : "") + "%$#@!~SheetName~!@#$%!" + strTitleColumns;
        }
        if (titles.Length > 0)
        {
            // SheetIndex is read after the put above, so it counts this sheet; for the third
            // distinct path it is 3.
            pSheetXml.Add(string.Format(" <x:ExcelName>\n  <x:Name>Print_Titles</x:Name>\n  <x:SheetIndex>{0}</x:SheetIndex>\n  <x:Formula>=3D{1}</x:Formula>\n </x:ExcelName>\n",
                pMapSheets.size(), titles));
        }
    }

    /// <summary>
    /// The cell's style properties (font, colour, weight, slant, alignment, wrapping and number
    /// format), its text (HTML-escaped, line breaks kept in the cell, a link when the option asks
    /// for it) and, when the caption is saved as a number, the number.
    /// </summary>
    private static void cellContent(oz.viewer.opt.OZCViewerOptExcel opt, LabelComponent comp, out string properties, out string text, out string numberValue)
    {
        // A forced save font wins; otherwise the component's face goes through the xQWbQ lookup
        // when present, then through s_getInternalFontName.
        string font;
        if (opt.IsSaveFont())
        {
            font = opt.GetSaveFont();
        }
        else
        {
            OZCFont ozFont = comp.getOZFont();
            font = ozFont.getName();
            if (comp.xmjbQ.xQWbQ != null)
            {
                font = comp.xmjbQ.xQWbQ.Lookup(ozFont.getName());
            }
            font = OZCFont.s_getInternalFontName(font, ozFont.XrDq());
        }
        // The size is cut to an int, so 10.5 gives 10pt.
        int size = (opt.GetSaveFontSize() > 0) ? (int)opt.GetSaveFontSize() : (int)comp.X1dbq();
        string caption;
        // Kind 8 captions are the laid-out lines, measured with an OZCanvasDC that has no canvas;
        // every other kind takes s_getCaption.
        if (comp.Xtcbq() == 8)
        {
            OZCanvasDC measure = new OZCanvasDC((System.Windows.Controls.Canvas)null, comp.xmjbQ.xQWbQ, false, comp.xmjbQ.X5kbq(), comp.xmjbQ.xxWbQ, comp.xmjbQ.Xxkbq());
            caption = comp.getLinesToString(measure);
        }
        else
        {
            caption = HwpmlPageWriter.s_getCaption(comp);
        }
        caption = caption ?? "";
        // Long captions are cut to 32767 characters, Excel's limit for a cell's text.
        if (caption.Length > 32767)
        {
            caption = caption.Substring(0, 32767);
        }

        // The default format "\@" marks the cell as text. A number is kept only when IsSaveToInt
        // is on, IsSaveToGeneral is off and the caption parses.
        numberValue = null;
        string format = "\\@";
        double value;
        if (opt.IsSaveToGeneral())
        {
            format = "General";
        }
        else if (opt.IsSaveToInt() && caption.Length > 0 && toNumber(caption, out value))
        {
            // The invariant culture keeps the decimal point a '.', whatever the machine's
            // settings.
            numberValue = value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            // Without save-number-format the option's format is used; with it, a number pattern is
            // converted unless the option gives a format, and any other pattern falls back to
            // General.
            if (!opt.IsSaveNumberFormat())
            {
                format = opt.GetFormat();
            }
            else if (NumberFormatUtil.IsNumberFormat(comp.getPattern()))
            {
                format = zyuZ.isEmpty(opt.GetFormat()) ? NumberFormatUtil.ConvFormatLastComma(comp.getPattern()) : opt.GetFormat();
            }
            else
            {
                format = "General";
            }
        }

        int color = comp.getTextColor();
        StringBuilder css = new StringBuilder();
        // R 255, G 0 and B 128 give color:#FF0080.
        css.AppendFormat("font-family:\"{0}\";font-size:{1}pt;color:#{2:X2}{3:X2}{4:X2};", font, size,
            zyuZ.GetRValue(color), zyuZ.GetGValue(color), zyuZ.GetBValue(color));
        if (comp.Xpebq())
        {
            css.Append("font-weight:700;");
        }
        if (comp.Xqebq())
        {
            css.Append("font-style:italic;");
        }
        // The alignment codes index these arrays; a code outside 0 to 4 gives general horizontally
        // and middle vertically.
        string[] horz = { "center", "left", "right", "distributed", "justify" };
        string[] vert = { "middle", "top", "bottom", "distributed", "justify" };
        int h = comp.getHorzAlign();
        int v = comp.getVertAlign();
        css.Append("text-align:").Append(h >= 0 && h < horz.Length ? horz[h] : "general").Append(';');
        css.Append("vertical-align:").Append(v >= 0 && v < vert.Length ? vert[v] : "middle").Append(';');
        // A caption holding a line break wraps even without word wrap.
        css.Append((comp.isWordWrap() || caption.IndexOf('\n') >= 0) ? "white-space:normal;" : "white-space:nowrap;");
        css.Append("mso-number-format:\"").Append(format).Append("\";");
        properties = css.ToString();

        // Encoding runs before the line breaks become br tags, so the tags themselves are not
        // escaped; "\r" is dropped, so "a\r\nb" gives a single break.
        string escaped = System.Net.WebUtility.HtmlEncode(caption).Replace("\r", "").Replace("\n", "<br style='mso-data-placement:same-cell;'>");
        text = escaped;
        if (opt.IsSaveLinkURL())
        {
            OZLinkOption link = comp.getLinkOpt(0, 0);
            // Only link types 17 and 18 with a non-empty URL become an anchor; the URL is
            // HTML-encoded as well.
            if (link != null && (link.getType() == 17 || link.getType() == 18) && !zyuZ.isEmpty(link.XWnbq()))
            {
                text = "<a href=\"" + System.Net.WebUtility.HtmlEncode(link.XWnbq()) + "\">" + escaped + "</a>";
            }
        }
    }

    /// <summary>
    /// Reads a caption as a number by the kind the number check reports: signs are taken off and
    /// put back, grouping characters dropped, and a decimal comma read as a point; zero forms read
    /// as 0. Text that is no number gives false.
    /// </summary>
    internal static bool toNumber(string caption, out double value)
    {
        value = 0;
        // Kinds 1 to 10 are numbers, and anything else gives false with value 0.
        int kind = NumberFormatUtil.ISNumber(caption);
        if (kind <= 0 || kind > 10)
        {
            return false;
        }
        // Kinds 5 and 10 return true with value still 0.
        if (kind == 5 || kind == 10)
        {
            return true;
        }
        string s = caption;
        // Kinds 3, 4, 8 and 9 are negative; every '-' is removed, and the sign is put back after
        // parsing.
        bool negative = (kind == 3 || kind == 4 || kind == 8 || kind == 9);
        if (negative)
        {
            s = s.Replace("-", "");
        }
        // Kinds 2, 4, 7 and 9 carry grouping; only the first character of ThousandSeparator is
        // removed.
        if ((kind == 2 || kind == 4 || kind == 7 || kind == 9) && !string.IsNullOrEmpty(NumberFormatUtil.ThousandSeparator))
        {
            s = s.Replace(NumberFormatUtil.ThousandSeparator.Substring(0, 1), "");
        }
        s = s.Trim();
        // If ThousandSeparator is ".", kind 7 text "1.234,5" becomes "1234,5" and then "1234.5",
        // giving 1234.5.
        if (kind >= 6)
        {
            s = s.Replace(',', '.');
        }
        value = zyuZ._ttof(s);
        if (negative)
        {
            value = -value;
        }
        return true;
    }
}
