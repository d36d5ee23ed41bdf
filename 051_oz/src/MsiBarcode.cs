/// <summary>
/// Encodes a string of decimal digits as bar/space patterns. checkData appends zero, one or two
/// check digits chosen by xrIQ. getFormat wraps the data in start and stop markers, and
/// getPatternAt turns each format position into a pattern.
/// </summary>
internal class MsiBarcode:SymbolBarcode
{
	public MsiBarcode(int i):base(i){}
	protected override void checkData()
	{
	    switch (xrIQ)
	    {
	        case 262157:
	            // Each call sees any digit appended by the call before it, so a second check digit
	            // also covers the first.
	            xtJQ += getChecksum(10);
	            xtJQ += getChecksum(10);
	            return;
	        case 65549:
	            xtJQ += getChecksum(10);
	            return;
	        case 524301:
	            xtJQ += getChecksum(10);
	            xtJQ += getChecksum(11);
	            return;
	        case 131085:
	            xtJQ += getChecksum(11);
	            return;
	        default:
	            return;
	    }
	}
	/// <summary>
	/// Adds the digits at odd offsets from the end, then doubles the number formed by the remaining
	/// digits and adds that product's digit sum; the result is what is needed to reach a multiple
	/// of i. For "1234" with i of 10: 4+12=16, and 10-6 gives "4".
	/// </summary>
	protected string getChecksum(int i)
	{
		var sum = 0;
		int lastIndex = JavaStringMethods.length(xtJQ) - 1;
		string oddDigits = "";
		for (int index = lastIndex - 1;index >= 0;index -= 2)
		{
			int digit = JavaStringMethods.charAt(xtJQ,index);
			sum += digit - 48;
		}
		for (int index = lastIndex;index >= 0;index -= 2)
			oddDigits = oddDigits+ JavaStringMethods.charAt(xtJQ,index);
		if (JavaStringMethods.length(oddDigits) > 0)
		{
			string doubled = zyuZ.valueOf(zyuZ._ttoi(oddDigits) * 2);
			int doubledLength = JavaStringMethods.length(doubled);
			int doubledSum = 0;
			for (int index = 0;index < doubledLength;index++)
				doubledSum += JavaStringMethods.charAt(doubled,index) - 48;
			sum += doubledSum;
		}
		sum %= i;
		if (sum != 0)
			sum = i - sum;
		// Only possible when i is 11, and the check then takes two characters.
		if (sum == 10)
			return "10";
		sum += 48;
		return new string(new char[] { (char)sum });
	}
	private static readonly string[] digitPatterns = new string[] { "100100100100", "100100100110", "100100110100", "100100110110", "100110100100", "100110100110", "100110110100", "100110110110", "110100100100", "110100100110" };
    public override string getFormat()
	{
		if (JavaStringMethods.equals(xtJQ,""))
			return "";
		return "<" + base.getFormat() + ">";
	}
	public override string getPatternAt(int i)
	{
		int ch = JavaStringMethods.charAt(getFormat(),i);
		// '<' and '>' are the start and stop markers added by getFormat.
		if (ch == 60)
			return "110";
		if (ch == 62)
			return "1001";
		// The character of xuJQ at the same position is used as a number from 0 to 9.
		return digitPatterns[(int)JavaStringMethods.charAt(xuJQ, i)];
	}
	protected override string getPatternSet()
	{
		return "0123456789";
	}
}
