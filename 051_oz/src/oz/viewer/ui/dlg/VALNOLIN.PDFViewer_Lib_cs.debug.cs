/*
 * A modal print-options dialog that shows and edits the settings held in the print-options object
 * m_pPrint: mono output, large-bundle printing by page, scale, paper tray, several pages per sheet
 * with their order and orientation, duplex mode, single-to-double-sided splitting and the spool
 * page count. The constructor only builds the absolutely positioned controls. DoModal runs
 * OnInitDialog, which loads values from m_pPrint, the print worker, the report and the owning
 * print setup dialog, and then shows the dialog. Every wired control event goes through
 * actionPerformed, which dispatches to a handler per control. OnOK writes the control states back
 * into m_pPrint and hides the dialog, and Notify reports a print command event when OnOK's
 * spool-page write throws.
 */
using OZUtil = zyuZ;
namespace oz.viewer.ui.dlg
{
	using System;
	using System.Runtime.InteropServices;
	using System.Windows;
	using System.Windows.Controls;

	using oz.util.ui;
	using oz.viewer.error;
	using oz.viewer.frame;
	using oz.viewer.print;
	using oz.viewer.res;
	using oz.viewer.ui.item;
	using oz.viewer.util;
	using JSpinner = UISpinner;
	using StringHelper = JavaStringMethods;

	/// <summary>
	/// The dialog is owned by the print setup dialog passed to the constructor, which it also reads
	/// and changes directly through its print-adjust checkbox.
	/// </summary>
	internal class ozprintoption : JDialog
	{
		/// <summary>
		/// The preview icon currently shown in m_ctrlPageStyle. DeleteBitmapObject sets it to null
		/// before each preview method picks a new image, so a case that picks no image leaves the
		/// label showing its previous icon.
		/// </summary>
		private ImageIcon h_style;
		private oz.viewer.report.OZCViewerReportManager m_pManager;
		private oz.viewer.opt.OZCViewerOptPrint m_pPrint;
		private OZCMainFrame m_pFrame;
		private oz.viewer.print.CPrintWorker m_pWorker;
		private OZCPrintSetup m_pPrintSetup;
		/// <summary>
		/// When true, EnableOrderControl and EnableOrientControl disable the order radios,
		/// orientation radios and pages-per-sheet combo. It is set through SetbCheckAllDoc and read
		/// while the dialog initialises and on later events.
		/// </summary>
		private bool m_bCheckAllDoc;
		/// <summary>
		/// Defaults to true. When it is false, OnInitDialog disables the mono checkbox and
		/// SetupPages locks every option control, so this flag gates the whole dialog and not only
		/// mono output.
		/// </summary>
		private bool m_bEnableGray;
		/// <summary>
		/// Printer name stored by SetSelectedPrinter. It is used to open the printer when the tray
		/// default is read, and in the Notify payload.
		/// </summary>
		private string m_strCtrlPrinters;
		private JCheckBox m_checkLargeBundlePrintByPage;
		private JCheckBox m_checkGray;
		private JTextField m_editSpoolPages;
		private JRadioButton m_ctrlVertical;
		private JRadioButton m_ctrlHorizontal;
		private JRadioButton m_ctrlLandscape;
		private JRadioButton m_ctrlPortrait;
		private JCheckBox m_ctrlPrintStyle;
		private JComboBox m_ctrlPagesPerSheet;
		private JLabel m_ctrlPageStyle;
		private JComboBox m_printTray;
		private JSpinner m_ctrlRatios;
		private JRadioButton m_ctrlDmdupSimplex;
		private JRadioButton m_ctrlDmdupVertical;
		private JRadioButton m_ctrlDmdupHorizontal;

		private JButton IDOK;
		private JButton IDCancel;
		private JCheckBox m_checkDividePage;

		/// <summary>
		/// Only creates and places the controls. No values are loaded until DoModal runs
		/// OnInitDialog. The layout is null, so every control is placed by its own setBounds inside
		/// a fixed 490 by 450 window.
		/// </summary>
		public ozprintoption(oz.viewer.report.OZCViewerReportManager pManager, OZCPrintSetup pPrintSetup, oz.viewer.opt.OZCViewerOptPrint pPrint, OZCMainFrame pFrame, oz.viewer.print.CPrintWorker pWorker) : base(pPrintSetup)
		{
			this.h_style = null;
			this.m_pPrint = pPrint;
			this.m_pFrame = pFrame;
			this.m_pWorker = pWorker;
			this.m_pManager = pManager;
			this.m_bCheckAllDoc = false;
			this.m_bEnableGray = true;
			this.m_pPrintSetup = pPrintSetup;
			
			this.setModal(true);
			this.setLayout(null);
			this.setResizable(false);
			this.setTitle(OZUIConst.getResource("option.text"));
			this.setSize(490,450);
			OZUIConst.CenterWindow(pPrintSetup, this);

			// Shared height of the group boxes in the left column and of the divide group.
			int grpHeight = 55;

			//print method
			JPanel grpGray = new JPanel();
			grpGray.setLayout(null);
			grpGray.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("print.method.text")));// = "인쇄 방식"
			grpGray.setBounds(7, 7, 250, grpHeight);
			this.add(grpGray);

			m_checkGray = new JCheckBox();
			m_checkGray.setText(oz.viewer.ui.item.OZUIConst.getResource("1239"));//인쇄 가능한 경우 모노출력을 한다
			m_checkGray.setBounds(17, 23, 150, 20);
			grpGray.add(m_checkGray);

			//large bundle
			grpGray = new JPanel();
			grpGray.setLayout(null);
			grpGray.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), ""));
			grpGray.setBounds(7, 58, 250, grpHeight);
			this.add(grpGray);

			//묶음은 페이지별 출력
			m_checkLargeBundlePrintByPage = new JCheckBox();
			m_checkLargeBundlePrintByPage.setText(oz.viewer.ui.item.OZUIConst.getResource("1231"));//묶음은 페이지별 출력
			m_checkLargeBundlePrintByPage.setBounds(15, 23, 150, 20);
			grpGray.add(m_checkLargeBundlePrintByPage);

			//print scale
			JPanel grpEnlargePercent = new JPanel();
			grpEnlargePercent.setLayout(null);
			grpEnlargePercent.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("print.percent.text")));//인쇄 배율
			grpEnlargePercent.setBounds(7, 123, 250, grpHeight);
			this.add(grpEnlargePercent);

			m_ctrlRatios = new JSpinner();
			m_ctrlRatios.setBounds(150, 23, 80, 20);
			grpEnlargePercent.add(m_ctrlRatios);

			JLabel label = new JLabel();
			label.setText(OZUIConst.getResource("enlarged.small.percent.text"));
			label.setLabelFor(m_ctrlRatios);
			label.setBounds(17, 23, 130, 20);//축소 확대 비정율
			grpEnlargePercent.add(label);

			label = new JLabel();
			label.setText(OZUIConst.getResource("%"));
			label.setLabelFor(m_ctrlRatios);
			label.setBounds(232, 23, 60, 20);
			grpEnlargePercent.add(label);

			//paper selection
			JPanel grpPrinter = new JPanel();
			grpPrinter.setLayout(null);
			grpPrinter.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("paper.selection.text")));
			grpPrinter.setBounds(7, 181, 250, grpHeight);
			this.add(grpPrinter);

			m_printTray = new JComboBox();
			m_printTray.setBounds(90, 23, 140, 20);
			grpPrinter.add(m_printTray);

			label = new JLabel();
			label.setText(OZUIConst.getResource("paper.provider.text"));
			label.setLabelFor(m_printTray);
			label.setBounds(17, 23, 70, 20);
			grpPrinter.add(label);

			//divide
			JPanel grpDividePage = new JPanel();
			grpDividePage.setLayout(null);
			grpDividePage.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("")));
			grpDividePage.setBounds(9, 240, 467, 145);
			this.add(grpDividePage);

			m_ctrlPrintStyle = new JCheckBox();
			// Only the print style checkbox, the order and orientation radios, the divide checkbox
			// and the two buttons are wired to actionPerformed. The mono, large-bundle and duplex
			// controls and the spool field have no listener and are read only in OnOK.
			m_ctrlPrintStyle.addActionListener(new RoutedEventHandler(actionPerformed));
			m_ctrlPrintStyle.setText(OZUIConst.getResource("1215"));
			m_ctrlPrintStyle.setBounds(11, 16, 100, 20);
			grpDividePage.add(m_ctrlPrintStyle);

			//number of pages per sheet
			m_ctrlPagesPerSheet = new JComboBox();
			m_ctrlPagesPerSheet.setBounds(200, 31, 60, 20);
			grpDividePage.add(m_ctrlPagesPerSheet);

			label = new JLabel();
			label.setText(OZUIConst.getResource("one.page.print.number.text"));
			label.setLabelFor(m_ctrlPagesPerSheet);
			label.setBounds(15, 31, 180, 20);
			grpDividePage.add(label);

			//order direction of pages per sheet
			label = new JLabel();
			label.setText(OZUIConst.getResource("print.sequence.text"));
			label.setBounds(15, 56, 180, 20);
			grpDividePage.add(label);

			// The two order radios share a button group, so selecting one clears the other. The
			// orientation and duplex radios below are grouped the same way.
			ButtonGroup orderGrp = new ButtonGroup();

			m_ctrlHorizontal = new JRadioButton();
			m_ctrlHorizontal.addActionListener(new RoutedEventHandler(actionPerformed));
			m_ctrlHorizontal.setText(OZUIConst.getResource("1046"));//한판의 출력순서 1:가로/2:세로
			m_ctrlHorizontal.setBounds(17, 76, 80, 20);
			orderGrp.add(m_ctrlHorizontal);
			grpDividePage.add(m_ctrlHorizontal);

			m_ctrlVertical = new JRadioButton();
			m_ctrlVertical.addActionListener(new RoutedEventHandler(actionPerformed));
			m_ctrlVertical.setText(OZUIConst.getResource("1042"));//한판의 출력순서 1:가로/2:세로
			m_ctrlVertical.setBounds(110, 76, 80, 20);
			orderGrp.add(m_ctrlVertical);
			grpDividePage.add(m_ctrlVertical);

			//orientation direction of pages per sheet
			label = new JLabel();
			label.setText(OZUIConst.getResource("print.direction.text"));//용지 인쇄방향
			label.setBounds(15, 101, 180, 20);
			grpDividePage.add(label);

			ButtonGroup directGrp = new ButtonGroup();
			m_ctrlPortrait = new JRadioButton();
			m_ctrlPortrait.addActionListener(new RoutedEventHandler(actionPerformed));
			m_ctrlPortrait.setText(OZUIConst.getResource("1236"));//용지 인쇄방향 1:세로/2:가로
			m_ctrlPortrait.setBounds(17, 121, 80, 20);
			directGrp.add(m_ctrlPortrait);
			grpDividePage.add(m_ctrlPortrait);

			m_ctrlLandscape = new JRadioButton();
			m_ctrlLandscape.addActionListener(new RoutedEventHandler(actionPerformed));
			m_ctrlLandscape.setText(OZUIConst.getResource("1237"));//용지 인쇄방향 1:세로/2:가로
			m_ctrlLandscape.setBounds(110, 121, 80, 20);
			directGrp.add(m_ctrlLandscape);
			grpDividePage.add(m_ctrlLandscape);

			//page style
			m_ctrlPageStyle = new JLabel();
			m_ctrlPageStyle.setHorizontalAlignment(JLabel.CENTER);
			m_ctrlPageStyle.setVerticalAlignment(JLabel.V_CENTER);
			m_ctrlPageStyle.setOpaque(true);
			m_ctrlPageStyle.setBorder(BorderFactory.createLineBorder(OZColor.xtwdQ, 1));
			m_ctrlPageStyle.setBackground(OZColor.White);
			m_ctrlPageStyle.setBounds(270, 20, 170, 115);
			grpDividePage.add(m_ctrlPageStyle);

			//dumplex
			JPanel grpDumplex = new JPanel();
			grpDumplex.setLayout(null);
			grpDumplex.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("duplex.print.text")));//양면 인쇄
			grpDumplex.setBounds(267, 7, 209, 115);
			this.add(grpDumplex);

			ButtonGroup dumplexGrp = new ButtonGroup();
			m_ctrlDmdupSimplex = new JRadioButton();
			m_ctrlDmdupSimplex.setText(OZUIConst.getResource("1258"));//인쇄 속성 사용(문서 중간에 양면 인쇄 옵션이 바뀔경우 인쇄가 될 수 있습니다.)
			m_ctrlDmdupSimplex.setBounds(17, 23, 120, 20);
			dumplexGrp.add(m_ctrlDmdupSimplex);
			grpDumplex.add(m_ctrlDmdupSimplex);

			m_ctrlDmdupVertical = new JRadioButton();
			m_ctrlDmdupVertical.setText(OZUIConst.getResource("1238"));//좌우 넘김 양면
			m_ctrlDmdupVertical.setBounds(17, 53, 130, 20);
			dumplexGrp.add(m_ctrlDmdupVertical);
			grpDumplex.add(m_ctrlDmdupVertical);

			m_ctrlDmdupHorizontal = new JRadioButton();
			m_ctrlDmdupHorizontal.setText(OZUIConst.getResource("1240"));//상하 넘김 양면
			m_ctrlDmdupHorizontal.setBounds(17, 83, 130, 20);
			dumplexGrp.add(m_ctrlDmdupHorizontal);
			grpDumplex.add(m_ctrlDmdupHorizontal);

			//양면을 나눈다
			grpDividePage = new JPanel();
			grpDividePage.setLayout(null);
			grpDividePage.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("print.option.dlg.divide.print.text")));
			grpDividePage.setBounds(267, 181, 209, 55);
			this.add(grpDividePage);
			m_checkDividePage = new JCheckBox();
			m_checkDividePage.setText(CStringResource.GetStringResource("1252"));//단면을 양면으로 출력(인쇄가능 여부에 따라 다름)
			m_checkDividePage.addActionListener(new RoutedEventHandler(actionPerformed));
			m_checkDividePage.setBounds(17, 23, 180, 20);
			grpDividePage.add(m_checkDividePage);

			//출력 쓰레드의 스풀 페이지
			JPanel grpSpool = new JPanel();
			grpSpool.setLayout(null);
			grpSpool.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("")));
			grpSpool.setBounds(269, 130, 205, 47);
			this.add(grpSpool);

			m_editSpoolPages = new JTextField();
			m_editSpoolPages.setBounds(120, 15, 60, 20);
			grpSpool.add(m_editSpoolPages);
			label = new JLabel();
			label.setText(oz.viewer.ui.item.OZUIConst.getResource("spooling.page.text"));
			label.setLabelFor(m_editSpoolPages);
			label.setBounds(15, 15, 100, 20);
			grpSpool.add(label);

			IDOK = new JButton();
			IDOK.addActionListener(new RoutedEventHandler(actionPerformed));
			IDOK.setText(CStringResource.GetStringResource("60014"));// 확인
			IDOK.setBounds(305, 393, 80, 25);
			this.add(IDOK);
			IDCancel = new JButton();
			IDCancel.addActionListener(new RoutedEventHandler(actionPerformed));
			IDCancel.setText(CStringResource.GetStringResource("60015"));// 취소 버튼.
			IDCancel.setBounds(395, 393, 80, 25);
			this.add(IDCancel);

			// Pressing Enter triggers the OK button and so OnOK.
			this.getRootPane().setDefaultButton(IDOK);

			OZUIConst.addESCKeyAction(this);
		}

		/// <summary>
		/// The call order matters. SetScrollID sets the scale model, then SetupOption loads the
		/// options, locks controls and draws the preview, and then SetupPrintTray fills and selects
		/// the tray. The mono checkbox stays enabled only if m_bEnableGray is true, the lock option
		/// is off and the worker supports mono, because later steps can only disable it again.
		/// </summary>
		private bool OnInitDialog()
		{
			this.h_style = null;

			this.m_checkGray.setEnabled(this.m_bEnableGray);

			this.SetScrollID();
			this.SetupOption();

			//media type
			this.SetupPrintTray();

			// When an external module is configured, a public static method named OZ_UseSpoolPages
			// is looked up by reflection on the type returned for it and invoked with the
			// document's TLS index. A false result makes the spool field read-only. Any failure,
			// such as a missing type, a missing method or a non-bool result, is swallowed and
			// leaves the field editable.
			if (!OZUtil.IsEmpty(m_pPrint.GetExternalModuleEx()))
			{
				Type t = m_pFrame.GetBarCodePrintHandle(m_pPrint.GetExternalModuleEx());
				System.Reflection.MethodInfo method = null;
				try
				{
					if (t != null)
					{
						method = t.GetMethod("OZ_UseSpoolPages");
					}
					if (method != null)
					{
						if (!(bool)method.Invoke(null, new object[] {m_pFrame.GetDocument().dwPrintEx_TlsIndex}))
						{
							m_editSpoolPages.setEditable(false);
						}
					}
				}
				catch (Exception)
				{
				}
			}

			return true;
		}
		/// <summary>
		/// Adds one combo item per tray name that the worker's paper reports. It then tries to
		/// select the tray saved in m_pPrint and falls back to the printer's default tray.
		/// </summary>
		private void SetupPrintTray()
		{
			int trayCount = m_pWorker.GetPaper().GetPrintTrayNames().GetSize();
			for (int i = 0; i < trayCount; i++)
			{
				this.m_printTray.addItem(m_pWorker.GetPaper().GetPrintTrayNames().GetAt(i));
			}

			// The listener is attached after the items are added, so the additions above do not go
			// through actionPerformed.
			this.m_printTray.addActionListener(new SelectionChangedEventHandler(actionPerformed));//OnSelchangeComboPrintTray

			// SelectString returns -1 when the saved tray name is not among the items. Only then
			// is the printer's default tray looked up.
			if (oz.viewer.ui.item.OZUIConst.SelectString(this.m_printTray, -1, this.m_pPrint.GetPrintTrayName()) == -1)
			{
				int[] defaultPaper = new int[1];
				// In canvas mode the driver supplies the default tray for the worker's current
				// printer. Otherwise the Win32 printer API is used on the name from
				// GetSelectedPrinter.
				if (OZCDC.OZ_USE_CANVAS)
				{
					defaultPaper[0] = m_pWorker.GetDriver().getDefaultTray(m_pWorker.getCurrentPrinterName());
					oz.viewer.ui.item.OZUIConst.SelectString(this.m_printTray, -1, m_pWorker.GetPaper().GetTrayNameOfType(defaultPaper[0]));

				}
				else
				{
					IntPtr hPrinter;
					oz.viewer.print.OZCViewerPrintJob.PRINTER_DEFAULTS pDefaults = new oz.viewer.print.OZCViewerPrintJob.PRINTER_DEFAULTS();
					pDefaults.DesiredAccess = 8u; //PRINTER_ACCESS_USE
					int result_Renamed = OZCViewerPrintJob.OpenPrinter(GetSelectedPrinter(), out hPrinter, ref pDefaults);
					// OpenPrinter returns nonzero on success. If it fails, no tray is selected
					// here.
					if (result_Renamed != 0) //success
					{
						IntPtr hDevMode = m_pWorker.GetDriver().GetDevMode(hPrinter, GetSelectedPrinter(), false);
						if (hDevMode != IntPtr.Zero)
						{
							// dmDefaultSource of the printer's DEVMODE is the default paper
							// source. It is mapped back to a tray name through the paper object.
							OZCViewerPrintJob.DEVMODE devMode = (OZCViewerPrintJob.DEVMODE)Marshal.PtrToStructure(hDevMode, typeof(OZCViewerPrintJob.DEVMODE));
							defaultPaper[0] = devMode.dmDefaultSource;
							oz.viewer.ui.item.OZUIConst.SelectString(this.m_printTray, -1, m_pWorker.GetPaper().GetTrayNameOfType(defaultPaper[0]));
							// The structure is written back into the native block before the
							// driver frees it.
							Marshal.StructureToPtr(devMode, hDevMode, true);
							m_pWorker.GetDriver().FreeDevMode(hDevMode);
						}
						// The printer handle is closed only on the path where OpenPrinter
						// succeeded.
						OZCViewerPrintJob.ClosePrinter(hPrinter);
					}
				}
			}
		}

		/// <summary>
		/// Returns at once when there is no options object, and then none of the controls are
		/// loaded. The steps run in order: print style (which also sets the preview and enable
		/// state), spool pages, duplex and large bundle, the divide checkbox, locking, and finally
		/// the orientation preview in OnInit.
		/// </summary>
		private void SetupOption()
		{
			if (m_pPrint == null)
			{
				return;
			}
	//print style: pages per sheet, order direction and orient
			this.SetupPrintStyle();

			this.SetSpoolPages();

			//duplex and large bundle
			this.SetupPages();

			// Hyper Divide & n-Up method 1 : disable
			if (m_pPrintSetup.m_ctrlPrintAdjust.isSelected() || this.m_pPrintSetup.IsPrintByReport())
			{
				this.m_checkDividePage.setEnabled(false);
			}
			else
			{
				this.m_checkDividePage.setEnabled(true);
				this.m_checkDividePage.setSelected(this.m_pPrint.IsDividePage());
				// A stored divide setting disables the print style checkbox and all duplex radios,
				// the same way OnCheckDivide does when the box is checked by hand.
				if (this.m_pPrint.IsDividePage())
				{
					this.m_ctrlPrintStyle.setEnabled(false);
					this.m_ctrlDmdupSimplex.setEnabled(false);
					this.m_ctrlDmdupHorizontal.setEnabled(false);
					this.m_ctrlDmdupVertical.setEnabled(false);
				}
			}

			// Locking runs after the divide checkbox was enabled, so a locked option set disables
			// it again.
			this.LockControls();

			this.OnInit();
		}

		private void OnInit()
		{
			// The stored handout orientation picks the preview: 1 draws the portrait preview, and
			// any other value, including -1, draws the landscape preview.
			if (this.m_pPrint.GetHandoutOrient() == 1)
			{
				this.OnRadioPortrait();
			}
			else
			{
				this.OnRadioLandscape();
			}

			// When the worker does not support mono, the checkbox is unchecked and disabled,
			// whatever the stored setting is.
			if (this.m_pWorker.isMonoSuppored())
			{
				this.m_checkGray.setSelected(this.m_pPrint.IsGrayPrint());
			}
			else
			{
				this.m_checkGray.setEnabled(false);
				this.m_checkGray.setSelected(false);
			}

		}

		/// <summary>
		/// Landscape preview. GetPagesPerSheet also writes the current combo text into the setup
		/// dialog and m_pPrint. If the text does not parse, an error message is shown and the
		/// preview is left unchanged. For example "3" gives pages_three.png. With "4" the image
		/// follows the order radio, and if neither order radio is selected no image is set and the
		/// old icon stays.
		/// </summary>
		private void OnRadioLandscape()
		{
			string strPagesPerSheet = GetPagesPerSheet();
			int iPages = 2;

			try
			{
				iPages = oz.viewer.util.Convertor.strToInt(strPagesPerSheet);
			}
			catch (Exception e)
			{
				OZCMessage.Showerrmsg(1020020000,1020020012, OZCMessage.GetErrorMessage(e));
				return;
			}
			DeleteBitmapObject();
			switch (iPages)
			{
				case 2:
					h_style = new ImageIcon(OZUtil.getImage("pages.png"));
					break;
				case 3:
					h_style = new ImageIcon(OZUtil.getImage("pages_three.png"));
					break;
				case 4:
					if (this.m_ctrlHorizontal.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages_ho.png"));
					}
					else if (this.m_ctrlVertical.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages_ve.png"));
					}
					break;
			}

			if (h_style != null)
			{
				m_ctrlPageStyle.setIcon(h_style);
				m_ctrlPageStyle.repaint();
			}
		}

		/// <summary>
		/// Portrait counterpart of OnRadioLandscape, using pages_tw.png for 2 and pages_th.png for
		/// 3. The 4-up images are the same because with 4 pages the orientation radios are disabled
		/// and only the order radios matter.
		/// </summary>
		private void OnRadioPortrait()
		{
			string strPagesPerSheet = this.GetPagesPerSheet();
			int iPages = 2;

			try
			{
				iPages = oz.viewer.util.Convertor.strToInt(strPagesPerSheet);
			}
			catch (Exception e)
			{
				OZCMessage.Showerrmsg(1020020000, 1020020012, OZCMessage.GetErrorMessage(e));
				return;
			}
			DeleteBitmapObject();
			switch (iPages)
			{
				case 2:
					h_style = new ImageIcon(OZUtil.getImage("pages_tw.png"));
					break;
				case 3:
					h_style = new ImageIcon(OZUtil.getImage("pages_th.png"));
					break;
				case 4:
					if (this.m_ctrlHorizontal.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages_ho.png"));
					}
					else if (this.m_ctrlVertical.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages_ve.png"));
					}
					break;
			}

			if (h_style != null)
			{
				m_ctrlPageStyle.setIcon(h_style);
				m_ctrlPageStyle.repaint();
			}
		}

		/// <summary>
		/// Applies the lock option from m_pPrint. This overload only ever locks and never
		/// re-enables controls.
		/// </summary>
		private void LockControls()
		{
			if (m_pPrint.GetLockOpt())
			{
				this.LockControls(true);
			}
		}

		/// <summary>
		/// Sets the enabled state of every option control to the opposite of bLock. The OK and
		/// Cancel buttons are not touched, so a locked dialog can still be closed.
		/// </summary>
		private void LockControls(bool bLock)
		{
			bool bEnable = !bLock;

			this.m_checkGray.setEnabled(bEnable);
			this.m_ctrlPrintStyle.setEnabled(bEnable);
			this.m_ctrlDmdupSimplex.setEnabled(bEnable);
			this.m_ctrlDmdupVertical.setEnabled(bEnable);
			this.m_ctrlDmdupHorizontal.setEnabled(bEnable);
			this.m_printTray.setEnabled(bEnable);

			this.m_ctrlRatios.setEnabled(bEnable);

			this.m_editSpoolPages.setEnabled(bEnable);
			this.m_checkLargeBundlePrintByPage.setEnabled(bEnable);

			this.m_ctrlVertical.setEnabled(bEnable);
			this.m_ctrlHorizontal.setEnabled(bEnable);
			this.m_ctrlLandscape.setEnabled(bEnable);
			this.m_ctrlPortrait.setEnabled(bEnable);
			this.m_ctrlPagesPerSheet.setEnabled(bEnable);
			this.m_checkDividePage.setEnabled(bEnable);
		}

		private void SetupPages()
		{
			// Duplex codes: 1 is the simplex (print attribute) radio, 2 is the vertical radio and
			// 3 is the horizontal radio. Any other value leaves all three unselected, and then
			// ApplyPrintDuplex keeps the stored value.
			if (m_pPrint.GetDuplex() == 1)
			{
				this.m_ctrlDmdupSimplex.setSelected(true);
			}
			else if (m_pPrint.GetDuplex() == 2)
			{
				this.m_ctrlDmdupVertical.setSelected(true);
			}
			else if (m_pPrint.GetDuplex() == 3)
			{
				this.m_ctrlDmdupHorizontal.setSelected(true);
			}

			//use reportInfo's options
			if (m_pManager.GetReportTemplate().IsLargeBundle())
			{
				this.m_checkLargeBundlePrintByPage.setEnabled(true);
				this.m_checkLargeBundlePrintByPage.setSelected(m_pPrint.IsLargeBundlePrintByPage());
			}
			else
			{
				this.m_checkLargeBundlePrintByPage.setSelected(false);
				this.m_checkLargeBundlePrintByPage.setEnabled(false);
			}

			// With mono disabled by the caller, every option control is locked, not only the mono
			// checkbox.
			if (!this.m_bEnableGray)
			{
				LockControls(true);
			}
		}

	//print spool

		private void SetSpoolPages()
		{
			int spoolPages = this.m_pPrint.GetSpoolPages();
			// The D format gives plain decimal digits, for example 50 becomes "50" and -5 becomes
			// "-5".
			string value = string.Format("{0:D}", spoolPages);
			this.m_editSpoolPages.setText(value);
		}

		/// <summary>
		/// The print style checkbox is set first, because EnableOrderControl and
		/// EnableOrientControl read it through IsHandouts. At that point they use the stored pages
		/// count, since the combo has no items yet.
		/// </summary>
		private void SetupPrintStyle()
		{
			if (this.m_pPrint.IsHandOut())
			{
				m_ctrlPrintStyle.setSelected(true);
			}
			else
			{
				m_ctrlPrintStyle.setSelected(false);
			}

			this.EnableOrderControl(this.m_pPrint.GetPagesInOne());
			this.EnableOrientControl(this.m_pPrint.GetPagesInOne());

	//print handout order
			if (this.m_pPrint.GetPageOrder() == 0)
			{
				this.m_ctrlHorizontal.setSelected(true);
			}
			else
			{
				this.m_ctrlVertical.setSelected(true);
			}

	//print orient: from parameter or following the client defined orient
			if (this.m_pPrint.GetHandoutOrient() == -1)
			{
				if (this.m_pWorker.GetReport().GetOrientation())
				{
					this.m_ctrlLandscape.setSelected(true);
				}
				else
				{
					this.m_ctrlPortrait.setSelected(true);
				}
			}
			else if (this.m_pPrint.GetHandoutOrient() == 2)
			{
				this.m_ctrlLandscape.setSelected(true);
			}
			else
			{
				this.m_ctrlPortrait.setSelected(true);
			}

			//print the number of pages per sheet
			this.m_ctrlPagesPerSheet.addItem("2");
			this.m_ctrlPagesPerSheet.addItem("3");
			this.m_ctrlPagesPerSheet.addItem("4");

			// The listener is attached after the three items are added, so adding them does not go
			// through actionPerformed.
			this.m_ctrlPagesPerSheet.addActionListener(new SelectionChangedEventHandler(actionPerformed));

			int pagesInOne = this.m_pPrint.GetPagesInOne();
			// Stored values of 0 or 1 leave the combo on its default selection. The explicit call
			// below then writes that shown value back into m_pPrint through GetPagesPerSheet.
			if (pagesInOne > 1)
			{
				oz.viewer.ui.item.OZUIConst.SelectString(this.m_ctrlPagesPerSheet, -1, OZUtil.valueOf(pagesInOne));
			}
			this.OnSelchangeComboPagesPerSheet();
		}

		/// <summary>
		/// Redraws the preview for the selected count and then re-applies the enable rules. For 2
		/// and 3 the image follows the orientation radio, and for 4 it follows the order radio. For
		/// example "4" with horizontal order shows pages_ho.png, disables both orientation radios
		/// and, for handouts, enables the order radios.
		/// </summary>
		private void OnSelchangeComboPagesPerSheet()
		{
			string strPagesPerSheet = this.GetPagesPerSheet();
			int iPages = 2;

			try
			{
				iPages = oz.viewer.util.Convertor.strToInt(strPagesPerSheet);
			}
			catch (Exception e)
			{
				OZCMessage.Showerrmsg(1020020000, 1020020012, OZCMessage.GetErrorMessage(e));
				return;
			}
			DeleteBitmapObject();
			switch (iPages)
			{
				case 2:
					if (this.m_ctrlLandscape.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages.png"));
					}
					else if (this.m_ctrlPortrait.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages_tw.png"));
					}
					break;
				case 3:
					if (this.m_ctrlLandscape.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages_three.png"));
					}
					else if (this.m_ctrlPortrait.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages_th.png"));
					}
					break;
				case 4:
					if (this.m_ctrlHorizontal.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages_ho.png"));
					}
					else if (this.m_ctrlVertical.isSelected())
					{
						h_style = new ImageIcon(OZUtil.getImage("pages_ve.png"));
					}
					break;
			}

			if (h_style != null)
			{
				m_ctrlPageStyle.setIcon(h_style);
				m_ctrlPageStyle.repaint();
				// Unlike the other preview methods this one also validates the label after
				// repainting it.
				m_ctrlPageStyle.validate();
			}

			this.EnableOrderControl(iPages);
			this.EnableOrientControl(iPages);
		}

		/// <summary>
		/// Only drops the reference, so the next preview method starts from null.
		/// </summary>
		private void DeleteBitmapObject()
		{
			if (h_style != null)
			{
				h_style = null;
			}
		}

		/// <summary>
		/// Not a plain getter. Each call stores the selected text in both the setup dialog and
		/// m_pPrint, and this happens at once, before OK. Cancel only hides the dialog and does not
		/// undo it.
		/// </summary>
		private string GetPagesPerSheet()
		{
			string strData = StringHelper.toString(m_ctrlPagesPerSheet.getSelectedItem());
			m_pPrintSetup.SetPagesPerSheet(strData);
			m_pPrint.SetPagesInOne(strData);
			return strData;
		}

		/// <summary>
		/// Orientation and pages-per-sheet are editable only for handouts, when all-document mode
		/// is off and the stored divide setting is off. The two orientation radios are also
		/// disabled for more than 3 pages, so 2 or 3 pages enable them and 4 disables them.
		/// </summary>
		private void EnableOrientControl(int pages)
		{
			bool flag = false;
			if (this.IsHandouts() && this.m_bCheckAllDoc == false && this.m_pPrint.IsDividePage() == false)
			{
				flag = true;
			}

			this.m_ctrlLandscape.setEnabled((pages > 3) ? false : flag);
			this.m_ctrlPortrait.setEnabled((pages > 3) ? false : flag);
			this.m_ctrlPagesPerSheet.setEnabled(flag);
		}

		/// <summary>
		/// Under the same three conditions as EnableOrientControl, the order radios are enabled
		/// only for more than 3 pages, which here means the 4-up layout. In every other case they
		/// are disabled.
		/// </summary>
		private void EnableOrderControl(int pages)
		{
			if (this.IsHandouts() && this.m_bCheckAllDoc == false && this.m_pPrint.IsDividePage() == false)
			{
				this.m_ctrlVertical.setEnabled((pages > 3) ? true : false);
				this.m_ctrlHorizontal.setEnabled((pages > 3) ? true : false);
			}
			else
			{
				this.m_ctrlVertical.setEnabled(false);
				this.m_ctrlHorizontal.setEnabled(false);
			}
		}

		private bool IsHandouts()
		{
			if (this.m_ctrlPrintStyle.isSelected() == true)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// Installs a fresh integer spinner model limited to 1 through 32767 and starting at the
		/// stored scale. OnOK ignores values that are not positive.
		/// </summary>
		public void SetScrollID()
		{
			oz.viewer.ui.util.OZSpinnerIntModel spinner = new oz.viewer.ui.util.OZSpinnerIntModel();
			spinner.setMaximum(32767d);
			spinner.setMinimum(1d);
			spinner.setValue(m_pPrint.GetScale());

			this.m_ctrlRatios.setModel(spinner);
			this.m_ctrlRatios.repaint();
		}

		/// <summary>
		/// Writes the tray choice into m_pPrint as soon as it changes, not on OK.
		/// </summary>
		public void OnSelchangeComboPrintTray()
		{
			string str = StringHelper.toString(m_printTray.getSelectedItem());
			m_pPrint.SetPrintTrayName(str);
		}

	//print pages per sheet: pages, order direction and orient
		public void OnCheckPrintStyle()
		{
			string strPagesPerSheet = this.GetPagesPerSheet();
			int iPages = 2;

			try
			{
				iPages = oz.viewer.util.Convertor.strToInt(strPagesPerSheet);
			}
			catch (Exception e)
			{
				OZCMessage.Showerrmsg(1020020000, 1020020012, OZCMessage.GetErrorMessage(e));
				return;
			}

			this.EnableOrderControl(iPages);
			this.EnableOrientControl(iPages);
		}

		//print pages per sheet orientation: if 4of sheet and enlarge the picture of order
		public void OnRadioHorizontal()
		{
			DeleteBitmapObject();

			h_style = new ImageIcon(OZUtil.getImage("pages_ho.png"));

			m_ctrlPageStyle.setIcon(h_style);
			m_ctrlPageStyle.repaint();
		}

		//print pages per sheet orientation: if 4of sheet and enlarge the picture of order
		public void OnRadioVertical()
		{
			DeleteBitmapObject();

			h_style = new ImageIcon(OZUtil.getImage("pages_ve.png"));

			m_ctrlPageStyle.setIcon(h_style);
			m_ctrlPageStyle.repaint();
		}

		/// <summary>
		/// Maps the radios back to the codes SetupPages reads: simplex to 1, vertical to 2 and
		/// horizontal to 3. With no radio selected the stored value is left unchanged.
		/// </summary>
		private void ApplyPrintDuplex()
		{
			if (this.m_ctrlDmdupSimplex.isSelected())
			{
				this.m_pPrint.SetDuplex(1);
			}
			else if (this.m_ctrlDmdupVertical.isSelected())
			{
				this.m_pPrint.SetDuplex(2);
			}
			else if (this.m_ctrlDmdupHorizontal.isSelected())
			{
				this.m_pPrint.SetDuplex(3);
			}
		}

		public void SetbCheckAllDoc(bool bCheckAllDoc)
		{
			this.m_bCheckAllDoc = bCheckAllDoc;
		}

		public void SetbCheckGray(bool bEnableGray)
		{
			this.m_bEnableGray = bEnableGray;
		}

		public string GetSelectedPrinter()
		{
			return this.m_strCtrlPrinters;
		}

		/// <summary>
		/// Runs only when the worker's options or applet options mark a print command. Both inner
		/// branches report the same ten fields in the same order: the localized message (empty when
		/// no message frame exists), "1", the report name, the printer, the copies, "0", the page
		/// string, the user ID, the driver name and the page range.
		/// </summary>
		public void Notify()
		{
			bool flag = true;
            if (m_pWorker.GetOpt().GetCommand() || m_pWorker.GetOpt().GetOptAll().GetOptApplet().IsPrintCommand())
	        {
		        if (m_pFrame.mi.VIEWER_TYPE != 2)
                {
				OZList<string> pData = new OZList<string>();
				string strLocalizeMessage = "";
				if (OZCMessage.getFrame() != null)
				{
					strLocalizeMessage = OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020020003);
				}
		        pData.Add(strLocalizeMessage);
		        pData.Add(oz.viewer.util.Convertor.IntToString(1));
		        pData.Add(m_pManager.GetReportName());
		        pData.Add(GetSelectedPrinter());
		        pData.Add(oz.viewer.util.Convertor.IntToString(m_pPrint.GetCopies()));
		        pData.Add(oz.viewer.util.Convertor.IntToString(0));
		        pData.Add(m_pPrint.GetPrintPageString());
				pData.Add(m_pPrint.GetOptAll().GetOptConnection().GetUserID());
		        pData.Add(m_pWorker.GetDriver().GetPrinter().GetDriver(GetSelectedPrinter()));
				pData.Add(m_pPrint.GetPrintPagesRange());

		        // The list is sent to the frame's notifier under the event name OZPrintCommand.
		        m_pFrame.m_pNotifier.OZNotify("OZPrintCommand", pData);
		        // Both branches set flag to false, so the code attribute in the JSON below is
		        // false.
		        flag = false;
                }
                else
                {
			        oz.viewer.notify.CNotifierToSystemOut.PrintWorkEventOut(OZCMessage.getFrame().GetViewerResource().GetExceptionMsg(1020020003), oz.viewer.util.Convertor.IntToString(1), m_pManager.GetReportName(), GetSelectedPrinter(), oz.viewer.util.Convertor.IntToString(m_pPrint.GetCopies()), oz.viewer.util.Convertor.IntToString(0), m_pPrint.GetPrintPageString(), m_pPrint.GetOptAll().GetOptConnection().GetUserID(), m_pWorker.GetDriver().GetPrinter().GetDriver(GetSelectedPrinter()), m_pPrint.GetPrintPagesRange());
			        flag = false;
                }

		        // A user action result is sent only when the frame reports a user action command
		        // and the print options are not set to all documents.
		        if (m_pFrame.isUserActionCommand())
		        {
                    if (!m_pFrame.GetDocument().GetOptAll().GetOptPrint().GetAllDocument())
			        {
				        OZCJson json = new OZCJson();
				        json.setAttribute("code",(object) flag,true);
				        oz.viewer.frame.OZCMainFrame.PrintResult(json, m_pFrame.GetDocument(), m_pWorker, m_pFrame.GetAcitveView(), "");
				        m_pFrame.UserActionCommand("Print", json.GetString());
			        }
		        }
	        }
		}

		//OK button
		public void OnOK()
		{
			m_pPrint.SetCheckLargeBundlePrintByPage(this.m_checkLargeBundlePrintByPage.isSelected());

			//print form or handout
			if (this.m_ctrlPrintStyle.isSelected() == true)
			{
				this.m_pPrint.SetPrintStyle("gather");
			}
			else
			{
				this.m_pPrint.SetPrintStyle("normal");
			}

			if (this.m_checkGray.isSelected())
			{
				this.m_pPrint.SetPrintGray(true);
			}
			else
			{
				this.m_pPrint.SetPrintGray(false);
			}

			//print handout: order and orient
			this.m_pPrintSetup.EnableOrientControl();
			if (this.m_ctrlVertical.isSelected() == true)
			{
				this.m_pPrint.SetPageOrder(1);
			}
			else
			{
				this.m_pPrint.SetPageOrder(0);
			}

			// The handout orientation is written only in handout mode. Otherwise the stored
			// orientation is kept, and -1 stays -1.
			if (this.IsHandouts())
			{
				if (this.m_ctrlPortrait.isSelected() == true)
				{
					this.m_pPrint.SetHandoutOrient(1);
				}
				else
				{
					this.m_pPrint.SetHandoutOrient(2);
				}
			}

			string strData = this.m_editSpoolPages.getText();
			// When SetSpoolPages rejects the text, Notify runs and the remaining settings are
			// still applied.
			try
			{
				m_pPrint.SetSpoolPages(strData);
			}
			catch (System.Exception)
			{
				this.Notify();
			}

			strData = StringHelper.toString(m_ctrlRatios.getValue());
			try
			{
				int iValue = oz.viewer.util.Convertor.strToInt(strData);
				// Scale values of zero or below, or text that does not parse, leave the stored
				// scale unchanged.
				if (iValue > 0)
				{
					m_pPrint.SetScale(iValue);
				}
			}
			catch (Exception)
			{
			}

			this.ApplyPrintDuplex();

			//divide page
			if (this.m_checkDividePage.isEnabled())
			{
				if (this.m_checkDividePage.isSelected())
				{
					this.m_pPrint.SetDividePage(true);
				}
				else
				{
					this.m_pPrint.SetDividePage(false);
				}
			}

			this.setVisible(false);
		}

		public void SetSelectedPrinter(string strCtrlPrinters)
		{
			this.m_strCtrlPrinters = strCtrlPrinters;
		}

		/// <summary>
		/// Checking divide disables the print style checkbox and the duplex radios, and clears and
		/// disables print-adjust in the setup dialog. Unchecking re-enables them and restores
		/// print-adjust to the value the setup dialog remembers through GetPrintAdjust.
		/// </summary>
		private void OnCheckDivide()
		{
			if (this.m_checkDividePage.isSelected())
			{
				this.m_ctrlPrintStyle.setEnabled(false);
				this.m_ctrlDmdupSimplex.setEnabled(false);
				this.m_ctrlDmdupHorizontal.setEnabled(false);
				this.m_ctrlDmdupVertical.setEnabled(false);
				this.m_pPrintSetup.m_ctrlPrintAdjust.setSelected(false);
				this.m_pPrintSetup.m_ctrlPrintAdjust.setEnabled(false);
			}
			else
			{
				this.m_ctrlPrintStyle.setEnabled(true);
				this.m_ctrlDmdupSimplex.setEnabled(true);
				this.m_ctrlDmdupHorizontal.setEnabled(true);
				this.m_ctrlDmdupVertical.setEnabled(true);
				this.m_pPrintSetup.m_ctrlPrintAdjust.setSelected(m_pPrintSetup.GetPrintAdjust());
				this.m_pPrintSetup.m_ctrlPrintAdjust.setEnabled(true);
			}
		}

		/// <summary>
		/// OnInitDialog must run before the dialog is shown, because the constructor leaves every
		/// control unloaded. OnInitDialog appends combo items and listeners, so each further call
		/// on the same instance adds them again.
		/// </summary>
		public void DoModal()
		{
			this.OnInitDialog();
			this.setVisible(true);
		}

		/// <summary>
		/// Events arrive with the wrapped control's underlying original as sender, so each branch
		/// compares the sender against getOriginal(). Senders that match no branch, such as the
		/// duplex radios, are ignored.
		/// </summary>
		public void actionPerformed(object sender, EventArgs ae)
		{
			if (sender == (object)this.m_printTray.getOriginal())
			{
				OnSelchangeComboPrintTray();
			}
			else if (sender == (object)this.m_ctrlPagesPerSheet.getOriginal())
			{
				OnSelchangeComboPagesPerSheet();
			}
			else if (sender == (object)this.m_ctrlPrintStyle.getOriginal())
			{
				OnCheckPrintStyle();
			}
			else if (sender == (object)this.m_ctrlLandscape.getOriginal())
			{
				OnRadioLandscape();
			}
			else if (sender == (object)this.m_ctrlPortrait.getOriginal())
			{
				OnRadioPortrait();
			}
			else if (sender == (object)this.m_ctrlVertical.getOriginal())
			{
				OnRadioVertical();
			}
			else if (sender == (object)this.m_ctrlHorizontal.getOriginal())
			{
				OnRadioHorizontal();
			}
			else if (sender == (object)IDOK.getOriginal())
			{
				OnOK();
			}
			else if (sender == (object)IDCancel.getOriginal())
			{
				// Cancel only hides the dialog. Values already written by the tray and
				// pages-per-sheet handlers stay in m_pPrint.
				this.setVisible(false);
			}
			else if (sender == (object)this.m_checkDividePage.getOriginal())
			{
				OnCheckDivide();
			}
		}
	}

}
