/*
 * Holds one page's paper width and height, an orientation code and a report size, as a plain
 * holder without range checks; OZCHandOutPrintPages fills one for each page it prints.
 */
namespace oz.viewer.print
{
	using OZCSize = IntSize;

	class OZCPageFormat
	{
		private int		m_nOrientation;
		private int		m_pWidth;
		private int		m_pHeight;
		private OZCSize	m_reportSize;

		public OZCPageFormat()
		{
			// Orientation starts at 1 and the paper at 0 x 0 until SetPaperSize or
			// SetWidth/SetHeight is called.
			m_nOrientation = 1;
			m_pWidth = 0;
			m_pHeight = 0;
		}

		public OZCPageFormat(OZCPageFormat cp)
		{
			m_nOrientation = cp.m_nOrientation;
			m_pWidth = cp.m_pWidth;
			m_pHeight = cp.m_pHeight;
		}

		public void SetPaperSize(int width, int height)
		{
			m_pWidth = width;
			m_pHeight = height;
		}

		public void SetPaperSize(OZCSize size)
		{
			m_pWidth = size.cx;
			m_pHeight = size.cy;
		}

		public void SetWidth(int width)
		{
			m_pWidth = width;
		}

		public void SetHeight(int height)
		{
			m_pHeight = height;
		}

		public int GetPaperWidth()
		{
			return m_pWidth;
		}

		public int GetPaperHeight()
		{
			return m_pHeight;
		}
		
		/// <summary>
		/// Any int is accepted; OZCPrintIntensiveOpt separately only accepts 1 or 2 for its own
		/// paper orientation.
		/// </summary>
		public void SetOrientation(int ori)
		{
			m_nOrientation = ori;
		}

		public int GetOrientation()
		{
			return m_nOrientation;
		}

		public void SetReportSize(OZCSize size)
		{
			m_reportSize = size;
		}

		public OZCSize GetReportSize()
		{
			return m_reportSize;
		}
	}
}
