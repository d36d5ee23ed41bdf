/*
 * Holds header fields, all zero by default with a five-byte reserved array; XlsPicture uses
 * GetSize as the count of leading bytes it strips from BMP data.
 */
namespace NPOI.HSSF.Record
{
	internal class BitmapFileHeader
	{
		public int type;

		public int fileSize;

		public int reserved1;

		public byte[] reservedBytes;

		public int reserved2;

		public int offBits;

		public BitmapFileHeader()
		{
			type = 0;
			fileSize = 0;
			reserved1 = 0;
			reservedBytes = new byte[5];
			reserved2 = 0;
			offBits = 0;
		}

		public static int GetSize()
		{
			return z3pZ.xalcQ * 2 + z3pZ.x9kcQ * 6 + z3pZ.xalcQ * 2;
		}
	}
}
