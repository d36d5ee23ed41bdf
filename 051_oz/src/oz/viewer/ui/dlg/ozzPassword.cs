/*
 * Shows a modal password prompt with a text field and OK and Cancel buttons, and checks the typed
 * password against a stored digest. SetCheckInfos supplies that digest and three further ones and
 * must run before OK is pressed. DoModal then shows the dialog, and actionPerformed sends button
 * clicks to OnOzzPasswordOk or OnOzzPasswordCancel. Callers read the outcome afterwards through
 * DoModal's return value, isPassword and GetPassword.
 */
using System;
using oz.viewer.res;
using oz.viewer.ui.item;
using oz.viewer.frame;
using System.Windows;


namespace oz.viewer.ui.dlg
{
	internal class OZZPassword : zNBZ
	{
		private const long serialVersionUID = 4795404396467821570L;
		private byte[] m_passMD, m_formMD, m_dataMD, m_paramMD;
		private int m_passCnt, m_formCnt, m_dataCnt, m_paramCnt;
		private bool isPasswordOK, m_bOZP;
		public zYBZ m_password;
		private zFBZ ok, cancel;
		/// <summary>
		/// Holds 1 until OK is pressed, then 0; Cancel sets it back to 1. It records which button
		/// closed the dialog, not whether the password matched.
		/// </summary>
		private int doModal = 1;
		public string m_strPassword;
		protected OZCMainFrameController controller;

		public OZZPassword(OZCMainFrameController controller) : base(controller.mf.getTopComponent())
		{
			this.controller = controller;
			m_dataMD = null;
			m_formMD = null;
			m_passMD = null;
			m_paramMD = null;
			isPasswordOK = false;
			m_bOZP = false;

			setLayout(null);
			setTitle(OZUIConst.getResource("password.confirm.label"));
			setModal(true);
			setResizable(false);
			setSize(335, 110);

			UIPanel controlPanel = new UIPanel();
			controlPanel.setLayout(null);
			controlPanel.setBorder(OZUIConst.edgeBorder());
			controlPanel.setBounds(10, 10, 315, 35);
			m_password = new zYBZ();
			m_password.setBounds(110, 5, 200, 25);
			m_password.requestFocusInWindow();
			controlPanel.add(m_password);
			UILabel passwordLabel = new UILabel();
			passwordLabel.setText(OZUIConst.getResource("password.label"));
			passwordLabel.setBounds(5, 5, 100, 25);
			passwordLabel.setLabelFor(m_password);
			controlPanel.add(passwordLabel);
			add(controlPanel);

			this.ok = new zFBZ();
			this.ok.setText(CStringResource.GetStringResource("60014"));
			this.ok.addActionListener(new RoutedEventHandler(this.actionPerformed));
			this.ok.setBounds(180, 52, 70, 25);
			this.add(this.ok);

			this.cancel = new zFBZ();
			this.cancel.setText(CStringResource.GetStringResource("60015"));
			this.cancel.addActionListener(new RoutedEventHandler(this.actionPerformed));
			this.cancel.setBounds(255, 52, 70, 25);
			this.add(this.cancel);

			XLtcq().setDefaultButton(ok);
			OZUIConst.addESCKeyAction(this);
		}

		/// <summary>
		/// Each digest is stored with the count passed alongside it, and each count is also given
		/// to zyuZ.Clone when its array is stored.
		/// </summary>
		public void SetCheckInfos(byte[] passMD, int pass, byte[] formMD, int form, byte[] dataMD, int data, byte[] paramMD, int param)
		{
			m_dataCnt = data;
			m_passCnt = pass;
			m_formCnt = form;
			m_paramCnt = param;
			m_dataMD = zyuZ.Clone(dataMD, data);
			m_formMD = zyuZ.Clone(formMD, form);
			m_passMD = zyuZ.Clone(passMD, pass);
			m_paramMD = zyuZ.Clone(paramMD, param);
		}  // SetCheckInfos()

		public bool isPassword()
		{
			return isPasswordOK;
		}

		public string GetPassword()
		{
			return m_strPassword;
		}

		public void SetOzp(bool bOzp)
		{ 
			m_bOZP = bOzp; 
		}

		/// <summary>
		/// Returns doModal as it stands when setVisible returns: 0 after OK, even with a wrong
		/// password, and 1 otherwise. Check isPassword for the match.
		/// </summary>
		public int DoModal()
		{
			OZUIConst.CenterWindow(controller.mf, this);
			setVisible(true);
			return doModal;
		}

		public void OnOzzPasswordOk()
		{
			// Reset first, so a failed or skipped check leaves false even after an earlier
			// success.
			isPasswordOK = false;

			UpdateData();

			// In OZP mode, or with no stored password digest, no check runs and isPasswordOK stays
			// false. The dialog still closes with doModal 0, as after any OK.
			if (m_bOZP == false)
			{
				OZSHA1 md;

				md = new OZSHA1();

				if (m_passMD != null)
				{
					byte[] str = JavaStringMethods.getBytes(m_strPassword);

					// The password's bytes are hashed once. That hash, followed by the form, data
					// and parameter digests in that order, is hashed again, and the result must
					// equal m_passMD. Changing the order changes the result.
					byte[] md1 = md.ComputeHash(str);

					byte[] md2 = md.ComputeHash((byte[])zyuZ.Merge(typeof(byte), new Array[] { md1, m_formMD, m_dataMD, m_paramMD })); 

					if (md.isEqual(md2, m_passMD))
						isPasswordOK = true;
				}
			}

			doModal = 0;
			setVisible(false); 
		}  // OnOzzPasswordOk()

		private void UpdateData()
		{
			m_strPassword = zyuZ.valueOf(m_password.XJucq());
		}  // UpdateData()

		public void OnOzzPasswordCancel()
		{ 
			doModal = 1;
			setVisible(false);
		}

		/// <summary>
		/// The sender is compared with getOriginal() of each button, not with the zFBZ wrappers
		/// themselves.
		/// </summary>
		public void actionPerformed(System.Object sender, EventArgs e)
		{
			if (sender == ok.getOriginal())
			{
				OnOzzPasswordOk();
			}
			else if (sender == cancel.getOriginal())
			{
				OnOzzPasswordCancel();
			}
		}
	}
}
