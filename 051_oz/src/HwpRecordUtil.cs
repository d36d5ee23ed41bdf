/// <summary>
/// Collects integer constants for record tags, control ids and numbered value groups, plus two
/// helpers. WriteString is static and writes a string's chars to a stream as two bytes each. Each
/// instance holds a delegate to Make4ChId, which packs four chars into one int with the first char
/// in the highest byte. That delegate is built into a static field on the first construction and
/// shared by every later instance. Apart from it, the class keeps no state, so its constants and
/// WriteString can be used without creating an instance.
/// </summary>
internal class HwpRecordUtil
{
    public const int FILE_VERSION = 83886086;
    /// <summary>
    /// Shares the value 16 with TAG_DOCUMENT_PROPERTIES, so a switch over tag values cannot list
    /// both as separate case labels.
    /// </summary>
    public const int TAG_BEGIN = 16;
    /// <summary>
    /// Tags 16 through 28 form one unbroken run, and the next run starts at 66.
    /// </summary>
    public const int TAG_DOCUMENT_PROPERTIES = 16;
    public const int TAG_ID_MAPPINGS = 17;
    public const int TAG_BIN_DATA = 18;
    public const int TAG_FACE_NAME = 19;
    public const int TAG_BORDER_FILL = 20;
    public const int TAG_CHAR_SHAPE = 21;
    public const int TAG_TAB_DEF = 22;
    public const int TAG_NUMBERING = 23;
    public const int TAG_BULLET = 24;
    public const int TAG_PARA_SHAPE = 25;
    public const int TAG_STYLE = 26;
    public const int TAG_DOC_DATA = 27;
    public const int TAG_DISTRIBUTE_DOC_DATA = 28;
    /// <summary>
    /// Values from 66 on are not contiguous: 89, 94, 96 and 97 have no constant, and
    /// TAG_SHAPE_COMPONENT_UNKNOWN stands apart at 115.
    /// </summary>
    public const int TAG_PARA_HEADER = 66;
    public const int TAG_PARA_TEXT = 67;
    public const int TAG_PARA_CHAR_SHAPE = 68;
    public const int TAG_PARA_LINE_SEG = 69;
    public const int TAG_PARA_RANGE_TAG = 70;
    public const int TAG_CTRL_HEADER = 71;
    public const int TAG_LIST_HEADER = 72;
    public const int TAG_PAGE_DEF = 73;
    public const int TAG_FOOTNOTE_SHAPE = 74;
    public const int TAG_PAGE_BORDER_FILL = 75;
    public const int TAG_SHAPE_COMPONENT = 76;
    public const int TAG_TABLE = 77;
    public const int TAG_SHAPE_COMPONENT_LINE = 78;
    public const int TAG_SHAPE_COMPONENT_RECTANGLE = 79;
    public const int TAG_SHAPE_COMPONENT_ELLIPSE = 80;
    public const int TAG_SHAPE_COMPONENT_ARC = 81;
    public const int TAG_SHAPE_COMPONENT_POLYGON = 82;
    public const int TAG_SHAPE_COMPONENT_CURVE = 83;
    public const int TAG_SHAPE_COMPONENT_OLE = 84;
    public const int TAG_SHAPE_COMPONENT_PICTURE = 85;
    public const int TAG_SHAPE_COMPONENT_CONTAINER = 86;
    public const int TAG_CTRL_DATA = 87;
    public const int TAG_EQEDIT = 88;
    public const int TAG_SHAPE_COMPONENT_TEXTART = 90;
    public const int TAG_FORM_OBJECT = 91;
    public const int TAG_MEMO_SHAPE = 92;
    public const int TAG_MEMO_LIST = 93;
    public const int TAG_CHART_DATA = 95;
    public const int TAG_VIDEO_DATA = 98;
    public const int TAG_SHAPE_COMPONENT_UNKNOWN = 115;
    /// <summary>
    /// Control ids are plain 32-bit ints compared as whole values. Make4ChId below yields ints of
    /// the same width from four chars, with the first char in the top byte.
    /// </summary>
    public const int CTRL_TABLE = 1952607264;
    public const int CTRL_LINE = 611084654;
    public const int CTRL_RECTANGLE = 611476835;
    public const int CTRL_ELLIPSE = 610626668;
    public const int CTRL_ARC = 610366051;
    public const int CTRL_POLYGON = 611348332;
    public const int CTRL_CURVE = 610497906;
    public const int CTRL_EQEDIT = 1701930340;
    public const int CTRL_PICTURE = 611346787;
    public const int CTRL_OLE = 611282021;
    public const int CTRL_CONTAINER = 610496366;
    public const int CTRL_GSO = 1735618336;
    public const int CTRL_SECTION_DEF = 1936024420;
    public const int CTRL_HEADER = 1751474532;
    public const int CTRL_FOOTER = 1718579060;
    public const int CTRL_AUTO_NUMBER = 1635020399;
    public const int CTRL_BOOKMARK = 1651469165;
    public const int CTRL_FIELD_BOOKMARK = 627207531;
    public const int CTRL_BOOKMARK_ALT = 40004971;
    /// <summary>
    /// Within each ENUMnn group, the suffix after the underscore equals the value, so ENUM06_9 is
    /// 9. Groups reuse the same numbers, so at run time a value alone does not tell which group it
    /// came from.
    /// </summary>
    public const int ENUM01_0 = 0;
    public const int ENUM01_1 = 1;
    public const int ENUM01_2 = 2;
    public const int ENUM01_3 = 3;
    public const int ENUM01_4 = 4;
    public const int ENUM02_0 = 0;
    public const int ENUM02_1 = 1;
    public const int ENUM02_2 = 2;
    public const int ENUM03_0 = 0;
    public const int ENUM03_1 = 1;
    public const int ENUM03_2 = 2;
    public const int ENUM04_0 = 0;
    public const int ENUM04_1 = 1;
    public const int ENUM04_2 = 2;
    public const int ENUM04_3 = 3;
    public const int ENUM05_0 = 0;
    public const int ENUM05_1 = 1;
    public const int ENUM06_0 = 0;
    public const int ENUM06_1 = 1;
    public const int ENUM06_2 = 2;
    public const int ENUM06_3 = 3;
    public const int ENUM06_4 = 4;
    public const int ENUM06_5 = 5;
    public const int ENUM06_6 = 6;
    public const int ENUM06_7 = 7;
    public const int ENUM06_8 = 8;
    public const int ENUM06_9 = 9;
    public const int ENUM07_0 = 0;
    public const int ENUM07_1 = 1;
    public const int ENUM07_2 = 2;
    public const int ENUM07_3 = 3;
    public const int ENUM07_4 = 4;
    public const int ENUM07_5 = 5;
    public const int ENUM07_6 = 6;
    public const int ENUM07_7 = 7;
    public const int ENUM07_8 = 8;
    public const int ENUM08_0 = 0;
    public const int ENUM08_1 = 1;
    public const int ENUM08_2 = 2;
    public const int ENUM08_3 = 3;
    public const int ENUM08_4 = 4;
    public const int ENUM08_5 = 5;
    public const int ENUM08_6 = 6;
    public const int ENUM08_7 = 7;
    public const int ENUM08_8 = 8;
    public const int ENUM08_9 = 9;
    public const int ENUM08_10 = 10;
    public const int ENUM08_11 = 11;
    public const int ENUM08_12 = 12;
    public const int ENUM08_13 = 13;
    public const int ENUM08_14 = 14;
    public const int ENUM08_15 = 15;
    public const int ENUM08_16 = 16;
    public const int ENUM08_17 = 17;
    public const int ENUM09_0 = 0;
    public const int ENUM09_1 = 1;
    public const int ENUM09_2 = 2;
    public const int ENUM09_3 = 3;
    public const int ENUM09_4 = 4;
    public const int ENUM09_5 = 5;
    public const int ENUM09_6 = 6;
    public const int ENUM09_7 = 7;
    public const int ENUM09_8 = 8;
    public const int ENUM09_9 = 9;
    public const int ENUM09_10 = 10;
    public const int ENUM09_11 = 11;
    public const int ENUM09_12 = 12;
    public const int ENUM09_13 = 13;
    public const int ENUM09_14 = 14;
    public const int ENUM09_15 = 15;
    public const int ENUM10_0 = 0;
    public const int ENUM10_1 = 1;
    public const int ENUM10_2 = 2;
    /// <summary>
    /// ENUM11 skips 3, so its members are 0, 1, 2 and 4.
    /// </summary>
    public const int ENUM11_0 = 0;
    public const int ENUM11_1 = 1;
    public const int ENUM11_2 = 2;
    public const int ENUM11_4 = 4;
    /// <summary>
    /// ENUM12 is the only group with a negative member. It is spelled MINUS1 because an identifier
    /// cannot contain a minus sign.
    /// </summary>
    public const int ENUM12_MINUS1 = -1;
    public const int ENUM12_0 = 0;
    public const int ENUM12_1 = 1;
    public const int ENUM12_2 = 2;
    public const int ENUM12_3 = 3;
    public const int ENUM12_4 = 4;
    public const int ENUM12_5 = 5;
    public const int ENUM13_0 = 0;
    public const int ENUM13_1 = 1;
    public const int ENUM13_2 = 2;
    public const int ENUM13_3 = 3;
    public const int ENUM13_4 = 4;
    public const int ENUM13_5 = 5;
    public const int ENUM14_0 = 0;
    public const int ENUM14_1 = 1;
    public const int ENUM14_2 = 2;
    public const int ENUM14_3 = 3;
    public const int ENUM15_0 = 0;
    public const int ENUM15_1 = 1;
    public const int ENUM15_2 = 2;
    public const int ENUM16_0 = 0;
    public const int ENUM16_1 = 1;
    public const int ENUM16_2 = 2;
    public const int ENUM16_3 = 3;
    public const int ENUM16_4 = 4;
    public const int ENUM17_0 = 0;
    public const int ENUM17_1 = 1;
    public const int ENUM18_0 = 0;
    public const int ENUM18_1 = 1;
    public const int ENUM18_2 = 2;
    public const int ENUM19_0 = 0;
    public const int ENUM19_1 = 1;
    public const int ENUM19_2 = 2;
    public const int ENUM19_3 = 3;
    public const int ENUM20_0 = 0;
    public const int ENUM20_1 = 1;
    public const int ENUM20_2 = 2;
    public const int ENUM20_3 = 3;
    public const int ENUM21_0 = 0;
    public const int ENUM21_1 = 1;
    public const int ENUM21_2 = 2;
    public const int ENUM22_0 = 0;
    public const int ENUM22_1 = 1;
    public const int ENUM22_2 = 2;
    public const int ENUM23_0 = 0;
    public const int ENUM23_1 = 1;
    public const int ENUM23_2 = 2;
    public const int ENUM23_3 = 3;
    public const int ENUM24_0 = 0;
    public const int ENUM24_1 = 1;
    public const int ENUM24_2 = 2;
    public const int ENUM24_3 = 3;
    public const int ENUM24_4 = 4;
    public const int ENUM24_5 = 5;
    public const int ENUM24_6 = 6;
    public const int ENUM24_7 = 7;
    public const int ENUM24_8 = 8;
    public const int ENUM24_9 = 9;
    public const int ENUM24_10 = 10;
    public const int ENUM24_11 = 11;
    public const int ENUM24_12 = 12;
    public const int ENUM24_13 = 13;
    public const int ENUM25_0 = 0;
    public const int ENUM25_1 = 1;
    public const int ENUM25_2 = 2;
    public const int ENUM26_0 = 0;
    public const int ENUM26_1 = 1;
    public const int ENUM26_2 = 2;
    public const int ENUM26_3 = 3;
    public const int ENUM27_0 = 0;
    public const int ENUM27_1 = 1;
    public const int ENUM28_0 = 0;
    public const int ENUM28_1 = 1;
    /// <summary>
    /// ENUM29 has a single member, 0.
    /// </summary>
    public const int ENUM29_0 = 0;
    public const int ENUM30_0 = 0;
    public const int ENUM30_1 = 1;
    public const int ENUM30_2 = 2;
    public const int ENUM30_3 = 3;
    public const int ENUM30_4 = 4;
    public const int ENUM30_5 = 5;
    public const int ENUM30_6 = 6;
    public const int ENUM30_7 = 7;
    public const int ENUM30_8 = 8;
    public const int ENUM30_9 = 9;
    public const int ENUM30_10 = 10;
    public const int ENUM30_11 = 11;
    public const int ENUM30_12 = 12;
    public const int ENUM30_13 = 13;
    public const int ENUM30_14 = 14;
    /// <summary>
    /// Copied from s_makeChid in the constructor, so every instance refers to the same delegate
    /// object.
    /// </summary>
    private HwpRecordUtil.MAKE_4CHID_ m_makeChid;
    /// <summary>
    /// Filled by the first constructor call and then kept for as long as the type is loaded.
    /// </summary>
    private static HwpRecordUtil.MAKE_4CHID_ s_makeChid;

    /// <summary>
    /// Writes each UTF-16 char as two bytes, low byte first, with no length prefix or terminator.
    /// Example: 'A' (0x0041) gives 0x41 then 0x00. Null or empty input writes nothing if
    /// JavaStringMethods.length returns 0 for them.
    /// </summary>
    public static void WriteString(OZStreamBase stream, string str)
    {
        for (int index = 0; index < JavaStringMethods.length(str); ++index)
        {
            int num = (int)JavaStringMethods.charAt(str, index);
            // Low byte first: a char of U+0100 writes 0x00 and then 0x01.
            stream.WriteByte(num & (int)byte.MaxValue);
            stream.WriteByte(num >> 8 & (int)byte.MaxValue);
        }
    }

    public HwpRecordUtil()
    {
        // Only the first construction builds the delegate; later instances skip this branch and
        // reuse it.
        if (HwpRecordUtil.s_makeChid == null)
        {
            HwpRecordUtil.s_makeChid = new HwpRecordUtil.MAKE_4CHID_(HwpRecordUtil.Make4ChId);
        }
        this.m_makeChid = HwpRecordUtil.s_makeChid;
    }

    /// <summary>
    /// Places a in bits 24–31, b in bits 16–23, c in bits 8–15 and d in bits 0–7; for example,
    /// ('a','b','c','d') gives 0x61626364. The chars are not masked, so a char above 0xFF in b, c
    /// or d spills into the byte above it, and an a of 0x80 or more makes the result negative.
    /// </summary>
    private static int Make4ChId(char a, char b, char c, char d)
    {
        return (int)a << 24 | (int)b << 16 | (int)c << 8 | (int)d;
    }

    /// <summary>
    /// Its signature matches Make4ChId, so the constructor can convert that method group to this
    /// delegate.
    /// </summary>
    private delegate int MAKE_4CHID_(char a, char b, char c, char d);
}
