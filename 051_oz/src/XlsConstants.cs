/*
 * Holds integer constants, an eight-entry table of error-text byte strings and two 65-slot integer
 * arrays, all as readonly fields of one internal class. Nothing here computes anything; other code
 * reads the values. For example, the shared string table writer passes x5ecQ and xkgcQ as header
 * types to zQpZ.WriteHeader. The constants come in runs: mixed hex codes, codes from 0x1001 to
 * 0x1067, two runs of small numbers that reuse the same values, seven counters 1 to 7, sixteen
 * single-bit masks and five small codes. A second class, zHpZ, has one static method whose body
 * returns null.
 */
using System;

/// <summary>
/// Every field is static readonly except xEecQ, so each value is fixed once type initialization has
/// run. Because they are readonly rather than const, they are not folded into callers at compile
/// time and cannot be used as switch case labels.
/// </summary>
internal class XlsConstants
{

	/// <summary>
	/// Unlike every other member, xEecQ is an instance field, so it can only be read through an
	/// XlsConstants object; writing XlsConstants.xEecQ does not compile.
	/// </summary>
	public readonly int xEecQ = 0x100;
	/// <summary>
	/// This first run mixes values freely, and some numbers appear under two names: 0xF, 0x10,
	/// 0x14, 0x15 and 0x42 each appear twice. An equality test on a value therefore cannot tell
	/// which of the two names it came from.
	/// </summary>
	public static readonly int xFecQ = 0x10000;
	public static readonly int xGecQ = 0x820;
	public static readonly int xHecQ = 0x2020;
	public static readonly int xIecQ = 0xF;
	public static readonly int xJecQ = 0x10;
	public static readonly int xKecQ = 0x15;
	public static readonly int xLecQ = 0x14;
	public static readonly int xMecQ = 0x2;
	public static readonly int xNecQ = 0x3;
	public static readonly int xOecQ = 0x4;
	public static readonly int xPecQ = 0x7;
	public static readonly int xQecQ = 0x22;
	public static readonly int xRecQ = 0x221;
	public static readonly int xSecQ = 0x40;
	public static readonly int xTecQ = 0x201;
	public static readonly int xUecQ = 0x9;
	public static readonly int xVecQ = 0xDA;
	public static readonly int xWecQ = 0x205;
	public static readonly int xXecQ = 0x29;
	public static readonly int xYecQ = 0x85;
	public static readonly int xZecQ = 0xD;
	public static readonly int x1ecQ = 0xC;
	public static readonly int x2ecQ = 0x42;
	public static readonly int x3ecQ = 0x42;
	public static readonly int x4ecQ = 0x7D;
	/// <summary>
	/// x5ecQ is the header type that the shared string table writes each time it opens a new record
	/// after the current one's byte budget runs out.
	/// </summary>
	public static readonly int x5ecQ = 0x3C;
	public static readonly int x6ecQ = 0x8C;
	public static readonly int x7ecQ = 0x5A;
	public static readonly int x8ecQ = 0xD7;
	public static readonly int x9ecQ = 0x51;
	public static readonly int xafcQ = 0x225;
	public static readonly int xbfcQ = 0x55;
	public static readonly int xcfcQ = 0x10;
	/// <summary>
	/// xdfcQ is zero, the same value an int field holds before it is assigned, so an unset field
	/// and one set to xdfcQ look the same.
	/// </summary>
	public static readonly int xdfcQ = 0x0;
	public static readonly int xefcQ = 0x200;
	public static readonly int xffcQ = 0x161;
	public static readonly int xgfcQ = 0x1BE;
	public static readonly int xhfcQ = 0x1B2;
	public static readonly int xifcQ = 0xA;
	public static readonly int xjfcQ = 0x1C0;
	public static readonly int xkfcQ = 0x16;
	public static readonly int xlfcQ = 0x23;
	public static readonly int xmfcQ = 0x17;
	public static readonly int xnfcQ = 0xFF;
	public static readonly int xofcQ = 0x5B;
	public static readonly int xpfcQ = 0x2F;
	public static readonly int xqfcQ = 0x9C;
	public static readonly int xrfcQ = 0x31;
	public static readonly int xsfcQ = 0x15;
	public static readonly int xtfcQ = 0x41E;
	public static readonly int xufcQ = 0x6;
	public static readonly int xvfcQ = 0x206;
	public static readonly int xwfcQ = 0x406;
	public static readonly int xxfcQ = 0x82;
	public static readonly int xyfcQ = 0x80;
	public static readonly int xzfcQ = 0x83;
	public static readonly int xAfcQ = 0x14;
	public static readonly int xBfcQ = 0x8D;
	public static readonly int xCfcQ = 0x1B8;
	public static readonly int xDfcQ = 0x1B;
	public static readonly int xEfcQ = 0x20B;
	public static readonly int xFfcQ = 0xE1;
	public static readonly int xGfcQ = 0xE2;
	public static readonly int xHfcQ = 0x11;
	public static readonly int xIfcQ = 0x204;
	public static readonly int xJfcQ = 0xFD;
	public static readonly int xKfcQ = 0x26;
	public static readonly int xLfcQ = 0xE5;
	public static readonly int xMfcQ = 0xEC;
	public static readonly int xNfcQ = 0xEB;
	public static readonly int xOfcQ = 0xED;
	public static readonly int xPfcQ = 0xBD;
	public static readonly int xQfcQ = 0xBE;
	public static readonly int xRfcQ = 0x18;
	public static readonly int xSfcQ = 0x1C;
	public static readonly int xTfcQ = 0x203;
	public static readonly int xUfcQ = 0x5D;
	public static readonly int xVfcQ = 0xD3;
	public static readonly int xWfcQ = 0x92;
	public static readonly int xXfcQ = 0x41;
	public static readonly int xYfcQ = 0x13;
	public static readonly int xZfcQ = 0xE;
	public static readonly int x1fcQ = 0x2B;
	public static readonly int x2fcQ = 0x2A;
	public static readonly int x3fcQ = 0x1AF;
	public static readonly int x4fcQ = 0x1BC;
	public static readonly int x5fcQ = 0x12;
	public static readonly int x6fcQ = 0x1C1;
	public static readonly int x7fcQ = 0x1B7;
	public static readonly int x8fcQ = 0xF;
	public static readonly int x9fcQ = 0x27;
	public static readonly int xagcQ = 0x7E;
	public static readonly int xbgcQ = 0x4D;
	public static readonly int xcgcQ = 0x208;
	public static readonly int xdgcQ = 0xD6;
	public static readonly int xegcQ = 0x5F;
	public static readonly int xfgcQ = 0xA0;
	public static readonly int xggcQ = 0x1D;
	public static readonly int xhgcQ = 0xA1;
	public static readonly int xigcQ = 0xBC;
	public static readonly int xjgcQ = 0x4BC;
	/// <summary>
	/// xkgcQ is the header type XlsSharedStringTable.Write uses for the record that opens the
	/// string table; that record's length word is patched later.
	/// </summary>
	public static readonly int xkgcQ = 0xFC;
	public static readonly int xlgcQ = 0x207;
	public static readonly int xmgcQ = 0x293;
	public static readonly int xngcQ = 0x1AE;
	public static readonly int xogcQ = 0xD5;
	public static readonly int xpgcQ = 0xE3;
	public static readonly int xqgcQ = 0x13D;
	public static readonly int xrgcQ = 0x28;
	public static readonly int xsgcQ = 0x1B6;
	public static readonly int xtgcQ = 0x5E;
	public static readonly int xugcQ = 0x160;
	public static readonly int xvgcQ = 0x84;
	public static readonly int xwgcQ = 0x1A;
	public static readonly int xxgcQ = 0x3D;
	public static readonly int xygcQ = 0x23E;
	public static readonly int xzgcQ = 0x19;
	public static readonly int xAgcQ = 0x5C;
	public static readonly int xBgcQ = 0x81;
	public static readonly int xCgcQ = 0x59;
	public static readonly int xDgcQ = 0xE0;
	public static readonly int xEgcQ = 0x243;
	public static readonly int xFgcQ = 0x443;
	/// <summary>
	/// From here to xFhcQ every value lies between 0x1001 and 0x1067, and none repeats within the
	/// run. The names are not in numeric order, so refer to these values by name rather than by
	/// position.
	/// </summary>
	public static readonly int xGgcQ = 0x103A;
	public static readonly int xHgcQ = 0x1051;
	public static readonly int xIgcQ = 0x1050;
	public static readonly int xJgcQ = 0x101A;
	public static readonly int xKgcQ = 0x100A;
	public static readonly int xLgcQ = 0x100C;
	public static readonly int xMgcQ = 0x1062;
	public static readonly int xNgcQ = 0x1046;
	public static readonly int xOgcQ = 0x101D;
	public static readonly int xPgcQ = 0x1021;
	public static readonly int xQgcQ = 0x1041;
	public static readonly int xRgcQ = 0x1017;
	public static readonly int xSgcQ = 0x1033;
	public static readonly int xTgcQ = 0x1061;
	public static readonly int xUgcQ = 0x1067;
	public static readonly int xVgcQ = 0x1020;
	public static readonly int xWgcQ = 0x1002;
	public static readonly int xXgcQ = 0x1014;
	public static readonly int xYgcQ = 0x1022;
	public static readonly int xZgcQ = 0x101C;
	public static readonly int x1gcQ = 0x1063;
	public static readonly int x2gcQ = 0x1006;
	public static readonly int x3gcQ = 0x1024;
	public static readonly int x4gcQ = 0x103D;
	public static readonly int x5gcQ = 0x1034;
	public static readonly int x6gcQ = 0x1060;
	public static readonly int x7gcQ = 0x1026;
	public static readonly int x8gcQ = 0x1032;
	public static readonly int x9gcQ = 0x1066;
	public static readonly int xahcQ = 0x104E;
	public static readonly int xbhcQ = 0x1015;
	public static readonly int xchcQ = 0x1043;
	public static readonly int xdhcQ = 0x1018;
	public static readonly int xehcQ = 0x1007;
	public static readonly int xfhcQ = 0x1009;
	public static readonly int xghcQ = 0x1027;
	public static readonly int xhhcQ = 0x103C;
	public static readonly int xihcQ = 0x1019;
	public static readonly int xjhcQ = 0x100B;
	public static readonly int xkhcQ = 0x1035;
	public static readonly int xlhcQ = 0x1064;
	public static readonly int xmhcQ = 0x104F;
	public static readonly int xnhcQ = 0x103E;
	public static readonly int xohcQ = 0x1040;
	public static readonly int xphcQ = 0x1048;
	public static readonly int xqhcQ = 0x101B;
	public static readonly int xrhcQ = 0x105B;
	public static readonly int xshcQ = 0x104B;
	public static readonly int xthcQ = 0x105D;
	public static readonly int xuhcQ = 0x1003;
	public static readonly int xvhcQ = 0x1016;
	public static readonly int xwhcQ = 0x100D;
	public static readonly int xxhcQ = 0x104A;
	public static readonly int xyhcQ = 0x1045;
	public static readonly int xzhcQ = 0x1044;
	public static readonly int xAhcQ = 0x1065;
	public static readonly int xBhcQ = 0x103F;
	public static readonly int xChcQ = 0x1025;
	public static readonly int xDhcQ = 0x101E;
	public static readonly int xEhcQ = 0x1001;
	public static readonly int xFhcQ = 0x101F;
	/// <summary>
	/// This run is 0 followed by 4 through 0x15 in steps of one, skipping 1 to 3; the (int) casts
	/// on int literals change nothing.
	/// </summary>
	public static readonly int xGhcQ = (int)0x0000;
	public static readonly int xHhcQ = (int)0x0004;
	public static readonly int xIhcQ = (int)0x0005;
	public static readonly int xJhcQ = (int)0x0006;
	public static readonly int xKhcQ = (int)0x0007;
	public static readonly int xLhcQ = (int)0x0008;
	public static readonly int xMhcQ = (int)0x0009;
	public static readonly int xNhcQ = (int)0x000A;
	public static readonly int xOhcQ = (int)0x000B;
	public static readonly int xPhcQ = (int)0x000C;
	public static readonly int xQhcQ = (int)0x000D;
	public static readonly int xRhcQ = (int)0x000E;
	public static readonly int xShcQ = (int)0x000F;
	public static readonly int xThcQ = (int)0x0010;
	public static readonly int xUhcQ = (int)0x0011;
	public static readonly int xVhcQ = (int)0x0012;
	public static readonly int xWhcQ = (int)0x0013;
	public static readonly int xXhcQ = (int)0x0014;
	public static readonly int xYhcQ = (int)0x0015;
	/// <summary>
	/// A second run restarts at 1 and climbs to 0x7D with gaps: 0x18, 0x30–0x38, 0x3E–0x3F,
	/// 0x50–0x57, 0x5E–0x5F and 0x70–0x77 are absent. Its values overlap the run above, so the
	/// value alone cannot show which run a number belongs to.
	/// </summary>
	public static readonly int xZhcQ = (int)0x0001;
	public static readonly int x1hcQ = (int)0x0002;
	public static readonly int x2hcQ = (int)0x0003;
	public static readonly int x3hcQ = (int)0x0004;
	public static readonly int x4hcQ = (int)0x0005;
	public static readonly int x5hcQ = (int)0x0006;
	public static readonly int x6hcQ = (int)0x0007;
	public static readonly int x7hcQ = (int)0x0008;
	public static readonly int x8hcQ = (int)0x0009;
	public static readonly int x9hcQ = (int)0x000A;
	public static readonly int xaicQ = (int)0x000B;
	public static readonly int xbicQ = (int)0x000C;
	public static readonly int xcicQ = (int)0x000D;
	public static readonly int xdicQ = (int)0x000E;
	public static readonly int xeicQ = (int)0x000F;
	public static readonly int xficQ = (int)0x0010;
	public static readonly int xgicQ = (int)0x0011;
	public static readonly int xhicQ = (int)0x0012;
	public static readonly int xiicQ = (int)0x0013;
	public static readonly int xjicQ = (int)0x0014;
	public static readonly int xkicQ = (int)0x0015;
	public static readonly int xlicQ = (int)0x0016;
	public static readonly int xmicQ = (int)0x0017;
	public static readonly int xnicQ = (int)0x0019;
	public static readonly int xoicQ = (int)0x001A;
	public static readonly int xpicQ = (int)0x001B;
	public static readonly int xqicQ = (int)0x001C;
	public static readonly int xricQ = (int)0x001D;
	public static readonly int xsicQ = (int)0x001E;
	public static readonly int xticQ = (int)0x001F;
	public static readonly int xuicQ = (int)0x0020;
	public static readonly int xvicQ = (int)0x0021;
	public static readonly int xwicQ = (int)0x0022;
	public static readonly int xxicQ = (int)0x0023;
	public static readonly int xyicQ = (int)0x0024;
	public static readonly int xzicQ = (int)0x0025;
	public static readonly int xAicQ = (int)0x0026;
	public static readonly int xBicQ = (int)0x0027;
	public static readonly int xCicQ = (int)0x0028;
	public static readonly int xDicQ = (int)0x0029;
	public static readonly int xEicQ = (int)0x002A;
	public static readonly int xFicQ = (int)0x002B;
	public static readonly int xGicQ = (int)0x002C;
	public static readonly int xHicQ = (int)0x002D;
	public static readonly int xIicQ = (int)0x002E;
	public static readonly int xJicQ = (int)0x002F;
	public static readonly int xKicQ = (int)0x0039;
	public static readonly int xLicQ = (int)0x003A;
	public static readonly int xMicQ = (int)0x003B;
	public static readonly int xNicQ = (int)0x003C;
	public static readonly int xOicQ = (int)0x003D;
	public static readonly int xPicQ = (int)0x0040;
	public static readonly int xQicQ = (int)0x0041;
	public static readonly int xRicQ = (int)0x0042;
	public static readonly int xSicQ = (int)0x0043;
	public static readonly int xTicQ = (int)0x0044;
	public static readonly int xUicQ = (int)0x0045;
	public static readonly int xVicQ = (int)0x0046;
	public static readonly int xWicQ = (int)0x0047;
	public static readonly int xXicQ = (int)0x0048;
	public static readonly int xYicQ = (int)0x0049;
	public static readonly int xZicQ = (int)0x004A;
	public static readonly int x1icQ = (int)0x004B;
	public static readonly int x2icQ = (int)0x004C;
	public static readonly int x3icQ = (int)0x004D;
	public static readonly int x4icQ = (int)0x004E;
	public static readonly int x5icQ = (int)0x004F;
	public static readonly int x6icQ = (int)0x0058;
	public static readonly int x7icQ = (int)0x0059;
	public static readonly int x8icQ = (int)0x005A;
	public static readonly int x9icQ = (int)0x005B;
	public static readonly int xajcQ = (int)0x005C;
	public static readonly int xbjcQ = (int)0x005D;
	public static readonly int xcjcQ = (int)0x0060;
	public static readonly int xdjcQ = (int)0x0061;
	public static readonly int xejcQ = (int)0x0062;
	public static readonly int xfjcQ = (int)0x0063;
	public static readonly int xgjcQ = (int)0x0064;
	public static readonly int xhjcQ = (int)0x0065;
	public static readonly int xijcQ = (int)0x0066;
	public static readonly int xjjcQ = (int)0x0067;
	public static readonly int xkjcQ = (int)0x0068;
	public static readonly int xljcQ = (int)0x0069;
	public static readonly int xmjcQ = (int)0x006A;
	public static readonly int xnjcQ = (int)0x006B;
	public static readonly int xojcQ = (int)0x006C;
	public static readonly int xpjcQ = (int)0x006D;
	public static readonly int xqjcQ = (int)0x006E;
	public static readonly int xrjcQ = (int)0x006F;
	public static readonly int xsjcQ = (int)0x0078;
	public static readonly int xtjcQ = (int)0x0079;
	public static readonly int xujcQ = (int)0x007A;
	public static readonly int xvjcQ = (int)0x007B;
	public static readonly int xwjcQ = (int)0x007C;
	public static readonly int xxjcQ = (int)0x007D;
	/// <summary>
	/// Eight byte strings built once during type initialization by zyuZ.StringToMBString. Slot 0
	/// holds a descriptive text and slots 1 to 7 hold the error texts. An index taken from data
	/// must be kept within 0..7, because any larger value throws IndexOutOfRangeException. readonly
	/// fixes only the array reference, so any code can still overwrite a slot.
	/// </summary>
	public static readonly byte[][] xyjcQ = new byte[][]
	{
		zyuZ.StringToMBString("[int] No error value"),
		zyuZ.StringToMBString("#NULL!"),
		zyuZ.StringToMBString("#DIV/0!"),
		zyuZ.StringToMBString("#VALUE!"),
		zyuZ.StringToMBString("#REF!"),
		zyuZ.StringToMBString("#NAME?"),
		zyuZ.StringToMBString("#NUM!"),
		zyuZ.StringToMBString("N/A")
	};
	/// <summary>
	/// xzjcQ through xFjcQ are the consecutive values 1 to 7, the same range as the non-zero slots
	/// of xyjcQ.
	/// </summary>
	public static readonly int xzjcQ = 1;
	public static readonly int xAjcQ = 2;
	public static readonly int xBjcQ = 3;
	public static readonly int xCjcQ = 4;
	public static readonly int xDjcQ = 5;
	public static readonly int xEjcQ = 6;
	public static readonly int xFjcQ = 7;
	/// <summary>
	/// A 65-entry table of 24-bit values written in hex: entries 0 to 8 are zero and entry 64 is
	/// 0xFFFFFF. Several values sit at more than one position, for example 0x800000 at 18 and 32
	/// and 0xFFFFFF at 9 and 64, so mapping a value back to a position is ambiguous.
	/// </summary>
	public static readonly int[] xGjcQ = new int[] { (int)0x000000, (int)0x000000, (int)0x000000, (int)0x000000, (int)0x000000, (int)0x000000, (int)0x000000, (int)0x000000, (int)0x000000, (int)0xFFFFFF, (int)0x0000FF, (int)0x00FF00, (int)0xFF0000, (int)0x00FFFF, (int)0xFF00FF, (int)0xFFFF00, (int)0x000080, (int)0x008000, (int)0x800000, (int)0x008080, (int)0x800080, (int)0x808000, (int)0xC0C0C0, (int)0x808080, (int)0xFF9999, (int)0x663399, (int)0xCCFFFF, (int)0xFFFFCC, (int)0x660066, (int)0x8080FF, (int)0xCC6600, (int)0xFFCCCC, (int)0x800000, (int)0xFF00FF, (int)0x00FFFF, (int)0xFFFF00, (int)0x800080, (int)0x000080, (int)0x808000, (int)0xFF0000, (int)0xFFCC00, (int)0xFFFFCC, (int)0xCCFFCC, (int)0x99FFFF, (int)0xFFCC99, (int)0xCC99FF, (int)0xFF99CC, (int)0x99CCFF, (int)0xFF6633, (int)0xCCCC33, (int)0x00CC99, (int)0x00CCFF, (int)0x0099FF, (int)0x0066FF, (int)0x996666, (int)0x969696, (int)0x663300, (int)0x669933, (int)0x003300, (int)0x003333, (int)0x003399, (int)0x663399, (int)0x993333, (int)0x333333, (int)0xFFFFFF };
	/// <summary>
	/// Starts as 65 zeros, which is 0x41 and the same length as xGjcQ, so the two arrays can be
	/// indexed in parallel. Only the reference is readonly, so other code may fill the slots.
	/// </summary>
	public static readonly int[] xHjcQ = new int[0x41];
	/// <summary>
	/// Sixteen single-bit masks, bit 0 through bit 15 in order. Any set of them can be OR-ed into
	/// one value and each tested with &amp; without overlap, and the result always fits in the low
	/// 16 bits.
	/// </summary>
	public static readonly int xIjcQ = (int)0x00000001;
	public static readonly int xJjcQ = (int)0x00000002;
	public static readonly int xKjcQ = (int)0x00000004;
	public static readonly int xLjcQ = (int)0x00000008;
	public static readonly int xMjcQ = (int)0x00000010;
	public static readonly int xNjcQ = (int)0x00000020;
	public static readonly int xOjcQ = (int)0x00000040;
	public static readonly int xPjcQ = (int)0x00000080;
	public static readonly int xQjcQ = (int)0x00000100;
	public static readonly int xRjcQ = (int)0x00000200;
	public static readonly int xSjcQ = (int)0x00000400;
	public static readonly int xTjcQ = (int)0x00000800;
	public static readonly int xUjcQ = (int)0x00001000;
	public static readonly int xVjcQ = (int)0x00002000;
	public static readonly int xWjcQ = (int)0x00004000;
	public static readonly int xXjcQ = (int)0x00008000;
	/// <summary>
	/// Five small codes: 0, 7, 8, 0xD and 0x15. The 0 again matches the default of an unset int.
	/// </summary>
	public static readonly int xYjcQ = (int)0x0000;
	public static readonly int xZjcQ = (int)0x0007;
	public static readonly int x1jcQ = (int)0x0008;
	public static readonly int x2jcQ = (int)0x000D;
	public static readonly int x3jcQ = (int)0x0015;
}

internal class zHpZ
{
	/// <summary>
	/// Returns null for every input without reading any parameter, so each caller receives null.
	/// </summary>
	public static byte[] DecodeFmla(int Version, byte[] Buf, int Len, int ACol, int ARow, object GetNameMethod)
	{
		return null;
	}
}
