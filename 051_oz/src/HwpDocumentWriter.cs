/*
 * Builds a document model of section, paragraph, shape, table and resource records through paired
 * begin and end calls. It then writes the model as an OLE2 compound file with NPOI's
 * POIFSFileSystem. Open containers sit on objectStack, and each stack-based setter or nested begin
 * casts the top entry, or one or two below it, to the type it expects. Calls must therefore nest
 * in push order: section, paragraph, shape or table, then cells or text paragraphs. Each closer
 * pops exactly what its begin pushed, and the shape, cell, header, footer and background closers
 * also move child records into the parent's control data. Fonts, character shapes, paragraph
 * shapes, border fills and binary items are each built in a single field and registered in
 * docInfo, which returns an id.
 */
using System;
using common.io.file;
using NPOI.POIFS.FileSystem;
using System.IO;


public class HwpDocumentWriter
{
    /// <summary>
    /// Written first and uncompressed on save; saveToStorage stores the compression flag in it just
    /// before writing.
    /// </summary>
    private zpsZ fileHeader;
    /// <summary>
    /// Accumulates faces, char shapes, para shapes, border fills and binary items for the whole
    /// writer, across all sections; saveToStorage reads the binary items back from it through
    /// XbSbq.
    /// </summary>
    private HwpDocInfo docInfo;
    /// <summary>
    /// Finished sections in closing order; the list index becomes the stream name, so the first
    /// closed section is written as BodyText/Section0.
    /// </summary>
    private OZList<HwpSection> sectionList = new OZList<HwpSection>();
    /// <summary>
    /// Page settings for the open section; non-null only between XBNbq and XYNbq, so page setters
    /// and beginPageBackground called outside that span hit a null reference.
    /// </summary>
    private SectionDetail sectionDef;
    /// <summary>
    /// This field and the next four each hold one resource under construction; each begin call
    /// replaces it and the matching register call hands it to docInfo. Setters called before the
    /// first begin find null.
    /// </summary>
    private HwpBinData binData;
    private HwpBorderFill borderFill;
    private FaceName faceName;
    private HwpCharShape charShape;
    private HwpParagraphShape paraShape;
    /// <summary>
    /// Next value passed to docInfo.setSectionCount; it starts at 1 in the constructor and rises by
    /// one per XBNbq.
    /// </summary>
    private int sectionCount;
    /// <summary>
    /// Last id handed out by nextBinDataId; it is never reset, so ids keep growing over the
    /// writer's lifetime.
    /// </summary>
    private int binDataId;
    /// <summary>
    /// False until the first beginParagraph of a section, which fills firstParagraph instead of
    /// creating a new one; XBNbq resets it.
    /// </summary>
    private bool firstParagraphUsed;
    /// <summary>
    /// Paragraph created together with the section; page header and footer controls always attach
    /// here, whatever paragraph is currently open.
    /// </summary>
    private SectionParagraph firstParagraph;
    /// <summary>
    /// Stack of open containers, top at the last index; entries are HwpSection, SectionParagraph,
    /// GenShapeObjectCtrl, ShapeComponent, shape records, HwpTableRecord, HwpTableCell,
    /// HeaderFooterCtrl or HwpListHeader.
    /// </summary>
    private OZList<object> objectStack = new OZList<object>();
    /// <summary>
    /// Set only through setCompression and read only by saveToStorage, so it must be set before
    /// saving.
    /// </summary>
    private bool compression;

    /// <summary>
    /// One writer builds one document: fileHeader and docInfo are created only here, and nothing
    /// clears sectionList or docInfo after a save.
    /// </summary>
    public HwpDocumentWriter()
    {
        fileHeader = new zpsZ();
        docInfo = new HwpDocInfo();

        sectionDef = null;
        binData = null;
        borderFill = null;
        faceName = null;
        charShape = null;
        paraShape = null;
        binDataId = 0;
        firstParagraph = null;

        firstParagraphUsed = false;
        compression = false;


        //
        // 일단은 1부터 시작한다.
        // 한글 2007의 경우, 0이면 문서내용이 완전히 깨진다.
        //
        sectionCount = 1;
    }

    /// <summary>
    /// Pre-increments: with binDataId 0 it stores and returns 1, so the first binary item id is 1.
    /// </summary>
    private int nextBinDataId()
    {
        return binDataId = binDataId + 1;
    }

    private OZMemoryStream makeWriteStream(StreamWritable write)
    {
        return makeWriteStream(write, false);
    }

    /// <summary>
    /// With doCompression the record is written through zvrZ and its result is returned. Otherwise
    /// it is written into a plain OZMemoryStream.
    /// </summary>
    private OZMemoryStream makeWriteStream(StreamWritable write, bool doCompression)
    {
        zvrZ compressOutputStream;
        if (doCompression)
        {
            compressOutputStream = new zvrZ();
            write.writeToStream(compressOutputStream);
            return (OZMemoryStream)compressOutputStream.XaLbq();
        }

        OZMemoryStream outputStream = new OZMemoryStream();
        write.writeToStream(outputStream);

        return outputStream;

    }

    private object getTopObject()
    {
        return getCurrentObject(0);
    }

    /// <summary>
    /// Offset counts from the top: 0 is the top, -1 one below. Example: with [section, paragraph,
    /// gso] the count is 3, so offset -1 reads index 1, the paragraph.
    /// </summary>
    private object getCurrentObject(int offset)
    {
        return objectStack.GetAt(objectStack.GetCount() - 1 + offset);
    }

    /// <summary>
    /// Shape setters run while a shape element and its inner control data are stacked above the
    /// general shape object. The object is therefore looked for one entry down first and then two
    /// entries down. If neither entry is a GenShapeObjectCtrl the cast throws.
    /// </summary>
    private GenShapeObjectCtrl getGeneralShapeObject()
    {
        object a = getCurrentObject(-1);
        GenShapeObjectCtrl r = null;
        if (a is GenShapeObjectCtrl)
        {
            r = (GenShapeObjectCtrl)a;
        }

        // For an open line, ellipse, rectangle or picture the entry one down is the
        // ShapeComponent, so the lookup falls through to two down; for an open table the gso
        // itself is one down.
        if (r == null)
        {
            r = (GenShapeObjectCtrl)getCurrentObject(-2);
        }

        return r;
    }

    /// <summary>
    /// Wraps the bytes from getBytes in a MemoryStream positioned at 0, the form that POIFS
    /// CreateDocument reads.
    /// </summary>
    private MemoryStream makeInputStream(OZMemoryStream stream)
    {
        return new MemoryStream(stream.getBytes());
    }

    /// <summary>
    /// Uses firstParagraph, not the stack top; outside an open section firstParagraph is null and
    /// this throws a NullReferenceException.
    /// </summary>
    private void beginHeaderFooterCtrl()
    {
        SectionParagraph g = firstParagraph;
        HeaderFooterCtrl t = new HeaderFooterCtrl(g.XGvbq());
        objectStack.add(t);
    }

    private void endHeaderFooterCtrl()
    {
        objectStack.RemoveTail();
    }

    /// <summary>
    /// Requires a SectionParagraph on top, whether a body, cell, rectangle or header paragraph; the
    /// control is pushed above it, which is why the begin methods read the paragraph back at offset
    /// -1.
    /// </summary>
    private void beginGeneralShapeObject()
    {
        SectionParagraph paraInst = (SectionParagraph)getTopObject();
        GenShapeObjectCtrl gso = new GenShapeObjectCtrl(paraInst.XGvbq());
        objectStack.add(gso);
    }

    private void endGeneralShapeObject()
    {
        objectStack.RemoveTail();
    }

    /// <summary>
    /// Requires the general shape object on top; the closing methods reach that object again from
    /// the component through XDYq().
    /// </summary>
    private void beginShapeElement()
    {
        GenShapeObjectCtrl g = (GenShapeObjectCtrl)getTopObject();
        ShapeComponent t = new ShapeComponent(g);
        objectStack.add(t);
    }

    private void endShapeElement()
    {
        objectStack.RemoveTail();
    }

    /// <summary>
    /// Pushes two entries, the header/footer control and its HwpListHeader. endPageHeaderFooter must pop
    /// both.
    /// </summary>
    private void beginPageHeaderFooter(bool isHeader, int pageApplyType)
    {
        // The control is pushed first and the list header above it, so header and footer text is
        // opened with beginPageShapeParagraph on the list header.
        beginHeaderFooterCtrl();
        HeaderFooterCtrl g = (HeaderFooterCtrl)getTopObject();
        HwpListHeader t = new HwpListHeader(g);
        objectStack.add(t);
        SectionParagraph paraInst = firstParagraph;
        if (isHeader)
        {
            paraInst.addPageHeaderCtrl(g);
        }
        else
        {
            paraInst.addPageFooterCtrl(g);
        }

        g.setApplyPageType(pageApplyType);
    }

    private void endPageHeaderFooter()
    {
        // Expects the list header on top and the control below it, as beginPageHeaderFooter left
        // them; a paragraph still open here makes this cast throw InvalidCastException.
        HwpListHeader g = (HwpListHeader)getTopObject();
        HeaderFooterCtrl t = (HeaderFooterCtrl)g.XDYq();
        // Record order in the control is the list header first, then each of its paragraphs; when
        // it has none, XWQbq is called first, as the table-cell and background closers also do.
        t.addCtrlData(g);
        if (g.XXQbq() <= 0)
        {
            g.XWQbq();
        }

        OZList<SectionParagraph> list = g.XYQbq();
        int count = list.GetCount();
        for (int i = 0; i < count; i++)
        {
            t.addCtrlData(list.GetAt(i));
        }

        // Pops the list header, then endHeaderFooterCtrl pops the control, matching the two
        // pushes.
        objectStack.RemoveTail();
        endHeaderFooterCtrl();
    }

    public void XBNbq()
    {
        // Pushes the new section and takes the paragraph from its XWQbq as firstParagraph, on
        // which the SectionDetail is built. setSectionCount gets the value before the increment:
        // the first section passes 1 and leaves sectionCount at 2.
        HwpSection g = new HwpSection();
        objectStack.Add(g);
        firstParagraph = g.XWQbq();

        sectionDef = new SectionDetail(firstParagraph.XDLbq());

        firstParagraphUsed = false;
        docInfo.setSectionCount(sectionCount++);
    }

    public void setPageWidth(double width)
    {
        // Page setters scale by 100 and truncate toward zero: width 210.5 gives 21050, and 0.009
        // gives 0.
        sectionDef.XNLbq().setWidth((int)(width * 100));
    }

    public void setPageHeight(double height)
    {
        sectionDef.XNLbq().setHeight((int)(height * 100));
    }

    public void setPageType(int type)
    {
        sectionDef.XNLbq().setPageType(type);
    }

    public void setPageMargin(int direction, double margin)
    {
        sectionDef.XNLbq().setMargin(direction, (int)(margin * 100));
    }

    public void setPageHeaderMargin(double headerMargin)
    {
        sectionDef.XNLbq().setHeaderMargin((int)(headerMargin * 100));
    }

    public void setPageFooterMargin(double footerMargin)
    {
        sectionDef.XNLbq().setFooterMargin((int)(footerMargin * 100));
    }

    public void setPageBindingMargin(double bindingMargin)
    {
        sectionDef.XNLbq().setBindingMargin((int)(bindingMargin * 100));
    }

    public void setPageOrientation(int orientation)
    {
        sectionDef.XNLbq().setOrientation(orientation);
    }

    public void XYNbq()
    {
        // Requires the section itself on top, so every paragraph and shape must be closed first.
        // The section definition is applied to paragraph 0 only when XXQbq reports at least one
        // paragraph, then it is cleared together with firstParagraph.
        HwpSection  sectionParaInst = (HwpSection)getTopObject();
        if (sectionParaInst.XXQbq() > 0)
        {
            SectionParagraph paraInst = sectionParaInst.getParagraph(0);
            sectionDef.apply(paraInst.XELbq());
        }

        sectionList.add(sectionParaInst);

        sectionDef = null;
        firstParagraph = null;
        objectStack.RemoveTail();
    }

    public void beginParagraph(string text)
    {
        // The first call after XBNbq fills the pre-created firstParagraph, and later calls take a
        // new one from XWQbq. The top must be the section, so a body paragraph cannot open inside
        // another paragraph; cells and rectangles have their own paragraph begins.
        HwpSection  sectionParaInst = (HwpSection)getTopObject();
        SectionParagraph paraInst = null;

        if (firstParagraphUsed)
        {
            paraInst = sectionParaInst.XWQbq();
        }
        else
        {
            paraInst = firstParagraph;
        }

        // The text is added before the push, so later addParaText calls on the pushed paragraph
        // append after it.
        paraInst.XFLbq().addText(text);

        objectStack.add(paraInst);
        firstParagraphUsed = true;
    }

    public void XYObq()
    {
        SectionParagraph paraInst = (SectionParagraph)getTopObject();
        paraInst.XGvbq().setDoStartPage(true);
    }

    public void setParaShape(int paraShapeId)
    {
        SectionParagraph paraInst = (SectionParagraph)getTopObject();
        // The id is cast to short, which in the default unchecked context turns 40000 into -25536.
        paraInst.XGvbq().setParaShapeId((short)paraShapeId);
    }

    public void addParaText(string value)
    {
        SectionParagraph paraInst = (SectionParagraph)getTopObject();
        paraInst.XFLbq().addText(value);
    }

    public void addParaCharShape(int pos, int charShapeId)
    {
        SectionParagraph paraInst = (SectionParagraph)getTopObject();
        paraInst.XALbq().addCharShape(pos, charShapeId);
    }

    public void putParaPageNo(int noType, int noShapeType)
    {
        // Needs a paragraph on top; the number type and shape type are passed through unchanged to
        // a new AutoNumberCtrl on that paragraph.
        SectionParagraph paraInst = (SectionParagraph)getTopObject();
        AutoNumberCtrl autoNoCtrlData = new AutoNumberCtrl(paraInst.XGvbq());
        autoNoCtrlData.setAutoNoType(noType);
        autoNoCtrlData.setAutoNoShapeType(noShapeType);
        paraInst.addAutoNoCtrl(autoNoCtrlData);
    }

    public void putParaBlockBookmark(string name, string text)
    {
        // The order matters: begin field carrying the name in the zYrZ parameter set, then the
        // text, then the end field, so the text sits between the two field controls. Only the
        // first of the two FieldStartCtrl objects gets the name.
        SectionParagraph paraInst = (SectionParagraph)getTopObject();
        FieldStartCtrl beginFieldCtrlData = new FieldStartCtrl(paraInst.XGvbq());
        FieldStartCtrl endFieldCtrlData = new FieldStartCtrl(paraInst.XGvbq());

        zYrZ bookmarkInfo = new zYrZ(beginFieldCtrlData);
        ParameterSet bookmarkData = bookmarkInfo.XXPbq();
        HwpStringParamItem bookmarkStringData = bookmarkData.XJLbq();
        bookmarkStringData.setStringData(name);

        beginFieldCtrlData.addCtrlData(bookmarkInfo);

        paraInst.addBeginFieldCtrl(beginFieldCtrlData, 0x25626D6B);
        paraInst.XFLbq().addText(text);
        paraInst.addEndFieldCtrl(endFieldCtrlData, 0x02626D6B);
    }

    public void XTNbq()
    {
        // Pops the top entry without checking its type; it closes beginParagraph, and
        // putEmptyParagraph relies on it.
        objectStack.RemoveTail();
    }

    public void setObjectMargin(int direction, double margin)
    {
        GenShapeObjectCtrl gso = getGeneralShapeObject();
        // Works for any open shape or table because getGeneralShapeObject searches one and two
        // entries down; margin 2.5 becomes 250.
        gso.setObjectMargin(direction, (short)(margin * 100));
    }

    public void setObjectHorzRelTo(int horzRelToType)
    {
        GenShapeObjectCtrl gso = getGeneralShapeObject();
        gso.setHorzRelTo(horzRelToType);
    }

    public void setObjectVertRelTo(int vertRelToType)
    {
        GenShapeObjectCtrl gso = getGeneralShapeObject();
        gso.setVertRelTo(vertRelToType);
    }

    public void XFObq()
    {
        GenShapeObjectCtrl gso = getGeneralShapeObject();
        gso.setSizeProtection(true);
    }

    public void setShapeLineType(int lineType)
    {
        // Shape line and fill setters expect a ShapeComponent one entry below the top. That holds while a
        // line or an ellipse is open, but not a rectangle or a picture, whose shape element sits
        // two entries down.
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XCRbq().XfLbq().setLineType(lineType);
    }

    public void setShapeLineColor(int lineColor)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XCRbq().setLineColor(lineColor);
    }

    public void setShapeLineThickness(double lineThickness)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        // Thickness is scaled by 100 and truncated, so 0.5 becomes 50.
        paraInst.XCRbq().setLineThickness((short)(lineThickness * 100));
    }

    public void setShapeLineHeadType(int headType)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XCRbq().XfLbq().setLineHeadType(headType);
    }

    public void setShapeLineHeadSize(int headSize)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XCRbq().XfLbq().setLineHeadSize(headSize);
    }

    public void setShapeLineTailType(int tailType)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XCRbq().XfLbq().setLineTailType(tailType);
    }

    public void setShapeLineTailSize(int tailSize)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XCRbq().XfLbq().setLineTailSize(tailSize);
    }

    public void setShapeLineCapType(int capType)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XCRbq().XfLbq().setLineCapType(capType);
    }

    public void setShapeFillType(int type)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XGPbq().setFillType(type);
    }

    public void setShapeFillBackgroundColor(int color)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XGPbq().setFillBackgroundColor(color);
    }

    public void setShapeFillPatternColor(int color)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XGPbq().setFillPatternColor(color);
    }

    public void setShapeFillPatternType(int type)
    {
        ShapeComponent paraInst = (ShapeComponent)getCurrentObject(-1);
        paraInst.XGPbq().setFillPatternType(type);
    }

    public void beginLine(double x1, double y1, double x2, double y2)
    {
        // The box is the smallest rectangle holding both points. Example: (3,5)-(1,2) gives startX
        // 1, startY 2, width 2 and height 3.
        double startX = ((x1 < x2) ? (x1) : (x2));
        double startY = ((y1 < y2) ? (y1) : (y2));
        double width = Math.Abs(x2 - x1);
        double height = Math.Abs(y2 - y1);

        // Stack after this method, from the paragraph up: paragraph, gso, component, line record;
        // XLNbq pops the top three.
        beginGeneralShapeObject();

        GenShapeObjectCtrl g = (GenShapeObjectCtrl)getTopObject();
        SectionParagraph t = (SectionParagraph)getCurrentObject(-1);

        beginShapeElement();
        ShapeComponent e = (ShapeComponent)getTopObject();
        e.setObjectControlId(0x246C696E);
        e.setProperties(524288);
        // Component sizes are at least 1, but the object width and height below use the raw scaled
        // values, so a horizontal line has component height 1 and object height 0.
        e.setInitWidth(Math.Max(1, (int)(width * 100)));
        e.setInitHeight(Math.Max(1, (int)(height * 100)));
        e.setWidth(Math.Max(1, (int)(width * 100)));
        e.setHeight(Math.Max(1, (int)(height * 100)));
        e.XCRbq().XfLbq().setLineType(1);
        e.XCRbq().setLineThickness((short)33);

        zjsZ r = new zjsZ(e);
        // Endpoints are relative to the box corner: in the example above, start is (200,300) and
        // end is (0,0).
        r.setStart((int)((x1 - startX) * 100), (int)((y1 - startY) * 100));
        r.setEnd((int)((x2 - startX) * 100), (int)((y2 - startY) * 100));

        objectStack.add(r);

        // Component first, then the line record; the other shape closers keep the same
        // component-first order.
        g.addCtrlData(e);
        g.addCtrlData(r);
        g.setProperties(0x046A4000);
        g.setHorzRelTo(0);
        g.setVertRelTo(0);
        g.setTextFlow(0);
        g.setAllowOverrapping(true);
        g.setSizeProtection(false);
        g.setHorzOffset((int)(startX * 100));
        g.setVertOffset((int)(startY * 100));
        g.setObjectWidth((int)(width * 100));
        g.setObjectHeight((int)(height * 100));
        g.setZOrder(1);
        g.setObjectMargin(0, 0);
        g.setInstanceId(0);
        g.setPreventPageBreak(0);
        g.setObjectDescription("선입니다.");
        // The control is attached to the paragraph right away while its records stay on the stack
        // for the object and shape setters.
        t.addGSOCtrl(g);
    }

    public void XLNbq()
    {
        // Pops the line record, the component and the gso, the reverse of the push order.
        objectStack.RemoveTail();
        endShapeElement();
        endGeneralShapeObject();
    }

    public void beginEllipse(double x, double y, double width, double height)
    {
        // Same layout as beginLine but without size clamping; x and y are taken directly as the
        // top-left offset.
        beginGeneralShapeObject();

        GenShapeObjectCtrl gso = (GenShapeObjectCtrl)getTopObject();
        SectionParagraph paraInst = (SectionParagraph)getCurrentObject(-1);

        beginShapeElement();
        ShapeComponent e = (ShapeComponent)getTopObject();
        e.setObjectControlId(0x24656C6C);
        e.setProperties(524288);
        e.setInitWidth((int)(width * 100));
        e.setInitHeight((int)(height * 100));
        e.setWidth((int)(width * 100));
        e.setHeight((int)(height * 100));

        // Axis and center points are relative to the box. Example: width 4 and height 2 give axis
        // 1 (400,100), axis 2 (200,200) and center (200,100).
        zisZ r = new zisZ(e);
        r.setAxis1Pos((int)(width * 100), (int)(height * 100 / 2));
        // As elsewhere, height is multiplied by 100 before it is truncated. For example, height
        // 2.5 gives 250.
        r.setAxis2Pos((int)(width * 100 / 2), (int)(height * 100));
        r.setCenterPos((int)(width * 100 / 2), (int)(height * 100 / 2));
        objectStack.add(r);

        gso.addCtrlData(e);
        gso.addCtrlData(r);
        gso.setProperties(0x046A4000);
        gso.setHorzRelTo(0);
        gso.setVertRelTo(0);
        gso.setTextFlow(0);
        gso.setAllowOverrapping(true);
        gso.setSizeProtection(false);
        gso.setHorzOffset((int)(x * 100));
        gso.setVertOffset((int)(y * 100));
        gso.setObjectWidth((int)(width * 100));
        gso.setObjectHeight((int)(height * 100));
        gso.setZOrder(1);
        gso.setObjectMargin(0, 0);
        gso.setInstanceId(0);
        gso.setPreventPageBreak(0);
        gso.setObjectDescription("타원입니다.");
        paraInst.addGSOCtrl(gso);
    }

    public void XJNbq()
    {
        // Pops the ellipse record, the component and the gso.
        objectStack.RemoveTail();
        endShapeElement();
        endGeneralShapeObject();
    }

    public void beginTable(double x, double y, double width, double height, int rowSize, int colSize)
    {
        // Pushes only the gso and the table record, no shape component, so table and cell setters
        // find the record on top and getGeneralShapeObject finds the gso one down. The table uses
        // HorzRelTo and VertRelTo 2 instead of 0, disallows overlap and gets margin 283 on side 0.
        beginGeneralShapeObject();

        GenShapeObjectCtrl gso = (GenShapeObjectCtrl)getTopObject();
        SectionParagraph paraInst = (SectionParagraph)getCurrentObject(-1);

        HwpTableRecord table = new HwpTableRecord(gso);
        objectStack.add(table);

        HwpTableInfo info = table.X3Rbq();
        info.setRowCount((short)rowSize);
        info.setColCount((short)colSize);
        gso.addCtrlData(table);
        gso.setProperties(0x080A4000);
        gso.setHorzRelTo(2);
        gso.setVertRelTo(2);
        gso.setTextFlow(0);
        gso.setAllowOverrapping(false);
        gso.setSizeProtection(false);
        gso.setHorzOffset((int)(x * 100));
        gso.setVertOffset((int)(y * 100));
        gso.setObjectWidth((int)(width * 100));
        gso.setObjectHeight((int)(height * 100));
        gso.setZOrder(1);
        gso.setObjectMargin(0, 283);
        gso.setInstanceId(0);
        gso.setPreventPageBreak(0);
        paraInst.addTableCtrl(gso);
    }

    public void setTableCellSpacing(int size)
    {
        HwpTableRecord table = (HwpTableRecord)getTopObject();

        HwpTableInfo info = table.X3Rbq();
        // The size is an int scaled by 100 and cast to short, so 3 becomes 300.
        info.setCellSpacing((short)(size * 100));
    }

    public void setTableInnerMargin(int direction, double margin)
    {
        HwpTableRecord table = (HwpTableRecord)getTopObject();
        HwpTableInfo info = table.X3Rbq();
        info.setInnerMargin(direction, (short)(margin * 100));
    }

    public void X1Nbq()
    {
        // Pops two entries without type checks, the table record and the gso, so every cell must
        // be closed first or the wrong entries are removed.
        objectStack.RemoveTail();
        endGeneralShapeObject();
    }

    public void beginTableCell(int row, int col)
    {
        // Requires the table record on top, so cells cannot nest and the previous cell must be
        // closed with X2Nbq first. The cell is created on the gso found through table.XDYq(), and
        // addRowSize is called after both addresses are set, with the cell info's xKIcQ and 1.
        HwpTableRecord table = (HwpTableRecord)getTopObject();
        HwpTableInfo info = table.X3Rbq();
        GenShapeObjectCtrl gso = (GenShapeObjectCtrl)(table.XDYq());
        HwpTableCell cell = new HwpTableCell(gso);
        HwpCellInfo cellInfo = cell.Xpxbq();
        cellInfo.setColAddress((short)col);
        cellInfo.setRowAddress((short)row);
        info.addRowSize(cellInfo.xKIcQ, 1);
        objectStack.add(cell);
    }

    public void setTableCellSize(int rowSize, int colSize)
    {
        HwpTableCell cell = (HwpTableCell)getTopObject();
        HwpCellInfo cellInfo = cell.Xpxbq();
        // The first argument becomes the width and the second the height, each times 100: (30, 10)
        // gives width 3000 and height 1000.
        cellInfo.setWidth(rowSize * 100);
        cellInfo.setHeight(colSize * 100);
    }

    public void setTableCellRowMergeCount(int rowMergeCount)
    {
        HwpTableCell cell = (HwpTableCell)getTopObject();
        HwpCellInfo cellInfo = cell.Xpxbq();
        cellInfo.setRowMergeCount((short)rowMergeCount);
    }

    public void setTableCellColMergeCount(int colMergeCount)
    {
        HwpTableCell cell = (HwpTableCell)getTopObject();
        HwpCellInfo cellInfo = cell.Xpxbq();
        cellInfo.setColMergeCount((short)colMergeCount);
    }

    public void setTableCellBorderFillId(int borderFillId)
    {
        HwpTableCell cell = (HwpTableCell)getTopObject();
        HwpCellInfo cellInfo = cell.Xpxbq();
        cellInfo.setBorderFillID((short)borderFillId);
    }

    public void setTableCellTextDirection(int direction)
    {
        HwpTableCell cell = (HwpTableCell)getTopObject();
        cell.setTextDirection(direction);
    }

    public void setTableCellTextVAlign(int vAlign)
    {
        HwpTableCell cell = (HwpTableCell)getTopObject();
        cell.setTextVAlign(vAlign);
    }

    public void setTableCellInnerMargin(int direction, double margin)
    {
        HwpTableCell cell = (HwpTableCell)getTopObject();
        HwpCellInfo cellInfo = cell.Xpxbq();
        // Each call also sets setUseCellInnerMargin(true) on the cell before storing the scaled
        // margin for that side.
        cell.setUseCellInnerMargin(true);
        cellInfo.setMargin(direction, (short)(margin * 100));
    }

    public void X2Nbq()
    {
        // Appends the cell record and then its paragraphs to the gso, so the gso's control data
        // follows cell closing order, each cell followed by its own paragraphs; XWQbq is called
        // first when the cell has none.
        HwpTableCell cell = (HwpTableCell)getTopObject();
        GenShapeObjectCtrl gso = (GenShapeObjectCtrl)(cell.XDYq());

        gso.addCtrlData(cell);
        if (cell.XXQbq() <= 0)
        {
            SectionParagraph paraInst = cell.XWQbq();
        }

        OZList<SectionParagraph> list = cell.XYQbq();
        int count = list.GetCount();
        for (int i = 0; i < count; i++)
        {
            gso.addCtrlData(list.GetAt(i));
        }

        objectStack.RemoveTail();
    }

    public void beginTableCellParagraph(string text)
    {
        // The top must be the cell; the text is added before the push, and X3Nbq closes the
        // paragraph.
        HwpTableCell cell = (HwpTableCell)getTopObject();

        SectionParagraph paraInst = cell.XWQbq();
        paraInst.XFLbq().addText(text);

        objectStack.add(paraInst);
    }

    public void X3Nbq()
    {
        objectStack.RemoveTail();
    }

    public void beginRectangle(double x, double y, double width, double height)
    {
        // Stack after this method: gso, component, HwpTextBoxHeader. The gso is attached to the
        // paragraph before any child record is added; the children are added to it in XWNbq.
        beginGeneralShapeObject();

        GenShapeObjectCtrl gso = (GenShapeObjectCtrl)getTopObject();
        SectionParagraph paraInst = (SectionParagraph)getCurrentObject(-1);

        beginShapeElement();
        ShapeComponent e = (ShapeComponent)getTopObject();
        e.setObjectControlId(0x24726563);
        e.setProperties(524288);
        e.setInitWidth((int)(width * 100));
        e.setInitHeight((int)(height * 100));
        e.setWidth((int)(width * 100));
        e.setHeight((int)(height * 100));

        gso.setProperties(0x040A4000);
        gso.setHorzRelTo(0);
        gso.setVertRelTo(0);
        gso.setTextFlow(0);
        gso.setAllowOverrapping(true);
        gso.setSizeProtection(false);
        gso.setHorzOffset((int)(x * 100));
        gso.setVertOffset((int)(y * 100));
        gso.setObjectWidth((int)(width * 100));
        gso.setObjectHeight((int)(height * 100));
        gso.setZOrder(1);
        gso.setObjectMargin(0, 0);
        gso.setInstanceId(0);
        gso.setPreventPageBreak(0);
        gso.setObjectDescription("사각형입니다.");
        paraInst.addGSOCtrl(gso);

        HwpTextBoxHeader rect = new HwpTextBoxHeader(e);
        rect.setTextWidth((int)(width * 100));
        objectStack.add(rect);
    }

    public void setRectangleTextDirection(int direction)
    {
        HwpTextBoxHeader rect = (HwpTextBoxHeader)getTopObject();
        rect.setTextDirection(direction);
    }

    public void setRectangleTextVAlign(int vAlign)
    {
        HwpTextBoxHeader rect = (HwpTextBoxHeader)getTopObject();
        rect.setTextVAlign(vAlign);
    }

    public void setRectangleInnerMargin(int direction, double margin)
    {
        HwpTextBoxHeader rect = (HwpTextBoxHeader)getTopObject();
        rect.setTextMargin(direction, (short)(margin * 100));
    }

    public void XWNbq()
    {
        // Record order in the gso: the component, then the text box header and its paragraphs only
        // if the box holds paragraphs, which also switches the component properties to another
        // value, then the HwpRectangle sized from the component. An empty rectangle writes no text
        // box header.
        HwpTextBoxHeader rect = (HwpTextBoxHeader)getTopObject();
        ShapeComponent e = (ShapeComponent)(rect.XDYq());
        GenShapeObjectCtrl gso = (GenShapeObjectCtrl)(e.XDYq());

        gso.addCtrlData(e);
        if (rect.XXQbq() > 0)
        {
            e.setProperties(0x01080000);
            gso.addCtrlData(rect);
        }

        OZList<SectionParagraph> list = rect.XYQbq();
        int count = list.GetCount();
        for (int i = 0; i < count; i++)
        {
            gso.addCtrlData(list.GetAt(i));
        }

        HwpRectangle ctrlDataInst = new HwpRectangle(e);
        ctrlDataInst.setSize(e.getWidth(), e.getHeight());
        gso.addCtrlData(ctrlDataInst);

        objectStack.RemoveTail();
        endShapeElement();
        endGeneralShapeObject();
    }

    public void beginRectangleParagraph(string text)
    {
        // Needs the text box header on top; paragraphs attach to it and are copied into the gso
        // only when XWNbq runs.
        HwpTextBoxHeader rect = (HwpTextBoxHeader)getTopObject();
        ShapeComponent e = (ShapeComponent)(rect.XDYq());
        GenShapeObjectCtrl gso = (GenShapeObjectCtrl)(e.XDYq());

        SectionParagraph para = rect.XWQbq();
        para.XFLbq().addText(text);
        objectStack.add(para);
    }

    public void XXNbq()
    {
        objectStack.RemoveTail();
    }

    public void beginPicture(int x, int y, int width, int height, int pictureId)
    {
        // Takes ints, so positions and sizes are whole units times 100 with no truncation;
        // pictureId is cast to short for the bin item id. Stack after this method: gso, component,
        // picture.
        beginGeneralShapeObject();

        GenShapeObjectCtrl gso = (GenShapeObjectCtrl)getTopObject();
        SectionParagraph paraInst = (SectionParagraph)getCurrentObject(-1);

        beginShapeElement();
        ShapeComponent e = (ShapeComponent)getTopObject();
        e.setObjectControlId(0x24706963);
        e.setProperties(524288);
        e.setInitWidth(width * 100);
        e.setInitHeight(height * 100);
        e.setWidth(width * 100);
        e.setHeight(height * 100);

        gso.setProperties(0x040A4000);
        gso.setHorzRelTo(2);
        gso.setVertRelTo(2);
        gso.setTextFlow(0);
        gso.setAllowOverrapping(true);
        gso.setSizeProtection(false);
        gso.setHorzOffset(x * 100);
        gso.setVertOffset(y * 100);
        gso.setObjectWidth(width * 100);
        gso.setObjectHeight(height * 100);
        gso.setZOrder(1);
        gso.setObjectMargin(0, 0);
        gso.setInstanceId(0);
        gso.setPreventPageBreak(0);
        gso.setObjectDescription("그림입니다.");
        paraInst.addGSOCtrl(gso);

        HwpPicture g = new HwpPicture(e);
        g.setInitSize(e.getWidth(), e.getHeight());
        g.XXRbq().setBinItemId((short)pictureId);

        objectStack.add(g);
    }

    public void setPictureLineType(int lineType)
    {
        // Picture setters need the picture record on top, so they work only between beginPicture
        // and XVNbq.
        HwpPicture pic = (HwpPicture)getTopObject();
        pic.XfLbq().setLineType(lineType);
    }

    public void setPictureLineColor(int lineColor)
    {
        HwpPicture pic = (HwpPicture)getTopObject();
        pic.setLineColor(lineColor);
    }

    public void setPictureLineThickness(double lineThickness)
    {
        HwpPicture pic = (HwpPicture)getTopObject();
        pic.setLineThickness((short)(lineThickness * 100));
    }

    public void setPictureClipSize(int direction, double size)
    {
        HwpPicture pic = (HwpPicture)getTopObject();
        pic.setClipSize(direction, (int)(size * 100));
    }

    public void XVNbq()
    {
        // Appends the component, then the picture record, to the gso, then pops all three entries.
        HwpPicture picCtrlData = (HwpPicture)getTopObject();
        ShapeComponent e = (ShapeComponent)(picCtrlData.XDYq());
        GenShapeObjectCtrl gso = (GenShapeObjectCtrl)(e.XDYq());
        gso.addCtrlData(e);
        gso.addCtrlData(picCtrlData);
        objectStack.RemoveTail();
        endShapeElement();
        endGeneralShapeObject();
    }

    public void beginPageShapeParagraph(string text)
    {
        // Serves page backgrounds and headers or footers alike: the top must be an HwpListHeader,
        // which beginPageBackground and beginPageHeaderFooter leave there.
        HwpListHeader pageBackground = (HwpListHeader)getTopObject();
        SectionParagraph para = pageBackground.XWQbq();
        para.XFLbq().addText(text);
        objectStack.add(para);
    }

    public void XSNbq()
    {
        objectStack.RemoveTail();
    }

    public void beginPageHeader(int pageApplyType)
    {
        beginPageHeaderFooter(true, pageApplyType);
    }

    public void XPNbq()
    {
        endPageHeaderFooter();
    }

    public void beginPageFooter(int pageApplyType)
    {
        // Closed by XONbq, which runs the same code as XPNbq.
        beginPageHeaderFooter(false, pageApplyType);
    }

    public void XONbq()
    {
        endPageHeaderFooter();
    }

    /// <summary>
    /// Pushes a HwpListHeader created on the section definition. It needs an open section.
    /// </summary>
    public void beginPageBackground(int pageApplyType)
    {
        HwpListHeader pageBackground = new HwpListHeader(sectionDef.XGvbq());
        objectStack.add(pageBackground);
        sectionDef.setPageBackgroundApplyType(pageApplyType);
    }

    public void XNNbq()
    {
        // The background is added to sectionDef at close time, so the section must still be open
        // here; XWQbq is called when the header has no paragraphs.
        HwpListHeader pageBackground = (HwpListHeader)getTopObject();
        sectionDef.addPageBackgroundInfo(pageBackground);

        if (pageBackground.XXQbq() <= 0)
        {
            SectionParagraph para = pageBackground.XWQbq();
        }

        OZList<SectionParagraph> list = pageBackground.XYQbq();
        int count = list.GetCount();

        objectStack.RemoveTail();
    }

    public void beginFace(string fontName)
    {
        // Resource builders do not use the stack, so they can be called at any time. The face has
        // a null parent, and a second beginFace discards a face that was never registered.
        faceName = new FaceName(null);
        faceName.setFontName(fontName);
    }

    public int XKNbq()
    {
        // Returns whatever docInfo.addFaceName returns; calling it twice passes the same object
        // twice.
        return docInfo.addFaceName(faceName);
    }

    public void XlNbq()
    {
        charShape = new HwpCharShape(null);
    }

    public void setCharShapeFace(int faceId)
    {
        charShape.setFace((short)faceId);
    }

    public void setCharShapeWidth(int width)
    {
        // The byte cast keeps the low 8 bits in the default unchecked context: 300 becomes 44 and
        // -1 becomes 255.
        charShape.setWidth((System.Byte)width);
    }

    public void setCharShapeSpacing(int space)
    {
        charShape.setSpacing((System.Byte)space);
    }

    public void setCharShapeStandardSize(double size)
    {
        // Size 10.5 becomes 1050.
        charShape.setStandardSize((int)(size * 100));
    }

    public void XmObq()
    {
        charShape.XHPbq();
    }

    public void XpObq()
    {
        charShape.XKPbq();
    }

    public void setCharShapeUnderlineType(int type)
    {
        charShape.setUnderlineType(type);
    }

    public void setCharShapeUnderlineShapeType(int type)
    {
        charShape.setUnderlineShape(type);
    }

    public void XrObq()
    {
        charShape.XNPbq();
    }

    public void XxObq()
    {
        charShape.XTPbq();
    }

    public void XwObq()
    {
        charShape.XSPbq();
    }

    public void XuObq()
    {
        charShape.XQPbq();
    }

    public void setCharShapeColor(int color)
    {
        charShape.setColor(color);
    }

    public void setCharShapeUnderlineColor(int color)
    {
        charShape.setUnderlineColor(color);
    }

    public void setCharShapeShadeColor(int color)
    {
        charShape.setShadeColor(color);
    }

    public void setCharShapeStrikeoutColor(int color)
    {
        charShape.setStrikeoutColor(color);
    }

    public int XINbq()
    {
        // Registers the current char shape and returns the result of docInfo.addCharShape.
        return docInfo.addCharShape(charShape);
    }

    public void XxNbq()
    {
        paraShape = new HwpParagraphShape(null);
    }

    public void setParaShapeHorizontalAlign(int hAlign)
    {
        paraShape.setHorizontalAlign(hAlign);
    }

    public void setParaShapeVerticalAlign(int vAlign)
    {
        paraShape.setVerticalAlign(vAlign);
    }

    public void setParaShapeLeftMargin(double margin)
    {
        // Paragraph margins and indent are scaled by 200, not 100: margin 1.5 becomes 300.
        paraShape.setLeftMargin((int)(margin * 100 * 2));
    }

    public void setParaShapeRightMargin(double margin)
    {
        paraShape.setRightMargin((int)(margin * 100 * 2));
    }

    public void setParaShapeIndent(double indent)
    {
        paraShape.setIndent((int)(indent * 100 * 2));
    }

    public void setParaShapeLineSpacing(int lineSpacingType, double lineSpacing)
    {
        // Type 0 keeps the raw value, only truncated, while any other type scales by 200. Example:
        // (0, 160.7) stores 160 and (1, 12.5) stores 2500. Current and legacy fields always get
        // the same type and value.
        paraShape.setLineSpacingType(lineSpacingType);
        paraShape.setLegacyLineSpacingType(lineSpacingType);

        double _lineSpacing = lineSpacing;
        if (lineSpacingType != 0)
        {
            _lineSpacing = _lineSpacing * 100 * 2;
        }

        paraShape.setLineSpacing((int)_lineSpacing);
        paraShape.setLegacyLineSpacing((int)_lineSpacing);
    }

    public void setParaShapeEnglishLineBreakType(int type)
    {
        paraShape.setEnglishLineBreakType(type);
    }

    public void setParaShapeHangulLineBreakType(int type)
    {
        paraShape.setHangulLineBreakType(type);
    }

    public int XUNbq()
    {
        return docInfo.addParaShape(paraShape);
    }

    public void XkNbq()
    {
        // Starts a new border fill with a null parent; the border and fill setters below all write
        // into it until XHNbq registers it.
        borderFill = new HwpBorderFill(null);
    }

    public void setBorderType(int direction, int type)
    {
        borderFill.setBorderType(direction, type);
    }

    public void setBorderThickness(int direction, int thickness)
    {
        borderFill.setBorderThickness(direction, thickness);
    }

    public void setBorderColor(int direction, int color)
    {
        borderFill.setBorderColor(direction, color);
    }

    public void setFillType(int type)
    {
        borderFill.XGPbq().setFillType(type);
    }

    public void setFillImageID(int imageID)
    {
        borderFill.XGPbq().setFillImageID(imageID);
    }

    public void setFillImageType(int imageType)
    {
        borderFill.XGPbq().setFillImageType(imageType);
    }

    public void setFillBackgroundColor(int color)
    {
        borderFill.XGPbq().setFillBackgroundColor(color);
    }

    public void setFillPatternColor(int color)
    {
        borderFill.XGPbq().setFillPatternColor(color);
    }

    public void setFillPatternType(int type)
    {
        borderFill.XGPbq().setFillPatternType(type);
    }

    public int XHNbq()
    {
        return docInfo.addBorderFill(borderFill);
    }

    public void XjNbq()
    {
        // Takes a fresh id even if the previous item was never registered, so registered ids can
        // skip numbers.
        binData = new HwpBinData(null, (short)nextBinDataId());
    }

    public void setBinDataType(int type)
    {
        binData.setType(type);
    }

    public void setBinDataSourcePath(string path)
    {
        binData.setSourcePath(path);
    }

    public void setBinDataSourceData(string extension, byte[] buf, int offset, int length)
    {
        binData.setSourceData(extension, buf, offset, length);
    }

    public int XGNbq()
    {
        // Registers the item through docInfo.addPicture and returns its result.
        return docInfo.addPicture(binData);
    }

    public void putEmptyParagraph(int count)
    {
        // Each pass opens and closes a paragraph with empty text, so the section must be on top;
        // the first pass may use up firstParagraph.
        for (int i = 0; i < count; i++)
        {
            beginParagraph("");
            XTNbq();
        }
    }

    public void putEmptyTableCellParagraph(int count)
    {
        // Each pass needs the cell on top and adds one empty paragraph to it.
        for (int i = 0; i < count; i++)
        {
            beginTableCellParagraph("");
            X3Nbq();
        }
    }

    public void putEmptyRectangleParagraph(int count)
    {
        // Each pass needs the text box header on top; any paragraph added here makes XWNbq write
        // the text box header.
        for (int i = 0; i < count; i++)
        {
            beginRectangleParagraph("");
            XXNbq();
        }
    }

    public void setCompression(bool needCompression)
    {
        compression = needCompression;
    }

    /// <summary>
    /// If the file cannot be opened, the error is passed to the caller.
    /// </summary>
    public void save(string path)
    {
        // The stream is handed to saveToStorage, which closes it after a successful write.
        java.io.OutputStream outputStream = null;

        try
        {
            outputStream = new common.io.file.OZFileOutputStream(path);
        }
        catch (System.IO.FileNotFoundException e)
        {
            throw;
        }

        saveToStorage(outputStream);
    }

    /// <summary>
    /// Writes FileHeader uncompressed, then DocInfo, BinData and BodyText streams (compressed when
    /// set). It then closes the stream it was given. IOExceptions are passed to the caller, except
    /// those raised while storing a single binary item.
    /// </summary>
    public void saveToStorage(java.io.OutputStream externStorage)
    {
        POIFSFileSystem fileSystem = new POIFSFileSystem();

        try
        {
            // The header records the flag but is itself written uncompressed through the
            // single-argument overload.
            fileHeader.setCompression(compression);
            OZMemoryStream headStream = makeWriteStream((StreamWritable)fileHeader);
            fileSystem.CreateDocument(makeInputStream(headStream), "FileHeader");

            OZMemoryStream infoStream = makeWriteStream((StreamWritable)docInfo, compression);
            fileSystem.CreateDocument(makeInputStream(infoStream), "DocInfo");

            DirectoryEntry binDataStorage = fileSystem.CreateDirectory("BinData");

            OZList<HwpBinData> binDataList = docInfo.XbSbq();
            int binDataCount = binDataList.GetCount();
            for (int i = 0; i < binDataCount; i++)
            {
                HwpBinData binDataInst = binDataList.GetAt(i);

                // Example: an item whose XyPbq() is 10 gets the name BIN000A followed by a dot and
                // XBPbq().
                string streamName = string.Format("BIN{0:X4}.{1}", binDataInst.XyPbq(), binDataInst.XBPbq());

                OZMemoryStream inputStream = binDataInst.XAPbq();
                // When no in-memory data was set but XCPbq() is non-empty, the bytes are read from
                // that path into a new OZMemoryStream.
                if (inputStream == null && !(zyuZ.IsEmpty(binDataInst.XCPbq())))
                {
                    var file = new OZFileStream(binDataInst.XCPbq(), 0x10);

                    inputStream = new OZMemoryStream();
                    inputStream.WriteStream(file, 0, file.GetLength());
                }

                // Only items whose getType() is 1 are stored under BinData; others are skipped,
                // and an IOException from CreateDocument drops just that item and moves on.
                if (binDataInst.getType() == 1)
                {
                    try
                    {
                        binDataStorage.CreateDocument(streamName, makeInputStream(inputStream));
                    }
                    catch (java.io.IOException e)
                    {
                    }
                }
            }

            DirectoryEntry bodyTextStorage = fileSystem.CreateDirectory("BodyText");

            // The loop index names the stream, so the first section is Section0 even though the
            // count passed to docInfo starts at 1.
            for (int i = 0; i < sectionList.GetCount(); i++)
            {
                string sectionName = string.Format("Section{0}", i);
                OZMemoryStream bodyTextStream = makeWriteStream((StreamWritable)sectionList.GetAt(i), compression);
                bodyTextStorage.CreateDocument(sectionName, makeInputStream(bodyTextStream));
            }

            // The file system is written only after every document exists, and externStorage is
            // closed only when this write succeeds.
            fileSystem.WriteFileSystem(new java.io.WrapStream(externStorage));
            externStorage.close();
        }
        catch (java.io.IOException e)
        {
            throw;
        }
    }
}
