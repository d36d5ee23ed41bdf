/*
 * Modal dialog that edits SMTP settings: server address, port, sender, optional authentication
 * with ID and password, and encrypted-connection type. The caller fills the public fields and
 * calls DoModal. DoModal copies the fields into the controls through OnInitDialog and
 * UpdateData(false), shows the dialog, and returns 0 after OK or 1 after Cancel. OK copies the
 * controls back into the fields before hiding. One handler serves the OK button, the Cancel button
 * and the authentication checkbox.
 */
using System;
using oz.viewer.opt;
using oz.viewer.ui;
using oz.viewer.ui.item;
using oz.viewer.util;
using oz.viewer.res;
using oz.util.ui;
using CStringUtil = zyuZ;

namespace oz.viewer.ui.dlg {

	class OZEmailOption : JDialog {
		private const long serialVersionUID = 9104321193798847525L;
		/// <summary>
		/// DoModal returns this value, 0 after OK and 1 after Cancel. DoModal does not reset it, so
		/// a second call keeps the previous result until OK or Cancel sets it again.
		/// </summary>
		private int doModal = 1;
		public string m_strServerIP;
		public int m_nServerPort;
		public string m_strFrom;
		public bool m_bAuth;
		public string m_strID;
		public string m_strPass;
		private JTextField IDC_SERVER_ADDRESS_EDIT;
		private JTextField IDC_SERVER_PORT_EDIT;
		private JTextField IDC_MAIL_FROM_EDIT;
		private JCheckBox IDC_AUTH_CHECK;
		private JLabel IDC_STATIC_USERID;
		private JTextField IDC_USER_ID_EDIT;
		private JLabel IDC_STATIC_PASSWORD;
		private JPasswordField IDC_USER_PASS_EDIT;
		private JComboBox m_ctrlSecureType;
		public int m_nEncryptedConnectionType;
		private JButton IDOK;
		private JButton IDCANCEL;

		public OZEmailOption(JDialog emailDlg)
			: base(emailDlg) {
			// 1 to 3 map to combo indexes 0 to 2; the selection below reads this value in the
			// constructor and again when the dialog opens.
			m_nEncryptedConnectionType = 1;
			// Port 25 is the standard SMTP port, used until the caller assigns another value.
			this.m_nServerPort = 25;
			this.m_bAuth = false;
			setModal(true);
			setResizable(false);
			setTitle(OZUIConst.getResource("1165_1"));
			setSize(410.0, 320.0);
			// With a null layout, every control below is placed by the absolute pixel bounds
			// passed to setBounds.
			setLayout(null);
			OZUIConst.CenterWindow(emailDlg, this);

			var outer = new JPanel();
			outer.setLayout(null);
			outer.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("smtp.server.information.text")));
			outer.setBounds(7.0, 7.0, 390.0, 115.0);
			this.add(outer);

			this.IDC_SERVER_ADDRESS_EDIT = new JTextField();
			this.IDC_SERVER_ADDRESS_EDIT.setBounds(180, 20, 190, 25);
			outer.add(this.IDC_SERVER_ADDRESS_EDIT);
			var label = new JLabel();
			label.setText(OZUIConst.getResource("mail.server.address.text"));
			label.setLabelFor(this.IDC_SERVER_ADDRESS_EDIT);
			label.setBounds(17.0, 20.0, 160.0, 25.0);
			outer.add(label);

			this.IDC_SERVER_PORT_EDIT = new JTextField();
			this.IDC_SERVER_PORT_EDIT.setBounds(180.0, 50.0, 100.0, 25.0);
			outer.add(this.IDC_SERVER_PORT_EDIT);
			label = new JLabel();
			label.setText(OZUIConst.getResource("mail.server.port.text"));
			label.setLabelFor(this.IDC_SERVER_PORT_EDIT);
			label.setBounds(17.0, 50.0, 160.0, 25.0);
			outer.add(label);

			label = new JLabel();
			label.setText(OZUIConst.getResource("1336"));
			label.setLabelFor(m_ctrlSecureType);
			label.setBounds(17.0, 80.0, 160.0, 25.0);
			outer.add(label);

			m_ctrlSecureType = new JComboBox();
			m_ctrlSecureType.setBounds(180.0, 80.0, 100.0, 25.0);
			outer.add(m_ctrlSecureType);

			IDC_MAIL_FROM_EDIT = new JTextField();
			IDC_MAIL_FROM_EDIT.setBounds(188, 130, 190, 25);
			this.add(IDC_MAIL_FROM_EDIT);
			label = new JLabel();
			label.setText(OZUIConst.getResource("mail.send.person.text"));
			label.setLabelFor(IDC_MAIL_FROM_EDIT);
			label.setBounds(25, 130, 160, 25);
			this.add(label);

			IDC_AUTH_CHECK = new JCheckBox();
			IDC_AUTH_CHECK.setText(OZUIConst.getResource("1239_"));
			IDC_AUTH_CHECK.setBounds(22, 165, 300, 25);
			// The checkbox and both buttons share actionPerformed, which tells them apart by
			// sender.
			IDC_AUTH_CHECK.addActionListener(this.actionPerformed);
			this.add(IDC_AUTH_CHECK);

			IDC_USER_ID_EDIT = new JTextField();
			IDC_USER_ID_EDIT.setBounds(188, 195, 190, 25);
			this.add(IDC_USER_ID_EDIT);
			IDC_STATIC_USERID = new JLabel();
			IDC_STATIC_USERID.setText(OZUIConst.getResource("mail.auth.person.text"));
			IDC_STATIC_USERID.setLabelFor(IDC_USER_ID_EDIT);
			IDC_STATIC_USERID.setBounds(45, 195, 140, 25);
			this.add(IDC_STATIC_USERID);

			IDC_USER_PASS_EDIT = new JPasswordField();
			IDC_USER_PASS_EDIT.setBounds(188, 225, 190, 25);
			this.add(IDC_USER_PASS_EDIT);
			IDC_STATIC_PASSWORD = new JLabel();
			IDC_STATIC_PASSWORD.setText(OZUIConst.getResource("mail.auth.password.text"));
			IDC_STATIC_PASSWORD.setLabelFor(IDC_USER_PASS_EDIT);
			IDC_STATIC_PASSWORD.setBounds(45, 225, 140, 25);
			this.add(IDC_STATIC_PASSWORD);

			IDOK = new JButton();
			IDOK.setText(CStringResource.GetStringResource("60014"));
			IDOK.addActionListener(this.actionPerformed);
			IDOK.setBounds(212, 260, 90, 25);
			this.add(IDOK);
			IDCANCEL = new JButton();
			IDCANCEL.setText(CStringResource.GetStringResource("60015"));
			IDCANCEL.addActionListener(this.actionPerformed);
			IDCANCEL.setBounds(307, 260, 90, 25);
			this.add(IDCANCEL);

			// Pressing Enter triggers OK, which commits the controls into the fields.
			getContentPane().setDefaultButton(IDOK);
			OZUIConst.addESCKeyAction(this);

			var secure = CStringResource.GetStringResource("1312");
			m_ctrlSecureType.addItem(secure);
			secure = CStringResource.GetStringResource("1338");
			m_ctrlSecureType.addItem(secure);
			secure = CStringResource.GetStringResource("1339");
			m_ctrlSecureType.addItem(secure);
			if (m_nEncryptedConnectionType == 1) {
				m_ctrlSecureType.setSelectedIndex(0);
			}
			else if (m_nEncryptedConnectionType == 2) {
				m_ctrlSecureType.setSelectedIndex(1);
			}
			else if (m_nEncryptedConnectionType == 3) {
				m_ctrlSecureType.setSelectedIndex(2);
			}
		}


		/// <summary>
		/// true copies the controls into the public fields, and false copies the fields into the
		/// controls.
		/// </summary>
		private void UpdateData(bool compToVar) {
			if (compToVar) {
				this.m_strServerIP = this.IDC_SERVER_ADDRESS_EDIT.getText();
				// If the conversion throws, the exception is swallowed and m_nServerPort keeps its
				// previous value.
				try {
					m_nServerPort = CStringUtil._tcstoi(this.IDC_SERVER_PORT_EDIT.getText());
				}
				catch (Exception) {
				}

				this.m_strFrom = this.IDC_MAIL_FROM_EDIT.getText();
				this.m_bAuth = this.IDC_AUTH_CHECK.isSelected();
				this.m_strID = this.IDC_USER_ID_EDIT.getText();
				this.m_strPass = CStringUtil.valueOf(this.IDC_USER_PASS_EDIT.getPassword());
				// Combo index 0 becomes 1, so index 2 becomes 3.
				this.m_nEncryptedConnectionType = m_ctrlSecureType.getSelectedIndex() + 1;
			}
			else {
				this.IDC_SERVER_ADDRESS_EDIT.setText(this.m_strServerIP);
				this.IDC_SERVER_PORT_EDIT.setText(CStringUtil.valueOf((object)this.m_nServerPort));
				this.IDC_MAIL_FROM_EDIT.setText(this.m_strFrom);
				this.IDC_AUTH_CHECK.setSelected(this.m_bAuth);
				this.IDC_USER_ID_EDIT.setText(this.m_strID);
				this.IDC_USER_PASS_EDIT.setText(this.m_strPass);
				// A stored type outside 1 to 3 leaves whatever the combo already selects.
				if (this.m_nEncryptedConnectionType >= 1 && this.m_nEncryptedConnectionType <= 3) {
					m_ctrlSecureType.setSelectedIndex(this.m_nEncryptedConnectionType - 1);
				}
			}
		}

		/// <summary>
		/// Enables the ID and password controls only when authentication is on. DoModal ignores the
		/// return value.
		/// </summary>
		private bool OnInitDialog() {
			UpdateData(false);
			IDC_STATIC_USERID.setEnabled(this.m_bAuth);
			IDC_STATIC_PASSWORD.setEnabled(this.m_bAuth);
			IDC_USER_ID_EDIT.setEnabled(this.m_bAuth);
			IDC_USER_PASS_EDIT.setEnabled(this.m_bAuth);

			return true;
		}

		/// <summary>
		/// Flips the field instead of reading the checkbox. This relies on OnInitDialog having set
		/// the checkbox from m_bAuth, so the two stay in step with each click.
		/// </summary>
		private void OnCheckAuth() {
			this.m_bAuth = !this.m_bAuth;
			IDC_STATIC_USERID.setEnabled(this.m_bAuth);
			IDC_STATIC_PASSWORD.setEnabled(this.m_bAuth);
			IDC_USER_ID_EDIT.setEnabled(this.m_bAuth);
			IDC_USER_PASS_EDIT.setEnabled(this.m_bAuth);
		}

		/// <summary>
		/// Setting doModal before hiding matters, because DoModal reads it after setVisible(true)
		/// returns.
		/// </summary>
		private void OnOK() {
			UpdateData(true);
			doModal = 0;
			setVisible(false);
		}

		public int DoModal() {
			OnInitDialog();
			setVisible(true);
			return doModal;
		}

		public void actionPerformed(object sender, EventArgs e) {
			// Events arrive from the wrapped underlying elements, so sender is compared with
			// getOriginal() rather than with the wrapper objects.
			if (sender == (object)IDCANCEL.getOriginal()) {
				doModal = 1;
				setVisible(false);
			}
			else if (sender == (object)IDOK.getOriginal()) {
				OnOK();
			}
			else if (sender == (object)IDC_AUTH_CHECK.getOriginal()) {
				OnCheckAuth();
			}
		}

	}
}
