/*
 * Builds a PDF export options page out of bordered panels placed at fixed pixel positions, and
 * copies values between those controls and one PDF option object. The constructor creates every
 * control and only stores the option object. OnInitDialog fills the controls from that object.
 * OnApply first runs CheckPassword, which compares the two password pairs and stores the passwords
 * only when both pairs match. OnApply then writes the metadata text, checkbox states and selected
 * radio index back. The option object is the one piece of state shared with the caller, so
 * whatever OnApply writes is what the caller sees afterwards.
 */
using System;

using oz.viewer.opt;
using oz.viewer.error;
using oz.viewer.ui.item;
using oz.viewer.res;

namespace oz.viewer.ui.dlg{
	using Component = UIComponent;
	using CDialogStatic = zyuZ;
    /// <summary>
    /// PDF export page built with absolute bounds; it reads options from the PDF option object in
    /// OnInitDialog and writes them back in OnApply.
    /// </summary>
    internal class CPDFOptionPage : CExportPropertyPage {
        /// <summary>
        /// The five text fields map one-to-one to the title, subject, creator, author and keyword
        /// getters and setters, each copied in both directions without trimming.
        /// </summary>
        private JTextField		m_ctrlTitle;
        private JTextField		m_ctrlSubject;
        private JTextField		m_ctrlCreator;
        private JTextField		m_ctrlAuthor;
        private JTextField		m_ctrlKeyWord;
        /// <summary>
        /// Each password is entered twice, and CheckPassword rejects the apply unless the two
        /// fields of a pair hold the same text.
        /// </summary>
        private JPasswordField		m_ctrlPassword1;
        private JPasswordField		m_ctrlPassword2;
        private JPasswordField		m_ctrlMasterPassword1;
        private JPasswordField		m_ctrlMasterPassword2;
        /// <summary>
        /// This checkbox is read from GetPrintable and written with SetPrintable.
        /// </summary>
        private JCheckBox		m_ctrlPrintProction;
        private JCheckBox		m_ctrlChartToImage;
        private JCheckBox		m_ctrlFontEmbed;
        private JCheckBox		m_ctrlContentsCopy;
        /// <summary>
        /// These four buttons share one ButtonGroup and stand for the changeable values 0 to 3 in
        /// declaration order.
        /// </summary>
        private JRadioButton		m_ctrlChangeable1;
        private JRadioButton		m_ctrlChangeable2;
        private JRadioButton		m_ctrlChangeable3;
        private JRadioButton		m_ctrlChangeable4;
        /// <summary>
        /// Extra pixels added to the panel widths and to two of the radio button widths; it is set
        /// once in the constructor and not changed afterwards.
        /// </summary>
        int				revision_width;

        /// <summary>
        /// The option object passed in by the caller; OnInitDialog reads it, and OnApply and
        /// CheckPassword write to it, with no null check anywhere.
        /// </summary>
        private OZCViewerOptPDF m_pOptPdf;

        /// <summary>
        /// Every control field is assigned here, so OnInitDialog and OnApply can rely on them.
        /// Nothing is read from pPdf at this point.
        /// </summary>
        public CPDFOptionPage(OZCViewerOptPDF pPdf)
        : base(2) {
            m_pOptPdf = pPdf;

            // The Japanese resource locale widens the panels by 130 pixels, for example 362
            // becomes 492; other locales keep the base width.
            if (zyuZ.equalsIgnoreCase(CResourceLoader._strResourceLocale,"ja_JP")) {
                revision_width = 130;
            }else{
                revision_width = 0;
            }

            JPanel pPane = new JPanel();
            // With the layout set to null, positions come only from the setBounds calls, so every
            // child below is given explicit bounds in panel coordinates.
            pPane.setLayout(null);
            pPane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(),OZUIConst.getResource("document.information.text")));
            // The five panels stack vertically at y 5, 180, 265, 355 and 540. For example, this
            // one spans 5 to 175 and leaves a 5-pixel gap before the next.
            pPane.setBounds(7, 5,362+revision_width, 170);
            this.add((Component)pPane);

            m_ctrlTitle = new JTextField();
            // Fields sit at x 145 with width 205, ending at x 350, and rows step 28 pixels from y
            // 22 to 134. The fields do not widen with revision_width; only their panel does.
            m_ctrlTitle.setBounds(145, 22, 205, 20);
            pPane.add((Component)m_ctrlTitle);

            // One label variable is reused for every row. setLabelFor ties each label to the field
            // created just before it.
            JLabel lable= new JLabel();
            lable.setText(OZUIConst.getResource("title.text"));
            lable.setLabelFor(m_ctrlTitle);
            lable.setBounds(25, 22, 120, 20);
            pPane.add((Component)lable);

            m_ctrlAuthor = new JTextField();
            m_ctrlAuthor.setBounds(145, 50, 205, 20);
            pPane.add((Component)m_ctrlAuthor);

            lable= new JLabel();
            lable.setText(OZUIConst.getResource("writer.text"));
            lable.setLabelFor(m_ctrlAuthor);
            lable.setBounds(25, 50, 120, 20);
            pPane.add((Component)lable);

            m_ctrlSubject = new JTextField();
            m_ctrlSubject.setBounds(145, 78, 205, 20);
            pPane.add((Component)m_ctrlSubject);

            lable= new JLabel();
            lable.setText(OZUIConst.getResource("subject.text"));
            lable.setLabelFor(m_ctrlSubject);
            lable.setBounds(25, 78, 120, 20);
            pPane.add((Component)lable);


            m_ctrlKeyWord = new JTextField();
            m_ctrlKeyWord.setBounds(145, 106, 205, 20);
            pPane.add((Component)m_ctrlKeyWord);

            lable= new JLabel();
            lable.setText(OZUIConst.getResource("keyword.text"));
            lable.setLabelFor(m_ctrlKeyWord);
            lable.setBounds(25, 106, 120, 20);
            pPane.add((Component)lable);


            m_ctrlCreator = new JTextField();
            m_ctrlCreator.setBounds(145, 134, 205, 20);
            pPane.add((Component)m_ctrlCreator);

            lable= new JLabel();
            lable.setText(OZUIConst.getResource("61116"));
            lable.setLabelFor(m_ctrlCreator);
            lable.setBounds(25, 134, 120, 20);
            pPane.add((Component)lable);



            //---- 열기 암호 설명
            pPane = new JPanel();
            pPane.setLayout(null);
            pPane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(),OZUIConst.getResource("open.protection.text")));
            // Same width rule as the first panel. At height 80 it holds two rows, at y 22 and 50.
            pPane.setBounds(7, 180,362+revision_width, 80);
            this.add((Component)pPane);

            m_ctrlPassword1 = new JPasswordField();
            // Password fields start at x 175 with width 175, so they end at x 350, the same right
            // edge as the metadata fields. Their labels get 150 pixels, 30 more than the metadata
            // labels.
            m_ctrlPassword1.setBounds(175, 22, 175, 20);
            pPane.add((Component)m_ctrlPassword1);

            lable= new JLabel();
            lable.setText(OZUIConst.getResource("user.password.text"));
            lable.setLabelFor(m_ctrlPassword1);
            lable.setBounds(25, 22, 150, 20);
            pPane.add((Component)lable);


            m_ctrlPassword2 = new JPasswordField();
            m_ctrlPassword2.setBounds(175, 50, 175, 20);
            pPane.add((Component)m_ctrlPassword2);

            lable = new JLabel();
            lable.setText(OZUIConst.getResource("user.password.confirm.text"));
            lable.setLabelFor(m_ctrlPassword2);
            lable.setBounds(25, 50, 150, 20);
            pPane.add((Component)lable);

            pPane = new JPanel();
            pPane.setLayout(null);
            pPane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(),OZUIConst.getResource("edit.protection.text")));
            // Starts at y 265, 5 pixels below the open-password panel, which ends at 260.
            pPane.setBounds(7, 265,362+revision_width, 80);
            this.add((Component)pPane);

            m_ctrlMasterPassword1 = new JPasswordField();
            m_ctrlMasterPassword1.setBounds(175, 22, 175, 20);
            pPane.add((Component)m_ctrlMasterPassword1);

            lable= new JLabel();
            lable.setText(OZUIConst.getResource("master.password.text"));
            lable.setLabelFor(m_ctrlMasterPassword1);
            lable.setBounds(25, 22, 150, 20);
            pPane.add((Component)lable);


            m_ctrlMasterPassword2 = new JPasswordField();
            m_ctrlMasterPassword2.setBounds(175, 50, 175, 20);
            pPane.add((Component)m_ctrlMasterPassword2);

            lable = new JLabel();
            lable.setText(OZUIConst.getResource("master.password.confirm.text"));
            lable.setLabelFor(m_ctrlMasterPassword2);
            lable.setBounds(25, 50, 150, 20);
            pPane.add((Component)lable);


            pPane = new JPanel();
            pPane.setLayout(null);
            pPane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(),OZUIConst.getResource("pdf.user.access.permission.label")));
            // At height 180 this panel spans y 355 to 535 and holds both permission checkboxes
            // plus the changeable panel added next.
            pPane.setBounds(7, 355,362+revision_width, 180);
            this.add((Component)pPane);


            m_ctrlPrintProction = new JCheckBox();
            m_ctrlPrintProction.setText(OZUIConst.getResource("1219"));
            // The two permission checkboxes sit at y 22 and 47 with a fixed width of 250 that
            // ignores revision_width.
            m_ctrlPrintProction.setBounds(20, 22, 250, 20);
            pPane.add((Component)m_ctrlPrintProction);




            m_ctrlContentsCopy = new JCheckBox();
            m_ctrlContentsCopy.setText(OZUIConst.getResource("1306"));
            m_ctrlContentsCopy.setBounds(20, 47, 250, 20);
            pPane.add((Component)m_ctrlContentsCopy);

            pPane = new JPanel();
            pPane.setLayout(null);
            pPane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(),OZUIConst.getResource("pdf.user.access.changeable.label")));
            // This panel sits at y 425, inside the permission panel that spans 355 to 535, below
            // the two checkboxes at 22 and 47.
            pPane.setBounds(11, 425,350+revision_width, 108);
            this.add((Component)pPane);

            m_ctrlChangeable1 = new JRadioButton();
            // Radio rows are spaced about 20 to 25 pixels apart, from y 15 to 85, inside the
            // 108-pixel panel.
            m_ctrlChangeable1.setBounds(20, 15, 300, 20);
            m_ctrlChangeable1.setText(OZUIConst.getResource("1313"));
            pPane.add((Component)m_ctrlChangeable1);

            m_ctrlChangeable2 = new JRadioButton();
            // Only the second and third buttons grow with the locale width, since their labels are
            // the long ones.
            m_ctrlChangeable2.setBounds(20, 35, 300+revision_width, 20);
            m_ctrlChangeable2.setText(OZUIConst.getResource("1314"));
            pPane.add((Component)m_ctrlChangeable2);

            m_ctrlChangeable3 = new JRadioButton();
            m_ctrlChangeable3.setBounds(20, 60, 330+revision_width, 20);
            m_ctrlChangeable3.setText(OZUIConst.getResource("1315"));
            pPane.add((Component)m_ctrlChangeable3);

            m_ctrlChangeable4 = new JRadioButton();
            m_ctrlChangeable4.setBounds(20, 85, 300, 20);
            m_ctrlChangeable4.setText(OZUIConst.getResource("1316"));
            pPane.add((Component)m_ctrlChangeable4);
            // The group makes the four buttons mutually exclusive, so selecting one in
            // OnInitDialog clears the others.
            ButtonGroup changeableGroup = new ButtonGroup();
            changeableGroup.add(m_ctrlChangeable1);
            changeableGroup.add(m_ctrlChangeable2);
            changeableGroup.add(m_ctrlChangeable3);
            changeableGroup.add(m_ctrlChangeable4);


            // Untitled panel holding the chart-to-image and font-embedding checkboxes.
            pPane = new JPanel();
            pPane.setLayout(null);
            pPane.setBorder(OZUIConst.edgeBorder());
            // Begins at y 540, 5 pixels below the permission panel, which ends at 535.
            pPane.setBounds(9, 540,358+revision_width, 55);

            this.add((Component)pPane);

            //---- 벡터 문서를 비트맵 문서로 저장하기
            m_ctrlChartToImage = new JCheckBox();
            m_ctrlChartToImage.setText(OZUIConst.getResource("1223"));
            // Both checkboxes in this panel use x 20 and width 250, at y 10 and 35 within its
            // 55-pixel height.
            m_ctrlChartToImage.setBounds(20, 10, 250, 20);
            pPane.add((Component)m_ctrlChartToImage);



            //---- PDF 문서 폰트를 임베드하다.
            m_ctrlFontEmbed = new JCheckBox();
            m_ctrlFontEmbed.setText(OZUIConst.getResource("1224"));
            m_ctrlFontEmbed.setBounds(20, 35, 250, 20);
            pPane.add((Component)m_ctrlFontEmbed);

        }

        /*
        * 저장 버튼 클릭
        */
        public override bool OnApply() {
            // UpdateData has an empty body here, so this call has no effect on the values read
            // below.
            UpdateData(true);
            // A failed password check returns before any field is written, so a mismatch leaves
            // every option, including the document details, as it was.
            if (!CheckPassword()) {
                return false;
            }
            // Each text is copied as typed, so an empty field stores an empty string over any
            // earlier value.
            String title = m_ctrlTitle.getText();
            m_pOptPdf.SetTitle(title);
            String subject = m_ctrlSubject.getText();
            m_pOptPdf.SetSubject(subject);
            String creator = m_ctrlCreator.getText();
            m_pOptPdf.SetCreator(creator);
            String author = m_ctrlAuthor.getText();
            m_pOptPdf.SetAuthor(author);
            String keyword = m_ctrlKeyWord.getText();
            m_pOptPdf.SetKeyWord(keyword);
            // Each checkbox state is written straight to its option setter, with no dependency
            // between them.
            m_pOptPdf.SetPrintable(m_ctrlPrintProction.isSelected());
            m_pOptPdf.SetChartToImage(m_ctrlChartToImage.isSelected());
            m_pOptPdf.SetFontEmbed(m_ctrlFontEmbed.isSelected());
            m_pOptPdf.SetContentsCopy(m_ctrlContentsCopy.isSelected());
            // The radio buttons map in order to changeable values 0 to 3; if none is selected the
            // last branch still stores 3.
            if (m_ctrlChangeable1.isSelected()) {
                m_pOptPdf.SetChangeable(0);
            }else if (m_ctrlChangeable2.isSelected()) {
                m_pOptPdf.SetChangeable(1);
            }else if (m_ctrlChangeable3.isSelected()) {
                m_pOptPdf.SetChangeable(2);
            }else{
                m_pOptPdf.SetChangeable(3);
            }
            // Reaching this point means the password pairs matched and every option has been
            // written.
            return true;
        }

        /// <summary>
        /// The direction flag is ignored. OnInitDialog and OnApply move every value explicitly
        /// instead of relying on this method.
        /// </summary>
        public override void UpdateData(bool compToVariable) {
        }

        public override String getTabTitle() {
            // The tab title comes from the resource table, so it follows the loaded locale.
            return OZUIConst.getResource("61119");
        }

        /// <summary>
        /// This mirrors OnApply. Each control is loaded from the getter that matches the setter
        /// OnApply uses for it.
        /// </summary>
        public override void OnInitDialog() {
            UpdateData(false);
            String title = m_pOptPdf.GetTitle();
            m_ctrlTitle.setText(title);
            m_ctrlSubject.setText(m_pOptPdf.GetSubject());
            m_ctrlCreator.setText(m_pOptPdf.GetCreator());
            m_ctrlAuthor.setText(m_pOptPdf.GetAuthor());
            m_ctrlKeyWord.setText(m_pOptPdf.GetKeyWord());
            // The four checkboxes take their states directly from the option object's boolean
            // getters.
            m_ctrlPrintProction.setSelected(m_pOptPdf.GetPrintable());
            m_ctrlChartToImage.setSelected(m_pOptPdf.IsChartToImage());
            m_ctrlFontEmbed.setSelected(m_pOptPdf.IsFontEmbed());
            m_ctrlContentsCopy.setSelected(m_pOptPdf.IsContentsCopy());
            // An empty stored password leaves both fields as they are, so the pair still compares
            // equal on apply.
            if (!CDialogStatic.IsEmpty(m_pOptPdf.GetUserPassword())) {
                m_ctrlPassword1.setText(m_pOptPdf.GetUserPassword());
                m_ctrlPassword2.setText(m_pOptPdf.GetUserPassword());
            }
            if (!CDialogStatic.IsEmpty(m_pOptPdf.GetMasterPassword())) {
                m_ctrlMasterPassword1.setText(m_pOptPdf.GetMasterPassword());
                m_ctrlMasterPassword2.setText(m_pOptPdf.GetMasterPassword());
            }
            // Any changeable value outside 0 to 2 selects the fourth button, matching how OnApply
            // writes 3 when no other button is chosen.
            if (m_pOptPdf.GetChangeable()==0) {
                m_ctrlChangeable1.setSelected(true);
            }else if (m_pOptPdf.GetChangeable()==1) {
                m_ctrlChangeable2.setSelected(true);
            }else if (m_pOptPdf.GetChangeable()==2) {
                m_ctrlChangeable3.setSelected(true);
            }else{
                m_ctrlChangeable4.setSelected(true);
            }
        }



        /*
        * 열기 암호, 수정 암호에서 입력한 데이터가 정확한지 확인
        */
        private bool CheckPassword() {
            // Reads all four fields before comparing, so the stored passwords come only from this
            // check and never from OnApply directly.
            String user = CDialogStatic.valueOf(m_ctrlPassword1.getPassword());
            // Four strings are built from the four password fields so the two pairs can be
            // compared as text.
            String confuser = CDialogStatic.valueOf(m_ctrlPassword2.getPassword());
            String master = CDialogStatic.valueOf(m_ctrlMasterPassword1.getPassword());
            String confmaster = CDialogStatic.valueOf(m_ctrlMasterPassword2.getPassword());
            // Both pairs use the same message; the user pair is checked first, so when both pairs
            // differ only one error is shown.
            if (user.CompareTo(confuser)!=0) {
                // For example, if the user password is "abc" and its confirmation is "abd", the
                // comparison is nonzero, the message is shown and false is returned. Nothing has
                // been stored yet at that point.
                OZCMessage.Showerrmsg(1020200000, 1020040001, false);
                return false;
            }
            if (master.CompareTo(confmaster)!=0) {
                OZCMessage.Showerrmsg(1020200000, 1020040001, false);
                return false;
            }

            // Both comparisons have passed here, so the user password is stored from its first
            // field.
            m_pOptPdf.SetUserPassword(user);
            // The master password is stored from the confirmation field, which equals the first
            // field once the comparison above has passed.
            m_pOptPdf.SetMasterPassword(confmaster);
            // Returning true lets OnApply go on to write the remaining options.
            return true;
        }
    }
}
