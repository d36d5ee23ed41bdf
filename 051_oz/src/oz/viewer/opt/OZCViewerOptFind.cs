namespace oz.viewer.opt
{
	/// <summary>
	/// Search options: the text to find, the direction, whole-word matching and case matching.
	/// </summary>
	internal class OZCViewerOptFind
	{

		private string m_strWhat;
		private string m_strDirection;
		private bool m_bMatchWholeWord;
		private bool m_bMatchCase;
        /// <summary>
        /// 생성자.
        /// </summary>
		
		public OZCViewerOptFind(OZCViewerOptAll pOptAll)
		{
			m_strWhat = "";
			// The default direction is "down", and both match flags default to off.
			m_strDirection = "down";
			m_bMatchWholeWord = false;
			m_bMatchCase = false;
		}
        /// <summary>찾는 문자열을 리턴한다.
        /// @return 찾는 문자열
        ///  </summary>		
		

		public string GetWhat()
		{
			return m_strWhat;
		}

        /// <summary>입력된 문자열을 찾는 문자열로 설정한다.
        /// </summary>
        /// <param name="str"> 입력된 문자열
        ///  </param>
		public void SetWhat(string str)
		{
			m_strWhat = str;
		}

        /// <summary>
        ///  The viewer.optfind property
        ///  
        /// </summary>
        /// <returns> The string </returns>
		
		public string GetDirection()
		{
			return m_strDirection;
		}

        /// <param name="str"> The string </param>
		
		public void SetDirection(string str)
		{
			m_strDirection = str;
		}

        /// <returns> The bool </returns>
		
		public bool GetMatchWholeWord()
		{
			return m_bMatchWholeWord;
		}

        /// <param name="bMatchWholeWord"> The bool </param>
		
		public void SetMatchWholeWord(bool bMatchWholeWord)
		{
			m_bMatchWholeWord = bMatchWholeWord;
		}

        /// <returns> The bool </returns>
		
		public bool GetMatchCase()
		{
			return m_bMatchCase;
		}

        /// <param name="bMatchCase"> The bool </param>
		
		public void SetMatchCase(bool bMatchCase)
		{
			m_bMatchCase = bMatchCase;
		}

        /// <param name="pFind"> The ozcviewer.optfind </param>
		public void Clone(OZCViewerOptFind pFind)
		{
			pFind.m_strWhat = m_strWhat;
			pFind.m_strDirection = m_strDirection;
			pFind.m_bMatchWholeWord = m_bMatchWholeWord;
			pFind.m_bMatchCase = m_bMatchCase;
		}
	}
}
