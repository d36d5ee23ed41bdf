/*
 * Holds the PowerPoint export flags m_bSaveByHtml, m_bSaveAsTable and m_bAdjustImage on top of the
 * options in OZCViewerOptBase. Each flag has a plain setter and getter, and Clone copies all three
 * together with the base options into another instance.
 */
namespace oz.viewer.opt
{
    /// <summary>
    /// 파워포인트 Export 옵션을 관리하는 클래스.
    /// </summary>
    /*module opt*/
    internal class OZCViewerOptPpt : OZCViewerOptBase
    {
        bool m_bSaveByHtml;//HTML로 저장할지 여부
        
        /// <summary>
        /// 개체를 표로 저장할지 여부 
        /// </summary>
        bool m_bSaveAsTable;

        bool m_bAdjustImage;//합치기 불가능한 이미지에 대한 후처리 여부
        public OZCViewerOptPpt(OZCViewerOptAll pOptAll)
            : base(pOptAll)
        {
            // Only table saving starts enabled; the other two flags default to false.
            m_bSaveByHtml = false;
            m_bSaveAsTable = true;
            m_bAdjustImage = false;
        }
        public void SetSaveByHtml(bool bSaveByHtml)
        {
            m_bSaveByHtml = bSaveByHtml;
        }

        public bool IsSaveByHtml()
        {
            return m_bSaveByHtml;
        }

        public void SetSaveAsTable(bool bSaveAsTable)
        {
            m_bSaveAsTable = bSaveAsTable;	}

        public bool GetSaveAsTable()
        {
            return m_bSaveAsTable;
        }

        public void SetAdjustImage(bool bAdjustImage)
        {
            m_bAdjustImage = bAdjustImage;
        }

        public bool GetAdjustImage()
        {
            return m_bAdjustImage;
        }


        public void Clone(OZCViewerOptPpt cloneOpt)
        {
            // The base options are copied first, then the three flags; cloneOpt must not be null.
            base.Clone(cloneOpt);
            cloneOpt.m_bSaveByHtml = m_bSaveByHtml;
            cloneOpt.m_bSaveAsTable = m_bSaveAsTable;
            cloneOpt.m_bAdjustImage = m_bAdjustImage;
        }
    }
}
