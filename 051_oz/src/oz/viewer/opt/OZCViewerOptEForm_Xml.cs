/*
 * Adds a group-by-report flag, off by default, to the shared export options.
 */
namespace oz.viewer.opt
{
	internal class OZCViewerOptEForm_Xml : OZCViewerOptBase
	{
		private bool m_bGroupByReport;

		public OZCViewerOptEForm_Xml(OZCViewerOptAll pOptAll) : base(pOptAll)
		{
			m_bGroupByReport = false;
		}

		public override void Clone(OZCViewerOptBase pOptBase)
		{
			base.Clone(pOptBase);
			// The cast needs the clone target to be this same subclass; any other type throws.
			OZCViewerOptEForm_Xml cloneOpt = (OZCViewerOptEForm_Xml)pOptBase;
			cloneOpt.m_bGroupByReport = m_bGroupByReport;
		}

		public void SetGroupByReport(bool bGroupByReport)
		{
			m_bGroupByReport = bGroupByReport;
		}

		public bool GetGroupByReport()
		{
			return m_bGroupByReport;
		}
	}
}
