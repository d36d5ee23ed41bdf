/*
 * Merges parameters from up to three readers: one that reads a parameter provider or map, a
 * default reader and a conf reader. SetParam builds them and must run before get can return any
 * value. get asks them in that order and stops at the first hit, and getString joins the text they
 * collected.
 */
using ParameterProvider = OZCApplet;

namespace oz.viewer.param.reader
{
	
	internal class CCombinedReader : CIReader
	{
		private OZHtmlReader m_pHtml = null;
		private OZDefaultReader m_pDefault = null;
		private OZDefaultReader m_pConf = null;
		/// <summary>
		/// When this is non-empty, the default reader reads it and the text passed to SetParam goes
		/// to a separate conf reader. The provider-side reader then looks values up in paramMap.
		/// </summary>
		private string m_str_wndControl_param;
		private OZParamHashMap paramMap = null;

		public CCombinedReader(string m_str_namespace_path, OZParamHashMap paramMap):this(m_str_namespace_path, "", paramMap)
		{
		}

		public CCombinedReader(string m_str_namespace_path, string str_wndControl_param, OZParamHashMap paramMap)
		{
			m_strchild = "";
			m_str_wndControl_param = str_wndControl_param;
			this.paramMap = paramMap;
		}
		
		/// <summary> Load되어 있는 파라미터를 전달한다.
		/// 
		/// </summary>
		public override string getString()
		{
			// This starts as null, and default text is added only when a default reader exists.
			// For example, provider text a=1$oz$ and default text b give a=1$oz$b.
			string strParam = null;
			if (m_pDefault != null)
			{
				if (m_pHtml != null)
				{
					strParam = m_pHtml.getString();
				}
				strParam += m_pDefault.getString();
			}
			if (m_pConf != null)
			{
				// The provider-side text goes in here only when the default branch added none, so
				// it appears once.
				if (m_pHtml != null && JavaStringMethods.length(strParam) == 0)
				{
					strParam = m_pHtml.getString();
				}

				strParam += m_pConf.getString();
			}
			
			return strParam;
		}
		
		public override string getPrintString()
		{
			string strParam = null;
			if (m_pDefault != null)
			{
				if (m_pHtml != null)
				{
					strParam = m_pHtml.getPrintString();
				}
				strParam += m_pDefault.getPrintString();
			}
			if (m_pConf != null)
			{
				if (m_pHtml != null && JavaStringMethods.length(strParam) == 0)
				{
					strParam = m_pHtml.getPrintString();
				}
				strParam += m_pConf.getPrintString();
			}
			
			return strParam;
		}
		
		public override string get(string okey, string nkey, string vkey, ref int result)
		{
			okey = okey.ToLower();
			nkey = nkey.ToLower();
			
			result = 0;
			string strValue = "";
			CIReader pReader = null;
			
			if (m_pHtml != null)
				strValue = (pReader = m_pHtml).get(okey, nkey, vkey, ref result);

			// Each later reader is asked only while result is still 0, so the first reader that
			// reports a hit wins.
			if (result == 0 && m_pDefault != null)
				strValue = (pReader = m_pDefault).get(okey, nkey, vkey, ref result);
				
			if (result == 0 && m_pConf != null)
				strValue = (pReader = m_pConf).get(okey, nkey, vkey, ref result);
			// The encrypted state is that of the reader that was read last.
			m_nEncrypt = (pReader == null) ? 0 : pReader.GetEncrypted();
			return strValue;
		}
		
		/// <summary> 코드모드에서 Html Reader로 부터 읽는 방식일 때 설정한다.
		/// 
		/// </summary>
		public void  SetParam(ParameterProvider pPx, string param)
		{
			SetParam(pPx, param, "\n");
		}

		public void SetParam(ParameterProvider pPx, string param, string strSeparator)
		{
			if (pPx != null)
			{
				if (m_pHtml != null)
					m_pHtml = null;
				m_pHtml = new OZHtmlReader(m_str_wndControl_param, paramMap);
				m_pHtml.SetParam(pPx);
				m_pHtml.SetChild(m_strchild);
			}

			// Each call rebuilds the default reader, but the conf reader is made only when both
			// texts are non-empty.
			if (m_pDefault != null)
				m_pDefault = null;
			m_pDefault = new OZDefaultReader(null, "");
			m_pDefault.SetParam(((JavaStringMethods.length(m_str_wndControl_param) == 0)?param:m_str_wndControl_param), strSeparator);

			if (JavaStringMethods.length(m_str_wndControl_param) != 0 && JavaStringMethods.length(param) != 0)
			{
				m_pConf = new OZDefaultReader(null, "");
				m_pConf.SetParam(param, strSeparator);
			}

			// The child prefix is copied into the readers at this point, so SetChild must be
			// called before SetParam to affect them.
			m_pDefault.SetChild(m_strchild);
		}
		
		/// <summary> 자식을 설정한다.
		/// 
		/// </summary>
		public override void  SetChild(string strchild)
		{
			m_strchild = strchild;
		}
		
		public override int GetMode()
		{
			return 1;
		}
	}
}
