/*
 * Holds the layout choices for printing several pages on one paper: paper orientation, pages per
 * paper, print order and page format. Each int setter silently keeps the earlier value when given
 * something outside its allowed set.
 */
namespace oz.viewer.print
{
	class OZCPrintIntensiveOpt
	{
		private int m_nPaperOrientation;
		private int m_nPagesInOnePaper;
		private int m_nPrintOrder;
		private OZCPageFormat m_pPageFormat;

		public OZCPrintIntensiveOpt()
		{
			m_nPaperOrientation = 1; //Default is portrait
			m_nPagesInOnePaper = 2;				  // Default is 2 pages
			m_nPrintOrder = 0;		  // Default is order by normal mode
			// Stays null until SetPageFormat; the format is stored by reference, so later changes
			// to it are seen here.
			m_pPageFormat = null;				  // Default Page Format is NULL
		}

		public void SetPaperOrientation(int orientation)
		{
			// Only 1 and 2 are taken; for example, SetPaperOrientation(0) leaves the earlier
			// value, which is 1 by default.
			if (orientation != 1 && orientation != 2)
				return;

			m_nPaperOrientation = orientation;
		}

		public void SetPageFormat(OZCPageFormat pFormat)
		{
			if (m_pPageFormat != null) 
			{
				m_pPageFormat = null;
			}
			m_pPageFormat = pFormat;
		}

		public OZCPageFormat GetPageFormat()
		{
			return m_pPageFormat;
		}

		public int GetPaperOrientation()
		{
			return m_nPaperOrientation;
		}

		/// <summary>
		/// The loop below checks exactly five entries, so this array and that count must change
		/// together; for example, SetPagesInOnePaper(5) matches nothing and leaves 2.
		/// </summary>
		public static readonly int[] possiblePages = new int[]{ 2, 3, 4, 6, 9};

		public void SetPagesInOnePaper(int pages)
		{
			for (int i=0;i<5;i++) {
				if (possiblePages[i] == pages) {
					m_nPagesInOnePaper = pages;
					break;
				}
			}
		}

		public int GetPagesInOnePaper()
		{
			return m_nPagesInOnePaper;
		}

		public void SetPrintOrder(int order)
		{
			if (order != 0 && order != 1)
				return;

			m_nPrintOrder = order;
		}

		public int GetPrintOrder()
		{
			return m_nPrintOrder;
		}
	}
}
