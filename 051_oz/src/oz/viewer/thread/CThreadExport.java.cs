/*
 * Runs an export on a thread. Either the worker exports data directly, or the template builds a
 * book into a z5fZ target that wraps the worker. Errors become messages.
 */
using System;
using oz.viewer.report;
using oz.viewer.export;
using oz.viewer.thread;
using oz.viewer.error;

namespace oz.viewer.thread
{

	internal class CThreadExport : OZThread
	{

		private CExportWorker m_pWorker;
		private OZCViewerReportManager m_pManager;
		private OZReportTemplate m_template;
		private bool m_bOnlyData;

		public CThreadExport(OZCViewerReportManager pManager, OZReportTemplate Template, CExportWorker pWorker, bool bOnlyData)
		{
			m_pWorker = pWorker;
			m_pManager = pManager;
			m_template = Template;
			m_bOnlyData = bOnlyData;
		}

		public override void run()
		{
			IBookTarget particial = new z5fZ(m_pManager, m_pWorker);

			// Data-only export skips building the book. Exceptions from Export are caught
			// here, so the flag reset below runs in every case.
			if (m_bOnlyData)
			{
				try
				{
					m_pWorker.Export();
				}
				catch (System.Exception err)
				{
					OZCMessage.Showerrmsg(1020060000, 1020220002, OZCMessage.GetErrorMessage(err));
				}
			}
			else
			{
				try
				{
					m_template.makeBook(particial);
				}
				catch (OZReportException err)
				{
					// On both failure paths the target is finished before the error message is
					// shown.
					particial.finish();
					OZCMessage.Showerrmsg(1020060000, 1020070003, OZCMessage.GetErrorMessage(err));
				}
				catch (System.Exception err)
				{
					particial.finish();
					OZCMessage.Showerrmsg(1020060000, 1020220002, OZCMessage.GetErrorMessage(err));
				}
			}
			particial = null;
			// This runs on every path, because all exceptions from Export and makeBook are caught
			// above.
			m_pManager.SetThreadRunning(false);
		}
	}
}
