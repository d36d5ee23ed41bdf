namespace oz.viewer.opt
{
	internal class OZCViewerOptStatusBar
	{
        /// <summary>
        /// 特汐郊戚嬢 梓薦
        /// </summary>

        private OZCViewerOptAll m_pOptAll;

        /// <summary>
        /// Defaults to false.
        /// </summary>
        private bool m_bConcatPage;

        /// <summary>
        /// 劾失切
        /// </summary>
        /// <param name="pOptAll"> 劾失切 </param>
        
		
		public OZCViewerOptStatusBar(OZCViewerOptAll pOptAll)
		{
            m_pOptAll = pOptAll;
            m_bConcatPage = false;
		}

        /// <param name="bConcatPage"> true stringБз措 convert </param>

		public void SetConcatPage(bool bConcatPage)
		{
            m_bConcatPage = bConcatPage;
		}

        /// <returns> true stringБз措 convert </returns>
		
		public bool GetConcatPage()
		{
			return m_bConcatPage;
		}

        /// <param name="pStatusBar"> 査到 疎端 曽呪持失研 管糠 痕呪稽 眉滴 拝 持失切 </param>

		public void Clone(OZCViewerOptStatusBar pStatusBar)
		{
            // Copies only the flag; the target keeps its own m_pOptAll.
            pStatusBar.m_bConcatPage = m_bConcatPage;
		}
	}
}
