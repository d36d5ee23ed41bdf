/*
 * Runs a periodic refresh of one report document on its own thread. Each cycle sleeps for the
 * configured interval, clears the document's tree table of contents, waits for post-binding to
 * finish, previews the document again and posts a refresh message to the main frame. terminate
 * sets a flag that ends the loop, and a failure within a cycle is swallowed unless termination was
 * requested.
 */
using System;
using System.Threading;
using oz.viewer.doc;
using oz.viewer.opt;
using oz.viewer.frame;
using oz.viewer.ui.item;
using OZCViewerMessageConst = oz.viewer.frame.OZCEventID.Id;
using OZDebug = ViewerException;

namespace oz.viewer.thread
{
	class CThreadRefresh : OZThread
	{
		private int m_sleepMiliSecond; // refresh 옵션으로부터 읽어 들인... sleep 쉬는 시간을 ms 로 전환한 값을 저장한다...
		private OZCViewerOptConnection m_pConn = null;
		private OZCViewerReportDoc m_pDoc = null;
		private OZCMainFrame m_pFrame = null;
		private bool isTerminatedvar;

        public CThreadRefresh(OZCViewerReportDoc pDoc, OZCViewerOptConnection pConn, int docIndex, OZCMainFrame pFrame)
        {
			this.m_pConn = pConn;
            this.m_pDoc = pDoc;
			this.m_pFrame = pFrame;
            SetSleepTime();
        }

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void SetSleepTime()
		{
			// The option is in seconds: 30 gives 30000 ms. run reads the value at each sleep, so a
			// later call takes effect on the next cycle.
			this.m_sleepMiliSecond = 1000 * m_pConn.GetRefreshTotalSeconds();                
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public void terminate()
		{
			isTerminatedvar = true;
		}

		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
		public bool isTerminated()
		{
			return this.isTerminatedvar;
		}

		public override void run()
		{
			while(!isTerminatedvar)
			{
				try
				{
					System.Threading.Thread.Sleep(m_sleepMiliSecond);

                    try
                    {
						m_pFrame.DeleteTreeToc(m_pDoc.GetIndex());
                                

							// Polls every 200 ms until the report manager reports post-binding
							// finished.
							while(!m_pDoc.GetReportManager().m_bPostBindFinished)
							{
								System.Threading.Thread.Sleep(200);
							}

							try
							{
								if(m_pFrame.m_pReUseDM_Map != null)
								{
									m_pFrame.m_pReUseDM_Map = null;
								}
								m_pDoc.Preview(true, true, null, false, true, null);
								if((m_pDoc.GetReportManager().GetPageDisplay() 
									& (int)OZCViewerOptionConst.ePAGE_SYNC_BY_HPAGE) != 0)
								{
									// In sync-by-horizontal-page display the view returns to the
									// first page after the refresh.
									m_pDoc.GetPagesControl().PageMoveTo(0,0, false);
								}
							} 
							catch(java.io.IOException e)
							{
								OZDebug.printStackTrace_Debug(e);
								// The wrapped exception reaches the catch below, so the refresh
								// message is skipped for this cycle and the loop goes on.
								throw new global::common.io.CJIOException((Exception)(e));
							}
                                    
                        
						
						m_pFrame.PostMessage_Flash((int)OZCViewerMessageConst.OZ_REPORT_REFRESH, m_pDoc, true);                                
					}
					catch(Exception)
					{
						if(isTerminatedvar)
						{
							break;
						}
					}



				}
				catch(Exception)
				{
					if(isTerminatedvar)
					{
						break;
					}
				}
			}
					
		}
	}
}
