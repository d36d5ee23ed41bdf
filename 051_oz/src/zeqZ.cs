using System;

internal class zeqZ
{
	/// <summary>
	/// This writes three 16-bit values: the row, the first column and the last column.
	/// </summary>
	public int xg5bQ = 0; // Row Index
	public int x76bQ = 0; // Extent First Col Index
	public int x3scQ = 0; // Extent Last Col Index

	public zeqZ()
	{
		xg5bQ = 0;
		x76bQ = 0;
		x3scQ = 0;
	}

	/// <summary>
	/// This is the size of the record body, three fields of the width given by z3pZ.xalcQ.
	/// </summary>
	public int XJzbq()
	{
		return z3pZ.xalcQ * 3;
	}
	public void write(zQpZ stream)
	{
		stream.recordWord(xg5bQ);
		stream.recordWord(x76bQ);
		stream.recordWord(x3scQ);
	}
}
