/*
 * Builds the basic options tab of a save/export dialog and keeps its controls in step with the
 * option object `opt` inherited from the base page. The constructor lays out absolutely positioned
 * panels for bundle mode, save-and-run, multi-document output, page range, component filters,
 * hyperlink info and zip protection. OnInitDialog runs InitControls, which loads values from opt
 * and enables or disables controls based on the constructor flags and the export type.
 * actionPerformed sends clicks to handlers that keep dependent controls consistent and may hide or
 * restore the parent sheet's other pages. OnApply pulls control state into fields through
 * UpdateData, validates the zip password and page range, writes everything back to opt and hides
 * the page.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using oz.viewer.ui.item;
using oz;
using oz.viewer.opt;
using oz.viewer.error;
using oz.viewer.report;

namespace oz.viewer.ui.dlg
{
	using OZTextField = UITextField;
	using OZPassword = OZ.WPF.PasswordFieldComponent;
	using OZPanel = UIPanel;
	using CBorderFactory = BorderFactory;
	using OZLabel = UILabel;
	using OZButtonGroup = ButtonGroup;
	using OZRadioButton = UIRadioButton;
	using zString = zyuZ;
    class CBaseOptionPage : CExportPropertyPage
    {
        /// <summary>
        /// Filled from the large-bundle checkbox by UpdateData(true), but only while that checkbox
        /// is enabled; it is public, and OnApply does not pass it to opt.
        /// </summary>
        public bool m_checkLargeBundleExport;
        public bool m_checkSaveByPage;
        /// <summary>
        /// When false, the "selected" range radio is kept disabled, and a stored range mode of 3
        /// falls back to 1 in InitControls.
        /// </summary>
        private bool m_bSelected;
        /// <summary>
        /// When false, InitControls checks every component filter box and locks it, so all
        /// component kinds are saved.
        /// </summary>
        private bool m_bEnableComponent;
        /// <summary>
        /// Chooses which bundle checkbox InitControls enables: 1 enables large-bundle export, 2
        /// enables save-by-page, and any other value disables both.
        /// </summary>
        private int m_nLargeBundleMode;
        /// <summary>
        /// When true, InitControls disables and clears the bundle, one-file and multi-document
        /// options.
        /// </summary>
        private bool m_bIsConcatPage;
        /// <summary>
        /// Range mode passed to opt.SetSaveRangeMode: 1 all pages, 2 current page, 3 selected, 4
        /// typed page range. It is set in InitControls and updated by OnRangeEnable.
        /// </summary>
        private int m_nRangeMode;
        /// <summary>
        /// When true, the multi-document and one-file boxes are disabled and cleared in the
        /// multi-document branch of InitControls.
        /// </summary>
        private bool m_bisShowDocJustOne;

        /// <summary>
        /// These filter flags start true. UpdateData(true) only copies from enabled controls, so a
        /// component box that is disabled keeps its flag as "save this component".
        /// </summary>
        private bool m_checkBarcode = true;
        private bool m_checkPdf417 = true;
        private bool m_checkQRBarcode = true;
        private bool m_checkDMBarcode = true;
        private bool m_checkChart = true;
        private bool m_checkCircle = true;
        private bool m_checkImage = true;
        private bool m_checkLabel = true;
        private bool m_checkHTML = true;
        private bool m_checkLine = true;
        private bool m_checkArrow = true;
        private bool m_checkRect = true;
        /// <summary>
        /// Unlike the component flags, this starts false, and its checkbox has no action listener;
        /// its state is only captured by UpdateData at apply time.
        /// </summary>
        private bool m_checkSaveAndRun;

        private OZCheckBox   m_ctrlRect; 
        private OZCheckBox   m_ctrlLine; 
        private OZCheckBox   m_ctrlArrow;
        private OZCheckBox   m_ctrlLabel; 
        private OZCheckBox   m_ctrlImage;
        private OZCheckBox   m_ctrlCircle;
        private OZCheckBox   m_ctrlChart;
        private OZCheckBox   m_ctrlPdf417;
        private OZCheckBox   m_ctrlQRBarcode;
        private OZCheckBox   m_ctrlDMBarcode;
        private OZCheckBox   m_ctrlBarcode;
        private OZCheckBox   m_ctrlHTML;
        public  OZCheckBox  m_ctrlSaveOneFile;
        private OZCheckBox  m_ctrlSaveMultiDoc;
        /// <summary>
        /// Holds the page-range text. It is enabled only while the page radio is selected and is
        /// validated in OnApply against the report's total page count.
        /// </summary>
        private OZTextField m_editRange;
        private OZRadioButton     m_ctrlSaveAll;
        private OZRadioButton    m_ctrlSaveCurrentPage; 
        private OZRadioButton     m_ctrlAveSelected;
        private OZRadioButton     m_ctrlPage;
        private OZCheckBox   m_ctrlLargeBundleExport;
        private OZCheckBox   m_ctrlSaveByPage;
        private OZCheckBox   m_ctrlSaveAndRun;

        private OZTextField m_editImageDpi;
        private OZCheckBox m_ctrlSaveLinkURL;
        private OZCheckBox m_ctrlSaveLinkToc;

        private OZCheckBox m_ctrlZip;
        private OZPassword m_editZipPassword;
        private OZPassword m_editZipPasswordVerify;
        /// <summary>
        /// Extra width added to every panel. It is 130 for the ja_JP resource locale and 0
        /// otherwise, so a panel is 362 + 130 = 492 wide in Japanese.
        /// </summary>
        private int revision_width;

        /// <summary>
        /// Report manager used only by OnApply to count pages. It stays null until SetObjects is
        /// called, so SetObjects has to run before a page-range apply.
        /// </summary>
        private OZCViewerReportManager m_pManager;
        /// <summary>
        /// Stores the mode flags and then builds the whole control tree once. Panels sit at fixed y
        /// offsets 5, 75, 130, 185, 345, 502 and 555, with heights chosen so they do not overlap.
        /// </summary>
        public CBaseOptionPage(bool selected, bool enableComponent, int nLargeBundle, bool isConcatPage, bool isShowDocJustOne)
            :
            base(0)
        {
            m_bSelected = selected;
            m_bEnableComponent = enableComponent;
            m_nLargeBundleMode = nLargeBundle;
            m_bIsConcatPage = isConcatPage;
            m_bisShowDocJustOne = isShowDocJustOne;
            m_pManager = null;
            // The locale comparison ignores case, so "ja_jp" also selects the wider layout.
            if (string.Equals(oz.viewer.res.CResourceLoader._strResourceLocale, "ja_JP", StringComparison.OrdinalIgnoreCase))
            {
                revision_width = 130;
            }
            else
            {
                revision_width = 0;
            }
            // －－－ 中央 －－－
            OZPanel jPanel4 = new OZPanel();
            // A null layout means each child is placed only by its setBounds call; moving a
            // control requires editing its coordinates by hand.
            jPanel4.setLayout(null);
            jPanel4.setBorder(CBorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("base.option.dlg.label1")));
            jPanel4.setBounds((7), (5), (362 + revision_width), (65));
            add(jPanel4);

            OZLabel baseLabel = new OZLabel();
            baseLabel.setText(OZUIConst.getResource("base.option.dlg.label2"));
            baseLabel.setBounds((33), (17), (330), (20));
            jPanel4.add(baseLabel);
            m_ctrlLargeBundleExport = new OZCheckBox();
            m_ctrlLargeBundleExport.setText(OZUIConst.getResource("base.option.dlg.label3"));
            // Only the bundle, one-file, multi-document, range radio and zip controls register
            // actionPerformed. Every other checkbox here is read only when UpdateData or OnApply
            // runs.
            m_ctrlLargeBundleExport.addActionListener(this.actionPerformed);
            m_ctrlLargeBundleExport.setBounds((33), (37), (150), (20));
            jPanel4.add(m_ctrlLargeBundleExport);
            m_ctrlSaveByPage = new OZCheckBox();
            m_ctrlSaveByPage.setText(OZUIConst.getResource("base.option.dlg.label4"));
            m_ctrlSaveByPage.addActionListener(this.actionPerformed);
            m_ctrlSaveByPage.setBounds((180), (37), (150), (20));
            jPanel4.add(m_ctrlSaveByPage);


            OZPanel jPanel5 = new OZPanel();
            jPanel5.setLayout(null);
            jPanel5.setBorder(CBorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("base.option.dlg.label5")));
            jPanel5.setBounds((7), (75), (362 + revision_width), (50));
            add(jPanel5);
            // Has no listener, so toggling it has no immediate effect on other controls.
            m_ctrlSaveAndRun = new OZCheckBox();
            m_ctrlSaveAndRun.setText(OZUIConst.getResource("base.option.dlg.label6"));
            m_ctrlSaveAndRun.setBounds((33), (20), (200), (20));
            jPanel5.add(m_ctrlSaveAndRun);

            OZPanel jPanel6 = new OZPanel();
            jPanel6.setLayout(null);
            jPanel6.setBorder(CBorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("base.option.dlg.label7")));
            jPanel6.setBounds((7), (130), (362 + revision_width), (50));
            add(jPanel6);

            // Public so other code can read the one-file choice. OnApply reads it directly instead
            // of through UpdateData.
            m_ctrlSaveOneFile = new OZCheckBox();
            m_ctrlSaveOneFile.setText(OZUIConst.getResource("base.option.dlg.label8"));
            m_ctrlSaveOneFile.addActionListener(this.actionPerformed);
            m_ctrlSaveOneFile.setBounds((33), (20), (150), (20));
            jPanel6.add(m_ctrlSaveOneFile);

            m_ctrlSaveMultiDoc = new OZCheckBox();
            m_ctrlSaveMultiDoc.setText(OZUIConst.getResource("base.option.dlg.label9"));
            m_ctrlSaveMultiDoc.addActionListener(this.actionPerformed);
            m_ctrlSaveMultiDoc.setBounds((180), (20), (150), (20));
            jPanel6.add(m_ctrlSaveMultiDoc);

            // －－－ 範囲 －－－
            OZPanel jPanel2 = new OZPanel();
            jPanel2.setLayout(null);
            jPanel2.setBorder(CBorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("base.option.dlg.label10")));
            jPanel2.setBounds((7), (185), (362 + revision_width), (155));
            add(jPanel2);

            // all
            OZButtonGroup m_groupRange = new OZButtonGroup();
            // The button group makes the four range radios mutually exclusive. OnRangeEnable then
            // reads whichever one is selected to derive m_nRangeMode.
            m_ctrlSaveAll = new OZRadioButton();
            m_ctrlSaveAll.setText(OZUIConst.getResource("base.option.dlg.label11"));
            m_ctrlSaveAll.addActionListener(this.actionPerformed);
            m_ctrlSaveAll.setBounds((33), (20), (150), (20));
            m_groupRange.add(m_ctrlSaveAll);
            jPanel2.add(m_ctrlSaveAll);
            // current
            m_ctrlSaveCurrentPage = new OZRadioButton();
            m_ctrlSaveCurrentPage.setText(OZUIConst.getResource("base.option.dlg.label12"));
            m_ctrlSaveCurrentPage.addActionListener(this.actionPerformed);
            m_ctrlSaveCurrentPage.setBounds((33), (44), (150), (20));
            m_groupRange.add(m_ctrlSaveCurrentPage);
            jPanel2.add(m_ctrlSaveCurrentPage);
            // selected
            m_ctrlAveSelected = new OZRadioButton();
            m_ctrlAveSelected.setText(OZUIConst.getResource("base.option.dlg.label13"));
            m_ctrlAveSelected.addActionListener(this.actionPerformed);
            m_ctrlAveSelected.setBounds((33), (68), (150), (20));
            m_groupRange.add(m_ctrlAveSelected);
            jPanel2.add(m_ctrlAveSelected);
            // page
            m_ctrlPage = new OZRadioButton();
            // Unlike its neighbours, this radio takes its caption from a bare resource key. It is
            // narrower (80) so the range text field can sit beside it at x 140.
            m_ctrlPage.setText(OZUIConst.getResource("1031"));
            m_ctrlPage.addActionListener(this.actionPerformed);
            m_ctrlPage.setBounds((33), (92), (80), (20));
            m_groupRange.add(m_ctrlPage);
            jPanel2.add(m_ctrlPage);
            // Starts enabled here, but InitControls disables it unless the stored range mode is 4.
            m_editRange = new OZTextField();
            m_editRange.setBounds((140), (91), (125), (20));
            jPanel2.add(m_editRange);
            // The same local is reused for the second hint line, placed 14 pixels lower.
            OZLabel jLabel1 = new OZLabel();
            jLabel1.setText(OZUIConst.getResource("export.range.detail.text1"));
            jLabel1.setBounds((33), (113), (325), (14));
            jPanel2.add(jLabel1);
            jLabel1 = new OZLabel();
            jLabel1.setText(OZUIConst.getResource("export.range.detail.text2"));
            jLabel1.setBounds((33), (127), (325), (14));
            jPanel2.add(jLabel1);


            // －－－ 保存するコンポーネント －－－
            OZPanel jPanel3 = new OZPanel();
            jPanel3.setLayout(null);
            jPanel3.setBorder(CBorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("base.option.dlg.label15")));
            jPanel3.setBounds((7), (345), (362 + revision_width), (150));
            add(jPanel3);


            baseLabel = new OZLabel();
            baseLabel.setText(OZUIConst.getResource("base.option.dlg.label16"));
            baseLabel.setBounds((33), (17), (330), (20));
            jPanel3.add(baseLabel);
            // Component filter boxes form a three-column grid at x 13, 133 and 233, with rows 25
            // pixels apart starting at y 47.
            m_ctrlLabel = new OZCheckBox();
            m_ctrlLabel.setText(OZUIConst.getResource("base.option.dlg.label17"));
            m_ctrlLabel.setBounds((13), (47), (100), (20));
            jPanel3.add(m_ctrlLabel);

            m_ctrlImage = new OZCheckBox();
            m_ctrlImage.setText(OZUIConst.getResource("base.option.dlg.label18"));
            m_ctrlImage.setBounds((133), (47), (100), (20));
            jPanel3.add(m_ctrlImage);
            m_ctrlBarcode = new OZCheckBox();

            m_ctrlBarcode.setText(OZUIConst.getResource("base.option.dlg.label19"));
            m_ctrlBarcode.setBounds((233), (47), (100), (20));
            jPanel3.add(m_ctrlBarcode);

            // 2010.06.24                 ver7.1.12.2 PDF417バーコードの保存
            m_ctrlPdf417 = new OZCheckBox();
            m_ctrlPdf417.setText(OZUIConst.getResource("base.option.dlg.label20"));
            m_ctrlPdf417.setBounds((13), (72), (120), (20));
            jPanel3.add(m_ctrlPdf417);

            // QRコードバーコード import 2015-11-27
            m_ctrlQRBarcode = new OZCheckBox();
            m_ctrlQRBarcode.setText(OZUIConst.getResource("base.option.dlg.label27"));
            m_ctrlQRBarcode.setBounds((133), (72), (100), (20));
            jPanel3.add(m_ctrlQRBarcode);

            // DataMatrixバーコード import 2015-11-27
            m_ctrlDMBarcode = new OZCheckBox();
            m_ctrlDMBarcode.setText(OZUIConst.getResource("base.option.dlg.label28"));
            m_ctrlDMBarcode.setBounds((233), (72), (125), (20));
            jPanel3.add(m_ctrlDMBarcode);

            m_ctrlHTML = new OZCheckBox();
            m_ctrlHTML.setText(OZUIConst.getResource("base.option.dlg.label21"));
            m_ctrlHTML.setBounds((13), (97), (100), (20));
            jPanel3.add(m_ctrlHTML);
            m_ctrlChart = new OZCheckBox();
            m_ctrlChart.setText(OZUIConst.getResource("base.option.dlg.label22"));
            m_ctrlChart.setBounds((133), (97), (100), (20));
            jPanel3.add(m_ctrlChart);
            m_ctrlLine = new OZCheckBox();
            m_ctrlLine.setText(OZUIConst.getResource("base.option.dlg.label23"));
            m_ctrlLine.setBounds((233), (97), (100), (20));
            jPanel3.add(m_ctrlLine);
            m_ctrlCircle = new OZCheckBox();
            m_ctrlCircle.setText(OZUIConst.getResource("base.option.dlg.label24"));
            m_ctrlCircle.setBounds((13), (122), (100), (20));
            jPanel3.add(m_ctrlCircle);
            m_ctrlRect = new OZCheckBox();
            m_ctrlRect.setText(OZUIConst.getResource("base.option.dlg.label25"));
            m_ctrlRect.setBounds((133), (122), (100), (200));
            jPanel3.add(m_ctrlRect);
            m_ctrlArrow = new OZCheckBox();
            m_ctrlArrow.setText(OZUIConst.getResource("base.option.dlg.label26"));
            m_ctrlArrow.setBounds((233), (122), (100), (20));
            jPanel3.add(m_ctrlArrow);

            // －－－ ハイパーリンク機能情報を保存する －－－
            OZPanel panelLinkInfoSave = new OZPanel();
            panelLinkInfoSave.setLayout(null);
            panelLinkInfoSave.setBorder(CBorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("base.save.option.link.info.save")));
            panelLinkInfoSave.setBounds((7), (502), (362 + revision_width), (50));
            add(panelLinkInfoSave);

            m_ctrlSaveLinkURL = new OZCheckBox();
            m_ctrlSaveLinkURL.setText(OZUIConst.getResource("base.save.option.link.url"));
            m_ctrlSaveLinkURL.setBounds((33), (20), (150), (20));
            panelLinkInfoSave.add(m_ctrlSaveLinkURL);
            m_ctrlSaveLinkToc = new OZCheckBox();
            m_ctrlSaveLinkToc.setText(OZUIConst.getResource("base.save.option.link.toc"));
            m_ctrlSaveLinkToc.setBounds((180), (20), (150), (20));
            panelLinkInfoSave.add(m_ctrlSaveLinkToc);

            OZPanel panelZip = new OZPanel();
            panelZip.setLayout(null);
            panelZip.setBorder(CBorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("base.save.option.zip")));
            panelZip.setBounds((7), (555), (362 + revision_width), (97));
            add(panelZip);

            // The zip checkbox drives OnCheckZip, which enables both password fields together.
            m_ctrlZip = new OZCheckBox();
            m_ctrlZip.setText(OZUIConst.getResource("base.save.option.zip.check"));
            m_ctrlZip.addActionListener(this.actionPerformed);
            m_ctrlZip.setBounds((13), (20), (150), (20));
            panelZip.add(m_ctrlZip);

            // The password field and its confirmation are compared in OnApply only when zip is
            // checked.
            m_editZipPassword = new OZPassword();
            m_editZipPassword.setBounds((185), (42), (160), (20));
            panelZip.add(m_editZipPassword);

            baseLabel = new OZLabel();
            baseLabel.setText(OZUIConst.getResource("password.label.text2"));
            // setLabelFor ties each caption to its password field.
            baseLabel.setLabelFor(m_editZipPassword);
            baseLabel.setBounds((33), (42), (150), (20));
            panelZip.add(baseLabel);

            m_editZipPasswordVerify = new OZPassword();
            m_editZipPasswordVerify.setBounds((185), (67), (160), (20));
            panelZip.add(m_editZipPasswordVerify);

            baseLabel = new OZLabel();
            baseLabel.setText(OZUIConst.getResource("password.confirm.label2"));
            baseLabel.setLabelFor(m_editZipPasswordVerify);
            baseLabel.setBounds((33), (67), (150), (20));
            panelZip.add(baseLabel);
        }

        /// <summary>
        /// Returns false, leaving the page visible, when the zip passwords differ or a typed range
        /// is invalid. Otherwise it writes every setting to opt (if present) and hides the page.
        /// </summary>
        override public bool OnApply()
        {
            // Must run first so the m_check* fields reflect the enabled checkboxes before they are
            // written to opt.
            UpdateData(true);
            string strPassword = "";
            string strPasswordVerify = "";
            string strRanges = "";
            bool bZip = false;

            // 暗号化パスワード
            strRanges =  m_editRange.getText();
            bZip = this.m_ctrlZip.isSelected();
            // With zip off, both password strings stay empty, so SetZipPassword later stores an
            // empty password.
            if ( bZip ) {
                strPassword = zString.valueOf(this.m_editZipPassword.getPassword());
                strPasswordVerify = zString.valueOf(this.m_editZipPasswordVerify.getPassword());

                // Example: "abc" against "abd" compares non-zero, so an error is shown and nothing
                // is saved.
                if ( strPassword.CompareTo(strPasswordVerify) != 0 ) {
                    OZCMessage.Showerrmsg(1020090000, 1020040001, false);
                    return false;
                }
            }
            // Only the typed-range mode is validated; GetTotalPages needs m_pManager set through
            // SetObjects.
            if ( m_ctrlPage.isSelected() )
            {
                int nPageCount = m_pManager.GetTotalPages(false);
                if (oz.viewer.opt.OZCViewerOptBase.IsCorrectPageRange( strRanges, nPageCount ) ==  false )  {
                    OZCMessage.Showerrmsg(1020090000, 1020090016);
                    return false;
                }
            }

            // If opt is null, the validations above still run and the page is still hidden, but no
            // setting is stored.
            if (opt != null) {
                // 保存する範囲
                this.opt.SetSaveRanges(strRanges);
                this.opt.SetSaveRangeMode(m_nRangeMode);
                // 保存するコンポーネント
                this.opt.SetSaveBarcode(m_checkBarcode);
                // 2010.06.24                 ver7.1.12.2 PDF417バーコードの保存
                this.opt.SetSavePdf417(m_checkPdf417);
                // ver8.0.0.0 2015-11-28 QRバーコード組込
                this.opt.SetSaveQRBarcode(m_checkQRBarcode);
                // ver8.0.0.0 2015-11-28 DataMatrixバーコード組込
                this.opt.SetSaveDMBarcode(m_checkDMBarcode);

                this.opt.SetSaveChart(m_checkChart);
                this.opt.SetSaveCircle(m_checkCircle);
                this.opt.SetSaveImage(m_checkImage);
                this.opt.SetSaveLabel(m_checkLabel);
                this.opt.SetSaveHTML(m_checkHTML);
                this.opt.SetSaveLine(m_checkLine);
                this.opt.SetSaveArrow(m_checkArrow);
                this.opt.SetSaveRect(m_checkRect);

                // ページ分割保存（全体保存・分割保存）
                this.opt.SetExportByPage(m_checkSaveByPage);
                // ひとつのファイルに保存する。
                this.opt.SetSaveAndRun(m_checkSaveAndRun);
                // The one-file, multi-document, link and zip choices are read straight from their
                // controls, so they are saved even when those controls are disabled.
                this.opt.SetSaveOneFile(m_ctrlSaveOneFile.isSelected());
                this.opt.SetSaveMultiDoc(m_ctrlSaveMultiDoc.isSelected());

                // ハイパーリンク機能情報を保存する
                this.opt.SetSaveLinkURL(m_ctrlSaveLinkURL.isSelected());
                this.opt.SetSaveLinkToc(m_ctrlSaveLinkToc.isSelected());
                // zip
                this.opt.SetZip(bZip);
                // Stores the empty string when zip is off, because strPassword is only filled
                // inside the bZip branch above.
                this.opt.SetZipPassword(strPassword);
            }
            // Hiding happens only on success; both early returns leave the page open.
            setVisible(false);

            return true;
        }
        // --------------------------------------------------------------------------
        // 2010.06.24                 ver7.1.12.2 PDF417バーコードの保存を追加し、チェッくするすべて解除を項目として必須で追加した。

        override public void UpdateData(bool compToVariable)
        {
            // true copies controls into fields, and each copy is skipped when its control is
            // disabled, keeping the previous field value. false pushes every field into its
            // control with no enabled check.
            if (compToVariable) {
                if ( m_ctrlBarcode.isEnabled() ) m_checkBarcode = m_ctrlBarcode.isSelected();
                if ( m_ctrlPdf417.isEnabled() ) m_checkPdf417 = m_ctrlPdf417.isSelected();
                if ( m_ctrlQRBarcode.isEnabled() ) m_checkQRBarcode = m_ctrlQRBarcode.isSelected();  // ver8.0.0.0 2015-11-28 QRバーコード組込
                if ( m_ctrlDMBarcode.isEnabled() ) m_checkDMBarcode = m_ctrlDMBarcode.isSelected();  // ver8.0.0.0 2015-11-28 DataMatrixバーコード組込
                if ( m_ctrlChart.isEnabled() ) m_checkChart = m_ctrlChart.isSelected();
                if ( m_ctrlCircle.isEnabled() ) m_checkCircle = m_ctrlCircle.isSelected();
                if ( m_ctrlImage.isEnabled() ) m_checkImage = m_ctrlImage.isSelected();
                if ( m_ctrlLabel.isEnabled() ) m_checkLabel = m_ctrlLabel.isSelected();
                if ( m_ctrlHTML.isEnabled() ) m_checkHTML = m_ctrlHTML.isSelected();
                if ( m_ctrlLine.isEnabled() ) m_checkLine = m_ctrlLine.isSelected();
                if ( m_ctrlArrow.isEnabled() ) m_checkArrow = m_ctrlArrow.isSelected();
                if ( m_ctrlRect.isEnabled() ) m_checkRect = m_ctrlRect.isSelected();
                if ( m_ctrlLargeBundleExport.isEnabled() )
                    m_checkLargeBundleExport = m_ctrlLargeBundleExport.isSelected();
                if ( m_ctrlSaveByPage.isEnabled() ) m_checkSaveByPage = m_ctrlSaveByPage.isSelected();
                if ( m_ctrlSaveAndRun.isEnabled() )
                    m_checkSaveAndRun = m_ctrlSaveAndRun.isSelected();
            } else {
                // This direction does not touch the one-file, multi-document, link or zip
                // controls.
                m_ctrlBarcode.setSelected(m_checkBarcode);
                m_ctrlPdf417.setSelected(m_checkPdf417);
                m_ctrlQRBarcode.setSelected(m_checkQRBarcode);  // ver8.0.0.0 2015-11-28 QRバーコード組込
                m_ctrlDMBarcode.setSelected(m_checkDMBarcode);  // ver8.0.0.0 2015-11-28 DataMatrixバーコード組込
                m_ctrlChart.setSelected(m_checkChart);
                m_ctrlCircle.setSelected(m_checkCircle);
                m_ctrlImage.setSelected(m_checkImage);
                m_ctrlLabel.setSelected(m_checkLabel);
                m_ctrlHTML.setSelected(m_checkHTML);
                m_ctrlLine.setSelected(m_checkLine);
                m_ctrlArrow.setSelected(m_checkArrow);
                m_ctrlRect.setSelected(m_checkRect);
                m_ctrlLargeBundleExport.setSelected(m_checkLargeBundleExport);
                m_ctrlSaveByPage.setSelected(m_checkSaveByPage);
                m_ctrlSaveAndRun.setSelected(m_checkSaveAndRun);
            }
        }

        /// <summary>
        /// The tab caption comes from the resource table, so it follows the loaded locale.
        /// </summary>
        override public string getTabTitle()
        {
            return OZUIConst.getResource("base.option.dlg.tab.title");
        }

        /// <summary>
        /// Derives m_nRangeMode from the selected radio, checked in the order page (4), selected
        /// (3), current (2), and otherwise all (1). Only the page mode enables the range text
        /// field.
        /// </summary>
        private void OnRangeEnable()
        {
            // With no opt, neither the mode nor the text field is updated.
            if (opt != null) {
                if (m_ctrlPage.isSelected()) {		// ページ
                    m_editRange.setEnabled(true);
                    m_nRangeMode = 4;
                } else if (m_ctrlAveSelected.isSelected()) {	// 選択
                    m_editRange.setEnabled(false);
                    m_nRangeMode = 3;
                } else if (m_ctrlSaveCurrentPage.isSelected()) {	// 現在ページ
                    m_editRange.setEnabled(false);
                    m_nRangeMode = 2;
                } else {
                    // デフォルト「すべて」
                    m_editRange.setEnabled(false);
                    m_nRangeMode = 1;
                }
            }
        }

        /// <summary>
        /// Dialog setup hook; all state loading is done in InitControls.
        /// </summary>
        override public void OnInitDialog()
        {
            InitControls();
        }

        /// <summary>
        /// The order matters: range radios first, then bundle and component state, then
        /// multi-document and concat overrides, and finally the range lock and zip fields. Later
        /// steps can undo the enables made by earlier ones.
        /// </summary>
        private void InitControls() {
            // Clears all four radios so only the one matching the stored mode ends up selected.
            m_ctrlSaveAll.setSelected(false);
            m_ctrlSaveCurrentPage.setSelected(false);
            m_ctrlAveSelected.setSelected(false);
            m_ctrlPage.setSelected(false);
            m_editRange.setEnabled(false);

            // Example: with mode 2, only save-by-page is enabled; later steps may still disable it
            // for concat pages or multiple documents.
            if ( m_nLargeBundleMode == 1 ) {
                m_ctrlLargeBundleExport.setEnabled(true);
                m_ctrlSaveByPage.setEnabled(false);
            } else if ( m_nLargeBundleMode == 2 ) {
                m_ctrlLargeBundleExport.setEnabled(false);
                m_ctrlSaveByPage.setEnabled(true);
            } else {
                m_ctrlSaveByPage.setEnabled(false);
                m_ctrlLargeBundleExport.setEnabled(false);
            }
            // Without a selection to save, the "selected" radio cannot be chosen at all.
            if (!m_bSelected) m_ctrlAveSelected.setEnabled(false);
            if (opt != null) {
                // The range mode is taken from opt here; an unknown value leaves every radio
                // cleared, and m_nRangeMode keeps that value.
                m_nRangeMode = opt.GetSaveRangeMode();
                if ( m_nRangeMode == 1 )  // 全体
                    m_ctrlSaveAll.setSelected(true);
                else if ( m_nRangeMode == 2 )  // 現在ページ
                    m_ctrlSaveCurrentPage.setSelected(true);
                else if ( m_nRangeMode == 3 ) { // 選択
                    // A stored "selected" mode with nothing selected falls back to "all", and the
                    // mode is reset to 1 so OnApply saves 1.
                    if (!m_bSelected) {
                        m_ctrlSaveAll.setSelected(true);
                        m_nRangeMode = 1;
                    } else {
                        m_ctrlAveSelected.setSelected(true);
                    }
                } else if ( m_nRangeMode == 4 ) {// ページ
                    m_ctrlPage.setSelected(true);
                    m_editRange.setEnabled(true);
                    // Stored range text is restored only when it is non-empty.
                    if ( !zString.isEmpty(opt.GetSaveRanges()) ) {
                        m_editRange.setText(opt.GetSaveRanges());
                        m_ctrlPage.setSelected(true);
                    }
                }
            }
            // When component filtering is off, all boxes are checked and then disabled. UpdateData
            // then skips them, and OnApply saves the true defaults.
            if (!m_bEnableComponent) {
                CheckedAllcomponent(true);
                DisableAllcomponent(false);
            } else {
                // 保存するコンポーネント
                m_ctrlRect.setSelected(opt.IsSaveRect());
                m_ctrlLine.setSelected(opt.IsSaveLine());
                m_ctrlArrow.setSelected(opt.IsSaveArrow());
                m_ctrlLabel.setSelected(opt.IsSaveLabel());
                m_ctrlHTML.setSelected(opt.IsSaveHTML());
                m_ctrlImage.setSelected(opt.IsSaveImage());
                m_ctrlCircle.setSelected(opt.IsSaveCircle());
                m_ctrlChart.setSelected(opt.IsSaveChart());
                m_ctrlPdf417.setSelected(opt.IsSavePdf417());
                m_ctrlQRBarcode.setSelected(opt.IsSaveQRBarcode());  // ver8.0.0.0 2015-11-28 QRバーコード組込
                m_ctrlDMBarcode.setSelected(opt.IsSaveDMBarcode());  // ver8.0.0.0 2015-11-28 DataMatrixバーコード組込
                m_ctrlBarcode.setSelected(opt.IsSaveBarcode());
            }
            // Only the checkbox matching the bundle mode gets its stored value.
            if ( m_nLargeBundleMode == 1 )
                m_ctrlLargeBundleExport.setSelected(opt.GetCheckLargeBundleExport());
            else if ( m_nLargeBundleMode == 2 )
                m_ctrlSaveByPage.setSelected(opt.IsExportByPage());
            m_ctrlSaveAndRun.setSelected(opt.IsSaveAndRun());

            // ハイパーリンク機能情報を保存する
            EnableLinkURLAndLinkToc();

            // 複数
            if (opt.IsMultiDoc()) {
                // 共通部分
                if (0 < opt.GetExportType().IndexOf("ozd") ||
                    0 < opt.GetExportType().IndexOf("jpg") ||
                    0 < opt.GetExportType().IndexOf("png") || 
                    0 < opt.GetExportType().IndexOf("gif")) {
                    // Each IndexOf test needs a result greater than zero, so a token counts only
                    // when it occurs after the first character of the export type string. Any
                    // match here leaves the one-file box disabled.
                    m_ctrlSaveOneFile.setEnabled(false);
                } else {
                    // Ends up true only when one-file output was saved, multi-document output was
                    // not, and more than one document can be shown. It then decides whether the
                    // other options are locked.
                    bool bEnabled = false;
                    // Restores the multi-document box from opt unless only one document is shown,
                    // in which case it is forced off.
                    if (m_bisShowDocJustOne) {
                        m_ctrlSaveMultiDoc.setEnabled(false);
                        m_ctrlSaveMultiDoc.setSelected(false);
                    } else {
                        m_ctrlSaveMultiDoc.setEnabled(true);
                        m_ctrlSaveMultiDoc.setSelected(opt.IsSaveMultiDoc());
                    }
                    // Saved multi-document output takes priority over saved one-file output, so
                    // one-file is cleared in that case.
                    if (!m_bisShowDocJustOne) {
                        if (opt.IsSaveMultiDoc())
                            m_ctrlSaveOneFile.setSelected(false);
                        else {
                            bEnabled = opt.IsSaveOneFile();
                            m_ctrlSaveOneFile.setSelected(bEnabled);
                        }
                    }
                    if (m_bisShowDocJustOne) {
                        m_ctrlSaveOneFile.setEnabled(false);
                        m_ctrlSaveOneFile.setSelected(false);
                    } else {
                        m_ctrlSaveOneFile.setEnabled(true);
                    }

                    m_ctrlSaveOneFile.setEnabled(true);
                    // With one-file restored and the dialog options not in use, the page starts in
                    // the same locked state as after clicking the one-file box: range, components
                    // and link boxes disabled, and the sheet's other pages hidden.
                    if (bEnabled && opt.IsUseDialogOpt() == false) {
                        EnableSaveRange(!bEnabled);
                        DisableAllcomponent(!bEnabled);
                        m_ctrlSaveLinkURL.setEnabled(!bEnabled);
                        m_ctrlSaveLinkToc.setEnabled(!bEnabled);
                    
                        // GetParent supplies the owning sheet, whose other pages are hidden while
                        // saving to one file.
                        CSaveOptionSheet pSheet = GetParent();
                        pSheet.HidePage();
                    }
                }
            } else {
                // For a single document, both multi-document options stay disabled.
                m_ctrlSaveOneFile.setEnabled(false);
                m_ctrlSaveMultiDoc.setEnabled(false);
            }

            // This runs after the multi-document block, so concat pages override any enable or
            // selection made there.
            if (m_bIsConcatPage) {
                m_ctrlLargeBundleExport.setEnabled(false);
                m_ctrlSaveByPage.setEnabled(false);

                m_ctrlSaveOneFile.setEnabled(false);
                m_ctrlSaveOneFile.setSelected(false);
                m_ctrlSaveMultiDoc.setEnabled(false);
                m_ctrlSaveMultiDoc.setSelected(false);
            }

            // range
            // ページ分割保存   全体保存
            if (m_ctrlSaveByPage.isSelected() || m_ctrlLargeBundleExport.isSelected()) {
                // A checked bundle option locks the range radios, matching what OnCheckLargeBundle
                // and OnCheckSaveByPage do on a click.
                EnableSaveRange(false);
            }
            // Applied last among the bundle settings, so multiple documents disable both bundle
            // boxes whatever the bundle mode says.
            if (opt.IsMultiOZD()) {
                m_ctrlSaveByPage.setEnabled(false);
                m_ctrlLargeBundleExport.setEnabled(false);
            }

            // With zip saved, both password fields are filled with the same stored password so the
            // confirmation matches at apply.
            bool bZip = opt.IsZip();
            if (bZip) {
                m_ctrlZip.setSelected(true);
                m_editZipPassword.setText(opt.GetZipPassword());
                m_editZipPasswordVerify.setText(opt.GetZipPassword());
            } else {
                // With zip off, the password fields are disabled here; OnCheckZip re-enables them
                // when the box is checked.
                m_editZipPassword.setEnabled(bZip);
                m_editZipPasswordVerify.setEnabled(bZip);
            }
        }

        /// <summary>
        /// Sets the checked state of all twelve component filter boxes at once.
        /// </summary>
        private void CheckedAllcomponent(bool b) {
            m_ctrlRect.setSelected(b);
            m_ctrlLine.setSelected(b);
            m_ctrlArrow.setSelected(b);
            m_ctrlLabel.setSelected(b);
            m_ctrlHTML.setSelected(b);
            m_ctrlImage.setSelected(b);
            m_ctrlCircle.setSelected(b);
            m_ctrlChart.setSelected(b);
            m_ctrlPdf417.setSelected(b);
            m_ctrlQRBarcode.setSelected(b);  // ver8.0.0.0 2015-11-28 QRバーコード組込
            m_ctrlDMBarcode.setSelected(b);  // ver8.0.0.0 2015-11-28 DataMatrixバーコード組込
            m_ctrlBarcode.setSelected(b);
        }

        /// <summary>
        /// Despite its name, this enables the twelve boxes when b is true and disables them when it
        /// is false.
        /// </summary>
        private void DisableAllcomponent(bool b) {
            m_ctrlRect.setEnabled(b);
            m_ctrlLine.setEnabled(b);
            m_ctrlArrow.setEnabled(b);
            m_ctrlLabel.setEnabled(b);
            m_ctrlHTML.setEnabled(b);
            m_ctrlImage.setEnabled(b);
            m_ctrlCircle.setEnabled(b);
            m_ctrlChart.setEnabled(b);
            m_ctrlPdf417.setEnabled(b);
            m_ctrlQRBarcode.setEnabled(b);  // ver8.0.0.0 2015-11-28 QRバーコード組込
            m_ctrlDMBarcode.setEnabled(b);  // ver8.0.0.0 2015-11-28 DataMatrixバーコード組込
            m_ctrlBarcode.setEnabled(b);
        }

        /// <summary>
        /// Turning large-bundle export on or off resets the range to "all" (mode 1). The range
        /// radios are then locked while the bundle box is checked and unlocked when it is cleared.
        /// </summary>
        private void OnCheckLargeBundle() {
            m_nRangeMode = 1;
            m_ctrlSaveAll.setSelected(true);
            m_ctrlSaveCurrentPage.setSelected(false);
            m_ctrlAveSelected.setSelected(false);
            m_ctrlPage.setSelected(false);

            // When unlocking, EnableSaveRange leaves the range text disabled because the page
            // radio was just cleared.
            EnableSaveRange(!m_ctrlLargeBundleExport.isSelected());
        }

        /// <summary>
        /// Locks the range radios while save-by-page is checked, without changing the selected
        /// range mode.
        /// </summary>
        private void OnCheckSaveByPage() {
            EnableSaveRange(!m_ctrlSaveByPage.isSelected());
        }

        // 一つのファイルへ保存する
        private void OnCheckSaveOneFile() {
            // One-file and multi-document output are exclusive: checking this clears the
            // multi-document box, but clearing it changes nothing else.
            bool bCheck = m_ctrlSaveOneFile.isSelected();
            if (bCheck) {
                m_ctrlSaveMultiDoc.setSelected(false);
            }

            // When the dialog options are in use, only the exclusivity above and the TIFF lock
            // below apply.
            if (opt.IsUseDialogOpt() == false) {
                EnableSaveRange(!bCheck);

                // フィルター
                if (m_bEnableComponent) {
                    // Component boxes are toggled only when filtering is allowed; otherwise they
                    // stay checked and locked from InitControls.
                    DisableAllcomponent(!bCheck);
                }
                // ハイパーリンク機能情報を保存する
                EnableLinkURLAndLinkToc();

                // Checking hides the sheet's other pages. Clearing restores them by resetting both
                // page slots and reapplying margins to any Excel option tabs.
                CSaveOptionSheet pSheet = GetParent();
                if (bCheck) {
                    pSheet.HidePage();
                } else {
                    // Both page slots are reset to null before the tab walk; the effect of null
                    // depends on the sheet.
                    pSheet.SetPage2(null);
                    pSheet.SetPage(null);
                    // i holds the tab count and j starts at 1, so the first tab, this page, is
                    // skipped.
                    for (int i = pSheet.GetTabCount(), j = 1; j < i; j++) {
                        CExportPropertyPage page = pSheet.GetPage(j);
                        if (page != null) {
                            if (page is OZExcelOption || page is OZExcelOption2) {
                                bool bHeaderFooterIsShown = false;
                                // The header/footer flag is passed by ref starting at false, and
                                // its value afterwards is ignored here.
                                UIElementUtil.convertJavaToSilverlightMargin(ref bHeaderFooterIsShown, page.getOriginal() as Canvas);
                            }
                        }
                    }
                }
            }

            // TiffSinglePage/MultiPageをチェック/編集不可にする。
            CheckTiffPageOption(bCheck);
        }

        /// <summary>
        /// Enables or disables the range radios together. The "selected" radio is only enabled when
        /// a selection exists, and the range text is only enabled when the page radio is selected.
        /// </summary>
        private void EnableSaveRange(bool b) {
            m_ctrlSaveAll.setEnabled(b);
            m_ctrlSaveCurrentPage.setEnabled(b);
            // Example: b true with m_bSelected false leaves the "selected" radio disabled; b false
            // always disables it.
            if (!b || (b && m_bSelected))
                m_ctrlAveSelected.setEnabled(b);
            m_ctrlPage.setEnabled(b);
            // When enabling with a radio other than the page radio selected, the text field keeps
            // its current state.
            if (!b || m_ctrlPage.isSelected()) {
                m_editRange.setEnabled(b);
            }
        }

        /// <summary>
        /// When one file is chosen, this disables the multi-page control of a TIFF options page
        /// found at sheet position 1. It does nothing if there is only one page or position 1 holds
        /// another page type.
        /// </summary>
        private void CheckTiffPageOption(bool bChecked) {
            CSaveOptionSheet pSheet = GetParent();
            int nPageCount = pSheet.GetPageCount();
            if (nPageCount > 1) {
                CExportPropertyPage page = pSheet.GetPage(1);
                if (page is OZTiffOptionDlg) {
                    OZTiffOptionDlg tiffPage = (OZTiffOptionDlg)page;
                    if (tiffPage.m_ctrlSaveMultiPage != null)
                        tiffPage.m_ctrlSaveMultiPage.setEnabled(!bChecked);
                }
            }
        }

        /// <summary>
        /// Clears one-file when multi-document is checked; clearing this box leaves one-file as it
        /// is.
        /// </summary>
        private void OnCheckSaveMultiDoc() {
            bool bCheck = m_ctrlSaveMultiDoc.isSelected();
            if (bCheck) {
                m_ctrlSaveOneFile.setSelected(false);
            }

            CSaveOptionSheet pSheet = GetParent();
            // Acts only while the sheet's pages are hidden, which in this class happens only after
            // one-file output was turned on. Checking multi-document then re-enables what one-file
            // locked.
            if ((opt.IsUseDialogOpt() == false) && (pSheet.IsHidePage() == true)) {
                // The polarity is the reverse of OnCheckSaveOneFile: a checked multi-document box
                // enables the range radios and component boxes.
                EnableSaveRange(bCheck);

                // フィルター
                if (m_bEnableComponent) {
                    DisableAllcomponent(bCheck);
                }
                // ハイパーリンク機能情報を保存する
                EnableLinkURLAndLinkToc();
                // Restoring the pages mirrors the unchecking path of OnCheckSaveOneFile, including
                // the Excel margin pass over tabs from index 1.
                if (bCheck) {
                    pSheet.SetPage2(null);
                    pSheet.SetPage(null);
                    for (int i = pSheet.GetTabCount(), j = 1; j < i; j++) {
                        CExportPropertyPage page = pSheet.GetPage(j);
                        if (page != null){
                            if (page is OZExcelOption || page is OZExcelOption2) {
                                bool bHeaderFooterIsShown = false;
                                UIElementUtil.convertJavaToSilverlightMargin(ref bHeaderFooterIsShown, page.getOriginal() as Canvas);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables both password fields together with the zip box; their contents are kept when
        /// they are disabled.
        /// </summary>
        private void OnCheckZip() {
            bool bZip = m_ctrlZip.isSelected();
            m_editZipPassword.setEnabled(bZip);
            m_editZipPasswordVerify.setEnabled(bZip);
        }

        /// <summary>
        /// Finds the clicked control by comparing sender with each control's getOriginal(). The
        /// four range radios share OnRangeEnable, and an unmatched sender is ignored.
        /// </summary>
        public void actionPerformed(Object sender, System.EventArgs e){
            if (m_ctrlSaveCurrentPage.getOriginal() == sender) {
                OnRangeEnable();
            } else if (m_ctrlSaveAll.getOriginal() == sender) {
                OnRangeEnable();
            } else if (m_ctrlPage.getOriginal() == sender) {
                OnRangeEnable();
            } else if (m_ctrlAveSelected.getOriginal() == sender) {
                OnRangeEnable();

            } else if (m_ctrlLargeBundleExport.getOriginal() == sender) {
                OnCheckLargeBundle();

            } else if (m_ctrlSaveByPage.getOriginal() == sender) {
                OnCheckSaveByPage();

            } else if (m_ctrlSaveOneFile.getOriginal() == sender) {
                OnCheckSaveOneFile();

            } else if (m_ctrlSaveMultiDoc.getOriginal() == sender) {
                OnCheckSaveMultiDoc();
            } else if ( m_ctrlZip.getOriginal() == sender ) { 
                OnCheckZip();
            }
        }

        /// <summary>
        /// Must be called before OnApply when the page-range radio can be chosen, because OnApply
        /// counts pages through this manager.
        /// </summary>
        public void SetObjects(oz.viewer.report.OZCViewerReportManager pManager)   {
            m_pManager = pManager;
        }

        /// <summary>
        /// Enables the link URL box for export types that keep links, and enables the
        /// table-of-contents box for a subset of them. Both boxes are disabled for any other type.
        /// </summary>
        private void EnableLinkURLAndLinkToc()
        {
            // As in InitControls, each token counts only when IndexOf returns a position greater
            // than zero.
            if (0 < opt.GetExportType().IndexOf("xls") ||
                0 < opt.GetExportType().IndexOf("xlsx") ||
                0 < opt.GetExportType().IndexOf("html") ||
                0 < opt.GetExportType().IndexOf("pdf") ||
                0 < opt.GetExportType().IndexOf("doc") ||
                0 < opt.GetExportType().IndexOf("hwp") ||
                0 < opt.GetExportType().IndexOf("mht") ||
                0 < opt.GetExportType().IndexOf("hml") ||
                0 < opt.GetExportType().IndexOf("svg"))
            {
                m_ctrlSaveLinkURL.setSelected(opt.IsSaveLinkURL());
                m_ctrlSaveLinkURL.setEnabled(true);

                // The URL option stays enabled, but the table-of-contents box is disabled for
                // these types and keeps its current checked state.
                if (0 < opt.GetExportType().IndexOf("xls") ||
                    0 < opt.GetExportType().IndexOf("xlsx") ||
                    0 < opt.GetExportType().IndexOf("mht") ||
                    0 < opt.GetExportType().IndexOf("svg") )
                {
                    m_ctrlSaveLinkToc.setEnabled(false);
                }
                else 
                {
                    m_ctrlSaveLinkToc.setSelected(opt.IsSaveLinkToc());
                    m_ctrlSaveLinkToc.setEnabled(true);
                }
            }
            else
            {
                m_ctrlSaveLinkURL.setEnabled(false);
                m_ctrlSaveLinkToc.setEnabled(false);
            }
        }
    }

}
