/// <summary>
/// Office drawing record types and values of the workbook's drawing group and its sheets' drawings.
/// </summary>
internal static class MSORecordType
{
    /// <summary>The drawing group container.</summary>
    public static readonly int x1acQ = 0xF000;
    /// <summary>The picture store container.</summary>
    public static readonly int xLacQ = 0xF001;
    /// <summary>The client data record that closes a shape (a header only).</summary>
    public static readonly int xPacQ = 0xF011;
    /// <summary>The group shape's rectangle.</summary>
    public static readonly int x9acQ = 0xF009;
    /// <summary>A picture store entry.</summary>
    public static readonly int RecordBlipStoreEntry = 0xF007;
    /// <summary>The drawing group record.</summary>
    public static readonly int RecordDgg = 0xF006;
    /// <summary>The property table.</summary>
    public static readonly int RecordOpt = 0xF00B;
    /// <summary>The first picture record type; a picture's type is this plus its kind.</summary>
    public static readonly int RecordBlipFirst = 0xF018;
    /// <summary>The colours of the split menu.</summary>
    public static readonly int SplitMenuColorContainer = 0xF11E;
    /// <summary>The first shape id of a drawing.</summary>
    public static readonly int ShapeIdBase = 1025;
    /// <summary>The fixed part of a picture record: a 16-byte id and a tag byte.</summary>
    public static readonly int BlipHeaderSize = 17;
}
