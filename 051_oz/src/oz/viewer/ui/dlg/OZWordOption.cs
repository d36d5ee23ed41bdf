/*
 * Builds the Word export tab of an options dialog and moves its check-box states to and from an
 * OZCViewerOptWord object. The constructor lays out two titled panels with absolute positions,
 * widening them for the Japanese locale. OnInitDialog copies the stored options into the check
 * boxes, and OnApply writes them back. Clicks on the table check box are routed through
 * actionPerformed to a handler that calls UpdateData.
 */
using System;

using oz.viewer.opt;


namespace oz.viewer.ui.dlg{
	using Component = UIComponent;
	using CDialogStatic = zyuZ;
    internal class OZWordOption : CExportPropertyPage {
        private const long serialVersionUID = 3963818844465251552L;
        private OZCViewerOptWord	m_pOptWord;
        private JCheckBox               m_ctrlSaveAsXml;
        private JCheckBox               m_ctrlSaveAsTable;
        private JCheckBox               m_ctrlPageBand;
        private bool				m_bSelected;
        private int revision_width;


        public OZWordOption(OZCViewerOptWord pWord)
        : base(10){
            m_pOptWord = pWord;

            // For "ja_JP" the extra width is 130, so each panel becomes 495 pixels wide and the
            // long check boxes 430; in any other locale they stay at 365 and 300.
            if (zyuZ.equalsIgnoreCase(
                oz.viewer.res.CResourceLoader._strResourceLocale,"ja_JP")) {
                revision_width = 130;
            }else{
                revision_width = 0;
            }

            JPanel pPane = new JPanel();
            pPane.setLayout(null);
            pPane.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(),oz.viewer.ui.item.OZUIConst.getResource("hangul.option.dlg.table.save.type")));
            // Panels are 55 pixels tall at y 5 and y 65, which leaves a 5-pixel gap between them.
            pPane.setBounds(7, 5,365+revision_width, 55);
            this.add((Component)pPane);

            m_ctrlSaveAsTable = new JCheckBox();
            // With a null layout these bounds are relative to the enclosing panel, not the page.
            m_ctrlSaveAsTable.setBounds(22, 22, 200, 20);
            m_ctrlSaveAsTable.setText(oz.viewer.ui.item.OZUIConst.getResource("1288"));
            m_ctrlSaveAsTable.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
            pPane.add((Component)m_ctrlSaveAsTable);


            pPane = new JPanel();
            pPane.setLayout(null);
            pPane.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(),oz.viewer.ui.item.OZUIConst.getResource("word.save.option.save.band.title")));
            pPane.setBounds(7, 65,365+revision_width, 55);
            this.add((Component)pPane);

            m_ctrlSaveAsXml = new JCheckBox();
            m_ctrlSaveAsXml.setBounds( 22, 22, 300+revision_width, 20);
            m_ctrlSaveAsXml.setText(oz.viewer.ui.item.OZUIConst.getResource("word.save.option.save.type.label"));
            CDialogStatic.NOT_YET(this);
            m_ctrlPageBand = new JCheckBox();
            m_ctrlPageBand.setBounds( 22, 22, 300+revision_width, 20);
            m_ctrlPageBand.setText(oz.viewer.ui.item.OZUIConst.getResource("word.save.option.save.band.label"));
            pPane.add((Component)m_ctrlPageBand);


        }


        public override 
        bool OnApply() {
            // UpdateData is empty in this class, so the values below are read straight from the
            // check boxes.
            UpdateData(true);
            if (m_ctrlSaveAsTable.isSelected()) {
                m_pOptWord.SetSaveAsTable(true);
            } else {
                m_pOptWord.SetSaveAsTable(false);
            }
            CDialogStatic.NOT_YET(this);
            // The XML flag is stored as true whatever state m_ctrlSaveAsXml is in.
            m_pOptWord.SetSaveAsXml(true);
            if (m_ctrlPageBand.isSelected()) {
                m_pOptWord.SetSavetoHeaderFooter(true);
            } else {
                m_pOptWord.SetSavetoHeaderFooter(false);
            }        
            return true;
        }

        private void OnBnClickedSaveAsTableChk() {
            UpdateData(true);
        }

        public override void UpdateData(bool compToVariable) {
        }

        public override String getTabTitle() {
            return oz.viewer.ui.item.OZUIConst.getResource("word.save.option.tab.title");
        }

        /// <summary>
        /// Reads from the controls made in the constructor, so it must run after construction; it
        /// is the reverse of OnApply.
        /// </summary>
        public override void OnInitDialog() {
            m_ctrlSaveAsXml.setSelected(m_pOptWord.GetSaveAsXml());
            m_ctrlSaveAsTable.setSelected(m_pOptWord.GetSaveAsTable());
            m_ctrlPageBand.setSelected(m_pOptWord.GetSavetoHeaderFooter());
        }




        public void actionPerformed(Object sender, System.EventArgs e) {
            // The sender is compared with the control returned by getOriginal rather than with the
            // check-box object itself, and only the table check box has this listener attached.
            if (sender == (object)m_ctrlSaveAsTable.getOriginal()) {
                OnBnClickedSaveAsTableChk();
            }
        }
    }
}
