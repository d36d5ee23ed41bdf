/*
 * A modal dialog with an ID field, a password field, and OK and Cancel buttons. DoModal focuses
 * the ID field, shows the dialog and returns doModal: 0 after OK, and 1 after Cancel or if neither
 * button changed it, since 1 is its start value. On OK the field text is copied into m_strID and
 * m_strPassword, which the two GetEnc methods encrypt with a fixed key and prefix with a marker
 * string.
 */
using common.io;
using oz.viewer.frame;
using oz.viewer.ui.item;
using oz.viewer.res;
using oz.viewer.ui.dlg;
using System;
using System.Windows;


namespace oz.viewer.ui.dlg {
	class OZGetSecurity : zNBZ {
		const long serialVersionUID = -7247947051202627133L;

		const String ENCRYPT4SERVER = "[encryptedforserver].[utf8].";
		const String PASSWORDKEY = "YOUR_PARAM_KEY";

		// 스트링 변수 //	
		public String m_strID;
		public String m_strPassword;

		// UI 아이템 //
		UITextField IDC_ID;
		zYBZ IDC_PASSWORD;
		zFBZ IDC_OK;
		zFBZ IDC_CANCEL;

		public OZGetSecurity() :
			this((OZCMainFrame)null) {
		}
		public int doModal = 1;

		//	Constructors 	
		public OZGetSecurity(OZCMainFrame frame)
			: base(frame?.getTopComponent()) {
			m_strID = "";
			m_strPassword = "";

			//
			setModal(true);
			setResizable(false);
			setLayout(null);
			setTitle(OZUIConst.getResource("security.dlg.security.label"));
			// The layout is null, so every control below is placed by absolute bounds inside this
			// 230 by 125 size.
			setSize(230, 125);
			if (frame != null) OZUIConst.CenterWindow(frame, this);

			//
			UILabel label;
			label = new UILabel();
			label.setText(OZUIConst.getResource("security.dlg.user.id.label"));
			label.setLabelFor(IDC_ID);
			label.setBounds(15, 15, 100, 20);
			add(label);
			IDC_ID = new UITextField();
			IDC_ID.setBounds(115, 15, 100, 20);
			add(IDC_ID);

			label = new UILabel();
			label.setText(OZUIConst.getResource("security.dlg.user.pwd.label"));
			label.setLabelFor(IDC_PASSWORD);
			label.setBounds(15, 40, 100, 20);
			add(label);
			IDC_PASSWORD = new zYBZ();
			IDC_PASSWORD.setBounds(115, 40, 100, 20);
			add(IDC_PASSWORD);

			IDC_OK = new zFBZ();
			IDC_OK.setText(CStringResource.GetStringResource("60014"));
			IDC_OK.setBounds(20, 70, 90, 20);
			IDC_OK.addActionListener(actionPerformed);
			add(IDC_OK);

			IDC_CANCEL = new zFBZ();
			IDC_CANCEL.setText(CStringResource.GetStringResource("60015"));
			IDC_CANCEL.setBounds(115, 70, 90, 20);
			IDC_CANCEL.addActionListener(actionPerformed);
			add(IDC_CANCEL);

			XLtcq().setDefaultButton(IDC_OK);
			OZUIConst.addESCKeyAction(this);
		}
		//	Member Functions 	
		private void UpdateData(bool comptTovar) {
			// With true, the field values are copied into the strings; with false, the strings are
			// pushed back into the fields.
			if (comptTovar) {
				m_strID = IDC_ID.XFLbq();
				m_strPassword = zyuZ.valueOf(IDC_PASSWORD.XJucq());
			}
			else {
				IDC_ID.setText(m_strID);
				IDC_PASSWORD.setText(m_strPassword);
			}
		}

		private void OnOK() {
			UpdateData(true);
			// 0 marks acceptance; DoModal reads it after setVisible(true) returns, so it relies on
			// the modal dialog blocking there.
			doModal = 0;
			setVisible(false);
		}
		private bool OnInitDialog() {
			IDC_ID.requestFocusInWindow();
			return true;
		}
		public String GetEncUserID() {
			// Both getters use the same key constant and prefix, and they see only the values
			// stored by OnOK.
			return ENCRYPT4SERVER + CPC1Encode128OutputStream.Encrypt_UTF8(PASSWORDKEY, m_strID);

		}
		public String GetEncPassword() {
			return ENCRYPT4SERVER + CPC1Encode128OutputStream.Encrypt_UTF8(PASSWORDKEY, m_strPassword);
		}

		public int DoModal() {
			OnInitDialog();
			setVisible(true);
			return doModal;
		}
		//	Space Controls Member Functions 	

		public void actionPerformed(Object sender, System.EventArgs ae) {
			// Both buttons share this handler, so the sender is matched against each button's
			// underlying control from getOriginal.
			if (sender == (object)IDC_OK.getOriginal()) {
				OnOK();
			}
			else if (sender == (object)IDC_CANCEL.getOriginal()) {
				doModal = 1;
				setVisible(false);
			}
		}
	}
}
