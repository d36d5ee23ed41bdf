/// <summary>
/// A table record: the table's properties, row and column counts, cell spacing, inner margins, the
/// number of cells in each row and the border fill id, all held in HwpTableInfo.
/// </summary>
internal class HwpTableRecord : HwpRecord
{
    private HwpTableInfo info = new HwpTableInfo();

    public HwpTableRecord(HwpRecord parent) : base(parent)
    {
        setTag(HwpRecordUtil.TAG_TABLE);
    }

    public HwpTableInfo X3Rbq()
    {
        return info;
    }

    protected override void flush()
    {
        info.writeToStream(xJLcQ);
    }
}

/// <summary>
/// The data of a table record. Lengths are in HWP units.
/// </summary>
internal class HwpTableInfo : StreamWritable
{
    private int properties;
    private short rowCount;
    private short colCount;
    private short cellSpacing;
    private short[] innerMargins = new short[4];
    private short[] rowSizes = new short[0];
    private short borderFillId;

    /// <summary>
    /// direction 1 left, 2 right, 3 top, 4 bottom; 0 sets all four.
    /// </summary>
    internal static void setSide(short[] sides, int direction, short value)
    {
        if (direction == 0)
        {
            for (int i = 0; i < 4; i++)
            {
                sides[i] = value;
            }
        }
        else if (direction >= 1 && direction <= 4)
        {
            sides[direction - 1] = value;
        }
    }

    public void setRowCount(short value)
    {
        rowCount = value;
        short[] sizes = new short[value < 0 ? 0 : value];
        System.Array.Copy(rowSizes, sizes, System.Math.Min(rowSizes.Length, sizes.Length));
        rowSizes = sizes;
    }

    public void setColCount(short value)
    {
        colCount = value;
    }

    public void setCellSpacing(short value)
    {
        cellSpacing = value;
    }

    public void setInnerMargin(int direction, short value)
    {
        setSide(innerMargins, direction, value);
    }

    /// <summary>
    /// Adds count to the number of cells counted in row; a row past the row count is ignored.
    /// </summary>
    public void addRowSize(int row, int count)
    {
        if (row >= 0 && row < rowSizes.Length)
        {
            rowSizes[row] = (short)(rowSizes[row] + count);
        }
    }

    public override void writeToStream(OZStreamBase stream)
    {
        stream.WriteUInt32_L(properties);
        stream.WriteUInt16(rowCount);
        stream.WriteUInt16(colCount);
        stream.WriteInt16_L(cellSpacing);
        for (int i = 0; i < 4; i++)
        {
            stream.WriteInt16_L(innerMargins[i]);
        }
        for (int i = 0; i < rowSizes.Length; i++)
        {
            stream.WriteUInt16(rowSizes[i]);
        }
        stream.WriteUInt16(borderFillId);
    }
}

/// <summary>
/// A cell's place and look: column and row address, column and row span, width and height, inner
/// margins (left, right, top, bottom) and border fill id.
/// </summary>
internal class HwpCellInfo : StreamWritable
{
    private short colAddress;
    /// <summary>The row address.</summary>
    public short xKIcQ;
    private short colMergeCount = 1;
    private short rowMergeCount = 1;
    private int width;
    private int height;
    private short[] margins = new short[4];
    private short borderFillId;

    public void setColAddress(short value)
    {
        colAddress = value;
    }

    public void setRowAddress(short value)
    {
        xKIcQ = value;
    }

    public void setColMergeCount(short value)
    {
        colMergeCount = value;
    }

    public void setRowMergeCount(short value)
    {
        rowMergeCount = value;
    }

    public void setWidth(int value)
    {
        width = value;
    }

    public void setHeight(int value)
    {
        height = value;
    }

    public void setMargin(int direction, short value)
    {
        HwpTableInfo.setSide(margins, direction, value);
    }

    public void setBorderFillID(short value)
    {
        borderFillId = value;
    }

    public override void writeToStream(OZStreamBase stream)
    {
        stream.WriteUInt16(colAddress);
        stream.WriteUInt16(xKIcQ);
        stream.WriteUInt16(colMergeCount);
        stream.WriteUInt16(rowMergeCount);
        stream.WriteUInt32_L(width);
        stream.WriteUInt32_L(height);
        for (int i = 0; i < 4; i++)
        {
            stream.WriteInt16_L(margins[i]);
        }
        stream.WriteUInt16(borderFillId);
    }
}
