namespace oz.viewer.opt
{
    /// <summary>
    /// XML 만들기 Option 설정.
    /// </summary>
    internal class OZCViewerOptHwp : OZCViewerOptBase
    {
        protected bool m_bSavemode = false;
        protected bool m_bSaveAsTable = true;
        protected bool m_bParagraph = false;
        protected bool m_bSaveHeaderFooter = false;
        protected bool m_bSaveBackground = false;
        protected bool m_bSaveLinkURL = true;
        protected bool m_bSaveLinkToc = true;
        protected bool m_bTreatAsChar = false;
        protected bool m_bUseDumpImage = false;
        protected string m_strPaperSize = "";
        protected string m_strOrientation = "";
        protected bool m_bSaveAsXML = true;
        public OZCViewerOptHwp(OZCViewerOptAll pOptAll)
            : base(pOptAll)
        {
            // These assignments repeat the field initializers, so a new instance always starts
            // with table output, URL and TOC links, and XML output on, and the other flags off.
            m_bSavemode = false;
            m_bSaveAsTable = true;
            m_bParagraph = false;
            m_bSaveBackground = false;
            m_bSaveHeaderFooter = false;
            m_bSaveLinkURL = true;
            m_bSaveLinkToc = true;
            m_bTreatAsChar = false;
            m_bUseDumpImage = false;
            // Empty paper size and orientation strings are the unset state; the value is stored as
            // given, with no check.
            m_strPaperSize = "";
            m_strOrientation = "";
            m_bSaveAsXML = true;
        }
        /// <summary>
        /// Page path를 Save할 지 저장하지 않을지 설정한다.
        /// </summary>
        public void SetSavemode(bool bSavemode)
        {
            m_bSavemode = bSavemode;
        }
        /// <summary>
        /// Page path를 Save할 지 저장하지 않을지를 확인한다.
        /// </summary>
        public bool GetSavemode()
        {
            return m_bSavemode;
        }
        /// <summary>
        /// 이미지를 개체기준 위치 '문단'을 기준으로 저장경로 설정한다<br/>
        /// -> 문단 단위로 저장되는 위치 기준 저장.
        /// </summary>
        public void SetVertRelToPara(bool bParagraph)
        {
            m_bParagraph = bParagraph;
        }
        /// <summary>
        /// 이미지를 개체기준 위치 '문단'을 기준으로 저장경로 설정을 확인한다.
        /// </summary>
        public bool GetVertRelToPara()
        {
            return m_bParagraph;
        }
        /// <summary>
        /// 표 형태로 XML 데이터 만들기<br/>
        /// -> 존재하지 않는 '요소' 데이터 출력여부.
        /// </summary>
        public void SetSaveAsTable(bool bSaveAsTable)
        {
            m_bSaveAsTable = bSaveAsTable;
        }
        /// <summary>
        /// 존재하지 않는 '요소' 데이터 출력여부를 확인한다.
        /// </summary>
        public bool GetSaveAsTable()
        {
            return m_bSaveAsTable;
        }
        /// <summary>
        /// 머리말/꼬리말 영역만 XML 데이터 만들기를 설정.
        /// </summary>
        public void SetSavetoHeaderFooter(bool bSaveAsTable)
        {
            // The parameter is named bSaveAsTable but it only sets the header and footer flag.
            m_bSaveHeaderFooter = bSaveAsTable;
        }
        /// <summary>
        /// 머리말/꼬리말 영역만 XML 데이터 만들기를 확인.
        /// </summary>
        public bool GetSavetoHeaderFooter()
        {
            return m_bSaveHeaderFooter;
        }
        /// <summary>
        /// 배경 영역만 XML 데이터 만들기를 설정.
        /// </summary>
        public void SetSavetoBackground(bool bSaveAsTable)
        {
            // The parameter is named bSaveAsTable but it only sets the background flag.
            m_bSaveBackground = bSaveAsTable;
        }
        /// <summary>
        /// 배경 영역만 XML 데이터 만들기를 확인
        /// </summary>
        public bool GetSavetoBackground()
        {
            return m_bSaveBackground;
        }
		/// <summary>
		/// 용지 크기 설정
		/// </summary>
		public void SetPaperSize(string str)
		{
            // The string is stored as given, with no check of its value.
            m_strPaperSize = str;
		}
        /// <summary>
        /// 용지 크기 확인
        /// </summary>
        public string GetPaperSize()
        {
            return m_strPaperSize;
        }
        /// <summary>
        /// 용지 방향 설정
        /// </summary>
        public void SetOrientation(string str)
        {
            m_strOrientation = str;
        }
        /// <summary>
        /// 용지 방향 확인
        /// </summary>
        public string GetOrientation()
        {
            return m_strOrientation;
        }
        /// <summary>
        /// OZCViewerOptHwp 를 복사한다.
        /// </summary>
        public override void Clone(OZCViewerOptBase pOptHwp_Base)
        {
            // The base settings are copied first, then each Hwp option is written to the target
            // through its setter.
            base.Clone(pOptHwp_Base);
            // The cast throws InvalidCastException when the target is not an OZCViewerOptHwp, so
            // only Hwp option objects can be the target.
            OZCViewerOptHwp pOptHwp = (OZCViewerOptHwp)pOptHwp_Base;

            //Save
            pOptHwp.SetSavemode(m_bSavemode);

            //SaveAsTable
            pOptHwp.SetSaveAsTable(m_bSaveAsTable);

            //VertOrgInPara
            pOptHwp.SetVertRelToPara(m_bParagraph);

            //SavetoBackground
            pOptHwp.SetSavetoBackground(m_bSaveBackground);

            //SavetoHeaderFooter
            pOptHwp.SetSavetoHeaderFooter(m_bSaveHeaderFooter);

            //SaveLinkURL
            pOptHwp.SetSaveLinkURL(m_bSaveLinkURL);

            //SaveLinkTOC
            pOptHwp.SetSaveLinkToc(m_bSaveLinkToc);

            //TreatAsChar
            pOptHwp.SetTreatAsChar(m_bTreatAsChar);

            //UseDumpImage
            pOptHwp.SetUseDumpImage(m_bUseDumpImage);

            //PageSize
            pOptHwp.SetPaperSize(m_strPaperSize);

            //Orientation
            pOptHwp.SetOrientation(m_strOrientation);

            //SaveAsXML
            pOptHwp.SetSaveAsXML(m_bSaveAsXML);
        }
        /// <summary>하이퍼링크 URL 값 출력옵션 셋</summary>
        public override void SetSaveLinkURL(bool b)
        {
            m_bSaveLinkURL = b;
        }
        /// <summary>하이퍼링크 URL 값 출력여부 확인</summary>
        public override bool IsSaveLinkURL()
        {
            return m_bSaveLinkURL;
        }
        /// <summary>Toc 출력을 위해 바로가기 기능 ON/OFF</summary>
        public override void SetSaveLinkToc(bool b)
        {
            m_bSaveLinkToc = b;
        }
        /// <summary>Toc 출력을 위해 바로가기 기능 ON/OFF</summary>
        public override bool IsSaveLinkToc()
        {
            return m_bSaveLinkToc;
        }
        /// <summary>그림 OR 글상자를 글자처럼 취급 여부를 셋</summary>
        public void SetTreatAsChar(bool b)
        {
            m_bTreatAsChar = b;
        }
        /// <summary>그림 OR 글상자를 글자처럼 취급 여부를 확인</summary>
        public bool IsTreatAsChar()
        {
            return m_bTreatAsChar;
        }
        /// <summary>개체 및 셀 배경을 dump 파일로 대체 여부 셋</summary>
        public void SetUseDumpImage(bool b)
        {
            m_bUseDumpImage = b;
        }
        /// <summary>개체 및 셀 배경을 dump 파일로 대체 여부 확인</summary>
        public bool IsUseDumpImage()
        {
            return m_bUseDumpImage;
        }
        /// <summary>XML : true, HWP : false</summary>
        public void SetSaveAsXML(bool b)
        {
            // When true the export is XML, and when false it is a Hwp document; the default is
            // XML.
            m_bSaveAsXML = b;
        }
        /// <summary>XML : true, HWP : false</summary>
        public bool IsSaveAsXML()
        {
            return m_bSaveAsXML;
        }
    }
}
