/*
 * Holds the paper information for one page of a report: size, four margins, paper type, an
 * orientation flag, book-binding and gutter settings, a binding flag and the report and page
 * indexes. Sizes and margins can be read as stored, rounded to integers, as the inner area left
 * after margins, or scaled by the owning document's ratio for this report. Scaling is skipped and
 * the ratio is 1.0 when there is no document or the report index is negative. The second
 * constructor copies every setting from another page but takes its own indexes.
 */
using System;

using oz.viewer.doc;

namespace oz.viewer.report
{
    /// <summary>
    /// 보고서 종이 정보.
    /// </summary>
    class OZCViewerReportInformation
    {
        public OZCViewerReportInformation(OZCViewerReportDoc pDoc, int nReportIndex, int nPageInReportIndex,
                    OZSize rSize, double leftMargin, double topMargin, double rightMargin, double bottomMargin)
        {
            m_pDoc = pDoc;
            m_nReportIndex = nReportIndex;
            m_nPageInReportIndex = nPageInReportIndex;
            m_rSize = new OZSize(rSize);

            // leftMargin goes to xCibQ, topMargin to xEibQ, rightMargin to xDibQ and bottomMargin
            // to xFibQ. The inner-size getters subtract them in those pairs.
            m_rMargin.xCibQ = leftMargin;
            m_rMargin.xEibQ = topMargin;
            m_rMargin.xDibQ = rightMargin;
            m_rMargin.xFibQ = bottomMargin;

            m_bookBindMargin = 0.0;
            // New pages start with paper type 1, book binding 0, gutter 0, orientation true and
            // not binded.
            m_paperType = 1; /* A4 */

            m_nBookBinding = 0;

            m_nGutterPosition = 0; /* 왼쪽 */            

            m_bFormKinds = true;

            m_bBinded = false;

            m_rFixedFrame.SetRect(0, 0, 0, 0);
        }

        /// <summary>
        /// Takes all settings from comp except the indexes. The fixed frame is reset to zero rather
        /// than taken from comp.
        /// </summary>
        public OZCViewerReportInformation(int nReportIndex, int nPageInReportIndex, OZCViewerReportInformation comp)
        {
            m_nReportIndex = nReportIndex;
            m_nPageInReportIndex = nPageInReportIndex;

            m_paperType = comp.m_paperType;
            m_rMargin = new zbjZ(comp.m_rMargin);
            m_bookBindMargin = comp.m_bookBindMargin;
            m_nBookBinding = comp.m_nBookBinding;
            m_nGutterPosition = comp.m_nGutterPosition;
            m_rSize = new OZSize(comp.m_rSize);
            m_bFormKinds = comp.m_bFormKinds;
            m_pDoc = comp.m_pDoc;
            m_rFixedFrame.SetRect(0, 0, 0, 0);
            m_bBinded = comp.m_bBinded;
        }

        public OZCViewerReportDoc GetDoc()
        {
            return m_pDoc;
        }

        public int GetPageInReportIndex()
        {
            return m_nPageInReportIndex;
        }

        public int GetReportIndex()
        {
            return m_nReportIndex;
        }

        public void SetReportSize(OZSize size)
        {
            m_rSize = new OZSize(size);
        }

        public OZSize GetReportSizeX(bool bAll)
        {
            // With bAll false, the result is the same as GetReportInnerSize.
            if (bAll) return m_rSize;

            OZSize size = new OZSize();
            // No clamping is done. For example, a width of 210 with margins of 10 and 15 gives
            // 185, and margins larger than the size give a negative value.
            size.xGibQ = m_rSize.xGibQ - m_rMargin.xCibQ - m_rMargin.xDibQ;
            size.xHibQ = m_rSize.xHibQ - m_rMargin.xEibQ - m_rMargin.xFibQ;
            return size;
        }

        public OZSize GetReportSize()
        {
            return new OZSize(m_rSize);
        }

        public OZSize GetReportInnerSize()
        {
            OZSize size = new OZSize();
            size.xGibQ = m_rSize.xGibQ - m_rMargin.xCibQ - m_rMargin.xDibQ;
            size.xHibQ = m_rSize.xHibQ - m_rMargin.xEibQ - m_rMargin.xFibQ;
            return size;
        }

        public IntSize GetReportSizeRounded()
        {
            IntSize size = new IntSize();
            // Each dimension is rounded separately with zyuZ._round, and the margins are not
            // subtracted.
            size.xGibQ = (int)zyuZ._round(m_rSize.xGibQ);
            size.xHibQ = (int)zyuZ._round(m_rSize.xHibQ);
            return size;
        }

        public OZSize GetReportSize_Ratio()
        {
            // The fallback uses the same test as GetRatio, so the unscaled result matches a ratio
            // of 1.0.
            if (m_pDoc == null || m_nReportIndex < 0)
            {
                return GetReportSize();
            }
            double ratio = GetRatio();
            OZSize size = new OZSize();
            // For example, a width of 210 with a ratio of 0.5 gives 105.
            size.xGibQ = m_rSize.xGibQ * ratio;
            size.xHibQ = m_rSize.xHibQ * ratio;
            return size;
        }

        public IntSize GetReportSizeRounded_Ratio()
        {
            if (m_pDoc == null || m_nReportIndex < 0)
            {
                return GetReportSizeRounded();
            }
            double ratio = GetRatio();
            IntSize size = new IntSize();
            // Scaling is done before rounding. For example, 210 × 0.333 gives 69.93, which rounds
            // to 70.
            size.xGibQ = (int)zyuZ._round(m_rSize.xGibQ * ratio);
            size.xHibQ = (int)zyuZ._round(m_rSize.xHibQ * ratio);
            return size;
        }

        public void SetReportOrientation(Boolean reportOrientation)
        {
            this.m_bFormKinds = reportOrientation;
        }

        public int GetPaperType()
        {
            return m_paperType;
        }

        public Boolean GetOrientation()
        {
            return m_bFormKinds;
        }

        public void SetPaperType(int paperType)
        {
            this.m_paperType = paperType;
        }

        public zbjZ GetReportMargin()
        {
            return new zbjZ(m_rMargin);
        }

        public IntRect GetReportMarginRounded()
        {
            IntRect margin = new IntRect();
            margin.xCibQ = (int)zyuZ._round(m_rMargin.xCibQ);
            margin.xEibQ = (int)zyuZ._round(m_rMargin.xEibQ);
            margin.xDibQ = (int)zyuZ._round(m_rMargin.xDibQ);
            margin.xFibQ = (int)zyuZ._round(m_rMargin.xFibQ);
            return margin;
        }

        public zbjZ GetReportMargin_Ratio()
        {
            if (m_pDoc == null || m_nReportIndex < 0)
            {
                return GetReportMargin();
            }
            double ratio = GetRatio();
            zbjZ margin = new zbjZ();
            margin.xCibQ = m_rMargin.xCibQ * ratio;
            margin.xEibQ = m_rMargin.xEibQ * ratio;
            margin.xDibQ = m_rMargin.xDibQ * ratio;
            margin.xFibQ = m_rMargin.xFibQ * ratio;
            return margin;
        }

        public IntRect GetReportMarginRounded_Ratio()
        {
            if (m_pDoc == null || m_nReportIndex < 0)
            {
                return GetReportMarginRounded();
            }
            double ratio = GetRatio();
            IntRect margin = new IntRect();
            // Each margin is scaled first and then rounded on its own.
            margin.xCibQ = (int)zyuZ._round(m_rMargin.xCibQ * ratio);
            margin.xEibQ = (int)zyuZ._round(m_rMargin.xEibQ * ratio);
            margin.xDibQ = (int)zyuZ._round(m_rMargin.xDibQ * ratio);
            margin.xFibQ = (int)zyuZ._round(m_rMargin.xFibQ * ratio);
            return margin;
        }

        public void SetReportMargin(zbjZ rMargin)
        {
            m_rMargin = new zbjZ(rMargin);
        }
    
        public void SetBookBindMargin(double bookBindMargin)
        {
            this.m_bookBindMargin = bookBindMargin;
        }

        public double GetBookBindMargin()
        {
            return m_bookBindMargin;
        }

        public void SetBookBinding(int nBookBinding)
        {
            this.m_nBookBinding = nBookBinding;

            // Values 0 and 1 set the gutter to 0, and any other value sets it to 1. This overrides
            // an earlier SetGutterPosition, so a different gutter has to be set after this call.
            if (nBookBinding == 0 || nBookBinding == 1)
            {
                /*종이(낱장) 만들기 or Booklet*/
                SetGutterPosition(0);
            }
            else
            {
                SetGutterPosition(1);
            }
        }

        public int GetBookBinding()
        {
            return m_nBookBinding;
        }

        public void SetGutterPosition(int nGutterPosition)
        {
            this.m_nGutterPosition = nGutterPosition;
        }

        public int GetGutterPosition()
        {
            return m_nGutterPosition;
        }

        public double GetRatio()
        {
            // With no document or a negative report index, no lookup is made and the ratio is 1.0.
            if (m_pDoc == null || m_nReportIndex < 0)
            {
                return 1.0;
            }

            // The ratio comes from the document for this report's index, so all pages of one
            // report share it.
            return m_pDoc.GetRatio(m_nReportIndex);
        }

        public void SetBinded(Boolean bBinded)
        {
            m_bBinded = bBinded;
        }

        public Boolean GetBinded()
        {
            return m_bBinded;
        }


        private zbjZ m_rMargin = new zbjZ();
        private double m_bookBindMargin;
        private OZSize m_rSize = new OZSize();
        private int m_paperType;
        private int m_nBookBinding;
        private Boolean m_bFormKinds;

        private int m_nReportIndex;
        private int m_nPageInReportIndex; /* 0부터 시작 */
        private int m_nGutterPosition;

        private OZCViewerReportDoc m_pDoc = null;

        /// <summary>
        /// Both constructors set this to all zeros. It is public and can be changed directly.
        /// </summary>
        public zbjZ m_rFixedFrame = new zbjZ();

        private Boolean m_bBinded;
    }
}
