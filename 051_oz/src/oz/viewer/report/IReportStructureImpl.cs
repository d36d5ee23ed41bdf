/*
 * Holds four independent boolean flags, all false after construction, behind plain getters and
 * setters; nothing here acts on them.
 */
namespace oz.viewer.report
{
	// # A generic "IReportStructure" implementation class.
	internal class IReportStructureImpl
	{
		protected bool m_bConcatPage;
		protected bool m_bConcatPreview;
		protected bool m_bFirstRowAdded;
		protected bool m_bIgnoreMoveComp;

		public IReportStructureImpl()
		{
			m_bConcatPage = false;
			m_bFirstRowAdded = false;
			m_bIgnoreMoveComp = false;
			m_bConcatPreview = false;
		}

		/// <summary>
		/// The parameterless overload clears the concat-page flag rather than setting it, because
		/// it passes false.
		/// </summary>
		public void SetConcatPage()
		{
			SetConcatPage(false);
		}

		public void SetConcatPage(bool isConcatPage)
		{
			this.m_bConcatPage = isConcatPage;
		}

		public bool IsConcatPage()
		{
			return m_bConcatPage;
		}

		public void SetConcatPreview(bool isConcatPreview)
		{
			this.m_bConcatPreview = isConcatPreview;
		}

		public bool IsConcatPreview()
		{
			return m_bConcatPreview;
		}

		public void SetFirstRowAdded(bool b)
		{
			m_bFirstRowAdded = b;
		}

		public bool IsFirstRowAdded()
		{
			return m_bFirstRowAdded;
		}

		public void SetIgnoreMoveComp(bool b)
		{
			m_bIgnoreMoveComp = b;
		}

		public bool IsIgnoreMoveComp()
		{
			return m_bIgnoreMoveComp;
		}
	}
}
