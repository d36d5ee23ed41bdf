/*
 * Gives commands over a band component: the object in m_pComp, inherited from OZCCompCmd, is cast
 * to OZBand on every call, and each getter or setter forwards to one band member. Every method
 * first tests m_pComp and, when it is null, returns 0 or false or does nothing. Two methods work
 * in report units, converting to pixels on the way in and back to units on the way out.
 * IsInvisible and SetInvisible invert the band's visible flag.
 */
using System.Windows;

using oz.cframework;
using oz.client;
using oz.client.shape.cmd;
using oz.client.util;

namespace oz.client.shape.cmd {
    internal class OZCBandCmd : OZCCompCmd {

        public OZCBandCmd(object obj) 
                : base(obj) {
        }

        public OZCBandCmd() {
        }

        // HeaderRepeat
        public int GetDummyHeaderCount() {
            // A missing component reads as count 0, and the matching setter simply ignores the
            // value.
            if (m_pComp == null) return 0;
            return ((OZBand)m_pComp).X2Kq().GetCount();
        }

        public void SetDummyHeaderCount(int i) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).X2Kq().SetCount(i);
        }

        // FooterRepeat
        public int GetDummyFooterCount() {
            if (m_pComp == null) return 0;
            return ((OZBand)m_pComp).XZKq().GetCount();
        }

        public void SetDummyFooterCount(int i) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).XZKq().SetCount(i);
        }

        // IgnoreNewPage
        public bool IsIgnoreNewPage() {
            if (m_pComp == null) return false;
            return ((OZBand)m_pComp).XaLq();
        }

        /// <summary>
        /// Unlike most band setters here, this one first calls ThrowJSEventExcuteAllow with code
        /// 24, so if that call throws, the flag keeps its old value.
        /// </summary>
        public void SetIgnoreNewPage(bool b) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(24);
            ((OZBand)m_pComp).setIgnoreNewPage(b);
        }

        // TopToDownAlign
        public bool IsTopToDownAlign() {
            if (m_pComp == null) return false;
            return ((OZBand)m_pComp).XcLq();
        }

        public void SetTopToDownAlign(bool b) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).setTopDown(b);
        }

        // StopAtPageEnd
        public bool IsStopAtPageEnd() {
            if (m_pComp == null) return false;
            return ((OZBand)m_pComp).isPageEndStop();
        }

        public void SetStopAtPageEnd(bool b) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).setPageEndStop(b);
        }

        // SpaceRemained
        public bool IsSpaceRemained(double v) {
            if (m_pComp == null) return false;
            ((OZBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
            // The argument arrives in report units but needNewPage2 is given pixels, so the
            // conversion comes before any comparison.
            v = ((OZBand)m_pComp).xmjbQ.ConvertUnitToPixel(v);
            bool isEmpty = false;
            // A positive v asks whether that many pixels still fit. Zero or a negative value falls
            // back to the band's own height, so IsSpaceRemained(0) tells whether the whole band
            // fits. The result is negated, so true means no new page is needed.
            if (v > 0) isEmpty = !((OZBand)m_pComp).XPCq().needNewPage2(v);
            else isEmpty = !((OZBand)m_pComp).XPCq().needNewPage2(((OZBand)m_pComp).getHeight());
            return isEmpty;
        }

        // GetEmptySpace
        public double GetEmptySpace() {
            if (m_pComp == null) return 0;
            ((OZBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(2);
            // This reverses IsSpaceRemained's conversion: the remaining height comes back in
            // pixels and is returned in report units.
            return ((OZBand)m_pComp).xmjbQ.ConvertPixelToUnit(((OZBand)m_pComp).XPCq().getRemainingHeight());
        }

        // ForceNewPage
        public bool IsForceNewPage() {
            if (m_pComp == null) return false;
            return ((OZBand)m_pComp).X9Kq();
        }

        public void SetForceNewPage(bool b) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).setForceNewPage(b);
        }

        // AutoSize
        public bool IsAutoSize() {
            if (m_pComp == null) return false;
            return ((OZBand)m_pComp).isAutoSize();
        }

        public void SetAutoSize(bool b) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).setAutoSize(b);
        }

        // RepeatNumber
        public int GetRepeatNumber() {
            if (m_pComp == null) return 0;
            return ((OZBand)m_pComp).getRepeatNum();
        }

        public void SetRepeatNumber(int i) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).setRepeatNum(i);
        }

        // Enable
        public bool IsEnable() {
            if (m_pComp == null) return false;
            return ((OZBand)m_pComp).isEnabled();
        }

        public void SetEnable(bool b) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).setEnabled(b);
        }

        // Invisible
        public bool IsInvisible() {
            if (m_pComp == null) return false;
            // The flag is stored as visible and exposed as invisible: the getter negates isVisible
            // and SetInvisible passes the negated flag.
            return ! ((OZBand)m_pComp).isVisible();
        }

        public void SetInvisible(bool b) {
            if (m_pComp == null) return;
            ((OZBand)m_pComp).setVisible(! b);
        }
    }
}
