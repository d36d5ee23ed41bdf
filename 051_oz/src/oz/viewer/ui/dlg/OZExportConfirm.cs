/*
 * A modal confirmation dialog that shows a save path in a read-only text area, with OK and Cancel
 * buttons. DoModal puts the path into the text area, centres the window, shows it and returns
 * doModal. doModal is 0 after OK and 1 after Cancel or when no button was pressed.
 */
using System;
using System.Windows;

using oz.viewer.frame;
using oz.viewer.res;
using oz.viewer.ui.item;

namespace oz.viewer.ui.dlg
{

/// <summary>
/// 내보내기 경고.
/// </summary>
class OZExportConfirm : zNBZ
{
	private const long serialVersionUID = -1973051732607699578L;

	private string m_strpath;
	private zcCZ m_ctlEditPath;
	private zFBZ ID_OK;
	private zFBZ ID_CANCEL;

	public OZExportConfirm (OZCMainFrame m_pFrame, string strpath)
		: base(m_pFrame.getTopComponent())
	{
		m_strpath = strpath;
		setModal (true);
		setResizable (false);
		setLayout (null);
		setTitle (OZUIConst.getResource ("save.path.confirm.text"));
		setSize (400, 170);
		
		// The dialog is raised above other windows so the confirmation is not hidden behind them.
		setTopmost ();
		m_ctlEditPath = new zcCZ ();
		m_ctlEditPath.setBounds (10, 30, 375, 70);
		m_ctlEditPath.setEditable (false);
		add (m_ctlEditPath);

		UILabel static1 = new UILabel ();
		static1.setText (OZUIConst.getResource ("save.path.confirm.detail.text"));
		static1.setLabelFor (m_ctlEditPath);
		static1.setBounds (10, 10, 300, 20);
		add (static1);

		ID_OK = new zFBZ ();
		ID_OK.setText (CStringResource.GetStringResource ("60014"));
		ID_OK.addActionListener (new RoutedEventHandler (this.actionPerformed));
		ID_OK.setBounds (10, 105, 80, 20);
		add (ID_OK);

		ID_CANCEL = new zFBZ ();
		ID_CANCEL.setText (CStringResource.GetStringResource ("60015"));
		ID_CANCEL.addActionListener (new RoutedEventHandler (this.actionPerformed));
		ID_CANCEL.setBounds (95, 105, 80, 20);
		add (ID_CANCEL);

		// Pressing Enter confirms with ID_OK, and the ESC key action closes the dialog.
		XLtcq ().setDefaultButton (ID_OK);
		OZUIConst.addESCKeyAction (this);
	}

	/// <summary>
	/// 1 means cancel. It is the result when the window is closed without OK.
	/// </summary>
	int doModal = 1;// IDCANCEL;

	/**
	 * Modal Dialog를 보여줌.<br>
	 * 
	 * @exception -
	 * @param
	 * @return IDCANCEL or IDOK
	 */
	public int DoModal ()
	{
		OnInitDialog ();
		
		setVisible (true);
	
		return doModal;
	}

	/**
	 * Data를 Edit Control로 전송된 이후 OK 버튼 이벤트 처리함수.<br>
	 * 
	 * @exception -
	 * @param
	 * @return -
	 */
	private void OnOK ()
	{
		doModal = 0;// IDOK;
		this.setVisible (false);
	}

	private bool OnInitDialog ()
	{
		m_ctlEditPath.setText (m_strpath);
		// The window is centred when DoModal runs, not in the constructor.
		OZUIConst.CenterWindow (this);
		return true;
	}

	public void actionPerformed (object sender, System.EventArgs e)
	{
		if (ID_OK.getOriginal () == sender) {
			OnOK ();
		} else if (ID_CANCEL.getOriginal () == sender) {
			doModal = 1;// IDCANCEL;
			setVisible (false);
		}

	}
}

}
