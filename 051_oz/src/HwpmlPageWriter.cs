/*
 * Turns one report page into HWPML markup, written into a shared text buffer. The constructor
 * stores the caller's registries and flags, works out the starting vertical offset from the top
 * margin, and then calls writeHwpml at once, so building the object writes the page. writeHwpml
 * scans the page's components, groups table-cell labels, and sends each component to a make*
 * writer, wrapping output in P/TEXT paragraphs. When header/footer saving is on, header, footer,
 * background and body text are moved out of the shared buffer and joined again at the end.
 * makeInitBody and makeSection write the section and page definitions using the same scale factor.
 */
using System;
using oz.viewer.report;
using oz.viewer.opt;
using oz.viewer.frame;
using oz.viewer.util;

internal partial class HwpmlPageWriter
{
    /// <summary>
    /// Together with xKJcQ this forms the scale from report units to output units: every size,
    /// margin and offset here is value × 75 × 1.33396, which is about 100.047 per unit.
    /// </summary>
    public const double xJJcQ = 75;
    public const double xKJcQ = 1.33396;

    /// <summary>
    /// Collects output written while a run of background components (savetype 101) is active;
    /// writeHwpml moves the shared buffer's text here at the end of each such iteration.
    /// </summary>
    private TextBuilder xLJcQ = new TextBuilder();
    private OZCViewerReportInformation xAJcQ;

    private OZCViewerOptHwp xzJcQ;

    /// <summary>
    /// Shared output buffer for the page. writeHwpml writes into it, reads it out with XJnq and
    /// empties it with XKgq whenever text must move to a side buffer.
    /// </summary>
    private TextBuilder xqJcQ;
    /// <summary>
    /// Index set kept as given. Its xZJcQ counts components written so far and is raised once per
    /// component in writeHwpml, and x1JcQ is raised for each label or HTML component.
    /// </summary>
    private HwpIndexSet xoJcQ;

    /// <summary>
    /// The lists and maps from here on are kept as passed to the constructor; no copies are made
    /// here.
    /// </summary>
    private OZList<string> xC3bQ;
    private JavaMap<string, int> xpJcQ;

    private JavaMap<string, int> x5IcQ;
    private JavaMap<string, int> x6IcQ;

    private ImageRegistry x8IcQ;
    private OZList<ZOneFontInfo> xrJcQ;

    /// <summary>
    /// Starts false and is set true in the constructor only when the border list already holds
    /// entries.
    /// </summary>
    private bool xsJcQ;
    /// <summary>
    /// xtJcQ marks the first page and xMJcQ the last page of a report; both come straight from the
    /// constructor.
    /// </summary>
    private bool xtJcQ;
    private bool xMJcQ;

    private OZCMainFrame xc3Q;
    private OZCViewerReportManager xaKQ;
    private JavaMap<string, int> x9IcQ;
    private OZList<HwpBorderFillInfo> xaJcQ;

    private JavaMap<string, int> xbJcQ;
    private OZList<HwpParaShape> xcJcQ;

    /// <summary>
    /// Vertical offsets that start at the top margin scaled to output units; they are reset to that
    /// value when a leading background run ends.
    /// </summary>
    private double xNJcQ;
    private double xOJcQ;

    /// <summary>
    /// Offsets for header/footer components: left margin and top margin for a header, page height
    /// minus bottom margin for a footer, and 0 and 0 for body components.
    /// </summary>
    private double xiJcQ;
    private double xjJcQ;

    /// <summary>
    /// xPJcQ is true while the current component belongs to the header or footer; xQJcQ says the
    /// page header/footer is in use and is also raised by any header/footer component.
    /// </summary>
    private bool xPJcQ;
    private bool xQJcQ;

    /// <summary>
    /// Set by the first scan in writeHwpml when, with header/footer saving on, some component saves
    /// to the header (savetype 1) or footer (savetype 9).
    /// </summary>
    private bool xRJcQ;
    private bool xSJcQ;

    /// <summary>
    /// Starts empty for each writer.
    /// </summary>
    private JavaMap<string, OZSize> xTJcQ;

    private const int xlJcQ = 1000;
    private const int xmJcQ = 1001;
    private int x7DcQ;
    /// <summary>
    /// Subtracted from the right margin before scaling in makeInitBody: a right margin of 50 gives
    /// round((50 − 20) × 75 × 1.33396) = 3001.
    /// </summary>
    private const int xwccQ = 20;

    /// <summary>
    /// The writer keeps the references it is given, so the caller must supply buffers, registries
    /// and the index set before construction; the page is written before the constructor returns.
    /// </summary>
    public HwpmlPageWriter(
            OZPage page,
            TextBuilder mem_writer,
            OZCViewerOptHwp pOptHwp,
            OZList<string> pFileList,
            JavaMap<string, int> pMapBookMark,

            JavaMap<string, int> pFontMap,
            JavaMap<string, int> pCharMap,
            ImageRegistry pImageList,
            OZList<ZOneFontInfo> pCharList,

            HwpIndexSet p,
            OZCMainFrame pFrame,

            JavaMap<string, int> pBorderMap,
            OZList<HwpBorderFillInfo> pBorderList,
            JavaMap<string, int> pParaMap,
            OZList<HwpParaShape> pParaList,

            OZCViewerReportInformation pInfo,
            bool firstPage,
            bool lastPagePerReport,
            bool bUsedPageHeaderFooter,
            bool isChangePaperSize)
    {
        xzJcQ = pOptHwp;
        xqJcQ = mem_writer;
        xC3bQ = pFileList;
        xpJcQ = pMapBookMark;

        x5IcQ = pFontMap;
        x6IcQ = pCharMap;
        x8IcQ = pImageList;
        xrJcQ = pCharList;

        xoJcQ = p;
        xc3Q = pFrame;
        xsJcQ = false;

        x9IcQ = pBorderMap;
        xaJcQ = pBorderList;
        xbJcQ = pParaMap;
        xcJcQ = pParaList;

        xAJcQ = pInfo;
        xtJcQ = firstPage;
        xMJcQ = lastPagePerReport;
        xQJcQ = bUsedPageHeaderFooter;

        x7DcQ = 0;
        // The report manager is read from the frame's document, so pFrame must be non-null.
        xaKQ = xc3Q.GetDocument().GetReportManager();

        if (xaJcQ.GetCount() > 0)
            xsJcQ = true;

        // A top margin of 40 gives round(40 × 75 × 1.33396) = round(4001.88) = 4002 as the
        // starting offset.
        xNJcQ = zyuZ._round(xAJcQ.GetReportMarginRounded().xEibQ * xJJcQ * xKJcQ);
        xOJcQ = xNJcQ;

        xiJcQ = 0;
        xjJcQ = 0;

        xTJcQ = new JavaMap<string, OZSize>();

        // Writing runs inside the constructor, so every field above must be set before this call.
        writeHwpml(page, isChangePaperSize);
    }

    /// <summary>
    /// Runs in three stages. A scan notes whether any component goes to the header or footer. A
    /// filter builds list2, collecting table-cell labels through setTableInit when saving as
    /// tables. A write loop then dispatches each component by dynamic type and type code while
    /// opening and closing P/TEXT paragraphs, and afterwards the header/footer side buffers are
    /// joined.
    /// </summary>
    public void writeHwpml(OZPage page, bool isChangePaperSize)
    {
        // A drawing context with no canvas, built from the page's settings; it is passed to the
        // label, HTML, list box and table writers.
        OZCanvasDC tableDrawer = new OZCanvasDC((System.Windows.Controls.Canvas)null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());

        LabelComponent mark = null;
        int type = -1;

        // Checked before the loop raises the shared counter, so this happens only for the first
        // component of the first page.
        if (xoJcQ.xZJcQ == 0 && xtJcQ == true)
            X8Lbq();

        OZList<OZCBaseComponent> list2 = new OZList<OZCBaseComponent>();

        OZList<OZCBaseComponent> list = page.X5Zq();

        JavaMap<string, OZCBaseComponent> tableObjectMarkMap = new JavaMap<string, OZCBaseComponent>();
        int size = list.size();

        xRJcQ = false;
        xSJcQ = false;

        // First scan: only sets xRJcQ and xSJcQ and writes nothing.
        for (int i = 0; i < size; i++)
        {
            OZCBaseComponent o = list.get(i);
            if (o.XQYq() == true)
            {
                int savetype = o.XrYq();
                if (xzJcQ.GetSavetoHeaderFooter() == true)
                {
                    if (savetype == 1)
                    {
                        xRJcQ = true;
                    }
                    else if (savetype == 9)
                    {
                        xSJcQ = true;
                    }
                }
            }
        }

        // If header/footer is in use but no component on this page claims a header or footer, an
        // empty HEADER with one empty paragraph is written instead.
        if (xRJcQ == false && xSJcQ == false)
        {
            if (xQJcQ == true)
            {
                string page_header_footer = "<HEADER ApplyPageType=\"Both\" TextWidth=\"30\" TextHeight=\"30\"><PARALIST>\n";
                page_header_footer += "<P><TEXT></TEXT></P>";
                page_header_footer += "</PARALIST></HEADER>";
                xqJcQ.write(page_header_footer);
            }
        }

        // Second pass: labels with table-cell info go to setTableInit when saving as tables is on;
        // every other accepted component goes into list2 in page order.
        for (int i = 0; i < size; i++)
        {
            OZCBaseComponent o = list.get(i);
            if (o.XQYq() == true)
            {
                if (chk_Type(o, xzJcQ) == true)
                {
                    if (o is LabelComponent)
                        mark = (LabelComponent)o;
                    else
                    {
                        list2.add(o);
                        continue;
                    }
                    OZTableCellInfo ob2 = mark.XVbbq();

                    if (ob2 != null)
                    {
                        if (xzJcQ.GetSaveAsTable() == true)
                        {
                            OZTableCellInfo ob3 = new OZTableCellInfo(ob2);

                            setTableInit(tableObjectMarkMap, list2, page, ob3, (LabelComponent) o);
                        }
                        else
                        {
                            list2.add(o);
                        }
                    }
                    else
                    {
                        list2.add(o);
                    }
                }
            }
        }

        // linefeed is true right after a table has closed its own paragraph; para tracks whether a
        // P/TEXT is open; back_cnt counts leading background or paragraph-relative header
        // components; cnt is −1 until a header/footer block opens.
        bool linefeed = false;
        bool para = true;
        bool backFlag = false;
        int back_cnt = 0;
        int cnt = -1;

        // Side buffers for body text set aside before a footer, closed header blocks,
        // background-to-header text and closed footer blocks; they are joined after the loop.
        TextBuilder strmSectionDefault = new TextBuilder();
        TextBuilder strmHeader = new TextBuilder();
        TextBuilder strmHeader2 = new TextBuilder();
        TextBuilder strmFooter = new TextBuilder();

        // mergeTable runs on the collected table cells once list2 is complete, and size is then
        // read again from list2.
        mergeTable(tableObjectMarkMap, list2);

        size = list2.size();
        for (int i = 0; i < size; i++)
        {
            xoJcQ.xZJcQ++;
            OZCBaseComponent o = list2.get(i);
            type = o.getType();
            int dtype = InputComponentTypes.getDynamicTypeIC(type);

            // Only dynamic types 7 and 8 are handled as labels; for shapes and tables mark stays
            // null.
            if (dtype == 7)
                mark = (LabelComponent)o;
            else if (dtype == 8)
                mark = (LabelComponent)o;
            else
                mark = null;

            int savetype = o.XrYq();
            // Header/footer membership is decided per component, so xPJcQ can switch on and off
            // inside one page.
            if (xzJcQ.GetSavetoHeaderFooter() == true)
            {
                if (savetype == 1 || savetype == 9)
                {
                    xPJcQ = true;
                    xQJcQ = true;
                }
                else
                {
                    xPJcQ = false;
                }
            }
            else
            {
                xPJcQ = false;
            }

            bool flag = false;
            // Only a header/footer label whose X6bbq is 3 and whose XXbbq is Page_Number or
            // Page_Of_Total sets flag, which is passed on to makeLabel.
            if (xPJcQ == true && mark != null && mark.X6bbq() == 3)
            {
                if (JavaStringMethods.equals(mark.XXbbq(), "Page_Number") == true ||
                    JavaStringMethods.equals(mark.XXbbq(), "Page_Of_Total") == true)
                    flag = true;
            }

            // Background components (savetype 101) are counted in back_cnt and skipped except on
            // the first page. The first other component whose index equals back_cnt resets the
            // offsets: with 101, 101, body, index 2 equals back_cnt 2 and the reset happens.
            if (xzJcQ.GetSavetoBackground() == true)
            {
                if (savetype == 101)
                {
                    backFlag = true;
                    back_cnt++;
                    if (xtJcQ != true)
                        continue;
                }
                else
                {
                    if (backFlag == true & i == back_cnt)
                    {
                        xNJcQ = zyuZ._round(xAJcQ.GetReportMarginRounded().xEibQ * xJJcQ * xKJcQ);
                        xOJcQ = xNJcQ;
                    }
                    backFlag = false;
                }
            }

            // Paragraph-relative header components also raise back_cnt, so the first body
            // component after them counts as the start of the page.
            if (xzJcQ.GetVertRelToPara() == true && xPJcQ == true && savetype == 1)
                back_cnt++;

            // On the first page the start component only marks the paragraph open. On later pages
            // without header/footer saving, the start component opens a plain P/TEXT unless it is
            // a table (56) or the paper size changed. After a table, a body component opens a new
            // paragraph, with CharShape 4 unless it is the start component.
            if (xzJcQ.GetVertRelToPara())
            {
                if (xtJcQ == true && i == back_cnt)
                {
                    para = true;
                }
                else if (xzJcQ.GetSavetoHeaderFooter() == false && xtJcQ == false && i == back_cnt && type != 56)
                {
                    if (isChangePaperSize == false)
                        xqJcQ.write("<P>\n<TEXT>\n");
                }
                else if (linefeed == true && xPJcQ == false)
                {
                    if (i == back_cnt)
                        xqJcQ.write("<P>\n<TEXT>\n");
                    else
                        xqJcQ.write("<P>\n<TEXT CharShape=\"4\">\n");
                    para = true;
                }
            }

            if (xPJcQ == true)
            {
                // The first header/footer component takes cnt from −1 to 0 and opens the HEADER or
                // FOOTER element.
                cnt++;
                if (cnt == 0)
                {
                    // Sum of the left and right margins, used to get the text width.
                    int tmp = xAJcQ.GetReportMarginRounded().xCibQ + xAJcQ.GetReportMarginRounded().xDibQ;
                    string tag = "";
                    if (savetype == 1)
                    {
                        tag = "<HEADER ApplyPageType=\"Both\" TextWidth=\"";
                    }
                    else if (savetype == 9)
                    {
                        // For a footer, body text written so far moves to strmSectionDefault
                        // first, so the footer block starts in an empty buffer.
                        string temp = xqJcQ.XJnq();
                        strmSectionDefault.write(temp);
                        xqJcQ.XKgq();

                        tag = "<FOOTER ApplyPageType=\"Both\" TextWidth=\"";
                    }

                    // Text width is the page width minus the left and right margins, in output
                    // units. For example, width 800, left 50 and right 30 give (800 − 80) × 75 ×
                    // 1.33396 ≈ 72034.
                    tag += Convertor.IntToString(zyuZ._round((xAJcQ.GetReportSize().xGibQ - tmp) * xJJcQ * xKJcQ));
                    tag += "\" TextHeight=\"";
                    // TextHeight takes the top margin as it stands, without the scale applied to
                    // TextWidth.
                    tag += Convertor.IntToString(xAJcQ.GetReportMarginRounded().xEibQ);
                    tag += "\">";
                    xqJcQ.write(tag);

                    xqJcQ.write("<PARALIST>\n");
                    xqJcQ.write("<P><TEXT>\n");
                }

                // For a footer on a page 1100 high with a bottom margin of 40, the vertical offset
                // is 1100 − 40 = 1060.
                xiJcQ = xAJcQ.GetReportMarginRounded().xCibQ;
                if (savetype == 9)
                    xjJcQ = xAJcQ.GetReportSize().xHibQ - xAJcQ.GetReportMarginRounded().xFibQ;
                else
                    xjJcQ = xAJcQ.GetReportMarginRounded().xEibQ;
            }
            else
            {
                xiJcQ = 0;
                xjJcQ = 0;
            }

            // Label subtype from Xtcbq: 1 goes to makeLabel and 8 to makeHtml, both raising x1JcQ;
            // 2 goes to makeImage only when dump images are off; anything else goes to makeOthers.
            if (dtype == 7)
            {
                int mtype = ((LabelComponent)mark).Xtcbq();

                if (1 == mtype)
                {
                    xoJcQ.x1JcQ += 1;
                    makeLabel((OZCDC)tableDrawer, mark, page, flag);
                }
                else if (8 == mtype)
                {
                    xoJcQ.x1JcQ += 1;
                    makeHtml(tableDrawer, mark, page);
                }
                else if ((2 == mtype) && (xzJcQ.IsUseDumpImage() == false))
                {
                    makeImage(mark);
                }
                else
                {
                    makeOthers(o);
                }
            }
            else if (dtype == 8)
            {
                // Input components: type 82 with a non-empty value is written as an image further
                // down (sflag), while 82 or 57 with an empty value and types 58, 51, 54, 87 and 88
                // are written by label subtype.
                bool sflag = false;
                object tmp_mark = (object)mark;
                if (82 == type && zyuZ.IsEmpty(((zUmZ)tmp_mark).getValue()) == false)
                {
                    sflag = true;
                }

                if (((82 == type || 57 == type) && (zyuZ.IsEmpty(((zUmZ)tmp_mark).getValue())))
                        || 58 == type
                        || 51 == type
                        || 54 == type
                        || 87 == type
                        || 88 == type)
                {
                    int rmtype = ((LabelComponent)mark).Xtcbq();

                    if (1 == rmtype)
                    {
                        xoJcQ.x1JcQ += 1;
                        makeLabel((OZCDC)tableDrawer, mark, page, flag);
                    }
                    else if (8 == rmtype)
                    {
                        xoJcQ.x1JcQ += 1;
                        makeHtml(tableDrawer, mark, page);
                    }
                    else if ((2 == rmtype) && (xzJcQ.IsUseDumpImage() == false))
                    {
                        makeImage(mark);
                    }
                    else
                    {
                        makeOthers(o);
                    }

                }
                else if (type == 52 || type == 53 || type == 59 || type == 60)
                {
                    int rmtype = ((LabelComponent)mark).Xtcbq();

                    if (1 == rmtype)
                    {
                        xoJcQ.x1JcQ += 1;
                        makeLabel((OZCDC)tableDrawer, mark, page, flag);
                    }
                    else if (8 == rmtype)
                    {
                        xoJcQ.x1JcQ += 1;
                        makeHtml(tableDrawer, mark, page);
                    }

                    if (53 == type && ((CheckBoxInputComponent)tmp_mark).Xu6q() == 2)
                    {
                        if (((CheckBoxInputComponent)tmp_mark).Xx6q() == true)
                        {
                            makeCircle(o, type);
                        }
                    }
                    else if (52 == type && ((OZInputRadioButton)tmp_mark).Xu6q() == 2)
                    {
                        if (((OZInputRadioButton)tmp_mark).Xx6q() == true)
                        {
                            makeCircle(o, type);
                        }
                    }
                    else paintInputControl(o);

                }
                else if (type == 55)
                    makeListBox(tableDrawer, o, page);
                else if ((sflag == true) && (xzJcQ.IsUseDumpImage() == false))
                {
                    makeImage(mark);
                }
                else
                {
                    makeOthers(o);
                }
            }
            else
            {
                // Each shape kind has two type codes: 23/83 rectangles, 25/85 lines, 49/86 arrows
                // and 24/84 ovals, each cast to the class its writer takes.
                if (type == 23 || type == 83)
                {
                    ComponentRect o2 = (ComponentRect)list2.get(i);
                    makeRect(o2);
                }
                else if (type == 25 || type == 85)
                {
                    zJmZ o2 = (zJmZ)list2.get(i);
                    makeLine(o2);
                }
                else if (type == 49 || type == 86)
                {
                    zXlZ o2 = (zXlZ)list2.get(i);
                    makeArrow(o2);
                }
                else if ((type == 24) || (type == 84))
                {
                    ComponentOval o2 = (ComponentOval)list2.get(i);
                    makeCircle((OZCBaseComponent)o2);
                }
                else if (type == 56)
                {
                    // A header/footer table is written inside the open block. A body table placed
                    // relative to the paragraph gets its own P/TEXT: an open paragraph is closed
                    // first, the table's paragraph is closed after it, and linefeed makes the next
                    // component open a new one.
                    OZExportTable table = (OZExportTable)list2.get(i);
                    if (xPJcQ == true)
                    {
                        para = false;
                        makeTable(tableDrawer, table, page);
                    }
                    else
                    {
                        if (xzJcQ.GetVertRelToPara() == true)
                        {
                            if ((linefeed == false && i != back_cnt))
                            {
                                if (para == true)
                                    xqJcQ.write("</TEXT>\n</P>\n");
                                xqJcQ.write("<P>\n<TEXT CharShape=\"4\">\n");
                            }
                            else if (xzJcQ.GetSavetoHeaderFooter() == false && xtJcQ == false && i == back_cnt && isChangePaperSize == false)
                                xqJcQ.write("<P>\n<TEXT>\n");
                        }
                        para = false;
                        makeTable(tableDrawer, table, page);
                        if (xzJcQ.GetVertRelToPara() == true)
                            xqJcQ.write("</TEXT>\n</P>\n");
                        linefeed = true;
                    }
                }
                else
                {
                    makeOthers(o);
                }
            }

            // Stays null on the last component, which the checks below guard with i < size − 1.
            OZCBaseComponent nextObject = null;
            if (i < size - 1)
                nextObject = list2.get(i + 1);

            // A header or footer block closes on the last component, when the next one is not a
            // header/footer, or when a header is followed straight by a footer and no body text
            // has been set aside yet. Closed headers go to strmHeader and cnt returns to −1;
            // footers go to strmFooter. The shared buffer is emptied after each.
            if (xzJcQ.GetSavetoHeaderFooter() == true)
            {
                if (xPJcQ == true)
                {
                    if (i == size - 1 || (nextObject != null && (
                        (nextObject.XrYq() != 1 && nextObject.XrYq() != 9)
                        || (JavaStringMethods.length(strmSectionDefault.XJnq()) == 0 && o.XrYq() == 1 && nextObject.XrYq() == 9))))
                    {
                        xqJcQ.write("</TEXT></P>\n");
                        if (savetype == 1)
                        {
                            xqJcQ.write("</PARALIST></HEADER>\n");
                            cnt = -1;

                            string tmp = xqJcQ.XJnq();
                            strmHeader.write(tmp);
                            xqJcQ.XKgq();
                        }
                        else if (savetype == 9)
                        {
                            xqJcQ.write("</PARALIST></FOOTER>\n");

                            string tmp = xqJcQ.XJnq();
                            strmFooter.write(tmp);
                            xqJcQ.XKgq();
                        }
                    }
                }
                else
                {
                    // For body components, the paragraph is closed when no block is open and a
                    // footer comes next; with xSJcQ set, the last non-table body component also
                    // closes its paragraph.
                    if (xzJcQ.GetVertRelToPara() == true && (i < (size - 1)) && (cnt == -1))
                    {
                        if (type != 56 && nextObject.XrYq() == 9)
                        {
                            xqJcQ.write("</TEXT></P>\n");
                        }
                    }
                    else if ((!backFlag && i == (size - 1)) && type != 56 && xSJcQ == true)
                    {
                        xqJcQ.write("</TEXT></P>\n");
                    }
                }

                // At the end, the remaining body text becomes strmSectionDefault unless a footer
                // already stored text there.
                if (!backFlag && i == (size - 1))
                {
                    if (zyuZ.IsEmpty(strmSectionDefault.XJnq()))
                    {
                        string tmp = xqJcQ.XJnq();
                        strmSectionDefault.write(tmp);
                        xqJcQ.XKgq();
                    }
                }
            }
            // Closes the paragraph still open after the last component; this is skipped only when
            // the page ended inside a background run covering every component.
            if (xzJcQ.GetVertRelToPara())
            {
                if (linefeed == false && i == size - 1)
                {
                    if (backFlag == false || back_cnt != size)
                    {
                        xqJcQ.write("</TEXT>\n</P>\n");
                        para = false;
                    }
                }

                if (type != 56)
                {
                    if (linefeed == true && i == size - 1)
                    {
                        if (backFlag == false || back_cnt != size)
                        {
                            xqJcQ.write("</TEXT>\n</P>\n");
                        }
                    }
                    // Every non-table component clears linefeed, so only a table just before
                    // triggers the new-paragraph branch.
                    linefeed = false;
                }
            }

            // With background saving off but header/footer saving on, a 101 run ends when the next
            // component is not 101. Its text then moves to strmHeader2, and the paragraph is
            // closed first if the next component is a table.
            if (xzJcQ.GetSavetoBackground() == false && xzJcQ.GetSavetoHeaderFooter() == true)
            {
                if (savetype == 101 && i < (size - 1) && list2.get(i + 1).XrYq() != 101)
                {
                    if (xzJcQ.GetVertRelToPara() == true && type != 56 && list2.get(i + 1).getType() == 56)
                        xqJcQ.write("</TEXT>\n</P>\n");

                    string tmp = xqJcQ.XJnq();
                    strmHeader2.write(tmp);
                    xqJcQ.XKgq();

                }
            }

            // While a background run is active, each component's output moves from the shared
            // buffer to xLJcQ.
            if (backFlag == true)
            {
                string tmp = xqJcQ.XJnq();
                xLJcQ.write(tmp);
                xqJcQ.XKgq();
            }
        }

        // When any side buffer holds text, the shared buffer is replaced by a page-break paragraph
        // (left out on the first page or on a paper-size change), then the footer, headers,
        // background-header text and body text, in that order. On page 2 with only body text this
        // gives the page break followed by the body.
        if (xzJcQ.GetSavetoHeaderFooter() == true)
        {
            string endpage = "";
            if (xtJcQ == false && isChangePaperSize == false)
                endpage += "<P PageBreak=\"true\">\n<TEXT>\n";

            if (!zyuZ.IsEmpty(strmFooter.XJnq()))
                endpage += strmFooter.XJnq();
            if (!zyuZ.IsEmpty(strmHeader.XJnq()))
                endpage += strmHeader.XJnq();
            if (!zyuZ.IsEmpty(strmHeader2.XJnq()))
                endpage += strmHeader2.XJnq();
            if (!zyuZ.IsEmpty(strmSectionDefault.XJnq()))
                endpage += strmSectionDefault.XJnq();

            if (!zyuZ.IsEmpty(endpage))
            {
                xqJcQ.XKgq(); // 한 페이지에 대한 문자열 초기화
                xqJcQ.write(endpage);
            }
        }
        else if (xzJcQ.GetSavetoBackground() == true)
        {
            // With background saving alone, the paragraph is closed when every component was
            // background and no body text was set aside.
            if ((zyuZ.IsEmpty(strmSectionDefault.XJnq())) && back_cnt == size)
                xqJcQ.write("</TEXT>\n</P>\n");
        }
    }

    /// <summary>
    /// Writes the opening BODY, the first SECTION and its SECDEF with page size, orientation,
    /// margins, note shapes and page border fills. The paper-size option overrides paperType with
    /// fixed dimensions; otherwise sizes are scaled from size, with the shorter side always written
    /// as Width.
    /// </summary>
    public void makeInitBody(TextBuilder ostr, OZSize size, int paperType)
    {
        // Prologue
        ostr.write("<BODY><SECTION Id=\"0\"><P><TEXT><SECDEF SpaceColumns=\"1134\" TabStop=\"2600\" OutlineShape=\"1\">");
        ostr.write("<STARTNUMBER PageStartsOn=\"Both\" Page=\"0\" Figure=\"0\" Table=\"0\" Equation=\"0\"/>\n");
        ostr.write("<HIDE Header=\"false\" Footer=\"false\" MasterPage=\"false\" Border=\"false\" Fill=\"false\" PageNumPos=\"false\" EmptyLine=\"false\"/>\n");
        ostr.write("<PAGEDEF Landscape=\"");

        double width = size.xGibQ;
        double height = size.xHibQ;
        string tmpStr = "";
        // The names are distinct, so at most one test matches; an unknown name keeps the caller's
        // paperType.
        if (zyuZ.CompareNoCase(xzJcQ.GetPaperSize(), "A4") == 0) paperType = 1;
        if (zyuZ.CompareNoCase(xzJcQ.GetPaperSize(), "A3") == 0) paperType = 2;
        if (zyuZ.CompareNoCase(xzJcQ.GetPaperSize(), "A5") == 0) paperType = 5;
        if (zyuZ.CompareNoCase(xzJcQ.GetPaperSize(), "B5") == 0) paperType = 4;
        if (zyuZ.CompareNoCase(xzJcQ.GetPaperSize(), "LETTER") == 0) paperType = 6;
        if (zyuZ.CompareNoCase(xzJcQ.GetPaperSize(), "LEGAL") == 0) paperType = 8;

        string wd, ht;
        if (paperType == 1){
            wd="59528";
            ht="84188";
        } else if (paperType == 2) {
            wd="84188";
            ht="119052";
        } else if (paperType == 5) {
            wd="41976";
            ht="59528";
        } else if (paperType == 4) {
            wd="51592";
            ht="72852";
        } else if (paperType == 6) {
            wd="61200";
            ht="79200";
        } else if (paperType == 8) {
            wd="61200";
            ht="100800";
        } else {
            // For a custom size of 1100 × 800, Width is round(800 × 100.047) = 80038 and Height is
            // 110052; Landscape is set separately below.
            if(width > height){
                wd=Convertor.IntToString(zyuZ._round(height * xJJcQ * xKJcQ));
                ht=Convertor.IntToString(zyuZ._round(width * xJJcQ * xKJcQ));
            } else {
                wd=Convertor.IntToString(zyuZ._round(width * xJJcQ * xKJcQ));
                ht=Convertor.IntToString(zyuZ._round(height * xJJcQ * xKJcQ));
            }
        }

        // An explicit orientation option wins; without one, Landscape is 1 only when width >
        // height.
        if (zyuZ.CompareNoCase(xzJcQ.GetOrientation(), "landscape") == 0)
            ostr.write("1\" ");
        else if (zyuZ.CompareNoCase(xzJcQ.GetOrientation(), "portrait") == 0)
            ostr.write("0\" ");
        else if (width > height)
            ostr.write("1\" ");
        else
            ostr.write("0\" ");

        tmpStr = "Width=\"";
        tmpStr += wd;
        tmpStr += "\" Height=\"";
        tmpStr += ht;
        tmpStr += "\" GutterType=\"LeftOnly\">";
        ostr.write(tmpStr);

        // Margins are scaled and clamped at zero. Top and bottom are fixed at 0, while the Header
        // and Footer distances carry the report's top and bottom margins.
        tmpStr = "<PAGEMARGIN Left=\"";
        int iL = (int)zyuZ._round(xAJcQ.GetReportMarginRounded().xCibQ * xJJcQ * xKJcQ);
        if (iL < 0) iL = 0;
        tmpStr += Convertor.IntToString(iL);
        tmpStr += "\" Right=\"";
        int iR = (int)zyuZ._round((xAJcQ.GetReportMarginRounded().xDibQ - xwccQ) * xJJcQ * xKJcQ);
        if (iR < 0) iR = 0;
        tmpStr += Convertor.IntToString(iR);
        tmpStr += "\" Top=\"0";
        tmpStr += "\" Bottom=\"0";
        tmpStr += "\" Header=\"";
        int tempint = (int)zyuZ._round(xAJcQ.GetReportMarginRounded().xEibQ * xJJcQ * xKJcQ);
        if (tempint < 0) tempint = 0;
        tmpStr += Convertor.IntToString(tempint);
        tmpStr += "\" Footer=\"";
        tempint = (int)zyuZ._round(xAJcQ.GetReportMarginRounded().xFibQ * xJJcQ * xKJcQ);
        if (tempint < 0) tempint = 0;
        tmpStr += Convertor.IntToString(tempint);
        tmpStr += "\" Gutter=\"0\"/>\n";
        ostr.write(tmpStr);

        ostr.write("</PAGEDEF>\n");
        ostr.write("<FOOTNOTESHAPE><AUTONUMFORMAT Type=\"Digit\" SuffixChar=\")\" Superscript=\"false\"/>\n");
        ostr.write("<NOTELINE Length=\"5cm\" Type=\"Solid\" Width=\"0.1mm\" Color=\"0\"/>\n");
        ostr.write("<NOTESPACING AboveLine=\"567\" BelowLine=\"567\" BetweenNotes=\"850\"/>\n");
        ostr.write("<NOTENUMBERING Type=\"Continuous\"/>\n");
        ostr.write("<NOTEPLACEMENT Place=\"EachColumn\" BeneathText=\"false\"/>\n");
        ostr.write("</FOOTNOTESHAPE>\n");
        ostr.write("<ENDNOTESHAPE><AUTONUMFORMAT Type=\"Digit\" SuffixChar=\")\" Superscript=\"false\"/>\n");
        ostr.write("<NOTELINE Length=\"5cm\" Type=\"Solid\" Width=\"0.1mm\" Color=\"0\"/>\n");
        ostr.write("<NOTESPACING AboveLine=\"567\" BelowLine=\"567\" BetweenNotes=\"850\"/>\n");
        ostr.write("<NOTENUMBERING Type=\"Continuous\"/>\n");
        ostr.write("<NOTEPLACEMENT Place=\"EndOfDocument\" BeneathText=\"false\"/>\n");
        ostr.write("</ENDNOTESHAPE>\n");
        ostr.write("<PAGEBORDERFILL Type=\"Both\" BorferFill=\"0\" TextBorder=\"true\" HeaderInside=\"false\" FooterInside=\"false\" FillArea=\"Paper\">");
        ostr.write("<PAGEOFFSET Left=\"1417\" Right=\"1417\" Top=\"1417\" Bottom=\"1417\"/>\n");
        ostr.write("</PAGEBORDERFILL>\n");
        ostr.write("<PAGEBORDERFILL Type=\"Even\" BorferFill=\"0\" TextBorder=\"true\" HeaderInside=\"false\" FooterInside=\"false\" FillArea=\"Paper\">");
        ostr.write("<PAGEOFFSET Left=\"1417\" Right=\"1417\" Top=\"1417\" Bottom=\"1417\"/>\n");
        ostr.write("</PAGEBORDERFILL>\n");
        ostr.write("<PAGEBORDERFILL Type=\"Odd\" BorferFill=\"0\" TextBorder=\"true\" HeaderInside=\"false\" FooterInside=\"false\" FillArea=\"Paper\">");
        ostr.write("<PAGEOFFSET Left=\"1417\" Right=\"1417\" Top=\"1417\" Bottom=\"1417\"/>\n");
        ostr.write("</PAGEBORDERFILL>\n");
    }

    /// <summary>
    /// Closes the current SECTION and opens the next one with id sectionCount. The layout matches
    /// makeInitBody except that TabStop is 8000, paperType is used as given without checking the
    /// paper-size option, Landscape follows width &gt; height alone, and SECDEF is closed at the
    /// end.
    /// </summary>
    public void makeSection(TextBuilder ostr, OZSize size, int paperType, int sectionCount, int pageCount)
    {
        ostr.write("</SECTION>\n<SECTION Id=\"");
        ostr.write(Convertor.IntToString(sectionCount));
        ostr.write("\"><P><TEXT><SECDEF SpaceColumns=\"1134\" TabStop=\"8000\" OutlineShape=\"1\">");
        ostr.write("<STARTNUMBER PageStartsOn=\"Both\" Page=\"0\" Figure=\"0\" Table=\"0\" Equation=\"0\"/>\n");
        ostr.write("<HIDE Header=\"false\" Footer=\"false\" MasterPage=\"false\" Border=\"false\" Fill=\"false\" PageNumPos=\"false\" EmptyLine=\"false\"/>\n");
        ostr.write("<PAGEDEF Landscape=\"");

        double width = size.xGibQ;
        double height = size.xHibQ;
        string tmpStr = "";

        string wd, ht;
        if(paperType == 1){
            wd="59528";
            ht="84188";
        } else if (paperType == 2 ){
            wd="84188";
            ht="119052";
        } else if (paperType == 5) {
            wd="41976";
            ht="59528";
        } else if (paperType == 4) {
            wd="51592";
            ht="72852";
        } else if (paperType == 6)
        {
            wd="61200";
            ht="79200";
        } else if (paperType == 8) {
            wd="61200";
            ht="100800";
        } else if (width > height){
            wd=Convertor.IntToString(zyuZ._round(height * xJJcQ * xKJcQ));
            ht=Convertor.IntToString(zyuZ._round(width * xJJcQ * xKJcQ));
        } else {
            wd=Convertor.IntToString(zyuZ._round(width * xJJcQ * xKJcQ));
            ht=Convertor.IntToString(zyuZ._round(height * xJJcQ * xKJcQ));
        }

        // The orientation option is not read here, so Landscape depends only on the page size.
        if(width > height)
            ostr.write("1\" ");
        else
            ostr.write("0\" ");

        tmpStr = "Width=\"";
        tmpStr += wd;
        tmpStr += "\" Height=\"";
        tmpStr += ht;
        tmpStr += "\" GutterType=\"LeftOnly\">";
        ostr.write(tmpStr);

        // Left, Header and Footer are scaled and clamped at zero, and the right margin is written
        // as 0.
        tmpStr = "<PAGEMARGIN Left=\"";
        int tempint = (int)zyuZ._round(xAJcQ.GetReportMarginRounded().xCibQ * xJJcQ * xKJcQ);
        if(tempint < 0) tempint = 0;
        tmpStr += Convertor.IntToString(tempint);
        tmpStr += "\" Right=\"0";
        tmpStr += "\" Top=\"0";
        tmpStr += "\" Bottom=\"0";
        tmpStr += "\" Header=\"";
        tempint = (int)zyuZ._round(xAJcQ.GetReportMarginRounded().xEibQ * xJJcQ * xKJcQ);
        if(tempint < 0) tempint = 0;
        tmpStr += Convertor.IntToString(tempint);
        tmpStr += "\" Footer=\"";
        tempint = (int)zyuZ._round(xAJcQ.GetReportMarginRounded().xFibQ * xJJcQ * xKJcQ);
        if(tempint < 0) tempint = 0;
        tmpStr += Convertor.IntToString(tempint);
        tmpStr += "\" Gutter=\"0\"/>\n";
        ostr.write(tmpStr);

        ostr.write("</PAGEDEF>\n");
        ostr.write("<FOOTNOTESHAPE><AUTONUMFORMAT Type=\"Digit\" SuffixChar=\")\" Superscript=\"false\"/>\n");
        ostr.write("<NOTELINE Length=\"5cm\" Type=\"Solid\" Width=\"0.1mm\" Color=\"0\"/>\n");
        ostr.write("<NOTESPACING AboveLine=\"567\" BelowLine=\"567\" BetweenNotes=\"850\"/>\n");
        ostr.write("<NOTENUMBERING Type=\"Continuous\"/>\n");
        ostr.write("<NOTEPLACEMENT Place=\"EachColumn\" BeneathText=\"false\"/>\n");
        ostr.write("</FOOTNOTESHAPE>\n");
        ostr.write("<ENDNOTESHAPE><AUTONUMFORMAT Type=\"Digit\" SuffixChar=\")\" Superscript=\"false\"/>\n");
        ostr.write("<NOTELINE Length=\"5cm\" Type=\"Solid\" Width=\"0.1mm\" Color=\"0\"/>\n");
        ostr.write("<NOTESPACING AboveLine=\"567\" BelowLine=\"567\" BetweenNotes=\"850\"/>\n");
        ostr.write("<NOTENUMBERING Type=\"Continuous\"/>\n");
        ostr.write("<NOTEPLACEMENT Place=\"EndOfDocument\" BeneathText=\"false\"/>\n");
        ostr.write("</ENDNOTESHAPE>\n");
        ostr.write("<PAGEBORDERFILL Type=\"Both\" BorferFill=\"0\" TextBorder=\"true\" HeaderInside=\"false\" FooterInside=\"false\" FillArea=\"Paper\">");
        ostr.write("<PAGEOFFSET Left=\"1417\" Right=\"1417\" Top=\"1417\" Bottom=\"1417\"/>\n");
        ostr.write("</PAGEBORDERFILL>\n");
        ostr.write("<PAGEBORDERFILL Type=\"Even\" BorferFill=\"0\" TextBorder=\"true\" HeaderInside=\"false\" FooterInside=\"false\" FillArea=\"Paper\">");
        ostr.write("<PAGEOFFSET Left=\"1417\" Right=\"1417\" Top=\"1417\" Bottom=\"1417\"/>\n");
        ostr.write("</PAGEBORDERFILL>\n");
        ostr.write("<PAGEBORDERFILL Type=\"Odd\" BorferFill=\"0\" TextBorder=\"true\" HeaderInside=\"false\" FooterInside=\"false\" FillArea=\"Paper\">");
        ostr.write("<PAGEOFFSET Left=\"1417\" Right=\"1417\" Top=\"1417\" Bottom=\"1417\"/>\n");
        ostr.write("</PAGEBORDERFILL>\n</SECDEF>\n");
    }
}
