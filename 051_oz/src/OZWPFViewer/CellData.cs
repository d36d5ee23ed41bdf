/*
 * Models spreadsheet cells and the static helpers used to build and read them. TCell holds a
 * packed row/column key and a format index. Every subclass except TStrStringCell adds one kind of
 * value, reports its own single-bit type code through CellType, and rebuilds itself in MakeCopy
 * from the values its constructor takes. Byte-string cells share TStrStringCell, which copies the
 * buffer it is handed. Col2RC packs a column and row into the key, builds and measures strings
 * with a one-byte header, matches colors to entries 8 to 63 of a color table through a cache, and
 * converts between column letters and numbers.
 */
global using z3pZ = OZWPFViewer.Col2RC;
namespace OZWPFViewer
{
	using System;
	using System.Collections;
	using System.Windows;
	using System.Windows.Controls;
	using System.Windows.Media;
	using System.IO;
	using System.Runtime.CompilerServices;
	using JavaSupport = zyuZ;
	using string2bytearray = JavaStringMethods;

	/// <summary>
	/// FRowCol holds the packed form Col2RC.ColRowToRC builds, with the row above the low byte and
	/// the column in it. The base class reports type -1 and copies to null, so code that switches
	/// on CellType or calls MakeCopy needs a subclass instance.
	/// </summary>
	class TCell : IDisposable
	{
		protected int FFormatIndex;
		protected int FRowCol;

		public TCell()
		{
			;
		}

		public void Dispose()
		{
			;
		}

		public virtual int CellType() { return -1; }
		public virtual TCell MakeCopy() { return null; }

		public int getRowCol()
		{
			return FRowCol;
		}

		public void setRowCol(int value)
		{
			FRowCol = value;
		}

		public int getFormatIndex()
		{
			return FFormatIndex;
		}

		public void setFormatIndex(int value)
		{
			FFormatIndex = value;
		}
	}

	/// <summary>
	/// Shared base for cells whose value is a byte string. It does not override CellType or
	/// MakeCopy, so an instance of this class alone reports -1 and copies to null.
	/// </summary>
	class TStrStringCell : TCell
	{
		/// <summary>
		/// This array is public and getStringValue returns it as is, so writing through either
		/// changes the cell itself.
		/// </summary>
		public byte[] FStringValue;
		public int FSize;
		/// <summary>
		/// Copies the first Size bytes of Val into a new array, so later edits to the caller's
		/// buffer do not reach the cell. Val must hold at least Size bytes, and a Size of 0 gives
		/// an empty value.
		/// </summary>
		public TStrStringCell(int RC, int FI, byte[] Val, int Size) : 
			base()
		{
			FRowCol = RC;
			FFormatIndex = FI;
			FSize = Size;
			FStringValue = new byte[FSize];
			Array.Copy(Val, 0, FStringValue, 0, FSize);
		}

		public byte[] getStringValue()
		{
			return FStringValue;
		}

		public int getSize()
		{
			return FSize;
		}
	}

	/// <summary>
	/// Adds a second byte buffer, FFormulaText, copied from Arr the same way Val is, so Arr must
	/// hold at least ArrSize bytes.
	/// </summary>
	class TLabelCell : TStrStringCell
	{
		private double FNumberValue;
		private byte[] FFormulaText;
		private int FFormulaTextSize;
		public TLabelCell(int RC, int FI, byte[] Val, int Size, byte[] Arr, int ArrSize) : 
			base(RC, FI, Val, Size)
		{
			FFormulaTextSize = ArrSize;
			FFormulaText = new byte[ArrSize];
			Array.Copy(Arr, 0, FFormulaText, 0, ArrSize);
		}

		/// <summary>
		/// The type codes across the cell classes are distinct single bits (1, 4, 8, 16, 32, 64,
		/// 128, 256, 512, 1024, 2048), so they can be tested and combined with Col2RC._in and _set.
		/// </summary>
		public override int CellType()
		{
			return 2048;
		}

		/// <summary>
		/// Both buffers are copied again through the constructor. FNumberValue is not passed, so it
		/// reads 0.0 on the copy.
		/// </summary>
		public override TCell MakeCopy()
		{
			return new TLabelCell(FRowCol, FFormatIndex, FStringValue, FSize, FFormulaText, FFormulaTextSize);
		}

		public double getNumberValue()
		{
			return FNumberValue;
		}

		public void setNumberValue(double value)
		{
			FNumberValue = value;
		}

		public byte[] getFormulaText()
		{
			return FFormulaText;
		}

		public int getFormulaTextSize()
		{
			return FFormulaTextSize;
		}
	}

	/// <summary>
	/// Holds only position and format. Its type code 1 is the one TCellList.CalcDataDimensions
	/// skips.
	/// </summary>
	class TBlankCell : TCell
	{
		public TBlankCell(int RC, int FI)
		{
			FRowCol = RC;
			FFormatIndex = FI;
		}

		public override int CellType()
		{
			return 1;
		}

		public override TCell MakeCopy()
		{
			return new TBlankCell(FRowCol, FFormatIndex);
		}
	}

	class TBooleanCell : TCell
	{
		private bool FValue;
		public TBooleanCell(int RC, int FI, bool Val)
		{
			FRowCol = RC;
			FFormatIndex = FI;
			FValue = Val;
		}

		public override int CellType()
		{
			return 32;
		}

		public override TCell MakeCopy()
		{
			return new TBooleanCell(FRowCol, FFormatIndex, FValue);
		}

		public bool getValue()
		{
			return FValue;
		}

		public void setValue(bool value)
		{
			FValue = value;
		}
	}

	class TBoolErrStringCell : TStrStringCell
	{
		private bool FBooleanValue;
		public TBoolErrStringCell(int RC, int FI, byte[] Val, int Size) : 
			base(RC, FI, Val, Size)
		{
		}

		public override int CellType()
		{
			return 512;
		}

		/// <summary>
		/// Only the string is passed, so a flag set with setBooleanValue is false on the copy.
		/// </summary>
		public override TCell MakeCopy()
		{
			return new TBoolErrStringCell(FRowCol, FFormatIndex, FStringValue, FSize);
		}

		public bool getBooleanValue()
		{
			return FBooleanValue;
		}

		public void setBooleanValue(bool value)
		{
			FBooleanValue = value;
		}
	}

	class Col2RC
	{
		public static readonly int BYTE_SIZE = 1;
		public static readonly int SHORT_SIZE = 2;
		public static readonly int INT_SIZE = 4;
		public static readonly int LONG_SIZE = 4;
		public static readonly int BOOLEAN_SIZE = 4;
		public static readonly int CHAR_SIZE = 8;
		public static readonly bool UNICODE = true;
		// The names the Excel record writers use for the same sizes.
		public static int x9kcQ => BYTE_SIZE;
		public static int xalcQ => SHORT_SIZE;
		public static int xvscQ => INT_SIZE;
		public static int xwscQ => LONG_SIZE;
		public static int xxscQ => BOOLEAN_SIZE;
		public static int xyscQ => CHAR_SIZE;
		public static bool xzscQ => UNICODE;
		public static string IntToStr(int n)
		{
			return "" + n;
		}
		/// <summary>
		/// Any exception thrown by JavaSupport._tcstoi is swallowed and the default n is returned.
		/// </summary>
		public static int StrToIntDef(string str, int n)
		{            
			try
			{
				return JavaSupport._tcstoi(str);
			}
			catch (Exception)
			{
				return n;
			}
		}
		/// <summary>
		/// Returns the text from the last dot onward, dot included: "report.v2.xls" gives ".xls",
		/// and a name with no dot gives "".
		/// </summary>
		public static string ExtractFileExt(string fileName)
		{
			string result = "";
			int p = fileName.LastIndexOf('.');
			if (p >= 0)
			{
				result = fileName.Substring(p);
			}
			return result;
		}
		/// <summary>
		/// String concatenation formats the double with the current culture, so the decimal
		/// separator can differ between machines.
		/// </summary>
		public static string FloatToStr(double n)
		{
			return "" + n;
		}
		/// <summary>
		/// These three treat set1 as a bit set and value as the flags. _in is true if any bit is
		/// shared: _in(4, 5) and _in(6, 4) are both true. _set(2, 5) is 7, and unset(4, 5) is 1.
		/// </summary>
		public static bool _in(int value, int set1)
		{
			return (set1 & value) != 0;
		}
		public static int _set(int value, int set1)
		{
			return set1 | (value);
		}
		public static int unset(int value, int set1)
		{
			return set1 & (~value);
		}

		/// <summary>
		/// True only when the first byte is 1, the header byte the ToMultibyte1bHeader methods
		/// write for the wide form. An empty array gives false.
		/// </summary>
		public static bool IsMultybyteString(byte[] S)
		{
			return ((S.Length > 0) && (S[0] == 1));
		}

		/// <summary>
		/// Column 3 on row 2 gives 2*256 + 3 = 515. Only the column's low 8 bits are kept, so
		/// column 259 on row 2 also gives 515.
		/// </summary>
		public static int ColRowToRC(int Col, int Row)
		{
			return (Row << 8) + (Col & 0xff);
		}

		/// <summary>
		/// Writes header 0 followed by S unchanged, or, because UNICODE is true, header 1 followed
		/// by S passed through MBStringToString and written by writeWideString. An IOException is
		/// swallowed and null is returned.
		/// </summary>
		public static byte[] ToMultibyte1bHeader(byte[] S)
		{
			byte[] Result = null;
			try
			{
				java.io.ByteArrayOutputStream b = new java.io.ByteArrayOutputStream(); 
				if (!UNICODE)
				{
					b.write(0);
					b.write(S);
					Result = b.toByteArray();
				}
				else
				{
					b.write(1);
					JavaSupport.writeWideString(b, JavaSupport.MBStringToString(S));
					Result = b.toByteArray();
				}
			}
			catch (java.io.IOException)
			{
			}

			return Result;
		}

		public static byte[] ToMultibyte1bHeader(string S)
		{
			return ToMultibyte1bHeader(string2bytearray.getBytes(S));
		}

		/// <summary>
		/// Uses the same header scheme but writes the string directly. In the wide branch the
		/// result is always a 255-byte array, zero-padded after the data, and the header plus the
		/// data must fit in 255 bytes or Array.Copy throws.
		/// </summary>
		public static byte[] ToMultibyte1bHeader2(string S)
		{
			byte[] Result = null;
			java.io.ByteArrayOutputStream b = new java.io.ByteArrayOutputStream();
			if (!UNICODE)
			{
				b.write(0);
				JavaSupport.writeMultiByte(b, S);
				Result = b.toByteArray();
			}
			else
			{
				b.write(1);
				JavaSupport.writeWideString(b, S);
				byte[] Arr = new byte[255];
				Array.Copy(b.toByteArray(), Arr, b.size());
				Result = Arr;
			}

			return Result;
		}

		/// <summary>
		/// One header byte plus the UnicodeLength count in the wide form, or plus the raw length
		/// otherwise.
		/// </summary>
		public static int BufLenMultibyte1bHeader(byte[] S)
		{
			if (UNICODE)
				return UnicodeLength(S) + 1;
			else
				return S.Length + 1;
		}

		/// <summary>
		/// Counts 2 per character starting at index 1, so the first byte is not counted, and a byte
		/// above 0x7f also consumes the byte after it. For {first, 0x41, 0xB0, 0xA1}, 0x41 counts 2
		/// and the 0xB0 0xA1 pair counts 2, giving 4. Arrays of length 0 or 1 give 0.
		/// </summary>
		public static int UnicodeLength(byte[] S)
		{
			int i = 1;
			int result = 0;
			for (; i < S.Length; i++)
			{
				result += 2;
				if (S[i] > 0x7f)
					i++;
			}
			return result;
		}

		/// <summary>
		/// Returns entry XC of XlsConstants.xHjcQ, the table ColorToXColor searches. XC is used as
		/// given, with no range check.
		/// </summary>
		public static int XColorToTColor(int XC)
		{
			return XlsConstants.xHjcQ[XC];
		}

		/// <summary>
		/// Caches ColorToXColor results keyed by the full input color. Entries are only ever added.
		/// </summary>
		private static readonly Hashtable FColorHash = new Hashtable();
		/// <summary>
		/// For a static method, Synchronized locks on the Col2RC type, so the lookup, the search
		/// and the Add run as one step and two threads cannot both Add the same key.
		/// </summary>
		[MethodImpl(MethodImplOptions.Synchronized)]
		public static int ColorToXColor(int Color)
		{
			if (FColorHash.ContainsKey(Color))
				return (int)FColorHash[Color];

			// Each channel has its lowest bit cleared before comparison, so inputs that differ
			// only in those bits get the same result, though each is cached under its own key.
			int B = JavaSupport.GetBValue(Color) & 0xfe;
			int G = JavaSupport.GetGValue(Color) & 0xfe;
			int R = JavaSupport.GetRValue(Color) & 0xfe;

			// Searches entries 8 to 63 for the smallest weighted distance. The input's B value is
			// compared with each entry's low byte, G with the middle byte weighted 1.7, and R with
			// bits 16 to 23 weighted 1.1. The strict < keeps the lowest index on ties, and because
			// M starts at 0xffffff the entry at 8 always sets a first result.
			int result = 8;
			double M = 0xffffff;
			for (int i = 8; i < 64; i++)
			{
				int Param = XlsConstants.xHjcQ[i];
				int RR = Param & 0xff;
				int GG = (Param & 0xff00) >> 8;
				int BB = (Param & 0xff0000) >> 16;
				double Diff = Math.Abs(B - RR) + Math.Abs((G - GG) * 1.7) + Math.Abs((R - BB) * 1.1);
				if (Math.Abs(Diff) < Math.Abs(M))
				{
					M = Diff;
					result = i;
				}
			}

			FColorHash.Add(Color, result);

			return result;
		}

		/// <summary>
		/// Inputs 1 to 6 map to the values shown; 0, 7 and anything else fall back to 42.
		/// </summary>
		public static int CellErrorErrorCodeTo(int Error)
		{
			switch (Error)
			{
				case 0: return 42;
				case 1: return 0;
				case 2: return 7;
				case 3: return 15;
				case 4: return 23;
				case 5: return 29;
				case 6: return 36;
				case 7: return 42;
				default: return 42;
			}
		}

		/// <summary>
		/// For each of the first Count bytes, ORs result shifted left 5 with result shifted right
		/// 11, then XORs in the byte. For {1, 2} this gives 1, then (32 | 0) ^ 2 = 34. Count 0
		/// gives 0, and Count must not exceed Buffer.Length.
		/// </summary>
		public static int GetHashCode(byte[] Buffer, int Count)
		{
			int result = 0;
			for (int i = 0; i < Count; i++)
			{
				result = (result << 5 | result >> 11) ^ Buffer[i];
			}
			return result;
		}

		public static byte[] WideCharLenToString(byte[] wstr, int SourceLen)
		{
			return JavaSupport.StringToMBString(JavaSupport.readWideString(wstr, SourceLen));
		}

		/// <summary>
		/// Reads 1 to 3 letters as a one-based base-26 number, ignoring case: "A" gives 1 and "AB"
		/// gives 2 + 1*26 = 28. Any other length, or any non-letter, gives 0. An exception inside
		/// the loop returns the sum built so far.
		/// </summary>
		public static int ConvertColNameToColNumber(string strColName)
		{
			int columnNumber = 0;
			int len = string2bytearray.length(strColName);

			if (len < 1 || len > 3) return 0;

			try
			{
				strColName = strColName.ToUpper();
				for (int i = len; i > 0; i--)
				{
					char singleChar = string2bytearray.charAt(strColName, i - 1);
					if (singleChar < 'A' || singleChar > 'Z') return 0;
					columnNumber += (int)((singleChar - 64) * Math.Pow(26, len - i));
				}
			}
			catch (Exception)
			{
			}

			return columnNumber;
		}

		/// <summary>
		/// Takes a zero-based number, while ConvertColNameToColNumber returns a one-based one: 0
		/// gives "A", 25 gives "Z", 26 gives "AA", 701 gives "ZZ" and 702 gives "AAA". The quotient
		/// A picks the leading letters and the remainder B the last one.
		/// </summary>
		public static string ConvertColNumberToColName(int nColNumber)
		{

			string strColName = "";
			string strTemp = "";

			try
			{
				int A = nColNumber / 26;
				int B = nColNumber % 26;
				// Above 26, A-1 is split again into two letters. For 702, A = 27, so 26/26 = 1
				// gives 'A', 26%26 = 0 gives 'A', and B = 0 adds the final 'A'.
				if (A > 26)
				{
					strTemp = string2bytearray.toString((char)(64 + (A - 1) / 26));
					strColName += strTemp;

					strTemp = string2bytearray.toString((char)(65 + (A - 1) % 26));
					strColName += strTemp;
				}
				else if (A > 0)
				{
					strTemp = string2bytearray.toString((char)(64 + A));
					strColName += strTemp;
				}

				strTemp = string2bytearray.toString((char)(65 + B));
				strColName += strTemp;
			}
			catch (Exception)
			{
				// Any exception discards the partial output and the method returns "".
				strColName = "";
			}

			return strColName;
		}
	}

	class TDateTimeCell : TCell
	{
		private int FValue;
		public TDateTimeCell(int RC, int FI, int Val)
		{
			FRowCol = RC;
			FFormatIndex = FI;
			FValue = Val;
		}

		public override int CellType()
		{
			return 64;
		}

		public override TCell MakeCopy()
		{
			return new TDateTimeCell(FRowCol, FFormatIndex, FValue);
		}
		
		public int getValue()
		{
			return FValue;
		}

		public void setValue(int value)
		{
			FValue = value;
		}
	}

	class TErrorStringCell : TStrStringCell
	{
		private int FErrorValue;
		public TErrorStringCell(int RC, int FI, byte[] Val, int Size) : 
			base(RC, FI, Val, Size)
		{

		}

		public override int CellType()
		{
			return 1024;
		}

		/// <summary>
		/// Only the string is passed, so a value set with setErrorValue reads 0 on the copy.
		/// </summary>
		public override TCell MakeCopy()
		{
			return new TErrorStringCell(FRowCol, FFormatIndex, FStringValue, FSize);
		}

		public int getErrorValue()
		{
			return FErrorValue;
		}

		public void setErrorValue(int value)
		{
			FErrorValue = value;
		}
	}

	class TNumberCell : TCell
	{
		private double FValue;
		public TNumberCell(int RC, int FI, double Val)
		{
			FRowCol = RC;
			FFormatIndex = FI;
			FValue = Val;
		}

		public override int CellType()
		{
			return 8;
		}

		public override TCell MakeCopy()
		{
			return new TNumberCell(FRowCol, FFormatIndex, FValue);
		}

		public double getValue()
		{
			return FValue;
		}

		public void setValue(double value)
		{
			FValue = value;
		}

	}

	class TRkNumberCell : TCell
	{
		private int FValue;
		public TRkNumberCell(int RC, int FI, int Val) : 
			base()
		{
			FRowCol = RC;
			FFormatIndex = FI;
			FValue = Val;
		}

		public override int CellType()
		{
			return 4;
		}

		public override TCell MakeCopy()
		{
			return new TRkNumberCell(FRowCol, FFormatIndex, FValue);
		}

		public int getValue()
		{
			return FValue;
		}

		public void setValue(int value)
		{
			FValue = value;
		}
	}

	class TNumberStrStringCell : TStrStringCell
	{
		private double FNumberValue;
		public TNumberStrStringCell(int RC, int FI, byte[] Val, int Size) : 
			base(RC, FI, Val, Size)
		{
		}

		public override int CellType()
		{
			return 128;
		}

		/// <summary>
		/// Only the string is passed, so a value set with setNumberValue reads 0.0 on the copy.
		/// </summary>
		public override TCell MakeCopy()
		{
			return new TNumberStrStringCell(FRowCol, FFormatIndex, FStringValue, FSize);
		}

		public double getNumberValue()
		{
			return FNumberValue;
		}

		public void setNumberValue(double value)
		{
			FNumberValue = value;
		}

	}

	class TIntegerCell : TCell
	{
		public int FValue;
		public TIntegerCell(int RC, int FI, int Val)
		{
			FRowCol = RC;
			FFormatIndex = FI;
			FValue = Val;
		}

		public override int CellType()
		{
			return 16;
		}

		public override TCell MakeCopy()
		{
			return new TIntegerCell(FRowCol, FFormatIndex, FValue);
		}

		public int getValue()
		{
			return FValue;
		}

		public void setValue(int value)
		{
			FValue = value;
		}
	}

	/// <summary>
	/// setStringValue writes FLongStringValue, the field getLongStringValue returns, and leaves the
	/// inherited FStringValue bytes untouched. MakeCopy does not carry FLongStringValue.
	/// </summary>
	class TStringCell : TStrStringCell
	{
		private byte[] FLongStringValue;
		public TStringCell(int RC, int FI, byte[] Val, int Size) : 
			base(RC, FI, Val, Size)
		{
		}

		public override int CellType()
		{
			return 256;
		}

		public override TCell MakeCopy()
		{
			return new TStringCell(FRowCol, FFormatIndex, FStringValue, FSize);
		}

		public byte[] getLongStringValue()
		{
			return FLongStringValue;
		}

		public void setStringValue(byte[] value)
		{
			FLongStringValue = value;
		}
	}
}
