namespace oz.viewer.opt
{
	internal class OZCViewerOptUserComponent : OZCViewerOptBase
	{

        /// <summary>
        /// Stays null until SetExtraParam is called.
        /// </summary>
        private string m_strExtraParam;

        /// <summary>
        /// 襖失切
        /// </summary>
        /// <param name="pOptAll"> 襖失切 </param>
		
		public OZCViewerOptUserComponent(OZCViewerOptAll pOptAll) : base(pOptAll)
		{
		}

        /// <param name="strExtraParam"> 襖失切 </param>
		
		public void SetExtraParam(string strExtraParam)
		{
            m_strExtraParam = strExtraParam;
		}

        /// <returns> The string </returns>
		
		public string GetExtraParam()
		{
			return m_strExtraParam;
		}

        /// <param name="pFind"> 査到 疎端 曽呪持失研 管糠 痕呪稽 眉滴 拝 持失切 </param>
		
		public void Clone(OZCViewerOptUserComponent pFind)
		{
			// A null value is copied as null.
			pFind.SetExtraParam(m_strExtraParam);
		}
	}
}
