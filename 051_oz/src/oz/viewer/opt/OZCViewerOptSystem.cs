using CStringUtil = zyuZ;
namespace oz.viewer.opt
{
    /// <summary>
    /// 宿析切
    /// </summary>
	
	internal class OZCViewerOptSystem
	{
		
		// 紫遂切 戚硯 
		private string m_strUserName;
		
		// ID 
		private string m_strUserID;

		// ЕШЬТАЊ ГЏТЅ
		private long m_currentDatetime;
		
		// РЇФЁ СЄКИ
		private string m_strLocationAddress;
        /// <summary>
        /// 持失切
        /// </summary>
        /// <param name="pOptAll"> 持失切 </param>
		
		public OZCViewerOptSystem(OZCViewerOptAll pOptAll)
		{
			m_strUserName = "";
			m_strUserID = "";
			// A value of 0 means no date and time was set.
			m_currentDatetime = 0;
			m_strLocationAddress = "";
		}

        /// <param name="str"> 紫遂切 戚硯 </param>
		
		public void SetUsername(string str)
		{
			m_strUserName = str;
		}

        /// <returns> 紫遂切 戚硯 </returns>
		
		public string GetUsername()
		{
			return m_strUserName;
		}

        /// <param name="str"> ID </param>
		
		public void SetUserid(string str)
		{
			m_strUserID = str;
		}

        /// <returns> ID </returns>
		
		public string GetUserid()
		{
			return m_strUserID;
		}

        /// <param name="s"> ЕШЬТАЊ ГЏТЅРЧ string ЧќХТ </param>
		
		public void SetCurrentDatetime(string s)
		{
			// Parsed as a 64-bit integer from the string.
			m_currentDatetime = CStringUtil._ttoi64(s);
		}

        /// <returns> ЕШЬТАЊ ГЏТЅРЧ string ЧќХТ </returns>
		
		public long GetCurrentDatetime()
		{
			return m_currentDatetime;
		}

        /// <param name="str"> РЇФЁ СЄКИ </param>
		
		public void SetLocationAddress(string str)
		{
			m_strLocationAddress = str;
		}

        /// <returns> РЇФЁСЄКИ </returns>
		
		public string GetLocationAddress()
		{
			return m_strLocationAddress;
		}

        /// <param name="pSystem"> 査到 疎端 曽呪持失研 管糠 痕呪稽 牽紫且 持失切 </param>
		
		public void Clone(OZCViewerOptSystem pSystem)
		{
			// Copies every field into pSystem.
			pSystem.m_strUserName = m_strUserName;
			pSystem.m_strUserID = m_strUserID;
			pSystem.m_currentDatetime = m_currentDatetime;
			pSystem.m_strLocationAddress = m_strLocationAddress;
		}
	}
}
