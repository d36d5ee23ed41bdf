/*
 * Converts paper kinds between the internal OZ constants 0 to 14, System.Printing
 * PageMediaSizeName values, and DMPAPER_ codes, and maps OZ constants to display names and fixed
 * sizes. OZCDC.OZ_USE_CANVAS decides which outside numbering JAVA2OZ, OZ2JAVA and GetNameFromMS
 * use: when it is off, they go through MS2OZ and OZ2MS instead. The four int converters pass codes
 * of 100 or more through unchanged and turn anything unlisted into USER_DEFINE (0).
 */
using System;

namespace oz.viewer.print
{
	using System.Printing;
	using OZCSize = IntSize;
	class OZCPaperTypes
	{
		// User defined
		public const int USER_DEFINE=0;

		// 각국의 User 가 주로 사용하는...
		public const int A4=1;				// 210 * 297mm
		public const int A3=2;				// 297 * 420mm
		public const int B4=3;				// 257 * 364mm
		public const int B5=4;				// 182 * 257mm
		public const int A5=5;				// 148 * 210mm

		// 미국 스타일...
		public const int LETTER=6;		// 8 1/2 * 11 inch
		public const int TABLOID=7;		// 11  * 17 inch
		public const int LEGAL=8;			// 8 1/2 * 14 inch
		public const int EXECUTIVE=9;		// 7 1/4 * 10 1/2inch
		
		// 각국의 Envelope
		public const int ENVELOPE_10=10;
		public const int ENVELOPE_DL=11;
		public const int ENVELOPE_C5=12;
		public const int ENVELOPE_B5=13;
		public const int ENVELOPE_MONARCH=14;

		/// <summary>
		/// GetOZType matches these names while ignoring case, so editing one changes which text
		/// parses; B5, for example, must be written with its "(JIS)" suffix.
		/// </summary>
		public const String sUSER_DEFINE="User";
		public const String sA4="A4";
		public const String sA3="A3";
		public const String sB4="B4";
		public const String sB5="B5(JIS)";		// 182 * 257mm
		public const String sA5="A5";
		public const String sLETTER="Letter";
		public const String sTABLOID="Tabloid";
		public const String sLEGAL="Legal";
		public const String sEXECUTIVE="Executive";
		public const String sENVELOPE_10="Envelope #10";
		public const String sENVELOPE_DL="Envelope DL";
		public const String sENVELOPE_C5="Envelope C5";
		public const String sENVELOPE_B5="Envelope B5";
		public const String sENVELOPE_MONARCH="Envelope Monarch";

		/// <summary>
		/// Expects a value already numbered as a PageMediaSizeName, not an OZ constant, and returns
		/// the same member; any other value, including codes of 100 or more, becomes ISOA4 rather
		/// than USER_DEFINE.
		/// </summary>
		public static PageMediaSizeName getMediaSizeName(int type)
		{
			switch (type){
			case (int)PageMediaSizeName.ISOA3:
				return PageMediaSizeName.ISOA3;
			case (int)PageMediaSizeName.ISOA4:
				return PageMediaSizeName.ISOA4;
			case (int)PageMediaSizeName.ISOA5:
				return PageMediaSizeName.ISOA5;
			case (int)PageMediaSizeName.JISB4:
				return PageMediaSizeName.JISB4;
			case (int)PageMediaSizeName.JISB5:
				return PageMediaSizeName.JISB5;
			case (int)PageMediaSizeName.NorthAmericaLetter:
				return PageMediaSizeName.NorthAmericaLetter;
			case (int)PageMediaSizeName.NorthAmericaTabloid:
				return PageMediaSizeName.NorthAmericaTabloid;
			case (int)PageMediaSizeName.NorthAmericaLegal:
				return PageMediaSizeName.NorthAmericaLegal;
			case (int)PageMediaSizeName.NorthAmericaExecutive:
				return PageMediaSizeName.NorthAmericaExecutive;
			case (int)PageMediaSizeName.NorthAmericaNumber10Envelope:
				return PageMediaSizeName.NorthAmericaNumber10Envelope;
			case (int)PageMediaSizeName.ISODLEnvelope:
				return PageMediaSizeName.ISODLEnvelope;
			case (int)PageMediaSizeName.ISOC5Envelope:
				return PageMediaSizeName.ISOC5Envelope;
			case (int)PageMediaSizeName.ISOB5Envelope:
				return PageMediaSizeName.ISOB5Envelope;
			case (int)PageMediaSizeName.NorthAmericaMonarchEnvelope:
				return PageMediaSizeName.NorthAmericaMonarchEnvelope;
			}
			return PageMediaSizeName.ISOA4;
		}

		public static int JAVA2OZ(int type)
		{
			// With OZ_USE_CANVAS off, the input is read as a DMPAPER_ code instead of a
			// PageMediaSizeName value.
			if (!OZCDC.OZ_USE_CANVAS)
			{
				return MS2OZ(type);
			}

			// Codes of 100 or more lie outside the 0 to 14 OZ range, so they survive round trips,
			// but GetNameFromOZ gives them no name and GetPaperSizeFromOZ gives them 0 x 0.
			if (type >= 100) return type;
			switch(type){
			case (int)PageMediaSizeName.ISOA3:
				return A3;
			case (int)PageMediaSizeName.ISOA4:
				return A4;
			case (int)PageMediaSizeName.ISOA5:
				return A5;
			case (int)PageMediaSizeName.JISB4:
				return B4;
			case (int)PageMediaSizeName.JISB5:
				return B5;
			case (int)PageMediaSizeName.NorthAmericaLetter:
				return LETTER;
			case (int)PageMediaSizeName.NorthAmericaTabloid:
				return TABLOID;
			case (int)PageMediaSizeName.NorthAmericaLegal:
				return LEGAL;
			case (int)PageMediaSizeName.NorthAmericaExecutive:
				return EXECUTIVE;
			case (int)PageMediaSizeName.NorthAmericaNumber10Envelope:
				return ENVELOPE_10;
			case (int)PageMediaSizeName.ISODLEnvelope:
				return ENVELOPE_DL;
			case (int)PageMediaSizeName.ISOC5Envelope:
				return ENVELOPE_C5;
			case (int)PageMediaSizeName.ISOB5Envelope:
				return ENVELOPE_B5;
			case (int)PageMediaSizeName.NorthAmericaMonarchEnvelope:
				return ENVELOPE_MONARCH;
			}
			// Media sizes that have no OZ constant fall back to USER_DEFINE.
			return USER_DEFINE;
		}

		/// <summary>
		/// Reverses JAVA2OZ for the 14 listed papers; with OZ_USE_CANVAS off it returns DMPAPER_
		/// codes, so the numbering of the result depends on that flag.
		/// </summary>
		public static int OZ2JAVA(int type)
		{
			if (!OZCDC.OZ_USE_CANVAS)
			{
				return OZ2MS(type);
			}

			if (type >= 100) return type;
			switch(type){
			case A3:
				return (int)PageMediaSizeName.ISOA3;
			case A4:
				return (int)PageMediaSizeName.ISOA4;
			case A5:
				return (int)PageMediaSizeName.ISOA5;
			case B4:
				return (int)PageMediaSizeName.JISB4;
			case B5:
				return (int)PageMediaSizeName.JISB5;
			case LETTER:
				return (int)PageMediaSizeName.NorthAmericaLetter;
			case TABLOID:
				return (int)PageMediaSizeName.NorthAmericaTabloid;
			case LEGAL:
				return (int)PageMediaSizeName.NorthAmericaLegal;
			case EXECUTIVE:
				return (int)PageMediaSizeName.NorthAmericaExecutive;
			case ENVELOPE_10:
				return (int)PageMediaSizeName.NorthAmericaNumber10Envelope;
			case ENVELOPE_DL:
				return (int)PageMediaSizeName.ISODLEnvelope;
			case ENVELOPE_C5:
				return (int)PageMediaSizeName.ISOC5Envelope;
			case ENVELOPE_B5:
				return (int)PageMediaSizeName.ISOB5Envelope;
			case ENVELOPE_MONARCH:
				return (int)PageMediaSizeName.NorthAmericaMonarchEnvelope;
			}
			return USER_DEFINE;
		}

		/// <summary>
		/// These are numbered like the Win32 DMPAPER_ paper codes, so they are not contiguous: A5
		/// is 11 and B4 is 12, while A4 is 9.
		/// </summary>
		public const int DMPAPER_A3=8;				// A3 297 x 420 mm
		public const int DMPAPER_A4=9;				// A4 210 x 297 mm
		public const int DMPAPER_A5=11;			// A5 148 x 210 mm
		public const int DMPAPER_B4=12;			// B4 (JIS) 257 x 364 mm
		public const int DMPAPER_B5=13;			// B5 (JIS) 182 x 257 mm
		public const int DMPAPER_LETTER=1;			
		public const int DMPAPER_TABLOID=3;
		public const int DMPAPER_LEGAL=5;
		public const int DMPAPER_EXECUTIVE=7;
		public const int DMPAPER_ENV_10=20;			// #10 4 1/8 x 9 1/2 in
		public const int DMPAPER_ENV_DL=27;			// DL 110 x 220 mm
		public const int DMPAPER_ENV_C5=28;			// C5 162 x 229 mm
		public const int DMPAPER_ENV_B5=34;			// B5 182 x 257 mm
		public const int DMPAPER_ENV_MONARCH=37;		// Monarch 3.875 x 7.5 in

		#region public static int MS2OZ(int type)

		/// <summary>
		/// For example, 9 gives A4 (1) and 20 gives ENVELOPE_10 (10); OZ2MS undoes this, so
		/// OZ2MS(MS2OZ(c)) == c for the 14 listed codes and for codes of 100 or more.
		/// </summary>
		public static int MS2OZ(int type)
		{
			if (type >= 100) return type;
			switch(type){
			case DMPAPER_A3:
				return A3;
			case DMPAPER_A4:
				return A4;
			case DMPAPER_A5:
				return A5;
			case DMPAPER_B4:
				return B4;
			case DMPAPER_B5:
				return B5;
			case DMPAPER_LETTER:
				return LETTER;
			case DMPAPER_TABLOID:
				return TABLOID;
			case DMPAPER_LEGAL:
				return LEGAL;
			case DMPAPER_EXECUTIVE:
				return EXECUTIVE;
			case DMPAPER_ENV_10:
				return ENVELOPE_10;
			case DMPAPER_ENV_DL:
				return ENVELOPE_DL;
			case DMPAPER_ENV_C5:
				return ENVELOPE_C5;
			case DMPAPER_ENV_B5:
				return ENVELOPE_B5;
			case DMPAPER_ENV_MONARCH:
				return ENVELOPE_MONARCH;
			}
			return USER_DEFINE;
		}
		#endregion
		#region public static int OZ2MS(int type)
		/// <summary>
		/// USER_DEFINE and any unlisted OZ type both produce 0.
		/// </summary>
		public static int OZ2MS(int type)
		{
			if (type >= 100) return type;
			switch(type){
			case A3:
				return DMPAPER_A3;
			case A4:
				return DMPAPER_A4;
			case A5:
				return DMPAPER_A5;
			case B4:
				return DMPAPER_B4;
			case B5:
				return DMPAPER_B5;
			case LETTER:
				return DMPAPER_LETTER;
			case TABLOID:
				return DMPAPER_TABLOID;
			case LEGAL:
				return DMPAPER_LEGAL;
			case EXECUTIVE:
				return DMPAPER_EXECUTIVE;
			case ENVELOPE_10:
				return DMPAPER_ENV_10;
			case ENVELOPE_DL:
				return DMPAPER_ENV_DL;
			case ENVELOPE_C5:
				return DMPAPER_ENV_C5;
			case ENVELOPE_B5:
				return DMPAPER_ENV_B5;
			case ENVELOPE_MONARCH:
				return DMPAPER_ENV_MONARCH;
			}
			return USER_DEFINE;
		}
		#endregion


		/// <summary>
		/// Only 0 to 14 have names; other values, including codes of 100 or more that were kept,
		/// get none.
		/// </summary>
		public static String GetNameFromOZ(int type)
		{
			switch(type){
			case USER_DEFINE:
				return sUSER_DEFINE;
			case A4:
				return sA4;
			case A3:
				return sA3;
			case B4:
				return sB4;
			case B5:
				return sB5;
			case A5:
				return sA5;
			case LETTER:
				return sLETTER;
			case TABLOID:
				return sTABLOID;
			case LEGAL:
				return sLEGAL;
			case EXECUTIVE:
				return sEXECUTIVE;
			case ENVELOPE_10:
				return sENVELOPE_10;
			case ENVELOPE_DL:
				return sENVELOPE_DL;
			case ENVELOPE_C5:
				return sENVELOPE_C5;
			case ENVELOPE_B5:
				return sENVELOPE_B5;
			case ENVELOPE_MONARCH:
				return sENVELOPE_MONARCH;
			}
			return "";
		}

		/// <summary>
		/// Compares ordinally and ignores case, and tests the names in order; a null or unmatched
		/// name gives USER_DEFINE. For example, "envelope dl" gives ENVELOPE_DL (11), but a plain
		/// "B5" gives USER_DEFINE.
		/// </summary>
		public static int GetOZType(String name)
		{
			if (String.Equals(name, sUSER_DEFINE, StringComparison.OrdinalIgnoreCase)) return USER_DEFINE;
			if (String.Equals(name, sA4, StringComparison.OrdinalIgnoreCase)) return A4;
			if (String.Equals(name, sA3, StringComparison.OrdinalIgnoreCase)) return A3;
			if (String.Equals(name, sB4, StringComparison.OrdinalIgnoreCase)) return B4;
			if (String.Equals(name, sB5, StringComparison.OrdinalIgnoreCase)) return B5;
			if (String.Equals(name, sA5, StringComparison.OrdinalIgnoreCase)) return A5;
			if (String.Equals(name, sLETTER, StringComparison.OrdinalIgnoreCase)) return LETTER;
			if (String.Equals(name, sTABLOID, StringComparison.OrdinalIgnoreCase)) return TABLOID;
			if (String.Equals(name, sLEGAL, StringComparison.OrdinalIgnoreCase)) return LEGAL;
			if (String.Equals(name, sEXECUTIVE, StringComparison.OrdinalIgnoreCase)) return EXECUTIVE;
			if (String.Equals(name, sENVELOPE_10, StringComparison.OrdinalIgnoreCase)) return ENVELOPE_10;
			if (String.Equals(name, sENVELOPE_DL, StringComparison.OrdinalIgnoreCase)) return ENVELOPE_DL;
			if (String.Equals(name, sENVELOPE_C5, StringComparison.OrdinalIgnoreCase)) return ENVELOPE_C5;
			if (String.Equals(name, sENVELOPE_B5, StringComparison.OrdinalIgnoreCase)) return ENVELOPE_B5;
			if (String.Equals(name, sENVELOPE_MONARCH, StringComparison.OrdinalIgnoreCase)) return ENVELOPE_MONARCH;
			return USER_DEFINE;
		}

		/// <summary>
		/// Every listed pair gives width first and is narrower than it is tall. EXECUTIVE,
		/// ENVELOPE_B5, USER_DEFINE and unknown types have no case, so they keep the 0 x 0 start
		/// value.
		/// </summary>
		public static OZCSize GetPaperSizeFromOZ(int type)
		{
			OZCSize temp = new OZCSize(0, 0);
			switch(type){
				case A4: temp.cx = 595; temp.cy = 842; break;
				case A3: temp.cx = 842; temp.cy = 1191; break;
				case B4: temp.cx = 729; temp.cy = 1032; break;
				case B5: temp.cx = 516; temp.cy = 729; break;
				case A5: temp.cx = 420; temp.cy = 595; break;
				case LETTER: temp.cx = 612; temp.cy = 792; break;
				case TABLOID: temp.cx = 792; temp.cy = 1224; break;
				case LEGAL: temp.cx = 612; temp.cy = 1008; break;
				case ENVELOPE_10: temp.cx = 297; temp.cy = 684; break;
				case ENVELOPE_DL: temp.cx = 312; temp.cy = 624; break;
				case ENVELOPE_C5: temp.cx = 459; temp.cy = 649; break;
				case ENVELOPE_MONARCH: temp.cx = 279; temp.cy = 540; break;
			}
			return temp;
		}


		public static String GetNameFromMS(int type)
		{
			// JAVA2OZ already branches on OZ_USE_CANVAS, so both sides of this choice agree; for
			// example, with the flag off, 9 goes through MS2OZ to A4 and yields "A4".
			return GetNameFromOZ(OZCDC.OZ_USE_CANVAS ? JAVA2OZ(type) : MS2OZ(type));
		}

	}
}
