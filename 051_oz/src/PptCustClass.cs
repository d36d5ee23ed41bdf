/*
 * Wraps NPOI's HSLF slide show model behind one shared instance whose methods pass plain Object
 * handles and cast them back to SlideShow, Slide, TextBox, Picture, Line, Table or TableCell where
 * they are used, so a handle of the wrong type throws InvalidCastException. Callers create a
 * SlideShow and its slides, build and style shapes, add them to a slide or a table, and finish
 * with write2file. Rectangles go through getAnchorRect and are scaled into Escher anchor records,
 * and some properties are written straight into a shape's EscherOptRecord. Creating slide shows or
 * slides, adding pictures and writing all rethrow failures as OZCException.
 */
using System;
using System.Collections;
using common.io.file;
using oz.viewer.error;
using NPOI;
using NPOI.HSLF.UserModel;
using NPOI.DDF;
using NPOI.HSLF.Model;

/**
 * cpp와 호환이 잘되게 그쪽 함수와 비슷하게
 *  를 모듈별로 모아놓은 클래스
 */
/*module cppCustClass*/
internal class PptCustClass
{
    /// <summary>
    /// This instance is created once when the type is initialised, and the constructor is private,
    /// so getInstance and Xg1bq always return this same object.
    /// </summary>
    private static readonly PptCustClass instance_ = new PptCustClass();

    public static PptCustClass getInstance()
    {
        return instance_;
    }

    public static PptCustClass Xg1bq()
    {
        return getInstance();
    }

    /// <summary>
    /// XH1bq, XX1bq and Xh1bq forward to SlideShow_create, TextBox_create and Line_create, so each
    /// call returns a new object.
    /// </summary>
    public Object XH1bq()
    {
        return SlideShow_create();
    }

    public Object XX1bq()
    {
        return TextBox_create();
    }

    public Object Xh1bq()
    {
        return Line_create();
    }

    // hide ctor
    private PptCustClass() { }

    /// <summary>
    /// Builds the anchor from the four fields of the given rectangle in the order the OZRect2D
    /// constructor takes them.
    /// </summary>
    public OZRect2D getAnchorRect(zbjZ rect)
    {
        return new OZRect2D(rect.xCibQ, rect.xFibQ, rect.xDibQ, rect.xEibQ);
    }

    /// <summary>
    /// Any exception from the SlideShow constructor is rethrown wrapped in OZCException.
    /// </summary>
    public Object SlideShow_create()
    {
        try
        {
            SlideShow slideShow = new SlideShow();
            return slideShow;
        }
        catch (Exception e)
        {
            throw new OZCException(e);
        }
    }

    /// <summary>
    /// Assigning null clears only the local parameter, so the caller's reference and the slide show
    /// stay as they were; the other *_delete methods behave the same way.
    /// </summary>
    public void SlideShow_delete(Object param1)
    {
        param1 = null;
    }

    /// <summary>
    /// The page size is copied into a new zTxZ as width, then height; SlideShow_setPageSize goes
    /// the other way and passes xT3Q as width and xU3Q as height.
    /// </summary>
    public zTxZ SlideShow_getPageSize(Object param1)
    {
        Dimension2D rectSize = ((SlideShow)param1).getPageSize();
        return new zTxZ(rectSize.getWidth(), rectSize.getHeight());
    }

    public void SlideShow_setPageSize(Object param1, zTxZ p)
    {
        Dimension2D rectSize = new Dimension2D();
        rectSize.setSize(p.xT3Q, p.xU3Q);
        ((SlideShow)param1).setPageSize(rectSize);
    }

    /// <summary>
    /// Every picture is added with the fixed type 5, and the index from addPicture is returned.
    /// Only IOException is wrapped in OZCException; other exceptions propagate unchanged.
    /// </summary>
    public int SlideShow_addPicture_p(Object param1, byte[] param2)
    {
        int type = 5;
        try
        {
            return (((SlideShow)param1).addPicture(param2, type));
        }
        catch (java.io.IOException e)
        {
            throw new OZCException(e);
        }
    }

    public Object Slide_create(Object param1)
    {
        try
        {
            Slide slide = ((SlideShow)param1).createSlide();
            return slide;
        }
        catch (Exception e)
        {
            throw new OZCException(e);
        }
    }

    public void Slide_addShape(Object param1, Object param2)
    {
        ((Slide)param1).addShape((Shape)param2);
    }

    /// <summary>
    /// Each call runs addTitle on the slide and writes str as the text of the result.
    /// </summary>
    public void Slide_setTitle(Object param1, string str)
    {
        ((Slide)param1).addTitle().setText(str);
    }

    // SimpleShape
    public double SimpleShape_getLineWidth(Object param1)
    {
        return (((SimpleShape)param1).getLineWidth());
    }

    public void SimpleShape_setLineWidth(Object param1, double param2)
    {
        ((SimpleShape)param1).setLineWidth(param2);
    }

    /// <summary>
    /// Colours are read back as an int through XF6bq. The line colour setter takes separate r, g
    /// and b values, while SimpleShape_setFillColor takes one int that goes to OZColor as is.
    /// </summary>
    public int SimpleShape_getLineColor(Object param1)
    {
        return (((SimpleShape)param1).getLineColor().XF6bq()); 
    }

    public void SimpleShape_setLineColor(Object param1, int r, int g, int b)
    {
        
        ((SimpleShape)param1).setLineColor(new OZColor(r,g,b));
    }

    public int SimpleShape_getLineDashing(Object param1)
    {
        return (((SimpleShape)param1).getLineDashing());
    }

    public void SimpleShape_setLineDashing(Object param1, int param2)
    {
        ((SimpleShape)param1).setLineDashing(param2);
    }

    public int SimpleShape_getLineStyle(Object param1)
    {
        return (((SimpleShape)param1).getLineStyle());
    }

    public void SimpleShape_setLineStyle(Object param1, int param2)
    {
        ((SimpleShape)param1).setLineStyle(param2);
    }

    public int SimpleShape_getFillColor(Object param1)
    {
        return (((SimpleShape)param1).getFillColor().XF6bq());    
    }
    public void SimpleShape_setFillColor(Object param1, int param2)
    {
        ((SimpleShape)param1).setFillColor(new OZColor(param2));
    }

    /// <summary>
    /// Writes any property into the shape's EscherOptRecord. option is cast to short and value to
    /// int, so only the low 32 bits of value are kept: 0x100000005 is stored as 5.
    /// </summary>
    public void SimpleShape_setProperty(Object param1, int option, long value)
    {
        SimpleShape simpleShape = (SimpleShape)param1;
        EscherOptRecord escherOptRecord = (EscherOptRecord)Shape.getEscherChild(simpleShape.getSpContainer(), EscherOptRecord.RECORD_ID);
        Shape.setEscherProperty(escherOptRecord, (short)option, (int)value);
    }

    // TextBox
    public Object TextBox_create()
    {
        // Before the new text box is returned, property 191 is set to 0x00020000 in its option
        // record.
        TextBox shape = new TextBox();
        EscherOptRecord opt = (EscherOptRecord)Shape.getEscherChild(shape.getSpContainer(), EscherOptRecord.RECORD_ID);
        Shape.setEscherProperty(opt, 191, 0x00020000);
        return shape;
    }

    public void TextBox_delete(Object param1)
    {
        param1 = null;
    }

    public void TextBox_setText(Object param1, String param2)
    {
        ((TextBox)param1).getTextRun().setText(param2);
    }

    public void TextBox_setAnchor(Object param1, zbjZ param2)
    {
        Shape_setAnchor((Shape)param1, getAnchorRect(param2));
    }

    /// <summary>
    /// This setter and the other run setters style only the last RichTextRun, so text before it
    /// keeps its formatting. The box needs at least one run; with none, run.Length - 1 is -1 and
    /// indexing throws IndexOutOfRangeException.
    /// </summary>
    public void TextBox_setFontSize(Object param1, int param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        run[run.Length - 1].setFontSize(param2);
    }

    public void TextBox_setFontName(Object param1, String param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        run[run.Length - 1].setFontName(param2);
    }

    public void TextBox_setBold(Object param1, bool param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        run[run.Length - 1].setBold(param2);
    }

    public void TextBox_setItalic(Object param1, bool param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        run[run.Length - 1].setItalic(param2);
    }

    public void TextBox_setUnderlined(Object param1, bool param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        run[run.Length - 1].setUnderlined(param2);
    }

    public void TextBox_setFontColor(Object param1, int param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        run[run.Length - 1].setFontColor(new OZColor(param2));
    }

    /// <summary>
    /// Fill colour and vertical alignment apply to the whole shape, whereas TextBox_setAlignment
    /// changes only the last run.
    /// </summary>
    public void TextBox_setFillColor(Object param1, int param2)
    {
        ((TextBox)param1).setFillColor(new OZColor(param2));
    }

    public void TextBox_setAlignment(Object param1, int param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        run[run.Length - 1].setAlignment(param2);
    }

    public void TextBox_setVerAlignment(Object param1, int param2)
    {
        ((TextBox)param1).setVerticalAlignment(param2);
    }

    /// <summary>
    /// Margin values are passed through unchanged, without the scaling that anchors get.
    /// </summary>
    public void TextBox_setMarginBottom(Object param1, int param2)
    {
        ((TextBox)param1).setMarginBottom(param2);
    }

    public void TextBox_setMarginLeft(Object param1, int param2)
    {
        ((TextBox)param1).setMarginLeft(param2);
    }

    public void TextBox_setMarginRight(Object param1, int param2)
    {
        ((TextBox)param1).setMarginRight(param2);
    }

    public void TextBox_setMarginTop(Object param1, int param2)
    {
        ((TextBox)param1).setMarginTop(param2);
    }

    public void TextBox_setWordWrap(Object param1, int wrap)
    {
        ((TextBox)param1).setWordWrap(wrap);
    }

    // AutoShape
    public Object AutoShape_create(int param1)
    {
        Shape shape = new AutoShape(param1);
        return shape;
    }

    public void AutoShape_delete(Object param1)
    {
        param1 = null;
    }

    public void AutoShape_setAnchor(Object param1, zbjZ param2)
    {
        Shape_setAnchor((Shape)param1, getAnchorRect(param2));
    }
    public void AutoShape_setFillColor(Object param1, int r, int g, int b)
    {
        ((AutoShape)param1).setFillColor(new OZColor(r,g,b));
    }

    // Picture
    public Object Picture_create(int idx)
    {
        Shape shape = new Picture(idx);
        return shape;
    }

    public void Picture_delete(Object param1)
    {
        param1 = null;
    }

    public void Picture_setAnchor(Object param1, zbjZ param2)
    {
        Shape_setAnchor((Shape)param1, getAnchorRect(param2));
    }

    /// <summary>
    /// Reads BLIP__TRANSPARENTCOLOR from the option record. When the property is missing the method
    /// returns 0, which can't be told apart from a stored 0.
    /// </summary>
    public int Picture_getTransparentColor(Object param1)
    {
        EscherOptRecord escherOptRecord = (EscherOptRecord)Shape.getEscherChild(((Shape)param1).getSpContainer(), EscherOptRecord.RECORD_ID);
        EscherSimpleProperty escherSimpleProperty = (EscherSimpleProperty) (Shape.getEscherProperty(escherOptRecord, EscherProperties.BLIP__TRANSPARENTCOLOR)); 
        if (escherSimpleProperty != null) {
            return escherSimpleProperty.PropertyValue;
        }
        return 0; 
    }

    /// <summary>
    /// The transparent colour here and the four crop values below are written straight into the
    /// picture's option record, with no scaling.
    /// </summary>
    public void Picture_setTransparentColor(Object param1, int param2)
    {
        int val = param2;
        Picture shape = (Picture)param1;
        EscherOptRecord opt = (EscherOptRecord)Shape.getEscherChild(shape.getSpContainer(),
            EscherOptRecord.RECORD_ID);
        Shape.setEscherProperty(opt, EscherProperties.BLIP__TRANSPARENTCOLOR, val);
    }

    public void Picture_setCropFromLeft(Object param1, int val)
    {
        Picture shape = (Picture)param1;
        EscherOptRecord opt = (EscherOptRecord)Shape.getEscherChild(shape.getSpContainer(),
            EscherOptRecord.RECORD_ID);
        Shape.setEscherProperty(opt, EscherProperties.BLIP__CROPFROMLEFT, val);
    }

    public void Picture_setCropFromTop(Object param1, int val)
    {
        Picture shape = (Picture)param1;
        EscherOptRecord opt = (EscherOptRecord)Shape.getEscherChild(shape.getSpContainer(),
            EscherOptRecord.RECORD_ID);
        Shape.setEscherProperty(opt, EscherProperties.BLIP__CROPFROMTOP, val);
    }

    public void Picture_setCropFromRight(Object param1, int val)
    {
        Picture shape = (Picture)param1;
        EscherOptRecord opt = (EscherOptRecord)Shape.getEscherChild(shape.getSpContainer(),
            EscherOptRecord.RECORD_ID);
        Shape.setEscherProperty(opt, EscherProperties.BLIP__CROPFROMRIGHT, val);
    }

    public void Picture_setCropFromBottom(Object param1, int val)
    {
        Picture shape = (Picture)param1;
        EscherOptRecord opt = (EscherOptRecord)Shape.getEscherChild(shape.getSpContainer(),
            EscherOptRecord.RECORD_ID);
        Shape.setEscherProperty(opt, EscherProperties.BLIP__CROPFROMBOTTOM, val);
    }

    // Line
    public Object Line_create()
    {
        Shape shape = new Line();
        return shape;
    }

    public void Line_delete(Object param1)
    {
        param1 = null;
    }

    public void Line_setAnchor(Object param1, zbjZ param2)
    {
        Shape_setAnchor((Shape)param1, getAnchorRect(param2));
    }

    // common ---------------------------------------------------------------
    private void Shape_setAnchor(Shape shape, OZRect2D anchor_)
    {
        // Writes the anchor into the record the shape uses: a child anchor when its EscherSpRecord
        // has FLAG_CHILD set, otherwise a client anchor. Each value is multiplied by 576 / 72.0 /
        // 1000, which is 8 / 1000, and then rounded with zyuZ._round: an xT3Q of 36000 becomes
        // 288.
        EscherContainerRecord spContainer = shape.getSpContainer();
        EscherSpRecord escherSpRecord = (EscherSpRecord)shape.getSpContainer().GetChildById(EscherSpRecord.RECORD_ID);
        int flags = escherSpRecord.Flags;
        if ((flags & EscherSpRecord.FLAG_CHILD) != 0)
        {
            EscherChildAnchorRecord escherChildAnchorRecord = (EscherChildAnchorRecord)Shape.getEscherChild(spContainer, EscherChildAnchorRecord.RECORD_ID);
            escherChildAnchorRecord.Dx1 = (int)zyuZ._round(anchor_.xT3Q * 576 / 72.0 / 1000);
            escherChildAnchorRecord.Dy1 = (int)zyuZ._round(anchor_.xU3Q * 576 / 72.0 / 1000);
            // The far corner is xT3Q + xQrQ and xU3Q + xRrQ, so xQrQ and xRrQ act as extents added
            // to the origin.
            escherChildAnchorRecord.Dx2 = (int)zyuZ._round((anchor_.xQrQ + anchor_.xT3Q) * 576 / 72.0 / 1000);
            escherChildAnchorRecord.Dy2 = (int)zyuZ._round((anchor_.xRrQ + anchor_.xU3Q) * 576 / 72.0 / 1000);
        }
        else
        {
            // In the client anchor, Flag takes the y origin, Col1 the x origin, Dx1 the right edge
            // and Row1 the bottom edge. The results are cast to short, so a scaled value above
            // 32767 wraps: an xT3Q of 5000000 scales to 40000 and is stored as -25536.
            EscherClientAnchorRecord escherClientAnchorRecord = (EscherClientAnchorRecord)Shape.getEscherChild(spContainer, EscherClientAnchorRecord.RECORD_ID);
            escherClientAnchorRecord.Flag = (short)zyuZ._round(anchor_.xU3Q * 576 / 72.0 / 1000);
            escherClientAnchorRecord.Col1 = (short)zyuZ._round(anchor_.xT3Q * 576 / 72.0 / 1000);
            escherClientAnchorRecord.Dx1 = (short)zyuZ._round((anchor_.xQrQ + anchor_.xT3Q) * 576 / 72.0 / 1000);
            escherClientAnchorRecord.Row1 = (short)zyuZ._round((anchor_.xRrQ + anchor_.xU3Q) * 576 / 72.0 / 1000);
        }
    }

    /// <summary>
    /// Opens an OZFileOutputStream for param2 with pMemExportFileMap, wraps it in a WrapStream and
    /// has the slide show write itself into that stream. Any failure while opening or writing is
    /// rethrown as OZCException.
    /// </summary>
    public void write2file(Object param1, String param2, Hashtable pMemExportFileMap)
    {
        java.io.WrapStream out_ = null;

        try
        {
            out_ = new java.io.WrapStream(new OZFileOutputStream(param2, pMemExportFileMap));
            ((SlideShow)param1).write(out_);
        }
        catch (Exception e)
        {
            throw new OZCException(e);
        }
        finally
        {
            // The stream is closed only if it was created. An IOException from Close is swallowed,
            // so it can't replace the result of the write.
            try
            {
                if (out_ != null)
                    out_.Close();
            }
            catch (java.io.IOException)
            {
            }
        }
    }

    /// <summary>
    /// numrows, heights and numcells go unchanged to the Table constructor.
    /// </summary>
    public Object Table_create(int numrows, double[] heights, int numcells)
    {
        Table table = new Table(numrows, heights, numcells);
        return table;
    }

    public void Table_delete(Object param1)
    {
        param1 = null;
    }

    /// <summary>
    /// Cells are looked up by the single index i passed to getCell.
    /// </summary>
    public Object Table_getTableCell(Object param1, int i)
    {
        return ((Table)param1).getCell(i);
    }

    public void Table_setAnchor(Object param1, double x, double y, double w, double h)
    {
        // The rectangle is built as (x, y, x + w, y + h) and turned into an OZRect2D through
        // getAnchorRect before any record is changed.
        zbjZ rect = new zbjZ(x, y, x + w, y + h);
        OZRect2D anchor_ = getAnchorRect(rect);
        Shape shape = (Table)param1;
        EscherContainerRecord spContainer = shape.getSpContainer();
        // The table's first child record is taken as the group container that holds the client
        // anchor and the group rectangle; if it isn't an EscherContainerRecord, the cast throws.
        EscherContainerRecord spgr = (EscherContainerRecord)spContainer.ChildRecords[0];

        EscherClientAnchorRecord escherClientAnchorRecord = (EscherClientAnchorRecord)Shape.getEscherChild(spgr, EscherClientAnchorRecord.RECORD_ID);
        // A 16-byte little-endian buffer, with two zero ushorts and the int 8 at offset 4, is
        // passed to FillFields, so the client anchor record is read again from it before its
        // fields are set.
        byte[] data = new byte[16];
        NPOI.Util.LittleEndian.PutUShort(data, 0, 0);
        NPOI.Util.LittleEndian.PutUShort(data, 2, 0);
        NPOI.Util.LittleEndian.PutInt(data, 4, 8);
        escherClientAnchorRecord.FillFields(data, 0, null);

        // Table coordinates are divided by 1000, rounded, and only then multiplied by 8, so each
        // stored value is a multiple of 8: an xU3Q of 36000 gives 288. Shape_setAnchor multiplies
        // before it rounds, so for the same input the two results can differ by less than 8.
        escherClientAnchorRecord.Flag = (short)(zyuZ._round(anchor_.xU3Q / 1000) * 8);
        escherClientAnchorRecord.Col1 = (short)(zyuZ._round(anchor_.xT3Q / 1000) * 8);
        escherClientAnchorRecord.Dx1 = (short)(zyuZ._round((anchor_.xQrQ + anchor_.xT3Q) / 1000) * 8);
        escherClientAnchorRecord.Row1 = (short)(zyuZ._round((anchor_.xRrQ + anchor_.xU3Q) / 1000) * 8);

        // The same rectangle, with the same rounding, is written to the group's EscherSpgrRecord
        // in plain x1, y1, x2, y2 order.
        EscherSpgrRecord rectTable = (EscherSpgrRecord)Shape.getEscherChild(spgr, EscherSpgrRecord.RECORD_ID);
        rectTable.RectX1 = (int)zyuZ._round(anchor_.xT3Q / 1000) * 8;
        rectTable.RectY1 = (int)zyuZ._round(anchor_.xU3Q / 1000) * 8;
        rectTable.RectX2 = (int)zyuZ._round((anchor_.xT3Q + anchor_.xQrQ) / 1000) * 8;
        rectTable.RectY2 = (int)zyuZ._round((anchor_.xU3Q + anchor_.xRrQ) / 1000) * 8;

    }

    /// <summary>
    /// Uses the same FLAG_CHILD branch and field layout as Shape_setAnchor, but with the table
    /// rounding: divide by 1000, round, then multiply by 8.
    /// </summary>
    public void TableCell_setRect(Object param1, double x, double y, double w, double h)
    {
        zbjZ rect = new zbjZ(x, y, x + w, y + h);
        OZRect2D anchor_ = getAnchorRect(rect);
        Shape shape = (Shape)param1;
        EscherContainerRecord spContainer = shape.getSpContainer();
        EscherSpRecord escherSpRecord = (EscherSpRecord)shape.getSpContainer().GetChildById(EscherSpRecord.RECORD_ID);
        int flags = escherSpRecord.Flags;
        if ((flags & EscherSpRecord.FLAG_CHILD) != 0)
        {
            EscherChildAnchorRecord escherChildAnchorRecord = (EscherChildAnchorRecord)Shape.getEscherChild(spContainer, EscherChildAnchorRecord.RECORD_ID);

            escherChildAnchorRecord.Dx1 = (int)zyuZ._round(anchor_.xT3Q / 1000) * 8;
            escherChildAnchorRecord.Dy1 = (int)zyuZ._round(anchor_.xU3Q / 1000) * 8;
            escherChildAnchorRecord.Dx2 = (int)zyuZ._round((anchor_.xQrQ + anchor_.xT3Q) / 1000) * 8;
            escherChildAnchorRecord.Dy2 = (int)zyuZ._round((anchor_.xRrQ + anchor_.xU3Q) / 1000) * 8;
        }
        else
        {

            EscherClientAnchorRecord escherClientAnchorRecord = (EscherClientAnchorRecord)Shape.getEscherChild(spContainer, EscherClientAnchorRecord.RECORD_ID);

            escherClientAnchorRecord.Flag = (short)(zyuZ._round(anchor_.xU3Q / 1000) * 8);
            escherClientAnchorRecord.Col1 = (short)(zyuZ._round(anchor_.xT3Q / 1000) * 8);
            escherClientAnchorRecord.Dx1 = (short)(zyuZ._round((anchor_.xQrQ + anchor_.xT3Q) / 1000) * 8);
            escherClientAnchorRecord.Row1 = (short)(zyuZ._round((anchor_.xRrQ + anchor_.xU3Q) / 1000) * 8);

        }
    }

    /// <summary>
    /// Each border setter casts param2 to Line, for example a line from TableLine_create, and
    /// passes it to the NPOI TableCell.
    /// </summary>
    public void TableCell_setBorderRight(Object param1, Object param2)
    {
        ((NPOI.HSLF.Model.TableCell)param1).setBorderRight((Line)param2);
    }

    public void TableCell_setBorderLeft(Object param1, Object param2)
    {
        ((NPOI.HSLF.Model.TableCell)param1).setBorderLeft((Line)param2);
    }

    public void TableCell_setBorderTop(Object param1, Object param2)
    {
        ((NPOI.HSLF.Model.TableCell)param1).setBorderTop((Line)param2);
    }

    public void TableCell_setBorderBottom(Object param1, Object param2)
    {
        ((NPOI.HSLF.Model.TableCell)param1).setBorderBottom((Line)param2);
    }

    /// <summary>
    /// Appends strText to the box's text run; the run setters that follow act on the last
    /// RichTextRun.
    /// </summary>
    public void TextBox_addRun(Object param1, String strText)
    {
        TextRun pTextRun = ((TextBox)param1).getTextRun();
        pTextRun.appendText(strText);
    }

    public void TextBox_setScript(Object param1, int param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        run[run.Length - 1].setSuperscript(param2);
    }

    /// <summary>
    /// Points are multiplied by 576 / 72.0, rounded and negated before being stored as linespacing,
    /// so 12 becomes -96. Space before and space after use the same conversion.
    /// </summary>
    public void TextBox_setLineSpacing(Object param1, double param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        int data = -((int)(zyuZ._round(param2 * 576 / 72.0)));
        run[run.Length - 1].setParaTextPropVal("linespacing", data);
    }

    public void TextBox_setSpaceBefore(Object param1, double param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        int data = -((int)(zyuZ._round(param2 * 576 / 72.0)));
        run[run.Length - 1].setParaTextPropVal("spacebefore", data);
    }

    public void TextBox_setSpaceAfter(Object param1, double param2)
    {
        RichTextRun[] run = ((TextBox)param1).getTextRun().getRichTextRuns();
        int data = -((int)(zyuZ._round(param2 * 576 / 72.0)));
        run[run.Length - 1].setParaTextPropVal("spaceafter", data);
    }
    /// <summary>
    /// Adds param2 to the table through the table's own addShape.
    /// </summary>
    public void Table_addBorder(Object param1, Object param2)
    {
        ((Table)param1).addShape((Shape)param2);
    }
    /// <summary>
    /// The line is built with the table as its constructor argument. Four fixed properties, 324,
    /// 383, 575 and 703, are then written into its option record before it is returned.
    /// </summary>
    public Object TableLine_create(Object param1)
    {
        Table tbl = (Table)param1;
        Line line = new Line(tbl);

        EscherOptRecord opt = (EscherOptRecord)Shape.getEscherChild(line.getSpContainer(),
            EscherOptRecord.RECORD_ID);
        Shape.setEscherProperty(opt, 324, -1);
        Shape.setEscherProperty(opt, 383, -1);
        Shape.setEscherProperty(opt, 575, 0x00020000);
        Shape.setEscherProperty(opt, 703, 0x00080000);
        return line;
    }
}
