using System;
using System.Globalization;
using System.Windows.Controls;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.report;

/// <summary>
/// Writes one page of a rendered report as WordML (the Word 2003 XML document). The constructor
/// does the page: every component becomes a shape placed on the paper at its own position, in the
/// paragraph that stands for the page. Labels become text boxes holding their text, lines, arrows,
/// rectangles and circles become shapes of their own, every other component is drawn as a JPEG
/// picture kept inline in the document (w:binData). With save-as-table the cells of one table are
/// gathered into a Word table, set in a text box over the table's bounds. With
/// save-to-header/footer the page header and footer bands go into the header and footer markup
/// (on the pages that gather them) and out of the page. The other members write the document head,
/// the opening of the body and the section properties that close a section.
/// </summary>
internal class WordMLPageWriter
{
    // Opens the document: the namespaces of WordML, VML and its Word and Office extensions, and a
    // print-layout view.
    internal const string DocumentHead =
        "<?xml version=\"1.0\" encoding=\"UTF-8\" standalone=\"yes\"?>\n" +
        "<?mso-application progid=\"Word.Document\"?>\n" +
        "<w:wordDocument xmlns:w=\"http://schemas.microsoft.com/office/word/2003/wordml\"" +
        " xmlns:v=\"urn:schemas-microsoft-com:vml\" xmlns:w10=\"urn:schemas-microsoft-com:office:word\"" +
        " xmlns:o=\"urn:schemas-microsoft-com:office:office\"" +
        " xmlns:wx=\"http://schemas.microsoft.com/office/word/2003/auxHint\" xml:space=\"preserve\">\n" +
        "<w:docPr><w:view w:val=\"print\"/><w:zoom w:percent=\"100\"/></w:docPr>\n";

    /// <summary>The number of tables written on the page.</summary>
    public int xF4cQ;

    private OZCViewerOptWord opt;
    private OZPage page;
    private TextBuilder body;
    private TextBuilder header;
    private TextBuilder footer;
    private ImageRegistry imageList;
    // Image data already written into the body of this file, and the name it was written under.
    private JavaMap<string, string> imageNames;
    private IntRect margin;
    private double pageHeight;
    private double headerHeight;
    private double footerHeight;
    // The first page's header and footer went into an earlier section already.
    private bool firstHeaderPlaced;
    private bool moveWithText;
    private int zIndex;
    // The component being written goes to the page, not to the header or footer.
    private bool inBody;
    private OZCDC drawer;

    public WordMLPageWriter(OZCViewerOptWord pOpt, OZPage page, TextBuilder bodyContents, OZCViewerReportManager pManager,
        OZList<string> pFileList, JavaMap<string, int> pMapBookMark, JavaMap<string, int> pFontMap,
        JavaMap<string, int> pCharMap, ImageRegistry pImageList, JavaMap<string, string> pImageNames,
        JavaMap<string, OZSize> pImageSizes, OZList<ZOneFontInfo> pCharList, HwpIndexSet pHwpVal, OZCMainFrame pFrame,
        JavaMap<string, int> pBorderMap, OZList<HwpBorderFillInfo> pBorderList, JavaMap<string, int> pParaMap,
        OZList<HwpParaShape> pParaList, TextBuilder headerContents, TextBuilder footerContents, bool gatherHeaderFooter,
        double headerMargin, double footerMargin, bool hasHeaderFooterMargin)
    {
        opt = pOpt;
        this.page = page;
        body = bodyContents;
        header = headerContents;
        footer = footerContents;
        imageList = pImageList;
        imageNames = pImageNames;
        margin = page.GetReportInformation().GetReportMarginRounded();
        pageHeight = page.GetReportInformation().GetReportSize().xHibQ;
        headerHeight = headerMargin;
        footerHeight = footerMargin;
        firstHeaderPlaced = hasHeaderFooterMargin;
        moveWithText = opt.GetMoveWithText();
        zIndex = 0;
        xF4cQ = 0;

        writePage(gatherHeaderFooter);
    }

    /// <summary>
    /// How far the page header band reaches below the top margin, in points.
    /// </summary>
    public double Xc3bq()
    {
        return headerHeight;
    }

    /// <summary>
    /// How far the page footer band reaches above the bottom margin, in points.
    /// </summary>
    public double Xb3bq()
    {
        return footerHeight;
    }

    public void makeHead(TextBuilder head)
    {
        head.write(DocumentHead);
    }

    /// <summary>
    /// Opens the body and its section. Without save-as-table the first page's paragraph is opened
    /// as well: each page then closes its own paragraph and leaves the next one open.
    /// </summary>
    public void makeInitBody(TextBuilder ostr)
    {
        ostr.write("<w:body>\n<wx:sect>\n");
        if (!opt.GetSaveAsTable())
            ostr.write("<w:p>\n");
    }

    /// <summary>
    /// Ends the section of this page with a paragraph holding its section properties, so the next
    /// page starts a section (and a page) of its own. On a file's last page nothing is written:
    /// makeTail closes the section there.
    /// </summary>
    public void makeNewPage(TextBuilder tail, OZSize size, bool portrait, bool lastPage, TextBuilder headerContents,
        TextBuilder footerContents, bool headerEmpty, bool footerEmpty, string firstHeaderText,
        string firstFooterText, double firstHeaderMargin, double firstFooterMargin)
    {
        if (lastPage)
            return;
        bool asTable = opt.GetSaveAsTable();
        // Without save-as-table the page left an empty paragraph open; it carries the section end.
        tail.write(asTable ? "<w:p><w:pPr>" : "<w:pPr>");
        writeSection(tail, size, portrait, headerContents, footerContents, headerEmpty, footerEmpty,
            firstHeaderText, firstFooterText, firstHeaderMargin, firstFooterMargin);
        tail.write(asTable ? "</w:pPr></w:p>\n" : "</w:pPr></w:p>\n<w:p>\n");
    }

    /// <summary>
    /// Closes the paragraph left open (without save-as-table) and writes the last section's
    /// properties.
    /// </summary>
    public void makeTail(TextBuilder tail, TextBuilder headerContents, TextBuilder footerContents, OZSize size, bool portrait,
        bool headerEmpty, bool footerEmpty, string firstHeaderText, string firstFooterText,
        double firstHeaderMargin, double firstFooterMargin)
    {
        if (!opt.GetSaveAsTable())
            tail.write("</w:p>\n");
        writeSection(tail, size, portrait, headerContents, footerContents, headerEmpty, footerEmpty,
            firstHeaderText, firstFooterText, firstHeaderMargin, firstFooterMargin);
    }

    /// <summary>
    /// The first page's header and footer (multi-row mode) stand for the section's first page only
    /// (w:titlePg), and only in the first section that carries them.
    /// </summary>
    private void writeSection(TextBuilder tail, OZSize size, bool portrait, TextBuilder headerContents,
        TextBuilder footerContents, bool headerEmpty, bool footerEmpty, string firstHeaderText,
        string firstFooterText, double firstHeaderMargin, double firstFooterMargin)
    {
        if (firstHeaderPlaced)
        {
            firstHeaderText = "";
            firstFooterText = "";
        }
        double top = headerEmpty ? 0 : headerHeight;
        double bottom = footerEmpty ? 0 : footerHeight;
        if (!zyuZ.IsEmpty(firstHeaderText))
            top = Math.Max(top, firstHeaderMargin);
        if (!zyuZ.IsEmpty(firstFooterText))
            bottom = Math.Max(bottom, firstFooterMargin);
        writeSectionProperties(tail, size, portrait, margin, top, bottom,
            headerEmpty ? "" : headerContents.XJnq(), footerEmpty ? "" : footerContents.XJnq(),
            firstHeaderText, firstFooterText);
    }

    /// <summary>
    /// Writes w:sectPr: the headers and footers given (empty text: none), the paper size in twips
    /// (landscape when not portrait) and the margins. The top and bottom margins take the header
    /// and footer heights on top of the report's margins, which stand as the header and footer
    /// distances. A first-page header or footer turns on w:titlePg.
    /// </summary>
    internal static void writeSectionProperties(TextBuilder w, OZSize size, bool portrait, IntRect margin,
        double headerHeight, double footerHeight, string header, string footer, string firstHeader,
        string firstFooter)
    {
        w.write("<w:sectPr>");
        if (!zyuZ.IsEmpty(header))
            w.write("<w:hdr w:type=\"odd\">" + header + "</w:hdr>");
        if (!zyuZ.IsEmpty(firstHeader))
            w.write("<w:hdr w:type=\"first\">" + firstHeader + "</w:hdr>");
        if (!zyuZ.IsEmpty(footer))
            w.write("<w:ftr w:type=\"odd\">" + footer + "</w:ftr>");
        if (!zyuZ.IsEmpty(firstFooter))
            w.write("<w:ftr w:type=\"first\">" + firstFooter + "</w:ftr>");
        w.write("<w:pgSz w:w=\"" + twips(size.xGibQ) + "\" w:h=\"" + twips(size.xHibQ) + "\""
            + (portrait ? "" : " w:orient=\"landscape\"") + "/>");
        int top = Math.Max(0, margin.xEibQ);
        int bottom = Math.Max(0, margin.xFibQ);
        w.write("<w:pgMar w:top=\"" + twips(top + headerHeight) + "\" w:right=\"" + twips(Math.Max(0, margin.xDibQ))
            + "\" w:bottom=\"" + twips(bottom + footerHeight) + "\" w:left=\"" + twips(Math.Max(0, margin.xCibQ))
            + "\" w:header=\"" + twips(top) + "\" w:footer=\"" + twips(bottom) + "\" w:gutter=\"0\"/>");
        if (!zyuZ.IsEmpty(firstHeader) || !zyuZ.IsEmpty(firstFooter))
            w.write("<w:titlePg/>");
        w.write("</w:sectPr>\n");
    }

    /// <summary>
    /// Writes the page's components. Header (band type 1) and footer (9) components go to the
    /// header and footer markup when gathered, and are left out of the page otherwise; the heights
    /// of the bands gathered are taken from them.
    /// </summary>
    private void writePage(bool gatherHeaderFooter)
    {
        OZList<OZCBaseComponent> list = new OZList<OZCBaseComponent>();
        JavaMap<string, OZCBaseComponent> tables = new JavaMap<string, OZCBaseComponent>();
        OZList<OZCBaseComponent> comps = page.X5Zq();
        bool asTable = opt.GetSaveAsTable();
        for (int i = 0; i < comps.size(); i++)
        {
            OZCBaseComponent o = comps.get(i);
            // Components left out of the Word export, or rejected by the options, are not written.
            if (!o.XNYq() || !HwpmlPageWriter.chk_Type(o, opt))
                continue;
            LabelComponent cell = o as LabelComponent;
            if (asTable && cell != null && cell.XVbbq() != null)
                HwpmlPageWriter.setTableInit(tables, list, page, new OZTableCellInfo(cell.XVbbq()), cell);
            else
                list.add(o);
        }
        // Puts the tables (type 56) made of the cells into the list.
        HwpmlPageWriter.mergeTable(tables, list);

        bool headerFooter = opt.GetSavetoHeaderFooter();
        bool gather = headerFooter && gatherHeaderFooter;
        if (gather)
        {
            double headerBottom = margin.xEibQ;
            double footerTop = pageHeight - margin.xFibQ;
            for (int i = 0; i < list.size(); i++)
            {
                OZCBaseComponent o = list.get(i);
                if (o.XrYq() == 1)
                    headerBottom = Math.Max(headerBottom, o.getTop() + o.getHeight());
                else if (o.XrYq() == 9)
                    footerTop = Math.Min(footerTop, o.getTop());
            }
            headerHeight = headerBottom - margin.xEibQ;
            footerHeight = pageHeight - margin.xFibQ - footerTop;
        }

        TextBuilder pageRuns = new TextBuilder();
        TextBuilder headerRuns = new TextBuilder();
        TextBuilder footerRuns = new TextBuilder();
        for (int i = 0; i < list.size(); i++)
        {
            OZCBaseComponent o = list.get(i);
            int band = o.XrYq();
            inBody = !headerFooter || (band != 1 && band != 9);
            if (inBody)
                writeComponent(pageRuns, o, !moveWithText);
            else if (gather)
                writeComponent(band == 1 ? headerRuns : footerRuns, o, true);
        }

        if (gather)
        {
            if (headerRuns.size() > 0)
                header.write("<w:p>" + headerRuns.XJnq() + "</w:p>\n");
            if (footerRuns.size() > 0)
                footer.write("<w:p>" + footerRuns.XJnq() + "</w:p>\n");
        }

        if (asTable)
            body.write("<w:p>");
        if (moveWithText)
        {
            // The page's shapes move with its paragraph, which is as tall as the page's text area,
            // so the next page's paragraph comes below it.
            double height = pageHeight - margin.xEibQ - headerHeight - margin.xFibQ - footerHeight;
            body.write("<w:pPr><w:spacing w:line=\"" + Math.Max(20, twips(height)) + "\" w:line-rule=\"exact\"/></w:pPr>");
        }
        body.write(pageRuns.XJnq());
        body.write(asTable ? "</w:p>\n" : "</w:p>\n<w:p>\n");
    }

    // A component's top on the page, or below the top of the text area when the page's shapes move
    // with its paragraph.
    private double topOf(double top, bool onPage)
    {
        return onPage ? top : top - margin.xEibQ - headerHeight;
    }

    private void writeComponent(TextBuilder w, OZCBaseComponent o, bool onPage)
    {
        int type = o.getType();
        int dtype = InputComponentTypes.getDynamicTypeIC(type);
        zIndex++;
        if (dtype == 7 || dtype == 8)
        {
            LabelComponent label = (LabelComponent)o;
            int kind = label.Xtcbq();
            // Input controls, and signatures and sign pads that hold a value, are drawn.
            bool drawn = type == 52 || type == 53 || type == 55 || type == 59 || type == 60
                || ((type == 57 || type == 82) && !zyuZ.IsEmpty(((zUmZ)o).getValue()));
            // Text (1) and rich text (8) labels keep their text; anything else is drawn.
            if (!drawn && (kind == 1 || kind == 8))
                writeLabel(w, label, onPage);
            else
                writePicture(w, o, onPage);
        }
        else if (type == 23 || type == 83)
        {
            ComponentRect rect = (ComponentRect)o;
            writeShape(w, "rect", o, onPage, rect.Xqmbq(), rect.Xrmbq());
        }
        else if (type == 24 || type == 84)
        {
            ComponentOval oval = (ComponentOval)o;
            writeShape(w, "oval", o, onPage, oval.Xqmbq(), oval.Xrmbq());
        }
        else if (type == 25 || type == 85 || type == 49 || type == 86)
        {
            writeLine(w, (zJmZ)o, onPage);
        }
        else if (type == 56)
        {
            writeTable(w, (OZExportTable)o, onPage);
        }
        else
        {
            writePicture(w, o, onPage);
        }
    }

    private void writeLabel(TextBuilder w, LabelComponent label, bool onPage)
    {
        string text = "";
        try
        {
            text = labelText(label);
        }
        catch (System.Exception)
        {
        }

        string attributes = label.isNoFrame()
            ? "stroked=\"f\""
            : "strokecolor=\"#" + hex(HwpmlPageWriter.s_getBorderColor(label)) + "\" strokeweight=\"" + pt(label.getBorderTop().XGCq()) + "\"";
        attributes += label.isTransparent() ? " filled=\"f\"" : " fillcolor=\"#" + hex(label.getFillColor()) + "\"";
        // The label's codes (1 top, 0 centre, 2 bottom) as the text box's anchor.
        string anchor = label.getVertAlign() == 1 ? "top" : label.getVertAlign() == 2 ? "bottom" : "middle";
        string style = "v-text-anchor:" + anchor + (label.isWordWrap() ? "" : ";mso-wrap-style:none");

        beginShape(w, "rect", label.getLeft(), topOf(label.getTop(), onPage), label.getWidth(), label.getHeight(),
            zIndex, onPage, style, attributes);
        w.write("<v:textbox inset=\"" + pt(label.Xcebq()) + "," + pt(label.Xeebq()) + "," + pt(label.Xdebq()) + ","
            + pt(label.Xbebq()) + "\"><w:txbxContent>");
        writeParagraphs(w, text, label.getHorzAlign(), runProperties(label), linkOf(label, text));
        w.write("</w:txbxContent></v:textbox>");
        endShape(w, "rect", onPage);
    }

    // Text labels give their caption (Word wraps it in the box); rich text labels their laid-out
    // lines.
    private string labelText(LabelComponent label)
    {
        if (label.Xtcbq() == 8)
            return label.getLinesToString(getDrawer());
        return HwpmlPageWriter.s_getCaption(label);
    }

    private OZCDC getDrawer()
    {
        if (drawer == null)
            drawer = new OZCanvasDC((Canvas)null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());
        return drawer;
    }

    // A URL link of the label, when links are saved.
    private string linkOf(LabelComponent label, string text)
    {
        OZLinkOption link = label.getLinkOpt(0, 0);
        if (link == null || !opt.IsSaveLinkURL() || zyuZ.IsEmpty(text))
            return null;
        if (link.getType() != 17 && link.getType() != 18)
            return null;
        string url = link.XWnbq();
        return zyuZ.IsEmpty(url) ? null : url;
    }

    private string runProperties(LabelComponent label)
    {
        string faceName = label.getOZFont().getName();
        if (label.xmjbQ.xQWbQ != null)
            faceName = label.xmjbQ.xQWbQ.Lookup(faceName);
        faceName = zyuZ.TrimLeft(OZCFont.s_getInternalFontName(faceName, label.getOZFont().XrDq()));
        return runProperties(faceName, label.X1dbq(), label.getTextColor(), label.Xpebq(), label.Xqebq(),
            label.Xtebq(), label.Xrebq());
    }

    /// <summary>
    /// The run properties (w:rPr) of a face, a size in points and a colour.
    /// </summary>
    internal static string runProperties(string faceName, int size, int color, bool bold, bool italic,
        bool underline, bool strikeOut)
    {
        string face = attribute(faceName);
        string s = "<w:rPr><w:rFonts w:ascii=\"" + face + "\" w:fareast=\"" + face + "\" w:h-ansi=\"" + face
            + "\" w:cs=\"" + face + "\"/>";
        if (bold)
            s += "<w:b/>";
        if (italic)
            s += "<w:i/>";
        if (strikeOut)
            s += "<w:strike/>";
        s += "<w:color w:val=\"" + hex(color) + "\"/>";
        s += "<w:sz w:val=\"" + (size * 2) + "\"/><w:sz-cs w:val=\"" + (size * 2) + "\"/>";
        if (underline)
            s += "<w:u w:val=\"single\"/>";
        return s + "</w:rPr>";
    }

    /// <summary>
    /// Writes the text as one paragraph per line, aligned by the label's code (0 centre, 1 left,
    /// 2 right, 3 distribute, 4 justify), each line one run of the given properties with its tabs
    /// kept; with a URL the runs are a link to it.
    /// </summary>
    internal static void writeParagraphs(TextBuilder w, string text, int horzAlign, string runProperties, string url)
    {
        string align;
        switch (horzAlign)
        {
            case 0: align = "center"; break;
            case 2: align = "right"; break;
            case 3: align = "distribute"; break;
            case 4: align = "both"; break;
            default: align = "left"; break;
        }
        string[] lines = zyuZ.Replace(text == null ? "" : text, "\r", "").Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            w.write("<w:p><w:pPr><w:jc w:val=\"" + align + "\"/>" + runProperties + "</w:pPr>");
            if (lines[i].Length > 0)
            {
                if (url != null)
                    w.write("<w:hlink w:dest=\"" + attribute(url) + "\">");
                w.write("<w:r>" + runProperties);
                string[] parts = lines[i].Split('\t');
                for (int j = 0; j < parts.Length; j++)
                {
                    if (j > 0)
                        w.write("<w:tab/>");
                    if (parts[j].Length > 0)
                        w.write("<w:t>" + OZXmlUtil.convertREF(parts[j]) + "</w:t>");
                }
                w.write("</w:r>");
                if (url != null)
                    w.write("</w:hlink>");
            }
            w.write("</w:p>\n");
        }
    }

    // A rectangle or circle: its outline (none at width 0) and its fill unless transparent.
    private void writeShape(TextBuilder w, string element, OZCBaseComponent o, bool onPage, int lineColor, double lineWidth)
    {
        string attributes = lineWidth == 0.0
            ? "stroked=\"f\""
            : "strokecolor=\"#" + hex(lineColor) + "\" strokeweight=\"" + pt(lineWidth) + "\"";
        attributes += o.isTransparent() ? " filled=\"f\"" : " fillcolor=\"#" + hex(o.getFillColor()) + "\"";
        beginShape(w, element, o.getLeft(), topOf(o.getTop(), onPage), o.getWidth(), o.getHeight(), zIndex, onPage, null, attributes);
        endShape(w, element, onPage);
    }

    private void writeLine(TextBuilder w, zJmZ line, bool onPage)
    {
        double l = line.getLeft();
        double t = topOf(line.getTop(), onPage);
        double r = l + line.getWidth();
        double b = t + line.getHeight();
        string from, to;
        // Xwabq: 1 horizontal, 2 vertical, 3 from bottom-left to top-right, 4 from top-left to
        // bottom-right.
        switch (line.Xwabq())
        {
            case 1:
                from = pt(l) + "," + pt(t); to = pt(r) + "," + pt(t);
                break;
            case 2:
                from = pt(l) + "," + pt(t); to = pt(l) + "," + pt(b);
                break;
            case 3:
                from = pt(l) + "," + pt(b); to = pt(r) + "," + pt(t);
                break;
            default:
                from = pt(l) + "," + pt(t); to = pt(r) + "," + pt(b);
                break;
        }
        w.write("<w:r><w:pict><v:line style=\"position:absolute;z-index:" + zIndex + ";" + positionStyle(onPage)
            + "\" from=\"" + from + "\" to=\"" + to + "\" strokecolor=\"#" + hex(line.Xqmbq())
            + "\" strokeweight=\"" + pt(line.Xrmbq()) + "\">");
        string stroke = "";
        // A dash and a gap both above 0 make a dotted line.
        if (line.Xlabq() > 0 && line.Xuabq() > 0)
            stroke += " dashstyle=\"dot\"";
        zXlZ arrow = line as zXlZ;
        if (arrow != null)
        {
            string head;
            switch (arrow.XKKq())
            {
                case 2:
                case 3: head = "classic"; break;
                case 4: head = "diamond"; break;
                case 5:
                case 6: head = "oval"; break;
                default: head = "block"; break;
            }
            // Under 10 small, under 15 medium, else large.
            string width = arrow.XJKq() < 10 ? "narrow" : arrow.XJKq() < 15 ? "medium" : "wide";
            string length = arrow.XJKq() < 10 ? "short" : arrow.XJKq() < 15 ? "medium" : "long";
            // Direction 1 the end, 2 the start, 3 both.
            if (arrow.XIKq() != 2)
                stroke += " endarrow=\"" + head + "\" endarrowwidth=\"" + width + "\" endarrowlength=\"" + length + "\"";
            if (arrow.XIKq() != 1)
                stroke += " startarrow=\"" + head + "\" startarrowwidth=\"" + width + "\" startarrowlength=\"" + length + "\"";
        }
        if (stroke.Length > 0)
            w.write("<v:stroke" + stroke + "/>");
        endShape(w, "line", onPage);
    }

    /// <summary>
    /// Writes a table gathered from its cells as a Word table in a text box over its bounds: its
    /// columns and rows sized from the cells' edges, each cell at the top-left slot of its span
    /// (the slots below it continue it), an empty slot as an empty cell.
    /// </summary>
    private void writeTable(TextBuilder w, OZExportTable table, bool onPage)
    {
        zbjZ bound = new zbjZ();
        OZList<OZList<LabelComponent>> grid = HwpmlPageWriter.makeTableMetrics(table, bound);
        if (grid == null)
            return;
        int rows = table.xSMbQ;
        int columns = table.xTMbQ;
        zWuZ widths = new zWuZ();
        zWuZ heights = new zWuZ();
        HwpmlPageWriter.getTableMetricsSize(table, grid, widths, heights);

        beginShape(w, "rect", bound.left, topOf(bound.top, onPage), bound.right - bound.left, bound.bottom - bound.top,
            zIndex, onPage, null, "stroked=\"f\" filled=\"f\"");
        w.write("<v:textbox inset=\"0,0,0,0\"><w:txbxContent>");
        w.write("<w:tbl><w:tblPr><w:tblW w:w=\"" + twips(bound.right - bound.left) + "\" w:type=\"dxa\"/>"
            + "<w:tblLayout w:type=\"Fixed\"/><w:tblCellMar><w:left w:w=\"0\" w:type=\"dxa\"/>"
            + "<w:right w:w=\"0\" w:type=\"dxa\"/></w:tblCellMar></w:tblPr>\n<w:tblGrid>");
        for (int c = 0; c < columns; c++)
            w.write("<w:gridCol w:w=\"" + twips(sizeAt(widths, c)) + "\"/>");
        w.write("</w:tblGrid>\n");

        for (int r = 0; r < rows; r++)
        {
            w.write("<w:tr><w:trPr><w:trHeight w:val=\"" + twips(sizeAt(heights, r)) + "\" w:h-rule=\"exact\"/></w:trPr>\n");
            for (int c = 0; c < columns; c++)
            {
                LabelComponent cell = grid.get(r).GetAt(c);
                if (cell == null)
                {
                    w.write("<w:tc><w:tcPr><w:tcW w:w=\"" + twips(sizeAt(widths, c)) + "\" w:type=\"dxa\"/></w:tcPr><w:p/></w:tc>\n");
                    continue;
                }
                OZTableCellInfo span = table.x7MbQ.containsKey(cell) ? table.x7MbQ.get(cell) : new OZTableCellInfo();
                // The slots right of a cell's first column are in its span.
                if (span.xJubQ != c)
                    continue;
                double width = 0;
                for (int k = 0; k < span.xLubQ; k++)
                    width += sizeAt(widths, c + k);
                writeCell(w, cell, width, span, span.xKubQ != r);
            }
            w.write("</w:tr>\n");
        }
        w.write("</w:tbl>\n<w:p><w:pPr><w:spacing w:line=\"20\" w:line-rule=\"exact\"/></w:pPr></w:p>");
        w.write("</w:txbxContent></v:textbox>");
        endShape(w, "rect", onPage);
        xF4cQ++;
    }

    private static double sizeAt(zWuZ sizes, int index)
    {
        return index < sizes.GetCount() ? sizes.GetAt(index) : 0;
    }

    // One cell: its width and span, its borders, fill, vertical alignment and margins, then its
    // text (or its drawing). A slot that continues a cell from above is empty.
    private void writeCell(TextBuilder w, LabelComponent cell, double width, OZTableCellInfo span, bool continued)
    {
        w.write("<w:tc><w:tcPr><w:tcW w:w=\"" + twips(width) + "\" w:type=\"dxa\"/>");
        if (span.xLubQ > 1)
            w.write("<w:gridSpan w:val=\"" + span.xLubQ + "\"/>");
        if (span.xMubQ > 1)
            w.write(continued ? "<w:vmerge/>" : "<w:vmerge w:val=\"restart\"/>");
        bool frame = !cell.isNoFrame();
        w.write("<w:tcBorders>"
            + border("top", frame, cell.getBorderTop().XGCq(), cell.getTopLineColor())
            + border("left", frame, cell.getBorderLeft().XGCq(), cell.getLeftLineColor())
            + border("bottom", frame, cell.getBorderBottom().XGCq(), cell.getBottomLineColor())
            + border("right", frame, cell.getBorderRight().XGCq(), cell.getRightLineColor())
            + "</w:tcBorders>");
        if (!cell.isTransparent())
            w.write("<w:shd w:val=\"clear\" w:color=\"auto\" w:fill=\"" + hex(cell.getFillColor()) + "\"/>");
        w.write("<w:tcMar><w:top w:w=\"" + twips(cell.Xeebq()) + "\" w:type=\"dxa\"/><w:left w:w=\"" + twips(cell.Xcebq())
            + "\" w:type=\"dxa\"/><w:bottom w:w=\"" + twips(cell.Xbebq()) + "\" w:type=\"dxa\"/><w:right w:w=\""
            + twips(cell.Xdebq()) + "\" w:type=\"dxa\"/></w:tcMar>");
        string align = cell.getVertAlign() == 1 ? "top" : cell.getVertAlign() == 2 ? "bottom" : "center";
        w.write("<w:vAlign w:val=\"" + align + "\"/></w:tcPr>");

        int kind = cell.Xtcbq();
        if (continued)
        {
            w.write("<w:p/>");
        }
        else if (kind == 1 || kind == 8)
        {
            string text = "";
            try
            {
                text = labelText(cell);
            }
            catch (System.Exception)
            {
            }
            writeParagraphs(w, text, cell.getHorzAlign(), runProperties(cell), linkOf(cell, text));
        }
        else
        {
            w.write("<w:p>");
            writeInlinePicture(w, cell);
            w.write("</w:p>");
        }
        w.write("</w:tc>\n");
    }

    private static string border(string side, bool frame, double width, int color)
    {
        if (!frame || width <= 0.0)
            return "<w:" + side + " w:val=\"nil\"/>";
        // Border widths are in eighths of a point, 2 to 96.
        int size = Math.Min(96, Math.Max(2, (int)zyuZ._round(width * 8)));
        return "<w:" + side + " w:val=\"single\" w:sz=\"" + size + "\" w:space=\"0\" w:color=\"" + hex(color) + "\"/>";
    }

    /// <summary>
    /// Draws the component as a JPEG at the export's image dpi and places it as a picture; a
    /// component that cannot be drawn is left out.
    /// </summary>
    private void writePicture(TextBuilder w, OZCBaseComponent comp, bool onPage)
    {
        TextBuilder data = new TextBuilder();
        string name = pictureData(data, comp);
        if (name == null)
            return;
        beginShape(w, "shape", comp.getLeft(), topOf(comp.getTop(), onPage), comp.getWidth(), comp.getHeight(),
            zIndex, onPage, null, PictureShape, data.XJnq());
        w.write("<v:imagedata src=\"" + name + "\" o:title=\"\"/>");
        endShape(w, "shape", onPage);
    }

    // A drawn cell's picture, in the line of its paragraph.
    private void writeInlinePicture(TextBuilder w, LabelComponent cell)
    {
        TextBuilder data = new TextBuilder();
        string name = pictureData(data, cell);
        if (name == null)
            return;
        w.write("<w:r><w:pict>" + data.XJnq() + "<v:shape style=\"width:" + pt(cell.getWidth()) + ";height:"
            + pt(cell.getHeight()) + "\" " + PictureShape + "><v:imagedata src=\"" + name + "\" o:title=\"\"/></v:shape></w:pict></w:r>");
    }

    // A picture frame: a rectangle with no outline or fill of its own.
    private const string PictureShape = "coordsize=\"21600,21600\" path=\"m,l,21600r21600,l21600,xe\" stroked=\"f\" filled=\"f\"";

    /// <summary>
    /// Draws the component and gives the name its picture data stands under. Page pictures already
    /// written in the file's body are named again; others write their data (w:binData) to w, to go
    /// in front of the shape that shows it. Returns null when the component cannot be drawn.
    /// </summary>
    private string pictureData(TextBuilder w, OZCBaseComponent comp)
    {
        byte[] image;
        try
        {
            image = HwpmlPageWriter.s_paintImage(comp, opt.GetImageDpi());
        }
        catch (System.Exception)
        {
            return null;
        }
        if (image == null)
            return null;

        string data = Convert.ToBase64String(image);
        // The header and footer stand at the end of the file, so they keep data of their own.
        if (inBody && imageNames.containsKey(data))
            return imageNames.get(data);
        int id = imageList.AddBase64(data, "jpg");
        string name = "wordml://" + id.ToString("D8", CultureInfo.InvariantCulture) + ".jpg";
        w.write("<w:binData w:name=\"" + name + "\">" + data + "</w:binData>");
        if (inBody)
            imageNames.put(data, name);
        return name;
    }

    /// <summary>
    /// Opens a run holding a VML shape placed at left, top (points, on the page or, when not on the
    /// page, below its paragraph) with the given size and stacking order; extraStyle is added to
    /// its style, attributes to the element, and binData (picture data) goes in front of it.
    /// </summary>
    internal static void beginShape(TextBuilder w, string element, double left, double top, double width, double height,
        int zIndex, bool onPage, string extraStyle, string attributes, string binData = "")
    {
        w.write("<w:r><w:pict>" + binData + "<v:" + element + " style=\"position:absolute;margin-left:" + pt(left) + ";margin-top:" + pt(top)
            + ";width:" + pt(width) + ";height:" + pt(height) + ";z-index:" + zIndex + ";" + positionStyle(onPage)
            + (extraStyle == null ? "" : ";" + extraStyle) + "\"" + (attributes == null ? "" : " " + attributes) + ">");
    }

    /// <summary>
    /// Closes what beginShape opened, anchoring the shape to the page (or, when not on the page,
    /// across the page and down to its paragraph).
    /// </summary>
    internal static void endShape(TextBuilder w, string element, bool onPage)
    {
        w.write("<w10:wrap anchorx=\"page\"" + (onPage ? " anchory=\"page\"" : "") + "/></v:" + element + "></w:pict></w:r>\n");
    }

    private static string positionStyle(bool onPage)
    {
        return "mso-position-horizontal-relative:page;mso-position-vertical-relative:" + (onPage ? "page" : "text");
    }

    private static string pt(double value)
    {
        return value.ToString("0.##", CultureInfo.InvariantCulture) + "pt";
    }

    private static int twips(double points)
    {
        return (int)zyuZ._round(points * 20);
    }

    // An engine colour as RRGGBB.
    private static string hex(int color)
    {
        return zyuZ.GetRValue(color).ToString("X2") + zyuZ.GetGValue(color).ToString("X2") + zyuZ.GetBValue(color).ToString("X2");
    }

    private static string attribute(string value)
    {
        return OZXmlUtil.convertREF(value == null ? "" : value).Replace("\"", "&quot;");
    }
}
