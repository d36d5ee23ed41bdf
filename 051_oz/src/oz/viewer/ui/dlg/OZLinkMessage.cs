/*
 * A fixed-size modal dialog that shows a question about a file and offers save, execute and cancel
 * buttons. The caller sets the file with SetFileName, then calls DoModal, which returns whatever
 * doModal holds once setVisible(true) returns. All three buttons share actionPerformed, whose
 * handlers record the choice in doModal and m_nMode and then hide the dialog. GetMode then tells a
 * save from an execute.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using oz.viewer.ui.item;
using oz.viewer.res;
using oz.viewer.frame;

namespace oz.viewer.ui.dlg
{
    using zWindowCore = zNBZ;
    using zButton = zFBZ;
    using zLabel = UILabel;

    internal class OZLinkMessage : zWindowCore
    {
        public const int MODE_SAVE = 1;
        public const int MODE_EXECUTE = 2;
        private zButton save_b = new zButton();
        private zButton run_b = new zButton();
        private zButton cancel_b = new zButton();
        private zLabel content_l = new zLabel();
        private String m_strFileName;
        /// <summary>
        /// Set to 0 in the constructor, which is neither MODE_SAVE nor MODE_EXECUTE. OnCancel
        /// leaves it alone, so after a cancel GetMode returns 0 on a fresh dialog, or the earlier
        /// choice if the dialog is reused.
        /// </summary>
        private int m_nMode;
        // doModal 0 = saveasdisk  1 = cancel  
        private int doModal = 1;
        private OZCMainFrame m_piframe;

        public OZLinkMessage(OZCMainFrame m_piframe)
            : base(m_piframe.getTopComponent())
        {
            this.m_piframe = m_piframe;
            m_nMode = 0;
            this.setModal(true);
            this.setResizable(false);
            // With no layout manager, every child is placed by its setBounds. The three 70-wide
            // buttons sit at x 20, 95 and 170, with 5-pixel gaps between them.
            this.setLayout(null);
            this.setTitle(OZUIConst.getResource("Report Viewer"));
            this.setSize(270, 130);
            this.content_l.setBounds(10, 10, 250, 50);
            this.add(content_l);
            this.save_b.setText(CStringResource.GetStringResource("32796"));
            this.save_b.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
            this.save_b.setBounds(20, 70, 70, 20);
            this.add(save_b);

            this.run_b.setText(CStringResource.GetStringResource("1165"));
            this.run_b.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
            this.run_b.setBounds(95, 70, 70, 20);
            this.add(run_b);

            this.cancel_b.setText(CStringResource.GetStringResource("60015"));
            this.cancel_b.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
            this.cancel_b.setBounds(170, 70, 70, 20);
            this.add(cancel_b);
        }

        public void SetFileName(String strFileName)
        {
            this.m_strFileName = strFileName;
            // The resource text and the file name are joined directly, with no separator added.
            this.content_l.setText(OZUIConst.getResource("link.dlg.question.label") + m_strFileName);
        }

        public int DoModal()
        {
            OZUIConst.CenterWindow(this);
            this.setVisible(true);
            return doModal;
        }

        public new void actionPerformed(Object sender, RoutedEventArgs e)
        {
            // The handlers are attached to each button's underlying element, so the sender is
            // compared with getOriginal(). A sender that matches none of the buttons is ignored.
            if (sender == save_b.getOriginal())
            {
                this.OnSave();
            }
            else if (sender == run_b.getOriginal())
            {
                this.OnExecute();
            }
            else if (sender == cancel_b.getOriginal())
            {
                this.OnCancel();
            }
        }

        /// <summary>
        /// return the execute mode (SAVE or RUN)
        /// </summary>
        public int GetMode()
        {
            return m_nMode;
        }

        /// <summary>
        /// hide the dialog and set the execute mode to OZLinkMessage.MODE_EXECUTE
        /// </summary>
        public void OnExecute()
        {
            m_nMode = OZLinkMessage.MODE_EXECUTE;
            doModal = 0;
            this.setVisible(false);
        }

        /// <summary>
        /// hide the dialog and set the execute mode to OZLinkMessage.MODE_SAVE
        /// </summary>
        public void OnSave()
        {
            m_nMode = OZLinkMessage.MODE_SAVE;
            doModal = 0;
            this.setVisible(false);
        }

        /// <summary>
        /// hide the dialog
        /// </summary>
        public void OnCancel()
        {
            doModal = 1;
            this.setVisible(false);
        }
    }
}
