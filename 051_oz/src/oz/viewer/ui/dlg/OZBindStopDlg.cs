/*
 * Modal dialog that shows a message and a single Stop button asking report data binding to halt.
 * The caller hands it the report document through SetDocument, then opens it with doModal, which
 * fills the label from the constructor text and recentres the window before showing it. Pressing
 * Stop, or Enter through the default button, sets the template's stop flag and hides the dialog.
 */
namespace oz.viewer.ui.dlg {
	using LabelItem = UILabel;
	using ButtonItem = oz.viewer.ui.item.ButtonItem;
	using DialogWindow = oz.viewer.ui.item.DialogWindow;
	using TemplateDef = OZReportTemplate;
    using Exception = System.Exception;

    using EventArgs = System.EventArgs;
    using OZUIConst = oz.viewer.ui.item.OZUIConst;

    internal class OZBindStopDlg : DialogWindow {
        private const long serialVersionUID = -8833768325899136266L;

        protected oz.viewer.frame.OZCMainFrameController controller;

        private oz.viewer.doc.OZCViewerReportDoc m_pDoc;
        private string m_strText;
        private ButtonItem stopBtn;
        private LabelItem m_ctrlBindText;
        public OZBindStopDlg(oz.viewer.frame.OZCMainFrameController controller, string strText) : base(controller.mf.getTopComponent()) {
            this.controller = controller;
            this.setModal(true);
            this.m_strText = strText;
            this.setTitle(OZUIConst.getResource("bindstop.dlg.stop.label"));
            this.setLayout(null);
            this.setSize(190, 105);
            this.setResizable(false);
            OZUIConst.CenterWindow(this);

            this.m_ctrlBindText = new LabelItem();
            m_ctrlBindText.setBounds(10, 10, 165, 20);
            this.add(m_ctrlBindText);

            this.stopBtn = new ButtonItem();
            this.stopBtn.setText(OZUIConst.getResource("bindstop.dlg.stop.label"));
            stopBtn.addActionListener(new System.Windows.RoutedEventHandler(this.actionPerformed));
            this.stopBtn.setBounds(10, 40, 165, 25);
            this.add(this.stopBtn);

            this.getRootPanel().setDefaultButton(this.stopBtn);
        }

        public void SetDocument(oz.viewer.doc.OZCViewerReportDoc pDoc) {
            this.m_pDoc = pDoc;
        }

        /// <summary>
        /// Label text is applied here rather than in the constructor, so it is set again each time
        /// doModal runs.
        /// </summary>
        private void OnInitDialog() {
            m_ctrlBindText.setText(m_strText);
            OZUIConst.CenterWindow(this);
        }

        public void actionPerformed(object sender, EventArgs e) {
            // The handler is attached to the underlying control, so the sender is compared with
            // getOriginal() rather than with the wrapper.
            if (sender == (object)stopBtn.getOriginal()) {
                OnBindStop();
            }
        }

        public void doModal() {
            OnInitDialog();
            this.setVisible(true);
        }

        public void OnBindStop() {
            // m_pDoc must have been set through SetDocument first, or this dereference fails.
            TemplateDef tempDef = m_pDoc.GetReportManager().GetReportTemplate();
            // The lock on the template object serializes this write with any other code that locks
            // the same object.
            lock (tempDef) {
                tempDef.m_bStopBindingDB = true;
            }
            this.setVisible(false);
        }
    }
}
