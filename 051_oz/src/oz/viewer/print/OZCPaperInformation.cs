using System;
namespace oz.viewer.print
{
	
	using oz.viewer.util;
	/// <summary>
	/// Keeps parallel paper tables: type, size in tenths of a millimetre and name share one index,
	/// plus a separate tray list. The arrays are fixed at the constructor size, so adding more
	/// papers than that overflows.
	/// </summary>
	internal class OZCPaperInformation : System.IDisposable
	{
		
		private int[] m_type;
		private IntSize[] m_size;
		private OZList<string> m_strNames;
		private IntArray m_printTray;
		private OZList<string> m_strTrayName;
		private int index;
		private int index2;
		private int m_defaultType;
		private IntSize m_defaultSize;
		private bool m_bUserDefinePaperExist;
		
		public OZCPaperInformation(int size)
		{
			m_type = new int[size];
			m_size = new IntSize[size];
			m_strNames = new OZList<string>();
			m_printTray = new IntArray();
			m_strTrayName = new OZList<string>();
			// Both counters start at -1 so that the count is always index + 1 and an empty list
			// reports zero.
			index = - 1;
			index2 = - 1;
			m_bUserDefinePaperExist = false;
		}
		
		public void  Dispose()
		{
			m_type = null;
			m_size = null;
			m_strNames = null;
			m_printTray = null;
			m_strTrayName = null;
		}
		
		/// <summary> ﾗﾀｿ莎ｰﾀｻ ﾃﾟｰ｡ﾇﾔｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="type">ﾇﾁｸｰﾅﾍ ﾅｸﾀﾔ
		/// </param>
		/// <param name="size">ﾇﾁｸｰﾅﾍ ﾅｩｱ筌｣ &lt; 1/10mm ﾀﾌｴﾙ>
		/// </param>
		/// <param name="name">ﾇﾁｸｰﾅﾍ ﾀﾌｸｧ
		/// </param>
		public void  AddPaperInformation(int type, IntSize size, string name)
		{
			if (zyuZ.isEmpty(name))
			{
				return ;
			}
			// The index advances only after the empty-name check, so skipped papers leave no gap
			// in the parallel arrays.
			index++;
			// Type 256 marks a user-defined paper size; seeing it once sets the flag for the life
			// of the object.
			if (type == 256)
			{
				m_bUserDefinePaperExist = true;
			}
			m_strNames.Add(name);
			m_type[index] = type;
			// Stores a fresh copy of the size, so later changes to the caller's object do not
			// alter the table.
			m_size[index] = new IntSize(size.xGibQ, size.xHibQ);
		}

        public int getDefaultPaper()
        {
		    return m_defaultType;
	    }
		
		public void  AddDefaultPaper(int type, IntSize size)
		{
			m_defaultType = type;
			// The size argument is ignored; the default size is looked up from the already added
			// papers, so add the papers before calling this, or a zero size is stored.
			m_defaultSize = GetPaperSizeOfType(type);
		}
		
		public void  AddTrayInformation(int trayValue, string trayName)
		{
			if (zyuZ.isEmpty(trayName))
			{
				return ;
			}
			index2++;
			m_strTrayName.Add(trayName);
			m_printTray.Add(trayValue);
		}
		
		/// <summary> ﾇﾁｸｰﾅﾍ ﾅｩｱ筌｣ ｸｦ ﾀﾟｻ鮟ﾏｰﾚｽﾀｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <returns> ｸｸｵ魔ﾟｴ羔ﾂ ｻ鮟魏ﾖｴ筌｣ ｹﾝﾈｯﾇﾏｴﾙ.
		/// </returns>
		public int GetSize()
		{
			return index + 1;
		}
		
		public int GetTraySize()
		{
			return index2 + 1;
		}
		
		/// <summary> ﾇﾁｸｰﾅﾍ ﾀﾌｸｧ ｸｮ瞬ｺﾆｮｸｦ ｹﾝﾈｯﾇﾏｴﾙ.
		/// 
		/// </summary>
		/// <returns> ﾇﾁｸｰﾅﾍ ﾀﾌｸｧ ｸｮ瞬ｺﾆｮ
		/// </returns>
		public OZList<string> GetPrintTrayNames()
		{
			return m_strTrayName;
		}
		
		/// <summary> ﾇﾁｸｰﾅﾍ ﾀﾌｸｧ ｸｮ瞬ｺﾆｮｸｦ ｹﾝﾈｯﾇﾏｴﾙ.
		/// 
		/// </summary>
		/// <returns> ﾇﾁｸｰﾅﾍ ﾀﾌｸｧ ｸｮ瞬ｺﾆｮ
		/// </returns>
		public OZList<string> GetPaperNames()
		{
			return m_strNames;
		}
		
		/// <summary> ﾇﾁｸｰﾅﾍ ﾅｸﾀﾔ ｸｮ瞬ｺﾆｮｸｦ ｹﾝﾈｯﾇﾏｴﾙ.
		/// 
		/// </summary>
		/// <returns> ﾇﾁｸｰﾅﾍ ﾅｸﾀﾔ ｸｮ瞬ｺﾆｮ
		/// </returns>
		public int[] GetPaperTypes()
		{
			return m_type;
		}
		
		
		/// <summary> ﾅｸﾀﾔ ｰｪ ﾀﾖ贇ﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧﾀｻ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="type">
		/// </param>
		/// <returns> ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ
		/// 
		/// </returns>
		public string GetPaperNameOfType(int type)
		{
			// Only the first matching type is returned; duplicate types after it are never
			// reached.
			for (int i = 0; i < GetSize(); i++)
			{
				if (m_type[i] == type)
				{
					return m_strNames.GetAt(i);
				}
			}
			
			return ""; // device paper
		}
		
		
		/// <summary> ﾅｸﾀﾔ ｰｪ ﾀﾖ贇ﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧﾀｻ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="type">
		/// </param>
		/// <returns> ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ
		/// 
		/// </returns>
		public int GetPaperTypeOfName(string name)
		{
			for (int i = 0; i < GetSize(); i++)
			{
				if (m_strNames.GetAt(i).CompareTo(name) == 0)
				{
					return m_type[i];
				}
			}
			// Returns -1 when no paper has this name; the name lookups compare exactly and are
			// case-sensitive.
			return - 1; // device paper
		}
		
		
		/// <summary> ﾅｩｱ筌｣ ｰｪ ﾀﾖ贇ﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧﾀｻ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="size">ﾅｩｱ筌｣ &lt; ﾇﾈｼｿ ></param>
		/// <returns> ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ
		/// 
		/// </returns>
		public string GetPaperNameOfType(IntSize size)
		{
			int sizeX = size.xGibQ;
			int sizeY = size.xHibQ;
			
			sizeX = PrinterSizeToPaper(sizeX);
			sizeY = PrinterSizeToPaper(sizeY);
			for (int i = 0; i < GetSize(); i++)
			{
				int x = m_size[i].xGibQ;
				int y = m_size[i].xHibQ;
				
				int gapX = System.Math.Abs(x - sizeX);
				int gapY = System.Math.Abs(y - sizeY);
				// The tolerance of 2 tenths of a millimetre absorbs rounding from the point
				// conversion.
				if ((gapX <= 2) && (gapY <= 2))
				{
					return m_strNames.GetAt(i);
				}

				// The second check swaps width and height, so landscape sizes match portrait
				// entries.
				gapX = System.Math.Abs(x - sizeY);
				gapY = System.Math.Abs(y - sizeX);
				
				if ((gapX <= 2) && (gapY <= 2))
				{
					return m_strNames.GetAt(i);
				}
			}
			// Falls back to a localized resource string when no stored size lies within tolerance.
			return oz.viewer.res.CStringResource.GetStringResource("61016");
		}
		
		/// <summary> ﾅｸﾀﾔ ｰｪ ﾀﾖ贇ﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧﾀｻ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="type">
		/// </param>
		/// <returns> ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ
		/// 
		/// </returns>
		public string GetTrayNameOfType(int type)
		{
			for (int i = 0; i < GetTraySize(); i++)
			{
				// This null check only matters after Dispose, which sets the lists to null.
				if (m_printTray != null)
				{
					if (m_printTray.GetAt(i) == type)
					{
						return m_strTrayName.GetAt(i);
					}
				}
			}
			return ""; // device paper
		}
		
		
		/// <summary> ﾅｸﾀﾔ ｰｪ ﾀﾖ贇ﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧﾀｻ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="type">
		/// </param>
		/// <returns> ﾇﾁｸｰﾅﾍﾀﾇ ﾀﾌｸｧ
		/// 
		/// </returns>
		public int GetTrayTypeOfName(string name)
		{
			for (int i = 0; i < GetTraySize(); i++)
			{
				if (m_printTray != null)
				{
					if (m_strTrayName.GetAt(i).CompareTo(name) == 0)
					{
						return m_printTray.GetAt(i);
					}
				}
			}
			return - 1; // device paper
		}
		
		public string GetPaperInformation(string name)
		{
			string strInfo;
			for (int i = 0; i < GetSize(); i++)
			{
				if (m_strNames.GetAt(i).CompareTo(name) == 0)
				{
					string X = mmString(m_size[i].xGibQ);
					string Y = mmString(m_size[i].xHibQ);
					
					string strID = string.Format("{0}", m_type[i]);
					
					strInfo = "PAPER INFORMATION\r\n";
					strInfo += ("NAME = " + name + "\r\n");
					strInfo += ("TYPE ID = " + strID + "\r\n");
					string dummy;
					// The size line has no trailing line break, unlike the lines before it.
					strInfo = (dummy = strInfo) + ("SIZE(mm) = (" + X + ", " + Y + ")");
					return strInfo;
				}
			}
			
			// An unknown name still yields the header and name, with no type or size.
			strInfo = "PAPER INFORMATION\r\n";
			strInfo += ("NAME = " + name);
			return strInfo;
		}
		
		
		/// <summary> ﾅｸﾀﾔ ｰｪ ﾀﾖ贇ﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾅｩｱ筌｣ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="type">
		/// </param>
		/// <returns> ﾇﾁｸｰﾅﾍﾀﾇ ﾅｩｱ筌｣
		/// 
		/// </returns>
		public IntSize GetPaperSizeOfType(int type)
		{
			for (int i = 0; i < GetSize(); i++)
			{
				if (m_type[i] == type)
				{
					return m_size[i];
				}
			}
			// Unknown types yield an empty size, which TenMill2Pix turns into 0 x 0.
			return new IntSize(); // device paper

            }

        /// <summary> ﾅｸﾀﾔ ｰｪ ﾀﾖ贇ﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾅｩｱ筌｣ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
        /// 
        /// </summary>
        /// <param name="strName">
        /// </param>
        /// <returns> ﾇﾁｸｰﾅﾍﾀﾇ ﾅｩｱ筌｣
        /// 
        /// </returns>
        public IntSize GetPaperSizeOfName(string strName)
        {
            for (int i = 0; i < GetSize(); i++)
            {
                if (m_strNames.GetAt(i).CompareTo(strName) == 0)
                {
                    return m_size[i];
                }
            }
            return new IntSize(); // device paper		
        }
		
		/// <summary> ﾅｸﾀﾔ ｰｪ ﾀﾖ贇ﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾅｩｱ筌｣ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="type">
		/// </param>
		/// <returns> ﾇﾈｼｿ 窒ﾅｷﾎ ｳﾊｹﾛﾆ ﾅｸﾀﾔﾀﾇ ﾇﾁｸｰﾅﾍﾀﾇ ﾅｩｱ筌｣
		/// 
		/// </returns>
		public IntSize GetPaperPixSizeOfType(int type)
		{
			return TenMill2Pix(GetPaperSizeOfType(type));
		}
		
		/// <summary> ﾅｸﾀﾔ ｰｪ ﾀﾖ贇ﾂ ﾇﾁｸｰﾅﾍﾀﾇ ﾅｩｱ筌｣ ｹﾝﾈｯﾇﾕｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="type">
		/// </param>
		/// <returns> ﾇﾈｼｿ 窒ﾅｷﾎ ｳﾊｹﾛﾆ ﾅｸﾀﾔﾀﾇ ﾇﾁｸｰﾅﾍﾀﾇ ﾅｩｱ筌｣
		/// 
		/// </returns>
		public IntSize GetPaperPixSizeOfName(string strName)
		{
			return TenMill2Pix(GetPaperSizeOfName(strName));
		}
		
		public bool isUserDefinePaperExist()
		{
			return m_bUserDefinePaperExist;
		}
		
		/// <summary>
		/// Formats tenths of a millimetre as millimetres with one decimal, cut off rather than
		/// rounded. Example: 2970 gives "297", and 2099 gives "209.9".
		/// </summary>
		private string mmString(int size)
		{
			float val = size / 10.0f;
			string str = string.Format("{0}", val);
			int n = str.IndexOf(".");
			try
			{
				if (n > 0)
				{
					// Keeps one digit after the point; the catch returns the full text if the
					// substring call throws.
					return zyuZ.substr(str, 0, n + 2);
				}
				return str;
			}
			catch (System.Exception)
			{
				return str;
			}
		}
		
		private int mm(int size)
		{
			return size / 10;
		}
		
		/// <summary> ﾇﾁｸｰﾅﾍﾀﾇ ﾅｩｱ筌｣ ｸｦ ﾇﾈｼｿ 窒ﾅｷﾎ ﾀﾏﾄ｡ﾅｳ ﾇﾗﾀ･ﾆｮﾇﾏｰ・ｪｴﾏｴﾙ.
		/// 
		/// </summary>
		/// <param name="nSize">ﾇﾁｸｰﾅﾍ ﾅｩｱ筌｣
		/// </param>
		/// <returns> ﾀｻT ﾅｩｱ筌｣
		/// </returns>
		private int PrinterSizeToPaper(int nSize)
		{
			// Converts points at 72 per inch into tenths of a millimetre at 254 per inch. Example:
			// 595 becomes 2099.
			return (int)zyuZ._round(nSize / 72d * 254);
		}
		
		private IntSize TenMill2Pix(IntSize size)
		{
			// A 0 x 0 size means the paper was not found and passes through unchanged.
			if (((size.xGibQ == 0) && (size.xHibQ == 0)))
			{
				return new IntSize(0, 0);
			}
			return new IntSize(TenMill2Pix(size.xGibQ), TenMill2Pix(size.xHibQ));
		}
		
		public static int TenMill2Pix(int v)
		{
			// Converts tenths of a millimetre to 72-per-inch pixels. Example: 2100 becomes 595.
			return (int) System.Math.Round((v / 254.0) * 72.0);
		}
	}
}
