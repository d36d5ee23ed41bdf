/*
 * Provides a non-modal dialog for periodic report refresh. The user enters a period in hours,
 * minutes and seconds, then starts or stops a CThreadRefresh for the current document, or
 * refreshes once by hand. SetDocument must be called before any button is used: it sets m_pDoc,
 * loads the stored period from the document's connection options into the boxes and runs
 * OnInitDialog. Start, Stop and Refresh are dispatched from actionPerformed. Each of them reports
 * a "Refresh" user action as JSON to the frame when the frame takes such commands. UpdateButton
 * keeps Start and Refresh in the opposite state to Stop.
 */
using System;

using OZActionEvent = System.EventArgs;
using OZActionListener = System.Windows.RoutedEventHandler;

namespace oz.viewer.ui.dlg
{
	using OZCTemplate = OZReportTemplate;
	using OZErrorUtil = JavaStringMethods;
	using TextField = UITextField;
	using Label = UILabel;
	using Button = oz.viewer.ui.item.ButtonItem;
	using OZSystem = zyuZ;
	using Panel = UIPanel;
	using Convertor = oz.viewer.util.Convertor;
	using OZCException = oz.viewer.error.OZCException;
	using OZCMainFrame = oz.viewer.frame.OZCMainFrame;
	using OZCMainFrameController = oz.viewer.frame.OZCMainFrameController;
	using OZCViewerOptConnection = oz.viewer.opt.OZCViewerOptConnection;
	using OZCViewerReportDoc = oz.viewer.doc.OZCViewerReportDoc;
	using OZCViewerReportLoader = oz.viewer.report.OZCViewerReportLoader;
	using OZUIConst = oz.viewer.ui.item.OZUIConst;
	using CThreadRefresh = oz.viewer.thread.CThreadRefresh;
	using OZSwingWorker = oz.viewer.ui.util.OZSwingWorker;
	using OZSwingWorkerHandelr = oz.viewer.ui.util.OZSwingWorkerHandelr;
	using CStringResource = oz.viewer.res.CStringResource;
	using OZCJson = oz.viewer.util.OZCJson;

	internal class OZCRealtime : OZCDialog
	{
		protected OZCMainFrameController controller;
		private const long serialVersionUID = 5471940508492579064L;

		/// <summary>
		/// Raw text of the three boxes, copied in and out by UpdateData.
		/// </summary>
		private string m_strHour;

		private string m_strMin;

		private string m_strSec;

		/// <summary>
		/// Parsed period that Run stores into the connection options.
		/// </summary>
		private int m_hour;

		private int m_min;

		private int m_sec;

		private bool m_bAuto;

		private int mindex;

		private OZCTemplate m_Template;

		private OZCViewerReportDoc m_pDoc;

		private OZCViewerReportLoader loader;

		/// <summary>
		/// Null until Run starts a thread. Stop clears it, while OnStop only terminates the thread.
		/// </summary>
		private CThreadRefresh m_thread;

		private OZCMainFrame m_pFrame;

		private TextField hourBox = new TextField();

		private TextField minBox = new TextField();

		private TextField secBox = new TextField();

		private Button m_btnRefresh = new Button();

		private Button m_btnStart = new Button();

		private Button m_btnStop = new Button();


		/// <summary>
		/// The owner window comes from controller.mf. Because the dialog is non-modal, the report
		/// stays usable while it is open.
		/// </summary>
		public OZCRealtime(OZCMainFrameController controller) :
			base(controller.mf.getTopComponent())
		{
			this.controller = controller;
			m_strHour = "0";
			m_strMin = "0";
			m_strSec = "0";
			m_pFrame = controller.getMainFrame();
			m_hour = 0;
			m_min = 0;
			m_sec = 0;
			m_bAuto = false;
			m_thread = null;

			this.setModal(false);

			this.setResizable(false);

			this.setTitle(CStringResource.GetStringResource("32880"));

			this.setSize(270, 120);
			this.setLayout(null);

			Panel p1 = new Panel();
			p1.setLayout(null);
			System.Windows.Controls.Border br = BorderFactory.createTitledBorder(
				OZUIConst.edgeBorder(), OZUIConst.getResource("realtime.dlg.period.label"));
			p1.setBorder(br);
			p1.setBounds(10, 5, 245, 55);
			// All three boxes and their labels share one row, 20 pixels into the titled panel.
			int tPosY = 20;
			hourBox.setText(m_strHour);
			hourBox.setBounds(10, tPosY, 40, 20);
			hourBox.setHorizontalAlignment(TextField.RIGHT);
			p1.add(hourBox);
			Label hlabel = new Label();
			hlabel.setText(OZUIConst.getResource("realtime.dlg.hour.label"));
			hlabel.setLabelFor(hourBox);
			hlabel.setBounds(50, tPosY, 20, 20);
			p1.add(hlabel);
			minBox.setText(m_strMin);
			minBox.setBounds(90, tPosY, 40, 20);
			minBox.setHorizontalAlignment(TextField.RIGHT);
			p1.add(minBox);
			Label mlabel = new Label();
			mlabel.setText(OZUIConst.getResource("realtime.dlg.min.label"));
			mlabel.setLabelFor(minBox);
			mlabel.setBounds(130, tPosY, 20, 20);
			p1.add(mlabel);
			secBox.setText(m_strSec);
			secBox.setBounds(170, tPosY, 40, 20);
			secBox.setHorizontalAlignment(TextField.RIGHT);
			p1.add(secBox);
			Label slabel = new Label();
			slabel.setText(OZUIConst.getResource("realtime.dlg.sec.label"));
			slabel.setLabelFor(secBox);
			slabel.setBounds(210, tPosY, 240, 20);
			p1.add(slabel);
			this.add(p1);

			m_btnRefresh.setText(OZUIConst.getResource("realtime.dlg.refresh.label"));
			m_btnRefresh.addActionListener(new OZActionListener(this.actionPerformed));
			m_btnRefresh.setBounds(12, 65, 95, 20);
			this.add(m_btnRefresh);

			m_btnStart.setText(OZUIConst.getResource("realtime.dlg.start.label"));
			m_btnStart.addActionListener(new OZActionListener(this.actionPerformed));
			m_btnStart.setBounds(128, 65, 60, 20);
			this.add(m_btnStart);

			m_btnStop.setText(OZUIConst.getResource("realtime.dlg.stop.label"));
			m_btnStop.addActionListener(new OZActionListener(this.actionPerformed));
			m_btnStop.setBounds(193, 65, 60, 20);
			this.add(m_btnStop);
			OZUIConst.moveWindow(m_pFrame, this, 150, 50);
			this.getRootPane().setDefaultButton(m_btnStart);
			OZUIConst.addESCKeyAction(this);
		}

		/// <summary>
		/// While the document is still binding, Refresh starts disabled and the button is handed to
		/// the document through SetButtonHandle.
		/// </summary>
		public void OnInitDialog()
		{
			UpdateData(false);
			if(!m_pDoc.GetReportManager().IsBindFinished())
			{
				m_btnRefresh.setEnabled(false);
				m_pDoc.SetButtonHandle(m_btnRefresh);
			}
		}

		public void UpdateData(bool compToVar)
		{
			if(compToVar)
			{
				m_strHour = hourBox.getText();
				m_strMin = minBox.getText();
				m_strSec = secBox.getText();
			}
			else
			{
				hourBox.setText(m_strHour);
				minBox.setText(m_strMin);
				secBox.setText(m_strSec);
			}
		}

		/// <summary>
		/// Reads and parses the boxes. A parse failure, or a total of zero or less, returns without
		/// starting anything and without changing the buttons. For 0, 1 and 30 the sum is 31, so
		/// the period is stored and a thread runs.
		/// </summary>
		public void Run()
		{
			UpdateData(true);
			try
			{
				m_hour = Convertor.strToInt(m_strHour);
				m_min = Convertor.strToInt(m_strMin);
				m_sec = Convertor.strToInt(m_strSec);
				if((m_hour + m_min + m_sec) <= 0)
				{
					return;
				}
			}
			catch(OZCException)
			{
				return;
			}
			OZCViewerOptConnection tOptCon = m_pDoc.GetOptAll().GetOptConnection();
			// The same options object is given to the thread. A running thread is therefore kept,
			// and only its stored period changes.
			tOptCon.SetRefreshPeriod(m_hour, m_min, m_sec);
			if(m_thread == null)
			{
				int kind = 0;
				kind = m_pDoc.GetDocIndex();
				m_thread = new CThreadRefresh(m_pDoc, tOptCon, kind, m_pFrame);
				m_thread.start();
			}
			else
			{
				// OnStop terminates the thread without clearing m_thread, so a terminated thread
				// is replaced here by a new one.
				if(m_thread != null && m_thread.isTerminated())
				{
					int kind = 0;
					kind = m_pDoc.GetDocIndex();
					m_thread = new CThreadRefresh(m_pDoc, tOptCon, kind, m_pFrame);
					m_thread.start();
				}
			}
			// While a refresh is running, only Stop is enabled.
			UpdateButton(false);
		}

		private void UpdateButton(bool bBool)
		{
			m_btnStart.setEnabled(bBool);
			m_btnStop.setEnabled(!bBool);
			m_btnRefresh.setEnabled(bBool);
		}

		/// <summary>
		/// After stopping, also clears the document's refresh reference.
		/// </summary>
		public void Reset()
		{
			Stop();
			m_pDoc.SetRefresh(null);
		}

		/// <summary>
		/// Unlike OnStop, this clears m_thread and leaves m_bRefreshRunning and the template UI
		/// alone.
		/// </summary>
		private void Stop()
		{
			if(m_thread != null)
			{
				m_thread.terminate();
				m_thread = null;
			}
			UpdateButton(true);
		}

		/// <summary>
		/// Must come before OnInitDialog and every button handler, since all of them use m_pDoc.
		/// </summary>
		public void SetDocument(OZCViewerReportDoc pDoc)
		{
			m_pDoc = pDoc;
			OZCViewerOptConnection tOptCon = pDoc.GetOptAll().GetOptConnection();
			m_strHour = OZSystem.valueOf((object)tOptCon.GetRefreshHH());
			m_strMin = OZSystem.valueOf((object)tOptCon.GetRefreshMM());
			m_strSec = OZSystem.valueOf((object)tOptCon.GetRefreshSS());
			OnInitDialog();
		}

		/// <summary>
		/// Performs one manual refresh. The Refresh button stays disabled and is handed to the
		/// document, and reused data is dropped. View wrappers are emptied on every document when
		/// pages or previews are concatenated, otherwise only on this one. A Preview failure is
		/// reported through SEND_ERROR and returns before drawing.
		/// </summary>
		public void OnBtnRefresh()
		{
			m_btnRefresh.setEnabled(false);
			m_pDoc.SetButtonHandle(m_btnRefresh);
			if(m_pFrame.m_pReUseDM_Map != null)
			{
				m_pFrame.m_pReUseDM_Map = null;
			}
			if(m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage() ||
					m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPreview())
			{
				int nCount = m_pFrame.GetDocCount();
				for(int idx = 0; idx < nCount; idx++)
				{
					m_pFrame.GetDocAt(idx).GetReportView().EmptyWrap();
				}
			}
			else
			{
				m_pDoc.GetReportView().EmptyWrap();
			}
			try
			{
				m_pDoc.Preview(true, true, null, false, true, null);
			}
			catch(Exception ex)
			{
				OZSystem.SEND_ERROR(OZErrorUtil.getMessage(ex));
				return;
			}
			/*** Draw Page  ***/
			m_pDoc.DrawPage();
			if(m_pFrame != null && m_pFrame.isUserActionCommand())
			{
				OZCJson pJson = new OZCJson();
				pJson.setAttribute("type", "refresh");
				pJson.setAttribute("hhmmss", "");
				string reportname = m_pFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
				pJson.setAttribute("reportname", reportname);
				m_pFrame.UserActionCommand("Refresh", pJson.GetString());
			}
			m_pFrame.RefreshTreeView();
			// The bind-stop dialog is opened through construct on a worker.
			OZSwingWorker worker = new OZSwingWorker(new OZSwingWorkerHandelr(this.construct));
			worker.start();
		}

		/// <summary>
		/// Worker body started by OnBtnRefresh. It always returns null.
		/// </summary>
		public object construct()
		{
			m_pFrame.ShowBindStopDlg(m_pDoc, true);
			return null;
		}

		/// <summary>
		/// m_bRefreshRunning is set, and the "start" action is sent with the box text joined as
		/// h:m:s, even when Run returns early.
		/// </summary>
		private void OnOK()
		{
			m_pFrame.m_bRefreshRunning = true;
			Run();
			if(m_pFrame != null && m_pFrame.isUserActionCommand())
			{
				OZCJson pJson = new OZCJson();
				pJson.setAttribute("type", "start");
				string hhmmss = m_strHour + ":" + m_strMin + ":" + m_strSec;
				pJson.setAttribute("hhmmss", hhmmss);
				string reportname = m_pFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
				pJson.setAttribute("reportname", reportname);
				m_pFrame.UserActionCommand("Refresh", pJson.GetString());
			}
		}

		/// <summary>
		/// Terminates the thread but keeps the reference, so Run later sees isTerminated and builds
		/// a new one. It then refreshes the template's update UI and sends a "stop" action.
		/// </summary>
		public void OnStop()
		{
			if(m_thread != null)
			{
				m_thread.terminate();
			}
			UpdateButton(true);
			m_pFrame.m_bRefreshRunning = false;

			m_pDoc.GetTemplate().RefreshUpdateUI();
			m_pDoc.GetTemplate().RefreshExcelUpdateUI();
			if(m_pFrame != null && m_pFrame.isUserActionCommand())
			{
				OZCJson pJson = new OZCJson();
				pJson.setAttribute("type", "stop");
				pJson.setAttribute("hhmmss", "");
				string reportname = m_pFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
				pJson.setAttribute("reportname", reportname);
				m_pFrame.UserActionCommand("Refresh", pJson.GetString());
			}
		}

		/// <summary>
		/// Events come from the wrapped controls, so sender is compared with getOriginal(). Each
		/// button matches at most one branch.
		/// </summary>
		public void actionPerformed(System.Object send, OZActionEvent e)
		{
			if(send == m_btnStop.getOriginal())
			{
				OnStop();
			}
			if(send == m_btnStart.getOriginal())
			{
				OnOK();
			}
			if(send == m_btnRefresh.getOriginal())
			{
				OnBtnRefresh();
			}
		}
	}
}
