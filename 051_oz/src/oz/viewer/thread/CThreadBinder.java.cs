using System;
using oz.viewer.report;
using oz.viewer.error;
using oz.viewer.thread;

namespace oz.viewer.thread
{

	internal class CThreadBinder : OZThread
	{
		private bool m_busethread = true;
		private OZCViewerReportManager m_pManager;
		private OZReportTemplate m_template;

		public CThreadBinder(OZCViewerReportManager pManager, OZReportTemplate Template, bool busethread)
		{
			m_pManager = pManager;
			m_template = Template;
			m_busethread = busethread;
		}

		public override void run()
		{
			IBookTarget particial = null;
			particial = new BookTarget(m_pManager, m_template, m_busethread);

			try
			{
				// 만약 페이지 단위로 로드된 경우 연결된 문서에 대해 여러 페이지를 다시 로드하지 않고,
				// 해당 페이지만 로드 할 수 있도록 페이지를 할당하는 함수를 따로 호출하도록 한다.

				if (m_pManager.m_pDoc.GetOptAll().GetOptConnection().GetPages() != null)
				{
					m_template.makePages(particial);
				}
				else
				{
					m_template.makeBook(particial);
				}
			}
			catch (OZBindStoppedException err)
			{
				try
				{
					ViewerException.printStackTrace_Debug(err);
					m_template.xKVbQ = false;
					m_pManager.SetThreadRunning(false);
					particial.finish();
				}
				catch (System.Exception)
				{
				}
			}
			catch (OZReportException err)
			{
				try
				{
					ViewerException.printStackTrace_Debug(err);
					((BookTarget)(object)particial).SetBindError(true);
					particial.finish();
					OZCMessage.Showerrmsg(1020050000, 1020070003, OZCMessage.GetErrorMessage(err));
				}
				catch (System.Exception)
				{
				}
			}
			catch (System.Exception err)
			{
				try
				{
					ViewerException.printStackTrace_Debug(err);
					((BookTarget)(object)particial).SetBindError(true);
					particial.finish();
					if (ViewerException.isOutOfMemoryError(err)) // 결과 Tree 문서가 너무 큰 경우 문제점 이동
					{
						OZCMessage.Showerrmsg(1020050000, 1020070003, OZCMessage.GetErrorMessage(err));
					}
					else
					{
						OZCMessage.Showerrmsg(1020050000, 1020220002, OZCMessage.GetErrorMessage(err));
					}
				}
				catch (System.Exception)
				{
				}
			}
			// Reached on every path. After a OZBindStoppedException error the flag is cleared here a second time.
			m_pManager.SetThreadRunning(false);
		}
	}
}
