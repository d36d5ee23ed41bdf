/// <summary>
/// Defines two fixed-layout header records. All fields start at zero, and write emits them to a
/// zQpZ stream in declaration order. GetSize computes a size from z3pZ constants, so assign the
/// fields before calling write.
/// </summary>
class ShortHeaderRecord
{
	public int UIntField1;
	public int UIntField2;
	public int WordField1;
	public int WordField2;
	public int WordField3;

	public ShortHeaderRecord()
	{
		UIntField1 = 0;
		UIntField2 = 0;
		WordField1 = 0;
		WordField2 = 0;
		WordField3 = 0;
	}

	public int GetSize()
	{
		// Sums constants for two values and then three, matching the five fields write emits;
		// change both together.
		return z3pZ.xxscQ * 2 + z3pZ.xalcQ * 3;
	}

	public void write(zQpZ stream)
	{
		stream.recordUInt(UIntField1);
		stream.recordUInt(UIntField2);
		stream.recordWord(WordField1);
		stream.recordWord(WordField2);
		stream.recordWord(WordField3);
	}
}

class LongHeaderRecord
{
	public int WordField1;
	public int WordField2;
	public int WordField3;
	public int UIntField1;
	public int WordField4;
	public int WordField5;
	public int UIntField2;

	public LongHeaderRecord()
	{
		WordField1 = 0;
		WordField2 = 0;
		WordField3 = 0;
		UIntField1 = 0;
		WordField4 = 0;
		WordField5 = 0;
		UIntField2 = 0;
	}

	public int GetSize()
	{
		// The seven terms, grouped three, one, two and one, follow write's field order.
		return z3pZ.xalcQ * 3 + z3pZ.xwscQ + z3pZ.xalcQ * 2 + z3pZ.xwscQ;
	}

	public void write(zQpZ stream)
	{
		// This call order fixes the output layout, so reordering changes what readers see.
		stream.recordWord(WordField1);
		stream.recordWord(WordField2);
		stream.recordWord(WordField3);
		stream.recordUInt(UIntField1);
		stream.recordWord(WordField4);
		stream.recordWord(WordField5);
		stream.recordUInt(UIntField2);
	}
}
