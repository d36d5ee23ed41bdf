/*
 * Holds one set of item settings as public mutable fields with no behavior; the constructor gives
 * some fields non-zero starting values, and the rest keep their type defaults.
 */
using System.Runtime.CompilerServices;

internal class ItemAttributes
{
	public ItemAttributes()
	{
		// Mode1 and Mode3 get their types' zero values; the other modes get specific named
		// members.
		this.Mode1 = default(zDbZ);
		this.Mode3 = default(zwbZ);
		this.Mode4 = zWbZ.xPhQ;
		this.Mode9 = zYbZ.xoeQ;
		this.Mode6 = zEbZ.xheQ;
		this.ShortValue1 = 1;
		this.Mode5 = z5bZ.xliQ;
		this.Mode7 = zVbZ.xHhQ;
		this.ShortValue2 = 1;
		// Starts at -1, unlike the counters set to 1.
		this.IntValue7 = -1;
		this.IntValue6 = 1;
		this.IntValue10 = 1;
		this.Mode8 = z1bZ.xaiQ;
		this.Mode2 = z2bZ.xciQ;
		this.IntValue3 = 1;
		// Works because field initializers run before the constructor body, so both slots already
		// exist.
		this.ShortArray3[0] = 2;
		this.ShortArray3[1] = 2;
		this.Mode10 = zfcZ.xCoQ;
	}

	public int IntValue1;

	public int IntValue2;

	public int IntValue3;

	public int IntValue4;

	public int IntValue5;

	public int IntValue6;

	public zDbZ Mode1;

	public short ShortValue1;

	public z2bZ Mode2;

	public zwbZ Mode3;

	public zWbZ Mode4;

	public z5bZ Mode5;

	public zEbZ Mode6;

	public zVbZ Mode7;

	public short ShortValue2;

	public int IntValue7;

	public short ShortValue3;

	public short ShortValue4;

	public double DoubleValue1;

	public double DoubleValue2;

	public float FloatValue1;

	public float FloatValue2;

	public z1bZ Mode8;

	public zYbZ Mode9;

	public float FloatValue3;

	public float FloatValue4;

	public int[] IntArray1 = new int[4];

	public short[] ShortArray1 = new short[2];

	/// <summary>
	/// Only the outer array of three is allocated; each row stays null until assigned, as in
	/// ShortTable2.
	/// </summary>
	public short[][] ShortTable1 = new short[3][];

	public short[] ShortArray2 = new short[2];

	public short ShortValue5;

	/// <summary>
	/// Starts null, like IntArray2 through IntArray4, Text and Entries.
	/// </summary>
	public zAbZ[] Items;

	public int IntValue8;

	public int IntValue9;

	public int[] IntArray2;

	public int[] IntArray3;

	public int IntValue10;

	public short ShortValue6;

	public int[] IntArray4;

	public short[] ShortArray3 = new short[2];

	public zfcZ Mode10;

	public short[][] ShortTable2 = new short[3][];

	public int IntValue11;

	public string Text;

	public int IntValue12;

	public zQbZ[] Entries;
}
