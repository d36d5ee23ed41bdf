/*
 * Starts printing with an existing worker; when the driver does not use print control, the worker
 * is disposed and dropped after BeginPrint returns.
 */
using oz.viewer.print;
using oz.viewer.report;
using oz.viewer.error;
using oz.viewer.frame;
using oz.viewer.ui.dlg;

namespace oz.viewer.thread
{
	internal class CThreadPrintOnly : OZThread
	{

		private CPrintWorker m_pWorker;

		public CThreadPrintOnly(OZReportTemplate Template, CPrintWorker pWorker)
		{
			m_pWorker = pWorker;
		}

		public override void run()
		{
			m_pWorker.BeginPrint();
			if (m_pWorker != null && !m_pWorker.GetDriver().UsePrintControl())
			{
				m_pWorker.Dispose();
				m_pWorker = null;
			}
		}
	}
}
