using NPOI.HSSF.Record;
using OZWPFViewer_Lib;

/// <summary>
/// A sheet's drawing: the objects that get an OBJ record, notes first and shapes after them, each
/// written as one MSODRAWING record holding its shape container (shape, properties, cell anchor,
/// client data). The first record also opens the drawing container, the drawing record and the
/// group container with its group shape, whose lengths span every object's container. Shape ids
/// start at MSORecordType.ShapeIdBase; the group shape is one below.
/// </summary>
internal class zLpZ
{
    private const int RecordDgContainer = 0xF002;
    private const int RecordSpgrContainer = 0xF003;
    private const int RecordSpContainer = 0xF004;
    private const int RecordDg = 0xF008;
    private const int RecordSp = 0xF00A;
    private const int RecordClientAnchor = 0xF010;

    // Shape flags: group, patriarch, has an anchor, has a shape type.
    private const int FlagGroup = 0x1;
    private const int FlagPatriarch = 0x4;
    private const int FlagHaveAnchor = 0x200;
    private const int FlagHaveSpt = 0x800;

    private const int SpSize = 16;
    private const int DgSize = 16;
    private const int ClientAnchorSize = 26;

    private XlsSheetPictures pictures;
    private XlsShapes shapes;
    private XlsNoteCollection notes;
    private zkoZ charts;
    private zkoZ controls;

    public zLpZ(XlsSheetPictures Pictures, XlsShapes Shapes, XlsNoteCollection Notes, zkoZ Charts, zkoZ Controls)
    {
        pictures = Pictures;
        shapes = Shapes;
        notes = Notes;
        charts = Charts;
        controls = Controls;
    }

    private int Count()
    {
        return notes.getCount() + shapes.getCount();
    }

    /// <summary>
    /// The shape at Index in the drawing's order; null for a note, which has no anchor of its own.
    /// </summary>
    private XlsShape ShapeAt(int Index)
    {
        return Index < notes.getCount() ? null : shapes.getItems(Index - notes.getCount());
    }

    /// <summary>
    /// The shape's property table: corner rounding, fill colour and whether it is filled, line
    /// colour, width (points in EMU), dashing and arrow heads, and whether the line is drawn.
    /// Colours are written as their red, green and blue bytes.
    /// </summary>
    private MSOPropertyTable Properties(XlsShape shape)
    {
        MSOPropertyTable opt = new MSOPropertyTable(3, 0);
        if (shape == null)
        {
            return opt;
        }
        if (shape.getRoundAngle() >= 0)
        {
            opt.AddValue(0x147, shape.getRoundAngle());
        }
        opt.AddValue(0x181, shape.getFillColor() & 0xFFFFFF);
        opt.AddValue(0x1BF, shape.getFill() ? 0x00100010 : 0x00100000);
        opt.AddValue(0x1C0, shape.getLineColor() & 0xFFFFFF);
        opt.AddValue(0x1CB, (int)(shape.getLineWidth() * 12700));
        opt.AddValue(0x1CE, shape.getLineStyle());
        opt.AddValue(0x1D0, shape.getStartArrowEnd());
        opt.AddValue(0x1D1, shape.getEndArrowEnd());
        opt.AddValue(0x1D2, shape.getStartArrowWidth());
        opt.AddValue(0x1D3, shape.getStartArrowLength());
        opt.AddValue(0x1D4, shape.getEndArrowWidth());
        opt.AddValue(0x1D5, shape.getEndArrowLength());
        opt.AddValue(0x1FF, shape.getLine() ? 0x00080008 : 0x00080000);
        return opt;
    }

    private MsoHeaderOnlyRecord ClientData()
    {
        return new MsoHeaderOnlyRecord(0, 0);
    }

    private int ObjectSize(int Index)
    {
        return MSOHeader.XJzbq() + SpSize + Properties(ShapeAt(Index)).Size() + ClientAnchorSize + ClientData().Size();
    }

    /// <summary>
    /// The group shape's container: its rectangle (all zero) and its shape record.
    /// </summary>
    private int PatriarchSize()
    {
        return MSOHeader.XJzbq() + new MsoZeroPaddedRecord(1, 0).Size() + SpSize;
    }

    private static void WriteHeader(zQpZ writer, int version, int instance, int type, int length)
    {
        MSOHeader header = new MSOHeader();
        header.xyacQ = version + (instance << 4);
        header.xzacQ = type;
        header.xAacQ = length;
        header.write(writer);
    }

    private static void WriteSp(zQpZ writer, int shapeType, int id, int flags)
    {
        WriteHeader(writer, 2, shapeType, RecordSp, 8);
        writer.recordUInt(id);
        writer.recordUInt(flags);
    }

    /// <summary>
    /// Writes the MSODRAWING record of the object at Index (see the class summary).
    /// </summary>
    public void WriteObject(int Index, zQpZ writer)
    {
        int count = Count();
        int objects = 0;
        for (int i = 0; i < count; i++)
        {
            objects += ObjectSize(i);
        }
        int length = ObjectSize(Index);
        if (Index == 0)
        {
            length += MSOHeader.XJzbq() + DgSize + MSOHeader.XJzbq() + PatriarchSize();
        }
        writer.WriteHeader(XlsConstants.xMfcQ, length);
        if (Index == 0)
        {
            int groupLength = PatriarchSize() + objects;
            WriteHeader(writer, 15, 0, RecordDgContainer, DgSize + MSOHeader.XJzbq() + groupLength);
            WriteHeader(writer, 0, 1, RecordDg, 8);
            writer.recordUInt(count + 1);
            writer.recordUInt(MSORecordType.ShapeIdBase + count - 1);
            WriteHeader(writer, 15, 0, RecordSpgrContainer, groupLength);
            WriteHeader(writer, 15, 0, RecordSpContainer, PatriarchSize() - MSOHeader.XJzbq());
            new MsoZeroPaddedRecord(1, 0).Write(writer);
            WriteSp(writer, 0, MSORecordType.ShapeIdBase - 1, FlagGroup | FlagPatriarch);
        }
        XlsShape shape = ShapeAt(Index);
        MSOPropertyTable opt = Properties(shape);
        WriteHeader(writer, 15, 0, RecordSpContainer, ObjectSize(Index) - MSOHeader.XJzbq());
        WriteSp(writer, shape == null ? 0 : shape.getShape(), MSORecordType.ShapeIdBase + Index, FlagHaveAnchor | FlagHaveSpt);
        opt.Write(writer);
        WriteHeader(writer, 0, 0, RecordClientAnchor, ClientAnchorSize - MSOHeader.XJzbq());
        writer.recordWord(0);
        writer.recordWord(shape == null ? 0 : shape.xa4bQ);
        writer.recordWord(shape == null ? 0 : shape.GetCol1Offset());
        writer.recordWord(shape == null ? 0 : shape.x93bQ);
        writer.recordWord(shape == null ? 0 : shape.GetRow1Offset());
        writer.recordWord(shape == null ? 0 : shape.xe4bQ);
        writer.recordWord(shape == null ? 0 : shape.GetCol2Offset());
        writer.recordWord(shape == null ? 0 : shape.xd4bQ);
        writer.recordWord(shape == null ? 0 : shape.GetRow2Offset());
        ClientData().Write(writer);
    }
}
