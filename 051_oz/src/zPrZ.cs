using System;
using System.Windows.Controls;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.report;

/// <summary>
/// Writes one page of a rendered report into the open section of a Hangul document writer. The
/// constructor does all the work: the page gets one paragraph (a new page for every page after the
/// first) that anchors the page's components as shapes placed on the paper. Labels become
/// rectangles holding their text, table cells are written like labels, lines, rectangles and
/// circles become shapes of their own, and every other component is drawn as a picture. Faces,
/// character shapes and paragraph shapes are registered once per key in the maps passed in.
/// </summary>
internal class zPrZ
{
    // Report units are points; line thickness is given in millimetres.
    private const double PointToMillimetre = 25.4 / 72.0;

    private HwpDocumentWriter writer;
    private OZCViewerOptHwp opt;
    private JavaMap<string, int> faceMap;
    private JavaMap<string, int> charShapeMap;
    private JavaMap<string, int> paraShapeMap;

    public zPrZ(HwpDocumentWriter hwpWriter, OZPage page, OZCViewerOptHwp pOpt, OZList<string> pFileList,
        JavaMap<string, int> pMapBookMark, JavaMap<string, int> pFontMap, JavaMap<string, int> pCharMap,
        ImageRegistry pImageList, HwpIndexSet pHwpVal, OZCMainFrame pFrame, JavaMap<string, int> pBorderMap,
        JavaMap<string, int> pParaMap, OZCViewerReportInformation pInfo, bool bHeader, bool bFooter,
        bool firstPage, bool lastPage, int nPageNum)
    {
        writer = hwpWriter;
        opt = pOpt;
        faceMap = pFontMap;
        charShapeMap = pCharMap;
        paraShapeMap = pParaMap;

        writePage(page, firstPage);
    }

    private void writePage(OZPage page, bool firstPage)
    {
        OZCanvasDC pDC = new OZCanvasDC((Canvas)null, page.xmjbQ.xQWbQ, false, page.xmjbQ.X5kbq(), page.xmjbQ.xxWbQ, page.xmjbQ.Xxkbq());

        writer.beginParagraph("");
        if (!firstPage)
            writer.XYObq();

        OZList<OZCBaseComponent> list = page.X5Zq();
        int size = list.size();
        for (int i = 0; i < size; i++)
        {
            OZCBaseComponent o = list.get(i);
            // Components left out of this export, or rejected by the options, are not written.
            if (!o.XQYq() || !HwpmlPageWriter.chk_Type(o, opt))
                continue;
            writeComponent(pDC, o);
        }

        writer.XTNbq();
    }

    private void writeComponent(OZCDC pDC, OZCBaseComponent o)
    {
        int type = o.getType();
        int dtype = InputComponentTypes.getDynamicTypeIC(type);
        if (dtype == 7 || dtype == 8)
        {
            LabelComponent label = (LabelComponent)o;
            // Text (1) and rich text (8) labels keep their text; anything else is drawn.
            int kind = label.Xtcbq();
            if (kind == 1 || kind == 8)
                writeLabel(pDC, label);
            else
                writePicture(o);
        }
        else if (type == 23 || type == 83)
        {
            writeRectangle((ComponentRect)o);
        }
        else if (type == 25 || type == 85 || type == 49 || type == 86)
        {
            writeLine((zJmZ)o);
        }
        else if (type == 24 || type == 84)
        {
            writer.beginEllipse(o.getLeft(), o.getTop(), o.getWidth(), o.getHeight());
            writer.XJNbq();
        }
        else if (type == 56)
        {
            // A table is written cell by cell, each cell placed where it stands on the page.
            OZList<OZCBaseComponent> cells = ((OZExportTable)o).X5Zq();
            for (int i = 0; i < cells.size(); i++)
                writeComponent(pDC, cells.get(i));
        }
        else
        {
            writePicture(o);
        }
    }

    private void writeLabel(OZCDC pDC, LabelComponent label)
    {
        string text = "";
        try
        {
            text = label.getLinesToString(pDC);
        }
        catch (System.Exception)
        {
        }

        writer.beginRectangle(label.getLeft(), label.getTop(), label.getWidth(), label.getHeight());
        if (label.isNoFrame())
        {
            writer.setShapeLineType(0);
        }
        else
        {
            writer.setShapeLineColor(convertColor(HwpmlPageWriter.s_getBorderColor(label)));
            writer.setShapeLineThickness(label.getBorderTop().XGCq() * PointToMillimetre);
        }
        if (!label.isTransparent())
        {
            writer.setShapeFillType(1);
            writer.setShapeFillBackgroundColor(convertColor(label.getFillColor()));
        }
        writer.setRectangleTextVAlign(vertAlign(label.getVertAlign()));
        // Sides 1 to 4 are left, right, top and bottom.
        writer.setRectangleInnerMargin(1, label.Xcebq());
        writer.setRectangleInnerMargin(2, label.Xdebq());
        writer.setRectangleInnerMargin(3, label.Xeebq());
        writer.setRectangleInnerMargin(4, label.Xbebq());

        int charShapeId = charShape(label);
        int paraShapeId = paraShape(label.getHorzAlign());
        string[] lines = zyuZ.Replace(text, "\r", "").Split('\n');
        for (int i = 0; i < lines.Length; i++)
        {
            writer.beginRectangleParagraph(lines[i]);
            writer.setParaShape(paraShapeId);
            writer.addParaCharShape(0, charShapeId);
            writer.XXNbq();
        }
        writer.XWNbq();
    }

    private void writeRectangle(ComponentRect rect)
    {
        writer.beginRectangle(rect.getLeft(), rect.getTop(), rect.getWidth(), rect.getHeight());
        if (rect.Xrmbq() == 0.0)
        {
            // A zero line width means no outline.
            writer.setShapeLineType(0);
        }
        else
        {
            writer.setShapeLineColor(convertColor(rect.Xqmbq()));
            writer.setShapeLineThickness(rect.Xrmbq() * PointToMillimetre);
        }
        if (!rect.isTransparent())
        {
            writer.setShapeFillType(1);
            writer.setShapeFillBackgroundColor(convertColor(rect.getFillColor()));
        }
        writer.XWNbq();
    }

    private void writeLine(zJmZ line)
    {
        double l = line.getLeft();
        double t = line.getTop();
        double r = l + line.getWidth();
        double b = t + line.getHeight();
        // Xwabq: 1 horizontal, 2 vertical, 3 from bottom-left to top-right, 4 from top-left to
        // bottom-right.
        switch (line.Xwabq())
        {
            case 1:
                writer.beginLine(l, t, r, t);
                break;
            case 2:
                writer.beginLine(l, t, l, b);
                break;
            case 3:
                writer.beginLine(l, b, r, t);
                break;
            default:
                writer.beginLine(l, t, r, b);
                break;
        }
        writer.setShapeLineColor(convertColor(line.Xqmbq()));
        writer.setShapeLineThickness(line.Xrmbq() * PointToMillimetre);
        writer.XLNbq();
    }

    /// <summary>
    /// Draws the component as a JPEG at the export's image dpi and places it as a picture; a
    /// component that cannot be drawn is left out.
    /// </summary>
    private void writePicture(OZCBaseComponent comp)
    {
        byte[] image;
        try
        {
            image = HwpmlPageWriter.s_paintImage(comp, opt.GetImageDpi());
        }
        catch (System.Exception)
        {
            return;
        }
        if (image == null)
            return;

        writer.XjNbq();
        writer.setBinDataType(1);
        writer.setBinDataSourceData("jpg", image, 0, image.Length);
        int pictureId = writer.XGNbq();
        writer.beginPicture((int)zyuZ._round(comp.getLeft()), (int)zyuZ._round(comp.getTop()),
            (int)zyuZ._round(comp.getWidth()), (int)zyuZ._round(comp.getHeight()), pictureId);
        // Placed on the paper like the other shapes of the page.
        writer.setObjectHorzRelTo(0);
        writer.setObjectVertRelTo(0);
        writer.XVNbq();
    }

    private int charShape(LabelComponent label)
    {
        string faceName = label.getOZFont().getName();
        if (label.xmjbQ.xQWbQ != null)
            faceName = label.xmjbQ.xQWbQ.Lookup(faceName);
        faceName = zyuZ.TrimLeft(OZCFont.s_getInternalFontName(faceName, label.getOZFont().XrDq()));

        int faceId;
        if (faceMap.containsKey(faceName))
        {
            faceId = faceMap.get(faceName);
        }
        else
        {
            writer.beginFace(faceName);
            faceId = writer.XKNbq();
            faceMap.put(faceName, faceId);
        }

        int size = label.X1dbq();
        int color = convertColor(label.getTextColor());
        bool bold = label.Xpebq();
        bool italic = label.Xqebq();
        bool underline = label.Xtebq();
        bool strikeOut = label.Xrebq();
        string key = faceName + "," + size + "," + color + "," + (bold ? 1 : 0) + "," + (italic ? 1 : 0) + ","
            + (underline ? 1 : 0) + "," + (strikeOut ? 1 : 0);
        if (charShapeMap.containsKey(key))
            return charShapeMap.get(key);

        writer.XlNbq();
        writer.setCharShapeFace(faceId);
        writer.setCharShapeStandardSize(size);
        writer.setCharShapeColor(color);
        if (italic)
            writer.XmObq();
        if (bold)
            writer.XpObq();
        if (underline)
        {
            writer.setCharShapeUnderlineType(1);
            writer.setCharShapeUnderlineColor(color);
        }
        if (strikeOut)
        {
            writer.XrObq();
            writer.setCharShapeStrikeoutColor(color);
        }
        int id = writer.XINbq();
        charShapeMap.put(key, id);
        return id;
    }

    private int paraShape(int horzAlign)
    {
        // The label's codes (0 centre, 1 left, 2 right, 3 distribute, 4 justify) in the document's
        // order (0 justify, 1 left, 2 right, 3 centre, 4 distribute).
        int align;
        switch (horzAlign)
        {
            case 0: align = 3; break;
            case 2: align = 2; break;
            case 3: align = 4; break;
            case 4: align = 0; break;
            default: align = 1; break;
        }
        string key = "align," + align;
        if (paraShapeMap.containsKey(key))
            return paraShapeMap.get(key);

        writer.XxNbq();
        writer.setParaShapeHorizontalAlign(align);
        int id = writer.XUNbq();
        paraShapeMap.put(key, id);
        return id;
    }

    // The label's codes (1 top, 0 centre, 2 bottom) in the document's order (0 top, 1 centre,
    // 2 bottom).
    private static int vertAlign(int v)
    {
        if (v == 1)
            return 0;
        if (v == 2)
            return 2;
        return 1;
    }

    private static int convertColor(int rgb)
    {
        return ((zyuZ.GetBValue(rgb) & 0xff) << 16) | ((zyuZ.GetGValue(rgb) & 0xff) << 8) | (zyuZ.GetRValue(rgb) & 0xff);
    }
}
