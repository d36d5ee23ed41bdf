/*
 * Writes the row, column and XF index as three words, then the double xnHQ; XJzbq combines the
 * matching z3pZ sizes.
 */
using System;

class zyqZ
{
	public int xg5bQ = 0; // Row Index
	public int x76bQ = 0; // Column Index
	public int x3scQ = 0; // XF Index
    public double xnHQ = 0;

	public int XJzbq()
	{
		return z3pZ.xalcQ * 3 + z3pZ.xyscQ;
	}
	public void write(zQpZ stream)
	{
		stream.recordWord(xg5bQ);
		stream.recordWord(x76bQ);
		stream.recordWord(x3scQ);
		stream.recordDouble(xnHQ);
	}
}
