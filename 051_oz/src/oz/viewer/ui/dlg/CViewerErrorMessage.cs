/*
 * Shows a modal error dialog with an error code, a general message, a collapsible detail message,
 * and an optional user message with a clickable link. A caller constructs it, fills it through
 * SetErrorCode and SetUserMessage, then calls DoModal. The controls receive those values only in
 * componentShown, which runs when the window is shown. componentShown collapses the detail area
 * and moves the other controls up or down, depending on whether a user message or link is present.
 * DoModal returns 1 unless the OK button or the link has set doModal to 0.
 */
using System;

using OZActionListener = System.Windows.RoutedEventHandler;
using OZWindowEvent = System.EventArgs;
using OZActionEvent = System.EventArgs;
using OZMouseListener = System.Windows.Input.MouseButtonEventHandler;
using OZMouseEvent = System.Windows.Input.MouseButtonEventArgs;
using OZComponentListener = System.Windows.RoutedEventHandler;

namespace oz.viewer.ui.dlg
{
	using Label = UILabel;
	using TextArea = oz.viewer.ui.item.TextAreaItem;
	using Button = oz.viewer.ui.item.ButtonItem;
	using ScrollPane = oz.viewer.ui.item.ScrollPaneItem;
	using OZSystem = zyuZ;
	using OZRect = OZRect2D;
	using CStringResource = oz.viewer.res.CStringResource;
	using OZCMainFrame = oz.viewer.frame.OZCMainFrame;
	using OZUIConst = oz.viewer.ui.item.OZUIConst;
	using CStaticLink = oz.viewer.ui.control.CStaticLink;

	internal class CViewerErrorMessage : OZCDialog
	{
		private const long serialVersionUID = - 1627523581594909586L;

		/// <summary>
		/// Window height with the detail area open. HideDialog restores it when the details are
		/// expanded again, and componentShown lowers it when the top rows are removed.
		/// </summary>
		private double m_nHeight;

		private string m_strErrorCode;

		/// <summary>
		/// True means the next HideDialog call collapses the details. It starts true, so the first
		/// call from componentShown collapses them.
		/// </summary>
		private bool m_bHide;

		private string m_strLinkTarget;

		private string m_strDetailMessage;

		private string m_strMessage;

		private string m_strUserMessage;

		/// <summary>
		/// After the constructor runs UpdateData(true), this is the same object as
		/// IDC_STATIC_LINKURL, so SetURL and setText on it change the displayed link.
		/// </summary>
		private CStaticLink m_LinkURL;

		private Button IDC_MESSAGE_DETAIL;

		private Button IDOK;

		private TextArea IDC_MESSAGE_EDIT_MSG;

		private TextArea IDC_MESSAGE_EDIT_MSG_DETAIL;

		private ScrollPane IDC_MESSAGE_EDIT_MSG_DETAIL_SP;

		private Label IDC_MESSAGE_ERROR_CODE;

		private Label IDC_STATIC_ERRORCODE;

		private CStaticLink IDC_STATIC_LINKURL;

		private Label IDC_STATIC_MESSAGE;

		private Label IDC_STATIC_GENERAL;

		private Label IDC_STATIC_DETAIL;

		private OZCMainFrame frame;

		/// <summary>
		/// Result of DoModal. It stays 1 unless OK or the link click sets it to 0.
		/// </summary>
		private int doModal = 1;

		/// <summary>
		/// Children use absolute bounds under a null layout on a 405 by 450 window. The top two
		/// rows, the user message at y 10 and the link at y 35, are laid out even when unused and
		/// are moved away later in componentShown.
		/// </summary>
		public CViewerErrorMessage(OZCMainFrame parent) :
			base(parent != null ? parent.getTopComponent() : null)
		{
			this.frame = parent;
			m_strErrorCode = "";
			m_strLinkTarget = "";
			m_bHide = true;

			this.setModal(true);

			this.setResizable(false);

			this.setLayout(null);
			this.setTitle(OZUIConst.getResource(CStringResource.GetStringResource("61036")));

			this.setSize(405, 450);

			// componentShown does the actual filling, so values set after construction still reach
			// the controls.
			addComponentListener(new OZComponentListener(this.componentShown));

			IDC_STATIC_ERRORCODE = new Label();
			IDC_STATIC_ERRORCODE.setText(OZUIConst.getResource("1265"));
			IDC_STATIC_ERRORCODE.setBounds(10, 60, 100, 25);
			this.add(IDC_STATIC_ERRORCODE);

			IDC_MESSAGE_ERROR_CODE = new Label();
			IDC_MESSAGE_ERROR_CODE.setBounds(115, 60, 200, 25);
			this.add(IDC_MESSAGE_ERROR_CODE);

			IDC_STATIC_GENERAL = new Label();
			IDC_STATIC_GENERAL.setText(OZUIConst.getResource("1266"));
			IDC_STATIC_GENERAL.setBounds(10, 90, 100, 25);

			this.add(IDC_STATIC_GENERAL);

			IDC_MESSAGE_EDIT_MSG = new TextArea();
			IDC_MESSAGE_EDIT_MSG.setBounds(10, 112, 380, 100);
			IDC_MESSAGE_EDIT_MSG.setEditable(false);
			IDC_MESSAGE_EDIT_MSG.setWrapStyleWord(true);
			IDC_MESSAGE_EDIT_MSG.setLineWrap(true);
			IDC_MESSAGE_EDIT_MSG.setFont(IDC_MESSAGE_EDIT_MSG.getFont().deriveFont(12));

			this.add(IDC_MESSAGE_EDIT_MSG);

			IDC_MESSAGE_DETAIL = new Button();
			IDC_MESSAGE_DETAIL.setText(OZUIConst.getResource("1164_"));
			IDC_MESSAGE_DETAIL.setBounds(10, 220, 90, 25);
			IDC_MESSAGE_DETAIL.addActionListener(new OZActionListener(this.actionPerformed));
			this.add(IDC_MESSAGE_DETAIL);

			IDOK = new Button();
			IDOK.setText(CStringResource.GetStringResource("60014"));
			IDOK.setBounds(300, 220, 90, 25);
			IDOK.addActionListener(new OZActionListener(this.actionPerformed));
			this.add(IDOK);

			IDC_STATIC_DETAIL = new Label();
			IDC_STATIC_DETAIL.setText(OZUIConst.getResource("1267"));
			IDC_STATIC_DETAIL.setBounds(10, 255, 100, 25);
			this.add(IDC_STATIC_DETAIL);

			IDC_MESSAGE_EDIT_MSG_DETAIL = new TextArea();
			IDC_MESSAGE_EDIT_MSG_DETAIL.setEditable(false);
			IDC_MESSAGE_EDIT_MSG_DETAIL.setWrapStyleWord(true);
			IDC_MESSAGE_EDIT_MSG_DETAIL.setLineWrap(true);
			IDC_MESSAGE_EDIT_MSG_DETAIL.setFont(IDC_MESSAGE_EDIT_MSG_DETAIL.getFont().deriveFont(12));

			// The detail text scrolls inside this pane, and HideDialog shows and hides the pane
			// and its label together.
			IDC_MESSAGE_EDIT_MSG_DETAIL_SP = new ScrollPane(IDC_MESSAGE_EDIT_MSG_DETAIL);
			IDC_MESSAGE_EDIT_MSG_DETAIL_SP.setBounds(10, 277, 380, 120);
			this.add(IDC_MESSAGE_EDIT_MSG_DETAIL_SP);

			IDC_STATIC_LINKURL = new CStaticLink();
			IDC_STATIC_LINKURL.addMouseListener(new OZMouseListener(this.mousePressed));
			IDC_STATIC_LINKURL.setBounds(10, 35, 380, 25);
			this.add(IDC_STATIC_LINKURL);
			
			IDC_STATIC_MESSAGE = new Label();
			IDC_STATIC_MESSAGE.setBounds(10, 10, 380, 25);
			this.add(IDC_STATIC_MESSAGE);
			
			this.getRootPane().setDefaultButton(IDOK);
			OZUIConst.addESCKeyAction(this);

			// Reads the still-empty controls into the fields and sets m_LinkURL, which
			// SetUserMessage needs before it can be called.
			UpdateData(true);
		}

		/// <summary>
		/// true copies control text into the fields and false writes the fields back. The error
		/// code label is not covered here; componentShown sets it directly.
		/// </summary>
		private void UpdateData(bool compToVar)
		{
			if(compToVar)
			{
				m_strMessage = IDC_MESSAGE_EDIT_MSG.getText();
				
				m_strDetailMessage = IDC_MESSAGE_EDIT_MSG_DETAIL.getText();
				
				m_strUserMessage = IDC_STATIC_MESSAGE.getText();
				m_LinkURL = IDC_STATIC_LINKURL;
			}
			else
			{
				IDC_MESSAGE_EDIT_MSG.setText(m_strMessage);

				IDC_MESSAGE_EDIT_MSG_DETAIL.setText(m_strDetailMessage);

				IDC_STATIC_MESSAGE.setText(m_strUserMessage);
				IDC_STATIC_LINKURL = m_LinkURL;
			}
		}

		/// <summary>
		/// Only stores the values, which reach the controls in componentShown. An empty server
		/// message leaves the Detail button disabled there.
		/// </summary>
		public void SetErrorCode(string strErrorCode, string strResMessage, string strSvrMessage)
		{
			m_strErrorCode = strErrorCode;
			m_strMessage = strResMessage;
			m_strDetailMessage = strSvrMessage;
		}

		public int DoModal()
		{
			OZUIConst.CenterWindow(this);
			// componentShown, the open handler, fills the controls when the window is shown.
			this.setVisible(true);
			return doModal;
		}

		/// <summary>
		/// The URL goes straight into the link control, while the text is stored for
		/// componentShown. The target is passed along when the link is clicked.
		/// </summary>
		public void SetUserMessage(string strUserMessage, string strUserLinkURL, string strUserLinkTarget)
		{
			m_strUserMessage = strUserMessage;
			m_LinkURL.SetURL(strUserLinkURL);
			m_strLinkTarget = strUserLinkTarget;
		}

		/// <summary>
		/// Toggles the details. Collapsing sets the window height to the bottom of the Detail
		/// button plus 35, so a button at y 220 with height 25 gives a window 280 high. Expanding
		/// restores m_nHeight. Position and width are kept.
		/// </summary>
		public void HideDialog()
		{
			OZRect rcDlgWin = XFtcq();
			OZRect rcDetail = IDC_MESSAGE_DETAIL.XFtcq();
			if(m_bHide)
			{
				this.setBounds(rcDlgWin.x, rcDlgWin.y, rcDlgWin.width, rcDetail.y + rcDetail.height + 35);
				m_bHide = false;
				IDC_MESSAGE_EDIT_MSG_DETAIL_SP.setVisible(false);
				IDC_STATIC_DETAIL.setVisible(false);
			}
			else
			{
				this.setBounds(rcDlgWin.x, rcDlgWin.y, rcDlgWin.width, m_nHeight);
				m_bHide = true;
				IDC_MESSAGE_EDIT_MSG_DETAIL_SP.setVisible(true);
				IDC_STATIC_DETAIL.setVisible(true);
			}
		}

		/// <summary>
		/// Shortens the window by nMoveSize and moves every control except the two top rows up by
		/// the same amount. A negative value moves them down and grows the window instead.
		/// </summary>
		public void ResizeControls(double nMoveSize)
		{
			OZRect rcThis = this.XFtcq();
			this.setBounds(rcThis.x, rcThis.y, rcThis.width, rcThis.height - nMoveSize);
			OZRect rect = IDC_STATIC_ERRORCODE.XFtcq();
			IDC_STATIC_ERRORCODE.setBounds(rect.x, rect.y - nMoveSize, rect.width, rect.height);
			rect = IDC_MESSAGE_ERROR_CODE.XFtcq();
			IDC_MESSAGE_ERROR_CODE.setBounds(rect.x, rect.y - nMoveSize, rect.width, rect.height);
			rect = IDC_STATIC_GENERAL.XFtcq();
			IDC_STATIC_GENERAL.setBounds(rect.x, rect.y - nMoveSize, rect.width, rect.height);
			rect = IDC_STATIC_DETAIL.XFtcq();
			IDC_STATIC_DETAIL.setBounds(rect.x, rect.y - nMoveSize, rect.width, rect.height);
			rect = IDC_MESSAGE_DETAIL.XFtcq();
			IDC_MESSAGE_DETAIL.setBounds(rect.x, rect.y - nMoveSize, rect.width, rect.height);
			rect = IDOK.XFtcq();
			IDOK.setBounds(rect.x, rect.y - nMoveSize, rect.width, rect.height);

			rect = IDC_MESSAGE_EDIT_MSG.XFtcq();
			IDC_MESSAGE_EDIT_MSG.setBounds(rect.x, rect.y - nMoveSize, rect.width, rect.height);

			rect = IDC_MESSAGE_EDIT_MSG_DETAIL_SP.XFtcq();
			IDC_MESSAGE_EDIT_MSG_DETAIL_SP.setBounds(rect.x, rect.y - nMoveSize, rect.width, rect.height);

		}

		/// <summary>
		/// The wrapper buttons raise events from their underlying control, so sender is compared
		/// with getOriginal().
		/// </summary>
		public void actionPerformed(System.Object sender, OZActionEvent e)
		{
			if(sender == IDC_MESSAGE_DETAIL.getOriginal())
			{
				OnMessageDetail();
			}
			if(sender == IDOK.getOriginal())
			{
				doModal = 0;
				this.setVisible(false);
			}
		}

		private void OnMessageDetail()
		{
			HideDialog();
		}


		/// <summary>
		/// Hides the frame's current modal dialog, if there is one, then posts message 2125 with
		/// the URL and target to the frame, and closes this dialog with result 0.
		/// </summary>
		private void OnStnClickedLinkURL()
		{
			string url = m_LinkURL.getText();
			if(this.frame != null)
			{
				if(this.frame.m_pModalDlg != null)
				{
					this.frame.m_pModalDlg.setVisible(false);
				}
				this.frame.PostMessage_Flash(2125, url, m_strLinkTarget);
			}
			this.setVisible(false);
			doModal = 0;
		}

		public void mousePressed(System.Object sender, OZMouseEvent e)
		{
			OnStnClickedLinkURL();
		}

		/// <summary>
		/// The order matters here. Fields go into the controls first, m_nHeight is captured from
		/// the full window, HideDialog then collapses it, and finally the top rows are removed or
		/// grown.
		/// </summary>
		public void componentShown(System.Object sender, OZWindowEvent e)
		{
			// With no detail text there is nothing to expand, so the Detail button is disabled.
			if(OZSystem.IsEmpty(m_strDetailMessage))
			{
				IDC_MESSAGE_DETAIL.setEnabled(false);
			}
			IDC_MESSAGE_ERROR_CODE.setText(m_strErrorCode);
			UpdateData(false);
			OZRect rect = this.XFtcq();
			m_nHeight = rect.height;
			HideDialog();
			// With no user message and no link, the gap between the message row and the error code
			// row is removed. That gap is 60 - 10 = 50, so the controls move up 50 and both the
			// collapsed and full heights shrink by 50.
			if(OZSystem.IsEmpty(m_strUserMessage) && OZSystem.IsEmpty(m_LinkURL.GetURL()))
			{
				double nMoveSize;
				OZRect R_General = IDC_STATIC_MESSAGE.XFtcq();
				OZRect R_ErrorCode = IDC_STATIC_ERRORCODE.XFtcq();
				nMoveSize = R_ErrorCode.y - R_General.y;
				m_nHeight = m_nHeight - nMoveSize;
				// A zero size at a negative position takes the unused rows out of view.
				IDC_STATIC_MESSAGE.setBounds(- 10, - 10, 0, 0);
				IDC_STATIC_LINKURL.setBounds(- 10, - 10, 0, 0);
				ResizeControls(nMoveSize);
			}
			else
			{
				// cnt is the number of lines in the user message plus one, counted after "\\n"
				// sequences are turned into newlines. A two-line message gives cnt 3.
				int cnt = OZSystem.replaceAll(m_strUserMessage,"\\n","\n").Split(new char[]{'\n'}).Length + 1;

				IDC_STATIC_MESSAGE.setText(m_strUserMessage);
				OZRect R_Link = IDC_STATIC_MESSAGE.XFtcq();
				double linkHeight = R_Link.height;
				IDC_STATIC_MESSAGE.setBounds(R_Link.x,R_Link.y,R_Link.width,R_Link.height * cnt);
				// This is the negative of the amount the message label grew. With a height of 25
				// and cnt 3 it is (75 - 25) * -1 = -50, so the link drops 50 and ResizeControls
				// moves everything else down 50 and grows the window.
				double moveSize = (R_Link.height * cnt - linkHeight) * -1;
				R_Link = IDC_STATIC_MESSAGE.XFtcq();
				R_Link = IDC_STATIC_LINKURL.XFtcq();
				IDC_STATIC_LINKURL.setBounds(R_Link.x ,R_Link.y - moveSize,R_Link.width, R_Link.height );
				ResizeControls(moveSize);
			}
			// Shows the URL itself as underlined link text.
			if(OZSystem.IsEmpty(m_LinkURL.GetURL()) == false)
			{
				m_LinkURL.setText(m_LinkURL.GetURL());
				m_LinkURL.SetUnderline(1);
			}
		}
	}
}
