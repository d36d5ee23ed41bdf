/// <summary>
/// The shape element of a drawn object: its control id (twice, as the object's first element), the
/// offset, group level and version, the initial and current size, the properties, the rotation and
/// one identity rendering matrix set; then, for everything but a picture, the outline (LineInfo) and
/// the fill (FillInfo). Lengths are in HWP units.
/// </summary>
internal class ShapeComponent : HwpRecord
{
    private int objectControlId;
    private int properties;
    private int initWidth;
    private int initHeight;
    private int width;
    private int height;
    private LineInfo lineInfo = new LineInfo();
    private FillInfo fillInfo = new FillInfo();

    public ShapeComponent(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_SHAPE_COMPONENT);
    }

    public void setObjectControlId(int value)
    {
        objectControlId = value;
    }

    public void setProperties(int value)
    {
        properties = value;
    }

    public void setInitWidth(int value)
    {
        initWidth = value;
    }

    public void setInitHeight(int value)
    {
        initHeight = value;
    }

    public void setWidth(int value)
    {
        width = value;
    }

    public void setHeight(int value)
    {
        height = value;
    }

    public int getWidth()
    {
        return width;
    }

    public int getHeight()
    {
        return height;
    }

    public LineInfo XCRbq()
    {
        return lineInfo;
    }

    public FillInfo XGPbq()
    {
        return fillInfo;
    }

    private static void writeIdentity(OZStreamBase stream)
    {
        double[] m = { 1, 0, 0, 0, 1, 0 };
        for (int i = 0; i < m.Length; i++)
        {
            byte[] b = System.BitConverter.GetBytes(m[i]);
            stream.Write(b, 0, b.Length);
        }
    }

    protected override void flush()
    {
        xJLcQ.WriteUInt32_L(objectControlId);
        xJLcQ.WriteUInt32_L(objectControlId);
        xJLcQ.WriteInt32_L(0);
        xJLcQ.WriteInt32_L(0);
        xJLcQ.WriteUInt16(0);
        xJLcQ.WriteUInt16(1);
        xJLcQ.WriteUInt32_L(initWidth);
        xJLcQ.WriteUInt32_L(initHeight);
        xJLcQ.WriteUInt32_L(width);
        xJLcQ.WriteUInt32_L(height);
        xJLcQ.WriteUInt32_L(properties);
        xJLcQ.WriteInt16_L(0);
        xJLcQ.WriteInt32_L(width / 2);
        xJLcQ.WriteInt32_L(height / 2);
        // One scale/rotation pair after the translation matrix.
        xJLcQ.WriteUInt16(1);
        writeIdentity(xJLcQ);
        writeIdentity(xJLcQ);
        writeIdentity(xJLcQ);
        if (objectControlId != HwpRecordUtil.CTRL_PICTURE)
        {
            lineInfo.writeToStream(xJLcQ);
            fillInfo.writeToStream(xJLcQ);
        }
    }
}

/// <summary>
/// A line's two end points, relative to the top-left corner of its box.
/// </summary>
internal class zjsZ : HwpRecord
{
    private int startX;
    private int startY;
    private int endX;
    private int endY;

    public zjsZ(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_SHAPE_COMPONENT_LINE);
    }

    public void setStart(int x, int y)
    {
        startX = x;
        startY = y;
    }

    public void setEnd(int x, int y)
    {
        endX = x;
        endY = y;
    }

    protected override void flush()
    {
        xJLcQ.WriteInt32_L(startX);
        xJLcQ.WriteInt32_L(startY);
        xJLcQ.WriteInt32_L(endX);
        xJLcQ.WriteInt32_L(endY);
        xJLcQ.WriteUInt16(0);
    }
}

/// <summary>
/// An ellipse: properties, the centre and the ends of its two axes, then the (unused) arc start and
/// end points.
/// </summary>
internal class zisZ : HwpRecord
{
    private int[] center = new int[2];
    private int[] axis1 = new int[2];
    private int[] axis2 = new int[2];

    public zisZ(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_SHAPE_COMPONENT_ELLIPSE);
    }

    public void setCenterPos(int x, int y)
    {
        center[0] = x;
        center[1] = y;
    }

    public void setAxis1Pos(int x, int y)
    {
        axis1[0] = x;
        axis1[1] = y;
    }

    public void setAxis2Pos(int x, int y)
    {
        axis2[0] = x;
        axis2[1] = y;
    }

    protected override void flush()
    {
        xJLcQ.WriteUInt32_L(0);
        int[][] points = { center, axis1, axis2 };
        for (int i = 0; i < points.Length; i++)
        {
            xJLcQ.WriteInt32_L(points[i][0]);
            xJLcQ.WriteInt32_L(points[i][1]);
        }
        for (int i = 0; i < 8; i++)
        {
            xJLcQ.WriteInt32_L(0);
        }
    }
}

/// <summary>
/// A rectangle's geometry: corner rounding (none) and its four corners, clockwise from the top left.
/// </summary>
internal class HwpRectangle : HwpRecord
{
    private int width;
    private int height;

    public HwpRectangle(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_SHAPE_COMPONENT_RECTANGLE);
    }

    public void setSize(int width, int height)
    {
        this.width = width;
        this.height = height;
    }

    protected override void flush()
    {
        xJLcQ.WriteByte(0);
        int[] xs = { 0, width, width, 0 };
        int[] ys = { 0, 0, height, height };
        for (int i = 0; i < 4; i++)
        {
            xJLcQ.WriteInt32_L(xs[i]);
            xJLcQ.WriteInt32_L(ys[i]);
        }
    }
}

/// <summary>
/// A picture: its border (colour, thickness, line attribute), its four corners, the crop rectangle,
/// inner margins and the picture information (brightness, contrast, effect and the binary item id).
/// </summary>
internal class HwpPicture : HwpRecord
{
    /// <summary>
    /// The picture information: brightness, contrast, effect and the id of the binary item that
    /// holds the image.
    /// </summary>
    internal class ImageInfo
    {
        private short binItemId;

        public void setBinItemId(short value)
        {
            binItemId = value;
        }

        public void writeToStream(OZStreamBase stream)
        {
            stream.WriteByte(0);
            stream.WriteByte(0);
            stream.WriteByte(0);
            stream.WriteUInt16(binItemId);
        }
    }

    private int lineColor;
    private short lineThickness;
    private LineAttribute lineAttribute = new LineAttribute();
    private int width;
    private int height;
    private int[] clip = new int[4];
    private ImageInfo imageInfo = new ImageInfo();

    public HwpPicture(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_SHAPE_COMPONENT_PICTURE);
    }

    public void setInitSize(int width, int height)
    {
        this.width = width;
        this.height = height;
    }

    public ImageInfo XXRbq()
    {
        return imageInfo;
    }

    public LineAttribute XfLbq()
    {
        return lineAttribute;
    }

    public void setLineColor(int value)
    {
        lineColor = value;
    }

    public void setLineThickness(short value)
    {
        lineThickness = value;
    }

    /// <summary>
    /// How much is cut off one side: direction 1 left, 2 right, 3 top, 4 bottom.
    /// </summary>
    public void setClipSize(int direction, int size)
    {
        if (direction >= 1 && direction <= 4)
        {
            clip[direction - 1] = size;
        }
    }

    protected override void flush()
    {
        xJLcQ.WriteInt32_L(lineColor);
        xJLcQ.WriteInt32_L(lineThickness);
        lineAttribute.writeToStream(xJLcQ);
        int[] xs = { 0, width, width, 0 };
        int[] ys = { 0, 0, height, height };
        for (int i = 0; i < 4; i++)
        {
            xJLcQ.WriteInt32_L(xs[i]);
            xJLcQ.WriteInt32_L(ys[i]);
        }
        xJLcQ.WriteInt32_L(clip[0]);
        xJLcQ.WriteInt32_L(clip[2]);
        xJLcQ.WriteInt32_L(width - clip[1]);
        xJLcQ.WriteInt32_L(height - clip[3]);
        for (int i = 0; i < 4; i++)
        {
            xJLcQ.WriteInt16_L(0);
        }
        imageInfo.writeToStream(xJLcQ);
        xJLcQ.WriteByte(0);
        xJLcQ.WriteUInt32_L(0);
    }
}
