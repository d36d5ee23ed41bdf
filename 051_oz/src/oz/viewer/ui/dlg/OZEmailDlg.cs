/*
 * A modal dialog for editing the recipients, subject and body of a mail, with a read-only list of
 * attachment names, backed by an OZCViewerOptMail option object. SetOption must be called before
 * DoModal, because OnInitDialog, UpdateData and OnOK all use m_pOpt and the fields that SetOption
 * fills. DoModal runs OnInitDialog, which may hide the body editor and copies the fields into the
 * controls, then shows the dialog and returns doModal. doModal starts at 1 and is set to 0 only by
 * OnOK, which also copies the controls back into the option object. The option button opens
 * OZEmailOption and writes its server settings straight into m_pOpt.
 */
using System;
using System.Windows;

using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.ui.item;

namespace oz.viewer.ui.dlg
{

/// <summary>
/// E-Mail정보를 담은 다이얼로그.
/// </summary>
class OZEmailDlg : zNBZ
{
	private const long serialVersionUID = -2747294419842585200L;

	protected string m_strServerIP;
	protected int m_nServerPort;
	protected string m_strFrom;
	protected string m_strTo;
	protected string m_strCc;
	protected string m_strBcc;
	protected string m_strSubject;
	protected string m_strBody;
	protected bool m_bAuth;
	protected string m_strID;
	protected string m_strPass;
	protected string m_strAttachedfile = "";

	private OZCViewerOptMail m_pOpt;

	private UITextField IDC_SENDTO_EDIT;
	private UITextField IDC_CC_EDIT;
	private UITextField IDC_BCC_EDIT;
	private UITextField IDC_SUBJECT_EDIT;
	private UITextField IDC_ATTACHMENT_EDIT;
	private UILabel IDC_STATIC_CONTENT;
	private zcCZ IDC_CONTENTS_EDIT;
	private z6BZ IDC_CONTENTS_EDIT_sp;
	private zFBZ IDC_EMAIL_OPTION;
	private zFBZ IDOK;
	private zFBZ IDCANCEL;

	/**
	 * 생성자<br>
	 * 
	 * @exception -
	 * @param frame frame
	 * @return -
	 */
	public OZEmailDlg (OZCMainFrame frame) : base(frame.getTopComponent())
	{

		m_nServerPort = 25;
		m_bAuth = false;
		setModal (true);
		setResizable (false);
		setTitle (OZUIConst.getResource ("mail.send.text"));
		setSize (500, 500);
		// With a null layout every control is placed by absolute pixel bounds. Each text field
		// sits 55 px below the previous one (y = 35, 90, 145, 200, 255), and its label sits 25 px
		// above it.
		setLayout (null);

		OZUIConst.CenterWindow (frame, this);

		IDC_SENDTO_EDIT = new UITextField ();
		IDC_SENDTO_EDIT.setBounds (10, 35, 475, 25);
		add (IDC_SENDTO_EDIT);

		UILabel static1 = new UILabel ();
		static1.setText (OZUIConst.getResource ("mail.recieve.person.text"));
		static1.setLabelFor (IDC_SENDTO_EDIT);
		static1.setBounds (10, 10, 150, 20);
		add (static1);

		IDC_CC_EDIT = new UITextField ();
		IDC_CC_EDIT.setBounds (10, 90, 475, 25);
		add (IDC_CC_EDIT);

		static1 = new UILabel ();
		static1.setText (OZUIConst.getResource ("mail.recieve.cc.text"));
		static1.setLabelFor (IDC_CC_EDIT);
		static1.setBounds (10, 65, 150, 20);
		add (static1);

		IDC_BCC_EDIT = new UITextField ();
		IDC_BCC_EDIT.setBounds (10, 145, 475, 25);
		add (IDC_BCC_EDIT);

		static1 = new UILabel ();
		static1.setText (OZUIConst.getResource ("mail.recieve.bcc.text"));
		static1.setLabelFor (IDC_BCC_EDIT);
		static1.setBounds (10, 120, 150, 20);
		add (static1);

		IDC_SUBJECT_EDIT = new UITextField ();
		IDC_SUBJECT_EDIT.setBounds (10, 200, 475, 25);
		add (IDC_SUBJECT_EDIT);

		static1 = new UILabel ();
		static1.setText (OZUIConst.getResource ("mail.title.text"));
		static1.setLabelFor (IDC_SUBJECT_EDIT);
		static1.setBounds (10, 175, 150, 20);
		add (static1);

		IDC_ATTACHMENT_EDIT = new UITextField ();
		IDC_ATTACHMENT_EDIT.setBounds (10, 255, 475, 25);
		// The attachment list is only shown here; its text is built by SetOption. UpdateData(true)
		// still reads it back into m_strAttachedfile.
		IDC_ATTACHMENT_EDIT.setEditable (false);
		add (IDC_ATTACHMENT_EDIT);

		static1 = new UILabel ();
		static1.setText (OZUIConst.getResource ("mail.attatch.text"));
		static1.setLabelFor (IDC_ATTACHMENT_EDIT);
		static1.setBounds (10, 230, 150, 20);
		add (static1);

		IDC_CONTENTS_EDIT = new zcCZ ();
		IDC_CONTENTS_EDIT.setLineWrap (true);

		// The scroll pane is what gets bounds and is added to the dialog, not the text area inside
		// it. The horizontal bar is disabled because the text area wraps its lines.
		IDC_CONTENTS_EDIT_sp = new z6BZ (IDC_CONTENTS_EDIT);
		IDC_CONTENTS_EDIT_sp.setBounds (10, 310, 475, 120);
		IDC_CONTENTS_EDIT_sp.setVerticalScrollBarPolicy (System.Windows.Controls.ScrollBarVisibility.Visible);
		IDC_CONTENTS_EDIT_sp.setHorizontalScrollBarPolicy (System.Windows.Controls.ScrollBarVisibility.Disabled);
		add (IDC_CONTENTS_EDIT_sp);

		IDC_STATIC_CONTENT = new UILabel ();
		IDC_STATIC_CONTENT.setText (OZUIConst.getResource ("mail.contents.text"));
		IDC_STATIC_CONTENT.setLabelFor (IDC_CONTENTS_EDIT);
		IDC_STATIC_CONTENT.setBounds (10, 285, 150, 20);
		add (IDC_STATIC_CONTENT);

		IDC_EMAIL_OPTION = new zFBZ ();
		IDC_EMAIL_OPTION.setText (OZUIConst.getResource ("1165_1"));
		IDC_EMAIL_OPTION.addActionListener (new RoutedEventHandler (this.actionPerformed));
		IDC_EMAIL_OPTION.setBounds (10, 440, 120, 25);
		add (IDC_EMAIL_OPTION);

		IDOK = new zFBZ ();
		IDOK.setText (OZUIConst.getResource ("mail.send.ok.text"));
		IDOK.addActionListener (new RoutedEventHandler (this.actionPerformed));
		IDOK.setBounds (280, 440, 100, 25);
		add (IDOK);

		IDCANCEL = new zFBZ ();
		IDCANCEL.setText (oz.viewer.res.CStringResource.GetStringResource ("60015"));
		IDCANCEL.addActionListener (new RoutedEventHandler (this.actionPerformed));
		IDCANCEL.setBounds (385, 440, 100, 25);
		add (IDCANCEL);

		// Pressing Enter triggers IDOK, and the ESC key action closes the dialog.
		XLtcq ().setDefaultButton (IDOK);
		OZUIConst.addESCKeyAction (this);
	}

	/**
	 * 메일정보를 검증<br>
	 * 
	 * @exception -
	 * @param compToVar -
	 * @return -
	 */
	private void UpdateData (bool compToVar)
	{
		// When compToVar is true, the control texts are copied into the fields, as OnOK needs.
		// When it is false, the fields are copied into the controls, as OnInitDialog needs.
		if (compToVar) {
			m_strTo = IDC_SENDTO_EDIT.XFLbq ();
			m_strCc = IDC_CC_EDIT.XFLbq ();
			m_strBcc = IDC_BCC_EDIT.XFLbq ();
			m_strSubject = IDC_SUBJECT_EDIT.XFLbq ();
			m_strAttachedfile = IDC_ATTACHMENT_EDIT.XFLbq ();
			m_strBody = IDC_CONTENTS_EDIT.XFLbq ();
		} else {
			IDC_SENDTO_EDIT.setText (m_strTo);
			IDC_CC_EDIT.setText (m_strCc);
			IDC_BCC_EDIT.setText (m_strBcc);
			IDC_SUBJECT_EDIT.setText (m_strSubject);
			IDC_ATTACHMENT_EDIT.setText (m_strAttachedfile);
			IDC_CONTENTS_EDIT.setText (m_strBody);
		}
	}

	private bool OnInitDialog ()
	{

		// When the body editor is turned off, the space of the content label and the scroll pane
		// is removed. Here h = 20 + 120 = 140, so the three buttons move up from y 440 to 300 and
		// the window loses 140 px of height.
		if (!m_pOpt.GetShowBodyEditor ()) {

			OZRect2D tmp_r = IDC_STATIC_CONTENT.XFtcq ();
			IDC_STATIC_CONTENT.setVisible (false);

			OZRect2D tmp_r2 = IDC_CONTENTS_EDIT_sp.XFtcq ();
			IDC_CONTENTS_EDIT_sp.setVisible (false);

			var h = tmp_r.xRrQ + tmp_r2.xRrQ;

			OZRect2D rcButton = IDC_EMAIL_OPTION.XFtcq ();
			OZRect2D rcOk = IDOK.XFtcq ();
			OZRect2D rcCancel = IDCANCEL.XFtcq ();
			IDC_EMAIL_OPTION.setBounds (rcButton.xT3Q, rcButton.xU3Q - h, rcButton.xQrQ, rcButton.xRrQ);
			IDOK.setBounds (rcOk.xT3Q, rcOk.xU3Q - h, rcOk.xQrQ, rcOk.xRrQ);
			IDCANCEL.setBounds (rcCancel.xT3Q, rcCancel.xU3Q - h, rcCancel.xQrQ, rcCancel.xRrQ);

			OZRect2D rcWindow = this.XFtcq ();

			this.setBounds (rcWindow.xT3Q, rcWindow.xU3Q, rcWindow.xQrQ, rcWindow.xRrQ - h);
		}

		// This runs on every DoModal, so any edits that were not confirmed with OK are replaced
		// again by the stored field values.
		this.UpdateData (false);

		return true;
	}

	private void OnEmailOption ()
	{
		// The option dialog is prefilled with the current settings from m_pOpt.
		OZEmailOption dlg = new OZEmailOption (this);
		
		dlg.m_strServerIP = m_pOpt.GetServerIP ();
		dlg.m_nServerPort = m_pOpt.GetServerPort ();
		dlg.m_strFrom = m_pOpt.GetMailFrom ();
		dlg.m_bAuth = m_pOpt.IsAuth ();
		dlg.m_strID = m_pOpt.GetID ();
		dlg.m_strPass = m_pOpt.GetPass ();
		dlg.m_nEncryptedConnectionType = m_pOpt.GetEncryptedConnectionType ();
		// A return value of 0 is treated as accepted. Any other value discards everything entered
		// in the option dialog.
		if (dlg.DoModal () == 0) {
			m_pOpt.SetServerIP (dlg.m_strServerIP);
			m_pOpt.SetServerPort (dlg.m_nServerPort);
			m_pOpt.SetMailFrom (dlg.m_strFrom);
			m_pOpt.SetAuth (dlg.m_bAuth);

			// The ID and password are stored only when authentication is enabled. Otherwise the
			// previously stored values stay in m_pOpt.
			if (m_pOpt.IsAuth ()) {
				m_pOpt.SetID (dlg.m_strID);
				m_pOpt.SetPass (dlg.m_strPass);
			}
			
			// The numeric type is mapped to the stored string: 1 becomes none, 2 ssl and 3 tls.
			// Any other value leaves the stored type unchanged.
			switch (dlg.m_nEncryptedConnectionType) {
			case 1:
				m_pOpt.SetEncryptedConnectionType ("none");
				break;
			case 2:
				m_pOpt.SetEncryptedConnectionType ("ssl");
				break;
			case 3:
				m_pOpt.SetEncryptedConnectionType ("tls");
				break;
			default:
				break;
			}
		}
	}

	/// <summary>
	/// 메일정보대화상자 설정
	/// </summary>
	/// 
	/// <param name="pOpt">OptionObject using which is in the file supplement</param> 
	/// <param name="strFileNameArray">Destination file name used for sending files by mail Xml</param>
	/// <example>
	/// <code>
	/// OZEmailDlg dlg = new OZEmailDlg(this);
	/// dlg.setOption(pOpt, strFileNameArray);
	/// if (dlg.DoModal() == System.Windows.Forms.DialogResult.OK)
	/// {
	///		// to do
	/// }
	/// </code>
	/// </example>
	/// <result>OZEmailDlg와 setOption 메서드의 관계.<br></br>
	/// - setOption(pOpt,strFileNameArray)설정된 속성에 따라 첨부파일을 붙일 수 있다.</result>
	/// <remarks><P>xml을 사용하는 경우 .xml확장자를 제거한 Attached file을 수정하지 않을 수 있다.><br></br>
	/// OJS 이상인 경우 OJS파일을 사용하는 경우 attached file(ojs) and under <ojs>Attached name</ojs><br></br>
	/// If it is defined Attached File change to the name. However xml file type, OJS where the file combination is OJS is the only output, the OJS file does not see the results.</P></remarks>
	/// 설정된 속성에 따라 Edit Control이나 체크 박스(Checked Box)에 보여지는 값이 바뀜.
	public void SetOption (OZCViewerOptMail pOpt, OZList<string> strFileNameArray)
	{
		m_pOpt = pOpt;

		m_strTo = m_pOpt.GetMailTo ();
		m_strCc = m_pOpt.GetCc ();
		m_strBcc = m_pOpt.GetBcc ();
		m_strSubject = m_pOpt.GetSubject ();
		m_strBody = m_pOpt.GetBody ();

		// Each export file path becomes one entry of m_strAttachedfile, with the entries separated
		// by ", ". m_strAttachedfile is appended to, not reset.
		int cnt = strFileNameArray.GetCount ();
		
		string attachName = pOpt.GetAttachName ();
		string name = "";
		string fileName = "";
		bool isOXDMode = false;
		for (int i = 0; i < cnt; i++) {
			String strFileName = strFileNameArray.GetAt (i);
			// Backslashes are normalised to '/', so that LastIndexOf('/') finds the file name for
			// both Windows and URL-style paths.
			strFileName = strFileName.Replace ('\\', '/');

			int nPosition = strFileName.LastIndexOf ('/');

			if (i != 0) {
				m_strAttachedfile += ", ";
			} else {
				// Only the first file sets name, which is its base name without extension, and
				// isOXDMode, which is true when the path ends in ".html". Both values are then
				// used for every later file.
				name = JavaStringMethods.substring (strFileName, nPosition + 1, JavaStringMethods.length (strFileName));
				int nPosition2 = name.LastIndexOf ('.');
				
				if (JavaStringMethods.length (strFileName) > 5 && 0 == zyuZ.CompareNoCase (JavaStringMethods.substring (strFileName, JavaStringMethods.length (strFileName) - 5, JavaStringMethods.length (strFileName)), ".html")) {	// HTML Export 설정일 경우
					isOXDMode = true;
				}
				
				name = (JavaStringMethods.substring (name, 0, nPosition2));
			}
			
			// export filename
			fileName = JavaStringMethods.substring (strFileName, nPosition + 1, JavaStringMethods.length (strFileName));
			// mail Attached name from attached file
			if (JavaStringMethods.length (attachName) > 0) {
			    // In HTML mode only files ending in ".html" are renamed, and the others keep their
			    // export names. Outside HTML mode every file is renamed.
			    if(!isOXDMode || (JavaStringMethods.length (strFileName) > 5 && 0 == zyuZ.CompareNoCase (JavaStringMethods.substring (strFileName, JavaStringMethods.length (strFileName) - 5, JavaStringMethods.length (strFileName)), ".html"))) {	// HTML Export 설정일 경우	
					int nPosition2 = fileName.LastIndexOf ('.');
					int attnPos = attachName.LastIndexOf ('.');
					// The extension is stripped from attachName only when both names have a dot
					// after their first character and the extensions match case-insensitively.
					// attachName stays changed for the following files.
					if (nPosition2 > 0 && attnPos > 0 && 0 == zyuZ.CompareNoCase(JavaStringMethods.substring (fileName, nPosition2, JavaStringMethods.length (fileName)), JavaStringMethods.substring (attachName, attnPos, JavaStringMethods.length (attachName)))) { 
						attachName = JavaStringMethods.substring (attachName, 0, attnPos); 
					}
					
					// Every occurrence of the first file's base name is replaced. For example,
					// with attachName "Sales.pdf" and the files ".../report.pdf" and
					// ".../report_1.png", the result is "Sales.pdf, Sales_1.png".
					fileName = fileName.Replace (name, attachName);
				}
			}
			m_strAttachedfile += fileName;
		}
	}

	/**
	 * Data를 Edit Control로 전송된 이후 OK 버튼 이벤트 처리함수<br>
	 * 
	 * @exception -
	 * @param -
	 * @return -
	 */
	private void OnOK ()
	{
		// The controls are read into the fields first, so the option object receives what the user
		// typed. The attachment text is not written back.
		UpdateData (true);

		m_pOpt.SetMailTo (m_strTo);
		m_pOpt.SetCc (m_strCc);
		m_pOpt.SetBcc (m_strBcc);
		m_pOpt.SetSubject (m_strSubject);
		m_pOpt.SetBody (m_strBody);
		
		doModal = 0;
		this.setVisible (false);
	}

	/// <summary>
	/// 1 is the cancel result, and it stays so unless OnOK runs.
	/// </summary>
	int doModal = 1;// IDCANCEL;

	/**
	 * 메일정보대화상자 호출<br>
	 * 
	 * @exception -
	 * @param -
	 * @return IDOK or IDCANCEL
	 */
	public int DoModal ()
	{
		OnInitDialog ();

		setVisible (true);

		return doModal;
	}

	public void actionPerformed (object sender, System.EventArgs e)
	{
		// Each button is identified by comparing the event sender with the button's getOriginal().
		if (IDC_EMAIL_OPTION.getOriginal () == sender) {
			OnEmailOption ();
		} else if (IDCANCEL.getOriginal () == sender) {
			doModal = 1;// IDCANCEL;
			setVisible (false);
		} else if (IDOK.getOriginal () == sender) {
			OnOK ();
		}

	}
}

}
