/*
 * Turns one report page into VML shapes and HTML text blocks appended to a shared writer, and does
 * all of this work inside the constructor. writePPT filters and orders the page's components, then
 * passes each one by type to a make* method: text and HTML boxes, rectangles, ovals, lines,
 * grouped tables, input-control overlays, or a rasterized picture as the fallback. Images are
 * never inlined. Their base64 data goes into the caller's m_mapImages under generated keys such as
 * image_2_5.jpg, and the markup cites only the key. Attributes are written with =3D, the
 * quoted-printable escape for '=', so the output must be read as quoted-printable.
 */
using System;

using Canvas = System.Windows.Controls.Canvas;
using Convertor = oz.viewer.util.Convertor;
using OZCViewerOptPpt = oz.viewer.opt.OZCViewerOptPpt;
using OZCViewerReportManager = oz.viewer.report.OZCViewerReportManager;
using OZCMainFrame = oz.viewer.frame.OZCMainFrame;
using OZFile = common.io.@file.OZFile;
using OZMonikerFile = common.io.http.OZMonikerFile;
using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
using OZUtil = zyuZ;
using OZCMemWriter = TextBuilder;
using OZTextBox = LabelComponent;
using OZComponent = OZCBaseComponent;
using OZImageList = ImageRegistry;
using BitmapSize = OZSize;
using OZCommonPrinter = HwpmlPageWriter;
using OZComponentType = InputComponentTypes;
using BorderExtentStruct = oz.@internal.OZRect;
using OZValueComponent = valnolin.client.data.forminput.InputComponent;
using OZTable = OZExportTable;
using OZRect = ComponentRect;
using OZOval = ComponentOval;
using OZLine = OZON.LineComp;
using OZArrow = OZON.ArrowComp;
using OZFontManager = OZCFont;
using OZString = JavaStringMethods;
using OZImageECIA = zkjZ;
using OZByteArrayInputStream = ByteArrayStream;
using OZNumberArray = zuZ.mk.DoubleArrayList;
using FixedPage = TextPage;
using Segment = DrawingLine;
using OZCImage = OZWPFViewer.viewer.BufferedImage;
using OZImageFactory = OZReportImage;
using OZImageInfo = Base64ImageEntry;

namespace OZWPFViewer_Lib
{
    /// <summary>
    /// Each instance handles exactly one page and is finished once constructed. Apart from the
    /// static convertUnicode every member is private. The visible results are the text appended to
    /// mem_writer and the entries added to the two image maps passed in.
    /// </summary>
    class OZCViewerReportWriterImp2PPT
    {

        private const int SIF_TYPE_TABLEHEADER = 0;
        private const int SIF_TYPE_TABLEBODY = 1;
        private const int SIF_TYPE_TABLEFOOTER = 2;
        private const int SIF_TYPE_ETC = 3;
        private const int SIF_POS_BIG = 4;
        private const double INT_DISTANCE = 0.0001;

        private OZCViewerOptPpt m_PPT = null;
        private OZCViewerReportManager viewerReportManager = null;
        private OZList<string> viewerAppletFlags = null;
        /// <summary>
        /// Receives every finished fragment. Most make* methods build markup in a local
        /// OZCMemWriter and copy it here in one write, so fragments appear in the order writePPT
        /// dispatches components. makeOutline writes here directly, right after the label it
        /// belongs to.
        /// </summary>
        private OZCMemWriter m_AppBuf = null;
        private OZCMainFrame m_ozFrame = null;

        /// <summary>
        /// Maps a key to base64 image data. The map is owned by the caller and outlives this
        /// writer. makeSubImage adds keys of the form image_0_N, image_1_N and image_2_N, where N
        /// is the registry index, and paintInputControl adds imageN keys. The markup carries only
        /// the key.
        /// </summary>
        private JavaMap<string, string> m_mapImages = null;
        /// <summary>
        /// Image size in points per image key. makeSubImage fills it the first time it decodes an
        /// image, so later components using the same key reuse the size for cropping instead of
        /// decoding again.
        /// </summary>
        private JavaMap<string, BitmapSize> m_mapImagesSize = null;

        /// <summary>
        /// Running number for the imageN.jpg keys that paintInputControl creates. It is incremented
        /// after each use.
        /// </summary>
        private int nCntImages = 0;
        private int m_nCntShapeType = 0;
        private bool isMakeOutLine = false;
        /// <summary>
        /// Registry that issues the integer ids makeSubImage receives as nID. AddMoniker,
        /// AddRepository and AddBase64 each return such an id. makeSubImage finds the data again
        /// through the xbIcQ, xcIcQ and xdIcQ collections.
        /// </summary>
        private OZImageList m_ImageList;
        /// <summary>
        /// Unit suffix for absolute positions and stroke weights. makeTable writes its rectangles
        /// and lines inside the v:group without it, because they are in the group's own coordinate
        /// space.
        /// </summary>
        private string strCoordUnit;
        private bool bAddOutline;
        /// <summary>
        /// Id shared by every element written for the current component, set per component in
        /// writePPT as _x0000_sN. The outline lines from makeOutline reuse it unchanged, and
        /// makeTable derives its cell and line ids from it.
        /// </summary>
        private string NameW2Table;
        /// <summary>
        /// Set by writePPT just before it falls back to makeOthers for a text-like or input
        /// component. While it is true, makeSubImage omits the stroke on the picture. The final
        /// fallback in writePPT's dispatch leaves it false, so pictures from that path can still
        /// get a border.
        /// </summary>
        private bool exceptTable;

        /// <summary>
        /// Stores the collaborators and writes the page immediately. The image maps and registry
        /// must be ready before construction, and the caller reads the result from mem_writer
        /// afterwards. pMapImages must not be null because its size is read.
        /// </summary>
        public OZCViewerReportWriterImp2PPT(OZCViewerOptPpt pPPT, OZPage page, OZCMemWriter mem_writer, OZCViewerReportManager pManager, OZImageList pImageList, OZCMainFrame pFrame, JavaMap<string, string> pMapImages, JavaMap<string, BitmapSize> pMapImagesSize)
        {
            m_PPT = pPPT;
            m_AppBuf = mem_writer;
            viewerReportManager = pManager;
            m_ImageList = pImageList;
            isMakeOutLine = false;
            m_mapImages = pMapImages;
            m_mapImagesSize = pMapImagesSize;
            bAddOutline = false;
            NameW2Table = "";
            m_ozFrame = pFrame;
            strCoordUnit = "pt";
            m_nCntShapeType = -1;
            // Resumes numbering after the entries already in the shared map. For example, with
            // three entries present, the first overlay written by paintInputControl is keyed
            // image3.jpg. For any non-negative size the conditional gives the same value as
            // size().
            nCntImages = pMapImages.size() > 0 ? pMapImages.size() : 0;

            /* PPT 파라미터 활용해서 PPT 쓰기 */
            writePPT(page);
        }

        /// <summary>
        /// Makes two passes over the page. The first drops components that fail XXYq() or chk_Type.
        /// When saving as a table is enabled, it lets OZCommonPrinter gather table cells into
        /// mapTables instead of listing them, and mergeTable then folds those into the list. The
        /// second pass writes each listed component in list order, choosing the writer from the
        /// dynamic type and the component type.
        /// </summary>
        private void writePPT(OZPage page)
        {
            // A measuring context with no canvas, built from the page's xmjbQ settings. It is
            // passed to getLinesToString and getHTMLFixedPageToFlat in the make* methods, so text
            // is broken into lines without drawing anything.
            OZCanvasDC pOZCDC = new OZCanvasDC((Canvas)null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());

            OZComponent oneComp;
            // Holds the current type-7 box between the type test and the cell-info handling below.
            OZTextBox aTable = null;
            int oneCompType = -1;

            OZList<OZComponent> compInPage = page.X5Zq();
            // The final write list. Its order becomes the order of fragments in the output.
            OZList<OZComponent> aTableList = new OZList<OZComponent>();
            // String-keyed map of components. It is filled and read only by the setTableInit and
            // mergeTable calls below.
            JavaMap<string, OZComponent> mapTables = new JavaMap<string, OZComponent>();

            int nCntComp = compInPage.size();
            for (int i = 0; i < nCntComp; i++)
            {
                oneComp = compInPage.get(i);
                // Components that fail either test are not written at all, not even as pictures.
                if (!oneComp.XXYq() || !OZCommonPrinter.chk_Type(oneComp, m_PPT))
                {
                    continue;
                }

                // Only dynamic type 7 goes through the table handling below. Everything else is
                // listed as is, in page order.
                if (OZComponentType.getDynamicType(oneComp.getType()) == 7)
                {
                    aTable = (OZTextBox)oneComp;
                }
                else
                {
                    aTableList.add(oneComp);
                    continue;
                }

                // When XVbbq() returns null the box has no table cell info, so it is always listed
                // on its own.
                OZTableCellInfo cellInfo = aTable.XVbbq();
                if (cellInfo != null && m_PPT.GetSaveAsTable())
                {
                    // Runs before the listing test below, with both mapTables and aTableList, for
                    // every type-7 box that has cell info while saving as a table is enabled.
                    OZCommonPrinter.setTableInit(mapTables, aTableList, page, cellInfo, (OZTextBox)oneComp);

                    // A box that chk_TableCell accepts, or whose Xtcbq() is 2, is not listed here.
                    // It reaches the output only through what setTableInit and mergeTable put into
                    // aTableList.
                    if (!OZCommonPrinter.chk_TableCell(aTable) && aTable.Xtcbq() != 2)
                    {
                        aTableList.add(oneComp);
                    }
                }
                else
                {
                    aTableList.add(oneComp);
                }
            }

            // Runs once, after the whole page has been scanned, so every cell collected in
            // mapTables is available. Because output order equals list order, where this call
            // places entries decides where tables appear among the other fragments.
            OZCommonPrinter.mergeTable(mapTables, aTableList);

            // PPT 파일에 오브젝트 객체들을 쓰는 작업
            int nCntShapeType = 0;

            nCntComp = aTableList.size();
            m_nCntShapeType = nCntComp;

            // Fragments are emitted strictly in list order. A component listed later is therefore
            // written after, and in the markup above, one listed earlier.
            for (int n = 0; n < nCntComp; n++)
            {
                // Reset for every component, so the border rule in makeSubImage reacts only to the
                // fallback chosen for this one.
                exceptTable = false;
                oneComp = aTableList.get(n);
                oneCompType = oneComp.getType();
                // Ids are 1-based positions in the final list: the first listed component gets
                // _x0000_s1 and the tenth gets _x0000_s10. Every element written for the component
                // shares this id.
                this.NameW2Table = string.Format("_x0000_s{0}", n + 1);

                // This pass uses getDynamicTypeIC, while the first pass used getDynamicType.
                // Below, 7 is the text-box family, 8 the input-component family and 2 covers
                // rectangles, ovals and lines.
                int dynamicType = OZComponentType.getDynamicTypeIC(oneCompType);

                if (dynamicType == 7)
                {
                    OZTextBox textBox = (OZTextBox)aTableList.get(n);
                    // Xtcbq() selects how the box is drawn. A value of 1 goes to makeLabel and 8
                    // to makeHtml. A value of 2 goes to makeImage, which reads the box's caption
                    // as the picture source. Any other value is rasterized by makeOthers.
                    int drawType = textBox.Xtcbq();

                    if (drawType == 1)
                    {
                        // makeLabel and makeHtml return the counter plus one. Passing the result
                        // back in ensures the _x0000_t202 shapetype is written only before the
                        // first text shape of the page.
                        nCntShapeType = makeLabel(pOZCDC, textBox, nCntShapeType, page);
                    }
                    else if (drawType == 8)
                    {
                        nCntShapeType = makeHtml(pOZCDC, textBox, nCntShapeType, page);
                    }
                    else if (drawType == 2)
                    {
                        makeImage(oneComp, 4, null, false);
                    }
                    else
                    {
                        exceptTable = true;
                        makeOthers(oneComp);
                    }
                }
                else if (dynamicType == 8)
                {
                    OZTextBox inputComp = (OZTextBox)aTableList.get(n);

                    bool hasImageValue = false;
                    // Type 82 counts as a picture only when IsEmpty rejects its value. In that
                    // case makeImage reads the value instead of the caption.
                    if (oneCompType == 82 && !OZUtil.IsEmpty(((OZValueComponent)inputComp).getValue()))
                    {
                        hasImageValue = true;
                    }

                    // Text-like inputs are treated like labels according to their Xtcbq() value.
                    // These are types 82 and 57 with an empty value, and types 58, 51, 54, 87 and
                    // 88 in every case. A type 82 component with a value set skips this branch and
                    // reaches the hasImageValue branch further down.
                    if (((oneCompType == 82 || oneCompType == 57) && OZUtil.IsEmpty(((OZValueComponent)inputComp).getValue()))
                        || (oneCompType == 58 || oneCompType == 51 || oneCompType == 54 || oneCompType == 87 || oneCompType == 88))
                    {
                        int drawType = inputComp.Xtcbq();

                        if (drawType == 1)
                        {
                            nCntShapeType = makeLabel(pOZCDC, inputComp, nCntShapeType, page);
                        }
                        else if (drawType == 8)
                        {
                            nCntShapeType = makeHtml(pOZCDC, inputComp, nCntShapeType, page);
                        }
                        else if (drawType == 2)
                        {
                            makeImage(oneComp, 4, null, false);
                        }
                        else
                        {
                            exceptTable = true;
                            makeOthers(oneComp);
                        }
                    }
                    else if (oneCompType == 52 || oneCompType == 53 || oneCompType == 59 || oneCompType == 60)
                    {
                        // Types 52, 53, 59 and 60 are written as a label, with insets from
                        // makeLabel's per-type adjustments. A painted picture of the control from
                        // paintInputControl follows and is placed above it.
                        nCntShapeType = makeLabel(pOZCDC, inputComp, nCntShapeType, page);
                        paintInputControl(oneComp);
                    }
                    else if (oneCompType == 55)
                    {
                        // Type 55 goes through makeListBox. That method may shorten the box for
                        // the label and then adds the painted control picture.
                        nCntShapeType = makeListBox(pOZCDC, oneComp, nCntShapeType, page);
                    }
                    else if (hasImageValue)
                    {
                        // Reached only by type 82 with a value, since every other type-82 case was
                        // taken by the first branch.
                        makeImage(oneComp, 4, null, false);
                    }
                    else
                    {
                        // Any other input type is rasterized. exceptTable keeps that picture from
                        // getting a border stroke.
                        exceptTable = true;
                        makeOthers(oneComp);
                    }
                }
                else if (dynamicType == 2) // Rect, Oval, Line
                {
                    // Only these type codes produce output. Any other code in the dynamic-type-2
                    // family writes nothing.
                    switch (oneCompType)
                    {
                        case 23:
                        case 83:
                            makeRect((OZRect)aTableList.get(n));
                            break;
                        case 24:
                        case 84:
                            makeCircle((OZOval)aTableList.get(n));
                            break;
                        case 25:
                        case 49:
                        case 85:
                        case 86:
                            makeLine((OZLine)aTableList.get(n));
                            break;
                        default:
                            break;
                    }
                }
                else if (oneCompType == 56)
                {
                    // Type 56 is cast to OZTable and written as one v:group holding cell
                    // rectangles, border lines and text divs.
                    makeTable(pOZCDC, (OZTable)aTableList.get(n), page);
                }
                else
                {
                    // Every remaining component is rasterized with exceptTable still false.
                    // makeSubImage may therefore add a stroke from its borders when it is a text
                    // box.
                    makeOthers(oneComp);
                }
            }
        }

        /* Table 데이터 PPT 쓰기 */
        private void makeTable(OZCDC pOZCDC, OZTable pTable, OZPage page)
        {
            // Uses four buffers and writes them in a fixed order at the end: the group header, the
            // cell rectangles, the border lines, the closing tag, and then the text divs outside
            // the group. The divs refer back to the rectangles through their v:shape ids.
            OZCMemWriter pStrBufferTable = new OZCMemWriter();
            pTable.X5Zq();

            BorderExtentStruct allLineWidth = new BorderExtentStruct();

            // allLineWidth is passed in empty and supplies the outer bounds used below. A null
            // grid means nothing is written for this table, not even the group.
            OZList<OZList<OZTextBox>> arrComp = OZCommonPrinter.makeTableMetrics(pTable, allLineWidth);
            if (arrComp == null) return;

            // nX is used as the column count and nY as the row count, since the loops read
            // arrComp.get(y).GetAt(x) with x below nX.
            int nX = pTable.xTMbQ;
            int nY = pTable.xSMbQ;

            OZNumberArray arr_row_height = new OZNumberArray();
            OZNumberArray arr_col_width = new OZNumberArray();

            // Fills the per-column widths and per-row heights. The empty-slot positions and the
            // tablelimits list below are built from them.
            OZCommonPrinter.getTableMetricsSize(pTable, arrComp, arr_col_width, arr_row_height);

            // row height
            OZCMemWriter outRowHeightBuffer = new OZCMemWriter();

            // Builds the o:tablelimits value: one entry per row, each followed by "pt " with a
            // trailing space, in row order.
            for (int i = 0; i < nY; i++)
            {
                outRowHeightBuffer.writeFloat(arr_row_height.GetAt(i)); // 셀의 행 높이
                outRowHeightBuffer.write("pt ");
            }

            float posX = (float)allLineWidth.m_left;
            float posY = (float)allLineWidth.m_top;
            float width = (float)allLineWidth.Width();
            float height = (float)allLineWidth.Height();

            string strLine = string.Format("<v:group id=3D\"{0}\"", this.NameW2Table);
            pStrBufferTable.write(strLine);

            // The group's own box is written in points after each value is rounded with _round.
            strLine = " style=3D'position:absolute";
            strLine += ";left:";
            strLine = strLine + Convertor.FloatToString((float)OZUtil._round(posX)) + strCoordUnit;
            strLine += ";top:";
            strLine = strLine + Convertor.FloatToString((float)OZUtil._round(posY)) + strCoordUnit;
            strLine += ";width:";
            strLine = strLine + Convertor.FloatToString((float)OZUtil._round(width)) + strCoordUnit;
            strLine += ";height:";
            strLine = strLine + Convertor.FloatToString((float)OZUtil._round(height)) + strCoordUnit;
            pStrBufferTable.write(strLine);

            // The inner coordinate space has eight units per point: coordorigin and coordsize are
            // the rounded point values times 8. For a table at left 10.4pt that is 200.2pt wide,
            // the group is left:10pt and width:200pt. Its coordinates start at 80 and span 1600
            // units, so a child at 80 sits on the group's left edge.
            string strFormat = "' coordorigin=3D\"{0},{1}\" coordsize=3D\"{2},{3}\" o:tableproperties=3D\"1\" o:tablelimits=3D\"{4}\">\n";
            strLine = string.Format(strFormat,
                        OZUtil._round(posX) * 8,
                        OZUtil._round(posY) * 8,
                        OZUtil._round(width) * 8,
                        OZUtil._round(height) * 8,
                        outRowHeightBuffer.XJnq());
            pStrBufferTable.write(strLine);

            // 도형 그리기
            OZCMemWriter pStrBufferShape = new OZCMemWriter();
            // 테이블 선 그리기
            OZCMemWriter pStrBufferLine = new OZCMemWriter();
            // 텍스트 그리기
            OZCMemWriter pStrBufferCell = new OZCMemWriter();

            // nCntBorderLine numbers the border lines and nCntShape numbers the cell rectangles
            // across the whole table, so the derived ids do not repeat within this group.
            int nCntBorderLine = 0;
            int nCntShape = 0;

            string strShape = "_ts";

            string colorStr;

            OZTextBox oneLine;

            for (int y = 0; y < nY; y++)
            {
                for (int x = 0; x < nX; x++)
                {
                    oneLine = arrComp.get(y).GetAt(x);

                    // An empty grid slot still gets a rectangle and a div, so every slot of the
                    // grid has a shape.
                    if (oneLine == null)
                    {
                        /* 임의로 Empty Cell 생성 */
                        string strShapeID = this.NameW2Table + strShape + Convertor.IntToString(nCntShape++);

                        // An empty slot's position is the sum of the widths of earlier columns and
                        // the heights of earlier rows, offset by the table's outer left and top.
                        // With column widths 30 and 40 and the table at left 10, slot x=1 starts
                        // at 40pt, written as 320 in group units.
                        double line_left = 0.0;
                        // 내 왼쪽에 칸이 있을 경우 만큼의 거리를 왼쪽으로 당겨줘야 모양이 나온다.
                        for (int idx = 0; idx < x; idx++)
                        {
                            line_left += arr_col_width.GetAt(idx);
                        }

                        double line_top = 0.0;
                        // 내 위에 칸이 있을 경우 만큼의 거리를 위로 올려줘야 모양이 나온다.
                        for (int idy = 0; idy < y; idy++)
                        {
                            line_top += arr_row_height.GetAt(idy);
                        }

                        // _round is applied before the multiplication by 8, so positions land on
                        // whole points. A value of 12.6 becomes 13 and is then written as 104.
                        int left = (int)OZUtil._round(line_left + allLineWidth.m_left) * 8;
                        int top = (int)OZUtil._round(line_top + allLineWidth.m_top) * 8;
                        int right = (int)OZUtil._round(line_left + allLineWidth.m_left + arr_col_width.GetAt(x)) * 8;
                        int bottom = (int)OZUtil._round(line_top + allLineWidth.m_top + arr_row_height.GetAt(y)) * 8;

                        strLine = string.Format("<v:rect id=3D\"{0}\" style=3D'position:absolute", strShapeID);
                        strLine += ";left:";
                        strLine += Convertor.IntToString(left);
                        strLine += ";top:";
                        strLine += Convertor.IntToString(top);
                        strLine += ";width:";
                        strLine += Convertor.IntToString(right - left);
                        strLine += ";height:";
                        strLine += Convertor.IntToString(bottom - top);
                        // An unstroked, unfilled rectangle with an empty textbox. It gives the div
                        // written next a shape id to refer to.
                        strLine += ";mso-wrap-style:square' stroked=3D\"f\" filled=3D\"f\">\n<v:textbox>\n</v:rect>\n";

                        pStrBufferShape.write(strLine);

                        // Placeholder text is a single non-breaking space at 1pt in black, with a
                        // fixed font name written as character entities.
                        strLine = string.Format("<div v:shape=3D\"{0}\" style=3D'mso-margin-left-alt:0;position:absolute;'>\n<span style=3D'font-family:&#71;&#117;&#108;&#105;&#109;;font-size:1.000000pt;color:#000000'>&nbsp;</span></div>\n", strShapeID);
                        pStrBufferCell.write(strLine);
                    }
                    else
                    {
                        // A cell not found in x7MbQ gets a fresh OZTableCellInfo, so the position
                        // test below runs on that object's default field values.
                        OZTableCellInfo ts = pTable.x7MbQ.get(oneLine);
                        if (ts == null)
                        {
                            ts = new OZTableCellInfo();
                        }

                        // A component is written only at grid slots where x does not exceed xJubQ
                        // and y does not exceed xKubQ of its cell info. Other slots that hold it
                        // are skipped and get no placeholder.
                        if (ts.xJubQ < x || ts.xKubQ < y)
                        {
                            continue;
                        }

                        // Unlike an empty slot, a real cell is placed from its own left, top,
                        // width and height, not from the column and row sums.
                        string strShapeID = this.NameW2Table + strShape + Convertor.IntToString(nCntShape++);
                        int left = (int)OZUtil._round(oneLine.getLeft()) * 8;
                        int top = (int)OZUtil._round(oneLine.getTop()) * 8;
                        int right = (int)OZUtil._round(oneLine.getLeft() + oneLine.getWidth()) * 8;
                        int bottom = (int)OZUtil._round(oneLine.getTop() + oneLine.getHeight()) * 8;

                        strLine = string.Format("<v:rect id=3D\"{0}\" style=3D'position:absolute", strShapeID);
                        strLine += ";left:";
                        strLine += Convertor.IntToString(left);
                        strLine += ";top:";
                        strLine += Convertor.IntToString(top);
                        strLine += ";width:";
                        strLine += Convertor.IntToString(right - left);
                        strLine += ";height:";
                        strLine += Convertor.IntToString(bottom - top);
                        strLine += ";mso-wrap-style:square;v-text-anchor:";

                        // getVertAlign 0 maps to middle, 1 to top and 2 to bottom. Any other value
                        // falls back to top.
                        int nVertAlign = oneLine.getVertAlign();
                        switch (nVertAlign)
                        {
                            case 0:
                                strLine += "middle";
                                break;
                            case 1:
                                strLine += "top";
                                break;
                            case 2:
                                strLine += "bottom";
                                break;
                            default:
                                strLine += "top";
                                break;
                        }

                        strLine += "' stroked=3D\"f";

                        colorStr = convertColorToString(oneLine.getFillColor());
                        // Transparent cells get filled=f. Cells with Xtcbq() equal to 2 are the
                        // exception: they always keep a fill, so the picture can be attached
                        // through v:fill below.
                        if (oneLine.isTransparent() && oneLine.Xtcbq() != 2)
                        {
                            strLine += "\" filled=3D\"f";
                            strLine += "\">\n";
                            pStrBufferShape.write(strLine);
                        }
                        else
                        {
                            pStrBufferShape.write(strLine);

                            strLine = "\" fillcolor=3D\"";
                            strLine += colorStr;
                            strLine += "\">\n";

                            pStrBufferShape.write(strLine);
                        }

                        // XSbbq() is scaled by 0.392 and rounded, so 128 gives 50, and 255 gives
                        // 99.96, which rounds to 100. Values of 0 or 100 write no opacity. Any
                        // other value is written as a fraction, so 50 becomes opacity 0.5.
                        int imagetrans = (int)OZUtil._round(oneLine.XSbbq() * 0.392);

                        // && binds tighter than ||. A v:fill element is written when the rounded
                        // value is neither 0 nor 100, and always for a cell whose Xtcbq() is 2.
                        if (imagetrans != 0 && imagetrans != 100 || oneLine.Xtcbq() == 2)
                        {
                            strLine = "<v:fill";
                            pStrBufferShape.write(strLine);
                            if (oneLine.Xtcbq() == 2)
                            {
                                // With bTableLabel true, makeImage registers the picture and
                                // returns its map key without writing a v:shape, so the key can
                                // serve as the fill source. On its failure paths the key is empty.
                                string tmpStrBuffer = makeImage(oneLine, 4, null, true);

                                strLine = string.Format(" src=3D\"{0}\" type=3D\"frame\"", tmpStrBuffer);
                                pStrBufferShape.write(strLine);
                            }

                            switch (imagetrans)
                            {
                                case 0:
                                    break;
                                case 100:
                                    break;
                                default:
                                    strLine = string.Format(" opacity=3D\"{0}\"", imagetrans / 100f);
                                    pStrBufferShape.write(strLine);
                                    break;
                            }
                            pStrBufferShape.write("/>\n");
                        }

                        string str = "";
                        try
                        {
                            // Text is read only for components that chk_TableCell accepts.
                            // Otherwise str stays empty and the cell gets the placeholder div.
                            // Exceptions from measuring are swallowed, and str keeps whatever it
                            // held when the exception occurred.
                            if (OZCommonPrinter.chk_TableCell(oneLine))
                            {
                                str = oneLine.getLinesToString(pOZCDC);

                                // When Xhebq() is neither 1 nor 3 and the horizontal alignment is
                                // 4, the raw caption replaces the measured lines.
                                if (oneLine.Xhebq() != 1 && oneLine.Xhebq() != 3 && oneLine.getHorzAlign() == 4)
                                {
                                    str = oneLine.getCaption();
                                }
                            }
                        }
                        catch (Exception)
                        {
                        }

                        bool bHorz = false;
                        // Xhebq() values 1, 3, 4 and 5 set bHorz, which enables the gap adjustment
                        // below and centres each line. Values 2 and 6, and any value not listed,
                        // leave it false.
                        int nRotation = oneLine.Xhebq();

                        switch (nRotation)
                        {
                            case 1:
                            case 3:
                            case 4:
                            case 5:
                                bHorz = true;
                                break;
                            case 2:
                            case 6:
                                bHorz = false;
                                break;
                        }

                        // Estimates the line pitch. A wrap space of 10 or more is scaled by 0.9
                        // for fonts under 10pt and by 0.85 otherwise. The font size and 2.5 are
                        // then added, with a floor of 1. Wrap space 12 with a 9pt font gives 10.8
                        // + 9 + 2.5 = 22.3. Wrap space 0 with a 10pt font gives 12.5.
                        float fWrapSpace = OZUtil.UNIT_ROUND(oneLine.getWrapSpace());
                        float fFontSize = oneLine.X1dbq();

                        if (fWrapSpace >= 10f)
                        {
                            if (fFontSize < 10f)
                            {
                                fWrapSpace *= 0.9f;
                            }
                            else
                            {
                                fWrapSpace *= 0.85f;
                            }
                        }
                        fWrapSpace = (float)(fWrapSpace + fFontSize + 2.5);

                        if (fWrapSpace < 1f)
                        {
                            fWrapSpace = 1f;
                        }

                        // Insets start from the cell's Xcebq, Xeebq and Xbebq values. The right
                        // inset starts at 0 here, whereas makeLabel starts it from Xdebq.
                        float L0 = (float)oneLine.Xcebq();
                        float T0 = (float)oneLine.Xeebq();
                        float R0 = 0f;
                        float B0 = (float)oneLine.Xbebq();
                        float gap = 0f;

                        // numberLine returns the newline count plus one, so empty text still
                        // counts as one line.
                        int nLine = numberLine(str);

                        if (bHorz)
                        {
                            // Alignment 0 adds half of the unused width to an inset. The text
                            // needs n*font + (n-1)*(pitch-font) + pitch*3/5. With width 100, two
                            // lines, font 10 and pitch 12.5 that is 20 + 2.5 + 7.5 = 30. The
                            // resulting 35 goes to the right inset, or to the left one when
                            // Xhebq() is 5.
                            if (oneLine.getHorzAlign() == 0)
                            {
                                gap = (float)(oneLine.getWidth() - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace * 3f / 5f));

                                if (gap > 0f)
                                {
                                    if (nRotation == 5)
                                    {
                                        L0 += gap / 2f;
                                    }
                                    else
                                    {
                                        R0 += gap / 2f;
                                    }
                                }
                            }
                            else if (oneLine.getHorzAlign() == 1)
                            {
                                // Alignment 1 applies only for Xhebq() 1, 3 or 4. It uses width,
                                // which in this method is the whole group's width taken from
                                // allLineWidth, not the cell's width.
                                if (nRotation == 1 || nRotation == 3 || nRotation == 4)
                                {
                                    gap = width - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace / 3f);
                                    if (gap > 0f)
                                    {
                                        R0 += gap;
                                    }
                                }
                            }
                            else if (oneLine.getHorzAlign() == 2)
                            {
                                // Alignment 2 uses the cell width with a pitch/3 allowance. The
                                // whole gap goes to the left inset for rotations 1, 3, 4 and 5.
                                gap = (float)(oneLine.getWidth() - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace / 3f));
                                if (gap > 0f)
                                {
                                    switch (nRotation)
                                    {
                                        case 1:
                                        case 3:
                                        case 4:
                                        case 5:
                                            L0 += gap;
                                            break;
                                        default:
                                            R0 += gap;
                                            break;
                                    }
                                }
                            }
                        }

                        // Rotation 5 flows text vertically bottom to top, 3 uses
                        // vertical-ideographic, 4 vertical and 6 horizontal-ideographic. Other
                        // values write no layout-flow.
                        strLine = "<v:textbox";
                        if (nRotation == 5)
                        {
                            strLine += " style=\"layout-flow:vertical;mso-layout-flow-alt:bottom-to-top\"";
                        }
                        else if (nRotation == 3)
                        {
                            strLine += " style=\"layout-flow:vertical-ideographic\"";
                        }
                        else if (nRotation == 4)
                        {
                            strLine += " style=\"layout-flow:vertical\"";
                        }
                        else if (nRotation == 6)
                        {
                            strLine += " style=\"layout-flow:horizontal-ideographic\"";
                        }

                        // Insets are written through IntToString in points, in left, top, right,
                        // bottom order.
                        strLine += " inset=3D\"";
                        strLine = strLine + Convertor.IntToString(L0) + strCoordUnit + ",";
                        strLine = strLine + Convertor.IntToString(T0) + strCoordUnit + ",";
                        strLine = strLine + Convertor.IntToString(R0) + strCoordUnit + "," + Convertor.IntToString(B0) + strCoordUnit;
                        strLine += "\">\n";
                        pStrBufferShape.write(strLine);
                        pStrBufferShape.write("</v:rect>\n");

                        // Each cell draws its own four edges as separate lines in group units. An
                        // edge shared by two neighbours is therefore written twice, once by each
                        // cell. A zero width sets stroked=f, but the line element is still
                        // written.
                        string pszRect = " from=3D\"{0},{1}\" to=3D\"{2},{3}\"";
                        //=============================================================================================
                        float _border1_width = (float)oneLine.getBorderLeft().XGCq();
                        strLine = string.Format("<v:line id=3D\"{0}\" style=3D'position:absolute'", string.Concat(NameW2Table, strShape, "_Line", nCntBorderLine));
                        pStrBufferLine.write(strLine);

                        // The left edge runs from (left, top) down to (left, bottom). The top,
                        // right and bottom edges below follow the same pattern with their own
                        // widths and colors.
                        strLine = string.Format(pszRect, left, top, left, bottom);

                        colorStr = convertColorToString(oneLine.getLeftLineColor());

                        strLine += " strokecolor=3D\"";
                        strLine += colorStr;

                        if (_border1_width == 0f)
                        {
                            strLine += "\" stroked=3D\"f";
                        }

                        strLine += "\" strokeweight=3D\"";
                        strLine = strLine + Convertor.FloatToString(_border1_width) + strCoordUnit;
                        strLine += "\"/>\n";
                        pStrBufferLine.write(strLine);

                        nCntBorderLine++;

                        //=============================================================================================
                        float _border2_width = (float)oneLine.getBorderTop().XGCq();
                        strLine = string.Format("<v:line id=3D\"{0}\" style=3D'position:absolute'", string.Concat(NameW2Table, strShape, "_Line", nCntBorderLine));
                        pStrBufferLine.write(strLine);

                        strLine = string.Format(pszRect, left, top, right, top);

                        colorStr = convertColorToString(oneLine.getTopLineColor());

                        strLine += " strokecolor=3D\"";
                        strLine += colorStr;

                        if (_border2_width == 0f)
                        {
                            strLine += "\" stroked=3D\"f";
                        }

                        strLine += "\" strokeweight=3D\"";
                        strLine = strLine + Convertor.FloatToString(_border2_width) + strCoordUnit;
                        strLine += "\"/>\n";
                        pStrBufferLine.write(strLine);

                        nCntBorderLine++;
                        //=============================================================================================
                        float _border3_width = (float)oneLine.getBorderRight().XGCq();
                        strLine = string.Format("<v:line id=3D\"{0}\" style=3D'position:absolute'", string.Concat(NameW2Table, strShape, "_Line", nCntBorderLine));
                        pStrBufferLine.write(strLine);

                        strLine = string.Format(pszRect, right, top, right, bottom);

                        colorStr = convertColorToString(oneLine.getRightLineColor());

                        strLine += " strokecolor=3D\"";
                        strLine += colorStr;

                        if (_border3_width == 0f)
                        {
                            strLine += "\" stroked=3D\"f";
                        }

                        strLine += "\" strokeweight=3D\"";
                        strLine = strLine + Convertor.FloatToString(_border3_width) + strCoordUnit;
                        strLine += "\"/>\n";
                        pStrBufferLine.write(strLine);

                        nCntBorderLine++;
                        //=============================================================================================
                        float _border4_width = (float)oneLine.getBorderBottom().XGCq();
                        strLine = string.Format("<v:line id=3D\"{0}\" style=3D'position:absolute'", string.Concat(NameW2Table, strShape, "_Line", nCntBorderLine));
                        pStrBufferLine.write(strLine);

                        strLine = string.Format(pszRect, left, bottom, right, bottom);

                        colorStr = convertColorToString(oneLine.getBottomLineColor());

                        strLine += " strokecolor=3D\"";
                        strLine += colorStr;

                        if (_border4_width == 0f)
                        {
                            strLine += "\" stroked=3D\"f";
                        }

                        strLine += "\" strokeweight=3D\"";
                        strLine = strLine + Convertor.FloatToString(_border4_width) + strCoordUnit;
                        strLine += "\"/>\n";
                        pStrBufferLine.write(strLine);

                        nCntBorderLine++;

                        // 폰트 설정
                        OZFontManager oneFont = oneLine.getOZFont();

                        // Resolves the font name: the cell's font name is mapped through
                        // xmjbQ.xQWbQ.Lookup when that table exists, passed with XrDq() to
                        // s_getInternalFontName, and then entity-encoded for the style attribute.
                        string strFontName = oneFont.getName();
                        if (oneLine.xmjbQ.xQWbQ != null)
                        {
                            strFontName = oneLine.xmjbQ.xQWbQ.Lookup(oneFont.getName());
                        }
                        strFontName = OZFontManager.s_getInternalFontName(strFontName, oneFont.XrDq());
                        strFontName = convertUnicode(strFontName);

                        colorStr = convertColorToString(oneLine.getTextColor());

                        // Cells without text get the same one-space placeholder div as empty
                        // slots, so every rectangle id has a matching div.
                        if (OZUtil.IsEmpty(str))
                        {
                            strLine = string.Format("<div v:shape=3D\"{0}\" style=3D'mso-margin-left-alt:0;position:absolute;'>\n<span style=3D'font-family:&#71;&#117;&#108;&#105;&#109;;font-size:1.000000pt;color:#000000'>&nbsp;</span></div>\n", strShapeID);
                            pStrBufferCell.write(strLine);
                        }
                        else
                        {
                            string font_style = "";
                            int off = 0;

                            // HTML cells (Xtcbq() 8) are written run by run from their laid-out
                            // page by AddHtmlTag. All other cells are split on newlines.
                            if (oneLine.Xtcbq() == 8)
                            {
                                AddHtmlTag(page, oneLine, pStrBufferCell, strShapeID, strFontName, colorStr, fFontSize);
                            }
                            else
                            {
                                // Writes one absolutely positioned div per line, each pointing at
                                // the same rectangle id. The loop ends at the first token equal to
                                // the empty string.
                                string strToken = OZUtil.Tokenize(str, '\n', ref off);
                                while (!OZString.equals(strToken, ""))
                                {
                                    strToken = convertUnicode(strToken);
                                    strToken = convertFontType(oneLine, strToken);

                                    // With horizontal alignment 4, font_style is never set, so
                                    // text-align stays empty for every line of the cell.
                                    if (oneLine.getHorzAlign() != 4)
                                    {
                                        // bHorz takes priority over the alignment, so rotated text
                                        // is centred. Otherwise 1 is left, 0 centre, 2 right, and
                                        // any other value distributed justification.
                                        if (bHorz)
                                        {
                                            font_style = "center";
                                        }
                                        else if (oneLine.getHorzAlign() == 1)
                                        {
                                            font_style = "left";
                                        }
                                        else if (oneLine.getHorzAlign() == 0)
                                        {
                                            font_style = "center";
                                        }
                                        else if (oneLine.getHorzAlign() == 2)
                                        {
                                            font_style = "right";
                                        }
                                        else
                                        {
                                            font_style = "justify;text-justify:distribute-all-lines";
                                        }
                                    }

                                    strLine = string.Format("<div v:shape=3D\"{0}\" style=3D'text-align:{1};mso-margin-left-alt:0;position:absolute;'>\n", strShapeID, font_style);
                                    pStrBufferCell.write(strLine);

                                    strLine = string.Format("<span style=3D'font-family:{0};font-size:{1}pt;color:{2}'>{3}</span></div>\n", strFontName, fFontSize, colorStr, strToken);
                                    pStrBufferCell.write(strLine);

                                    strToken = OZUtil.Tokenize(str, '\n', ref off);
                                }
                            }
                        }
                    }
                }
            }

            // Write order matters. The group header comes first, then the rectangles, then the
            // border lines so they sit above the cell fills. The group is then closed, and the
            // text divs follow outside it.
            m_AppBuf.write(pStrBufferTable.XJnq());
            m_AppBuf.write(pStrBufferShape.XJnq());
            m_AppBuf.write(pStrBufferLine.XJnq());
            m_AppBuf.write("</v:group>\n");
            m_AppBuf.write(pStrBufferCell.XJnq());

            pStrBufferLine = null;
            pStrBufferShape = null;
            pStrBufferCell = null;
            pStrBufferTable = null;

            if (arrComp != null)
            {
                int i, n = arrComp.GetCount();
                for (i = 0; i < n; ++i)
                {
                    arrComp.set(i, null);
                }
                arrComp.RemoveAll();
                arrComp = null;
            }
        }

        /// <summary>
        /// Writes the text of an HTML-type table cell, one div per laid-out line (Segment) of the
        /// flattened page, each attached to strID. Every run uses the cell-level font name and
        /// color passed in. Each run contributes only its own size, text and script flag.
        /// </summary>
        private void AddHtmlTag(OZPage page, OZTextBox pOne, OZCMemWriter pBufCell, string strID, string font_name, string strTextColor, float font_size)
        {
            // A fresh context with no canvas, built from the page settings the same way as in
            // writePPT.
            OZCanvasDC pn = new OZCanvasDC((Canvas)null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());

            FixedPage fixPage = pOne.getHTMLFixedPageToFlat(pn);
            if (fixPage != null)
            {
                int n1 = fixPage.GetCount();
                string strLine = "";
                string font_style = "";
                for (int n2 = 0; n2 < n1; n2++)
                {
                    // Drawings that are not a Segment are skipped, and each Segment becomes one
                    // div.
                    if (fixPage.GetDrawing(n2) is Segment)
                    {
                        Segment seg = (Segment)fixPage.GetDrawing(n2);

                        // 줄단위의 정렬
                        int n3 = seg.Xckcq();
                        // An Xckcq() value of 4 keeps the alignment of the previous segment, or an
                        // empty value for the first one.
                        if (n3 != 4)
                        {
                            if (n3 == 1) // 왼쪽 정렬
                            {
                                font_style = "left";
                            }
                            else if (n3 == 0) // 가운데 정렬
                            {
                                font_style = "center";
                            }
                            else if (n3 == 2) // 오른쪽 정렬
                            {
                                font_style = "right";
                            }
                            else // 균등 분할
                            {
                                font_style = "justify;text-justify:distribute-all-lines";
                            }
                        }

                        strLine = string.Format("<div v:shape=3D\"{0}\" style=3D'text-align:{1};mso-margin-left-alt:0;position:absolute;'>\n", strID, font_style);
                        pBufCell.write(strLine);

                        // Segment에 있는 Drawing 객체들을 PPT의 파일의 오브젝트의 속성으로 넣어준다.
                        int n = seg.GetCount();

                        for (int i = 0; i < n; i++)
                        {
                            // Only text drawings inside the segment are written; other drawings
                            // are skipped.
                            if (seg.GetDrawing(i).IsTextDrawing())
                            {
                                DrawingText itxt = (DrawingText)seg.GetDrawing(i);

                                font_size = itxt.Xgkcq().GetFontSize();
                                string str = itxt.GetData();
                                str = convertUnicode(str);

                                // 아래첨자, 윗첨자처리
                                if (itxt.Xgkcq().Script().GetCount() > 0)
                                {
                                    // The first script flag picks superscript (true) or subscript
                                    // (false) styling. Both are written at 0.63 of the run's font
                                    // size, so a 10pt run is written at 6.3pt.
                                    if (itxt.Xgkcq().Script().GetAt(0))
                                    {
                                        strLine = string.Format("<span style=3D'font-family:{0};color:{1};font-size:{2}pt;top:-.45em;mso-text-raise:30%%'>{3}</span>", font_name, strTextColor, font_size * 0.63, str);
                                    }
                                    else
                                    {
                                        strLine = string.Format("<span style=3D'font-family:{0};color:{1};font-size:{2}pt;top:37em; mso-text-raise:-25%%'>{3}</span>", font_name, strTextColor, font_size * 0.63, str);
                                    }
                                }
                                else
                                {
                                    strLine = string.Format("<span style=3D'font-family:{0};font-size:{1}pt;color:{2}; mso-text-raise:0%%'>{3}</span>", font_name, font_size, strTextColor, str);
                                }

                                pBufCell.write(strLine);
                            }
                        }
                        // Closes the line's div without a newline, so the next segment's div
                        // follows directly.
                        pBufCell.write("</div>");
                    }
                }
            }
        }

        /// <summary>
        /// Writes a text component as a v:shape of type _x0000_t202, followed by one HTML div per
        /// text line, and returns the shape counter plus one. Borders become the shape's stroke
        /// only when all four sides have width. Otherwise the stroke is turned off and makeOutline
        /// afterwards draws each side with a non-zero width as its own line.
        /// </summary>
        private int makeLabel(OZCDC pOZCDC, OZTextBox pOneComp, int nCntShapeType, OZPage page)
        {
            OZCMemWriter pStrBufferlabel = new OZCMemWriter();

            float left = (float)pOneComp.getLeft();
            float top = (float)pOneComp.getTop();
            float width = (float)pOneComp.getWidth();
            float height = (float)pOneComp.getHeight();

            // The text box shapetype is written only when the counter is 0, that is, before the
            // first text shape of the page. Every later text shape refers to it.
            if (nCntShapeType == 0)
            {
                pStrBufferlabel.write("<v:shapetype id=3D\"_x0000_t202\" path=3D\"m,l,21600r21600,l21600,xe\"/>\n");
            }

            int nType = pOneComp.getType();

            // 개체의 ID값을 넣어준다.
            string strLine = string.Format("<v:shape id=3D\"{0}\"", this.NameW2Table);
            pStrBufferlabel.write(strLine);

            // 개체의 위치, 크기값을 넣어준다.
            strLine = " type=3D\"_x0000_t202\" style=3D\"position:absolute;mso-position-vertical-relative:page;mso-position-horizontal-relative:margin";

            // Position and size are written in points, relative to the page and margin, from the
            // component's unrounded values.
            strLine += ";left:";
            strLine = strLine + Convertor.FloatToString(left) + strCoordUnit;
            strLine += ";top:";
            strLine = strLine + Convertor.FloatToString(top) + strCoordUnit;
            strLine += ";width:";
            strLine = strLine + Convertor.FloatToString(width) + strCoordUnit;
            strLine += ";height:";
            strLine = strLine + Convertor.FloatToString(height) + strCoordUnit;

            bool bHorz = false;
            int align = pOneComp.Xhebq();

            switch (align)
            {
                case 1:
                case 3:
                case 4:
                case 5:
                    bHorz = true;
                    break;
                case 2:
                case 6:
                    bHorz = false;
                    break;
            }

            // Square wrapping is used only in the case that later swaps in the raw caption:
            // Xhebq() not 1 or 3 and horizontal alignment 4. Otherwise lines are written
            // unwrapped.
            if (pOneComp.Xhebq() != 1 && pOneComp.Xhebq() != 3 && pOneComp.getHorzAlign() == 4)
            {
                strLine += ";mso-wrap-style:square";
            }
            else
            {
                strLine += ";mso-wrap-style:none";
            }

            string strfill = convertColorToString(pOneComp.getFillColor());

            // Both branches leave strLine inside an open quoted attribute. The non-transparent
            // branch first flushes the style part and then starts a fillcolor attribute.
            if (pOneComp.isTransparent())
            {
                strLine += "\" filled=3D\"f";
            }
            else
            {
                pStrBufferlabel.write(strLine);
                strLine = "\" fillcolor=3D\"";
                strLine += strfill;
            }

            // s_getBorderColor supplies one color for the whole shape stroke.
            int lineColor = OZCommonPrinter.s_getBorderColor(pOneComp);

            strfill = convertColorToString(lineColor);

            strLine += "\" strokecolor=3D\"";
            strLine += strfill;

            bool bNoLine = false;

            // There are three cases. With no frame, the stroke is off and no outline lines are
            // drawn. With all four borders positive, one stroke is drawn at the thinnest width, so
            // 2, 1, 3, 1 gives 1. With any side at zero, the stroke is off and bNoLine hands the
            // non-zero sides to makeOutline.
            if (pOneComp.isNoFrame())
            {
                strLine += "\" stroked=3D\"f";
            }
            else if (pOneComp.getBorderTop().XGCq() > 0 && pOneComp.getBorderRight().XGCq() > 0 && pOneComp.getBorderBottom().XGCq() > 0 && pOneComp.getBorderLeft().XGCq() > 0)
            {
                float line_width = (float)pOneComp.getBorderTop().XGCq();
                line_width = OZUtil.__min(line_width, (float)pOneComp.getBorderRight().XGCq());
                line_width = OZUtil.__min(line_width, (float)pOneComp.getBorderBottom().XGCq());
                line_width = OZUtil.__min(line_width, (float)pOneComp.getBorderLeft().XGCq());
                strLine += "\" strokeweight=3D\"";
                strLine = strLine + Convertor.IntToString(line_width) + strCoordUnit;
            }
            else
            {
                strLine += "\" stroked=3D\"f";
                bNoLine = true;
            }

            strLine += "\">\n";
            pStrBufferlabel.write(strLine);

            // 도형 채우기값을 넣어준다.
            int nImageTransparency = (int)OZUtil._round(pOneComp.XSbbq() * 0.392);

            // Uses the same 0.392 scaling as makeTable. Values of 0 and 100 write nothing; any
            // other value writes a v:fill opacity fraction.
            switch (nImageTransparency)
            {
                case 0:
                    break;
                case 100:
                    break;
                default:
                    strLine = string.Format("<v:fill opacity=3D\"{0}\"/>\n", nImageTransparency / 100f);
                    pStrBufferlabel.write(strLine);
                    break;
            }

            string str = "";
            try
            {
                // Reads the measured lines through the canvas-less context. If measuring throws,
                // str stays empty and only the shape and its insets are written.
                str = pOneComp.getLinesToString(pOZCDC);

                if (pOneComp.Xhebq() != 1 && pOneComp.Xhebq() != 3 && pOneComp.getHorzAlign() == 4)
                {
                    str = pOneComp.getCaption();
                }
            }
            catch (Exception)
            {
            }

            // Uses the same line-pitch estimate as makeTable. Here it serves only to compute free
            // space for the inset adjustments below.
            float fWrapSpace = OZUtil.UNIT_ROUND(pOneComp.getWrapSpace());
            float fFontSize = pOneComp.X1dbq();

            if (fWrapSpace >= 10f)
            {
                if (fFontSize < 10f)
                {
                    fWrapSpace *= 0.9f;
                }
                else
                {
                    fWrapSpace *= 0.85f;
                }
            }
            fWrapSpace = (float)(fWrapSpace + fFontSize + 2.5);

            if (fWrapSpace < 1f)
            {
                fWrapSpace = 1f;
            }

            // Insets start from the component's four inset values. They then grow to leave room
            // for control decorations and for the alignment.
            float L0 = (float)pOneComp.Xcebq();
            float T0 = (float)pOneComp.Xeebq();
            float R0 = (float)pOneComp.Xdebq();
            float B0 = (float)pOneComp.Xbebq();

            // Types 59 and 60 that are right-aligned (2) with X4ebq() false get 12pt more right
            // inset.
            if (nType == 59 || nType == 60)
            {
                if (pOneComp.getHorzAlign() == 2 && !((OZValueComponent)pOneComp).X4ebq())
                {
                    R0 += 12f;
                }
            }
            else if (nType == 52)
            {
                // For type 52, an XL7q() of 0 adds XH7q()*1.1 to the left inset, and 2 adds it to
                // the right inset, with 2 more when XH7q() is under 10. XH7q() 8 on the left gives
                // 8.8 + 2 = 10.8. Type 53 below does the same with Xs6q() and Xp6q().
                OZInputRadioButton checkBox = (OZInputRadioButton)pOneComp;
                if (checkBox.XL7q() == 0)
                {
                    L0 += (float)(checkBox.XH7q() * 1.1);
                    if (checkBox.XH7q() < 10)
                    {
                        L0 += 2f;
                    }
                }
                else if (checkBox.XL7q() == 2)
                {
                    R0 += (float)(checkBox.XH7q() * 1.1);
                    if (checkBox.XH7q() < 10)
                    {
                        R0 += 2f;
                    }
                }
            }
            else if (nType == 53)
            {
                CheckBoxInputComponent radioButton = (CheckBoxInputComponent)pOneComp;
                if (radioButton.Xs6q() == 0)
                {
                    L0 += (float)(radioButton.Xp6q() * 1.1);
                    if (radioButton.Xp6q() < 10)
                    {
                        L0 += 2f;
                    }
                }
                else if (radioButton.Xs6q() == 2)
                {
                    R0 += (float)(radioButton.Xp6q() * 1.1);
                    if (radioButton.Xp6q() < 10)
                    {
                        R0 += 2f;
                    }
                }
            }
            else if (nType == 55 && !((OZValueComponent)pOneComp).X4ebq())
            {
                // Type 55 with X4ebq() false reserves 12pt on one side: the right when
                // getButtonAlign() and the horizontal alignment are both 2, the left when both are
                // 1.
                if (((OZComboBox)pOneComp).getButtonAlign() == 2 && pOneComp.getHorzAlign() == 2)
                {
                    R0 += 12f;
                }
                else if (((OZComboBox)pOneComp).getButtonAlign() == 1 && pOneComp.getHorzAlign() == 1)
                {
                    L0 += 12f;
                }
            }

            float fIMGWidth = 0f;
            // nLine counts the lines of the measured string, including the caption override,
            // before any reversal below.
            int nLine = numberLine(str);

            // Rotated text (bHorz) adjusts the left or right inset across this shape's width, as
            // makeTable does. Unrotated text adjusts the top inset across the height instead.
            if (bHorz)
            {
                if (pOneComp.getHorzAlign() == 0)
                {
                    fIMGWidth = width - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace * 3f / 5f);
                    if (fIMGWidth > 0f)
                    {
                        if (align == 5)
                        {
                            L0 += fIMGWidth / 2f;
                        }
                        else
                        {
                            R0 += fIMGWidth / 2f;
                        }
                    }
                }
                else if (pOneComp.getHorzAlign() == 1)
                {
                    if (align == 1 || align == 3 || align == 4)
                    {
                        fIMGWidth = width - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace / 3f);
                        if (fIMGWidth > 0f)
                        {
                            R0 += fIMGWidth;
                        }
                    }
                }
                else if (pOneComp.getHorzAlign() == 2)
                {
                    fIMGWidth = width - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace / 3f);

                    if (fIMGWidth > 0f)
                    {
                        switch (align)
                        {
                            case 1:
                            case 3:
                            case 4:
                            case 5:
                                L0 += fIMGWidth;
                                break;
                            default:
                                R0 += fIMGWidth;
                                break;
                        }
                    }
                }
            }
            else if (pOneComp.getVertAlign() == 0)
            {
                // Vertical alignment 0 centres the text by adding half the free height to the top
                // inset. With height 50, one line, a 10pt font and pitch 12.5, the text needs 10 +
                // 0 + 4.17, so about 17.9 is added. Alignment 2 adds the full free height.
                fIMGWidth = height - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace / 3f);
                if (fIMGWidth > 0f)
                {
                    T0 += fIMGWidth / 2f;
                }
            }
            else if (pOneComp.getVertAlign() == 2)
            {
                fIMGWidth = height - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace / 3f);
                if (fIMGWidth > 0f)
                {
                    T0 += fIMGWidth;
                }
            }

            // Reorders the text using the rotation and the stretch flags. For Xhebq() 5,
            // getV_Stretch() true applies reverseLineString and then MakeReverse, and
            // getH_Stretch() false applies MakeReverse, reverseLineString, MakeReverse. Rotations
            // 2 and 6 apply these two sequences when H_Stretch is false and V_Stretch is false.
            // All other rotations apply them when V_Stretch is false and H_Stretch is true.
            if (pOneComp.Xhebq() == 5)
            {
                if (pOneComp.getV_Stretch())
                {
                    str = PptPageWriter.reverseLineString(str, "\n");
                    str = OZUtil.MakeReverse(str);
                }
                if (!pOneComp.getH_Stretch())
                {
                    str = OZUtil.MakeReverse(str);
                    str = PptPageWriter.reverseLineString(str, "\n");
                    str = OZUtil.MakeReverse(str);
                }
            }
            else if (pOneComp.Xhebq() == 2 || pOneComp.Xhebq() == 6)
            {
                if (!pOneComp.getH_Stretch())
                {
                    str = PptPageWriter.reverseLineString(str, "\n");
                    str = OZUtil.MakeReverse(str);
                }
                if (!pOneComp.getV_Stretch())
                {
                    str = OZUtil.MakeReverse(str);
                    str = PptPageWriter.reverseLineString(str, "\n");
                    str = OZUtil.MakeReverse(str);
                }
            }
            else
            {
                if (!pOneComp.getV_Stretch())
                {
                    str = PptPageWriter.reverseLineString(str, "\n");
                    str = OZUtil.MakeReverse(str);
                }
                if (pOneComp.getH_Stretch())
                {
                    str = OZUtil.MakeReverse(str);
                    str = PptPageWriter.reverseLineString(str, "\n");
                    str = OZUtil.MakeReverse(str);
                }
            }

            // Sets textbox styling per rotation. Rotation 5 writes vertical bottom-to-top flow
            // with mso-rotate 270. Rotations 1 and 3 write mso-rotate 90. Rotation 4 writes
            // vertical flow with rotate 90, and 6 writes horizontal-ideographic. Rotation 2 and
            // any value not listed get no style.
            strLine = "<v:textbox";
            if (align == 5)
            {
                strLine += " style=\"layout-flow:vertical;mso-layout-flow-alt:bottom-to-top;mso-rotate:270;mso-rotate-with-shape:t;ayout-flow:vertical\"";
            }
            else if (align == 1 || align == 3)
            {
                strLine += " style=3D\"mso-rotate:90\"";
            }
            else if (align == 4)
            {
                strLine += " style=\"layout-flow:vertical;mso-rotate:90;ayout-flow:vertical\"";
            }
            else if (align == 6)
            {
                strLine += " style=\"layout-flow:horizontal-ideographic\"";
            }

            // Insets are written in points in left, top, right, bottom order, after all the
            // adjustments above.
            strLine += " inset=3D\"";
            strLine = strLine + Convertor.IntToString(L0) + strCoordUnit + "," + Convertor.IntToString(T0) + strCoordUnit + ",";
            strLine = strLine + Convertor.IntToString(R0) + strCoordUnit + "," + Convertor.IntToString(B0) + strCoordUnit;
            strLine += "\">\n";
            pStrBufferlabel.write(strLine);
            pStrBufferlabel.write("</v:shape>\n");

            // The font name is resolved the same way as in makeTable: Lookup when available, then
            // s_getInternalFontName with XrDq(), then entity encoding.
            OZFontManager oneFont = pOneComp.getOZFont();

            string strFontName = oneFont.getName();
            if (pOneComp.xmjbQ.xQWbQ != null)
            {
                strFontName = pOneComp.xmjbQ.xQWbQ.Lookup(oneFont.getName());
            }
            strFontName = OZFontManager.s_getInternalFontName(strFontName, oneFont.XrDq());
            strFontName = convertUnicode(strFontName);

            string strColor = convertColorToString(pOneComp.getTextColor());

            string font_style = "";

            // Lines are split on newlines and each is written as its own div, all tied to the
            // shape id. The loop stops at the first empty token. convertFontType wraps each line
            // in the component's bold, italic and underline tags.
            int off = 0;
            string strToken = OZUtil.Tokenize(str, '\n', ref off);
            bool isFirstLine = true;
            while (!OZString.equals(strToken, ""))
            {
                strToken = convertUnicode(strToken);
                // 글꼴 형식(bold, italic, underline)에 맞춰서 태그를 넣어줌.
                strToken = convertFontType(pOneComp, strToken);

                // bHorz centres every line. Otherwise alignment 1 is left, 0 centre, 2 right, and
                // anything else except 4 distributed justification. With alignment 4 the style
                // stays empty.
                if (bHorz)
                {
                    font_style = "center";
                }
                else if (pOneComp.getHorzAlign() != 4)
                {
                    if (pOneComp.getHorzAlign() == 1)
                    {
                        font_style = "left";
                    }
                    else if (pOneComp.getHorzAlign() == 0)
                    {
                        font_style = "center";
                    }
                    else if (pOneComp.getHorzAlign() == 2)
                    {
                        font_style = "right";
                    }
                    else
                    {
                        font_style = "justify;text-justify:distribute-all-lines";
                    }
                }

                // With a positive wrap space, the line spacing is 96 for the first line and
                // (int)(wrap + 12) * 8 for each later line, so wrap 3 gives 120. The value 96 is
                // what the formula gives for a wrap of 0.
                if (pOneComp.getWrapSpace() > 0)
                {
                    strLine = string.Format("<div v:shape=3D\"{0}\" class=3DO style=3D'mso-line-spacing:\"-{1} 0 0\"; text-align:{2}'>\n", NameW2Table, isFirstLine ? 96 : (int)(pOneComp.getWrapSpace() + 12) * 8, font_style);
                }
                else
                {
                    strLine = string.Format("<div v:shape=3D\"{0}\" class=3DO style=3D'text-align:{1}'>\n", NameW2Table, font_style);
                }
                pStrBufferlabel.write(strLine);

                // Every line uses the component's single font, size and color. Per-character
                // formatting is not read in this method.
                strLine = string.Format("<span style=3D'font-family:{0};font-size:{1}pt;color:{2}'>{3}</span></div>\n", strFontName, fFontSize, strColor, strToken);
                pStrBufferlabel.write(strLine);

                isFirstLine = false;

                strToken = OZUtil.Tokenize(str, '\n', ref off);
            }

            // The whole label is copied to the output in one write, before any outline lines, so
            // those lines come after it in the markup.
            m_AppBuf.write(pStrBufferlabel.XJnq());

            nCntShapeType++;

            pStrBufferlabel = null;

            // Only the partial-border case draws separate side lines. The no-frame and full-border
            // cases both leave bNoLine false.
            if (bNoLine)
            {
                makeOutline(pOneComp);
            }

            isMakeOutLine = false;

            return nCntShapeType;
        }

        /// <summary>
        /// Writes an HTML-type text component as a _x0000_t202 text box holding one outer div.
        /// Inside it are one div per laid-out line and one span per text run, each with that run's
        /// own font, size, color and bold, italic and underline. Returns the shape counter plus
        /// one. Unlike makeLabel, it never wraps text, uses the widest border for the stroke and
        /// adjusts only the top inset.
        /// </summary>
        private int makeHtml(OZCDC pOZCDC, OZTextBox pOneComp, int nCntShapeType, OZPage page)
        {
            OZCMemWriter pStrBufferHtml = new OZCMemWriter();

            float left = (float)pOneComp.getLeft();
            float top = (float)pOneComp.getTop();
            float width = (float)pOneComp.getWidth();
            float height = (float)pOneComp.getHeight();

            if (nCntShapeType == 0)
            {
                pStrBufferHtml.write("<v:shapetype id=3D\"_x0000_t202\" path=3D\"m,l,21600r21600,l21600,xe\"/>\n");
            }

            string strLine = string.Format("<v:shape id=3D\"{0}\"", this.NameW2Table);
            pStrBufferHtml.write(strLine);

            strLine = " type=3D\"_x0000_t202\" style=3D\"position:absolute;mso-position-vertical-relative:page;mso-position-horizontal-relative:margin";
            strLine += ";left:";
            strLine = strLine + Convertor.FloatToString(left) + strCoordUnit;
            strLine += ";top:";
            strLine = strLine + Convertor.FloatToString(top) + strCoordUnit;
            strLine += ";width:";
            strLine = strLine + Convertor.FloatToString(width) + strCoordUnit;
            strLine += ";height:";
            strLine = strLine + Convertor.FloatToString(height) + strCoordUnit;
            strLine += ";mso-wrap-style:none";

            string strfill = convertColorToString(pOneComp.getFillColor());

            if (pOneComp.isTransparent())
            {
                strLine += "\" filled=3D\"f";
            }
            else
            {
                pStrBufferHtml.write(strLine);
                strLine = "\" fillcolor=3D\"";
                strLine += strfill;
            }

            int lineColor = OZCommonPrinter.s_getBorderColor(pOneComp);
            strfill = convertColorToString(lineColor);

            strLine += "\" strokecolor=3D\"";
            strLine += strfill;

            bool bNoLine = false;

            // With all four borders positive, the stroke uses the largest of the four widths, so
            // 2, 1, 3, 1 gives 3. Otherwise no-frame and partial borders are handled as in
            // makeLabel.
            if (pOneComp.isNoFrame())
            {
                strLine += "\" stroked=3D\"f";
            }
            else if (pOneComp.getBorderTop().XGCq() > 0 && pOneComp.getBorderRight().XGCq() > 0 && pOneComp.getBorderBottom().XGCq() > 0 && pOneComp.getBorderLeft().XGCq() > 0)
            {
                float line_width = (float)pOneComp.getBorderTop().XGCq();
                line_width = OZUtil.__max(line_width, (float)pOneComp.getBorderRight().XGCq());
                line_width = OZUtil.__max(line_width, (float)pOneComp.getBorderBottom().XGCq());
                line_width = OZUtil.__max(line_width, (float)pOneComp.getBorderLeft().XGCq());
                strLine += "\" strokeweight=3D\"";
                strLine = strLine + Convertor.IntToString(line_width) + strCoordUnit;
            }
            else
            {
                strLine += "\" stroked=3D\"f";
                bNoLine = true;
            }

            strLine += "\">\n";
            pStrBufferHtml.write(strLine);

            int nImageTransparency = (int)OZUtil._round(pOneComp.XSbbq() * 0.392);

            switch (nImageTransparency)
            {
                case 0:
                    break;
                case 100:
                    break;
                default:
                    strLine = string.Format("<v:fill opacity=3D\"{0}\"/>\n", nImageTransparency / 100f);
                    pStrBufferHtml.write(strLine);
                    break;
            }

            string str = "";
            try
            {
                // The measured string is used only for its line count in the vertical alignment
                // below. The text actually written comes from getHTMLFixedPageToFlat.
                str = pOneComp.getLinesToString(pOZCDC);
            }
            catch (Exception)
            {
            }

            float fWrapSpace = OZUtil.UNIT_ROUND(pOneComp.getWrapSpace());
            float fFontSize = pOneComp.X1dbq();

            if (fWrapSpace >= 10f)
            {
                if (fFontSize < 10f)
                {
                    fWrapSpace *= 0.9f;
                }
                else
                {
                    fWrapSpace *= 0.85f;
                }
            }
            fWrapSpace = (float)(fWrapSpace + fFontSize + 2.5);

            if (fWrapSpace < 1f)
            {
                fWrapSpace = 1f;
            }

            float L0 = (float)pOneComp.Xcebq();
            float T0 = (float)pOneComp.Xeebq();
            float R0 = (float)pOneComp.Xdebq();
            float B0 = (float)pOneComp.Xbebq();

            float fIMGHeight = 0f;
            int nLine = numberLine(str);

            // Vertical alignment 0 adds half the free height to the top inset, and 2 adds all of
            // it. There is no handling for rotation here.
            if (pOneComp.getVertAlign() == 0)
            {
                fIMGHeight = height - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace / 3f);
                if (fIMGHeight > 0f)
                {
                    T0 += fIMGHeight / 2f;
                }
            }
            else if (pOneComp.getVertAlign() == 2)
            {
                fIMGHeight = height - (nLine * fFontSize + (nLine - 1) * (fWrapSpace - fFontSize) + fWrapSpace / 3f);
                if (fIMGHeight > 0f)
                {
                    T0 += fIMGHeight;
                }
            }

            strLine = "<v:textbox";
            strLine += " inset=3D\"";
            strLine = strLine + Convertor.IntToString(L0) + strCoordUnit + "," + Convertor.IntToString(T0) + strCoordUnit + ",";
            strLine = strLine + Convertor.IntToString(R0) + strCoordUnit + "," + Convertor.IntToString(B0) + strCoordUnit;
            strLine += "\">\n";
            pStrBufferHtml.write(strLine);
            pStrBufferHtml.write("</v:shape>\n");

            OZFontManager oneFont = pOneComp.getOZFont();

            string strFontName = oneFont.getName();
            if (pOneComp.xmjbQ.xQWbQ != null)
            {
                strFontName = pOneComp.xmjbQ.xQWbQ.Lookup(oneFont.getName());
            }
            strFontName = OZFontManager.s_getInternalFontName(strFontName, oneFont.XrDq());
            strFontName = convertUnicode(strFontName);

            FixedPage fixPage = pOneComp.getHTMLFixedPageToFlat(pOZCDC);
            // A null laid-out page leaves nCntDrawing at 0, so only the empty outer div is
            // written.
            int nCntDrawing = fixPage != null ? fixPage.GetCount() : 0;

            // The outer div carries the shape id; the per-line divs inside it do not.
            strLine = string.Format("<div v:shape=3D\"{0}\" class=3DO>\n", this.NameW2Table);
            pStrBufferHtml.write(strLine);

            string font_style = "";
            for (int n2 = 0; n2 < nCntDrawing; n2++)
            {
                if (fixPage.GetDrawing(n2) is Segment)
                {
                    Segment seg = (Segment)fixPage.GetDrawing(n2);

                    // 줄단위의 정렬
                    int n3 = seg.Xckcq();
                    // An Xckcq() value of 4 keeps the previous segment's alignment, which is empty
                    // before the first one is set.
                    if (n3 != 4)
                    {
                        if (n3 == 1)
                        {
                            font_style = "left";
                        }
                        else if (n3 == 0)
                        {
                            font_style = "center";
                        }
                        else if (n3 == 2)
                        {
                            font_style = "right";
                        }
                        else
                        {
                            font_style = "justify;text-justify:distribute-all-lines";
                        }
                    }

                    // Line spacing is 96 when the drawing index is 0 and follows the wrap-space
                    // formula otherwise. The index counts all drawings, not only segments.
                    if (pOneComp.getWrapSpace() > 0)
                    {
                        strLine = string.Format("<div style=3D'mso-line-spacing:\"-{0} 0 0\"; text-align:{1}'>\n", n2 == 0 ? 96 : (int)(pOneComp.getWrapSpace() + 12) * 8, font_style);
                    }
                    else
                    {
                        strLine = string.Format("<div style=3D'text-align:{0}'>\n", font_style);
                    }
                    pStrBufferHtml.write(strLine);

                    int n = seg.GetCount();
                    for (int i = 0; i < n; i++)
                    {
                        if (seg.GetDrawing(i).IsTextDrawing())
                        {
                            DrawingText itxt = (DrawingText)seg.GetDrawing(i);

                            string strData = itxt.GetData();
                            strData = convertUnicode(strData);

                            // Each run's own font name goes through the same Lookup and through
                            // s_getInternalFontName with false as the second argument. Its own
                            // size and color replace the component's.
                            fFontSize = itxt.Xgkcq().GetFontSize();
                            strFontName = itxt.Xgkcq().GetFontName();
                            if (pOneComp.xmjbQ.xQWbQ != null)
                            {
                                strFontName = pOneComp.xmjbQ.xQWbQ.Lookup(strFontName);
                            }
                            strFontName = OZFontManager.s_getInternalFontName(strFontName, false);
                            strFontName = convertUnicode(strFontName);

                            string strText = "";
                            if (itxt.Xgkcq().GetBold())
                            {
                                strText += "<b>";
                            }
                            if (itxt.Xgkcq().GetItalic())
                            {
                                strText += "<i>";
                            }
                            if (itxt.Xgkcq().XJGbq())
                            {
                                strText += "<u>";
                            }

                            // 아래첨자, 윗첨자처리
                            bool top_script = false;
                            bool bottom_script = false;
                            // The first script flag selects superscript (true) or subscript
                            // (false). A run with no flags is written as plain text.
                            if (itxt.Xgkcq().Script().GetCount() > 0)
                            {
                                if (itxt.Xgkcq().Script().GetAt(0))
                                {
                                    top_script = true;
                                }
                                else
                                {
                                    bottom_script = true;
                                }
                            }

                            strText += strData;

                            if (itxt.Xgkcq().GetBold())
                            {
                                strText += "</b>";
                            }
                            if (itxt.Xgkcq().GetItalic())
                            {
                                strText += "</i>";
                            }
                            if (itxt.Xgkcq().XJGbq())
                            {
                                strText += "</u>";
                            }

                            string strColor = convertColorToString(itxt.Xgkcq().XFmcq());

                            // Script runs get a fixed relative font-size instead of the run's
                            // point size. Plain runs are written at the run's size in points.
                            if (top_script)
                            {
                                strLine = string.Format("<span style=3D'font-family:{0};font-size:37%%;color:{1};top:-.45em;mso-text-raise:30%%'>{2}</span>", strFontName, strColor, strText);
                            }
                            else if (bottom_script)
                            {
                                strLine = string.Format("<span style=3D'font-family:{0};font-size:37%%;color:{1};top:37em;mso-text-raise:-25%%'>{2}</span>", strFontName, strColor, strText);
                            }
                            else
                            {
                                strLine = string.Format("<span style=3D'font-family:{0};font-size:{1}pt;color:{2}; mso-text-raise:0%%'>{3}</span>", strFontName, fFontSize, strColor, strText);
                            }
                            pStrBufferHtml.write(strLine);
                        }
                    }
                    pStrBufferHtml.write("</div>\n");
                }
            }
            pStrBufferHtml.write("</div>\n");

            m_AppBuf.write(pStrBufferHtml.XJnq());

            nCntShapeType++;

            pStrBufferHtml = null;

            if (bNoLine)
            {
                makeOutline(pOneComp);
            }

            isMakeOutLine = false;

            return nCntShapeType;
        }

        // '\n' 이 몇개 지나갔는지 숫자가 나옴. 줄바꿈 숫자를 파악하는 함수.
        private int numberLine(string str)
        {
            // Counts newline characters and adds one. An empty string gives 1, "a\nb" gives 2, and
            // a trailing newline counts as one more line.
            int nCnt = 0;

            for (int i = 0; i < OZString.length(str); i++)
            {
                if (OZString.charAt(str, i) == '\n')
                {
                    nCnt++;
                }
            }

            return nCnt + 1;
        }

        /// <summary>
        /// Draws each side whose width is positive as a separate line with that side's own width
        /// and color. makeLabel and makeHtml call it when not every side has a border. Each call
        /// passes a marker struct with a single field set to 1 to tell the overload which edge to
        /// draw.
        /// </summary>
        private void makeOutline(OZTextBox pOneComp)
        {
            if (pOneComp.getBorderTop().XGCq() > 0)
            {
                makeOutline(pOneComp, (float)pOneComp.getBorderTop().XGCq(), new BorderExtentStruct(0, 1, 0, 0), pOneComp.getTopLineColor());
            }
            if (pOneComp.getBorderRight().XGCq() > 0)
            {
                makeOutline(pOneComp, (float)pOneComp.getBorderRight().XGCq(), new BorderExtentStruct(0, 0, 1, 0), pOneComp.getRightLineColor());
            }
            if (pOneComp.getBorderBottom().XGCq() > 0)
            {
                makeOutline(pOneComp, (float)pOneComp.getBorderBottom().XGCq(), new BorderExtentStruct(0, 0, 0, 1), pOneComp.getBottomLineColor());
            }
            if (pOneComp.getBorderLeft().XGCq() > 0)
            {
                makeOutline(pOneComp, (float)pOneComp.getBorderLeft().XGCq(), new BorderExtentStruct(1, 0, 0, 0), pOneComp.getLeftLineColor());
            }
        }

        /// <summary>
        /// Emits one v:line, in page points, for the edge whose marker field equals 1. The fields
        /// are checked in the order top, bottom, left, right. The line carries the component's id,
        /// and every branch writes flip:y.
        /// </summary>
        private void makeOutline(OZTextBox pOneLine, float lineWidth, BorderExtentStruct rect, int borderColor)
        {
            float left = (float)pOneLine.getLeft();
            float top = (float)pOneLine.getTop();
            float width = (float)pOneLine.getWidth();
            float height = (float)pOneLine.getHeight();

            //=============================================================================================
            string strLine = string.Format("<v:line id=3D\"{0}\" style=3D'position:absolute", this.NameW2Table);
            // 라인 모양 정보
            if (rect.m_top == 1.0)
            {
                strLine += "; flip:y'";
                strLine += " from=3D\"";
                strLine = strLine + Convertor.FloatToString(left) + strCoordUnit + "," + Convertor.FloatToString(top) + strCoordUnit;
                strLine += "\" to=3D\"";
                strLine = strLine + Convertor.FloatToString(left + width) + strCoordUnit + "," + Convertor.FloatToString(top) + strCoordUnit;
            }
            else if (rect.m_bottom == 1.0)
            {
                strLine += "; flip:y'";
                strLine += " from=3D\"";
                strLine = strLine + Convertor.FloatToString(left) + strCoordUnit + "," + Convertor.FloatToString(top + height) + strCoordUnit;
                strLine += "\" to=3D\"";
                strLine = strLine + Convertor.FloatToString(left + width) + strCoordUnit + "," + Convertor.FloatToString(top + height) + strCoordUnit;
            }
            else if (rect.m_left == 1.0)
            {
                strLine += "; flip:y'";
                strLine += " from=3D\"";
                strLine = strLine + Convertor.FloatToString(left) + strCoordUnit + "," + Convertor.FloatToString(top) + strCoordUnit;
                strLine += "\" to=3D\"";
                strLine = strLine + Convertor.FloatToString(left) + strCoordUnit + "," + Convertor.FloatToString(top + height) + strCoordUnit;
            }
            else if (rect.m_right == 1.0)
            {
                strLine += "; flip:y'";
                strLine += " from=3D\"";
                strLine = strLine + Convertor.FloatToString(left + width) + strCoordUnit + "," + Convertor.FloatToString(top) + strCoordUnit;
                strLine += "\" to=3D\"";
                strLine = strLine + Convertor.FloatToString(left + width) + strCoordUnit + "," + Convertor.FloatToString(top + height) + strCoordUnit;
            }
            // The start of the line element is written straight to m_AppBuf. The stroke attributes
            // follow in a second write.
            m_AppBuf.write(strLine);

            // 라인 선 색상 정보
            strLine = "\" strokeweight=3D\"";
            strLine = strLine + Convertor.IntToString(lineWidth) + strCoordUnit;

            string colorStr = convertColorToString(borderColor);

            strLine += "\" strokecolor=3D\"";
            strLine += colorStr;

            strLine += "\">\n";
            m_AppBuf.write(strLine);

            m_AppBuf.write("</v:line>\n");
            // =============================================================================================
        }

        /// <summary>
        /// Writes an oval as v:oval over the component's box in points. The fill follows
        /// isTransparent(). Stroke color and width come from Xqmbq() and Xrmbq(), and a width of 0
        /// turns the stroke off.
        /// </summary>
        private void makeCircle(OZComponent pOneCircle)
        {
            OZCMemWriter pCircleBuffer = new OZCMemWriter();

            // 세부 모양 정보
            float left = (float)pOneCircle.getLeft();
            float top = (float)pOneCircle.getTop();
            float width = (float)pOneCircle.getWidth();
            float height = (float)pOneCircle.getHeight();

            //=============================================================================================
            // 원 그리기
            string strLine = string.Format("<v:oval id=3D\"{0}\" style=3D'position:absolute", this.NameW2Table);
            strLine += ";left:";
            strLine = strLine + Convertor.FloatToString(left) + strCoordUnit;
            strLine += ";top:";
            strLine = strLine + Convertor.FloatToString(top) + strCoordUnit;
            strLine += ";width:";
            strLine = strLine + Convertor.FloatToString(width) + strCoordUnit;
            strLine += ";height:";
            strLine = strLine + Convertor.FloatToString(height) + strCoordUnit;

            string colorStr = convertColorToString(pOneCircle.getFillColor());

            if (pOneCircle.isTransparent()) // 투명
            {
                strLine += "' filled=3D\"f";
            }
            else // 안 투명 -> 도형 배경색 처리
            {
                pCircleBuffer.write(strLine);
                strLine = "' fillcolor=3D\"";
                strLine += colorStr;
            }

            // The stroke color is read through the OZOval cast, so the argument must be an OZOval.
            // writePPT passes only types 24 and 84 here.
            colorStr = convertColorToString(((OZOval)pOneCircle).Xqmbq());
            strLine += "\" strokecolor=3D\"";
            strLine += colorStr;

            float line_width = (float)((OZOval)pOneCircle).Xrmbq();

            if (line_width == 0f)
            {
                strLine += "\" stroked=3D\"f";
            }
            else
            {
                strLine += "\" strokeweight=3D\"";
                strLine = strLine + Convertor.IntToString(line_width) + strCoordUnit;
            }

            strLine += "\">\n";
            pCircleBuffer.write(strLine);

            pCircleBuffer.write("</v:oval>\n");

            m_AppBuf.write(pCircleBuffer.XJnq());

            pCircleBuffer = null;
        }

        /// <summary>
        /// Writes a rectangle, or a rounded rectangle when X3hbq() is non-zero, with the same fill
        /// and stroke rules as makeCircle.
        /// </summary>
        private void makeRect(OZRect pOneRect)
        {
            OZCMemWriter pRectBuffer = new OZCMemWriter();

            // 세부 모양 정보
            float left = (float)pOneRect.getLeft();
            float top = (float)pOneRect.getTop();
            float width = (float)pOneRect.getWidth();
            float height = (float)pOneRect.getHeight();

            string strLine;
            if (pOneRect.X3hbq() == 0)
            {
                strLine = string.Format("<v:rect id=3D\"{0}\" style=3D'position:absolute", this.NameW2Table);
            }
            else
            {
                strLine = string.Format("<v:roundrect id=3D\"{0}\" style=3D'position:absolute", this.NameW2Table);
            }

            strLine += ";left:";
            strLine = strLine + Convertor.FloatToString(left) + strCoordUnit;
            strLine += ";top:";
            strLine = strLine + Convertor.FloatToString(top) + strCoordUnit;
            strLine += ";width:";
            strLine = strLine + Convertor.FloatToString(width) + strCoordUnit;
            strLine += ";height:";
            strLine = strLine + Convertor.FloatToString(height) + strCoordUnit + "'";

            // arcsize is half of X3hbq() divided by the shorter side. X3hbq() 20 on a 100 by 50
            // box gives 10 / 50 = 0.2.
            if (pOneRect.X3hbq() != 0)
            {
                float Round;
                if (width <= height)
                {
                    Round = (float)(pOneRect.X3hbq() / 2.0) / width;
                }
                else
                {
                    Round = (float)(pOneRect.X3hbq() / 2.0) / height;
                }

                strLine += "arcsize=\"";
                strLine = strLine + Convertor.IntToString(Round) + "\"";
            }

            string colorStr;
            if (pOneRect.isTransparent())
            {
                strLine += "filled=3D\"f";
            }
            else
            {
                pRectBuffer.write(strLine);
                colorStr = convertColorToString(pOneRect.getFillColor());
                strLine = "fillcolor=3D\"";
                strLine += colorStr;
            }

            colorStr = convertColorToString(pOneRect.Xqmbq());
            strLine += "\" strokecolor=3D\"";
            strLine += colorStr;

            float line_width = (float)pOneRect.Xrmbq();
            if (line_width == 0f)
            {
                strLine += "\" stroked=3D\"f";
            }
            else
            {
                strLine += "\" strokeweight=3D\"";
                strLine = strLine + Convertor.IntToString(line_width) + strCoordUnit;
            }

            strLine += "\">\n";
            pRectBuffer.write(strLine);

            // The closing tag matches the opening element chosen above by the same X3hbq() test.
            if (pOneRect.X3hbq() == 0)
            {
                pRectBuffer.write("</v:rect>\n");
            }
            else
            {
                pRectBuffer.write("</v:roundrect>\n");
            }

            m_AppBuf.write(pRectBuffer.XJnq());

            pRectBuffer = null;
        }

        /// <summary>
        /// Writes a straight line, or an arrow for OZArrow, as a v:line. The endpoints come from
        /// the box and the direction code, followed by a v:stroke child for arrowheads or dash
        /// style.
        /// </summary>
        private void makeLine(OZLine pOneLine)
        {
            OZCMemWriter pLineBuffer = new OZCMemWriter();

            // 세부 좌표 값
            float left = (float)pOneLine.getLeft();
            float top = (float)pOneLine.getTop();
            float width = (float)pOneLine.getWidth();
            float height = (float)pOneLine.getHeight();

            string strFormat = string.Format("<v:line id=3D\"{0}\" style=3D'position:absolute", this.NameW2Table);
            // Xwabq() picks the endpoints: 1 runs along the top edge from left to right, 2 runs
            // down the left edge, 3 goes from bottom-right to top-left, and 4 goes from top-left
            // to bottom-right. Only 4 omits flip:y.
            int line_direction = pOneLine.Xwabq();

            switch (line_direction)
            {
                case 1:
                    strFormat += "; flip:y'";
                    strFormat += " from=3D\"";
                    strFormat = strFormat + Convertor.FloatToString(left) + strCoordUnit + "," + Convertor.FloatToString(top) + strCoordUnit;
                    strFormat += "\" to=3D\"";
                    strFormat = strFormat + Convertor.FloatToString(left + width) + strCoordUnit + "," + Convertor.FloatToString(top) + strCoordUnit;
                    break;

                case 2:
                    strFormat += "; flip:y'";
                    strFormat += " from=3D\"";
                    strFormat = strFormat + Convertor.FloatToString(left) + strCoordUnit + "," + Convertor.FloatToString(top) + strCoordUnit;
                    strFormat += "\" to=3D\"";
                    strFormat = strFormat + Convertor.FloatToString(left) + strCoordUnit + "," + Convertor.FloatToString(top + height) + strCoordUnit;
                    break;

                case 3:
                    strFormat += "; flip:y'";
                    strFormat += " from=3D\"";
                    strFormat = strFormat + Convertor.FloatToString(left + width) + strCoordUnit + "," + Convertor.FloatToString(top + height) + strCoordUnit;
                    strFormat += "\" to=3D\"";
                    strFormat = strFormat + Convertor.FloatToString(left) + strCoordUnit + "," + Convertor.FloatToString(top) + strCoordUnit;
                    break;

                case 4:
                    strFormat += "'";
                    strFormat += " from=3D\"";
                    strFormat = strFormat + Convertor.FloatToString(left) + strCoordUnit + "," + Convertor.FloatToString(top) + strCoordUnit;
                    strFormat += "\" to=3D\"";
                    strFormat = strFormat + Convertor.FloatToString(left + width) + strCoordUnit + "," + Convertor.FloatToString(top + height) + strCoordUnit;
                    break;
            }
            pLineBuffer.write(strFormat);

            // 세부 색상 정보
            float line_width = (float)pOneLine.Xrmbq();
            // The stroke weight is always written, even when it is 0, unlike the rectangle and
            // oval writers.
            strFormat = "\" strokeweight=3D\"";
            strFormat = strFormat + Convertor.IntToString(line_width) + strCoordUnit;

            string colorStr = convertColorToString(pOneLine.Xqmbq());
            strFormat += "\" strokecolor=3D\"";
            strFormat += colorStr;

            strFormat += "\">\n";
            pLineBuffer.write(strFormat);

            // 화살표
            strFormat = "<v:stroke";
            // Arrows get a head only when XJKq() is positive. Lines that are not arrows get a
            // dotted pattern with round caps when Xvabq() is 1, and otherwise a dash when Xuabq()
            // and Xlabq() are both positive.
            if (pOneLine is OZArrow)
            {
                int l1 = (int)((OZArrow)pOneLine).XJKq();

                if (l1 > 0)
                {
                    string _str = "";

                    // XKKq() picks the head shape: 1 block, 2 classic, 3 open, 4 diamond, and 5
                    // and 6 oval. Other values leave the head name empty.
                    switch (((OZArrow)pOneLine).XKKq())
                    {
                        case 1: _str = "block"; break;
                        case 2: _str = "classic"; break;
                        case 3: _str = "open"; break;
                        case 4: _str = "diamond"; break;
                        case 5:
                        case 6: _str = "oval"; break;
                    }

                    // XIKq() 1 puts the head at the end, 2 at the start, and any other value at
                    // both ends. Ends 1 and 2 are swapped for directions 2 and 3. An arrow is also
                    // dashed when Xuabq() and Xlabq() are both positive.
                    int nLineArrow = ((OZArrow)pOneLine).XIKq();

                    // 선의 진행방향에 따른 간단한 역체크
                    if (line_direction == 2 || line_direction == 3)
                    {
                        if (nLineArrow == 1) { nLineArrow = 2; }
                        else if (nLineArrow == 2) { nLineArrow = 1; }
                    }

                    // 대시 + 화살표
                    if (pOneLine.Xuabq() > 0 && pOneLine.Xlabq() > 0)
                    {
                        strFormat += " dashstyle=\"dash\"";
                    }

                    // 끝화살표 방향
                    if (nLineArrow == 1)
                    {
                        strFormat += " endarrow=3D\"";
                        strFormat += _str;
                    }
                    // 시작화살표 방향
                    else if (nLineArrow == 2)
                    {
                        strFormat += " startarrow=3D\"";
                        strFormat += _str;
                    }
                    // 양방향 화살표
                    else
                    {
                        strFormat += " startarrow=3D\"";
                        strFormat = strFormat + _str + "\"";
                        strFormat += " endarrow=3D\"";
                        strFormat += _str;
                    }
                }
            }
            // dot
            else if (pOneLine.Xvabq() == 1)
            {
                strFormat += " dashstyle=3D\"1 1\" endcap=3D\"round";
            }
            // 선 일반 + 대시
            else if (pOneLine.Xuabq() > 0 && pOneLine.Xlabq() > 0)
            {
                strFormat += " dashstyle=\"dash";
            }

            strFormat += "\"/>\n";
            pLineBuffer.write(strFormat);

            //=============================================================================================
            pLineBuffer.write("</v:line>\n");

            m_AppBuf.write(pLineBuffer.XJnq());
            pLineBuffer = null;
        }

        private int convertColor(int rgb)
        {
            int bgr = (int)((OZUtil.GetBValue(rgb) & 255L) << 16 | (OZUtil.GetGValue(rgb) & 255L) << 8 | OZUtil.GetRValue(rgb) & 255L);

            return bgr;
        }

        /*
         * R, G, B 각각을 두 자리 16진수로 바꿔서 #RRGGBB 형태로 만든다.
         * 한 자리로 나오는 경우 앞에 0을 붙인다.
        */
        private string convertColorToString(int c)
        {
            // Reads the channels with GetRValue, GetGValue and GetBValue and joins their hex forms
            // after '#' in R, G, B order. A channel of 8 becomes 08. Every color attribute in this
            // class goes through here.
            string strColor = "#";

            int r = OZUtil.GetRValue(c);
            string sr = OZUtil.hex(r);

            if (OZString.length(sr) < 2)
            {
                sr = "0" + sr;
            }

            strColor += sr;

            int g = OZUtil.GetGValue(c);
            string sg = OZUtil.hex(g);

            if (OZString.length(sg) < 2)
            {
                sg = "0" + sg;
            }

            strColor += sg;

            int b = OZUtil.GetBValue(c);
            string sb = OZUtil.hex(b);

            if (OZString.length(sb) < 2)
            {
                sb = "0" + sb;
            }

            strColor += sb;

            return strColor;
        }

        /// <summary>
        /// Writes a list box as a label plus a painted control picture. When bit 1 of
        /// comp.xmjbQ.xyWbQ is clear, the label is written with the height cut to the font size
        /// plus 4, so a 9pt font gives 13pt.
        /// </summary>
        private int makeListBox(OZCDC pOZCDC, OZComponent comp, int nCntShapeType, OZPage page)
        {
            double oldDataByte_height = ((OZTextBox)comp).getHeight();

            if ((comp.xmjbQ.xyWbQ & 1) == 0)
            {
                double fontSize = ((OZTextBox)comp).X1dbq();
                float valueByComp = (float)fontSize + 4f;

                // ListBox 이미지를 위해 높이를 임시로 바꾼다.
                ((OZTextBox)comp).setHeight(valueByComp);
            }

            OZTextBox oneComp = (OZTextBox)comp;

            // The original height is restored right after the label is written, before
            // paintInputControl reads the box.
            nCntShapeType = makeLabel(pOZCDC, oneComp, nCntShapeType, page);

            ((OZTextBox)comp).setHeight(oldDataByte_height);

            paintInputControl(comp);

            return nCntShapeType;
        }

        /// <summary>
        /// Paints the control through OZCommonPrinter and registers the bytes as base64 with type
        /// "jpg". It then writes a v:shape picture at the component's top-left plus the offsets in
        /// the args, sized from the args' width and height (12 by 12 as constructed). Nothing is
        /// written when the painter returns null or no bytes.
        /// </summary>
        private void paintInputControl(OZComponent comp)
        {
            OZCommonPrinter.PaintInputControlArgs aa = new OZCommonPrinter.PaintInputControlArgs(0.0, 0.0, 12, 12);

            // GetImageDpi() sets the raster resolution of this overlay, as it does for paintImage.
            byte[] image = OZCommonPrinter.s_paintInputControl(comp, aa, m_PPT.GetImageDpi());

            if (image != null && image.Length > 0)
            {
                string img_base64 = Convert.ToBase64String(image);
                m_ImageList.AddBase64(img_base64, "jpg");

                float posX2 = (float)(comp.getLeft() + aa.xPos);
                float posY2 = (float)(comp.getTop() + aa.yPos);

                // The width and height are read from the args object after the painter has run.
                float width = aa.nWidthIC;
                float height = aa.nHeightIC;

                string src = "";
                // After the loop, src holds xuJcQ of the last entry in xdIcQ. It is stored under a
                // key from nCntImages, not under a makeSubImage key.
                foreach (OZImageInfo aImageInfo in m_ImageList.xdIcQ)
                {
                    src = aImageInfo.xuJcQ;
                }

                string strID = string.Format("image{0}.jpg", nCntImages++);
                m_mapImages.put(strID, src);

                OZCMemWriter pStrBufferImg = new OZCMemWriter();

                string strFormat = "<v:shape type=3D\"#_x0000_t75\" style=3D\"position:absolute;mso-position-vertical-relative:page;mso-position-horizontal-relative:margin";

                strFormat += ";left:";
                strFormat = strFormat + Convertor.FloatToString(posX2) + strCoordUnit;
                strFormat += ";top:";
                strFormat = strFormat + Convertor.FloatToString(posY2) + strCoordUnit;
                strFormat += ";width:";
                strFormat = strFormat + Convertor.FloatToString(width) + strCoordUnit;
                strFormat += ";height:";
                strFormat = strFormat + Convertor.FloatToString(height) + strCoordUnit;
                strFormat += "\">\n";
                pStrBufferImg.write(strFormat);

                strFormat = "<v:imagedata src=3D\"";
                strFormat += strID;

                // 배경 투명일 때
                if (comp != null && comp.isTransparent())
                {
                    // A transparent component's fill color is written as chromakey, so that color
                    // is dropped from the picture.
                    string colorStr = convertColorToString(comp.getFillColor());
                    strFormat = strFormat + "\" chromakey=\"" + colorStr;
                }

                strFormat += "\"/>\n";
                pStrBufferImg.write(strFormat);

                pStrBufferImg.write("</v:shape>\n");

                m_AppBuf.write(pStrBufferImg.XJnq());

                pStrBufferImg = null;
            }
        }

        private void makeOthers(OZComponent comp)
        {
            // Rasterizes the component and writes it as an absolutely placed picture (registry
            // flag 2, layout 4). When painting gives no bytes, paintImage returns -1 and
            // makeSubImage writes nothing.
            makeSubImage(comp, paintImage(comp), 2, 4, null, false);
        }

        /// <summary>
        /// 컴포넌트의 이미지 경로를 해석해서 이미지 목록에 등록하고 PPT 이미지 태그를 쓴다.
        /// </summary>
        /// <param name="comp">PPT에 쓰고자 하는 컴포넌트</param>
        /// <param name="layout">레이아웃</param>
        /// <param name="pStrBufferTarget">버퍼</param>
        /// <param name="bTableLabel">테이블라벨 여부</param>
        private string makeImage(OZComponent comp, int layout, OZCMemWriter pStrBufferTarget, bool bTableLabel)
        {
            // Resolves the picture source in stages. It starts from the caption, or the value for
            // type 82, trimmed. Next comes the path classification through X9kbq(), then a moniker
            // open test. Each success registers the source with m_ImageList and hands the id to
            // makeSubImage. Each failure falls back to painting the component. An empty source
            // writes nothing and returns an empty key.
            OZTextBox img_comp = (OZTextBox)comp;

            string strVal = img_comp.getCaption();

            if (img_comp.getType() == 82)
            {
                strVal = ((OZValueComponent)img_comp).getValue();
            }
            strVal = OZUtil.TrimLeft(strVal);
            strVal = OZUtil.TrimRight(strVal);

            // The source is resolved unless Xgcbq() is negative and Xfcbq() is 3 at the same time.
            // That combination is always painted instead.
            if (img_comp.Xgcbq() >= 0 || img_comp.Xfcbq() != 3)
            {
                if (!OZUtil.IsEmpty(strVal))
                {
                    OZImageECIA pEcia = comp.xmjbQ.X9kbq();
                    if (pEcia != null)
                    {
                        OZURLInfo urlInfo = new OZURLInfo();

                        // ProcessOZURL may rewrite strVal and fill urlInfo, and its return code
                        // selects the branch below. CheckFromOZP forces code 3, which leads to the
                        // item-binary branch.
                        int nRet = pEcia.ProcessOZURL(ref strVal, urlInfo);

                        if (pEcia.CheckFromOZP(strVal))
                        {
                            nRet = 3;
                        }

                        // Code 6 joins xGlbQ and XNFq() into the path and falls through to the
                        // moniker test. Code 4 keeps strVal and also falls through.
                        if (nRet == 6) // 리포지토리
                        {
                            strVal = urlInfo.xGlbQ + urlInfo.XNFq();
                        }
                        else if (nRet != 4) // 4: 프로토콜
                        {
                            // Codes 2 and 5 take the local path from xHlbQ and blank it when the
                            // file does not exist, so the moniker test then receives an empty
                            // path.
                            if (nRet == 2) // 로컬 이미지 경로
                            {
                                strVal = urlInfo.xHlbQ;

                                if (!new OZFile(strVal).exists())
                                {
                                    strVal = "";
                                }
                            }
                            else if (nRet == 5) // 로컬 템플릿 경로
                            {
                                strVal = urlInfo.xHlbQ;

                                if (!new OZFile(strVal).exists())
                                {
                                    strVal = "";
                                }
                            }
                            else
                            {
                                // Other codes, including a forced 3, fetch the item bytes. If
                                // bytes arrive, the path is registered as a repository picture
                                // (flag 1) and makeSubImage fetches the bytes again by path.
                                // Otherwise the component is painted. This branch always returns.
                                OZByteArrayInputStream pFile = null;
                                try
                                {
                                    pEcia.GetItemBinary(ref strVal, ref pFile, false);
                                }
                                catch (Exception)
                                {
                                }

                                string strKey;
                                if (pFile != null)
                                {
                                    pFile = null;

                                    strKey = makeSubImage(comp, m_ImageList.AddRepository(strVal), 1, layout, pStrBufferTarget, bTableLabel);
                                }
                                else
                                {
                                    strKey = makeSubImage(comp, paintImage(comp), 2, layout, pStrBufferTarget, bTableLabel);
                                }
                                return strKey;
                            }
                        }
                    }
                    else
                    {
                        return makeSubImage(comp, paintImage(comp), 2, layout, pStrBufferTarget, bTableLabel);
                    }

                    // Opening here is only a test. The file is closed in finally either way, and
                    // makeSubImage reopens it by path when the key is new.
                    OZMonikerFile ifile = new OZMonikerFile();
                    bool openChk = false;

                    try
                    {
                        ifile.open(strVal);
                        openChk = true;
                    }
                    catch (Exception)
                    {
                        openChk = false;
                    }
                    finally
                    {
                        ifile.close();
                    }

                    if (openChk)
                    {
                        return makeSubImage(comp, m_ImageList.AddMoniker(strVal), 0, layout, pStrBufferTarget, bTableLabel);
                    }

                    return makeSubImage(comp, paintImage(comp), 2, layout, pStrBufferTarget, bTableLabel);
                }
            }
            else
            {
                return makeSubImage(comp, paintImage(comp), 2, layout, pStrBufferTarget, bTableLabel);
            }

            return "";
        }

        private int paintImage(OZComponent comp)
        {
            // Returns the registry id of the painted picture, or -1 when painting gives no bytes.
            // makeSubImage treats -1 as nothing to write.
            byte[] image = OZCommonPrinter.s_paintImage(comp, m_PPT.GetImageDpi());

            if (image != null && image.Length > 0)
            {
                string img_base64 = Convert.ToBase64String(image);
                return m_ImageList.AddBase64(img_base64, "jpg");
            }

            return -1;
        }

        /// <summary>
        /// 등록된 이미지(모니커 0, 리포지토리 1, Base64 2)를 이미지 맵에 넣고 PPT 이미지 태그를 쓴다.
        /// </summary>
        private string makeSubImage(OZComponent comp, int nID, int nFlags, int layout, OZCMemWriter pStrBufferTarget, bool bTableLabel)
        {
            // Finds the registered picture by id and source flag (0 moniker path, 1 repository
            // path, 2 base64 entry) and stores its base64 data in m_mapImages under
            // image_<flag>_<id>.jpg. Unless bTableLabel is set, it then writes a v:shape with
            // v:imagedata citing that key, with crop attributes when both the picture size and the
            // box size are known. A negative id returns an empty key at once.
            if (nID < 0)
            {
                return "";
            }

            OZTextBox img_comp = null;
            if (comp is OZTextBox)
            {
                img_comp = (OZTextBox)comp;
            }

            string s = "";

            double _w = 0;
            double _h = 0;

            string strKey = "";

            // Flag 0 scans every pair in xbIcQ for the id. The first time a key is seen, the file
            // is read through OZMonikerFile and base64-encoded. Later calls reuse the stored data
            // and size.
            if (nFlags == 0)
            {
                // Key: 이미지 경로, value: 이미지 인덱스
                foreach (string pair1 in m_ImageList.xbIcQ.Keys)
                {
                    int img_url = m_ImageList.xbIcQ[pair1];
                    if (img_url == nID)
                    {
                        strKey = string.Format("image_0_{0}.jpg", img_url);

                        if (!m_mapImages.containsKey(strKey))
                        {
                            OZMonikerFile ifile = new OZMonikerFile();
                            try
                            {
                                try
                                {
                                    ifile.open(pair1);
                                    ByteArrayOutputStream outStream = new ByteArrayOutputStream();
                                    ifile.read(outStream);
                                    byte[] imageData = outStream.toByteArray();

                                    // Sizes are gathered only when the crop code below can apply,
                                    // that is, unless Xgcbq() is negative and Xfcbq() is 2.
                                    if (img_comp != null && (img_comp.Xgcbq() >= 0 || img_comp.Xfcbq() != 2))
                                    {
                                        if (m_mapImagesSize.containsKey(strKey))
                                        {
                                            BitmapSize bmSize = m_mapImagesSize.get(strKey);
                                            _w = bmSize.xGibQ;
                                            _h = bmSize.xHibQ;
                                        }
                                        else
                                        {
                                            // Uses the picture already loaded on the component if
                                            // there is one, and otherwise decodes the bytes. If
                                            // neither gives a picture, the method returns an empty
                                            // key without writing anything.
                                            OZCImage Image1 = ImageOf(img_comp);
                                            if (Image1 == null)
                                            {
                                                Image1 = OZImageFactory.CreatePictureObject(imageData);
                                            }
                                            if (Image1 == null)
                                            {
                                                return "";
                                            }
                                            // Pixel sizes are converted to points at 72/96 and
                                            // truncated. A 400 by 250 pixel picture becomes 300 by
                                            // 187.5, and then 300 by 187.
                                            _w = (int)(Image1.getWidth() * 72 / 96.0);
                                            _h = (int)(Image1.getHeight() * 72 / 96.0);

                                            img_comp.XObbq();

                                            m_mapImagesSize.put(strKey, new BitmapSize(_w, _h));
                                        }
                                    }

                                    s = Convert.ToBase64String(imageData);
                                    m_mapImages.put(strKey, s);
                                }
                                catch (Exception)
                                {
                                }
                            }
                            finally
                            {
                                ifile.close();
                            }
                        }
                        else
                        {
                            s = m_mapImages.get(strKey);
                            if (img_comp != null && (img_comp.Xgcbq() >= 0 || img_comp.Xfcbq() != 2) && m_mapImagesSize.containsKey(strKey))
                            {
                                BitmapSize pt = m_mapImagesSize.get(strKey);
                                _w = pt.xGibQ;
                                _h = pt.xHibQ;
                            }
                        }
                    }
                }
            }
            else if (nFlags == 1)
            {
                // Flag 1 scans xcIcQ for the id and fetches the bytes again through GetItemBinary
                // by path, so the repository item must still be readable at this point.
                OZImageECIA pEcia = comp.xmjbQ.X9kbq();

                // Key: 이미지 경로, value: 이미지 인덱스
                foreach (string pair2 in m_ImageList.xcIcQ.Keys)
                {
                    int img_ozp_url = m_ImageList.xcIcQ.get(pair2);
                    if (img_ozp_url == nID)
                    {
                        strKey = string.Format("image_1_{0}.jpg", img_ozp_url);

                        if (!m_mapImages.containsKey(strKey))
                        {
                            string strData = "";

                            if (pEcia != null)
                            {
                                string strItemPath = pair2;
                                OZByteArrayInputStream pFile = null;

                                try
                                {
                                    try
                                    {
                                        pEcia.GetItemBinary(ref strItemPath, ref pFile, false);
                                    }
                                    catch (Exception)
                                    {
                                        pFile = null;
                                    }

                                    if (pFile != null)
                                    {
                                        if (img_comp != null && (img_comp.Xgcbq() >= 0 || img_comp.Xfcbq() != 2))
                                        {
                                            if (m_mapImagesSize.containsKey(strKey))
                                            {
                                                BitmapSize bmSize = m_mapImagesSize.get(strKey);
                                                _w = bmSize.xGibQ;
                                                _h = bmSize.xHibQ;
                                            }
                                            else
                                            {
                                                OZCImage Image1 = ImageOf(img_comp);
                                                if (Image1 == null)
                                                {
                                                    Image1 = OZImageFactory.CreatePictureObject(pFile.XwCq());
                                                }
                                                // When no picture can be made, the size is cached as
                                                // -1 by -1. Cropping later requires positive sizes,
                                                // so it is skipped for this key.
                                                _w = (Image1 != null) ? (int)(Image1.getWidth() * 72 / 96.0) : -1;
                                                _h = (Image1 != null) ? (int)(Image1.getHeight() * 72 / 96.0) : -1;

                                                img_comp.XObbq();

                                                m_mapImagesSize.put(strKey, new BitmapSize(_w, _h));
                                            }
                                        }

                                        strData = Convert.ToBase64String(pFile.XwCq());
                                        pFile = null;
                                    }
                                }
                                catch (java.io.IOException)
                                {
                                }
                            }

                            // Stores the result the first time, so later calls with this key reuse
                            // the stored value instead of fetching again.
                            s = strData;
                            m_mapImages.put(strKey, s);
                            break;
                        }

                        s = m_mapImages.get(strKey);
                        if (img_comp != null && (img_comp.Xgcbq() >= 0 || img_comp.Xfcbq() != 2) && m_mapImagesSize.containsKey(strKey))
                        {
                            BitmapSize pt = m_mapImagesSize.get(strKey);
                            _w = pt.xGibQ;
                            _h = pt.xHibQ;
                        }
                        break;
                    }
                }
            }
            else
            {
                // Flag 2 looks for the entry whose xwJcQ equals the id and takes its xuJcQ data as
                // is, with no size gathered. Pictures painted by makeOthers are therefore never
                // cropped.
                foreach (OZImageInfo aImageInfo in m_ImageList.xdIcQ)
                {
                    if (aImageInfo.xwJcQ == nID)
                    {
                        strKey = string.Format("image_2_{0}.jpg", nID);
                        if (!m_mapImages.containsKey(strKey))
                        {
                            s = aImageInfo.xuJcQ;
                            m_mapImages.put(strKey, s);
                            break;
                        }

                        s = m_mapImages.get(strKey);
                        break;
                    }
                }
            }

            m_mapImages.put(strKey, s);

            // Table cells ask only for the key, to use as a v:fill source, so nothing is written
            // and no crop is computed.
            if (bTableLabel)
            {
                return strKey;
            }
            // Writes into the caller's buffer when one is given, and otherwise into a local buffer
            // that is copied to m_AppBuf at the end. Every caller in this class passes null.
            OZCMemWriter pStrBuffer = pStrBufferTarget;
            if (pStrBufferTarget == null)
            {
                pStrBuffer = new OZCMemWriter();
            }

            float posX = (float)comp.getLeft();
            float posY = (float)comp.getTop();
            float width = (float)comp.getWidth();
            float height = (float)comp.getHeight();

            bool color = false;
            float border_width = 0f;

            // A stroke is added only for a framed text box with all four borders positive that was
            // not reached through writePPT's exceptTable fallbacks. Its weight is the thinnest
            // border width.
            if (layout != 0 && !exceptTable && img_comp != null)
            {
                if (img_comp.Xgcbq() >= 0 || img_comp.Xfcbq() != 3)
                {
                    //  라인 그리기
                    if (!img_comp.isNoFrame() && img_comp.getBorderTop().XGCq() > 0 && img_comp.getBorderRight().XGCq() > 0 && img_comp.getBorderBottom().XGCq() > 0 && img_comp.getBorderLeft().XGCq() > 0)
                    {
                        border_width = (float)img_comp.getBorderTop().XGCq();
                        border_width = OZUtil.__min(border_width, (float)img_comp.getBorderRight().XGCq());
                        border_width = OZUtil.__min(border_width, (float)img_comp.getBorderBottom().XGCq());
                        border_width = OZUtil.__min(border_width, (float)img_comp.getBorderLeft().XGCq());
                        color = true;
                    }
                }
            }

            string strLine = "";

            // Layout 0 writes an inline picture at 95% of the box height. Layout 4, which every
            // call in this class uses, places the picture absolutely in points.
            if (layout == 0)
            {
                strLine = "<v:shape type=3D\"#_x0000_t75\" style=3D\"width:";
                strLine += Convertor.FloatToString(width);
                strLine += strCoordUnit;
                strLine += ";height:";
                strLine += Convertor.FloatToString(height * 0.95);
                strLine += strCoordUnit;
                strLine += ";mso-position-vertical:absolute\" o:preferrelative=\"f";
            }
            else if (layout == 4)
            {
                strLine = "<v:shape type=3D\"#_x0000_t75\" style=3D\"position:absolute;mso-position-vertical-relative:page;mso-position-horizontal-relative:margin";

                strLine += ";left:";
                strLine = strLine + Convertor.FloatToString(posX) + strCoordUnit;
                strLine += ";top:";
                strLine = strLine + Convertor.FloatToString(posY) + strCoordUnit;
                strLine += ";width:";
                strLine = strLine + Convertor.FloatToString(width) + strCoordUnit;
                strLine += ";height:";
                strLine = strLine + Convertor.FloatToString(height) + strCoordUnit;

                if (color)
                {
                    strLine += "\" stroked=3D\"t\" strokeweight=3D\"";
                    strLine = strLine + Convertor.IntToString(border_width) + strCoordUnit;
                }
            }

            strLine += "\">\n";
            pStrBuffer.write(strLine);

            strLine = "<v:imagedata src=3D\"";
            strLine += strKey;

            // 배경 투명일 때
            if (img_comp != null && img_comp.isTransparent())
            {
                string colorStr = convertColorToString(img_comp.getFillColor());
                strLine = strLine + "\" chromakey=\"" + colorStr;
            }

            // Cropping needs positive picture and box sizes and passes the same Xgcbq() and
            // Xfcbq() test that was used when the sizes were gathered.
            if (img_comp != null && _w > 0 && _h > 0 && width > 0 && height > 0)
            {
                if (img_comp.Xgcbq() >= 0 || img_comp.Xfcbq() != 2)
                {
                    string strFormat = "";

                    // A non-negative Xgcbq() forces code 0 and serves as a top offset in points.
                    // Otherwise the offset is 0 and Xfcbq() chooses the code.
                    double ratio = img_comp.Xgcbq();
                    int codeType = img_comp.Xfcbq();

                    if (ratio >= 0)
                    {
                        codeType = 0;
                    }
                    else
                    {
                        ratio = 0;
                    }

                    // 이미지 상하좌우 자르기
                    if (codeType == 0)
                    {
                        // Crop amounts are fractions of the picture, written in 65536ths with the
                        // VML 'f' suffix. Code 0 with a 300 by 150 picture, a 200 by 100 box and
                        // offset 10 gives cropright 65536*100/300 ≈ 21845, croptop 65536*10/150 ≈
                        // 4369 and cropbottom 65536*40/150 ≈ 17476. This keeps a 200 by 100 region
                        // from the left edge, starting below the offset.
                        strFormat = strFormat + "\" cropright=3D\"" + OZUtil._toString(65536.0 * (_w - width) / _w) + "f";
                        strFormat = strFormat + "\" croptop=3D\"" + OZUtil._toString(65536.0 * ratio / _h) + "f";
                        strFormat = strFormat + "\" cropbottom=3D\"" + OZUtil._toString(65536.0 * (_h - height - ratio) / _h) + "f";
                    }
                    else if (codeType == 1)
                    {
                        strFormat = strFormat + "\" cropleft=3D\"" + OZUtil._toString(65536.0 * (_w - width) / 2.0 / _w) + "f";
                        strFormat = strFormat + "\" croptop=3D\"" + OZUtil._toString(65536.0 * (_h - height) / 2.0 / _h) + "f";
                        strFormat = strFormat + "\" cropright=3D\"" + OZUtil._toString(65536.0 * (_w - width) / 2.0 / _w) + "f";
                        strFormat = strFormat + "\" cropbottom=3D\"" + OZUtil._toString(65536.0 * (_h - height) / 2.0 / _h) + "f";
                    }
                    else if (codeType == 5)
                    {
                        strFormat = strFormat + "\" cropbottom=3D\"" + OZUtil._toString(65536.0 * (_h * width / _w - height) * _w / width / _h) + "f";
                    }
                    else if (codeType == 15)
                    {
                        string data = OZUtil._toString(65536.0 * ((_h * width / _w - height) * _w / width / 2.0) / _h) + "f";
                        strFormat = strFormat + "\" croptop=3D\"" + data;
                        strFormat = strFormat + "\" cropbottom=3D\"" + data;
                    }
                    else if (codeType == 6)
                    {
                        strFormat = strFormat + "\" cropright=3D\"" + OZUtil._toString(65536.0 * (_w * height / _h - width) * _h / height / _w) + "f";
                    }
                    else if (codeType == 16)
                    {
                        string data = OZUtil._toString(65536.0 * ((_w * height / _h - width) * _h / height / 2.0) / _w) + "f";
                        strFormat = strFormat + "\" cropleft=3D\"" + data;
                        strFormat = strFormat + "\" cropright=3D\"" + data;
                    }
                    else if (codeType == 7)
                    {
                        if (width / _w < height / _h)
                        {
                            strFormat = strFormat + "\" cropbottom=3D\"" + OZUtil._toString(65536.0 * (_h * width / _w - height) * _w / width / _h) + "f";
                        }
                        else
                        {
                            strFormat = strFormat + "\" cropright=3D\"" + OZUtil._toString(65536.0 * (_w * height / _h - width) * _h / height / _w) + "f";
                        }
                    }
                    else if (codeType == 17)
                    {
                        if (width / _w < height / _h)
                        {
                            string data = OZUtil._toString(65536.0 * ((_h * width / _w - height) * _w / width / 2.0) / _h) + "f";
                            strFormat = strFormat + "\" croptop=3D\"" + data;
                            strFormat = strFormat + "\" cropbottom=3D\"" + data;
                        }
                        else
                        {
                            string data = OZUtil._toString(65536.0 * ((_w * height / _h - width) * _h / height / 2.0) / _w) + "f";
                            strFormat = strFormat + "\" cropleft=3D\"" + data;
                            strFormat = strFormat + "\" cropright=3D\"" + data;
                        }
                    }
                    else if (codeType == 8)
                    {
                        strFormat = strFormat + "\" cropleft=3D\"" + OZUtil._toString(65536.0 * (_w - width) / 2.0 / _w) + "f";
                        strFormat = strFormat + "\" cropright=3D\"" + OZUtil._toString(65536.0 * (_w - width) / 2.0 / _w) + "f";
                        strFormat = strFormat + "\" cropbottom=3D\"" + OZUtil._toString(65536.0 * (_h - height) / _h) + "f";
                    }
                    else if (codeType == 9)
                    {
                        strFormat = strFormat + "\" cropleft=3D\"" + OZUtil._toString(65536.0 * (_w - width) / _w) + "f";
                        strFormat = strFormat + "\" cropbottom=3D\"" + OZUtil._toString(65536.0 * (_h - height) / _h) + "f";
                    }
                    else if (codeType == 10)
                    {
                        strFormat = strFormat + "\" croptop=3D\"" + OZUtil._toString(65536.0 * (_h - height) / 2.0 / _h) + "f";
                        strFormat = strFormat + "\" cropbottom=3D\"" + OZUtil._toString(65536.0 * (_h - height) / 2.0 / _h) + "f";
                        strFormat = strFormat + "\" cropright=3D\"" + OZUtil._toString(65536.0 * (_w - width) / _w) + "f";
                    }
                    else if (codeType == 11)
                    {
                        strFormat = strFormat + "\" cropleft=3D\"" + OZUtil._toString(65536.0 * (_w - width) / _w) + "f";
                        strFormat = strFormat + "\" croptop=3D\"" + OZUtil._toString(65536.0 * (_h - height) / 2.0 / _h) + "f";
                        strFormat = strFormat + "\" cropbottom=3D\"" + OZUtil._toString(65536.0 * (_h - height) / 2.0 / _h) + "f";
                    }
                    else if (codeType == 12)
                    {
                        strFormat = strFormat + "\" croptop=3D\"" + OZUtil._toString(65536.0 * (_h - height) / _h) + "f";
                        strFormat = strFormat + "\" cropright=3D\"" + OZUtil._toString(65536.0 * (_w - width) / _w) + "f";
                    }
                    else if (codeType == 13)
                    {
                        strFormat = strFormat + "\" cropleft=3D\"" + OZUtil._toString(65536.0 * (_w - width) / 2.0 / _w) + "f";
                        strFormat = strFormat + "\" croptop=3D\"" + OZUtil._toString(65536.0 * (_h - height) / _h) + "f";
                        strFormat = strFormat + "\" cropright=3D\"" + OZUtil._toString(65536.0 * (_w - width) / 2.0 / _w) + "f";
                    }
                    else if (codeType == 14)
                    {
                        strFormat = strFormat + "\" cropleft=3D\"" + OZUtil._toString(65536.0 * (_w - width) / _w) + "f";
                        strFormat = strFormat + "\" croptop=3D\"" + OZUtil._toString(65536.0 * (_h - height) / _h) + "f";
                    }
                    strLine += strFormat;
                }
            }

            strLine += "\"/>\n";
            pStrBuffer.write(strLine);

            pStrBuffer.write("</v:shape>\n");

            // Only a locally created buffer is copied to m_AppBuf; a caller-supplied buffer keeps
            // the markup.
            if (pStrBufferTarget == null)
            {
                m_AppBuf.write(pStrBuffer.XJnq());
            }

            if (pStrBufferTarget == null)
            {
                pStrBuffer = null;
            }

            // The key is returned even after the markup has been written. It is empty when no
            // registry entry matched the id.
            return strKey;
        }

        /// <summary>
        /// Wraps one line in &lt;b&gt;, &lt;i&gt; and &lt;u&gt; when Xpebq(), Xqebq() and Xtebq()
        /// are true, respectively. A bold-only component turns "x" into &lt;b&gt;x&lt;/b&gt;.
        /// Callers entity-encode the token first, so these tags are the only markup in the result.
        /// </summary>
        private string convertFontType(OZTextBox pOneComp, string strToken)
        {
            string _Str = "";

            if (pOneComp.Xpebq())
            {
                _Str += "<b>";
            }
            if (pOneComp.Xqebq())
            {
                _Str += "<i>";
            }
            if (pOneComp.Xtebq())
            {
                _Str += "<u>";
            }
            _Str += strToken;

            if (pOneComp.Xpebq())
            {
                _Str += "</b>";
            }
            if (pOneComp.Xqebq())
            {
                _Str += "</i>";
            }
            if (pOneComp.Xtebq())
            {
                _Str += "</u>";
            }
            return _Str;
        }

        /// <summary>
        /// Writes every UTF-16 code unit as a decimal character entity. For example, "AB" becomes
        /// "&amp;#65;&amp;#66;". Markup characters in the text therefore cannot break the
        /// surrounding HTML.
        /// </summary>
        /// <summary>
        /// The picture the component holds already, or null when it has none loaded.
        /// </summary>
        private static OZCImage ImageOf(OZTextBox comp)
        {
            OZReportImage image = comp.Xjcbq();
            return image == null ? null : image.XyDq();
        }

        /// <summary>
        /// Applied to font names, line tokens and HTML runs before they are placed inside span
        /// markup. An empty input gives an empty result.
        /// </summary>
        public static string convertUnicode(string src)
        {
            System.Text.StringBuilder buf = new System.Text.StringBuilder();
            for (int i = 0; i < OZString.length(src); i++)
            {
                string str = string.Format("&#{0};", (int)OZString.charAt(src, i));
                buf.Append(str);
            }
            return OZString.toString(buf);
        }
    }
}
