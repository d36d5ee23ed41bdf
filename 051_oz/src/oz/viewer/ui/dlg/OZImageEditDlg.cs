/*
 * Modal dialog that lets the user choose an image file and keeps the chosen path and opened stream
 * in public fields. The path field is read-only, so it changes only through Browse, which runs the
 * shared file chooser and pushes the result into the field. DoModal centers the dialog, stores the
 * OK and Cancel callbacks, then shows it. Every button feeds the same actionPerformed handler.
 */
using System;
using System.IO;

using oz.viewer.ui.item;
using oz.viewer.frame;
using oz.viewer.res;

namespace oz.viewer.ui.dlg
{
	class OZImageEditDlg : zNBZ
	{
		private static readonly string[]	IMAGE_EXTS = new string[]
			{".bmp",".gif",".jpg",".jpeg",".tif",".tga",".pct",
			 ".pgm",".psd",".ppm",".png",".pcx",".pcd",".sgi",".eps"};

		public string m_strFilePath;

		public Stream m_FileStream;
		private zFBZ m_ctrlBrowse;
        private UITextField m_ctrlPath;
		private zFBZ			IDC_OK;
		private zFBZ			IDC_CANCEL;
		
		public static readonly OZCFileDialog	fileChooser;
		
        /// <summary>
        /// Builds the chooser once for all instances, with a filter such as "Image Files
        /// |*.bmp;*.gif;…" formed by joining the extensions with semicolons.
        /// </summary>
        static OZImageEditDlg()
		{
			fileChooser = new OZCFileDialog();
			fileChooser.setAcceptAllFileFilterUsed(true);
			string strExts = "Image Files |";
			for (int i = 0; i < IMAGE_EXTS.Length; i++)
			{
				if (i != 0) strExts = strExts + ";";
				strExts = strExts + "*" + IMAGE_EXTS[i];
			}
			
			fileChooser.setFileFilter(strExts);
		}
		
		public OZImageEditDlg( OZCMainFrame m_piframe,string strUrl):base(m_piframe.getTopComponent())
		{
			m_strFilePath = strUrl;

			setModal(true);
			setResizable(false);
			setLayout(null);
			setTitle(OZUIConst.getResource("image.dlg.image.path.label"));
			setSize(250, 100);

			m_ctrlPath = new UITextField();
			m_ctrlPath.setBounds(10, 10, 150, 25);
			m_ctrlPath.setEditable(false);
			add(m_ctrlPath);

			m_ctrlBrowse = new zFBZ();
			m_ctrlBrowse.setText( CStringResource.GetStringResource("32886") );
			m_ctrlBrowse.addActionListener(actionPerformed);	
			m_ctrlBrowse.setBounds(170, 10, 60, 20);
			add(m_ctrlBrowse);              

			IDC_OK = new zFBZ();
			IDC_OK.setText( CStringResource.GetStringResource("60014") );
			IDC_OK.addActionListener(actionPerformed);	
			IDC_OK.setBounds(110, 45, 60, 20);
			add(IDC_OK);
			
			IDC_CANCEL = new zFBZ();
			IDC_CANCEL.setText( CStringResource.GetStringResource("60015") );
			IDC_CANCEL.addActionListener(actionPerformed);
			IDC_CANCEL.setBounds(175, 45, 60, 20);
			add(IDC_CANCEL);

			XLtcq().setDefaultButton(IDC_OK);
			OZUIConst.addESCKeyAction(this);
		}
		
        DialogDelegate _ok_handler;
        DialogDelegate _cancel_handler;
		public void DoModal(DialogDelegate ok, DialogDelegate cancel)
		{
			OnInitDialog();
            // Callbacks are stored before setVisible so that clicks made while the modal dialog is
            // shown can find them.
            _ok_handler = ok;
            _cancel_handler = cancel;
			setVisible(true);
		}

		public void actionPerformed(object sender, System.EventArgs ae)
		{			
			// Buttons are told apart by comparing the sender with each button's getOriginal(). OK
			// and Cancel hide the dialog before running their callback, and a missing callback is
			// skipped.
			if (sender == m_ctrlBrowse.getOriginal())
			{
				OnBrowse();
			}
			else if (sender == IDC_OK.getOriginal())
			{
				setVisible(false);
                if (_ok_handler != null)
                {
                    _ok_handler();
                }
			}
			else if (sender == IDC_CANCEL.getOriginal())
			{
				setVisible(false);
                if (_cancel_handler != null)
                {
                    _cancel_handler();
                }
			}
		}
		
		/// <summary>
		/// True copies the text field into m_strFilePath; false writes m_strFilePath into the
		/// field.
		/// </summary>
		public void UpdateData(bool compToVar)
		{
			if (compToVar)
			{
                m_strFilePath = m_ctrlPath.XFLbq();
			}
			else
			{
                m_ctrlPath.setText(m_strFilePath);
			}
		}		
		
		private bool OnInitDialog()
		{
			OZUIConst.CenterWindow(this);
			return true;
		}
		
		private void OnBrowse()
		{
			// A result of 0 counts as a chosen file: the stream and path are stored and then shown
			// in the field. Any other result leaves both fields as they were.
			if (fileChooser.showOpenDialog(this) == 0)
			{
				m_FileStream = fileChooser.XYtcq();
				m_strFilePath = fileChooser.XXtcq();
				UpdateData(false);
			}
		}
	}
}
