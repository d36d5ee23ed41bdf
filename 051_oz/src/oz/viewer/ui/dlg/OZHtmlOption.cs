/*
 * Builds and drives the HTML export option page: a font-size override, image folder, line spacing,
 * drawing offset, split-by-page with encoding, page title, HTML version and an open password, all
 * laid out with absolute bounds. The constructor only creates the controls. OnInitDialog then
 * loads values from the OZCViewerOptHtml object into fields and controls. OnApply reads the
 * controls back, checks that the two passwords match and writes every setting to that object.
 * UpdateData copies a subset of settings between fields and controls in either direction, and the
 * checkbox and button handlers call it before or after acting.
 */
using System;
using System.Windows;
using Xceed.Wpf.Toolkit;
using oz.util.ui;
using oz.viewer.error;
using oz.viewer.opt;
using oz.viewer.res;
using oz.viewer.ui.item;
using oz.viewer.ui.util;
using CStringUtil = zyuZ;
using JStringUtil = zyuZ;

namespace oz.viewer.ui.dlg {
	using ZTF_LABEL = UILabel;
	using ZTF_EDIT = UITextField;
	using MyJPanel = UIPanel;
	using ZTF_PASSWD = OZ.WPF.PasswordFieldComponent;
	using ZTF_CHECK = OZCheckBox;
	using OZCXmlFileChooser = OZCFileDialog;
	using OZCJFileChooser = oz.viewer.ui.item.ButtonItem;
    /// <summary>
    /// One tab of the save-option sheet; OnInitDialog reaches the sibling page at index 0 through
    /// GetParent.
    /// </summary>
    internal class OZHtmlOption : CExportPropertyPage {
        /// <summary>
        /// Option object supplied by the caller: read in OnInitDialog and written only by an
        /// OnApply that passes the password check.
        /// </summary>
        private OZCViewerOptHtml m_pOptHtml;
        private JComboBox m_ctlComboFont;

        private OZCJFileChooser m_ctlImageRoute;

        private ZTF_EDIT IDC_EDIT_IMAGE_ROUTE;

        private String m_strImageRoute;

        private bool m_bIsSaveByPage;

        private ZTF_EDIT IDC_EDIT_VERT_SPACE;

        private int m_nSpaceVertical;

        private ZTF_EDIT IDC_EDIT_HORI_SPACE;

        private int m_nSpaceHorizontal;

        private ZTF_CHECK m_ctrlAllFont;

        private ZTF_CHECK m_ctrlSaveByPage;

        private ZTF_EDIT IDC_EDIT_X_START;

        private int m_nStartX;

        private ZTF_EDIT IDC_EDIT_Y_START;

        private int m_nStartY;

        private JComboBox m_ctlComboPageEncoding;

        private ZTF_EDIT IDC_EDIT_TITLE;

        private String m_strVersion;

        private JComboBox m_ctlComboVersion;

        /// <summary>
        /// Localized display texts for the encoding combo, filled in OnInitDialog; OnApply maps the
        /// selected text back to a charset name by comparing against these, so OnInitDialog has to
        /// run before OnApply.
        /// </summary>
        private String m_strAnsi;

        private String m_strUnicode;

        private String m_strUtf8;

        private String m_strPassword;

        private String m_strPasswordVerify;

        /// <summary>
        /// Extra panel width for the ja_JP resource locale: 130 there, 0 otherwise. A panel built
        /// as 362 + revision_width is therefore 492 wide in Japanese and 362 elsewhere.
        /// </summary>
        private int revision_width = 0;

        private ZTF_PASSWD IDC_EDIT_PASSWORD;

        private ZTF_PASSWD IDC_EDIT_PASSWORD_VERIFY;

        // ファイルチューザ
        private readonly OZCXmlFileChooser fileChooser = new OZCXmlFileChooser();

        /// <summary>
        /// Creates and places all controls but sets no option values; those arrive from
        /// OnInitDialog. The all-font checkbox, the find button and the save-by-page checkbox send
        /// their clicks to actionPerformed.
        /// </summary>
        public OZHtmlOption(OZCViewerOptHtml pHtml)
            : base(4) {
            m_pOptHtml = pHtml;
            // The offsets stay 0 until OnInitDialog loads the stored ones.
            m_nStartX = 0;
            m_nStartY = 0;

            // resource current locale
            if (JStringUtil.equalsIgnoreCase(CResourceLoader._strResourceLocale, "ja_JP")) {
                this.revision_width = 130;
            }
            else {
                this.revision_width = 0;
            }

            m_ctrlAllFont = new ZTF_CHECK();
            m_ctrlAllFont.setBounds((double)20, (double)20, (double)150, (double)20);
            // Toggling this checkbox enables or disables the font-size combo through
            // OnCheckAllFont.
            m_ctrlAllFont.addActionListener(new System.Windows.RoutedEventHandler(this.actionPerformed));
            m_ctrlAllFont.setText(CStringResource.GetStringResource("1166_2"));
            add(m_ctrlAllFont);

            // One adapter instance, built with this page, receives key releases from the font
            // combo, both spacing edits and both offset edits.
            OZIntValidatorKeyAdapter ozintadapter = new OZIntValidatorKeyAdapter(this);

            m_ctlComboFont = new JComboBox(new Object[] { "9", "10", "12", "14", "20" });
            m_ctlComboFont.setBounds((double)170, (double)20, (double)150, (double)20);
            // Editable so that a size outside the five listed ones can be typed; OnApply uses the
            // typed text, not the selected index.
            m_ctlComboFont.setEditable(true);
            m_ctlComboFont.addKeyListener(new System.Windows.Input.KeyEventHandler(ozintadapter.keyReleased), (System.Windows.Input.KeyEventHandler)null);
            add(m_ctlComboFont);

            ZTF_LABEL mylabel = null;
            IDC_EDIT_IMAGE_ROUTE = new ZTF_EDIT();
            IDC_EDIT_IMAGE_ROUTE.setBounds((double)125, (double)70, (double)170, (double)20);
            add(IDC_EDIT_IMAGE_ROUTE);
            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("image.dlg.image.path.label"));
            mylabel.setLabelFor(IDC_EDIT_IMAGE_ROUTE);
            mylabel.setBounds((double)25, (double)70, (double)100, (double)20);
            add(mylabel);
            m_ctlImageRoute = new OZCJFileChooser();
            m_ctlImageRoute.setBounds((double)300, (double)70, (double)60, (double)20);
            m_ctlImageRoute.addActionListener(new System.Windows.RoutedEventHandler(this.actionPerformed));
            m_ctlImageRoute.setText(OZUIConst.getResource("find.label.text"));
            add(m_ctlImageRoute);

            MyJPanel pane = new MyJPanel();
            pane.setLayout(null);
            pane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("txt.dlg.sep.margin.label")));
            pane.setBounds((double)7, (double)100, (double)(362 + this.revision_width), (double)65);
            add(pane);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("html.option.dlg.line.count"));
            mylabel.setBounds((double)15, (double)25, (double)160, (double)20);
            pane.add(mylabel);

            IDC_EDIT_HORI_SPACE = new ZTF_EDIT();
            // Under ja_JP the spacing field and its label move 30 to the right (field at 240
            // instead of 210, label at 180 instead of 150), using the room the wider panel gives.
            if (JStringUtil.equalsIgnoreCase(CResourceLoader._strResourceLocale, "ja_JP")) {
                IDC_EDIT_HORI_SPACE.setBounds((double)240, (double)25, (double)35, (double)20);
            }
            else {
                IDC_EDIT_HORI_SPACE.setBounds((double)210, (double)25, (double)35, (double)20);
            }
            IDC_EDIT_HORI_SPACE.addKeyListener(new System.Windows.Input.KeyEventHandler(ozintadapter.keyReleased), null);
            pane.add(IDC_EDIT_HORI_SPACE);

            mylabel = new ZTF_LABEL();
            mylabel.setText(CStringResource.GetStringResource("61092"));
            mylabel.setLabelFor(IDC_EDIT_HORI_SPACE);
            if (JStringUtil.equalsIgnoreCase(CResourceLoader._strResourceLocale, "ja_JP")) {
                mylabel.setBounds((double)180, (double)25, (double)60, (double)20);
            }
            else {
                mylabel.setBounds((double)150, (double)25, (double)60, (double)20);
            }
            pane.add(mylabel);

            IDC_EDIT_VERT_SPACE = new ZTF_EDIT();
            // Same 30 shift for the vertical field: 330 instead of 300, with its label at 280
            // instead of 250.
            if (JStringUtil.equalsIgnoreCase(CResourceLoader._strResourceLocale, "ja_JP")) {
                IDC_EDIT_VERT_SPACE.setBounds((double)330, (double)25, (double)35, (double)20);
            }
            else {
                IDC_EDIT_VERT_SPACE.setBounds((double)300, (double)25, (double)35, (double)20);
            }
            IDC_EDIT_VERT_SPACE.addKeyListener(new System.Windows.Input.KeyEventHandler(ozintadapter.keyReleased), null);
            pane.add(IDC_EDIT_VERT_SPACE);

            mylabel = new ZTF_LABEL();
            mylabel.setText(CStringResource.GetStringResource("61093"));
            mylabel.setLabelFor(IDC_EDIT_VERT_SPACE);
            if (JStringUtil.equalsIgnoreCase(CResourceLoader._strResourceLocale, "ja_JP")) {
                mylabel.setBounds((double)280, (double)25, (double)40, (double)20);
            }
            else {
                mylabel.setBounds((double)250, (double)25, (double)40, (double)20);
            }
            pane.add(mylabel);

            // 位置
            pane = new MyJPanel();
            pane.setLayout(null);
            pane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("html.option.dlg.offset.text")));
            pane.setBounds((double)7, (double)170, (double)(362 + this.revision_width), (double)65);
            add(pane);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("html.option.dlg.offset.detail.msg"));
            mylabel.setBounds((double)15, (double)17, (double)330, (double)20);
            pane.add(mylabel);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("html.option.dlg.offset.msg"));
            mylabel.setBounds((double)15, (double)37, (double)100, (double)20);
            pane.add(mylabel);

            IDC_EDIT_X_START = new ZTF_EDIT();
            IDC_EDIT_X_START.addKeyListener(new System.Windows.Input.KeyEventHandler(ozintadapter.keyReleased), null);
            IDC_EDIT_X_START.setBounds((double)210, (double)37, (double)50, (double)20);
            pane.add(IDC_EDIT_X_START);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("html.option.dlg.offset.x"));
            mylabel.setLabelFor(IDC_EDIT_X_START);
            mylabel.setBounds((double)170, (double)37, (double)40, (double)20);
            pane.add(mylabel);

            IDC_EDIT_Y_START = new ZTF_EDIT();
            IDC_EDIT_Y_START.addKeyListener(new System.Windows.Input.KeyEventHandler(ozintadapter.keyReleased), null);
            IDC_EDIT_Y_START.setBounds((double)300, (double)37, (double)50, (double)20);
            pane.add(IDC_EDIT_Y_START);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("html.option.dlg.offset.y"));
            mylabel.setLabelFor(IDC_EDIT_Y_START);
            mylabel.setBounds((double)270, (double)37, (double)40, (double)20);
            pane.add(mylabel);

            // ページ分割
            pane = new MyJPanel();
            pane.setLayout(null);
            pane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("base.option.dlg.label1")));
            pane.setBounds((double)7, (double)240, (double)(362 + this.revision_width), (double)65);
            add(pane);

            m_ctrlSaveByPage = new ZTF_CHECK();
            m_ctrlSaveByPage.setBounds((double)13, (double)17, (double)220, (double)20);
            // Toggling this checkbox enables or disables both spacing edits through OnCheckPage.
            m_ctrlSaveByPage.addActionListener(new System.Windows.RoutedEventHandler(this.actionPerformed));
            m_ctrlSaveByPage.setText(CStringResource.GetStringResource("1157"));
            pane.add(m_ctrlSaveByPage);

            // Left empty here; its three encoding items are added in OnInitDialog.
            m_ctlComboPageEncoding = new JComboBox();
            m_ctlComboPageEncoding.setBounds((double)155, (double)37, (double)150, (double)20);
            pane.add(m_ctlComboPageEncoding);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("txt.dlg.encoding.label"));
            mylabel.setLabelFor(m_ctlComboPageEncoding);
            mylabel.setBounds((double)15, (double)37, (double)100, (double)20);
            pane.add(mylabel);

            pane = new MyJPanel();
            pane.setLayout(null);
            pane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("html.option.dlg.page")));
            pane.setBounds((double)7, (double)310, (double)(362 + this.revision_width), (double)65);
            add(pane);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("html.option.dlg.title"));
            mylabel.setLabelFor(m_ctlComboPageEncoding);
            mylabel.setBounds((double)15, (double)25, (double)60, (double)20);
            pane.add(mylabel);

            IDC_EDIT_TITLE = new ZTF_EDIT();
            IDC_EDIT_TITLE.setBounds((double)80, (double)25, (double)200, (double)20);
            pane.add(IDC_EDIT_TITLE);

            // エキスポートバージョン
            pane = new MyJPanel();
            pane.setLayout(null);
            pane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("html.option.dlg.version")));
            pane.setBounds((double)7, (double)380, (double)(362 + this.revision_width), (double)65);
            add(pane);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("html.option.dlg.htmlversion"));
            mylabel.setLabelFor(m_ctlComboPageEncoding);
            mylabel.setBounds((double)15, (double)25, (double)130, (double)20);
            pane.add(mylabel);

            // Also empty until OnInitDialog adds the two version items.
            m_ctlComboVersion = new JComboBox();
            m_ctlComboVersion.setBounds((double)155, (double)25, (double)150, (double)20);
            pane.add(m_ctlComboVersion);

            pane = new MyJPanel();
            pane.setLayout(null);
            pane.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("open.protection.text2")));
            pane.setBounds((double)7, (double)450, (double)(365 + this.revision_width), (double)80);
            add(pane);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("password.label.text3"));
            mylabel.setBounds((double)10, (double)20, (double)100, (double)20);
            pane.add(mylabel);

            // Both password fields are filled and read only through UpdateData.
            IDC_EDIT_PASSWORD = new ZTF_PASSWD();
            IDC_EDIT_PASSWORD.setBounds((double)200, (double)20, (double)150, (double)20);
            pane.add(IDC_EDIT_PASSWORD);

            mylabel = new ZTF_LABEL();
            mylabel.setText(OZUIConst.getResource("password.confirm.label3"));
            mylabel.setBounds((double)10, (double)50, (double)100, (double)20);
            pane.add(mylabel);

            IDC_EDIT_PASSWORD_VERIFY = new ZTF_PASSWD();
            IDC_EDIT_PASSWORD_VERIFY.setBounds((double)200, (double)50, (double)150, (double)20);
            pane.add(IDC_EDIT_PASSWORD_VERIFY);
        }

        // dataの更新
        public override bool OnApply() {
            // Pull the current control contents into fields first, because the password check and
            // the setters below read those fields.
            this.UpdateData(true);

            // On a mismatch an error message is shown and false is returned before any setter
            // runs, so the option object keeps all of its previous values.
            if (!this.m_strPassword.Equals(this.m_strPasswordVerify)) {
                OZCMessage.Showerrmsg(1020320000, 1020040001, false);
                return false;
            }
            this.m_pOptHtml.SetPassword(this.m_strPassword);

            // フォントサイズ
            if (this.m_ctrlAllFont.isSelected()) {
                this.m_pOptHtml.SetFontSize(CStringUtil._ttoi(this.GetCurrentSel()));
            }
            else {
                this.m_pOptHtml.SetFontSize(-1);
            }

            // The path is stored lower-cased, so OnInitDialog later shows the lower-cased form
            // rather than what was typed.
            this.m_strImageRoute = this.m_strImageRoute.ToLower();
            this.m_pOptHtml.SetImagePath(this.m_strImageRoute);

            this.m_pOptHtml.SetIsSaveByPage(this.m_bIsSaveByPage);

            this.m_pOptHtml.SetSpaceHorizontal_int(this.m_nSpaceHorizontal);
            this.m_pOptHtml.SetSpaceVertical_int(this.m_nSpaceVertical);
            this.m_pOptHtml.SetStartX_int(this.m_nStartX);
            this.m_pOptHtml.SetStartY_int(this.m_nStartY);

            // The encoding is matched by its display text: the Unicode text gives "unicode",
            // "UTF-8" gives "utf-8", and anything else, including the localized ANSI text, gives
            // "ansi".
            string nIndex = CStringUtil.valueOf(this.m_ctlComboPageEncoding.getSelectedItem());
            if (JStringUtil.equals(nIndex, this.m_strUnicode)) {
                this.m_pOptHtml.SetCharset("unicode");
            }
            else if (nIndex == this.m_strUtf8) {
                this.m_pOptHtml.SetCharset("utf-8");
            }
            else {
                this.m_pOptHtml.SetCharset("ansi");
            }
            // Title and version are read straight from their controls, because UpdateData does not
            // cover them.
            m_pOptHtml.SetPageTitle(IDC_EDIT_TITLE.getText());

            nIndex = CStringUtil.valueOf(this.m_ctlComboVersion.getSelectedItem());
            // Stores the selected item text as it is: either "4.01" or the localized text of the
            // first item.
            this.m_pOptHtml.SetVersion(nIndex);
            return true;
        }

        /// <summary>
        /// With compToVariable true, copies the image path, save-by-page flag, spacing, offsets and
        /// both passwords from the controls into the fields and returns. With false, writes the
        /// same fields back into the controls. Font size, encoding, title and version are not
        /// handled here.
        /// </summary>
        public override void UpdateData(bool compToVariable) {
            if (compToVariable) {
                m_strImageRoute = IDC_EDIT_IMAGE_ROUTE.getText();

                m_bIsSaveByPage = m_ctrlSaveByPage.isSelected();

                // 改行位置
                m_nSpaceVertical = CStringUtil._checkIntValue(IDC_EDIT_VERT_SPACE.getText(), false);
                m_nSpaceHorizontal = CStringUtil._checkIntValue(IDC_EDIT_HORI_SPACE.getText(), false);

                // 描画開始位置
                m_nStartX = CStringUtil._checkIntValue(IDC_EDIT_X_START.getText(), false);
                m_nStartY = CStringUtil._checkIntValue(IDC_EDIT_Y_START.getText(), false);

                // パスワード設定
                m_strPassword = IDC_EDIT_PASSWORD.getText();
                m_strPasswordVerify = IDC_EDIT_PASSWORD_VERIFY.getText();
                return;
            }

            IDC_EDIT_IMAGE_ROUTE.setText(m_strImageRoute);
            m_ctrlSaveByPage.setSelected(m_bIsSaveByPage);

            // Numbers go back into the edits as their string form; a vertical spacing of 5 shows
            // as "5".
            IDC_EDIT_VERT_SPACE.setText(CStringUtil.valueOf(m_nSpaceVertical));
            IDC_EDIT_HORI_SPACE.setText(CStringUtil.valueOf(m_nSpaceHorizontal));
            IDC_EDIT_X_START.setText(CStringUtil.valueOf(m_nStartX));
            IDC_EDIT_Y_START.setText(CStringUtil.valueOf(m_nStartY));

            IDC_EDIT_PASSWORD.setText(m_strPassword);
            IDC_EDIT_PASSWORD_VERIFY.setText(m_strPasswordVerify);
        }

        // タブ＝タイトル
        public override String getTabTitle() {
            return OZUIConst.getResource("html.option.dlg.tab.title");
        }

        /// <summary>
        /// Loads the stored options into fields and controls, then pushes the fields to the
        /// controls with UpdateData(false) at the end. Controls set directly here (font, encoding,
        /// version, title) are not touched by that final call.
        /// </summary>
        public override void OnInitDialog() {
            // The combo starts disabled with the first size selected; the font-size check below
            // enables it again when a size is stored.
            m_ctlComboFont.setEnabled(false);
            if (m_ctlComboFont.getItemCount() > 0) {
                m_ctlComboFont.setSelectedIndex(0);
            }

            m_bIsSaveByPage = this.m_pOptHtml.GetIsSaveByPage();
            // When saving by page, the spacing edits start disabled, matching what OnCheckPage
            // does on a click.
            if (m_bIsSaveByPage) {
                IDC_EDIT_HORI_SPACE.setEnabled(false);
                IDC_EDIT_VERT_SPACE.setEnabled(false);
            }

            // Page 0 of the parent sheet is cast to CBaseOptionPage; when its one-file checkbox is
            // selected, save-by-page is disabled. That state is read once, at this point.
            CSaveOptionSheet parent = GetParent();
            CBaseOptionPage page = (CBaseOptionPage)parent.GetPage(0);
            if (page != null) {
                bool check = page.m_ctrlSaveOneFile.isSelected();
                m_ctrlSaveByPage.setEnabled(!check);
            }

            // 水平
            m_nSpaceVertical = m_pOptHtml.GetSpaceVertical();
            m_nSpaceHorizontal = m_pOptHtml.GetSpaceHorizontal();

            m_nStartX = m_pOptHtml.GetStartX();
            m_nStartY = m_pOptHtml.GetStartY();

            // 画像へのパス
            m_strImageRoute = m_pOptHtml.GetImagePath();

            // フォントサイズ
            string fontsize = CStringUtil.valueOf(this.m_pOptHtml.GetFontSize());
            if (m_pOptHtml.GetFontSize() == -1) {
                m_ctlComboFont.setEnabled(false);
                m_ctrlAllFont.setSelected(false);
            }
            else {
                m_ctlComboFont.setEnabled(true);
                m_ctrlAllFont.setSelected(true);
            }
            // コンボボックスから文字列に一致するアイテムを探し、選択
            OZUIConst.SelectString(m_ctlComboFont, -1, fontsize);

            // These texts are both the items shown and the keys OnApply matches against. Items are
            // appended, so the combo gains three entries on each call of this method.
            m_strAnsi = CStringResource.GetStringResource("61181");
            m_strUnicode = CStringResource.GetStringResource("61182");
            m_strUtf8 = "UTF-8";
            this.m_ctlComboPageEncoding.addItem(m_strAnsi);
            this.m_ctlComboPageEncoding.addItem(m_strUnicode);
            this.m_ctlComboPageEncoding.addItem(m_strUtf8);
            // A stored charset of "unicode" selects the Unicode text, "utf-8" selects "UTF-8", and
            // any other value selects the ANSI text.
            if (JStringUtil.equals(this.m_pOptHtml.GetCharset(), "unicode")) {
                OZUIConst.SelectString(this.m_ctlComboPageEncoding, -1, m_strUnicode);
            }
            else if (this.m_pOptHtml.GetCharset() == "utf-8") {
                OZUIConst.SelectString(this.m_ctlComboPageEncoding, -1, m_strUtf8);
            }
            else {
                OZUIConst.SelectString(this.m_ctlComboPageEncoding, -1, m_strAnsi);
            }

            m_ctlComboVersion.addItem(CStringResource.GetStringResource("1312"));
            m_ctlComboVersion.addItem("4.01");
            this.m_strVersion = m_pOptHtml.GetVersion();
            // Index 1 ("4.01") is chosen only when CompareNoCase returns 0 against "4.01"; any
            // other stored text picks index 0.
            if (CStringUtil.CompareNoCase(this.m_strVersion, "4.01") != 0) {
                m_ctlComboVersion.setSelectedIndex(0);
            }
            else {
                m_ctlComboVersion.setSelectedIndex(1);
            }

            IDC_EDIT_TITLE.setText(m_pOptHtml.GetPageTitle());

            // The verify field starts equal to the stored password, so applying without touching
            // either password field passes the match check in OnApply.
            m_strPassword = m_pOptHtml.GetPassword();
            m_strPasswordVerify = m_strPassword;

            UpdateData(false);
        }

        /// <summary>
        /// Returns the combo's editor text rather than the selected item, so a typed size that is
        /// not in the list is used as it is.
        /// </summary>
        private String GetCurrentSel() {
            return this.m_ctlComboFont.getText();
        }

        /// <summary>
        /// Reuses the single fileChooser, reapplying its settings on each click. When the dialog
        /// returns 0, the chosen path replaces m_strImageRoute. UpdateData(false) then rewrites
        /// every control it covers from the fields, so after a cancel the path edit and the other
        /// covered edits show their field values.
        /// </summary>
        private void OnSetRoute() {
            fileChooser.setFileFilter(null);
            fileChooser.setAcceptAllFileFilterUsed(false);
            fileChooser.setFileHidingEnabled(true);
            fileChooser.setFileSelectionMode(0);
            fileChooser.setDialogTitle(CStringResource.GetStringResource("61112"));
            if (fileChooser.showSaveDialog(this) == 0) {
                m_strImageRoute = fileChooser.getSelectedFilePath();
            }
            UpdateData(false);
        }

        /// <summary>
        /// UpdateData(true) runs first so that m_bIsSaveByPage reflects the checkbox just clicked.
        /// Saving by page disables both spacing edits, and clearing it enables them.
        /// </summary>
        private void OnCheckPage() {
            UpdateData(true);

            if (m_bIsSaveByPage) {
                IDC_EDIT_HORI_SPACE.setEnabled(false);
                IDC_EDIT_VERT_SPACE.setEnabled(false);
            }
            else {
                IDC_EDIT_HORI_SPACE.setEnabled(true);
                IDC_EDIT_VERT_SPACE.setEnabled(true);
            }
        }

        /// <summary>
        /// Enables the font-size combo exactly when the all-font checkbox is checked. The
        /// UpdateData(true) call also refreshes the other covered fields from their controls.
        /// </summary>
        private void OnCheckAllFont() {
            // フォント一括
            UpdateData(true);

            if (m_ctrlAllFont.isSelected()) {
                m_ctlComboFont.setEnabled(true);
            }
            else {
                m_ctlComboFont.setEnabled(false);
            }
        }

        /// <summary>
        /// Shared click handler for the find button and both checkboxes. Events carry the
        /// underlying control, so each wrapper is compared through getOriginal(), and a sender
        /// matching none of the three is ignored.
        /// </summary>
        public void actionPerformed(Object sender, System.EventArgs ae) {
            if (sender == (object)m_ctlImageRoute.getOriginal()) {
                OnSetRoute();
            }
            else if (sender == (object)m_ctrlAllFont.getOriginal()) {
                OnCheckAllFont();
            }
            else if (sender == (object)m_ctrlSaveByPage.getOriginal()) {
                OnCheckPage();
            }
        }
    }
}
