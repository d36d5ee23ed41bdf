/*
 * Holds eight integer values written in order as 16-bit words through XlsStream.recordWord, so
 * each keeps only its low 16 bits and counts toward CONTINUE splitting. assign copies all eight
 * from another instance, and GetSize returns eight times z3pZ.xalcQ.
 */
namespace NPOI.HSSF.Record
{
	internal class XlsWordData
	{
		public int value1;

		public int value2;

		public int value3;

		public int value4;

		public int value5;

		public int value6;

		public int value7;

		public int value8;

		public XlsWordData()
		{
		}

		public int GetSize()
		{
			return z3pZ.xalcQ * 8;
		}

		public void write(XlsStream stream)
		{
			stream.recordWord(value1);
			stream.recordWord(value2);
			stream.recordWord(value3);
			stream.recordWord(value4);
			stream.recordWord(value5);
			stream.recordWord(value6);
			stream.recordWord(value7);
			stream.recordWord(value8);
		}

		public void assign(XlsWordData obj)
		{
			value1 = obj.value1;
			value2 = obj.value2;
			value3 = obj.value3;
			value4 = obj.value4;
			value5 = obj.value5;
			value6 = obj.value6;
			value7 = obj.value7;
			value8 = obj.value8;
		}
	}
}
