/*
 * A progress window for long print or export jobs. Worker code calls PostMessage from any thread,
 * and a 100 ms DispatcherTimer drains that queue on the UI thread: code 1138 sets the page total,
 * 1139 advances the bar and 16 hides the window. Changes to the value, range and text are passed
 * to ViewerContext.BeginInvokeUI. Showing the window pauses the frame's OZ timer and restarts the
 * queue timer, and hiding reverses both, unless SetGlobalProgressBar(true) was called. Closing is
 * refused while cancelClose is set.
 */
using System;
using System.Collections.Generic;

using System.Windows;
using System.Windows.Input;

using common;

using oz.viewer.frame;
using oz.viewer.ui.item;

namespace oz.viewer.ui.dlg
{

/// <summary>
/// 진행상태 다이얼로그.
/// </summary>
class OZProgressDlg : zNBZ, IDisposable
{
	private const long serialVersionUID = 8489972678554238771L;

	public const int IDC_PROGRESS_TITLE = 0;
	public const int IDC_MESSAGE = 1;

	public z1BZ m_progress = new z1BZ();
	private zFBZ m_btnUsePrintStop = new zFBZ();
	private UILabel dialogTitle = new UILabel();
	private UILabel dialogText = new UILabel();

	protected OZCMainFrameController controller;

	int m_nMax;
	string m_strTitle;
	string m_strMessage;
	OZCMainFrame m_pFrame;
	bool m_bPrintProgress;
	bool m_bGlobalProgress;
	private System.Windows.Threading.DispatcherTimer poseMessageTimer;

	/// <summary>
	/// True while closing the window is refused (setDefaultCloseOperation); the print and export
	/// workers clear it before they close the window for good.
	/// </summary>
	public bool bCloseValueDelegation
	{
		get { return cancelClose; }
		set { cancelClose = value; }
	}

	/// <summary>
	/// This reads and writes the same cancelClose flag as bCloseValueDelegation, so the two
	/// properties always hold the same value.
	/// </summary>
	public bool m_bTerminated
	{
		get { return cancelClose; }
		set { cancelClose = value; }
	}


	/// <summary>
	/// 진행상태 다이얼로그를 생성합니다.
	/// </summary>
	/// <param name="pFrame">메인 프레임</param>
	/// <example>
	/// <code>
	/// if (progressDlg == null) {
	///		progressDlg = new OZProgressDlg(this);
	/// }
	/// </code>
	/// </example>
	/// <result>progssDlg와 initializeProgressDialog 메서드의 관계.<br></br>
	/// - initializeProgressDialog(CMainFrame pFrame, long nMax, boolean bPrint), initializeProgressDialog()와 같이 설정된 속성에 따라 다이얼로그가 실행</result>
	public OZProgressDlg (OZCMainFrame pFrame)
		: base(pFrame.getTopComponent())
	{
		m_pFrame = pFrame;
		controller = pFrame.getController ();
		m_nMax = 0;
		m_strMessage = "";
		m_strTitle = "";
		m_bGlobalProgress = false;

		// The fields are set directly, while all controls are created and laid out inside
		// ViewerContext.InvokeUI.
		ViewerContext.InvokeUI(() =>
	{
		this.addComponentListener (new RoutedEventHandler (this.componentShown),new System.EventHandler (this.componentHidden));

		setModal (false);
		setResizable (false);
		setTitle("");
		setSize (350, 130);
		setLayout (null);
		setDefaultCloseOperation (zNBZ.xAwdQ);

		setCursor (System.Windows.Input.Cursors.Wait);
		this.poseMessageTimer = new System.Windows.Threading.DispatcherTimer();
		// The queue is checked every 100 ms. The timer already starts here, before the window is
		// first shown.
		this.poseMessageTimer.Interval = new System.TimeSpan( 0, 0, 0, 0, 100);
		this.poseMessageTimer.Tick += new System.EventHandler(this.tick);
		this.poseMessageTimer.Start();
		dialogTitle.setBounds (10, 5, 300, 20);
		add (dialogTitle);

		m_progress.setBounds (10, 35, 320, 20);
		m_progress.setIndeterminate (false);
		add (m_progress);

		dialogText.setBounds (10, 70, 300, 20);
		add (dialogText);

		m_btnUsePrintStop.setText (OZUIConst.getResource ("progress.dlg.print.stop.label"));
		m_btnUsePrintStop.addActionListener (new System.Windows.RoutedEventHandler (this.actionPerformed));
		m_btnUsePrintStop.setBounds (240, 70, 90, 20);
		m_btnUsePrintStop.setVisible(false);
		add (m_btnUsePrintStop);

		OZUIConst.CenterWindow(this);

		XLtcq ().setDefaultButton (m_btnUsePrintStop);
	} );
	}

	/**
	 * 다이얼로그를 Modal 형식으로 띄운다.<br>
	 * 
	 * @exception -
	 * @param
	 * @return -
	 */
	public void DoModal ()
	{
		setModal (true);
		setVisible (true);
	}

	public virtual void Dispose ()
	{
	}
			
	/// <summary>
	/// This runs on the dispatcher thread, so the queued handlers can change the controls.
	/// </summary>
	public void tick (object o, System.EventArgs sender) {
		//invoke the delayed actions in queue.
		this.processMessgae_loop();
	}

	/**
	 * 전송되어온 Data를 Edit Box로 전송<br>
	 * 반대로 Edit Box에 있는 Data를 전송한다.<br>
	 * UpdateData(TRUE) Edit Box ==> Data<br>
	 * UpdateData(FALSE) Data ==> Edit Box<br>
	 * compToVar: params compToVar<br>
	 * 
	 * @exception -
	 * @param compToVar
	 * @return -
	 */
	public void UpdateData (bool compToVar)
	{
		if (compToVar) {
			m_strTitle = dialogTitle.XFLbq ();
			m_strMessage = dialogText.XFLbq ();
		} else {
			dialogTitle.setText (m_strTitle);
			dialogText.setText (m_strMessage);
		}
	}

	public OZProgressDlg (OZCMainFrame pFrame, bool bPrintProgress, bool isModal)
		: this (pFrame)
	{
		// When isModal is false, the non-modal setting from the base constructor stays.
		if (isModal == true)
			setModal (true);
		m_bPrintProgress = bPrintProgress;
	}

	public OZProgressDlg(OZCMainFrame pFrame, bool bPrintProgress)
		: this(pFrame)
		{
		 m_bPrintProgress = bPrintProgress;	
		}
	private readonly Queue<MessageVo> postMessage = new Queue<MessageVo>();
	
	/// <summary>
	/// The lock is needed because workers on other threads enqueue while the timer dequeues.
	/// </summary>
	public void PostMessage(int msg, object lparam, object wparam) {
		lock (postMessage) {
			postMessage.Enqueue( new MessageVo(msg, lparam, wparam));
		}
	}
	
	/// <summary>
	/// Each message is taken out under the lock but handled outside it, so producers are not
	/// blocked while handlers run. The loop ends only when the queue is empty, including messages
	/// added during this pass.
	/// </summary>
	private void processMessgae_loop(){
	 while (true) {
		 MessageVo msg;
		 lock (postMessage) {
			 if (postMessage.Count == 0)
				 break;
			 msg   =  postMessage.Dequeue();
		 }
		 int type = msg.type;
		 object lparam = msg.param1;
		 object wparam = msg.param2;
		 switch(type)
			 {
			 case 1138:
				 // The first posted parameter becomes the total. For example, PostMessage(1138,
				 // 50, null) calls SetRange(50).
				 OnProgressTotalPages(lparam, wparam);
				 break;
			 case 1139:
				 OnProgressPos(lparam, wparam);
				 break;
			 case 16:
				 this.setVisible(false);
				 break;
			 default :
				 break;
			 }
	 }
	}

	public void SetPos ()
	{
		SetPos (true);
	}

	/// <summary>
	/// The next value is computed from the value the bar holds now. With bInit false, a bar already
	/// at its maximum is left alone. With bInit true, which is the path used by message 1139, a
	/// read-back value equal to the maximum resets the bar to 0, so the bar cycles.
	/// </summary>
	public void SetPos (bool bInit)
	{
		double nMax = m_progress.getMaximum ();
		double nCur = m_progress.getValue ();
		if (!bInit && nMax == nCur)
			return;

		SetPos (nCur + 1);

		if (m_progress.getValue () == nMax) {
			if (bInit)
				SetPos (0);
		}
	}

	public void SetPos (double value)
	{
		ViewerContext.BeginInvokeUI (() =>
			{
				m_progress.setValue(value);
			});
	}

	/// <summary>
	/// Progress의 최대 범위를 설정합니다.
	/// </summary>
	/// <param name="max">Progress의 최대 범위</param>
	public void SetRange (int max)
	{
		// -1 stands for an unknown total, and then a fixed range of 30 is used. m_nMax is also the
		// target used by End and componentHidden.
		if (max == -1)
			m_nMax = 30;
		else
			m_nMax = max;
		ViewerContext.BeginInvokeUI (() =>
			{
				this.m_progress.setMinimum (0);
				this.m_progress.setMaximum (this.m_nMax);
			});
	}

	/**
	 * Progress의 범위를 설정한다.<br>
	 * 
	 * @exception -
	 * @param min,max params min,max
	 * @return -
	 */
	public void SetRange (int min, int max)
	{
		if (max == -1)
			m_nMax = 30;
		else
			m_nMax = max;
		ViewerContext.BeginInvokeUI (() =>
			{
				this.m_progress.setMinimum(min);
				this.m_progress.setMaximum(this.m_nMax);
			});
	}

	/**
	 * Progress를 최대 값으로 이동한다.<br>
	 * 
	 * @exception -
	 * @param
	 * @return -
	 */
	public void End ()
	{
		SetPos (m_nMax);
	}

	/**
	 * Dialog에 보여지는 Text를 Setting한다.<br>
	 * 
	 * @exception -
	 * @param type, msg params type,msg
	 * @return -
	 */
	public void SetDlgItemText (int type, string msg)
	{
		ViewerContext.BeginInvokeUI (() =>
			{
				// Type 1 (IDC_MESSAGE) sets the lower text. Any other value, including
				// IDC_PROGRESS_TITLE, sets the title.
				if (type == 1) {
					this.dialogText.setText (msg);
					this.dialogText.Xkucq ();
				} else {
					this.dialogTitle.setText (msg);
					this.dialogTitle.Xkucq ();
				}
			});
	}

	public void OnProgressPos (Object wParam, Object lParam)
	{
		SetPos ();

	}

	public void OnProgressTotalPages (Object wParam, Object lParam)
	{
		// The cast needs a boxed int. Any other type throws InvalidCastException inside the timer
		// tick.
		int nMax = (int)wParam;
		SetRange (nMax);

	}

	public void OnUsePrintStop ()
	{
		// This raises the document's print-stop flag, then hides the window, which also runs
		// componentHidden.
		m_pFrame.GetDocument ().m_bPrintStop = true;
		this.setVisible (false);
	}

	public void actionPerformed (object sender, System.EventArgs e)
	{
		if (sender == m_btnUsePrintStop.getOriginal ()) {
			OnUsePrintStop ();
		}

	}
	
	public void componentHidden (Object sender, System.EventArgs e) {
		// The bar is filled to m_nMax when the window hides. Unless it is global, the frame timer
		// resumes and the queue timer stops, so posted messages wait until the window is shown
		// again.
		this.m_progress.setValue(this.m_nMax);	
		if (!m_bGlobalProgress) {
			m_pFrame.startOZTimer();
			if (this.poseMessageTimer != null) {
				this.poseMessageTimer.Stop();
			}
		}
	 
	}

	public void SetGlobalProgressBar (bool isGlobal)
	{
		m_bGlobalProgress = isGlobal;
	}

	public void componentShown (Object sender, System.EventArgs e) {
		if (!m_bGlobalProgress) {
			m_pFrame.stopOZTimer();
			if (this.poseMessageTimer != null) {
				this.poseMessageTimer.Start();
			}
		}
		// The stop button is hidden by default. It is shown only for print progress when the print
		// option enables stopping, and then the title becomes PRINT_PROGRESSBAR_TITLE, or string
		// 61043 when that resource is empty.
		m_btnUsePrintStop.setVisible(false);
		
		if (m_bPrintProgress && m_pFrame != null &&
			m_pFrame.GetDocument ().GetOptAll().GetOptPrint().isUsePrintStop()) {

				m_btnUsePrintStop.setVisible(true);

				string printProgressBarTitle = m_pFrame.GetViewerResFile().GetResourceString("PRINT_PROGRESSBAR_TITLE");
				if (zyuZ.IsEmpty(printProgressBarTitle)) {
					printProgressBarTitle = oz.viewer.res.CStringResource.GetStringResource("61043");
				}
				dialogTitle.setText(printProgressBarTitle);
				
		}		
	}

	///  thread환경이 아닐때 
	internal void starNoThread (bool isVisblePrgressBar)
	{
		// Unlike start, this calls setVisible without checking the current visibility.
		if (isVisblePrgressBar == true) {
			ViewerContext.InvokeUI (() =>
				{
					this.setVisible(true);
				});
		} else {
			ViewerContext.InvokeUI (() =>
				{
					this.setVisible(false);
				});
		}
	}

	/// <summary>ProgressBar의 출력여부 설정</summary>
	
	/// <param name="isVisblePrgressBar">true:출력 false:미출력</param> 
	public void start (bool isVisblePrgressBar)
	{
		if (isVisblePrgressBar == true) {

			// setVisible is skipped when the window is already in the requested state.
			if (isVisible ())
				return;
					
			ViewerContext.InvokeUI (() =>
				{
					this.setVisible(true);
				});
		} else {

			if (!isVisible ())
				return;
					
			ViewerContext.InvokeUI (() =>
				{
					this.setVisible(false);
				});
		}
	}


	internal void enableInfinityMode (bool isInfinityProgress)
	{
		this.m_progress.enableInfinityMode(isInfinityProgress);
		
	}
}

}
