/*
 * Writes the row, column and XF index as three words, then x9scQ and xatcQ as one byte each; XJzbq
 * combines z3pZ sizes in that pattern.
 */
using System;

class zgqZ
{
	public int xg5bQ = 0; // Row Index
	public int x76bQ = 0; // Column Index
	public int x3scQ = 0; // XF Index
	public int x9scQ = 0;
	public int xatcQ;

	public int XJzbq()
	{
		return z3pZ.xalcQ * 3 + z3pZ.x9kcQ * 2;
	}

	public void write(zQpZ stream)
	{
		stream.recordWord(xg5bQ);
		stream.recordWord(x76bQ);
		stream.recordWord(x3scQ);
		stream.recordByte(x9scQ);
		stream.recordByte(xatcQ);
	}
}
