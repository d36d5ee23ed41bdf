// The engine's vector image: the renderer base ImageRenderer is zvCZ and the image HiImage zrCZ.
global using zvCZ = oz.viewer.util.ImageRenderer;
global using zrCZ = oz.viewer.doc.HiImage;
using System;
using System.IO;
using System.Text;

/// <summary>
/// 图形元素
/// </summary>
internal abstract class ShapeElement : ShapeCommand
{
    /// <summary>
    /// These four fields hold the bounding box as left, top, right and bottom. The constructor
    /// starts them as an inverted, empty box that checkBounds widens.
    /// </summary>
    public float xN3Q;
    public float xO3Q;
    public float xP3Q;
    public float xQ3Q;

    /// <summary>
    /// This is the chunk size for copying polygon and polyline point bytes in read. It is also the
    /// size of the scratch buffer that read allocates on each call.
    /// </summary>
    private const int ReadBufferSize = 4096;

    public ShapeElement()
    {
        // Left and top start at float.MaxValue and right and bottom at float.MinValue, so the
        // first point passed to checkBounds replaces all four edges. ShapeGroup.add relies on left
        // greater than right to recognise a child that was never bounded.
        xN3Q = float.MaxValue;
        xO3Q = float.MaxValue;
        xP3Q = float.MinValue;
        xQ3Q = float.MinValue;
    }

    /// <summary>
    /// 获取操作码
    /// </summary>
    public virtual int getOpCode()
    {
        return 63;
    }

    /// <summary>
    /// 检查边界
    /// </summary>
    public void checkBounds(float x, float y)
    {
        // Widens the box to take in the point: the lower edges go through zyuZ.__min and the upper
        // edges through zyuZ.__max. From the empty start, checkBounds(3, 5) gives the box (3, 5,
        // 3, 5). A later checkBounds(1, 8) gives (1, 5, 3, 8).
        xN3Q = zyuZ.__min(xN3Q, x);
        xO3Q = zyuZ.__min(xO3Q, y);
        xP3Q = zyuZ.__max(xP3Q, x);
        xQ3Q = zyuZ.__max(xQ3Q, y);
    }

    /// <summary>
    /// The index is the number of decimal digits kept. A prec outside 0 to 8 throws
    /// IndexOutOfRangeException.
    /// </summary>
    private static readonly float[] truncScales = { 0, 10, 100, 1000, 10000, 100000, 1000000, 10000000, 100000000 };

    public static float __oz_truncFloat(float f, int prec)
    {
        // The value is truncated toward zero, not rounded. With prec 2, 12.3456 becomes 1234.56
        // after scaling, 1234 after the int cast, and 12.34 after dividing. -1.239 becomes -1.23.
        float r = truncScales[prec];
        return (int)(f * r) / r;
    }

    /// <summary>
    /// 设置坐标
    /// </summary>
    public void set(float x1, float y1, float x2, float y2)
    {
        // Both corners are truncated to two decimals and added to the existing box, so the corner
        // order does not matter. set(5, 5, 1, 1) on an empty box gives (1, 1, 5, 5). A second call
        // keeps the union of both calls instead of replacing the first.
        x1 = __oz_truncFloat(x1, 2);
        y1 = __oz_truncFloat(y1, 2);
        x2 = __oz_truncFloat(x2, 2);
        y2 = __oz_truncFloat(y2, 2);

        checkBounds(x1, y1);
        checkBounds(x2, y2);
    }

    /// <summary>
    /// 检查是否与指定矩形相交
    /// </summary>
    public bool isOverlap(float x1, float y1, float x2, float y2)
    {
        // The query rectangle must have x1 <= x2 and y1 <= y2. The tests are strict, so rectangles
        // that only touch an edge still count as overlapping: a box (0, 0, 10, 10) and a query
        // (10, 5, 20, 6) return true.
        if (x1 > xP3Q) { return false; }
        if (x2 < xN3Q) { return false; }
        if (y1 > xQ3Q) { return false; }
        if (y2 < xO3Q) { return false; }
        return true;
    }

    /// <summary>
    /// 读取图形
    /// </summary>
    public static bool read(OZStreamBase stream, ShapeRecord shape)
    {
        // read returns false only when the stream is already at its end before the record.
        // Otherwise it consumes one record and returns true.
        int filePos = stream.GetPosition();
        if (filePos == stream.GetLength())
        {
            return false; //eof
        }

        // The record's start offset is kept so that ShapeEraser.doEraseShape can later seek back
        // and patch the opcode byte in place.
        shape.xAAdQ = filePos;
        int len = 0, size = 0;
        byte[] buf = new byte[ReadBufferSize];

        // The byte still carries the erased bit here. It is split into the opcode and the flag
        // further down.
        int opcode = ShapeCommand.readByte(stream); //op code
        // Text, revision and attribute records have no bounding box. Every other record starts
        // with four floats, the header that ShapeElement.write emits for non-text opcodes.
        if (!_isTextOp(opcode) && opcode != ShapeOpCode.OP_REVISION && opcode != ShapeOpCode.OP_ATTRIBUTE)
        {
            shape.xN3Q = ShapeCommand.readFloat(stream); //left
            shape.xO3Q = ShapeCommand.readFloat(stream); //top
            shape.xP3Q = ShapeCommand.readFloat(stream); //right
            shape.xQ3Q = ShapeCommand.readFloat(stream); //bottom
        }

        // The low seven bits are the opcode and the high bit is the erased flag set by
        // ShapeEraser.doEraseShape. For example, 0xC2 reads as opcode 66 marked as erased.
        shape.xrAdQ = (opcode & 0x7f); //strip erased flag
        shape.xBAdQ = (opcode & 0x80) != 0; //erased flag
        // Each case reads fields in the order the matching write method emits them after the
        // header.
        switch (shape.xrAdQ)
        {
            // The fill colour comes before the pen index, which is the order PaintedShape.write
            // uses.
            case ShapeOpCode.OP_SHAPE:
            case ShapeOpCode.OP_TYPED_SHAPE:
                shape.x4zdQ = ShapeCommand.readInt(stream); //Color
                shape.x5zdQ = ShapeCommand.readInt(stream); //penIndex
                break;
            // This is the PaintedShape layout followed by the two corner floats that zVCZ.write
            // appends.
            case ShapeOpCode.OP_ROUNDRECT:
                shape.x4zdQ = ShapeCommand.readInt(stream); //Color
                shape.x5zdQ = ShapeCommand.readInt(stream); //penIndex
                shape.xR3Q = ShapeCommand.readFloat(stream); //corner x
                shape.xS3Q = ShapeCommand.readFloat(stream); //corner y
                break;
            // After colour and pen comes a byte count, then that many raw bytes, which are copied
            // into the record's xk3bQ stream.
            case ShapeOpCode.OP_POLYGON:
            case ShapeOpCode.OP_POLYLINE:
                shape.x4zdQ = ShapeCommand.readInt(stream); //Color
                shape.x5zdQ = ShapeCommand.readInt(stream); //penIndex
                len = ShapeCommand.readInt(stream);
                // The count is checked against the bytes left in the stream, in long arithmetic,
                // so a corrupt value throws instead of forcing a huge SetLength. With a length of
                // 100 and a position of 90, a count of 12 throws and a count of 10 is accepted.
                if (len < 0 || (long)len > (long)stream.GetLength() - stream.GetPosition())
                {
                    throw new InvalidDataException("Invalid point data length.");
                }
                // An existing xk3bQ stream is reused across reads. SetLength and SetPosition(0)
                // size it to exactly this record's data before the copy.
                if (shape.xk3bQ == null)
                {
                    shape.xk3bQ = new OZMemoryStream();
                }
                shape.xk3bQ.SetLength(len);
                shape.xk3bQ.SetPosition(0);
                // Bytes are copied in chunks of at most ReadBufferSize. A count of 10000 is read
                // as 4096, 4096 and 1808. A read returning zero or less ends the loop early.
                while (len > 0)
                {
                    size = stream.Read(buf, 0, zyuZ.__min(len, ReadBufferSize));
                    if (size <= 0)
                    {
                        break;
                    }
                    shape.xk3bQ.Write(buf, 0, size);
                    len -= size;
                }
                break;
            case ShapeOpCode.OP_SHADED_CHILD:
                // The field order is a flag byte, then an optional nested shape, then the stream
                // id. This matches ShapeGroup.write.
                shape.xCAdQ = ShapeCommand.readByte(stream) == 1;
                // The nested record is read by a recursive call, so it has its own opcode byte and
                // header. Its return value is ignored.
                if (shape.xCAdQ)
                {
                    shape.xDAdQ = new ShapeRecord();
                    read(stream, shape.xDAdQ);
                }
                shape.xdAdQ = ShapeCommand.readInt(stream); //refStreamId
                break;
            // The bytes go into the byte array already held in xP2cQ, and its length decides how
            // many are read. The caller must set xP2cQ to a byte[] first, or the cast or the
            // Length access throws.
            case ShapeOpCode.OP_IMAGEL:
                byte[] imageData = (byte[])shape.xP2cQ;
                stream.Read(imageData, 0, imageData.Length);
                break;
            // A revision record is just an int with no bounding box.
            case ShapeOpCode.OP_REVISION:
                shape.xNzdQ = ShapeCommand.readInt(stream);
                break;
            // Nothing follows the opcode byte, which matches GlyphRunShape.write.
            case ShapeOpCode.OP_GLYPHS:
                break;
            // The order is type, colour 1, colour 2, as GradientShape.write emits them.
            case ShapeOpCode.OP_GRADIENT:
                shape.xFQ = ShapeCommand.readInt(stream); //type
                shape.xbAdQ = ShapeCommand.readInt(stream); //color1
                shape.xcAdQ = ShapeCommand.readInt(stream); //color2
                break;
            // Text records have no box, so the x and y positions are stored in the record's left
            // and top fields. The last value is a short, which zDCZ and TextShape both write.
            case ShapeOpCode.OP_GLYPH:
            case ShapeOpCode.OP_SMALL_TEXT:
                shape.x2zdQ = ShapeCommand.readInt(stream); //fontIndex
                shape.xN3Q = ShapeCommand.readFloat(stream); //x
                shape.xO3Q = ShapeCommand.readFloat(stream); //y
                shape.x3zdQ = ShapeCommand.readFloat(stream); //orientation
                shape.xzhQ = ShapeCommand.readShort(stream);
                break;
            // The text is read through readString, which checks its length against the remaining
            // stream.
            case ShapeOpCode.OP_LARGE_TEXT:
                shape.x2zdQ = ShapeCommand.readInt(stream); //fontIndex
                shape.xN3Q = ShapeCommand.readFloat(stream); //x
                shape.xO3Q = ShapeCommand.readFloat(stream); //y
                shape.x3zdQ = ShapeCommand.readFloat(stream); //orientation
                shape.xhPbQ = ShapeCommand.readString(stream);
                break;
            case ShapeOpCode.OP_ATTRIBUTE:
                shape.xOzdQ = ShapeCommand.readInt(stream);
                break;
            // Opcodes not listed above reach zyuZ.Xn5bq, and read still returns true.
            default:
                zyuZ.Xn5bq();
                break;
        }
        return true;
    }

    /// <summary>
    /// These four opcodes are the ones whose records have no bounding box.
    /// </summary>
    private static bool _isTextOp(int opCode)
    {
        return opCode == ShapeOpCode.OP_GLYPH || opCode == ShapeOpCode.OP_GLYPHS || opCode == ShapeOpCode.OP_SMALL_TEXT || opCode == ShapeOpCode.OP_LARGE_TEXT;
    }

    /// <summary>
    /// Subclasses call this first and then append their own fields, so each record is the opcode
    /// byte, the bounds unless it is a text op, and then the subclass fields.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int opcode = getOpCode();
        // The position before the opcode byte is returned so callers can locate the start of the
        // record.
        int pos = stream.Xvycq().GetPosition();
        ShapeCommand.writeByte(stream.Xvycq(), opcode); //操作码
        if (!_isTextOp(opcode))
        {
            ShapeCommand.writeFloat(stream.Xvycq(), xN3Q); //Left
            ShapeCommand.writeFloat(stream.Xvycq(), xO3Q); //Top
            ShapeCommand.writeFloat(stream.Xvycq(), xP3Q); //Right
            ShapeCommand.writeFloat(stream.Xvycq(), xQ3Q); //Bottom
        }
        return pos;
    }
}

/// <summary>
/// 标记被擦除的图元
/// </summary>
internal class ShapeEraser : zvCZ
{
    /// <summary>
    /// isBlocked is set when the revision check refuses an edit. isErased is set once at least one
    /// record has been marked.
    /// </summary>
    private bool isBlocked;
    private bool isErased;
    private int currentStreamId;
    private ShapeStream currentWriter;
    private OZReportTemplate template;

    public ShapeEraser(OZReportTemplate pTemplate, zrCZ image)
        : base(image)
    {
        template = pTemplate;
        isBlocked = false;
        isErased = false;
        currentStreamId = -1;
        // Before any stream begins, the writer is a ShapeStream for stream id -1.
        currentWriter = new ShapeStream(currentStreamId);
    }

    public bool XL6bq()
    {
        return isBlocked;
    }

    public bool XK6bq()
    {
        return isErased;
    }

    /// <summary>
    /// The record is patched in place without moving the traversal. The method saves the writer
    /// position, seeks to the record's saved start, ORs 0x80 into the opcode byte and seeks back.
    /// For example, 0x3F becomes 0xBF. Marking a record twice leaves it unchanged.
    /// </summary>
    protected void doEraseShape(ShapeRecord shape)
    {
        // When the template refuses the current revision, nothing is written and only isBlocked is
        // set.
        if (!template.CheckRevision_ProtectEdits(this.revision))
        {
            isBlocked = true;
        }
        else
        {
            isErased = true;
            int pos = currentWriter.Xvycq().GetPosition();
            currentWriter.Xvycq().SetPosition(shape.xAAdQ);
            // The existing byte is read back instead of rewritten from an opcode, so the low seven
            // bits stay exactly as stored.
            byte opcode = currentWriter.Xvycq().ReadByte();
            currentWriter.Xvycq().SetPosition(shape.xAAdQ);
            currentWriter.Xvycq().WriteByte((byte)(opcode | 0x80));
            // Restoring the position lets the rest of the stream be processed from where it was
            // before the patch.
            currentWriter.Xvycq().SetPosition(pos);
        }
    }

    /// <summary>
    /// Patches go to the writer that image.beginWrite returns for this stream. doEraseShape must
    /// therefore run between onStreamBegin and onStreamEnd, because currentWriter is null after a
    /// stream ends.
    /// </summary>
    protected override void onStreamBegin(int streamId)
    {
        base.onStreamBegin(streamId);
        currentStreamId = streamId;
        currentWriter = image.beginWrite(streamId);
    }

    protected override void onStreamEnd(int streamId)
    {
        // The stream is closed using the id saved at begin. The writer is then dropped before the
        // base class handles the end.
        image.endWrite(currentStreamId);
        currentWriter = null;
        base.onStreamEnd(streamId);
    }

    /// <summary>
    /// The eraser paints nothing. Only the path and rectangle callbacks mark records, and every
    /// other hook is empty.
    /// </summary>
    protected override void doSetAntialiasing(bool value)
    {
    }

    protected override void doPath_Path(ShapeRecord path)
    {
        // The path is marked as erased, subject to the revision check in doEraseShape.
        doEraseShape(path);
    }

    protected override void doPath_Rectangle(ShapeRecord rect)
    {
        doEraseShape(rect);
    }

    protected override void readyPen(VectorDrawResource pen)
    {
    }

    protected override void readyFill(int color)
    {
    }

    protected override void readyFont(VectorDrawResource font)
    {
    }

    protected override void readyFontColor(int color)
    {
    }

    /// <summary>
    /// draw is empty, so shapes that reach only this hook are not marked.
    /// </summary>
    protected override void draw(ShapeRecord shape, bool isStroke, bool isFill)
    {
    }

    protected override void beginClip(ShapeRecord clipShape)
    {
    }

    protected override void endClip(ShapeRecord clipShape)
    {
    }

    protected override void drawGradient(ShapeRecord shape)
    {
    }

    protected override void drawImage(ShapeRecord shape)
    {
    }

    protected override void drawGlyph(ShapeRecord shape)
    {
    }

    protected override void drawGlyphs(ShapeRecord shape)
    {
    }

    protected override void drawChar(ShapeRecord shape)
    {
    }

    protected override void drawText(ShapeRecord shape)
    {
    }

    public override void setContext(object context)
    {
    }
}

/// <summary>
/// 一系列图元
/// </summary>
internal class ShapeGroup : ShapeElement
{
    /// <summary>
    /// xUubQ is an optional nested shape written inline after the group header. xrmbQ holds the
    /// children, which are written to a separate surface stream. xdAdQ is that stream's id, -1
    /// until the first write. When xeAdQ is true, the header is not written.
    /// </summary>
    public ShapeElement xUubQ;
    public OZList<ShapeElement> xrmbQ;
    public int xdAdQ;
    public bool xeAdQ;

    public ShapeGroup()
    {
        // The group starts with no children, no nested shape, no surface stream and the header
        // enabled.
        xrmbQ = new OZList<ShapeElement>();
        xUubQ = null;
        xdAdQ = -1;
        xeAdQ = false;
    }

    public override int getOpCode()
    {
        return ShapeOpCode.OP_SHADED_CHILD;
    }

    /// <summary>
    /// A child whose box is still inverted, such as a GlyphRunShape that was never set, is listed
    /// but does not change the group's box.
    /// </summary>
    public void add(ShapeElement shape)
    {
        xrmbQ.Add(shape);
        if (shape.xN3Q <= shape.xP3Q && shape.xO3Q <= shape.xQ3Q)
        {
            checkBounds(shape.xN3Q, shape.xO3Q);
            checkBounds(shape.xP3Q, shape.xQ3Q);
        }
    }

    public override int write(zrCZ source, ShapeStream stream)
    {
        // The surface stream is created once, and later writes reuse the same id.
        if (xdAdQ == -1)
        {
            xdAdQ = source.newSurfaceStream();
        }
        ShapeStream oneShape = source.beginWrite(xdAdQ, true);
        // If beginWrite returns null, nothing is written to either stream and 0 is returned.
        if (oneShape == null)
        {
            return 0;
        }
        // The children are written into their own stream, and the outer stream only gets a
        // reference to it.
        writeShapes(source, oneShape);
        source.endWrite(xdAdQ);

        // When xeAdQ is true, this unchanged position is returned and the outer stream gets
        // nothing.
        int pos = stream.Xvycq().GetPosition();
        if (!xeAdQ)
        {
            // The header comes first, then a flag byte, then the nested shape if there is one,
            // then the surface stream id. This is the order read uses for OP_SHADED_CHILD.
            pos = base.write(source, stream);
            bool hasActive = xUubQ != null; //has activeShape
            ShapeCommand.writeByte(stream.Xvycq(), hasActive ? 1 : 0);
            if (hasActive)
            {
                xUubQ.write(source, stream);
            }
            ShapeCommand.writeInt(stream.Xvycq(), xdAdQ);
        }
        return pos;
    }

    /// <summary>
    /// [写数据] 写入Shape对象集合
    /// </summary>
    public int writeShapes(zrCZ source, ShapeStream stream)
    {
        int pos = stream.Xvycq().GetPosition();
        for (int i = 0; i < xrmbQ.GetCount(); ++i)
        {
            ShapeElement shape = xrmbQ.GetAt(i);
            shape.write(source, stream);
        }
        return pos;
    }
}

/// <summary>
/// 通用图元
/// </summary>
internal class PaintedShape : ShapeElement
{
    /// <summary>
    /// x4zdQ is the fill colour and defaults to 0xffffff.
    /// </summary>
    public int x4zdQ;
    public int x5zdQ; //penIndex

    public PaintedShape()
    {
        x4zdQ = 0xffffff; //填充色
        x5zdQ = -1; //画笔索引
    }

    public void fill(int color)
    {
        x4zdQ = color;
    }

    public void stroke(int penIndex)
    {
        x5zdQ = penIndex;
    }

    /// <summary>
    /// A pen index of -1 means there is no pen, and null is returned. Any other value is used
    /// directly as an index into the resource list.
    /// </summary>
    public PenCommand getPen(OZList<PenCommand> res)
    {
        if (x5zdQ == -1)
        {
            return null;
        }
        return res.GetAt(x5zdQ);
    }

    /// <summary>
    /// The fill colour and pen index follow the header, in the order read expects under OP_SHAPE
    /// and OP_TYPED_SHAPE.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        ShapeCommand.writeInt(stream.Xvycq(), x4zdQ); //填充颜色
        ShapeCommand.writeInt(stream.Xvycq(), x5zdQ); //画笔索引
        return pos;
    }
}

/// <summary>
/// 文字列
/// </summary>
internal class GlyphRunShape : ShapeElement
{
    /// <summary>
    /// These fields hold the run's origin after truncation to two decimals.
    /// </summary>
    public float xT3Q;
    public float xU3Q;

    /// <summary>
    /// The two lists run in parallel: entry i of x9zdQ is the font index for the string at entry i
    /// of xaAdQ.
    /// </summary>
    public OZList<int> x9zdQ;
    public OZList<string> xaAdQ;

    public GlyphRunShape()
    {
        xT3Q = 0;
        xU3Q = 0;

        x9zdQ = new IntArray();
        xaAdQ = new OZList<string>();
    }

    public override int getOpCode()
    {
        return ShapeOpCode.OP_GLYPHS;
    }

    /// <summary>
    /// Only the single origin point is added to the box, so a fresh run gets a zero-size box at
    /// that point.
    /// </summary>
    public void set(float x, float y)
    {
        x = ShapeElement.__oz_truncFloat(x, 2);
        y = ShapeElement.__oz_truncFloat(y, 2);
        xT3Q = x;
        xU3Q = y;
        checkBounds(x, y);
    }

    /// <summary>
    /// The first glyphCount characters of glyphs are copied into a new string. A count larger than
    /// the array makes the string constructor throw.
    /// </summary>
    public void add(int fontIndex, char[] glyphs, int glyphCount)
    {
        x9zdQ.Add(fontIndex);
        xaAdQ.Add(new string(glyphs, 0, glyphCount));
    }

    /// <summary>
    /// OP_GLYPHS is a text op, so only the opcode byte is written before zyuZ.Xn5bq is called. read
    /// expects nothing more for this opcode.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        zyuZ.Xn5bq();
        return pos;
    }
}

/// <summary>
/// 画笔
/// </summary>
internal class PenCommand : ResourceCommand
{
    /// <summary>
    /// These masks pick the style bits that write packs into single bytes.
    /// </summary>
    private const int JoinMask = 0xF000;
    private const int CapMask = 0x0F00;

    public int xZ3Q;
    public float xQrQ;
    public int xwxdQ; //joinStyle;
    public int xvxdQ; //capStyle;

    public PenCommand()
    {
        xZ3Q = unchecked((int)0xFF000000); //black
        xQrQ = 0;
        xwxdQ = 0;
        xvxdQ = 0;
    }

    public override int getOpCode()
    {
        return ShapeOpCode.OP_PENL;
    }

    /// <summary>
    /// Each setter returns true only when the value actually changes. This lets a caller tell
    /// whether the pen differs from before. Because the test uses ==, setWidth with NaN always
    /// returns true.
    /// </summary>
    public bool setColor(int value)
    {
        if (xZ3Q == value)
        {
            return false;
        }
        xZ3Q = value;
        return true;
    }

    public bool setWidth(float value)
    {
        if (xQrQ == value)
        {
            return false;
        }
        xQrQ = value;
        return true;
    }

    public bool setJoin(int value)
    {
        if (xwxdQ == value)
        {
            return false;
        }
        xwxdQ = value;
        return true;
    }

    public bool setCap(int value)
    {
        if (xvxdQ == value)
        {
            return false;
        }
        xvxdQ = value;
        return true;
    }

    /// <summary>
    /// Returns a new PenCommand with the same colour, width, join and cap.
    /// </summary>
    public PenCommand XLlcq()
    {
        return new PenCommand { xZ3Q = this.xZ3Q, xQrQ = this.xQrQ, xwxdQ = this.xwxdQ, xvxdQ = this.xvxdQ };
    }

    /// <summary>
    /// The pen fields follow whatever ResourceCommand.write emits: colour, width, then one byte
    /// each for join and cap.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        ShapeCommand.writeInt(stream.Xvycq(), xZ3Q); //color
        ShapeCommand.writeFloat(stream.Xvycq(), xQrQ); //width
        // Bits outside the masks are dropped, and shifting by 8 moves each style into one byte. A
        // join of 0x2000 is written as 0x20 and a cap of 0x0300 as 0x03. The largest values are
        // 0xF0 and 0x0F.
        ShapeCommand.writeByte(stream.Xvycq(), (xwxdQ & JoinMask) >> 8); //joinStyle
        ShapeCommand.writeByte(stream.Xvycq(), (xvxdQ & CapMask) >> 8); //capStyle
        return pos;
    }
}

/// <summary>
/// 字体
/// </summary>
internal class FontCommand : ResourceCommand
{
    public string xSjbQ; //name
    public int xZ3Q;  //color
    public float xhsQ; //size
    public bool x6zdQ; //italic
    public bool x7zdQ; //bold
    /// <summary>
    /// x8zdQ is not set in the constructor, so it starts at 0.
    /// </summary>
    public float x8zdQ; //scaleX

    public FontCommand()
    {
        xSjbQ = "";
        xZ3Q = unchecked((int)0xFF000000); //black
        xhsQ = 10;
        x6zdQ = false;
        x7zdQ = false;
    }

    public override int getOpCode()
    {
        return ShapeOpCode.OP_FONT;
    }

    /// <summary>
    /// The name is compared through JavaStringMethods.equals. The return value follows the same
    /// changed-or-not rule as the other setters.
    /// </summary>
    public bool setFontName(string value)
    {
        if (JavaStringMethods.equals(xSjbQ, value))
        {
            return false;
        }
        xSjbQ = value;
        return true;
    }

    public bool setColor(int value)
    {
        if (xZ3Q == value)
        {
            return false;
        }
        xZ3Q = value;
        return true;
    }

    public bool setSize(float value)
    {
        if (xhsQ == value)
        {
            return false;
        }
        xhsQ = value;
        return true;
    }

    public bool setItalic(bool value)
    {
        if (x6zdQ == value)
        {
            return false;
        }
        x6zdQ = value;
        return true;
    }

    public bool setBold(bool value)
    {
        if (x7zdQ == value)
        {
            return false;
        }
        x7zdQ = value;
        return true;
    }

    public bool setScaleX(float value)
    {
        if (x8zdQ == value)
        {
            return false;
        }
        x8zdQ = value;
        return true;
    }

    /// <summary>
    /// Returns a new FontCommand that copies all six fields.
    /// </summary>
    public FontCommand XLlcq()
    {
        return new FontCommand { xSjbQ = this.xSjbQ, xhsQ = this.xhsQ, x6zdQ = this.x6zdQ, x7zdQ = this.x7zdQ, xZ3Q = this.xZ3Q, x8zdQ = this.x8zdQ };
    }

    /// <summary>
    /// The name is a length-prefixed string, and italic and bold each take one byte holding 0 or 1.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        ShapeCommand.writeString(stream.Xvycq(), xSjbQ); //name
        ShapeCommand.writeInt(stream.Xvycq(), xZ3Q); //color
        ShapeCommand.writeFloat(stream.Xvycq(), xhsQ); //size
        ShapeCommand.writeByte(stream.Xvycq(), x6zdQ ? 1 : 0); //italic
        ShapeCommand.writeByte(stream.Xvycq(), x7zdQ ? 1 : 0); //bold
        ShapeCommand.writeFloat(stream.Xvycq(), x8zdQ); //scaleX
        return pos;
    }
}

/// <summary>
/// 图形读写器
/// </summary>
internal abstract class ShapeCommand
{
    public abstract int write(zrCZ source, ShapeStream stream);

    /// <summary>
    /// A zero or negative length writes nothing.
    /// </summary>
    public static void writeBytes(OZStreamBase stream, byte[] buf, int offset, int len)
    {
        if (len > 0)
        {
            stream.Write(buf, offset, len);
        }
    }

    public static void writeByte(OZStreamBase stream, int n)
    {
        stream.WriteByte(n);
    }

    public static void writeShort(OZStreamBase stream, short n)
    {
        stream.WriteInt16_L(n);
    }

    public static void writeInt(OZStreamBase stream, int n)
    {
        stream.WriteInt32_L(n);
    }

    public static void writeFloat(OZStreamBase stream, float n)
    {
        // The float's IEEE 754 bit pattern is written as an int, not a converted value. For
        // example, 1.0f is stored as 0x3F800000.
        stream.WriteInt32_L(BitConverter.ToInt32(BitConverter.GetBytes(n), 0));
    }

    /// <summary>
    /// The prefix is the character count, and twice that many bytes of the converted buffer follow.
    /// For example, "AB" writes the int 2 and then 4 bytes.
    /// </summary>
    public static void writeString(OZStreamBase stream, string str)
    {
        int nSize = JavaStringMethods.length(str);
        byte[] pBuf = zyuZ.StringToWString(str);
        ShapeCommand.writeInt(stream, nSize);
        stream.Write(pBuf, 0, nSize * 2);
    }

    /// <summary>
    /// A zero or negative length reads nothing.
    /// </summary>
    public static void readBytes(OZStreamBase stream, byte[] buf, int offset, int len)
    {
        if (len > 0)
        {
            stream.Read(buf, offset, len);
        }
    }

    public static int readByte(OZStreamBase stream)
    {
        return stream.ReadByte();
    }

    public static short readShort(OZStreamBase stream)
    {
        return stream.X4pbq();
    }

    public static int readInt(OZStreamBase stream)
    {
        return stream.X6pbq();
    }

    public static float readFloat(OZStreamBase stream)
    {
        int n = stream.X6pbq();
        // This undoes writeFloat by reinterpreting the integer's bits as a float.
        return BitConverter.ToSingle(BitConverter.GetBytes(n), 0);
    }

    public static string readString(OZStreamBase stream)
    {
        int cnt = readInt(stream);
        // The byte count is computed in long, so a huge count such as 0x40000000, whose doubled
        // value overflows int, is still rejected against the remaining length. A count of 0 gives
        // an empty buffer.
        if (cnt < 0 || (long)cnt * 2 > (long)stream.GetLength() - stream.GetPosition())
        {
            throw new InvalidDataException("Invalid string length.");
        }
        byte[] buf = new byte[cnt * 2];
        stream.Read(buf, 0, cnt * 2);

        return zyuZ.WStringToString(buf);
    }
}

/// <summary>
/// 特定类型图元的基类
/// </summary>
internal class TypedShape : PaintedShape
{
    /// <summary>
    /// The opcode a typed shape writes is held in a field that subclasses set. It defaults to 114,
    /// OP_TYPED_SHAPE.
    /// </summary>
    public int xrAdQ;

    public TypedShape()
    {
        xrAdQ = 114;
    }

    public override int getOpCode()
    {
        return xrAdQ;
    }
}

/// <summary>
/// 圆角
/// </summary>
internal class zVCZ : TypedShape
{
    public float xR3Q;
    public float xS3Q;

    public zVCZ()
    {
        // This changes the written opcode to OP_ROUNDRECT. read then expects the two corner floats
        // after colour and pen.
        xrAdQ = ShapeOpCode.OP_ROUNDRECT;
    }

    public void setConer(float x, float y)
    {
        xR3Q = x;
        xS3Q = y;
    }

    /// <summary>
    /// The record is the header, then fill and pen from PaintedShape, then corner x and corner y.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        ShapeCommand.writeFloat(stream.Xvycq(), xR3Q);
        ShapeCommand.writeFloat(stream.Xvycq(), xS3Q);
        return pos;
    }
}

/// <summary>
/// 渐变
/// </summary>
internal class GradientShape : ShapeElement
{
    public int xFQ;
    public int xbAdQ;
    public int xcAdQ;

    public GradientShape()
    {
        xFQ = 0;
        xbAdQ = 0;
        xcAdQ = 0;
    }

    public override int getOpCode()
    {
        return ShapeOpCode.OP_GRADIENT;
    }

    /// <summary>
    /// 设置渐变参数
    /// </summary>
    public void set(float l, float t, float r, float b, int type, int color1, int color2)
    {
        xN3Q = ShapeElement.__oz_truncFloat(l, 2);
        xO3Q = ShapeElement.__oz_truncFloat(t, 2);
        xP3Q = ShapeElement.__oz_truncFloat(r, 2);
        xQ3Q = ShapeElement.__oz_truncFloat(b, 2);

        xFQ = type;
        xbAdQ = color1;
        xcAdQ = color2;
    }

    /// <summary>
    /// The order is type, colour 1, colour 2, matching the OP_GRADIENT case in read.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        ShapeCommand.writeInt(stream.Xvycq(), xFQ);
        ShapeCommand.writeInt(stream.Xvycq(), xbAdQ);
        ShapeCommand.writeInt(stream.Xvycq(), xcAdQ);
        return pos;
    }
}

/// <summary>
/// 图像
/// </summary>
internal class zHCZ : ShapeElement
{
    public object xP2cQ;

    public zHCZ()
    {
        xP2cQ = null;
    }

    public override int getOpCode()
    {
        return ShapeOpCode.OP_IMAGEL;
    }

    /// <summary>
    /// The box is assigned directly from the truncated edges, replacing any earlier bounds.
    /// </summary>
    public void set(object image, float l, float t, float r, float b)
    {
        xP2cQ = image;
        xN3Q = ShapeElement.__oz_truncFloat(l, 2);
        xO3Q = ShapeElement.__oz_truncFloat(t, 2);
        xP3Q = ShapeElement.__oz_truncFloat(r, 2);
        xQ3Q = ShapeElement.__oz_truncFloat(b, 2);
    }

    /// <summary>
    /// Only the header goes into the record itself, and the image object is handed to
    /// stream.addReference.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        stream.addReference(xP2cQ);
        return pos;
    }
}

/// <summary>
/// 文本
/// </summary>
internal class zDCZ : ShapeElement
{
    public int x2zdQ;
    public float xT3Q;
    public float xU3Q;
    public float x3zdQ;
    public short xzhQ;

    public zDCZ()
    {
        x2zdQ = -1;
        xT3Q = 0;
        xU3Q = 0;
        x3zdQ = 0;
        xzhQ = 0;
    }

    public override int getOpCode()
    {
        return ShapeOpCode.OP_GLYPH;
    }

    /// <summary>
    /// Position is truncated to two decimals and orientation is stored as given. Only the position
    /// point is added to the box.
    /// </summary>
    public void set(int fontIndex, float x, float y, float orientation, short value)
    {
        x = ShapeElement.__oz_truncFloat(x, 2);
        y = ShapeElement.__oz_truncFloat(y, 2);
        x2zdQ = fontIndex;
        xT3Q = x;
        xU3Q = y;
        xzhQ = value;
        x3zdQ = orientation;
        checkBounds(x, y);
    }

    /// <summary>
    /// OP_GLYPH is a text op, so no bounds are written. The font index, x, y, orientation and short
    /// follow the opcode, as read expects.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        ShapeCommand.writeInt(stream.Xvycq(), x2zdQ);
        ShapeCommand.writeFloat(stream.Xvycq(), xT3Q);
        ShapeCommand.writeFloat(stream.Xvycq(), xU3Q);
        ShapeCommand.writeFloat(stream.Xvycq(), x3zdQ);
        ShapeCommand.writeShort(stream.Xvycq(), xzhQ);
        return pos;
    }
}

/// <summary>
/// 文本
/// </summary>
internal class TextShape : ShapeElement
{
    public int x2zdQ;
    public float xT3Q;
    public float xU3Q;
    public float x3zdQ;
    public char xzhQ;

    public TextShape()
    {
        x2zdQ = -1;
        xT3Q = 0;
        xU3Q = 0;
        x3zdQ = 0;
        xzhQ = (char)0;
    }

    public override int getOpCode()
    {
        return ShapeOpCode.OP_SMALL_TEXT;
    }

    /// <summary>
    /// The setter has the same steps as zDCZ.set, but the value is a single char.
    /// </summary>
    public void set(int fontIndex, float x, float y, float orientation, char value)
    {
        x = ShapeElement.__oz_truncFloat(x, 2);
        y = ShapeElement.__oz_truncFloat(y, 2);
        x2zdQ = fontIndex;
        xT3Q = x;
        xU3Q = y;
        xzhQ = value;
        x3zdQ = orientation;
        checkBounds(x, y);
    }

    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        ShapeCommand.writeInt(stream.Xvycq(), x2zdQ);
        ShapeCommand.writeFloat(stream.Xvycq(), xT3Q);
        ShapeCommand.writeFloat(stream.Xvycq(), xU3Q);
        ShapeCommand.writeFloat(stream.Xvycq(), x3zdQ);
        ShapeCommand.writeShort(stream.Xvycq(), (short)xzhQ);
        return pos;
    }
}

/// <summary>
/// 字符串图元
/// </summary>
internal class z3CZ : ShapeElement
{
    public int x2zdQ;
    public float xT3Q;
    public float xU3Q;
    public float x3zdQ;
    public string xzhQ;

    public z3CZ()
    {
        x2zdQ = -1;
        xT3Q = 0;
        xU3Q = 0;
        x3zdQ = 0;
        xzhQ = "";
    }

    public override int getOpCode()
    {
        return ShapeOpCode.OP_LARGE_TEXT;
    }

    public void set(int fontIndex, float x, float y, float orientation, string value)
    {
        x = ShapeElement.__oz_truncFloat(x, 2);
        y = ShapeElement.__oz_truncFloat(y, 2);
        x2zdQ = fontIndex;
        xT3Q = x;
        xU3Q = y;
        xzhQ = value;
        x3zdQ = orientation;
        checkBounds(x, y);
    }

    /// <summary>
    /// The string goes through writeString, so its count prefix is checked by readString on the way
    /// back in.
    /// </summary>
    public override int write(zrCZ source, ShapeStream stream)
    {
        int pos = base.write(source, stream);
        ShapeCommand.writeInt(stream.Xvycq(), x2zdQ);
        ShapeCommand.writeFloat(stream.Xvycq(), xT3Q);
        ShapeCommand.writeFloat(stream.Xvycq(), xU3Q);
        ShapeCommand.writeFloat(stream.Xvycq(), x3zdQ);
        ShapeCommand.writeString(stream.Xvycq(), xzhQ);
        return pos;
    }
}

/// <summary>
/// 指令码
/// </summary>
internal class ShapeOpCode
{
    /// <summary>
    /// OP_PATH equals the default opcode 63 returned by ShapeElement.getOpCode, so a plain shape is written
    /// as a path.
    /// </summary>
    public const int OP_PATH = 63;
    /// <summary>
    /// Every opcode here is below 128. This leaves the high bit of the opcode byte free for the
    /// erased flag.
    /// </summary>
    public const int OP_POLYGON = 66;
    public const int OP_POLYLINE = 68;
    public const int OP_ELLIPSE = 78;
    public const int OP_RECTANGLE = 90;
    public const int OP_LINE = 76;
    public const int OP_MOVETO = 77;
    public const int OP_SHADE = 81;
    public const int OP_CLIP = 67;
    public const int OP_SHADED_CHILD = 85;
    public const int OP_GRADIENT = 97;
    public const int OP_IMAGEL = 73;
    public const int OP_TYPED_SHAPE = 114;
    public const int OP_SHAPE = 69;
    public const int OP_ROUNDRECT = 82;
    public const int OP_GLYPH = 103;
    public const int OP_GLYPHS = 71;
    public const int OP_SMALL_TEXT = 99;
    public const int OP_LARGE_TEXT = 116;

    public const int OP_FILLCHORD = 79;
    public const int OP_FILLELLIPSE = 88;
    public const int OP_FILLPIE = 89;
    public const int OP_FILLPOLYGON = 120;
    public const int OP_FILLPOLYLINE = 121;
    public const int OP_FILLREGION = 84;

    public const int OP_FONTL = 83;
    public const int OP_PAGE = 86;
    public const int OP_INCLUDE_FONT = 118;
    public const int OP_PATTERN = 87;
    /// <summary>
    /// OP_PENL and OP_PEN share the value 80, and OP_FONT and OP_SINGLE_FONT share 110, so each
    /// pair produces the same byte.
    /// </summary>
    public const int OP_PENL = 80;
    public const int OP_PLACEHOLDER = 112;
    public const int OP_SINGLE_ARC = 70;
    public const int OP_FONT = 110;
    public const int OP_SINGLE_ELLIPSE = 104;
    public const int OP_SINGLE_FILL_ELLIPSE = 98;
    public const int OP_SINGLE_LARGE_TEXT = 105;
    public const int OP_SINGLE_LINE = 102;
    public const int OP_SINGLE_PEN = 119;
    public const int OP_REVISION = 65;
    public const int OP_ATTRIBUTE = 115;
    public const int OP_PEN = 80;
    public const int OP_SINGLE_FONT = 110;
}

/// <summary>
/// 字符解析器
/// </summary>
internal class zJCZ
{
    /// <summary>
    /// xfAdQ is the text being scanned and xr3bQ is the cursor into it. setCode resets the cursor
    /// to 0.
    /// </summary>
    protected string xfAdQ;
    protected int xr3bQ;

    public zJCZ()
    {
        xfAdQ = "";
        xr3bQ = 0;
    }

    /// <summary>
    /// The argument is ignored, and the stored text is returned.
    /// </summary>
    public string getCode(string code)
    {
        return xfAdQ;
    }

    public void setCode(string code)
    {
        xfAdQ = code;
        xr3bQ = 0;
    }

    public int X2xcq()
    {
        return xr3bQ;
    }

    public void setPosition(int position)
    {
        xr3bQ = position;
    }

    protected static bool __isnumber(char ch)
    {
        return ch >= '0' && ch <= '9';
    }

    protected static bool __ishex(char ch)
    {
        return __isnumber(ch) || ch >= 'A' && ch <= 'F' || ch >= 'a' && ch <= 'f';
    }

    protected static bool __isUpper(char ch)
    {
        return ch >= 'A' && ch <= 'Z';
    }

    protected static bool __isLower(char ch)
    {
        return ch >= 'a' && ch <= 'z';
    }

    protected static bool __isText(char ch)
    {
        return __isLower(ch) || __isUpper(ch) || __isnumber(ch);
    }

    /// <summary>
    /// Commas count as separators here along with space, tab, CR and LF, so lists such as "1, 2"
    /// split the same way as "1 2".
    /// </summary>
    protected static bool __isspace(char ch)
    {
        switch (ch)
        {
            case ' ':
            case '\t':
            case '\r':
            case '\n':
            case ',':
                return true;
        }
        return false;
    }

    /// <summary>
    /// Digits map to 0 to 9, and letters map from 10 upward by their offset from 'a' or 'A'. For
    /// example, 'b' gives 11 and 'F' gives 15. A character that is neither a digit nor a letter
    /// gives -1.
    /// </summary>
    protected static int __hexToInt(char ch)
    {
        if (__isnumber(ch))
        {
            return ch - '0';
        }
        if (__isLower(ch))
        {
            return ch - 'a' + 10;
        }
        if (__isUpper(ch))
        {
            return ch - 'A' + 10;
        }
        return -1;
    }

    /// <summary>
    /// Separators are skipped and the first other character is returned. The cursor moves just past
    /// that character. For the text " ,x" from position 0, the result is 'x' and the cursor ends at
    /// 3. If only separators remain, it returns false and the cursor does not move.
    /// </summary>
    protected bool readFirstChar(ref char result)
    {
        int pos = xr3bQ;
        while (pos < JavaStringMethods.length(xfAdQ))
        {
            char c = JavaStringMethods.charAt(xfAdQ, pos++);
            if (!__isspace(c) && c != ',')
            {
                xr3bQ = pos;
                result = c;
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// This scans the same way as readFirstChar but never moves the cursor, so a following
    /// readFirstChar returns the same character.
    /// </summary>
    protected bool peekFirstChar(ref char result)
    {
        int pos = xr3bQ;
        while (pos < JavaStringMethods.length(xfAdQ))
        {
            char c = JavaStringMethods.charAt(xfAdQ, pos++);
            if (!__isspace(c) && c != ',')
            {
                result = c;
                return true;
            }
        }
        return false;
    }
}
