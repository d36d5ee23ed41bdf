/*
 * Builds the book on a thread into a z4fZ target that carries the worker and the job display name.
 * Each failure finishes the target and shows a message, and an IOException uses its own message
 * text.
 */
using System;
using oz.viewer.print;
using oz.viewer.report;
using oz.viewer.error;
using java.io;

namespace oz.viewer.thread
{

	internal class CThreadPrint : OZThread
	{

		private CPrintWorker m_pWorker;
		private OZReportTemplate m_template;
		private OZCViewerReportManager m_pManager;
		private String m_strDisplayName; // 작업명 문자열

		public CThreadPrint(OZCViewerReportManager pManager, OZReportTemplate Template, CPrintWorker pWorker, String strDisplayName)
		{
			m_pWorker = pWorker;
			m_template = Template;
			m_pManager = pManager;
			m_strDisplayName = strDisplayName;
		}


		// 젤 먼저 실행되는 부분이다.
		public override void run()
		{
			IBookTarget particial = new z4fZ(m_pManager, m_pWorker, m_strDisplayName);
			try
			{
				m_template.makeBook(particial);
			}
			catch (OZReportException err)
			{
				particial.finish();
				OZCMessage.Showerrmsg(1020240000, 1020070003, OZCMessage.GetErrorMessage(err));
			}
			catch (IOException err)
			{
				particial.finish();
				OZCMessage.Showerrmsg(1020240000, 1020070003, JavaStringMethods.getMessage(err));
			}
			catch (System.Exception err)
			{
				particial.finish();
				OZCMessage.Showerrmsg(1020240000, 1020220002, OZCMessage.GetErrorMessage(err));
			}
			particial = null;
			// This is reached on every path because all exceptions are caught, so the manager is
			// never left marked as running.
			m_pManager.SetThreadRunning(false);
		}
	}
}
