using JavaString = JavaStringMethods;
namespace oz.viewer.opt
{
    /// <summary>
    /// 戚宕 Excel Export?聖 是廃 持失切
    /// </summary>
	
	internal class OZCViewerOptXlsx : OZCViewerOptExcel
	{
        /// <summary>
        /// 煽球 鎧柔 匝硲
        /// 匝硲研 亜走壱 払稽重壱 稽球亜 玻 左繕省陥.
        /// </summary>

        private string m_strOpenPassword = "";

        /// <summary>
        /// 好呪 鎧柔 匝硲
        /// 兜球凶 去娃 重古拭 康亜級切
        /// </summary>
        
        private string m_strModifyPassword = "";

        /// <summary>
        /// 鎧柔鉢企切亜 亜走壱 巨 左戚覗嬢亜 去是廃 鎧柔 厩軒農/匝硲
        /// </summary>
        
        private string m_strModifyPasswordUserName = "";

        /// <summary>
        /// 拝送重古 球形嬰球 井稽球奄 辞奄 唖 陥疑球稽 宜巷管
        /// </summary>
        private string m_strBGImagePath = "";

        /// <summary>
        /// Initialization() runs after the base constructor, so any overrides it calls see fields
        /// that are already set.
        /// </summary>
        public OZCViewerOptXlsx(OZCViewerOptAll pOptAll) : base(pOptAll)
        {
			
			Initialization();
        }
        /// <summary>
        /// 鎧柔鉢企切亜 亜走壱 巨 戚宕 匝硲啀陥.
        /// @param str
        /// </summary>
        
		public override void SetOpenPassword(string str)
		{
			m_strOpenPassword = str;
		}
        /// <summary>
        /// 鎧柔鉢企切亜 亜走壱 巨 戚宕 匝硲 伸奄
        /// @return
        /// </summary>
		
		public override string GetOpenPassword()
		{
			return m_strOpenPassword;
		}
        /// <summary>
		/// 鎧柔鉢企切亜 匝硲?旋推引控切兜沙戚検陥.
		/// @param str
		/// </summary>
		
		public override void SetModifyPassword(string str)
		{
			m_strModifyPassword = str;
		}
        /// <summary>
		/// 鎧柔鉢企切亜 匝硲?旋推引控切兜沙戚検 伸奄(42503)
		/// @return
		/// </summary>
		
		public override string GetModifyPassword()
		{
			return m_strModifyPassword;
		}
        /// <summary>
		/// 鎧柔鉢企切亜 匝硲?旋推引控切兜沙戚検 税快聖 厩軒農稽 走舛廃陥.
		/// @param str
		/// </summary>
		
		public override void SetModifyPasswordUserName(string str)
		{
			m_strModifyPasswordUserName = str;
		}
        /// <summary>
		/// 鎧柔鉢企切亜 匝硲?旋推引控切兜沙戚検 税快聖 厩軒農稽 伸奄幻
		/// </summary>
		
		public override string GetModifyPasswordUserName()
		{
            // An empty stored name is reported as "noname". A null name is measured by
            // JavaString.length, so its result depends on that helper.
            if (JavaString.length(m_strModifyPasswordUserName) != 0)
            {
                return m_strModifyPasswordUserName;
            }
			return "noname";
		}
        /// <summary>
		/// 拝送重古 球形庚球奄 採来 重糎研 走舛廃陥.
		/// @param str
		/// </summary>
		
		public override void SetBackgroundImage_Path(string strBGImagePath)
		{
			m_strBGImagePath = strBGImagePath;
		}
        /// <summary>
		/// 拝送重古 球形庚球奄 採来 重糎研 伸奄
		/// @return
		/// </summary>
		
		public override string GetBackgroundImage_Path()
		{
			return m_strBGImagePath;
		}
        
        /// <summary>
		/// @param cloneOpt
		/// </summary>
        
        public void Clone(OZCViewerOptXlsx cloneOpt)
        {
			// Base span
			Clone((OZCViewerOptBase) cloneOpt);
			
			// Local span
			cloneOpt.m_strOpenPassword = m_strOpenPassword;
			cloneOpt.m_strModifyPassword = m_strModifyPassword;
			cloneOpt.m_strModifyPasswordUserName = m_strModifyPasswordUserName;
			cloneOpt.m_strBGImagePath = m_strBGImagePath;
        }
	}
}
