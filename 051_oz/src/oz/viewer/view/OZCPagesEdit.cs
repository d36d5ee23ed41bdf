/*
 * Page-number text field that, on Enter or Down arrow, checks its text as a positive integer and
 * asks the main frame's controller to move to that page. SetMessageID must supply the frame before
 * keys are handled and before SetMovePageString can succeed.
 */
using System;
using System.Windows.Input;
using CommonUtil = zyuZ;

namespace oz.viewer.view {

    internal class OZCPagesEdit : TextFieldItem {

        private const long serialVersionUID = 8645545318048674068L;
        private oz.viewer.frame.OZCMainFrame m_pFrame;
        public OZCPagesEdit()
        {
            m_pFrame = null;
            addKeyListener(null, new KeyEventHandler(this.keyPressed));
        }
        public void SetMessageID(oz.viewer.frame.OZCMainFrame pFrame) {
            m_pFrame = pFrame;
        }
        public bool GetMovePageString() {
            string strInput = getText();
            if (CommonUtil.IsEmpty(strInput)) {
                return false;
            }

            try {
                int nPageNum = oz.viewer.util.Convertor.strToInt(strInput);
                // "12" passes, while "0", "-3" or "abc" return false.
                if (nPageNum < 1) {
                    return false;
                }
            } catch (Exception) {
                return false;
            }
            return true;
        }
        public string GetWindowTextWithOutSymbol() {
            string strInput = getText();
            return strInput;
        }
        public bool SetMovePageString(int nPageNum) {
            // Also rejects page numbers above the count returned by GetWantPageInfo(true).
            if ((m_pFrame == null) || (nPageNum < 1) || (m_pFrame.GetWantPageInfo(true) < nPageNum))
                return false;

            string strInput = CommonUtil.valueOf(nPageNum);
            setText(strInput);
            return true;
        }

        public void keyPressed(object sender, KeyEventArgs ke) {
            if (ke.Key == Key.Enter || ke.Key == Key.Down) {
                // Reads the toolbar's m_wndEditPages instance, not necessarily this one.
                if (m_pFrame.GetToolBar().m_wndEditPages.GetMovePageString()) {
                    m_pFrame.getController().KEY_MOVEPAGE(m_pFrame.GetToolBar().m_wndEditPages.GetWindowTextWithOutSymbol());
                }
            }
        }
    }
}
