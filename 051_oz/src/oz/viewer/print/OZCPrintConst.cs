using System;
using oz.viewer.print;

namespace oz.viewer.print
{


	internal class OZCPrintConst
	{
		public const int PORTRAIT = 1;
		public const int LANDSCAPE = 2;
		/// <summary>
		/// Shares the value 2 with LANDSCAPE, so any comparison against LANDSCAPE also matches it.
		/// </summary>
		public const int REVERSE_LANDSCAPE = 2;

		/// <summary>
		/// Points per inch, the unit used when converting device offsets.
		/// </summary>
		public const int PIXEL_PER_INCH = 72;


		public const int HORIZONTAL = 0;
		public const int VERTICAL = 1;


		/// <summary>
		/// The gap in points kept between pages laid out on one sheet.
		/// </summary>
		public const int XGAP = 10;
		public const int YGAP = 10;


		// Print All
		// Print Current
		// Print Range (2~5, 1~eoc etc.)
		// Selected Subject

		public const int ALL = 1;
		public const int CURRENT = 2;
		public const int RANGE = 3;
		public const int SELECTED = 4;
		public const int SELECTED_REPORT = 5;





		// Default Device Mode의 dmFields에 서는 항상 기본적으로 아래의 값이 들어 있다.

		// Duplexing mode

		public const int _DMDUP_SIMPLEX = 1;
		public const int _DMDUP_VERTICAL = 2;
		public const int _DMDUP_HORIZONTAL = 3;




		// Error type

		public const int ERROR_DEFAULT = 1;
		public const int ERROR_NONE = 2;
		public const int ERROR_USER = 3;
	}
}
