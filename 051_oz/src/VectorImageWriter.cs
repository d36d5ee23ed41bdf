/*
 * Turns the drawing callbacks of a vector image into a compact text document. Each stream id below
 * 0x40000000 gets its own EmfRecordItem, and a stack of open ids decides which item the write
 * helpers append to, so a nested stream hands control back to its parent when it ends. Draw hooks
 * emit single-character operators followed by numbers, and the ready hooks emit a setting only
 * when it differs from what the current item last wrote. Font names become indexes into a shared
 * string table. render writes a header, the page with the main stream id, the string table and one
 * element per stream.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Automation.Peers;
class VectorImageWriter : zvCZ
{
    private float posX;
    private float posY;
    private int streamCount;
    private TextBuilder output;
    private int stringIndex;
    /// <summary>
    /// Maps each distinct string to a 1-based index assigned on first use; the indexes are shared
    /// by all streams.
    /// </summary>
    private JavaMap<string, int> stringTable;
    private JavaMap<int, EmfRecordItem> streamItems;
    /// <summary>
    /// Open stream ids, innermost last.
    /// </summary>
    private IntArray streamStack;
    private EmfRecordItem currentItem;
    private bool ignoreRevision;
    /// <summary>
    /// output starts as a private builder; render writes to whatever builder output holds at that
    /// moment, so setContext must come first for the caller to receive the text.
    /// </summary>
    public VectorImageWriter(zrCZ image)
        : base(image)
    {
        posX = 0f;
        posY = 0f;
        streamCount = 0;
        stringIndex = 0;
        ignoreRevision = false;
        output = new TextBuilder();
        stringTable = new JavaMap<string, int>();
        streamItems = new JavaMap<int, EmfRecordItem>();
        streamStack = new IntArray();
    }
    /// <summary>
    /// These helpers write into currentItem, which stays null until the first onStreamBegin for an
    /// id below 0x40000000.
    /// </summary>
    private void writeInt(int n)
    {
        currentItem.writeInt(n);
    }
    private void writeOp(int op)
    {
        currentItem.writeOp(op);
    }
    private void writeChar(char ch)
    {
        currentItem.writeChar(ch);
    }
    private void writeString(string str)
    {
        currentItem.writeString(str);
    }
    private float writeFloat(float f)
    {
        return currentItem.writeFloat_4(f);
    }
    private float writeFloat_2(float f)
    {
        return currentItem.writeFloat_2(f);
    }
    private void writeColor(int color)
    {
        currentItem.writeColor(color);
    }
    private void writeStringUsingTable(string str)
    {
        int value = -1;

        if (!stringTable.containsKey(str))
        {
            value = ++stringIndex;
            stringTable.put(str, value);
        }
        else
        {
            value = (int)stringTable.get(str);
        }
        currentItem.writeChar('@');
        currentItem.writeInt(value);
    }
    /// <summary>
    /// The context must be a TextBuilder, otherwise the cast throws InvalidCastException.
    /// </summary>
    public override void setContext(Object context)
    {
        output = (TextBuilder)context;
    }
    public override void render()
    {
        // The base render runs first, so the string table and the stream items filled through the
        // overridden callbacks are complete before any of them is written.
        base.render();
        bool newLine = true;

        output.write("<ozvectorimage version=\"1.0\">");
        if (newLine)
        {
            output.writeChar('\n');
        }
        output.write("<page r=\"");
        output.writeInt(image.getMainStream());
        output.write("\"></page>");
        if (newLine)
        {
            output.writeChar('\n');
        }
        if (stringTable.size() == 0)
        {
            output.write("<stringtable></stringtable>");
        }
        else
        {
            output.write("<stringtable>");
            if (newLine)
            {
                output.writeChar('\n');
            }
            int index;
            string k;
            // Entries come out in the map's enumeration order; each carries its own index, so the
            // order does not affect lookup.
            IEnumerator<string> keysIter = ((IEnumerator<string>)stringTable.Keys.GetEnumerator());
            k = "";

            while (keysIter.MoveNext())
            {
                k = keysIter.Current;
                index = (int)stringTable.get(k);
                output.write("<s ");
                output.write("k=\"");
                output.writeInt(index);
                output.write("\" v=\"");
                // Only double quotes are escaped, with a backslash, the same way
                // EmfRecordItem.writeString does it.
                k = zyuZ.Replace(k, "\"", "\\\"");
                output.write(k);
                output.write("\"></s>");
                if (newLine)
                {
                    output.writeChar('\n');
                }
            }
            output.write("</stringtable>");
            if (newLine)
            {
                output.writeChar('\n');
            }
        }

        {
            EmfRecordItem emfRecordItem;
            // Ids run from 0 to the highest started id; ids that never began are skipped, and a
            // started stream with an empty buffer still gets an empty element.
            for (int i = 0; i < streamCount; i++)
            {
                if (streamItems.containsKey(i))
                {
                    emfRecordItem = (EmfRecordItem)streamItems.get(i);
                    output.write("<o n=\"");
                    output.writeInt(i);

                    if (emfRecordItem.buffer.size() == 0)
                    {
                        output.write("\"></o>");
                    }
                    else
                    {
                        output.write("\">");
                        output.write(emfRecordItem.buffer.XJnq());

                        output.write("</o>");
                    }
                    if (newLine)
                    {
                        output.writeChar('\n');
                    }
                }
            }
        }

        output.write("</ozvectorimage>");
    }
    /// <summary>
    /// Renders the child stream first when its id is non-negative. It then writes the group
    /// operator, a flag telling whether a path follows, the stream id, and either four bounding
    /// floats or the path.
    /// </summary>
    protected override void doGroupShape(ShapeRecord shape)
    {
        if (shape.xdAdQ >= 0)
        {
            render(shape.xdAdQ);
        }

        bool usePath = (shape.xCAdQ && shape.xDAdQ != null);

        writeOp(shape.xrAdQ);
        writeInt(usePath ? 1 : 0);
        writeInt(shape.xdAdQ);
        if (!usePath)
        {
            writeFloat(shape.xN3Q);
            writeFloat(shape.xO3Q);
            writeFloat(shape.xP3Q);
            writeFloat(shape.xQ3Q);
        }
        else
        {
            doPath(shape.xDAdQ);
        }
    }
    protected override void beginClip(ShapeRecord clipShape)
    {
        if (clipShape == null)
        {
            return;
        }
        zyuZ.Xn5bq();
    }
    protected override void endClip(ShapeRecord clipShape)
    {
        if (clipShape == null)
        {
            return;
        }
        zyuZ.Xn5bq();
    }
    /// <summary>
    /// Writes 'a', four bounds, the gradient type number and the two colors.
    /// </summary>
    protected override void drawGradient(ShapeRecord shape)
    {
        writeOp('a');
        writeFloat(shape.xN3Q);
        writeFloat(shape.xO3Q);
        writeFloat(shape.xP3Q);
        writeFloat(shape.xQ3Q);
        writeInt(shape.xFQ);
        writeColor(shape.xbAdQ);
        writeColor(shape.xcAdQ);
    }
    protected override void drawImage(ShapeRecord shape)
    {
        zyuZ.Xn5bq();
    }
    /// <summary>
    /// Emits font, rotation and position changes before a glyph or char. Y is written absolutely
    /// whenever it changes, and X is absolute when Y also changed, otherwise it is an offset from
    /// the last absolute X. Example: absolute X 10, then 12.5 writes "x2.5", and a later 15 writes
    /// "x5", because writtenTextPos.xT3Q is updated only by absolute writes.
    /// </summary>
    private void settingTexts(ShapeRecord shape)
    {
        setFont(shape.x2zdQ);
        if (currentItem.orientation != shape.x3zdQ)
        {
            writeOp('O');
            writeFloat(shape.x3zdQ);
            currentItem.orientation = shape.x3zdQ;
        }
        // A change is judged against the exact previous coordinates, while offsets use the printed
        // ones, so shortening in one offset does not pile up along a run of text.
        bool bWriteX = !(currentItem.textPos.xT3Q == (shape.xN3Q));
        bool bWriteY = !(currentItem.textPos.xU3Q == (shape.xO3Q));

        if (bWriteY)
        {
            writeOp('Y');
            currentItem.writtenTextPos.xU3Q = writeFloat_2(shape.xO3Q);
            currentItem.textPos.xU3Q = shape.xO3Q;
            bWriteY = true;
        }

        if (bWriteX == true)
        {
            if (bWriteY == true)
            {
                writeOp('X');
                currentItem.writtenTextPos.xT3Q = writeFloat_2(shape.xN3Q);
                currentItem.textPos.xT3Q = shape.xN3Q;
            }
            else
            {
                writeOp('x');
                writeFloat_2((float)(shape.xN3Q - currentItem.writtenTextPos.xT3Q));
                currentItem.textPos.xT3Q = shape.xN3Q;
            }
        }
    }
    /// <summary>
    /// Writes 'g' and the glyph code after the text state; drawChar does the same with 'c'.
    /// </summary>
    protected override void drawGlyph(ShapeRecord shape)
    {
        settingTexts(shape);
        writeOp('g');
        writeInt(shape.xzhQ);
    }
    protected override void drawGlyphs(ShapeRecord shape)
    {
        zyuZ.Xn5bq();
    }
    protected override void drawChar(ShapeRecord shape)
    {
        settingTexts(shape);
        writeOp('c');
        writeInt(shape.xzhQ);
    }
    protected override void drawText(ShapeRecord shape)
    {
        zyuZ.Xn5bq();
    }
    /// <summary>
    /// The SVG path text goes straight into the item's buffer and does not update lastToken, which
    /// stays at the raw-char kind set by the space.
    /// </summary>
    protected override void doPath_Path(ShapeRecord path)
    {
        writeOp(path.xrAdQ);
        writeChar(' ');
        SvgPathWriter xiPath = new SvgPathWriter(currentItem.buffer);

        zvCZ.doPath(path.xk3bQ, xiPath);
    }
    /// <summary>
    /// Only 'E', 'R' and 'r' produce output; 'R' adds two more floats, and any other type writes
    /// nothing.
    /// </summary>
    protected override void doPath_Rectangle(ShapeRecord rect)
    {
        int type = rect.xrAdQ;

        switch (type)
        {
            case 'E':
                writeOp('E');
                writeFloat(rect.xN3Q);
                writeFloat(rect.xO3Q);
                writeFloat(rect.xP3Q);
                writeFloat(rect.xQ3Q);
                break;
            case 'R':
                writeOp('R');
                writeFloat(rect.xN3Q);
                writeFloat(rect.xO3Q);
                writeFloat(rect.xP3Q);
                writeFloat(rect.xQ3Q);
                writeFloat(rect.xR3Q);
                writeFloat(rect.xS3Q);
                break;
            case 'r':
                writeOp('r');
                writeFloat(rect.xN3Q);
                writeFloat(rect.xO3Q);
                writeFloat(rect.xP3Q);
                writeFloat(rect.xQ3Q);
                break;
        }
    }
    protected override void onDrawPathBegin()
    {
    }
    protected override void onDrawPathEnd()
    {
    }
    protected override void onStreamBegin(int streamId)
    {
        base.onStreamBegin(streamId);
        // Ids at or above 0x40000000 get no item, so writing continues into the enclosing stream's
        // item.
        if (streamId >= 0x40000000)
        {
            return;
        }
        EmfRecordItem emfRecordItem = new EmfRecordItem();
        streamItems.put(streamId, emfRecordItem);
        streamStack.Add(streamId);
        currentItem = emfRecordItem;
        // streamCount grows to cover the id, e.g. id 7 makes it at least 8, which bounds the loop
        // in render.
        streamCount = zyuZ.__max(streamCount, streamId + 1);
    }
    protected override void onStreamEnd(int streamId)
    {
        base.onStreamEnd(streamId);
        if (streamId >= 0x40000000)
        {
            return;
        }
        // Pops the ended id and makes the new top current; when the stack empties, currentItem
        // still points at the ended item.
        streamStack.SetCount(streamStack.GetCount() - 1);
        if (streamStack.GetCount() > 0)
        {
            int id = streamStack.GetAt(streamStack.GetCount() - 1);
            if (streamItems.containsKey(id))
            {
                currentItem = streamItems.get(id);
            }
        }
    }
    protected override void doSetAntialiasing(bool value)
    {
    }
    /// <summary>
    /// 'W' for stroke and fill, 'v' for stroke only, 'V' for fill only, and nothing when neither is
    /// set.
    /// </summary>
    protected override void draw(ShapeRecord shape, bool isStroke, bool isFill)
    {
        if (isStroke && isFill)
        {
            writeOp('W');
        }
        else if (isStroke)
        {
            writeOp('v');
        }
        else if (isFill)
        {
            writeOp('V');
        }
    }
    /// <summary>
    /// Null pens are skipped; color 'P' and width 'p' are written only when they differ from the
    /// item's last values.
    /// </summary>
    protected override void readyPen(VectorDrawResource pen)
    {
        if (pen == null)
        {
            return;
        }
        if (currentItem.penColor != pen.xZ3Q)
        {
            writeOp('P');
            writeColor(pen.xZ3Q);
            currentItem.penColor = pen.xZ3Q;
        }

        if (currentItem.penWidth != pen.xQrQ)
        {
            writeOp('p');
            writeFloat(pen.xQrQ);
            currentItem.penWidth = pen.xQrQ;
        }
    }
    /// <summary>
    /// A fill equal to the item's current fill, which starts at 0, writes nothing.
    /// </summary>
    protected override void readyFill(int color)
    {
        if (currentItem.fillColor != color)
        {
            writeOp('F');
            writeColor(color);
            currentItem.fillColor = color;
        }
    }
    /// <summary>
    /// Each attribute is written only when it changed: name 'n' as a string table reference, size
    /// 'h', bold 'b' and italic 'i' as '+' or '-', width 'w'.
    /// </summary>
    protected override void readyFont(VectorDrawResource font)
    {
        if (!JavaStringMethods.equals(currentItem.fontName, font.xSjbQ))
        {
            writeOp('n');
            writeStringUsingTable(font.xSjbQ);
            currentItem.fontName = font.xSjbQ;
        }

        if (currentItem.fontSize != font.xhsQ)
        {
            writeOp('h');
            writeFloat(font.xhsQ);
            currentItem.fontSize = font.xhsQ;
        }

        if (currentItem.bold != font.x7zdQ)
        {
            writeOp('b');
            writeChar(font.x7zdQ ? '+' : '-');
            currentItem.bold = font.x7zdQ;
        }

        if (currentItem.italic != font.x6zdQ)
        {
            writeOp('i');
            writeChar(font.x6zdQ ? '+' : '-');
            currentItem.italic = font.x6zdQ;
        }

        if (currentItem.fontWidth != font.x8zdQ)
        {
            writeOp('w');
            writeFloat(font.x8zdQ);
            currentItem.fontWidth = font.x8zdQ;
        }
    }
    protected override void readyFontColor(int color)
    {
        if (currentItem.fontColor != color)
        {
            writeOp('f');
            writeColor(color);
            currentItem.fontColor = color;
        }
    }
    /// <summary>
    /// The base always receives the revision; 'A' is written only while IgnoreRevision has not been
    /// called.
    /// </summary>
    protected override void setRevision(int r)
    {
        base.setRevision(r);
        if (!ignoreRevision)
        {
            writeOp('A');
            writeInt(r);
        }
    }
    /// <summary>
    /// Stage changes are written every time, with no comparison.
    /// </summary>
    protected override void setStage(int s)
    {
        base.setStage(s);
        writeOp('s');
        writeInt(s);
    }
    public override void IgnoreRevision()
    {
        ignoreRevision = true;
    }
}
