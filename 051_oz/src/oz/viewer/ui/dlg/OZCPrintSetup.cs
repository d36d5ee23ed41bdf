/*
 * Gathers print settings in a modal dialog, writes them into the print options and starts printing
 * through a CPrintWorker. SetObjects must run first: it replaces the worker, which supplies the
 * printer list, the printer's papers and the report size. DoModal then calls OnInitDialog to fill
 * the controls from the options before the window is shown. Every button and radio click goes to
 * actionPerformed, which finds the control by comparing the sender with each control's underlying
 * element. OK copies the controls back into the options, refreshes the worker and prints; Cancel
 * flags the print as cancelled and disposes the worker.
 */
using System;
using System.Windows;
using System.Windows.Controls;

using oz.util.ui;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.print;
using oz.viewer.report;
using oz.viewer.res;
using oz.viewer.ui.item;

namespace oz.viewer.ui.dlg
{
	/// <summary>
	/// The print dialog: printer, paper orientation, the documents and pages to print, copies,
	/// the paper, and the print options page (ozprintoption). OK writes the choices into the print
	/// options and prints through a print worker; Cancel marks the print cancelled.
	/// </summary>
	internal class OZCPrintSetup : JDialog
	{
		private const string BY_REPORT = "By Report Option";

		/// <summary>Opened for a print job given to the viewer (no report is shown first).</summary>
		private readonly bool m_bDirect;
		/// <summary>
		/// The frame that owns the dialog. It also gives the document count and is passed to the
		/// worker and the options page.
		/// </summary>
		private readonly OZCMainFrame m_pFrame;
		private OZCViewerReportManager m_pManager;
		private OZCViewerOptPrint m_pPrint;
		/// <summary>
		/// Created by SetObjects. It is disposed and set to null after Cancel, or after a print
		/// whose driver uses no print control; otherwise the report view is given it.
		/// </summary>
		private CPrintWorker m_pWorker;
		/// <summary>
		/// The fit choice, kept apart from the checkbox. When pages are divided the checkbox is
		/// cleared and disabled, but this field still holds the options' value, which
		/// GetPrintAdjust returns.
		/// </summary>
		private bool m_bPrintAdjust;
		/// <summary>
		/// Pages per sheet as text, read by EnableOrientControl. It starts from the options and can
		/// be replaced through SetPagesPerSheet.
		/// </summary>
		private string m_strPagesPerSheet = "1";

		private JComboBox m_ctrlPrinters;
		private JRadioButton m_ctrlPortrait;
		private JRadioButton m_ctrlLandscape;
		private JCheckBox m_checkAllDocument;
		private JRadioButton m_ctrlPageAll;
		private JRadioButton m_ctrlPageCurrent;
		private JRadioButton m_ctrlPageSelected;
		private JRadioButton m_ctrlPageRange;
		private JTextField m_editPageRange;
		private JTextField m_editCopies;
		private JCheckBox m_checkCollates;
		private JCheckBox m_checkSpoolPerCollate;
		private JLabel m_staticDesignPaper;
		private JComboBox m_ctrlPapers;
		/// <summary>Fit the pages to the paper; the options page turns it off while pages are divided.</summary>
		public JCheckBox m_ctrlPrintAdjust;
		private JButton m_btnPaperInfo;
		private JButton m_btnOption;
		private JButton IDOK;
		private JButton IDCancel;

		public OZCPrintSetup(bool bDirect, OZCMainFrame pFrame) : base(pFrame.getTopComponent())
		{
			m_bDirect = bDirect;
			m_pFrame = pFrame;

			this.setModal(true);
			// With no layout manager, each control is placed by setBounds in pixels relative to
			// its group panel.
			this.setLayout(null);
			this.setResizable(false);
			this.setTitle(OZUIConst.getResource("print.text"));
			this.setSize(480, 470);

			// printer
			JPanel grpPrinter = new JPanel();
			grpPrinter.setLayout(null);
			grpPrinter.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("printer.text")));
			grpPrinter.setBounds(7, 7, 460, 55);
			this.add(grpPrinter);

			JLabel label = new JLabel();
			label.setText(OZUIConst.getResource("name.text"));
			label.setBounds(15, 23, 60, 20);
			grpPrinter.add(label);

			m_ctrlPrinters = new JComboBox();
			m_ctrlPrinters.setBounds(80, 23, 365, 20);
			label.setLabelFor(m_ctrlPrinters);
			grpPrinter.add(m_ctrlPrinters);

			// paper orientation
			JPanel grpOrient = new JPanel();
			grpOrient.setLayout(null);
			grpOrient.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("paper.direction.text")));
			grpOrient.setBounds(7, 67, 225, 55);
			this.add(grpOrient);

			// The ButtonGroup lets only one of portrait and landscape be selected; the four
			// page-range choices below are grouped the same way.
			ButtonGroup orientGrp = new ButtonGroup();
			m_ctrlPortrait = new JRadioButton();
			m_ctrlPortrait.setText(OZUIConst.getResource(CStringResource.IDC_RADIO_PAPER_PORTRAIT));
			m_ctrlPortrait.setBounds(15, 23, 90, 20);
			orientGrp.add(m_ctrlPortrait);
			grpOrient.add(m_ctrlPortrait);

			m_ctrlLandscape = new JRadioButton();
			m_ctrlLandscape.setText(OZUIConst.getResource(CStringResource.IDC_RADIO_PAPER_LANDSCAPE));
			m_ctrlLandscape.setBounds(110, 23, 90, 20);
			orientGrp.add(m_ctrlLandscape);
			grpOrient.add(m_ctrlLandscape);

			// documents
			JPanel grpDocument = new JPanel();
			grpDocument.setLayout(null);
			grpDocument.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("multi.document.text")));
			grpDocument.setBounds(242, 67, 225, 55);
			this.add(grpDocument);

			m_checkAllDocument = new JCheckBox();
			m_checkAllDocument.setText(OZUIConst.getResource(CStringResource.IDC_CHECK_ALL_DOCUMENT));
			m_checkAllDocument.setBounds(15, 23, 200, 20);
			grpDocument.add(m_checkAllDocument);

			// print range
			JPanel grpRange = new JPanel();
			grpRange.setLayout(null);
			grpRange.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("print.range.text")));
			grpRange.setBounds(7, 127, 255, 170);
			this.add(grpRange);

			ButtonGroup rangeGrp = new ButtonGroup();
			m_ctrlPageAll = new JRadioButton();
			m_ctrlPageAll.setText(OZUIConst.getResource(CStringResource.IDC_RADIO_PAGE_ALL));
			m_ctrlPageAll.setBounds(15, 20, 200, 20);
			// All four range radios share actionPerformed, whose last branch enables the range
			// field only while the range radio is selected.
			m_ctrlPageAll.addActionListener(new RoutedEventHandler(actionPerformed));
			rangeGrp.add(m_ctrlPageAll);
			grpRange.add(m_ctrlPageAll);

			m_ctrlPageCurrent = new JRadioButton();
			m_ctrlPageCurrent.setText(OZUIConst.getResource(CStringResource.IDC_RADIO_SAVE_CURRENTPAGE));
			m_ctrlPageCurrent.setBounds(15, 42, 200, 20);
			m_ctrlPageCurrent.addActionListener(new RoutedEventHandler(actionPerformed));
			rangeGrp.add(m_ctrlPageCurrent);
			grpRange.add(m_ctrlPageCurrent);

			m_ctrlPageSelected = new JRadioButton();
			m_ctrlPageSelected.setText(OZUIConst.getResource(CStringResource.IDC_RADIO_AVE_SELECTED));
			m_ctrlPageSelected.setBounds(15, 64, 200, 20);
			m_ctrlPageSelected.addActionListener(new RoutedEventHandler(actionPerformed));
			rangeGrp.add(m_ctrlPageSelected);
			grpRange.add(m_ctrlPageSelected);

			m_ctrlPageRange = new JRadioButton();
			m_ctrlPageRange.setText(OZUIConst.getResource(CStringResource.IDC_RADIO_PAGE_RANGE));
			m_ctrlPageRange.setBounds(15, 86, 110, 20);
			m_ctrlPageRange.addActionListener(new RoutedEventHandler(actionPerformed));
			rangeGrp.add(m_ctrlPageRange);
			grpRange.add(m_ctrlPageRange);

			m_editPageRange = new JTextField();
			m_editPageRange.setBounds(130, 86, 110, 20);
			grpRange.add(m_editPageRange);

			string[] details = { "page.range.detail.text1", "page.range.detail.text2", "page.range.detail.text3" };
			for (int i = 0; i < details.Length; i++)
			{
				label = new JLabel();
				label.setText(OZUIConst.getResource(details[i]));
				label.setBounds(15, 110 + i * 18, 235, 18);
				grpRange.add(label);
			}

			// copies
			JPanel grpCopies = new JPanel();
			grpCopies.setLayout(null);
			grpCopies.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("print.number.count.text")));
			grpCopies.setBounds(272, 127, 195, 170);
			this.add(grpCopies);

			label = new JLabel();
			label.setText(OZUIConst.getResource("number.count.text"));
			label.setBounds(15, 23, 60, 20);
			grpCopies.add(label);

			m_editCopies = new JTextField();
			m_editCopies.setBounds(80, 23, 60, 20);
			label.setLabelFor(m_editCopies);
			grpCopies.add(m_editCopies);

			label = new JLabel();
			label.setText(OZUIConst.getResource("count.text"));
			label.setBounds(145, 23, 40, 20);
			grpCopies.add(label);

			m_checkCollates = new JCheckBox();
			m_checkCollates.setText(OZUIConst.getResource(CStringResource.IDC_CHECK_COLLATES));
			m_checkCollates.setBounds(15, 53, 170, 20);
			grpCopies.add(m_checkCollates);

			m_checkSpoolPerCollate = new JCheckBox();
			m_checkSpoolPerCollate.setText(OZUIConst.getResource(CStringResource.IDC_CHECK_USESPOOLPERCOLLATE));
			m_checkSpoolPerCollate.setBounds(15, 78, 170, 20);
			grpCopies.add(m_checkSpoolPerCollate);

			// paper
			JPanel grpPaper = new JPanel();
			grpPaper.setLayout(null);
			grpPaper.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("paper.setup.text")));
			grpPaper.setBounds(7, 302, 460, 90);
			this.add(grpPaper);

			label = new JLabel();
			label.setText(OZUIConst.getResource("desing.paper.text"));
			label.setBounds(15, 20, 100, 20);
			grpPaper.add(label);

			m_staticDesignPaper = new JLabel();
			m_staticDesignPaper.setBounds(120, 20, 210, 20);
			grpPaper.add(m_staticDesignPaper);

			label = new JLabel();
			label.setText(OZUIConst.getResource("print.possible.paper.text"));
			label.setBounds(15, 45, 100, 20);
			grpPaper.add(label);

			m_ctrlPapers = new JComboBox();
			m_ctrlPapers.setBounds(120, 45, 210, 20);
			label.setLabelFor(m_ctrlPapers);
			grpPaper.add(m_ctrlPapers);

			m_btnPaperInfo = new JButton();
			m_btnPaperInfo.setText(OZUIConst.getResource(CStringResource.IDC_OPTON));
			m_btnPaperInfo.setBounds(340, 20, 105, 22);
			m_btnPaperInfo.addActionListener(new RoutedEventHandler(actionPerformed));
			grpPaper.add(m_btnPaperInfo);

			m_ctrlPrintAdjust = new JCheckBox();
			m_ctrlPrintAdjust.setText(OZUIConst.getResource(CStringResource.IDC_CHECK_ADJUST));
			m_ctrlPrintAdjust.setBounds(340, 45, 115, 20);
			m_ctrlPrintAdjust.addActionListener(new RoutedEventHandler(actionPerformed));
			grpPaper.add(m_ctrlPrintAdjust);

			m_btnOption = new JButton();
			m_btnOption.setText(OZUIConst.getResource("option.text"));
			m_btnOption.setBounds(7, 402, 100, 25);
			m_btnOption.addActionListener(new RoutedEventHandler(actionPerformed));
			this.add(m_btnOption);

			IDOK = new JButton();
			IDOK.setText(CStringResource.GetStringResource("60014"));
			IDOK.setBounds(277, 402, 90, 25);
			IDOK.addActionListener(new RoutedEventHandler(actionPerformed));
			this.add(IDOK);

			IDCancel = new JButton();
			IDCancel.setText(CStringResource.GetStringResource("60015"));
			IDCancel.setBounds(377, 402, 90, 25);
			IDCancel.addActionListener(new RoutedEventHandler(actionPerformed));
			this.add(IDCancel);

			// Enter presses OK.
			this.getRootPane().setDefaultButton(IDOK);
			OZUIConst.addESCKeyAction(this);
		}

		/// <summary>
		/// The report and options to print; a print worker reads the printers and papers for them.
		/// </summary>
		public void SetObjects(OZCViewerReportManager pManager, OZCViewerOptPrint pPrint)
		{
			// Any earlier worker is disposed before a new one is made for the manager's document,
			// so pManager must not be null.
			m_pManager = pManager;
			m_pPrint = pPrint;
			if (m_pWorker != null)
			{
				m_pWorker.Dispose();
			}
			m_pWorker = new CPrintWorker(true, m_pFrame, pManager.m_pDoc);
			m_pWorker.SetObjects(pManager, pPrint);
		}

		public void DoModal(EventHandler closed)
		{
			// The controls are filled before the close listener is added and before the window is
			// shown.
			OnInitDialog();
			addCloseListener(closed);
			OZUIConst.CenterWindow(this);
			setVisible(true);
		}

		/// <summary>
		/// Fills the controls from the print options and the printer of the worker.
		/// </summary>
		private void OnInitDialog()
		{
			// Clears any earlier cancel flag, so only a Cancel during this showing marks the print
			// as cancelled.
			m_pPrint.SetPrintCanceled(false);

			OZList<string> printers = m_pWorker.GetDriver().GetPrinter().GetPrinters();
			for (int i = 0; i < printers.GetSize(); i++)
			{
				m_ctrlPrinters.addItem(printers.GetAt(i));
			}
			// Selects the worker's current printer by name in the list just filled.
			OZUIConst.SelectString(m_ctrlPrinters, -1, m_pWorker.GetDriver().GetPrinterName());

			// An applied orientation of 0 selects landscape; any other value selects portrait.
			if (m_pPrint.GetPageOrientApplied() == 0)
			{
				m_ctrlLandscape.setSelected(true);
			}
			else
			{
				m_ctrlPortrait.setSelected(true);
			}

			m_checkAllDocument.setSelected(m_pPrint.GetAllDocument());
			// Printing all documents only matters when more than one document is open, so
			// otherwise the box is disabled.
			m_checkAllDocument.setEnabled(m_pFrame.GetDocCount() > 1);

			switch (m_pPrint.GetPrintPage())
			{
				case OZCViewerOptPrint.PAGE_CURRENT:
					m_ctrlPageCurrent.setSelected(true);
					break;
				case OZCViewerOptPrint.PAGE_SELECTED:
					m_ctrlPageSelected.setSelected(true);
					break;
				case OZCViewerOptPrint.PAGE_RANGE:
					m_ctrlPageRange.setSelected(true);
					break;
				// Any value other than current, selected or range falls back to all pages.
				default:
					m_ctrlPageAll.setSelected(true);
					break;
			}
			m_editPageRange.setText(m_pPrint.GetPageSelection());
			// The range text is kept, but it can be edited only while the range choice is
			// selected.
			m_editPageRange.setEnabled(m_ctrlPageRange.isSelected());

			m_editCopies.setText(zyuZ._toString(m_pPrint.GetCopies()));
			m_checkCollates.setSelected(m_pPrint.GetCollates());
			m_checkSpoolPerCollate.setSelected(m_pPrint.GetUseSPLPerCollate());

			FillPapers();

			m_bPrintAdjust = m_pPrint.IsAdjust();
			m_ctrlPrintAdjust.setSelected(m_bPrintAdjust);
			// Divided pages exclude fitting to the paper, so the box is cleared and locked, while
			// m_bPrintAdjust keeps the options' value.
			if (m_pPrint.IsDividePage())
			{
				m_ctrlPrintAdjust.setSelected(false);
				m_ctrlPrintAdjust.setEnabled(false);
			}

			m_strPagesPerSheet = zyuZ._toString(m_pPrint.GetPagesInOne());
			// Runs after m_strPagesPerSheet is set, because it decides from that value.
			EnableOrientControl();
		}

		/// <summary>
		/// The papers of the printer, after the printer's default paper; the report's own paper is
		/// shown beside them. Pages of different papers print each on its own paper, and the list
		/// is then disabled.
		/// </summary>
		private void FillPapers()
		{
			m_ctrlPapers.removeAllItems();
			OZCPaperInformation papers = m_pWorker.GetPaper();
			// Index 0 is always the printer-default entry, so the printer's papers start at index
			// 1.
			m_ctrlPapers.addItem(CStringResource.GetStringResource(CStringResource.IDS_PRINT_PAPER_DEFAULT));
			OZList<string> names = papers.GetPaperNames();
			for (int i = 0; i < names.GetSize(); i++)
			{
				m_ctrlPapers.addItem(names.GetAt(i));
			}
			// Shows, as the design paper, the paper name that matches the report's rounded size.
			m_staticDesignPaper.setText(papers.GetPaperNameOfType(m_pWorker.GetReport().GetReportSizeRounded_Ratio()));
			if (IsPrintByReport())
			{
				// Pages of different papers each print on their own paper, so the list is disabled
				// and OnOK leaves the paper options as they are.
				m_ctrlPapers.setEnabled(false);
			}
			else if (m_pPrint.GetUseDefaultPaper() || OZUIConst.SelectString(m_ctrlPapers, -1, m_pPrint.GetPageSize()) == -1)
			{
				// Falls back to the default entry when the options ask for it or when SelectString
				// returns -1 because the saved page size is not in the list.
				m_ctrlPapers.setSelectedIndex(0);
			}
		}

		/// <summary>
		/// True when the pages of the report differ in paper or orientation: each page then
		/// prints on its own paper.
		/// </summary>
		public bool IsPrintByReport()
		{
			// False until SetObjects has created a worker.
			return m_pWorker != null && m_pWorker.IsByReportPaper();
		}

		/// <summary>The fit-to-paper choice before the options page changed it.</summary>
		public bool GetPrintAdjust()
		{
			return m_bPrintAdjust;
		}

		public void SetPagesPerSheet(string strData)
		{
			m_strPagesPerSheet = strData;
		}

		/// <summary>
		/// The paper orientation applies to single pages; with several pages on a sheet the
		/// options page sets the sheet's orientation.
		/// </summary>
		public void EnableOrientControl()
		{
			// Orientation stays editable unless hand-out printing puts more than one page on a
			// sheet. A hand-out with "4" disables it; a hand-out with "1", or no hand-out, enables
			// it.
			bool bEnable = !m_pPrint.IsHandOut() || zyuZ._ttoi(m_strPagesPerSheet) <= 1;
			m_ctrlPortrait.setEnabled(bEnable);
			m_ctrlLandscape.setEnabled(bEnable);
		}

		public void actionPerformed(object sender, RoutedEventArgs e)
		{
			// Senders are the underlying elements, so each button is matched through
			// getOriginal().
			if (sender == IDOK.getOriginal())
			{
				OnOK();
			}
			else if (sender == IDCancel.getOriginal())
			{
				OnCancel();
			}
			else if (sender == m_btnOption.getOriginal())
			{
				ozprintoption option = new ozprintoption(m_pManager, this, m_pPrint, m_pFrame, m_pWorker);
				// The options page gets the printer chosen here, which OnOK has not yet written
				// into the options.
				option.SetSelectedPrinter(ItemText(m_ctrlPrinters.getSelectedItem()));
				option.SetbCheckAllDoc(m_checkAllDocument.isSelected());
				option.DoModal();
				// Re-evaluates the orientation radios from the hand-out setting and the pages per
				// sheet as they now stand.
				EnableOrientControl();
			}
			else if (sender == m_btnPaperInfo.getOriginal())
			{
				OZCPrintAdjust info = new OZCPrintAdjust(this);
				info.SetPrintScaledOpt(m_pPrint);
				// Paper details are looked up by the selected paper's text; with nothing selected,
				// the name is empty.
				info.SetPaperInformation(m_pWorker.GetPaper().GetPaperInformation(ItemText(m_ctrlPapers.getSelectedItem())));
				info.DoModal();
			}
			else if (sender == m_ctrlPrintAdjust.getOriginal())
			{
				// Records the user's own fit choice so that GetPrintAdjust returns it.
				m_bPrintAdjust = m_ctrlPrintAdjust.isSelected();
			}
			else
			{
				// Only the four page-range radios reach this branch.
				m_editPageRange.setEnabled(m_ctrlPageRange.isSelected());
			}
		}

		private static string ItemText(object item)
		{
			// A combo item becomes its text; no selection gives an empty string.
			return item == null ? "" : item.ToString();
		}

		/// <summary>
		/// Writes the choices into the print options, closes the dialog and prints.
		/// </summary>
		private void OnOK()
		{
			string printer = ItemText(m_ctrlPrinters.getSelectedItem());
			// An empty printer choice leaves the saved printer name unchanged.
			if (!zyuZ.IsEmpty(printer))
			{
				m_pPrint.SetPrinterName(printer);
			}
			// Orientation is written only while its radios are enabled, so a hand-out with several
			// pages per sheet keeps the saved orientation.
			if (m_ctrlPortrait.isEnabled())
			{
				m_pPrint.SetPageOrient(m_ctrlLandscape.isSelected() ? "landscape" : "portrait");
			}
			m_pPrint.SetAllDocument(m_checkAllDocument.isSelected());

			if (m_ctrlPageCurrent.isSelected())
			{
				m_pPrint.SetPrintPage("current");
			}
			else if (m_ctrlPageSelected.isSelected())
			{
				m_pPrint.SetPrintPage("selected");
			}
			else if (m_ctrlPageRange.isSelected())
			{
				m_pPrint.SetPrintPage("range");
				// The range text is saved only with the range choice; the other choices leave the
				// saved selection as it was.
				m_pPrint.SetPageSelection(m_editPageRange.getText());
			}
			else
			{
				m_pPrint.SetPrintPage("all");
			}

			// Copies are stored as the typed text.
			m_pPrint.SetCopies(m_editCopies.getText());
			m_pPrint.SetCollates(m_checkCollates.isSelected());
			m_pPrint.SetUseSPLPerCollate(m_checkSpoolPerCollate.isSelected());

			if (m_ctrlPapers.isEnabled())
			{
				// Index 0 is the default entry and -1 means nothing is selected; both choose the
				// printer's default paper.
				bool bDefault = m_ctrlPapers.getSelectedIndex() <= 0;
				m_pPrint.SetUseDefaultPaper(bDefault);
				if (!bDefault)
				{
					m_pPrint.SetPageSize(ItemText(m_ctrlPapers.getSelectedItem()));
				}
			}
			// Written from the checkbox, so it is false whenever divided pages disabled the box.
			m_pPrint.SetAdjust(m_ctrlPrintAdjust.isSelected());

			this.setVisible(false);

			// The worker reads the options again, so the printer and paper chosen here apply.
			m_pWorker.SetObjects(m_pManager, m_pPrint);
			m_pWorker.BeginPrint();
			// When the driver uses no print control, the worker is disposed here; otherwise the
			// report view is given the worker and it is not disposed.
			if (!m_pWorker.GetDriver().UsePrintControl())
			{
				m_pWorker.Dispose();
				m_pWorker = null;
			}
			else
			{
				m_pManager.m_pDoc.GetReportView().m_pPrintWorker = m_pWorker;
			}
		}

		private void OnCancel()
		{
			// Flags the print as cancelled in the options, then hides the dialog and disposes the
			// worker. A later SetObjects creates a new worker.
			m_pPrint.SetPrintCanceled(true);
			this.setVisible(false);
			if (m_pWorker != null)
			{
				m_pWorker.Dispose();
				m_pWorker = null;
			}
		}
	}
}
