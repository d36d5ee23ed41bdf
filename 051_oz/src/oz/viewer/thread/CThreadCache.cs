/*
 * Runs the cache manager's DoCache on its own thread, so the form is written without blocking the
 * caller.
 */
using ZcPlatformInfo = ViewerException;
using oz.viewer.cache;


using common = oz.viewer.common;

namespace oz.viewer.thread
{
	// * Cache manager class which uses thread
	// ******************************************
	internal class CThreadCache : OZThread
	{
		private viewer.cache.OZCViewerReportCacheManager m_pCacheManager;

		public CThreadCache(OZCViewerReportCacheManager pCache, int docIndex)
		{
			m_pCacheManager = pCache;
		}

		public override void run()
		{
			
				try
				{
					// An IOException is logged and rethrown wrapped on the worker thread, not on
					// the thread that called start.
					m_pCacheManager.DoCache();

				}
				catch (java.io.IOException e)
				{
					ZcPlatformInfo.printStackTrace_Debug(e);
					throw new global::common.io.CJIOException(e);
				}

				 
		}
	}

}
