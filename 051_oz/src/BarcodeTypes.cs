// The barcode factory zLfZ extends these constants.
/// <summary>
/// Barcode type numbers; each extended value is the base type plus a multiple of 65536, e.g. 65537
/// = 1 + 65536 and 2097157 = 5 + 32 x 65536.
/// </summary>
internal class BarcodeTypes
{
    /// <summary>
    /// The first and second mode values reuse 0, 1 and 2, so a mode number alone does not show
    /// which group it belongs to.
    /// </summary>
    public const int FirstMode0 = 0;
    public const int FirstMode1 = 1;
    public const int FirstMode2 = 2;
    public const int SecondMode0 = 0;
    public const int SecondMode1 = 1;
    public const int SecondMode2 = 2;
    public const int Type1 = 1;
    public const int Type1Ext1 = 65537;
    public const int Type1Ext2 = 131073;
    public const int Type2 = 2;
    public const int Type2Ext1 = 65538;
    /// <summary>
    /// Here the multiplier matches the suffix read as hex: 1048578 = 2 + 16 x 65536 (0x10), and
    /// Ext11 is 2 + 17 x 65536 (0x11).
    /// </summary>
    public const int Type2Ext10 = 1048578;
    public const int Type2Ext11 = 1114114;
    public const int Type3 = 3;
    public const int Type3Ext1 = 65539;
    public const int Type3Ext10 = 1048579;
    public const int Type3Ext11 = 1114115;
    public const int Type5 = 5;
    /// <summary>
    /// Ext20 and Ext40 use the multipliers 32 (0x20) and 64 (0x40), e.g. 4194309 = 5 + 64 x 65536.
    /// </summary>
    public const int Type5Ext20 = 2097157;
    public const int Type5Ext40 = 4194309;
    public const int Type6 = 6;
    public const int Type6Ext20 = 2097158;
    public const int Type6Ext40 = 4194310;
    public const int Type10 = 10;
    public const int Type10Ext20 = 2097162;
    public const int Type10Ext40 = 4194314;
    public const int Type11 = 11;
    public const int Type11Ext20 = 2097163;
    public const int Type11Ext40 = 4194315;
    public const int Type13 = 13;
    /// <summary>
    /// Ext1, Ext2, Ext4 and Ext8 use the single-bit multipliers 1, 2, 4 and 8, e.g. 524301 = 13 + 8
    /// x 65536.
    /// </summary>
    public const int Type13Ext1 = 65549;
    public const int Type13Ext2 = 131085;
    public const int Type13Ext4 = 262157;
    public const int Type13Ext8 = 524301;
    public const int Type14 = 14;
    public const int Type14Ext1 = 65550;
    public const int Type16 = 16;
    public const int Type16Ext1 = 65552;
    public const int Type17 = 17;
    public const int Type17Ext1 = 65553;
    public const int Type18 = 18;
    public const int Type18Ext1 = 65554;
    public const int Type20 = 20;
    public const int Type20Ext1 = 65556;
    public const int Type19 = 19;
    public const int Type21 = 21;
    /// <summary>
    /// Listed among the plain types but built from base 33: 65569 = 33 + 65536. Type34Ext1 to
    /// Type36Ext1 are built the same way from 34, 35 and 36.
    /// </summary>
    public const int Type33Ext1 = 65569;
    public const int Type22 = 22;
    public const int Type34Ext1 = 65570;
    public const int Type23 = 23;
    public const int Type35Ext1 = 65571;
    public const int Type24 = 24;
    public const int Type36Ext1 = 65572;

    public BarcodeTypes()
    {
    }
}
