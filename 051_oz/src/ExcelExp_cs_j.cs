/*
 * Writes two SpreadsheetML parts for an xlsx package: a drawing part that anchors a sheet's
 * pictures and shapes to cells, and a styles part built from a workbook's number-format, font,
 * fill, border and cell-format tables. It also holds the value types those tables use: ExcelFill
 * and ExcelFont, with hashing and equality over their visible attributes, plus PageMargins, which
 * stores margins in inches, and CellRange, an inclusive rectangle of cells. Both writers build XML
 * fragments in a TextBuilder and push them out through WriteToStream. A builder's text is always
 * flushed before a helper that writes straight to the stream, so the output stays in order. The
 * style writer assigns IDs while it writes each table, and the cell formats written last read
 * those IDs.
 */
using System;
using System.Linq;

/// <summary>
/// Emits an xdr:wsDr document with one twoCellAnchor element per picture or shape on the sheet.
/// </summary>
class DrawingWriter : XlsxPartWriter
{
    public DrawingWriter(OZStreamBase stream)
        : base(stream)
    { }


    /// <summary>
    /// All pictures are written before any shape. Each picture pairs its own anchor from XgHbq with
    /// a newly constructed CellAnchor as the offset, while a shape supplies both its anchor (XgHbq)
    /// and its offset (XKHbq). A sheet with no pictures or shapes produces an empty wsDr root.
    /// </summary>
    public void WriteDocument(XlsxSheet sheet)
    {
        XUJbq();
        // The xdr and a prefixes declared here cover every nested element. The r prefix needed by
        // r:embed is declared on each blip instead.
        WriteToStream("<xdr:wsDr xmlns:xdr=\"http://schemas.openxmlformats.org/drawingml/2006/spreadsheetDrawing\" xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\">");

        for (int i = 0; i < sheet.XtIbq(); i++)
        {
            XlsxPicture picture = sheet.GetPicture(i);
            WRITE_TWOCELL_PICTURE(picture, picture.XgHbq(), new CellAnchor());
        }

        for (int i = 0; i < sheet.XvIbq(); i++)
        {
            XlsxShape shape = sheet.GetShape(i);
            WRITE_TWOCELL_SHAPE(sheet.GetShape(i), shape.XgHbq(), shape.XKHbq());
        }
        WriteToStream("</xdr:wsDr>");
    }

    /// <summary>
    /// In DrawingML, editAs="oneCell" makes the object move with its cells without being resized.
    /// The closing clientData element must be the anchor's last child.
    /// </summary>
    private void WRITE_TWOCELL_PICTURE(XlsxPicture picture, CellAnchor anchor, CellAnchor offset)
    {
        WriteToStream("<xdr:twoCellAnchor editAs=\"oneCell\">");
        WRITE_ANCHOR(anchor, offset);
        WRITE_PICTURE(picture);
        WriteToStream("<xdr:clientData/></xdr:twoCellAnchor>");
    }



    private void WRITE_TWOCELL_SHAPE(XlsxShape shape, CellAnchor anchor, CellAnchor offset)
    {
        WriteToStream("<xdr:twoCellAnchor editAs=\"oneCell\">");
        WRITE_ANCHOR(anchor, offset);
        WRITE_SHAPE(shape);
        WriteToStream("<xdr:clientData/></xdr:twoCellAnchor>");
    }

    /// <summary>
    /// Cell indices come from anchor and in-cell offsets from offset. The same getter serves the
    /// matching slot on both objects: XOFbq and XPFbq give the from column and row, XMFbq and XNFbq
    /// the to column and row. For example, anchor.XOFbq() = 2 with offset.XOFbq() = 0 gives col 2,
    /// colOff 0.
    /// </summary>
    private void WRITE_ANCHOR(CellAnchor anchor, CellAnchor offset)
    {
        TextBuilder text = new TextBuilder();
        text.write("<xdr:from><xdr:col>");
        text.writeInt(anchor.XOFbq());
        text.write("</xdr:col><xdr:colOff>");
        text.writeInt(offset.XOFbq());
        text.write("</xdr:colOff><xdr:row>");
        text.writeInt(anchor.XPFbq());
        text.write("</xdr:row><xdr:rowOff>");
        text.writeInt(offset.XPFbq());
        text.write("</xdr:rowOff></xdr:from>");
        text.write("<xdr:to><xdr:col>");
        text.writeInt(anchor.XMFbq());
        text.write("</xdr:col><xdr:colOff>");
        text.writeInt(offset.XMFbq());
        text.write("</xdr:colOff><xdr:row>");
        text.writeInt(anchor.XNFbq());
        text.write("</xdr:row><xdr:rowOff>");
        text.writeInt(offset.XNFbq());
        text.write("</xdr:rowOff></xdr:to>");
        WriteToStream(text.XJnq());
    }

    /// <summary>
    /// Writes the whole xdr:pic element into one builder and sends it to the stream once, at the
    /// end, because nothing here writes to the stream directly.
    /// </summary>
    private void WRITE_PICTURE(XlsxPicture picture)
    {
        TextBuilder str = new TextBuilder();
        str.write("<xdr:pic><xdr:nvPicPr>");
        str.write("<xdr:cNvPr id=\"");
        str.writeInt(picture.X9xq());
        str.write("\" name=\"");
        str.write(picture.XjHbq());
        str.write("\"/><xdr:cNvPicPr>");
        str.write("<a:picLocks noChangeAspect=\"1\"/></xdr:cNvPicPr></xdr:nvPicPr>");
        // The embed reference is "rId" followed by XlHbq(), so 3 gives rId3. That must match a
        // relationship Id in this drawing part's relationships.
        str.write("<xdr:blipFill><a:blip xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\" r:embed=\"rId");
        str.writeInt(picture.XlHbq());
        // When XnHbq() is true, the blip stays open for a clrChange that maps color XmHbq() to the
        // same color with alpha 0, which renders that color transparent. Otherwise the blip is
        // closed at once.
        if (picture.XnHbq())
        {
            str.write("\">");
            str.write("<a:clrChange><a:clrFrom><a:srgbClr val=\"");
            str.write(picture.XmHbq());
            str.write("\"/></a:clrFrom><a:clrTo><a:srgbClr val=\"");
            str.write(picture.XmHbq());
            str.write("\"><a:alpha val=\"0\"/></a:srgbClr></a:clrTo></a:clrChange></a:blip>");
        }
        else
        {
            str.write("\"/>");
        }

        // The picture's crop values are written as the srcRect top, bottom, left and right
        // attributes, in that order of getters.
        PictureCrop crop = picture.XhHbq();
        str.write("<a:srcRect t=\"");
        str.writeInt(crop.X1Fbq());
        str.write("\" b=\"");
        str.writeInt(crop.XVFbq());
        str.write("\" l=\"");
        str.writeInt(crop.XYFbq());
        str.write("\" r=\"");
        str.writeInt(crop.XZFbq());
        str.write("\"/>");
        str.write("<a:stretch><a:fillRect/></a:stretch></xdr:blipFill>");
        str.write("<xdr:spPr>");
        str.write("<a:prstGeom prst=\"rect\"><a:avLst/></a:prstGeom>");

        // The outline is written only when XPGbq().XaHbq() is true. Without it, spPr holds only
        // the rectangle geometry.
        if (picture.XPGbq().XaHbq())
        {
            str.write("<a:ln w=\"");
            str.writeInt(picture.XPGbq().XbHbq());
            str.write("\" cmpd=\"");
            str.write(picture.XPGbq().X8Fbq());
            str.write("\">");
            int color = picture.XPGbq().X4qq();
            str.write("<a:solidFill><a:srgbClr val=\"");
            // srgbClr takes one RRGGBB value, so the red, green and blue channels are concatenated
            // with no separator or alpha.
            str.write(_itoh(zyuZ.GetRValue(color)));
            str.write(_itoh(zyuZ.GetGValue(color)));
            str.write(_itoh(zyuZ.GetBValue(color)));
            str.write("\"/></a:solidFill><a:prstDash val=\"");
            str.write(picture.XPGbq().X9Gbq());
            str.write("\"/></a:ln>");
        }
        str.write("</xdr:spPr>");

        str.write("</xdr:pic>");
        WriteToStream(str.XJnq());
    }

    /// <summary>
    /// The builder is flushed before each WRITE_SOLIDFILL call, and XKgq is called on it before
    /// reuse. This is needed because WRITE_SOLIDFILL writes straight to the stream, and without the
    /// flush the fill would land ahead of the text that should precede it.
    /// </summary>
    private void WRITE_SHAPE(XlsxShape shape)
    {
        TextBuilder str = new TextBuilder();
        str.write("<xdr:sp><xdr:nvSpPr>");
        str.write("<xdr:cNvPr id=\"");
        str.writeInt(shape.X9xq());
        str.write("\" name=\"");
        str.write(shape.XMHbq());
        str.write("\"/>");
        str.write("<xdr:cNvSpPr/></xdr:nvSpPr><xdr:spPr>");

        if (shape.XzHbq())
        {
            // A true XzHbq() adds a vertical flip through a:xfrm, with no offset or extent given.
            str.write("<a:xfrm flipV=\"1\"/>");
        }

        str.write("<a:prstGeom prst=\"");
        str.write(shape.XOHbq());
        str.write("\">");

        // Any XLHbq() value other than -1 produces the same adj guide of 16667; the value itself
        // is not written. A value of -1 leaves the preset's adjust list empty.
        if (shape.XLHbq() != -1)
        {
            str.write("<a:avLst><a:gd name=\"adj\" fmla=\"val 16667\"/></a:avLst>");
        }
        else
        {
            str.write("<a:avLst/>");
        }

        str.write("</a:prstGeom>");

        // Flushes the geometry so the shape fill written next follows prstGeom inside spPr.
        WriteToStream(str.XJnq());
        str.XKgq();

        if (shape.XvHbq())
        {
            WRITE_SOLIDFILL(shape.XxHbq());
        }

        // The shape's outline, which is written only when XwHbq() is true. Its child order follows
        // DrawingML: fill, then prstDash, then head and tail ends.
        if (shape.XwHbq())
        {
            // outline
            str.write("<a:ln w=\"");
            str.writeInt(shape.XIHbq());
            str.write("\" cmpd=\"");
            str.write(shape.XHHbq());

            // A "dot" dash style also gets round line caps (cap="rnd"), added before the opening
            // a:ln tag is closed.
            if (JavaStringMethods.equals(shape.XFHbq(), "dot"))
            {
                str.write("\" cap=\"rnd");
            }

            str.write("\">");

            // Flushes the open a:ln tag before WRITE_SOLIDFILL writes the line color inside it.
            WriteToStream(str.XJnq());
            str.XKgq();

            WRITE_SOLIDFILL(shape.XDHbq());

            str.write("<a:prstDash val=\"");
            str.write(shape.XFHbq());
            str.write("\"/>");

            // Arrowheads are written only for shapes whose XNHbq() is 20. Passing true to the
            // GetArrow* methods gives the head end, and false gives the tail end.
            if (shape.XNHbq() == 20)
            {
                //line
                str.write("<a:headEnd type=\"");
                str.write(shape.GetArrowTypeName(true));
                str.write("\" w=\"");
                str.write(shape.GetArrowWidthName(true));
                str.write("\" len=\"");
                str.write(shape.GetArrowLengthName(true));
                str.write("\"/>");

                str.write("<a:tailEnd type=\"");
                str.write(shape.GetArrowTypeName(false));
                str.write("\" w=\"");
                str.write(shape.GetArrowWidthName(false));
                str.write("\" len=\"");
                str.write(shape.GetArrowLengthName(false));
                str.write("\"/>");
            }

            str.write("</a:ln>");
        }

        str.write("</xdr:spPr>");

        // Every shape gets the same empty text body: one centred paragraph with an
        // end-of-paragraph run of size 1100 (11 pt) and no text.
        str.write("<xdr:txBody><a:bodyPr rtlCol=\"0\" anchor=\"ctr\"/><a:lstStyle/><a:p><a:pPr algn=\"ctr\"/><a:endParaRPr lang=\"ko-KR\" altLang=\"en-US\" sz=\"1100\"/></a:p></xdr:txBody></xdr:sp>");

        WriteToStream(str.XJnq());
    }

    /// <summary>
    /// Writes a:solidFill around an RRGGBB srgbClr built from the color's three channels. Unlike
    /// the style sheet's colors, no alpha byte comes first.
    /// </summary>
    private void WRITE_SOLIDFILL(int color)
    {
        TextBuilder str = new TextBuilder();
        WriteToStream("<a:solidFill>");

        str.write("<a:srgbClr val=\"");
        str.write(_itoh(zyuZ.GetRValue(color)));
        str.write(_itoh(zyuZ.GetGValue(color)));
        str.write(_itoh(zyuZ.GetBValue(color)));
        str.write("\"/>");

        WriteToStream(str.XJnq());

        WriteToStream("</a:solidFill>");
    }
}
/// <summary>
/// Emits the styleSheet part, where every style element is referenced by its position in its list.
/// </summary>
class StyleSheetWriter : XlsxPartWriter
{
    public StyleSheetWriter(OZStreamBase stream)
        : base(stream)
    { }


    //----------------------------
    // write style sheet to stream
    public void WriteDocument(XLSXWorkbook workbook)
    {
        XUJbq();

        WriteToStream("<styleSheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\">");

        // Order matters for two reasons. SpreadsheetML requires numFmts, fonts, fills, borders,
        // cellStyleXfs and cellXfs in this sequence. Also, WRITE_XFS reads the font and fill IDs
        // set by the earlier writers, so running it first would read the IDs those objects held
        // before, which start at -1 for new fonts and fills.
        WRITE_NUMFMTS(workbook.X7Ibq());
        WRITE_FONTS(workbook.X3Ibq());
        WRITE_FILLS(workbook.XZIbq());
        WRITE_BORDERS(workbook.XTIbq());
        WRITE_CELLSTYLEXFS();
        WRITE_XFS(workbook.X6Ibq());

        WriteToStream("</styleSheet>");
    }

    /// <summary>
    /// The count is the table size. For example, two formats give count="2" and IDs 1 and 2.
    /// </summary>
    private void WRITE_NUMFMTS(JavaMap<string, StringEntry> numFmtTable)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<numFmts count=\"");
        ss.writeInt(numFmtTable.size());
        ss.write("\">");
        WriteToStream(ss.XJnq());
        ss.XKgq();
        int id = 1;
        var enumerator = numFmtTable.GetEnumerator();
        while (enumerator.MoveNext())
        {
            StringEntry numFmt = enumerator.Current.Value;
            // Each format gets its ID here, in the map's enumeration order, just before it is
            // written.
            numFmt.SetID(id++);
            WRITE_NUMFMT(numFmt);
        }
        WriteToStream("</numFmts>");
    }

    private void WRITE_NUMFMT(StringEntry numFmt)
    {
        TextBuilder ss = new TextBuilder();
        string code = numFmt.GetValue();
        // The format code goes inside a double-quoted attribute, so its quotes are escaped as
        // &quot;. Without this, a code such as 0.00" kg" would end the attribute early.
        code = zyuZ.Replace(code, "\"", "&quot;");
        ss.write("<numFmt numFmtId=\"");
        ss.writeInt(numFmt.X9xq());
        ss.write("\" formatCode=\"");
        ss.write(code);
        ss.write("\"/>");
        WriteToStream(ss.XJnq());
    }

    /// <summary>
    /// Position 0 is a fixed default font, Arial size 10 in theme color 1, so the count is the
    /// table size plus one. Three fonts give count="4", and those fonts get IDs 1, 2 and 3.
    /// </summary>
    private void WRITE_FONTS(JavaMap<ExcelFont, ExcelFont> fontTable)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<fonts count=\"");
        ss.writeInt(fontTable.size() + 1);
        ss.write("\"><font><sz val=\"10\"/><color theme=\"1\"/><name val=\"Arial\"/></font>");
        WriteToStream(ss.XJnq());
        ss.XKgq();
        int id = 1;
        var enumerator = fontTable.GetEnumerator();
        while (enumerator.MoveNext())
        {
            ExcelFont font = enumerator.Current.Value;
            // Assigning IDs in the same order the fonts are written keeps each font's ID equal to
            // its position in the list, which is what a fontId refers to.
            font.SetFontID(id++);
            WRITE_FONT(font);
        }
        WriteToStream("</fonts>");
    }

    private void WRITE_FONT(ExcelFont font)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<font>");
        if (font.GetBold())
        {
            ss.write("<b/>");
        }
        if (font.GetItalic())
        {
            ss.write("<i/>");
        }
        if (font.GetStrike())
        {
            ss.write("<strike/>");
        }
        // An underline is written only for a nonzero code. Codes outside 0–4 write the name
        // "ERROR".
        if (font.GetUnderline() != 0)
        {
            ss.write("<u val=\"");
            ss.write(font.GetUnderlineName());
            ss.write("\"/>");
        }
        ss.write("<sz val=\"");
        ss.writeInt(font.GetSize());
        ss.write("\"/>");
        ss.write("<charset val=\"");
        ss.writeInt(font.GetCharset());
        ss.write("\"/>");
        int color = font.GetColor();
        ss.write("<color rgb=\"");
        // SpreadsheetML's rgb attribute is ARGB, so _itoh(255) fills the alpha slot ahead of the
        // three color channels.
        ss.write(_itoh(255));
        ss.write(_itoh(zyuZ.GetRValue(color)));
        ss.write(_itoh(zyuZ.GetGValue(color)));
        ss.write(_itoh(zyuZ.GetBValue(color)));
        ss.write("\"/>");
        ss.write("<name val=\"");
        ss.write(font.GetName());
        ss.write("\"/>");
        ss.write("</font>");
        WriteToStream(ss.XJnq());
    }

    /// <summary>
    /// The count adds two for the fills at positions 0 and 1 (none and gray125), which
    /// SpreadsheetML reserves. With three fills in the table, count is 5 and they get IDs 2, 3 and
    /// 4.
    /// </summary>
    private void WRITE_FILLS(JavaMap<ExcelFill, ExcelFill> fillTable)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<fills count=\"");
        ss.writeInt(fillTable.size() + 2);
        ss.write("\">");
        WriteToStream(ss.XJnq());
        ss.XKgq();
        WriteToStream("<fill><patternFill patternType=\"none\"/></fill><fill><patternFill patternType=\"gray125\"/></fill>");
        int id = 2;
        var enumerator = fillTable.GetEnumerator();
        while (enumerator.MoveNext())
        {
            ExcelFill fill = enumerator.Current.Value;
            fill.SetID(id++);
            WRITE_FILL(fill);
        }
        WriteToStream("</fills>");
    }

    private void WRITE_FILL(ExcelFill fill)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<fill>");
        ss.write("<patternFill patternType=\"");
        ss.write(fill.GetPatternName());
        ss.write("\">");
        WriteToStream(ss.XJnq());
        ss.XKgq();

        // Pattern 18 ("none") writes no colors. Pattern 0 ("solid") writes only the foreground
        // color, and every other pattern writes both foreground and background.
        if (fill.GetPattern() != 18)
        {
            if (fill.GetPattern() == 0)
            {
                // for solid pattern type, use foreground.
                int color = fill.GetForeColor();
                ss.write("<fgColor rgb=\"");
                ss.write(_itoh(255));
                ss.write(_itoh(zyuZ.GetRValue(color)));
                ss.write(_itoh(zyuZ.GetGValue(color)));
                ss.write(_itoh(zyuZ.GetBValue(color)));
                ss.write("\"/>");
            }
            else
            {
                int color = fill.GetForeColor();
                ss.write("<fgColor rgb=\"");
                ss.write(_itoh(255));
                ss.write(_itoh(zyuZ.GetRValue(color)));
                ss.write(_itoh(zyuZ.GetGValue(color)));
                ss.write(_itoh(zyuZ.GetBValue(color)));
                ss.write("\"/>");

                color = fill.GetBackColor();
                ss.write("<bgColor rgb=\"");
                ss.write(_itoh(255));
                ss.write(_itoh(zyuZ.GetRValue(color)));
                ss.write(_itoh(zyuZ.GetGValue(color)));
                ss.write(_itoh(zyuZ.GetBValue(color)));
                ss.write("\"/>");
            }
        }
        WriteToStream(ss.XJnq());
        WriteToStream("</patternFill></fill>");
    }

    /// <summary>
    /// Position 0 is an empty border with all five edges bare, so numbering starts at 1 and the
    /// count is the table size plus one.
    /// </summary>
    private void WRITE_BORDERS(JavaMap<CellBorder, CellBorder> borderTable)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<borders count=\"");
        ss.writeInt(borderTable.size() + 1);
        ss.write("\"><border><left/><right/><top/><bottom/><diagonal/></border>");
        WriteToStream(ss.XJnq());
        ss.XKgq();
        int id = 1;
        var enumerator = borderTable.GetEnumerator();
        while (enumerator.MoveNext())
        {
            CellBorder border = enumerator.Current.Value;
            border.SetID(id++);
            WRITE_BORDER(border);
        }
        WriteToStream("</borders>");
    }

    private void WRITE_BORDER(CellBorder border)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<border");
        //diagonalUp diagonalDown
        if (border.XXFbq() == 2)
        {
            ss.write(" diagonalUp=\"1\">");
        }
        else if (border.XXFbq() == 1)
        {
            ss.write(" diagonalDown=\"1\">");
        }
        else if (border.XXFbq() == 3)
        {
            ss.write(" diagonalUp=\"1\" diagonalDown=\"1\">");
        }
        else
        {
            ss.write(">");
        }
        // Each edge's opening tag is flushed before WRITE_COLOR writes the edge color directly, so
        // the color lands inside that edge element. The order left, right, top, bottom, diagonal
        // is the one the schema requires.
        WriteToStream(ss.XJnq());
        ss.XKgq();
        ss.write("<left style=\"");
        ss.write(border.XYFbq().X8Fbq());
        ss.write("\">");
        WriteToStream(ss.XJnq());
        WRITE_COLOR(border.XYFbq().X4qq());
        WriteToStream("</left>");
        ss.XKgq();
        ss.write("<right style=\"");
        ss.write(border.XZFbq().X8Fbq());
        ss.write("\">");
        WriteToStream(ss.XJnq());
        WRITE_COLOR(border.XZFbq().X4qq());
        WriteToStream("</right>");
        ss.XKgq();
        ss.write("<top style=\"");
        ss.write(border.X1Fbq().X8Fbq());
        ss.write("\">");
        WriteToStream(ss.XJnq());
        WRITE_COLOR(border.X1Fbq().X4qq());
        WriteToStream("</top>");
        ss.XKgq();
        ss.write("<bottom style=\"");
        ss.write(border.XVFbq().X8Fbq());
        ss.write("\">");
        WriteToStream(ss.XJnq());
        WRITE_COLOR(border.XVFbq().X4qq());
        WriteToStream("</bottom>");
        ss.XKgq();
        ss.write("<diagonal style=\"");
        ss.write(border.XWFbq().X8Fbq());
        ss.write("\">");
        WriteToStream(ss.XJnq());
        WRITE_COLOR(border.XWFbq().X4qq());
        WriteToStream("</diagonal>");
        WriteToStream("</border>");
    }

    /// <summary>
    /// A single master style that points at entry 0 of each list (numFmtId 0, fontId 0, fillId 0,
    /// borderId 0), which are the built-in or fixed defaults. It is vertically centred.
    /// </summary>
    void WRITE_CELLSTYLEXFS()
    {
        //  <cellStyleXfs>
        WriteToStream("<cellStyleXfs count=\"1\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\"><alignment vertical=\"center\"/></xf></cellStyleXfs>");
    }

    /// <summary>
    /// Entry 0 is a plain default xf, so cell formats get IDs from 1. Those IDs are what cells use
    /// as their style index. For example, five formats give count="6".
    /// </summary>
    private void WRITE_XFS(JavaMap<CellFormat, CellFormat> formatTable)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<cellXfs count=\"");
        ss.writeInt(formatTable.size() + 1);
        ss.write("\"><xf numFmtId=\"0\" fontId=\"0\" fillId=\"0\" borderId=\"0\"></xf>");
        WriteToStream(ss.XJnq());
        ss.XKgq();
        int id = 1;
        var enumerator = formatTable.GetEnumerator();
        while (enumerator.MoveNext())
        {
            CellFormat format = enumerator.Current.Value;
            format.SetID(id++);
            WRITE_XF(format);
        }
        WriteToStream("</cellXfs>");
    }

    /// <summary>
    /// Each of the four references falls back to ID 0 with no apply flag when its object is null.
    /// When the object is present, its ID is written together with the matching apply flag.
    /// </summary>
    private void WRITE_XF(CellFormat format)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<xf ");

        ss.write("numFmtId=\"");
        if (format.XRGbq() != null)
        {
            ss.writeInt(format.XRGbq().X9xq());
            ss.write("\" applyNumberFormat=\"1\" ");
        }
        else
        {
            ss.writeInt(0);
            ss.write("\" ");
        }

        ss.write("fontId=\"");
        if (format.Xlubq() != null)
        {
            ss.writeInt(format.Xlubq().GetFontID());
            ss.write("\" applyFont=\"1\" ");
        }
        else
        {
            ss.writeInt(0);
            ss.write("\" ");
        }

        ss.write("fillId=\"");
        if (format.XQGbq() != null)
        {
            ss.writeInt(format.XQGbq().GetID());
            ss.write("\" applyFill=\"1\" ");
        }
        else
        {
            ss.writeInt(0);
            ss.write("\" ");
        }

        ss.write("borderId=\"");
        if (format.XPGbq() != null)
        {
            // The border's ID is read with X9xq(), while the font and fill are read with
            // GetFontID() and GetID().
            ss.writeInt(format.XPGbq().X9xq());
            ss.write("\" applyBorder=\"1\" ");
        }
        else
        {
            ss.writeInt(0);
            ss.write("\" ");
        }
        // Alignment is always applied and always written in full. xfId 0 refers to the single
        // entry written by WRITE_CELLSTYLEXFS.
        ss.write("applyAlignment=\"1\" xfId=\"0\">");

        ss.write("<alignment horizontal=\"");
        ss.write(CellAlignment.GetAttributeValue(true, format.XOGbq().XEFbq()));
        ss.write("\" vertical=\"");
        ss.write(CellAlignment.GetAttributeValue(false, format.XOGbq().XHFbq()));
        ss.write("\" indent=\"");
        ss.writeInt(format.XOGbq().GetIndent());
        ss.write("\" shrinkToFit=\"");
        ss.writeInt(format.XOGbq().GetShrinkToFit() ? 1 : 0);
        ss.write("\" textRotation=\"");
        ss.writeInt(format.XOGbq().XGFbq());
        ss.write("\" wrapText=\"");
        ss.writeInt(format.XOGbq().GetWrapText() ? 1 : 0);
        ss.write("\"/>");
        WriteToStream(ss.XJnq());

        WriteToStream("</xf>");
    }

    /// <summary>
    /// Writes an ARGB color with alpha 255, the same layout as the font colors.
    /// </summary>
    private void WRITE_COLOR(int color)
    {
        TextBuilder ss = new TextBuilder();
        ss.write("<color rgb=\"");
        ss.write(_itoh(255));
        ss.write(_itoh(zyuZ.GetRValue(color)));
        ss.write(_itoh(zyuZ.GetGValue(color)));
        ss.write(_itoh(zyuZ.GetBValue(color)));
        ss.write("\"/>");
        WriteToStream(ss.XJnq());
    }
}
/// <summary>
/// A fill style whose equality and hash cover only pattern, foreground and background. This lets
/// two fills that differ only in id or isDefault count as equal.
/// </summary>
class ExcelFill
{
    /// <summary>
    /// Holds -1 until WRITE_FILLS assigns the fill's position in the fills list.
    /// </summary>
    private int id = -1;  /// id
    public bool isDefault = false;  /// isDefault
    private int patternType = 0;  /// patternType
    private int foreColor = -1;  /// foreColor
    private int backColor = -1;  /// backColor

    public ExcelFill()
    {
    }

    public ExcelFill(ExcelFill fill)
    {
        id = fill.GetID();
        patternType = fill.GetPattern();
        foreColor = fill.GetForeColor();
        backColor = fill.GetBackColor();
    }

    public int GetID()
    {
        return id;
    }
    public void SetID(int id)
    {
        this.id = id;
    }

    public int GetForeColor()
    {
        return foreColor;
    }

    public void SetForeColor(int color)
    {
        foreColor = color;
    }

    public int GetBackColor()
    {
        return backColor;
    }

    public void SetBackColor(int color)
    {
        backColor = color;
    }

    public int GetPattern()
    {
        return patternType;
    }

    public void SetPattern(int patternType)
    {
        this.patternType = patternType;
    }

    /// <summary>
    /// These codes are this class's own numbering. 0 is "solid", 18 is "none", and an unmatched
    /// code returns "not".
    /// </summary>
    public string GetPatternName()
    {
        switch (patternType)
        {
            case 1:
                return "darkDown";
            case 2:
                return "darkGray";
            case 3:
                return "darkGrid";
            case 4:
                return "darkHorizontal";
            case 5:
                return "darkTrellis";
            case 6:
                return "darkUp";
            case 7:
                return "darkVertical";
            case 8:
                return "gray0625";
            case 9:
                return "gray125";
            case 10:
                return "lightDown" ;
            case 11:
                return "lightGray";
            case 12:
                return "lightGrid";
            case 13:
                return "lightHorizontal";
            case 14:
                return "lightTrellis";
            case 15:
                return "lightUp";
            case 16:
                return "lightVertical";
            case 17:
                return "mediumGray";
            case 18:
                return "none";
            case 0:
                return "solid";
        }
        return "not";
    }

    /// <summary>
    /// Mixes the three compared fields through ExportUtil.__shl with amounts 16, 24 and 8, combined
    /// by XOR. Fills that are equal by Equals therefore hash alike.
    /// </summary>
    public override int GetHashCode()
    {
        int a = this.GetPattern();
        int b = this.GetForeColor();
        int c = this.GetBackColor();
        return ExportUtil.__shl(a, 16) ^ ExportUtil.__shl(b, 24) ^ ExportUtil.__shl(c, 8);
    }

    /// <summary>
    /// Compares the same three fields that the hash uses. id and isDefault are ignored.
    /// </summary>
    public override bool Equals(object o)
    {
        if (this == o)
        { 
            return true; 
        }
        if (o == null)
        { 
            return false; 
        }
        ExcelFill other = (ExcelFill)o;
        return this.GetPattern() == other.GetPattern() && this.GetForeColor() == other.GetForeColor() && this.GetBackColor() == other.GetBackColor();
    }
}
/// <summary>
/// A font style compared by every visible attribute except id and isDefault. The default is
/// 10-point black Arial, not bold, italic, struck or underlined.
/// </summary>
class ExcelFont
{
    /// <summary>
    /// Holds -1 until WRITE_FONTS assigns it, starting at 1 because the default font fills position
    /// 0.
    /// </summary>
    private int id = -1;          /// id
    public bool isDefault = false;   /// isDefault
    private bool bold = false;          /// bold
    private bool italic = false;          /// italic
    private bool strike = false;          /// strike
    private int size = 10;         /// size
    private int charset = 129;          /// charset
    private int color = 0;          /// color
    private int underline = 0;          /// underline
    private string name = "";         /// name

    public ExcelFont()
    {
        name = "Arial";
        color = 0;
    }

    public ExcelFont(ExcelFont value)
    {
        id = value.id;
        bold = value.bold;
        italic = value.italic;
        strike = value.strike;
        size = value.size;
        charset = value.charset;
        color = value.color;
        name = value.name;
        underline = value.underline;
    }

    public void SetFontID(int value) { id = value; }

    public int GetFontID() { return id; }
    public void SetName(string value) { name = value; }
    public string GetName() { return name; }
    public void SetColor(int value) { color = value; }
    public int GetColor() { return color; }
    public void SetUnderline(int value) { underline = value; }
    public int GetUnderline() { return underline; }
    public void SetBold(bool value) { bold = value; }
    public bool GetBold() { return bold; }
    public void SetItalic(bool value) { italic = value; }
    public bool GetItalic() { return italic; }
    public void SetStrike(bool value) { strike = value; }
    public bool GetStrike() { return strike; }
    public void SetSize(int value) { size = value; }
    public int GetSize() { return size; }
    public void SetCharset(int value) { charset = value; }
    public int GetCharset() { return charset; }


    /// <summary>
    /// Maps the underline code to SpreadsheetML's u value. 0 is "none", and any code outside 0–4
    /// returns "ERROR".
    /// </summary>
    public string GetUnderlineName()
    {
        switch (underline)
        {
            case 2:
                return "double";
            case 4:
                return "doubleAccounting";
            case 0:
                return "none";
            case 1:
                return "single";
            case 3:
                return "singleAccounting";
            default:
                return "ERROR";
        }
    }

    /// <summary>
    /// Fixed bit masks for the flags and shifted size, charset, color and underline are XORed with
    /// the name's hash. Every input is also compared in Equals.
    /// </summary>
    public override int GetHashCode()
    {
        int a = (bold ? 0x0800 : 0);
        int b = (italic ? 0x0020 : 0);
        int c = (strike ? 0x020000 : 0);
        return a ^ b ^ c ^ ExportUtil.__shl(size, 3) ^ ExportUtil.__shl(charset, 7) ^ ExportUtil.__shl(color, 24) ^ ExportUtil.__shl(underline, 19) ^ name.GetHashCode();
    }

    /// <summary>
    /// In C#, string == compares contents, so two separately built names such as "Arial" still
    /// match.
    /// </summary>
    public override bool Equals(object o)
    {
        if (this == o) 
        { 
            return true; 
        }
        if (o == null) 
        { 
            return false; 
        }
        ExcelFont font = (ExcelFont)o;
        return bold == font.bold && italic == font.italic && strike == font.strike && size == font.size && charset == font.charset && color == font.color && underline == font.underline && name == font.name;
    }
}
 /// <summary>
 /// Stores every margin in inches. The measure field only decides how values passed to the setters
 /// are read.
 /// </summary>
 class PageMargins
{
    public const int MEASURE_INCH = 0;
    public const int MEASURE_CM = 1;
    int measure = MEASURE_INCH; /// measure

    double leftMargin = 0.0; /// left::leftMargin
    double rightMargin = 0.0; /// right::rightMargin
    double topMargin = 0.0; /// top::topMargin
    double bottomMargin = 0.0; /// bottom::bottomMargin
    double headerMargin = 0.0; /// header::headerMargin
    double footerMargin = 0.0; /// footer::footerMargin


    public void SetMeasure(int measure)
    {
        this.measure = measure;
    }
    public int GetMeasure()
    {
        return measure;
    }
    /// <summary>
    /// Direction codes are 1 for left, 4 for right, 2 for top and 8 for bottom; other codes store
    /// nothing. Under MEASURE_CM the value is converted first, so 2.54 cm is stored as 1.0 inch.
    /// Changing measure later does not convert margins already stored.
    /// </summary>
    public void SetMargin(int dir, double value)
    {
        if (measure == MEASURE_CM)
        {
            value /= 2.54;
        }

        switch (dir)
        {
            case 1: //left
                leftMargin = value;
                break;
            case 4: //right
                rightMargin = value;
                break;
            case 2: //top
                topMargin = value;
                break;
            case 8: //bottom
                bottomMargin = value;
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The measure parameter hides the field, so the unit returned depends only on the argument. A
    /// stored 1.0 inch reads back as 2.54 under MEASURE_CM and 1.0 otherwise. An unknown direction
    /// returns 0.0.
    /// </summary>
    public double GetMargin(int dir, int measure)
    {
        double val = 0.0;
        switch (dir)
        {
            case 1: //left
                val = leftMargin;
                break;
            case 4: //right
                val = rightMargin;
                break;
            case 2: //top
                val = topMargin;
                break;
            case 8: //bottom
                val = bottomMargin;
                break;
            default:
                break;
        }

        if (measure == MEASURE_CM)
            val *= 2.54;

        return val;
    }

    /// <summary>
    /// Converts centimetres to inches the same way SetMargin does, according to the measure in
    /// effect at the time of the call.
    /// </summary>
    public void SetHeaderMargin(double value)
    {
        if (measure == MEASURE_CM)
        {
            value /= 2.54;
        }
        headerMargin = value;
    }
    public double GetHeaderMargin(int measure)
    {
        double val = headerMargin;
        if (measure == MEASURE_CM)
            val *= 2.54;
        return val;
    }

    public void SetFooterMargin(double value)
    {
        if (measure == MEASURE_CM)
        {
            value /= 2.54;
        }
        footerMargin = value;
    }
    public double GetFooterMargin(int measure)
    {
        double val = footerMargin;
        if (measure == MEASURE_CM)
            val *= 2.54;
        return val;
    }

    /// <summary>
    /// Returns to inches with all six margins at zero.
    /// </summary>
    public void Clear()
    {
        measure = MEASURE_INCH;

        leftMargin = 0.0; /// left::leftMargin
        rightMargin = 0.0; /// right::rightMargin
        topMargin = 0.0; /// top::topMargin
        bottomMargin = 0.0; /// bottom::bottomMargin
        headerMargin = 0.0; /// header::headerMargin
        footerMargin = 0.0; /// footer::footerMargin
    }
}
 /// <summary>
 /// A cell rectangle with inclusive bounds. -1 in every field marks a range that has not been set.
 /// </summary>
 class CellRange
{
    private int col1 = -1;
    private int row1 = -1;
    private int col2 = -1;
    private int row2 = -1;

    public CellRange()
    {
        col1 = -1;
        row1 = -1;
        col2 = -1;
        row2 = -1;
    }
    public CellRange(CellRange c)
    {
        col1 = c.col1;
        row1 = c.row1;
        col2 = c.col2;
        row2 = c.row2;
    }

    public CellRange(int col1, int row1, int col2, int row2)
    {
        this.col1 = col1;
        this.row1 = row1;
        this.col2 = col2;
        this.row2 = row2;
    }

    public int GetCol1()
    {
        return col1;
    }

    public int GetCol2()
    {
        return col2;
    }

    public int GetRow1()
    {
        return row1;
    }

    public int GetRow2()
    {
        return row2;
    }

    /// <summary>
    /// True only when both corners of data fall inside this range, inclusive. For example,
    /// (0,0)-(5,5) contains (1,1)-(2,2) and (5,5)-(5,5).
    /// </summary>
    public bool InclusionCheck(CellRange data)
    {
        if (col1 <= data.col1 && data.col1 <= col2 &&
                row1 <= data.row1 && data.row1 <= row2 &&
                col1 <= data.col2 && data.col2 <= col2 &&
                row1 <= data.row2 && data.row2 <= row2)
            return true;
        return false;
    }

    /// <summary>
    /// True when the cell lies within both the column bounds and the row bounds, edges included.
    /// </summary>
    public bool InclusionCheck(int col, int row)
    {
        if (col1 <= col && col <= col2 &&
                row1 <= row && row <= row2)
            return true;
        return false;

    }

    public bool InclusionRowCheck(int row)
    {
        if (row1 <= row && row <= row2)
            return true;
        return false;
    }

    public bool InclusionColCheck(int col)
    {
        if (col1 <= col && col <= col2)
            return true;
        return false;
    }

    /// <summary>
    /// True only when exactly one of data's two corners lies inside this range. (0,0)-(5,5) against
    /// (4,4)-(8,8) gives true. A range wholly inside gives false, as does one with neither corner
    /// inside, even if it crosses this range.
    /// </summary>
    public bool OverlapCheck(CellRange data)
    {
        if ((col1 <= data.col1 && data.col1 <= col2 && row1 <= data.row1 && data.row1 <= row2) == (col1 <= data.col2 && data.col2 <= col2 && row1 <= data.row2 && data.row2 <= row2))
            return false;
        return true;
    }
}
