/*
 * Export property page, created with page id 7, for MHT options: a save font name, a font size,
 * and an open password typed twice. OnInitDialog fills the font lists and any stored password from
 * the OZCViewerOptMht object. OnApply reads both password fields and, on mismatch, shows an error
 * and returns false without saving. Otherwise it writes the font, the size and the password back
 * to that object. Both panels use absolute layout.
 */
using CStringUtil = zyuZ;
using JavaString = zyuZ;
namespace oz.viewer.ui.dlg {
	using JFontSizeComboBox = FontSizeComboBox;
	using System;
	using System.Collections.Generic;
	using oz.viewer.opt;
	using oz.viewer.ui;
	using oz.util.ui;
	using oz.viewer.ui.item;
	using oz.viewer.res;
	using oz.viewer.error;
	using oz.viewer.util;

	using JComboBox = oz.util.ui.JComboBox;

	class OZMhtOption : CExportPropertyPage {
		private const long serialVersionUID = 3151412897590768906L;
		private string m_strPassword;
		private string m_strPasswordVerify;
		private OZCViewerOptMht m_pOptMht;
		private JComboBox m_ctrlFont;
		private JFontSizeComboBox m_ctlFontSize;
		private JPasswordField IDC_EDIT_PASSWORD;
		private JPasswordField IDC_EDIT_PASSWORD_VERIFY;
		/// <summary>
		/// Extra width added to both panels. It is 130 when the resource locale equals ja_JP
		/// ignoring case, so 365 becomes 495, and 0 otherwise.
		/// </summary>
		private int revision_width;

		public OZMhtOption(OZCViewerOptMht pMht)
			: base(7) {
			this.m_pOptMht = pMht;
			if (JavaString.equalsIgnoreCase(oz.viewer.res.CResourceLoader._strResourceLocale, "ja_JP")) {
				this.revision_width = 130;
			}
			else {
				this.revision_width = 0;
			}

			JPanel outer = new JPanel();
			outer.setLayout(null);
			outer.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("excel.option.dlg.label12")));
			outer.setBounds(7.0, 0.0, 365 + this.revision_width, 50);
			this.add(outer);

			m_ctrlFont = new JComboBox();
			m_ctrlFont.setBounds(70, 19, 150, 20);
			m_ctrlFont.setEditable(true);
			outer.add(m_ctrlFont);

			var label = new JLabel();
			label.setText(OZUIConst.getResource("excel.option.dlg.label29"));
			label.setLabelFor(m_ctrlFont);
			label.setBounds(10, 15, 60, 20);
			outer.add(label);

			m_ctlFontSize = new JFontSizeComboBox();
			m_ctlFontSize.setBounds(280, 19, 70, 20);
			m_ctlFontSize.setEditable(true);
			outer.add(m_ctlFontSize);

			label = new JLabel();
			label.setText(OZUIConst.getResource("excel.option.dlg.labe130"));
			label.setLabelFor(m_ctlFontSize);
			label.setBounds(230, 15, 50, 20);
			outer.add(label);

			outer = new JPanel();
			outer.setLayout(null);
			outer.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("open.protection.text2")));

			outer.setBounds(7.0, 55.0, 365 + this.revision_width, 80.0);
			this.add(outer);

			label = new JLabel();
			label.setText(OZUIConst.getResource("password.label.text3"));
			label.setBounds(10, 15, 100, 20);
			outer.add(label);

			this.IDC_EDIT_PASSWORD = new JPasswordField();
			this.IDC_EDIT_PASSWORD.setBounds(200.0, 15.0, 150.0, 20.0);
			outer.add(this.IDC_EDIT_PASSWORD);

			label = new JLabel();
			label.setText(OZUIConst.getResource("password.confirm.label3"));
			label.setBounds(10, 40, 100, 20);
			outer.add(label);

			this.IDC_EDIT_PASSWORD_VERIFY = new JPasswordField();
			this.IDC_EDIT_PASSWORD_VERIFY.setBounds(200.0, 40.0, 150.0, 20.0);
			outer.add(this.IDC_EDIT_PASSWORD_VERIFY);
		}

		public override bool OnApply() {
			UpdateData(true);
			// Only the password is validated here. The font and size are passed on as typed.
			if (!m_strPassword.Equals(m_strPasswordVerify)) {
				OZCMessage.Showerrmsg(1020330000, 1020040001, false);
				return false;
			}

			SetOptoinsUp();
			return true;
		}

		/// <summary>
		/// Only the control-to-field direction does anything. Controls are filled directly in
		/// SetupControls.
		/// </summary>
		public override void UpdateData(bool compToVariable) {
			if (compToVariable) {
				m_strPassword = this.IDC_EDIT_PASSWORD.getText();
				m_strPasswordVerify = this.IDC_EDIT_PASSWORD_VERIFY.getText();
			}
		}

		public override String getTabTitle() {
			return OZUIConst.getResource("mht.save.option.tab.title");
		}

		public override void OnInitDialog() {
			SetupControls();
		}

		private void SetupControls() {
			SetSaveFont();
			// With an empty stored password, the edit fields stay blank and m_strPassword is left
			// unset until OnApply reads the fields.
			String m = m_pOptMht.GetPassword();
			if (JavaStringMethods.length(m) != 0) {
				m_strPassword = m;
				m_strPasswordVerify = m;
				this.IDC_EDIT_PASSWORD.setText(m_strPassword);
				this.IDC_EDIT_PASSWORD_VERIFY.setText(m_strPasswordVerify);
			}
		}

		private void SetSaveFont() {
			List<string> fonts = OZFontList.getFontNames();
			var csr = fonts.GetEnumerator();
			// The blank first entry means index 0 stands for no font, and it guarantees that the
			// item-count checks below are true.
			m_ctrlFont.addItem("");
			while (csr.MoveNext()) {
				m_ctrlFont.addItem(csr.Current);
			}

			// Selection falls back in order: the saved font if it is in the list, then the system
			// default font if it is listed, then the blank entry. When no font is saved, the blank
			// entry is selected directly.
			if (m_pOptMht.IsSaveFont()) {
				if (fonts.Contains(m_pOptMht.GetSaveFont())) {
					//select
					OZUIConst.SelectString(m_ctrlFont, -1, m_pOptMht.GetSaveFont());
				}
				else if (fonts.Contains(OZCUtility.GetDefaultSystemFont())) {
					//select
					OZUIConst.SelectString(m_ctrlFont, -1, OZCUtility.GetDefaultSystemFont());
				}
				else if (m_ctrlFont.getItemCount() > 0) {
					m_ctrlFont.setSelectedIndex(0);
				}
			}
			else if (m_ctrlFont.getItemCount() > 0) {
				m_ctrlFont.setSelectedIndex(0);
			}

			// The size list also starts blank, so index 0 selected means no size.
			m_ctlFontSize.addItem("");

			m_ctlFontSize.addDefaultFontSizeList();
			m_ctlFontSize.setSelectedIndex(0);

			int fontSize = m_pOptMht.GetSaveFontSize();
			// A size of 0 or less keeps the blank entry. A positive size missing from the
			// defaults, for example 13, is appended as "13" and then selected.
			if (fontSize > 0) {
				String sFontSize = "" + fontSize;
				if (OZUIConst.FindStringExact(m_ctlFontSize, 0, sFontSize) == -1) {
					m_ctlFontSize.addItem(sFontSize);
				}

				//select
				OZUIConst.SelectString(m_ctlFontSize, -1, sFontSize);
			}
		}

		/// <summary>
		/// Reads the editable combos' text, so typed values count as well as picked ones. The
		/// save-font flag is true only when the name is non-empty, and the size is handed over as
		/// an unchecked string.
		/// </summary>
		private bool SetOptoinsUp() {
			String strSaveFont = m_ctrlFont.getText();
			m_pOptMht.SetSaveFont(strSaveFont, !CStringUtil.IsEmpty(strSaveFont));
			String strSaveFontSize = m_ctlFontSize.getText();
			m_pOptMht.SetSaveFontSize(strSaveFontSize);
			m_pOptMht.SetPassword(m_strPassword);
			return true;
		}
		public void actionPerformed(object sender, EventArgs e) { }
	}

}
