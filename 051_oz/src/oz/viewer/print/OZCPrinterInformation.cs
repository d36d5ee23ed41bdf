using System;

namespace oz.viewer.print
{

    using System.Printing;

    using oz.viewer.error;
	
	
	
	
	
	
	
	/// <summary> ﾇﾁｸｰﾅﾍﾀﾇ ﾁ､ｺｸｸｦ ﾀﾏﾅﾗﾀﾌｷﾐﾀｻ ﾁ､ﾀﾇﾇﾏｳﾑ ﾅｬｷ｡ｽｺ.
	/// 
	/// ﾃﾊｱ篏ｭ 窒ﾅｷﾎ ﾆ矗筌ｺﾀｻ ﾃ箙羔ﾕｴﾏｴﾙ.
	/// 
	/// </summary>
	internal class OZCPrinterInformation
	{
		// ﾇﾁｸｰﾅﾍﾀﾇ 窒ﾅｷﾎ ﾆ矗筌ｺ 字ｾ・
		private JavaMap<string, PrintQueue> m_Printers;
		
		// ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ ｸｮ瞬ｺﾆｮ
		private OZList<string> m_strPrinters;
		
		// ﾇﾁｸｰﾅﾍﾀ ﾆ炯・ｸｮ瞬ｺﾆｮ
		private OZList<string> m_strPorts;
		
		// ﾇﾁｸｰﾅﾍﾀ ｵ蝎・ｸｮ瞬ｺﾆｮ
		private OZList<string> m_strDrivers;
		
		// ﾇﾁｸｰﾅﾍﾀ ｵ蝎・ｸｮ瞬ｺﾆｮ
		private OZList<string> m_strDriversForDisplay;
		
		// ゑﾆｮﾇﾁｸｰﾅﾍ ﾀﾌｸｧ
		private string m_strDefaultPrinterName;
		
		public OZCPrinterInformation(string sDefaultPrinterName)
		{
			m_strDefaultPrinterName = sDefaultPrinterName;
			
			m_Printers = new JavaMap<string, PrintQueue>();
			m_strPrinters = new OZList<string>();
			m_strPorts = new OZList<string>();
			m_strDrivers = new OZList<string>();
			m_strDriversForDisplay = new OZList<string>();
		}
		
		/// <summary> ﾇﾁｸｰﾅﾍﾀﾇ ﾁ､ｺｸｸｦ 檥・｡ﾇﾕｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="">ﾇﾁｸｰﾅﾍﾀﾌｸｧ
		/// </param>
		/// <param name="">ﾇﾁｸｰﾅﾍ ﾆ炯・
		/// </param>
		/// <param name="">ﾇﾁｸｰﾅﾍ ｵ蝎・
		/// </param>
		public void AddPrinters(string strPrinter, string strPort, string strDriverName)
		{
			m_strPrinters.Add(strPrinter);
			m_strPorts.Add(strPort);
			m_strDrivers.Add(strDriverName);
			// The display copy of the drivers is used up by GetPrinterNameByDriver, while
			// m_strDrivers stays intact.
			m_strDriversForDisplay.Add(strDriverName);
		}

        public void AddPrinters(PrintQueue printer, string strPrinter, string strPort, string strDriverName)
        {
            // Only this overload records the PrintQueue, so findPrinter returns nothing for
            // printers added with the other overload.
            m_Printers.put(strPrinter, printer);

            m_strPrinters.Add(strPrinter);
            m_strPorts.Add(strPort);
            m_strDrivers.Add(strDriverName);
            m_strDriversForDisplay.Add(strDriverName);            
        } 			

		/// <summary> ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ ｸｮ瞬ｺﾆｮｸｦ ﾀﾟｻ鮟ﾖｴ﨤ｸｪ ｹﾝﾈｯﾇﾏｴﾙ.
		/// 
		/// </summary>
		/// <returns> ﾀﾟｻ鮟ﾇﾘ ｳｲﾀｺ ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ ｸｮ瞬ｺﾆｮ
		/// </returns>
		public OZList<string> GetPrinters()
		{
			return m_strPrinters;
		}

        public System.Printing.PrintQueue findPrinter(string strPrinter)
        {
            return m_Printers.get(strPrinter);
        }
		
		/// <summary> ﾇﾁｸｰﾅﾍﾀﾇ ﾆ炯袁ｻ ﾀﾏｷﾆ・ｸｮ瞬ｺﾆｮｷﾎ ﾀﾎｵ静ﾗ ﾇﾏｴﾂ ﾇﾔｼﾀﾔｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <returns> ﾀﾎｵ霑｡ ﾇﾘｴ羔ﾒ ﾈ｣ﾃ筌ﾇ ﾆ炯袁ｻ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
		/// </returns>
		public string GetPrinterPort(string strPrinter)
		{
			int index = GetIndex(strPrinter);
			
			if (index == - 1)
			{
				return "";
			}
			
			return m_strPorts.GetAt(index);
		}
		
		/// <summary> ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧﾀｻ ﾀﾏｷﾆ・ｸｮ瞬ｺﾆｮｷﾎ ﾀﾎｵ静ﾗ ﾇﾏｴﾂ ﾇﾔｼﾀﾔｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="">ﾇﾁｸｰﾅﾍ ﾀﾌｸｧ
		/// 
		/// </param>
		/// <returns> ﾀﾎｵ霑｡ ﾇﾘｴ羔ﾒ ﾈ｣ﾃ筌ﾇ ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ
		/// </returns>
		public int GetIndex(string strPrinter)
		{
			int i, n;
			string printer;
			
			// ｸ蛯ﾖﾇﾏｰ・ﾀﾖｴﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾎｵ窶・ﾀﾟｻ鮟
			for (i = 0; i < m_strPrinters.GetSize(); i++)
			{
				printer = m_strPrinters.GetAt(i);
				if (printer.CompareTo(strPrinter) == 0)
				{
					return i;
				}
			}

			//  ¼¼¼¼ÇÑ ÀÎµ¦½º°¡ ¾ø´Ù¸é µ¡³ª´Â ºÎºÐÀÇ ÀÎµ¦½º¼öÄ¡·Î ÁöÁ¤  
			for (n = 0; n < m_strPrinters.GetSize(); n++)
			{
				printer = m_strPrinters.GetAt(n);
				
				//  ¸¶Áö¸· ¿ªÀû ÇÁ·¹ÀÓ¹®ÀÚ(L"\\")ÀÇ À§Ä¡¸¦ ¸®ÅÏÇÑ´Ù.
				int index = printer.LastIndexOf('\\');
				
				if (index != - 1)
				{
					string strShortName = zyuZ.substr(printer, index + 1, JavaStringMethods.length(printer));
					
					if (strShortName.CompareTo(strPrinter) == 0)
					{
						return n;
					}
				}
			}
			
			//  µÎ°³ ÀÌ»ó °ãÄ¡´Â ³»¿ëÀÌ ÀÖ¾î¾ß¸¸ ¿©·¯ °³°¡ °ãÄ¡´ø°ÍÀ» ¾Ë ¼ö ÀÖ´Ù.
			//  ¾îÂ¿Áö ¸ð¸£°í ÀÖ´Â ÇÁ¸°ÅÍ ÀÌ¸§ÀÌ ÀÖ¾îÁ¦°¡ ³»¸²¾ø´Â »óÈ². È®½Ç°¨ÀÌ ¾ø´Ù.     
			OZList<string> v = new OZList<string>();
			
			//  ¸¶Áö¸· ¿ªÀû ÇÁ·¹ÀÓ¹®ÀÚ(L"\\")ÀÇ À§Ä¡¸¦ ¸®ÅÏÇÑ´Ù.
			int x = m_strDefaultPrinterName.LastIndexOf('\\');
			// This permanently shortens the stored default name to its last part, so later calls
			// compare against the short form.
			if (x != - 1)
			{
				m_strDefaultPrinterName = zyuZ.substr(m_strDefaultPrinterName, x + 1, JavaStringMethods.length(m_strDefaultPrinterName));
			}
			
			for (int i5 = 0; i5 < m_strPrinters.GetSize(); i5++)
			{
				string strPrinterName = m_strPrinters.GetAt(i5);
				x = strPrinterName.LastIndexOf('\\');
				if (x != - 1)
				{
					strPrinterName = zyuZ.substr(strPrinterName, x + 1, JavaStringMethods.length(strPrinterName));
				}
				
				if (strPrinterName.IndexOf(strPrinter) != - 1)
				{
					v.Add(strPrinterName);
					
					// The first partial match that is not the default printer wins at once. Only
					// default-printer matches fall through to the list v.
					if (strPrinterName.CompareTo(m_strDefaultPrinterName) != 0)
					{
						return i5;
					}
				}
			}
			
			//  ÃÖÁ¾ÀûÀ¸·Î ÂûÈù µà¹ÙÀÌ½º¸íÀÌ ÇÁ¸°ÅÍÀÇ ½ÇÁ¦ ÀÌ¸§ÀÎ°¡?  
			if (v.GetCount() > 0)
			{
				for (int i6 = 0; i6 < m_strPrinters.GetSize(); i6++)
				{
					string strPrinterName = m_strPrinters.GetAt(i6);
					
					x = strPrinterName.LastIndexOf('\\');
					if (x != - 1)
					{
						strPrinterName = zyuZ.substr(strPrinterName, x + 1, JavaStringMethods.length(strPrinterName));
					}
					
					// Resolves to the first partial match, which here can only be the default
					// printer.
					if (strPrinterName.CompareTo(v.@get(0)) == 0)
					{
						return i6;
					}
				}
			}
			
			return - 1;
		}

        public string FindPrinter(string strPrinter)
        {
            int nIndex = GetIndex(strPrinter);

            if (nIndex == -1)
            {
                return "";
            }
            return m_strPrinters.GetAt(nIndex);
        }
		
		/// <summary> ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧﾀｻ ﾀﾏｷﾆ・ｸｮ瞬ｺﾆｮｷﾎ ﾀﾎｵ静ﾗ ﾇﾏｴﾂ ﾇﾔｼﾀﾔｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="">ﾇﾁｸｰﾅﾍ ﾀﾌｸｧ
		/// 
		/// </param>
		/// <returns> ﾀﾎｵ霑｡ ﾇﾘｴ羔ﾒ ﾈ｣ﾃ筌ﾇ ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ
		/// </returns>
		public string GetDriver(string strPrinter)
		{
			int index = GetIndex(strPrinter);

            if (index == -1)
            {
                return "";
            }
            return m_strDrivers.GetAt(index);
		}
		
		
		/// <summary> ﾀﾎｼｼ ﾅｸﾀﾔﾀﾌ ｵ・祖ﾇﾁｸｰﾅﾍﾀﾆ・ｸｮ瞬ｺﾆｮｸｦ ﾀﾏｷﾆ・ｸｮ瞬ｺﾆｮｷﾎ ﾀﾎｵ静ﾏｴﾂ ﾇﾔｼﾀﾔｴﾏｴﾙ.
		/// ﾄｭﾇﾁｸｰﾅﾍ ﾀﾌｸｧﾀｻ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.<p>
		/// 
		/// ﾇﾁｸｰﾅﾍﾀﾇ ｵ蝎・ﾀﾌｸｧ ｸｮ瞬ｺﾆｮｸｦ ﾃﾊｱ筌ｭ 檥・｡ﾇﾏｰﾚｽﾀｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="">ﾇﾁｸｰﾅﾍﾀﾇ ｵ蝎・ﾀﾌｸｧ ｸｮ瞬ｺﾆｮ
		/// 
		/// </param>
		/// <returns> ﾇﾁｸｰﾅﾍﾀﾇ ３ﾀﾌｸｧ
		/// </returns>
		public string GetPrinterNameByDriver(string strDriver)
		{
			for (int i = 0; i < m_strDrivers.GetCount(); i++)
			{
				string strDrv = m_strDriversForDisplay.GetAt(i);
				
				if (strDrv.CompareTo(strDriver) == 0)
				{
					string strName = m_strPrinters.GetAt(i);
					// Blanking the used entry makes repeated calls with the same driver return the
					// next printer that shares it, then an empty string.
					m_strDriversForDisplay.SetAt(i, "");
					return strName;
				}
			}
			
			return ""; // 鮨いｿ・
		}
	}
}
