/*
 * Holds the page placement and the two page formats used for scaled printing: a horizontal and a
 * vertical position code, plus a current and a target OZCPageFormat. Callers set and read each
 * value through plain accessors, and Dispose drops both format references.
 */
using System;

namespace oz.viewer.print { 
    internal class OZCPrintScaledOpt : IDisposable
    {
        /// <summary>
        /// The horizontal codes LEFT/CENTER/RIGHT and the vertical codes TOP/CENTER/BOTTOM share
        /// the values 0, 1 and 2, so CENTER works for both axes.
        /// </summary>
        public const int LEFT = 0;
        public const int CENTER = 1;
        public const int RIGHT = 2;
        public const int TOP = 0;
        public const int BOTTOM = 2;

        public int m_nHPos;
        public int m_nVPos;

        public OZCPageFormat m_pCurFormat;
        public OZCPageFormat m_pTargetFormat;

        public OZCPrintScaledOpt()
        {
            // New instances center the page on both axes (1, 1) and have no formats until the
            // setters run.
            m_nHPos = CENTER;
            m_nVPos = CENTER;
            m_pCurFormat = null;
            m_pTargetFormat = null;
        }

        public void Dispose()
        {
            if (m_pCurFormat != null)
            {
                m_pCurFormat = null;
            }

            // m_pCurFormat is already null by this point, so the target reference is cleared
            // whenever it is set.
            if (m_pTargetFormat != m_pCurFormat && m_pTargetFormat != null)
            {
                m_pTargetFormat = null;
            }
        }

        public void SetHPos(int hPos)
        {
            m_nHPos = hPos;
        }

        public int GetHPos()
        {
            return m_nHPos;
        }

        public void SetVPos(int vPos)
        {
            m_nVPos = vPos;
        }

        public int GetVPos()
        {
            return m_nVPos;
        }

        public void SetCurrentPageFormat(OZCPageFormat pFormat)
        {
            if (m_pCurFormat != null)
            {
                m_pCurFormat = null;
            }
            m_pCurFormat = pFormat;
        }

        public void SetTargetPageFormat(OZCPageFormat pFormat)
        {
            m_pTargetFormat = pFormat;
        }

        public OZCPageFormat GetTargetPageFormat()
        {
            return m_pTargetFormat;
        }

        public OZCPageFormat GetCurrentPageFormat()
        {
            return m_pCurFormat;
        }
    }
}
