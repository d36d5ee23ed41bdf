/*
 * Runs the loader's SaveData on a thread; an IOException is logged to debug output and rethrown
 * wrapped in CJIOException, so it leaves run.
 */
using System;
using oz.viewer.thread;
using oz.viewer.report;

namespace oz.viewer.thread
{

	internal class CThreadPresave : OZThread
	{

		private OZCViewerReportLoader m_pLoader;

		public CThreadPresave(OZCViewerReportLoader pLoader, int docIndex)
		{
			m_pLoader = pLoader;
		}


		public override void run()
		{
			try
			{
				m_pLoader.SaveData();
			}
			catch (java.io.IOException err)
			{
				ViewerException.printStackTrace_Debug(err);
				throw new global::common.io.CJIOException((System.Exception)err);
			}
		}

	}
}
