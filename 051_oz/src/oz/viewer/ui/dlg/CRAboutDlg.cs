using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using oz.viewer.frame;
using oz.viewer.res;
using oz.viewer.ui.item;

namespace oz.viewer.ui.dlg
{
	internal class CRAboutDlg : JDialog
	{
		private const long serialVersionUID = -1003724958871721092L;

		private OZCMainFrame m_pFrame;
		private ImageSource m_hstyle;
		private string m_strAboutProductName;

		public string m_strProtocol;
		public string m_strNameSpace;
		public string m_strVersion;
		public string m_strJaltalin;

		private JLabel ImageLabel;
		private JLabel copyrightLabel1;
		private JLabel copyrightLabel2;
		private JLabel titleLabel;
		private JButton ID_OK;
		private JLabel IDC_PROTOCOL;
		private JLabel IDC_NAME_SPACE;
		private JLabel IDC_VERSION;
		private JLabel IDC_ABOUT_JALTALIN;

		public CRAboutDlg(OZCMainFrame pFrame) : base(pFrame.getTopComponent())
		{
			setModal(true);
			setResizable(false);
			setTitle(OZUIConst.getResource("oz.reoprt.viewer.information.text"));
			setSize(510, 280);
			// A null layout means each control is positioned only by its setBounds coordinates
			// inside the 510 by 280 window.
			setLayout(null);
			OZUIConst.CenterWindow(pFrame, this);

			m_strAboutProductName = pFrame.GetAboutProductName();
			string strIcon = pFrame.GetAboutProductIcon();
			// Without a configured icon path, m_hstyle stays null and the default viewer icon is
			// used below.
			if (!string.IsNullOrEmpty(strIcon))
			{
				m_hstyle = new System.Windows.Media.Imaging.BitmapImage(new Uri(strIcon, UriKind.RelativeOrAbsolute));
			}

			ImageLabel = new JLabel();
			ImageLabel.setBounds(30, 30, 32, 32);
			if (m_hstyle != null)
			{
				Image image = new Image();
				image.Source = m_hstyle;
				ImageLabel.setIcon3(image);
			}
			else
			{
				ImageLabel.setIcon(OZUIConst.VIEWER_ICON);
			}
			add(ImageLabel);

			copyrightLabel1 = new JLabel();
			// An empty product name from the frame falls back to the default product title
			// resource.
			if (JavaStringMethods.length(m_strAboutProductName) != 0)
			{
				copyrightLabel1.setText(m_strAboutProductName);
			}
			else
			{
				copyrightLabel1.setText(OZUIConst.getResource("Jaltalin(R) OZ Report Viewer"));
			}
			copyrightLabel1.setBounds(80, 25, 400, 20);
			add(copyrightLabel1);

			copyrightLabel2 = new JLabel();
			copyrightLabel2.setText(OZUIConst.getResource("Copyright (C) 1995-" + DateTime.Now.Year + " JALTALIN Co.,Ltd. All rights reserved."));
			copyrightLabel2.setBounds(80, 45, 400, 20);
			add(copyrightLabel2);

			// Bordered box whose text is filled only later by UpdateData, from string resource
			// 61052.
			IDC_ABOUT_JALTALIN = new JLabel();
			IDC_ABOUT_JALTALIN.setBorder(BorderFactory.createEtchedBorder(1));
			IDC_ABOUT_JALTALIN.setBounds(80, 75, 400, 85);
			add(IDC_ABOUT_JALTALIN);

			titleLabel = new JLabel();
			titleLabel.setText(OZUIConst.getResource("product.information.text"));
			titleLabel.setBounds(80, 160, 100, 20);
			add(titleLabel);

			IDC_NAME_SPACE = new JLabel();
			IDC_NAME_SPACE.setBounds(85, 180, 300, 20);
			add(IDC_NAME_SPACE);

			IDC_VERSION = new JLabel();
			IDC_VERSION.setBounds(85, 200, 300, 20);
			add(IDC_VERSION);

			IDC_PROTOCOL = new JLabel();
			IDC_PROTOCOL.setBounds(85, 220, 300, 20);
			add(IDC_PROTOCOL);

			ID_OK = new JButton();
			ID_OK.setText(CStringResource.GetStringResource("60014"));
			// The handler compares the sender with the underlying control, so only this button
			// hides the dialog.
			ID_OK.addActionListener(new RoutedEventHandler(actionPerformed));
			ID_OK.setBounds(380, 220, 100, 20);
			add(ID_OK);

			// These fields reach the labels only when DoModal calls UpdateData, so changing them
			// after construction but before DoModal changes what is shown.
			m_strProtocol = pFrame.mozv.GetProtocol();
			m_strNameSpace = pFrame.mozv.GetNamespace();
			m_strVersion = pFrame.mozv.GetVersion();
			m_strJaltalin = CStringResource.GetStringResource("61052");

			getRootPane().setDefaultButton(ID_OK);
			OZUIConst.addESCKeyAction(this);
		}

		/// <summary>
		/// True reads the label texts back into the fields; false pushes the fields into the
		/// labels, as DoModal does.
		/// </summary>
		public void UpdateData(bool compToVar)
		{
			if (compToVar)
			{
				m_strProtocol = IDC_PROTOCOL.getText();
				m_strNameSpace = IDC_NAME_SPACE.getText();
				m_strVersion = IDC_VERSION.getText();
				m_strJaltalin = IDC_ABOUT_JALTALIN.getText();
				return;
			}

			IDC_PROTOCOL.setText(m_strProtocol);
			IDC_NAME_SPACE.setText(m_strNameSpace);
			IDC_VERSION.setText(m_strVersion);
			IDC_ABOUT_JALTALIN.setText(m_strJaltalin);
		}

		public void DoModal()
		{
			UpdateData(false);
			setVisible(true);
		}

		public void actionPerformed(object sender, EventArgs e)
		{
			if (ID_OK.getOriginal() == sender)
			{
				setVisible(false);
			}
		}
	}
}
