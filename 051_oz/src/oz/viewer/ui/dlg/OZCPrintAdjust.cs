/*
 * A fixed-size modal dialog that shows read-only paper information text, with one button that
 * hides it again. Callers store the text with SetPaperInformation and then call DoModal, which
 * copies that string into the text area through OnInitDialog before showing the dialog.
 */
using oz.viewer.opt;
using oz.viewer.res;
using oz.viewer.ui.item;
using System;
using System.Windows;
using System.Windows.Controls;

namespace oz.viewer.ui.dlg
{
    /// <summary>
    /// class OZCPrintAdjust
    /// </summary>
    internal class OZCPrintAdjust : zNBZ
    {
        private OZCViewerOptPrint m_pOpt = null;
        /// <summary>
        /// Starts empty, so calling DoModal before SetPaperInformation shows a blank text area.
        /// </summary>
        private string m_strInfo = "";
        private zcCZ m_editInfo = null;

        private zFBZ IDOK = null;

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="parent">OZParentFrame</param>
        public OZCPrintAdjust()
            : this(null) { }
        public OZCPrintAdjust(zNBZ parent)
            : base(parent)
        {
            this.setModal(true);
            this.setLayout(null);
            this.setResizable(false);
            this.setTitle(OZUIConst.getResource("page.information.text"));
            this.setSize(215, 220);

            OZUIConst.CenterWindow(parent, this);

            m_editInfo = new zcCZ();
            m_editInfo.setEditable(false);
            m_editInfo.setWrapStyleWord(true);
            m_editInfo.setLineWrap(true);
            // The text area spans x 10 to 197 and y 10 to 160; the button below starts at y 165
            // and ends at x 97 + 100 = 197, so both right edges line up.
            m_editInfo.setBounds(10, 10, 187, 150);
            this.add(m_editInfo);

            IDOK = new zFBZ();
            IDOK.setText(CStringResource.GetStringResource("60014"));
            IDOK.addActionListener(actionPerformed);
            IDOK.setBounds(97, 165, 100, 25);
            this.add(IDOK);

            this.XLtcq().setDefaultButton(IDOK);

            OZUIConst.addESCKeyAction(this);
        }

        /// <summary>
        /// Shows the paper information in the text area before the dialog is displayed.
        /// </summary>
        /// <return> DialogInitValue </return>
        public bool OnInitDialog()
        {
            m_editInfo.setText(m_strInfo);
            return true;
        }
        public void SetPrintScaledOpt(OZCViewerOptPrint pOpt)
        {
            m_pOpt = pOpt;
        }
        public void SetPaperInformation(String str)
        {
            m_strInfo = str;
        }
        public int DoModal()
        {
            OnInitDialog();
            this.setVisible(true);
            return 0;
        }
        public void actionPerformed(object sender, EventArgs ae)
        {
            // The sender is compared with the wrapped control returned by getOriginal, not with
            // the zFBZ object itself; any other sender is ignored.
            if (sender == IDOK.getOriginal())
            {
                this.setVisible(false);
                return;
            }
        }
    }
}
