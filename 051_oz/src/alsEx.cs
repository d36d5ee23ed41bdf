using System;

/// <summary>
/// Per-glyph offset record; the field order in write defines its serialized layout, and GetSize
/// must be kept in step with that order.
/// </summary>
internal class GlyphOffsetRecord
{
    public Int32            FontId;          // 字体ID，为0时ACS计算字体ID取前景色为字体ID
    public Int32            OffsetX;         // 字体整体X偏移，单位是点
    public Int32            OffsetY;         // 字体整体Y偏移， 单位是点
    /// <summary>
    /// The array is allocated once by the initializer, so init and write can rely on it holding
    /// exactly twelve entries.
    /// </summary>
    public byte[]           KeyPointOffsets = new byte[12]; // 每6个关键点偏移， 单位是点

    public GlyphOffsetRecord()
    {

    }

    /// <summary>
    /// Resets the record to zeros for reuse. It clears the existing array in place instead of
    /// allocating a new one.
    /// </summary>
    public void init()
    {
        FontId          = 0;
        OffsetX         = 0;
        OffsetY         = 0;
        for (int i = 0; i < 12; i++)
            KeyPointOffsets[i] = 0;
    }

    /// <summary>
    /// Counts three units of xalcQ for the three fields written with recordWord and twelve units of
    /// x9kcQ for the twelve bytes written with recordByte; changing write without changing this
    /// breaks the size sum.
    /// </summary>
    public int GetSize()
    {
        return z3pZ.xalcQ * 3 + z3pZ.x9kcQ * 12;
    }

    /// <summary>
    /// Writes FontId, OffsetX, OffsetY, then the twelve key point bytes in index order.
    /// </summary>
    public void write(zQpZ stream)
    {
        stream.recordWord(FontId);
        stream.recordWord(OffsetX);
        stream.recordWord(OffsetY);

        for (int i = 0; i < 12; i++)
            stream.recordByte(KeyPointOffsets[i]);
    }
};

internal class PointRecord
{
    public Int32            X;          // 坐标X， 单位是点
    public Int32            Y;          // 坐标Y， 单位是点

    public PointRecord()
    {
    }

    /// <summary>
    /// Two xalcQ units, one for each recordWord call in write.
    /// </summary>
    public int GetSize()
    {
        return z3pZ.xalcQ * 2;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(X);
        stream.recordWord(Y);
    }
};

/// <summary>
/// Has no constructor, so every field starts at zero per C# defaults until assigned.
/// </summary>
internal class StrokeRecord
{
    public Int32            Offset;         // 笔画起始位置（相对字体文件首）
    public Int32            Length;         // 笔画长度，单位是字节
    public Int32            BorderXStart;   // 边框XStart， 开始绘制时，以此点作为坐标的原点。
    public Int32            BorderYStart;   // 边框Ytart， 开始绘制时，以此点作为坐标的原点。
    public Int32            BorderXEnd;     // 边框Xend， 开始绘制时，以此点作为坐标的原点。
    
    /// <summary>
    /// Five xalcQ units, matching the five recordWord calls in write.
    /// </summary>
    public int GetSize()
    {
        return z3pZ.xalcQ * 5;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(Offset);
        stream.recordWord(Length);
        stream.recordWord(BorderXStart);
        stream.recordWord(BorderYStart);
        stream.recordWord(BorderXEnd);
    }
};

internal class KeyPointRecord
{
    public Int32            KeyValue;          // 关键点值(临时)
    public Int32            LeftOffsetX;       // 左CX偏移值(临时)
    public Int32            RightOffsetX;      // 右CX偏移值(临时)
    public Int32            TopOffsetY;        // 上CY偏移值(临时)
    public Int32            BottomOffsetY;     // 下CY偏移值(临时)
    public Int32            X;                 // X值(临时)
    public Int32            Y;                 // Y值(临时)
    public Int32            Converted;         // 转换标志(是否已用过，临时)
    public Int32            StrokeEnd;         // 是否此笔画终止(临时)

    /// <summary>
    /// One x9kcQ for KeyValue, six xalcQ for the offset and coordinate words, and two x9kcQ for
    /// Converted and StrokeEnd, in the same order write emits them.
    /// </summary>
    public int GetSize()
    {
        return z3pZ.x9kcQ + z3pZ.xalcQ * 6 + z3pZ.x9kcQ * 2;
    }

    /// <summary>
    /// The byte, word, byte mix here must stay aligned with GetSize; reordering fields changes the
    /// layout without changing the size.
    /// </summary>
    public void write(zQpZ stream)
    {
        stream.recordByte(KeyValue);
        stream.recordWord(LeftOffsetX);
        stream.recordWord(RightOffsetX);
        stream.recordWord(TopOffsetY);
        stream.recordWord(BottomOffsetY);
        stream.recordWord(X);
        stream.recordWord(Y);
        stream.recordByte(Converted);
        stream.recordByte(StrokeEnd);
    }
};

internal class CharTableHeader
{
    public Int32            BytesPerKeyPoint;   // 每一个关键点占的字节数
    public Int32            Offset;             // 偏移字节数   
    public Int32            Length;             // 长度
    public Int32            OriginalCharCount;  // 原字符个数
    public Int32            CharCount;          // 字符个数
    
    public CharTableHeader()
    {
        BytesPerKeyPoint    = 0;
        Offset              = 0;
        Length              = 0;
        OriginalCharCount   = 0;
        CharCount           = 0;
    }

    /// <summary>
    /// One xalcQ for BytesPerKeyPoint plus four xvscQ units for the four fields written with
    /// recordUInt.
    /// </summary>
    public int GetSize()
    {
        return z3pZ.xalcQ + z3pZ.xvscQ * 4;
    }

    public void write(zQpZ stream)
    {
        stream.recordWord(BytesPerKeyPoint);
        stream.recordUInt(Offset);
        stream.recordUInt(Length);
        stream.recordUInt(OriginalCharCount);
        stream.recordUInt(CharCount);
    }
};

internal class BackspaceRecord
{
    public Int32            Index;          // 索引
    public Int32            X;              // 坐标X， 单位是点
    public Int32            Y;              // 坐标Y， 单位是点
    public Int32            BackspaceCount; // 退格字符个数
    /// <summary>
    /// Must hold at least BackspaceCount bytes before write is called.
    /// </summary>
    public byte[]           BackspaceChars; // 退格字符串

    public BackspaceRecord():
        base ()
    {
        Index = 0;
        X = 0;
        Y = 0;
        BackspaceCount = 0;
        BackspaceChars = null;
    }

    /// <summary>
    /// The variable tail is BackspaceCount bytes. For example, a count of 5 adds 5 to the fixed
    /// part.
    /// </summary>
    public int GetSize()
    {
        return z3pZ.xalcQ * 3 + z3pZ.x9kcQ + BackspaceCount;
    }

    /// <summary>
    /// Only the first BackspaceCount bytes of BackspaceChars are written, so extra array bytes are
    /// ignored. With a count of 5, bytes 0 to 4 go out.
    /// </summary>
    public void write(zQpZ stream)
    {
        stream.recordWord(Index);
        stream.recordWord(X);
        stream.recordWord(Y);
        stream.recordByte(BackspaceCount);
        stream.Write(BackspaceChars, 0, BackspaceCount);
    }
};

internal class DirectedBackspaceRecord
{
    public Int32            Index;          // 索引
    public Int32            X;              // 坐标X， 单位是点
    public Int32            Y;              // 坐标Y， 单位是点
    public Int32            Direction1;     // 方向1
    public Int32            Direction2;     // 方向2
    public Int32            BorderLeft;     // 边框左值
    public Int32            BorderTop;      // 边框上值
    public Int32            BorderRight;    // 边框右值
    public Int32            BackspaceMask;  // 退格字符蒙板值
    public Int32            BackspaceCount; // 退格字符个数
    public byte[]           BackspaceChars; // 退格字符串

    public DirectedBackspaceRecord()
    {
        Index = 0;
        X = 0;
        Y = 0;
        Direction1 = 0;
        Direction2 = 0;
        
        BorderLeft = 0;
        BorderTop = 0;
        BorderRight = 0;
        BackspaceMask = 0;

        BackspaceCount = 0;
        BackspaceChars = null;
    }

    /// <summary>
    /// Uses the array length rather than BackspaceCount. BackspaceChars must be assigned first,
    /// since the constructor leaves it null and Length would then throw NullReferenceException.
    /// </summary>
    public int GetSize()
    {
        return z3pZ.xalcQ * 5 + z3pZ.x9kcQ * 5 + BackspaceChars.Length;
    }

    /// <summary>
    /// Five words, namely Index, X, Y and the two directions, followed by five bytes and then the
    /// whole character array. This is the same split that GetSize counts.
    /// </summary>
    public void write(zQpZ stream)
    {
        stream.recordWord(Index);
        stream.recordWord(X);
        stream.recordWord(Y);

        stream.recordWord(Direction1);
        stream.recordWord(Direction2);

        
        stream.recordByte(BorderLeft);
        stream.recordByte(BorderTop);
        stream.recordByte(BorderRight);
        stream.recordByte(BackspaceMask);

        // This count byte and the array written next are set independently; the byte run length
        // comes from BackspaceChars.Length.
        stream.recordByte(BackspaceCount);
        stream.Write(BackspaceChars, 0, BackspaceChars.Length);
    }
};
