/// <summary>
/// Encodes decimal digits as five-element width patterns of 3 and 4, with the same "400" marker at
/// both ends.
/// </summary>
internal class NumericWidthBarcode:SymbolBarcode
{
	public NumericWidthBarcode(int i):base(i){}
	public override string getFormat()
	{
		if (JavaStringMethods.equals(xtJQ,""))
			return "";
		// Both ends use '<', so getPatternAt returns the same pattern for start and stop.
		return "<" + base.getFormat() + "<";
	}
	public override string getPatternAt(int i)
	{
		int ch = JavaStringMethods.charAt(getFormat(),i);
		if (ch == 60)
			return "400";
		return digitPatterns[(int)JavaStringMethods.charAt(xuJQ, i)];
	}
	private static readonly string[] digitPatterns = new string[] { "400400300300300", "300300300400400", "300300400300400", "300300400400300", "300400300300400", "300400300400300", "300400400300300", "400300300300400", "400300300400300", "400300400300300" };
	protected override string getPatternSet()
	{
		return "0123456789";
	}
}
