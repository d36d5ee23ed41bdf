namespace oz.viewer.opt
{
    /// <summary>
    /// 金聖哲龜週推奄(EMF)人推奄人亜什紳音紫亜走魁 妊走幻級聖
    ///  
    /// </summary>
	
	internal class OZCViewerOptFont
	{
        /// <summary>
        /// 坦軒 陥蟹 伊紫. 走妊汽戚腰試 陥 持焼醤敗
        /// </summary>

		private OZArray<string> BasicFont = new OZArray<string>();
		private OZArray<string> AlterFont = new OZArray<string>();
		private OZArray<string> ReplaceFont = new OZArray<string>();
        /// <summary>
        /// 持失切
        /// </summary>
        /// <param name="pOptAll"> 持失切 </param>
		
		public OZCViewerOptFont(OZCViewerOptAll pOptAll)
		{
            // The lists are already empty at construction, so these calls change nothing.
            BasicFont.RemoveAll();
            AlterFont.RemoveAll();
            ReplaceFont.RemoveAll();
		}

        /// <summary> 
        /// 企端 陥蟹. 
        /// 江球希 姶 陥蟹費聖 修段敗
        /// </summary>
        /// @param AlternativeFont
		
		public void SetAlternativeFont(string AlternativeFont)
		{
            AlterFont.Add(AlternativeFont);
		}

        /// <summary> 
        /// 企端 陥蟹. 
        /// 江球希 姶 陥蟹費聖 修段敗
        /// </summary>
        /// @param BaseFont
		
		public void SetBasicFont(string BaseFont)
		{
            BasicFont.Add(BaseFont);
		}

        /// <summary>
        /// 江球 陥蟹 亜 企端 陥蟹稽 企端鞠嬢 授景書?薦劃省生稽 娃呪姶陥蟹費聖 走舛敗
        /// </summary>
        /// @param strReplaceFont
		
		public void SetReplaceFont(string strReplaceFont)
		{
            ReplaceFont.Add(strReplaceFont);
		}
        /// <summary>
        /// Clone.
        /// </summary>
        /// <param name="pOptFont"></param>

        public void Clone(OZCViewerOptFont pOptFont)
        {
            // The ReplaceFont count is not part of GetArrayCount, so ReplaceFont must hold at
            // least that many entries or GetAt fails.
            for (int count = GetArrayCount(), i = 0; i < count; i++)
            {
                pOptFont.SetBasicFont(BasicFont.GetAt(i));
                pOptFont.SetAlternativeFont(AlterFont.GetAt(i));
                pOptFont.SetReplaceFont(ReplaceFont.GetAt(i));
            }
        }

        /// <summary>
        /// 失政陥蟹 研掻聖 革溌廃陥.
        /// </summary>
        /// <param name="i"> 痕呪 </param>
        /// <returns> 失政陥蟹 </returns>

        public string GetBasicFont(int i)
        {
            return BasicFont.GetAt(i);
        }

        /// <summary>
        /// 企端 陥蟹 研掻聖 革溌廃陥.
        /// </summary>
        /// <param name="i"> 痕呪 </param>
        /// <returns> 企端 陥蟹 </returns>

        public string GetAlterFont(int i)
        {
            return AlterFont.GetAt(i);
        }

        /// <summary>
        /// 企端 陥蟹 研掻聖 革溌廃陥.
        /// </summary>
        /// <param name="i"> 痕呪 </param>
        /// <returns> 企端 陥蟹 </returns>

        public string GetReplaceFont(int i)
        {
            return ReplaceFont.GetAt(i);
        }

        /// <summary>
        /// 陥蟹 堂製 鯵摹研 軒板廃陥.
        /// </summary>
        /// <returns> 鯵摹. 溌昔 醤装檎 0 切拭 奄稽亜 陥淫闇 95雌希 陥研 鞠戚幻掘戚 姶促 </returns>
        public int GetArrayCount()
        {
            int nBasic = BasicFont.GetCount();
            int nAlter = AlterFont.GetCount();
            if (nBasic == nAlter) return nBasic;
            return 0;
        }
	}
}
