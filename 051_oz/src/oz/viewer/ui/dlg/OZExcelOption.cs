/*
 * Builds a tab page of spreadsheet export options and moves values between its controls and an
 * OZCViewerOptExcel object. The constructor places every control at fixed pixel positions inside
 * titled panels, and OnInitDialog then runs SetupControls to copy the stored option values into
 * those controls. While the page is open, actionPerformed sends clicks to small handlers that keep
 * dependent controls enabled, disabled or cleared. OnApply writes the control states back through
 * SetOptoinsUp, which returns false when the options object rejects the line-removal range text.
 * Three of the methods reach the tab at index 1 of the enclosing tabbed pane and cast it to
 * OZExcelOption2, so that tab must already exist when they run.
 */
namespace oz.viewer.ui.dlg
{
	using JSpinner = UISpinner;
	using TextUtil = zyuZ;
	using System;
	using System.Collections;
	using oz.viewer.opt;
	using oz.viewer.res;
	using oz.viewer.ui.item;
	using oz.viewer.util;
	using oz.util;
	using oz.util.ui;
	using System.Windows;
	using System.Windows.Controls;
	internal class OZExcelOption : CExportPropertyPage
	{
		private const long serialVersionUID = 4252662908983345200L;
		/// <summary>
		/// Options object that is read by SetupControls and written by SetOptoinsUp. Most loaders
		/// check it for null, but SetSaveFont and SetOptoinsUp use it directly, so it must be set
		/// before OnInitDialog or OnApply runs.
		/// </summary>
		private oz.viewer.opt.OZCViewerOptExcel m_pOptExcel;
		/// <summary>
		/// Starts true. SetRemoveLines sets it to false when the options already hold a non-empty
		/// single range, and SetOptoinsUp then saves the text through SetRemoveRange instead of
		/// SetRemoveRanges.
		/// </summary>
		private bool m_bRemoveRanges;
		private JRadioButton m_ctrlSaveModeForm;
		private JRadioButton m_ctrlSaveModeCrossTab;
		/// <summary>
		/// A checkbox kept outside the save-mode button group. It is enabled only in cross-tab
		/// mode, and at apply time its checked state picks save mode 2 or 3.
		/// </summary>
		private JCheckBox m_ctrlSaveModeList;
		private JRadioButton m_ctrlSaveunitColumn;
		private JRadioButton m_ctrlSaveunitPage;
		/// <summary>
		/// This radio and the one below share their own button group, so one of the two can stay
		/// selected while they are disabled.
		/// </summary>
		private JRadioButton m_ctrlSaveunitPageColum;
		private JRadioButton m_ctrlSaveunitPageRow;
		public JCheckBox m_ctrlRemoveBlank;
		private oz.util.ui.JComboBox m_ctrlFont;
		private JComboBox m_ctlFontSize;
		private JCheckBox m_ctrlRemoveLine;
		/// <summary>
		/// Free-text range field. Its untrimmed text is passed to SetRemoveRange or
		/// SetRemoveRanges, depending on m_bRemoveRanges.
		/// </summary>
		private JTextField m_ctrlRemoveRanges;
		private JRadioButton m_ctrlFirstExcept;
		private JRadioButton m_ctrlFirstOnly;
		private JRadioButton m_ctrlAll;
		/// <summary>
		/// Shows a note string that SetRemoveLines picks to match the kind of range being edited.
		/// </summary>
		private JLabel m_ctrlExcelComment;
		private JCheckBox m_ctrlSaveToInt;
		private JTextField m_ctrlFormat;
		private JCheckBox m_ctrlSaveNumberFormat;
		private JCheckBox m_ctrlSaveToGeneral;
		private JSpinner m_spinCellMinWidth;
		private JSpinner m_spinCellMinHeight;
		/// <summary>
		/// Created only when m_bXlsx is false and left null otherwise, which is why every use of it
		/// is guarded by !m_bXlsx.
		/// </summary>
		private JCheckBox m_checkSaveByHtml;
		/// <summary>
		/// Picks which resource source supplies the tab title.
		/// </summary>
		private bool m_bNexel;
		private bool m_bXlsx;
		/// <summary>
		/// Extra width added to every panel. For the ja_JP locale it is 130, so a 365-pixel panel
		/// becomes 495 pixels wide.
		/// </summary>
		private int revision_width;
		
		public OZExcelOption(oz.viewer.opt.OZCViewerOptExcel pExcel, bool bNexel, bool bxlsx)
			 : base(3)
		{
			m_bXlsx = bxlsx;
			m_pOptExcel = pExcel;
			m_bNexel = bNexel;
			m_bRemoveRanges = true;
			// The locale comparison ignores case, so "JA_jp" also gets the wider panels.
			if (zyuZ.equalsIgnoreCase(oz.viewer.res.CResourceLoader._strResourceLocale, "ja_JP"))
			{
				revision_width = 130;
			}
			else
			{
				revision_width = 0;
			}
			JPanel panel = new JPanel();
			// A null layout means each child's setBounds coordinates are absolute and relative to
			// this panel, so moving a control means editing its numbers by hand.
			panel.setLayout(null);
			panel.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label1")));
			panel.setBounds(7.0, 0.0, 365 + revision_width, 80.0);
			add(panel);
			// This group makes the form and cross-tab radios mutually exclusive. The list checkbox
			// below is left out of the group, so it can be toggled on its own.
			ButtonGroup buttonGroup = new ButtonGroup();
			m_ctrlSaveModeForm = new JRadioButton();
			m_ctrlSaveModeForm.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
			m_ctrlSaveModeForm.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label2"));
			m_ctrlSaveModeForm.setBounds(23.0, 17.0, 200.0, 20.0);
			buttonGroup.add(m_ctrlSaveModeForm);
			panel.add(m_ctrlSaveModeForm);
			m_ctrlSaveModeCrossTab = new JRadioButton();
			m_ctrlSaveModeCrossTab.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
			m_ctrlSaveModeCrossTab.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label3"));
			m_ctrlSaveModeCrossTab.setBounds(23.0, 37.0, 200.0, 20.0);
			buttonGroup.add(m_ctrlSaveModeCrossTab);
			panel.add(m_ctrlSaveModeCrossTab);
			m_ctrlSaveModeList = new JCheckBox();
			m_ctrlSaveModeList.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
			m_ctrlSaveModeList.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label4"));
			m_ctrlSaveModeList.setBounds(46.0, 57.0, 240.0, 20.0);
			panel.add(m_ctrlSaveModeList);
			panel = new JPanel();
			panel.setLayout(null);
			panel.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label5")));
			panel.setBounds(7.0, 85.0, 365 + revision_width, 75.0);
			add(panel);
			buttonGroup = new ButtonGroup();
			m_ctrlSaveunitColumn = new JRadioButton();
			m_ctrlSaveunitColumn.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
			m_ctrlSaveunitColumn.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label6"));
			m_ctrlSaveunitColumn.setBounds(23.0, 15.0, 200.0, 20.0);
			buttonGroup.add(m_ctrlSaveunitColumn);
			panel.add(m_ctrlSaveunitColumn);
			m_ctrlSaveunitPage = new JRadioButton();
			m_ctrlSaveunitPage.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
			m_ctrlSaveunitPage.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label7"));
			m_ctrlSaveunitPage.setBounds(23.0, 35.0, 200.0, 20.0);
			buttonGroup.add(m_ctrlSaveunitPage);
			panel.add(m_ctrlSaveunitPage);
			// A fresh group makes the page-column and page-row radios exclusive only with each
			// other, not with the column and page radios. They get no action listener, so clicking
			// them runs no handler.
			buttonGroup = new ButtonGroup();
			m_ctrlSaveunitPageColum = new JRadioButton();
			m_ctrlSaveunitPageColum.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label8"));
			m_ctrlSaveunitPageColum.setBounds(46.0, 55.0, 150.0, 18.0);
			buttonGroup.add(m_ctrlSaveunitPageColum);
			panel.add(m_ctrlSaveunitPageColum);
			m_ctrlSaveunitPageRow = new JRadioButton();
			m_ctrlSaveunitPageRow.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label9"));
			m_ctrlSaveunitPageRow.setBounds(196.0, 55.0, 150.0, 18.0);
			buttonGroup.add(m_ctrlSaveunitPageRow);
			panel.add(m_ctrlSaveunitPageRow);
			panel = new JPanel();
			panel.setLayout(null);
			panel.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label10")));
			panel.setBounds(7.0, 167.0, 365 + revision_width, 40.0);
			add(panel);
			m_ctrlRemoveBlank = new JCheckBox();
			m_ctrlRemoveBlank.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
			m_ctrlRemoveBlank.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label11"));
			m_ctrlRemoveBlank.setBounds(23.0, 15.0, 210.0, 20.0);
			panel.add(m_ctrlRemoveBlank);
			panel = new JPanel();
			panel.setLayout(null);
			panel.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label12")));
			panel.setBounds(7.0, 215.0, 365 + revision_width, 45.0);
			add(panel);
			// The font combo is editable, so a typed font name not in the list is still read by
			// getText in SetOptoinsUp.
			m_ctrlFont = new oz.util.ui.JComboBox();
			m_ctrlFont.setBounds(70.0, 19.0, 150.0, 20.0);
			m_ctrlFont.setEditable(true);
			panel.add(m_ctrlFont);
			JLabel label = new JLabel();
			label.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label29"));
			label.setLabelFor(m_ctrlFont);
			label.setBounds(10.0, 15.0, 60.0, 20.0);
			panel.add(label);
			m_ctlFontSize = new JComboBox();
			m_ctlFontSize.setBounds(280.0, 19.0, 70.0, 20.0);
			m_ctlFontSize.setEditable(true);
			panel.add(m_ctlFontSize);
			label = new JLabel();
			label.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.labe130"));
			label.setLabelFor(m_ctlFontSize);
			label.setBounds(230.0, 15.0, 50.0, 20.0);
			panel.add(label);
			panel = new JPanel();
			panel.setLayout(null);
			panel.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label14")));
			panel.setBounds(7.0, 264.0, 365 + revision_width, 105.0);
			add(panel);
			m_ctrlRemoveLine = new JCheckBox();
			m_ctrlRemoveLine.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
			m_ctrlRemoveLine.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label15"));
			m_ctrlRemoveLine.setBounds(23.0, 17.0, 160.0, 20.0);
			panel.add(m_ctrlRemoveLine);
			// The range field and the three scope radios below have no listener. Their enabled
			// state changes only through OnCheckExcelRemoveline and SetRemoveLines.
			m_ctrlRemoveRanges = new JTextField();
			m_ctrlRemoveRanges.setBounds(28.0, 41.0, 150.0, 20.0);
			panel.add(m_ctrlRemoveRanges);
			// A separate group keeps exactly one removal scope selected. SetOptoinsUp maps these
			// radios to "firstpageexcept", "firstpageonly" and "allpage".
			buttonGroup = new ButtonGroup();
			m_ctrlFirstExcept = new JRadioButton();
			m_ctrlFirstExcept.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label16"));
			m_ctrlFirstExcept.setBounds(190.0, 14.0, 150.0, 17.0);
			buttonGroup.add(m_ctrlFirstExcept);
			panel.add(m_ctrlFirstExcept);
			m_ctrlFirstOnly = new JRadioButton();
			m_ctrlFirstOnly.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label17"));
			m_ctrlFirstOnly.setBounds(190.0, 31.0, 150.0, 17.0);
			buttonGroup.add(m_ctrlFirstOnly);
			panel.add(m_ctrlFirstOnly);
			m_ctrlAll = new JRadioButton();
			m_ctrlAll.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label18"));
			m_ctrlAll.setBounds(190.0, 48.0, 150.0, 17.0);
			buttonGroup.add(m_ctrlAll);
			panel.add(m_ctrlAll);
			m_ctrlExcelComment = new JLabel();
			m_ctrlExcelComment.setBounds(28.0, 62.0, 350.0, 40.0);
			panel.add(m_ctrlExcelComment);
			panel = new JPanel();
			panel.setLayout(null);
			panel.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label19")));
			panel.setBounds(7.0, 375.0, 365 + revision_width, 85.0);
			add(panel);
			m_ctrlSaveToInt = new JCheckBox();
			m_ctrlSaveToInt.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
			m_ctrlSaveToInt.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label20"));
			m_ctrlSaveToInt.setBounds(23.0, 17.0, 240.0, 20.0);
			panel.add(m_ctrlSaveToInt);
			m_ctrlFormat = new JTextField();
			m_ctrlFormat.setBounds(263.0, 17.0, 95.0, 20.0);
			panel.add(m_ctrlFormat);
			m_ctrlSaveNumberFormat = new JCheckBox();
			m_ctrlSaveNumberFormat.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label21"));
			m_ctrlSaveNumberFormat.setBounds(46.0, 40.0, 250.0, 20.0);
			panel.add(m_ctrlSaveNumberFormat);
			m_ctrlSaveToGeneral = new JCheckBox();
			m_ctrlSaveToGeneral.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
			m_ctrlSaveToGeneral.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label28"));
			m_ctrlSaveToGeneral.setBounds(23.0, 64.0, 240.0, 20.0);
			panel.add(m_ctrlSaveToGeneral);
			panel = new JPanel();
			panel.setLayout(null);
			panel.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label25")));
			panel.setBounds(7.0, 465.0, 365 + revision_width, 50.0);
			add(panel);
			m_spinCellMinWidth = new JSpinner();
			m_spinCellMinWidth.setBounds(63.0, 21.0, 40.0, 20.0);
			panel.add(m_spinCellMinWidth);
			label = new JLabel();
			label.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label23-1"));
			label.setLabelFor(m_spinCellMinWidth);
			label.setBounds(28.0, 21.0, 40.0, 20.0);
			panel.add(label);
			label = new JLabel();
			label.setText(oz.viewer.ui.item.OZUIConst.getResource("pt"));
			label.setLabelFor(m_spinCellMinWidth);
			label.setBounds(107.0, 21.0, 20.0, 20.0);
			panel.add(label);
			m_spinCellMinHeight = new JSpinner();
			m_spinCellMinHeight.setBounds(198.0, 21.0, 40.0, 20.0);
			panel.add(m_spinCellMinHeight);
			label = new JLabel();
			label.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label24-1"));
			label.setLabelFor(m_spinCellMinHeight);
			label.setBounds(158.0, 21.0, 40.0, 20.0);
			panel.add(label);
			label = new JLabel();
			label.setText(oz.viewer.ui.item.OZUIConst.getResource("pt"));
			label.setLabelFor(m_spinCellMinHeight);
			label.setBounds(245.0, 21.0, 20.0, 20.0);
			panel.add(label);
			// The HTML option panel is added only for non-xlsx output and sits below the cell-size
			// panel at y 520.
			if (!m_bXlsx)
			{
				panel = new JPanel();
				panel.setLayout(null);
				panel.setBorder(BorderFactory.createTitledBorder(oz.viewer.ui.item.OZUIConst.edgeBorder(), oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label26")));
				panel.setBounds(7.0, 520.0, 365 + revision_width, 45.0);
				add(panel);
				m_checkSaveByHtml = new JCheckBox();
				m_checkSaveByHtml.addActionListener(new System.Windows.RoutedEventHandler(actionPerformed));
				m_checkSaveByHtml.setText(oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.label27"));
				m_checkSaveByHtml.setBounds(23.0, 21.0, 300.0, 20.0);
				panel.add(m_checkSaveByHtml);
			}
			SpinnerNumberModel model = new SpinnerNumberModel();
			model = new SpinnerNumberModel();
			// Both spinners are limited to 0 through 100 and start at 1. SetCellMinSizeControls
			// replaces that start value only in form mode.
			model.setMaximum(100.0);
			model.setMinimum(0.0);
			model.setValue(1.0);
			m_spinCellMinWidth.setModel(model);
			m_spinCellMinWidth.notifyFormatChange();
			model = new SpinnerNumberModel();
			model.setMaximum(100.0);
			model.setMinimum(0.0);
			model.setValue(1.0);
			m_spinCellMinHeight.setModel(model);
			m_spinCellMinHeight.notifyFormatChange();
		}
		
		/// <summary>
		/// UpdateData does nothing in this class, so the result comes from SetOptoinsUp alone:
		/// false when a range setter rejects the text, otherwise true.
		/// </summary>
		public override bool OnApply()
		{
			UpdateData(true);
			if (!SetOptoinsUp())
			{
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// The body is empty, so the calls to this method from OnApply and the handlers have no
		/// effect in this class.
		/// </summary>
		public override void UpdateData(bool compToVariable)
		{
		}
		
		/// <summary>
		/// A Nexel page takes its title from the numeric string resource "62029". Any other page
		/// uses the dialog resource key.
		/// </summary>
		public override string getTabTitle()
		{
			if (m_bNexel)
			{
				return oz.viewer.res.CStringResource.GetStringResource("62029");
			}
			return oz.viewer.ui.item.OZUIConst.getResource("excel.option.dlg.tab.title2");
		}
		
		/// <summary>
		/// Needs the page to be inside its tabbed pane already, because SetupControls ends with
		/// SetSaveFormat, which reaches the tab at index 1.
		/// </summary>
		public override void OnInitDialog()
		{
			SetupControls();
		}
		
		/// <summary>
		/// Form mode enables blank removal and the cell-size spinners and disables the list
		/// checkbox. It leaves that checkbox's checked state alone, but SetOptoinsUp tests the form
		/// radio first, so the stale check is ignored.
		/// </summary>
		private void OnSaveModeForm()
		{
			UpdateData(true);
			if (m_ctrlSaveModeForm.isSelected())
			{
				m_ctrlRemoveBlank.setEnabled(true);
				m_ctrlSaveModeList.setEnabled(false);
				m_spinCellMinWidth.setEnabled(true);
				m_spinCellMinHeight.setEnabled(true);
			}
		}
		
		private void OnSaveModeList()
		{
		}
		
		/// <summary>
		/// Cross-tab mode is the reverse of form mode: blank removal and the spinners are disabled
		/// and the list checkbox becomes usable.
		/// </summary>
		private void OnSaveModeCrossTab()
		{
			UpdateData(true);
			if (m_ctrlSaveModeCrossTab.isSelected())
			{
				m_ctrlRemoveBlank.setEnabled(false);
				m_ctrlSaveModeList.setEnabled(true);
				m_spinCellMinWidth.setEnabled(false);
				m_spinCellMinHeight.setEnabled(false);
			}
		}
		
		/// <summary>
		/// Selecting page units makes the column/row sub-choice available. Whatever sub-choice was
		/// selected before stays selected.
		/// </summary>
		private void OnSaveUnitPage()
		{
			UpdateData(true);
			if (m_ctrlSaveunitPage.isSelected())
			{
				m_ctrlSaveunitPageColum.setEnabled(true);
				m_ctrlSaveunitPageRow.setEnabled(true);
			}
		}
		
		/// <summary>
		/// Column units disable the page sub-choice. SetOptoinsUp then skips writing the sub mode,
		/// so the stored sub mode stays unchanged.
		/// </summary>
		private void OnSaveUnitColumn()
		{
			UpdateData(true);
			if (m_ctrlSaveunitColumn.isSelected())
			{
				m_ctrlSaveunitPageColum.setEnabled(false);
				m_ctrlSaveunitPageRow.setEnabled(false);
			}
		}
		
		/// <summary>All of the dialog shape is constituted. </summary>
		/// <remarks>All of the dialog shape is constituted. </remarks>
		private void SetupControls()
		{
			// Order matters. SetCellMinSizeControls may disable the spinners after SetSaveMode,
			// and SetLockControls runs after every enabling step so its disabling is what remains.
			SetSaveMode();
			SetSaveUnitControls();
			SetSaveFont();
			SetRemoveLines();
			SetTransformationControls();
			SetCellMinSizeControls();
			SetLockControls();
			SetSaveFormat();
		}
		
		/// <summary>
		/// Mode 1 selects form. Modes 2 and 3 both select cross-tab and differ only in the list
		/// checkbox (2 checked, 3 unchecked). Any other value selects neither radio and changes
		/// nothing.
		/// </summary>
		private void SetSaveMode()
		{
			if (m_pOptExcel != null)
			{
				if (m_pOptExcel.GetSaveMode() == 1)
				{
					m_ctrlSaveModeForm.setSelected(true);
					m_ctrlRemoveBlank.setEnabled(true);
					m_ctrlSaveModeList.setEnabled(false);
				}
				else if (m_pOptExcel.GetSaveMode() == 2)
				{
					m_ctrlSaveModeCrossTab.setSelected(true);
					m_ctrlSaveModeList.setSelected(true);
					m_ctrlSaveModeList.setEnabled(true);
					m_ctrlRemoveBlank.setEnabled(false);
				}
				else if (m_pOptExcel.GetSaveMode() == 3)
				{
					m_ctrlSaveModeCrossTab.setSelected(true);
					m_ctrlSaveModeList.setSelected(false);
					m_ctrlSaveModeList.setEnabled(true);
					m_ctrlRemoveBlank.setEnabled(false);
				}
			}
		}
		
		/// <summary>
		/// Match mode 2 means column units, and any other value falls back to page units. The sub
		/// mode is applied even when its radios end up disabled: 2 selects page-column, and
		/// anything else selects page-row.
		/// </summary>
		private void SetSaveUnitControls()
		{
			if (m_pOptExcel != null)
			{
				if (m_pOptExcel.GetMatchMode() == 2)
				{
					m_ctrlSaveunitColumn.setSelected(true);
					m_ctrlSaveunitPageColum.setEnabled(false);
					m_ctrlSaveunitPageRow.setEnabled(false);
				}
				else
				{
					m_ctrlSaveunitPage.setSelected(true);
					m_ctrlSaveunitPageColum.setEnabled(true);
					m_ctrlSaveunitPageRow.setEnabled(true);
				}
				if (m_pOptExcel.GetMatchSubMode() == 2)
				{
					m_ctrlSaveunitPageColum.setSelected(true);
				}
				else
				{
					m_ctrlSaveunitPageRow.setSelected(true);
				}
				if (m_pOptExcel.getRemoveBlank())
				{
					m_ctrlRemoveBlank.setSelected(true);
				}
				else
				{
					m_ctrlRemoveBlank.setSelected(false);
				}
			}
		}
		
		/// <summary>
		/// Index 0 of the font combo is always an empty entry meaning no font, followed by every
		/// name from OZFontList. The selection falls back from the saved font, to the system
		/// default font, to that empty entry, and each name must be in the list to be chosen.
		/// </summary>
		private void SetSaveFont()
		{
			System.Collections.Generic.List<string> lstFont = OZFontList.getFontNames();
			System.Collections.Generic.IEnumerator<string> iter = (System.Collections.Generic.IEnumerator<string>)lstFont.GetEnumerator();
			m_ctrlFont.addItem(string.Empty);
			while (iter.MoveNext())
			{
				m_ctrlFont.addItem(iter.Current);
			}
			if (m_pOptExcel.IsSaveFont())
			{
				if (lstFont.Contains(m_pOptExcel.GetSaveFont()))
				{
					oz.viewer.ui.item.OZUIConst.SelectString(m_ctrlFont, -1, m_pOptExcel.GetSaveFont());
				}
				else if (lstFont.Contains(oz.viewer.util.OZCUtility.GetDefaultSystemFont()))
				{
					oz.viewer.ui.item.OZUIConst.SelectString(m_ctrlFont, -1, oz.viewer.util.OZCUtility.GetDefaultSystemFont());
				}
				else if (m_ctrlFont.getItemCount() > 0)
				{
					m_ctrlFont.setSelectedIndex(0);
				}
			}
			else if (m_ctrlFont.getItemCount() > 0)
			{
				m_ctrlFont.setSelectedIndex(0);
			}
			// The size combo holds only an empty entry plus the saved size. For example, a stored
			// size of 11 adds "11" and selects it, while 0 or a negative size leaves the empty
			// entry selected.
			m_ctlFontSize.addItem(string.Empty);
			m_ctlFontSize.notifyFormatChange();
			m_ctlFontSize.setSelectedIndex(0);
			int fontsize = m_pOptExcel.GetSaveFontSize();
			if (fontsize > 0)
			{
				string fontSizeSt = string.Empty + fontsize;
				if (oz.viewer.ui.item.OZUIConst.FindStringExact(m_ctlFontSize, 0, fontSizeSt) == -1)
				{
					m_ctlFontSize.addItem(fontSizeSt);
				}
				oz.viewer.ui.item.OZUIConst.SelectString(m_ctlFontSize, -1, fontSizeSt);
			}
		}
		
		/// <summary>
		/// A non-empty single range takes priority: it is shown with note "4" and switches saving
		/// to SetRemoveRange. Otherwise the multi-range text is shown with note "5".
		/// </summary>
		private void SetRemoveLines()
		{
			if (m_pOptExcel != null)
			{
				string strNote = oz.viewer.res.CStringResource.GetStringResource("5");
				if (!TextUtil.IsEmpty(m_pOptExcel.GetRemoveRange()))
				{
					m_ctrlRemoveRanges.setText(m_pOptExcel.GetRemoveRange());
					strNote = oz.viewer.res.CStringResource.GetStringResource("4");
					m_bRemoveRanges = false;
				}
				else
				{
					m_ctrlRemoveRanges.setText(m_pOptExcel.GetRemoveRanges());
				}
				m_ctrlExcelComment.setText(strNote);
				// Unrecognised or null option strings fall through to the all-pages radio,
				// matching the "allpage" value that SetOptoinsUp writes for it.
				if (m_pOptExcel.GetRemoveOption() == "firstpageexcept")
				{
					m_ctrlFirstExcept.setSelected(true);
				}
				else if (m_pOptExcel.GetRemoveOption() == "firstpageonly")
				{
					m_ctrlFirstOnly.setSelected(true);
				}
				else
				{
					m_ctrlAll.setSelected(true);
				}
				if (m_pOptExcel.GetRemoveLine())
				{
					m_ctrlRemoveLine.setSelected(true);
					m_ctrlRemoveRanges.setEnabled(true);
					m_ctrlFirstExcept.setEnabled(true);
					m_ctrlFirstOnly.setEnabled(true);
					m_ctrlAll.setEnabled(true);
				}
				else
				{
					m_ctrlRemoveLine.setSelected(false);
					m_ctrlRemoveRanges.setEnabled(false);
					m_ctrlFirstExcept.setEnabled(false);
					m_ctrlFirstOnly.setEnabled(false);
					m_ctrlAll.setEnabled(false);
				}
			}
		}
		
		/// <summary>
		/// Integer conversion and general format exclude each other. Turning integer conversion off
		/// also clears number-format saving, and the format field and number-format box are enabled
		/// only while it is on.
		/// </summary>
		private void OnCheckExcelSaveToInt()
		{
			bool iscontrol = m_ctrlSaveToInt.isSelected();
			if (iscontrol)
			{
				m_ctrlSaveToGeneral.setSelected(false);
			}
			else
			{
				m_ctrlSaveNumberFormat.setSelected(false);
			}
			m_ctrlFormat.setEnabled(iscontrol);
			m_ctrlSaveNumberFormat.setEnabled(iscontrol);
		}
		
		/// <summary>
		/// Turning general format on clears and disables the integer options. Turning it off
		/// restores nothing, so they stay disabled until integer conversion is checked again.
		/// </summary>
		private void OnCheckExcelSaveToGeneral()
		{
			bool iscontrol = m_ctrlSaveToGeneral.isSelected();
			if (iscontrol)
			{
				m_ctrlSaveToInt.setSelected(false);
				m_ctrlSaveNumberFormat.setSelected(false);
				m_ctrlFormat.setEnabled(false);
				m_ctrlSaveNumberFormat.setEnabled(false);
			}
		}
		
		private void OnCheckExcelRemoveline()
		{
			if (m_ctrlRemoveLine.isSelected())
			{
				m_ctrlRemoveRanges.setEnabled(true);
				m_ctrlFirstExcept.setEnabled(true);
				m_ctrlFirstOnly.setEnabled(true);
				m_ctrlAll.setEnabled(true);
			}
			else
			{
				m_ctrlRemoveRanges.setEnabled(false);
				m_ctrlFirstExcept.setEnabled(false);
				m_ctrlFirstOnly.setEnabled(false);
				m_ctrlAll.setEnabled(false);
			}
		}
		
		/// <summary>
		/// Keeps the auto-select checkbox on the tab at index 1 consistent with this one. Checking
		/// remove-blank disables and unchecks it, and unchecking remove-blank only re-enables it
		/// without restoring its earlier check.
		/// </summary>
		private void OnCheckExcelRemoveBlank()
		{
			bool enabled = m_ctrlRemoveBlank.isSelected();
			if (enabled)
			{
				((OZExcelOption2)((JTabbedPane)getTabbedPane()).getComponentAt(1)).m_checkAutoSelect.setEnabled(false);
				((OZExcelOption2)((JTabbedPane)getTabbedPane()).getComponentAt(1)).m_checkAutoSelect.setSelected(false);
			}
			else
			{
				((OZExcelOption2)((JTabbedPane)getTabbedPane()).getComponentAt(1)).m_checkAutoSelect.setEnabled(true);
			}
		}
		
		/// <summary>
		/// General format wins over integer conversion, which wins over number-format-only. In the
		/// number-format-only case the integer box is checked but the format field's enabled state
		/// is left as constructed.
		/// </summary>
		private void SetTransformationControls()
		{
			if (m_pOptExcel != null)
			{
				if (m_pOptExcel.IsSaveToGeneral())
				{
					m_ctrlSaveToGeneral.setSelected(true);
					m_ctrlFormat.setEnabled(false);
					m_ctrlSaveNumberFormat.setEnabled(false);
					// Number-format saving can show as checked here even though the general-format
					// branch has just disabled its checkbox.
					if (m_pOptExcel.IsSaveNumberFormat())
					{
						m_ctrlSaveNumberFormat.setSelected(true);
					}
				}
				else if (m_pOptExcel.IsSaveToInt())
				{
					m_ctrlSaveToInt.setSelected(true);
					m_ctrlFormat.setEnabled(true);
					m_ctrlSaveNumberFormat.setEnabled(true);
					if (m_pOptExcel.IsSaveNumberFormat())
					{
						m_ctrlSaveNumberFormat.setSelected(true);
					}
				}
				else if (m_pOptExcel.IsSaveNumberFormat())
				{
					m_ctrlSaveToInt.setSelected(true);
					m_ctrlSaveNumberFormat.setEnabled(true);
					m_ctrlSaveNumberFormat.setSelected(true);
				}
				else
				{
					m_ctrlSaveToInt.setSelected(false);
					m_ctrlFormat.setEnabled(false);
					m_ctrlSaveNumberFormat.setEnabled(false);
				}
				m_ctrlFormat.setText(m_pOptExcel.GetFormat());
			}
		}
		
		private void SetAutoSelect()
		{
		}
		
		/// <summary>
		/// Only form mode loads stored sizes into the spinners. Other modes disable them and keep
		/// the model's start value of 1.
		/// </summary>
		private void SetCellMinSizeControls()
		{
			if (m_pOptExcel != null)
			{
				if (m_pOptExcel.GetSaveMode() == 1)
				{
					m_spinCellMinWidth.setValue(m_pOptExcel.GetCellMinWidth());
					m_spinCellMinHeight.setValue(m_pOptExcel.GetCellMinHeight());
				}
				else
				{
					m_spinCellMinWidth.setEnabled(false);
					m_spinCellMinHeight.setEnabled(false);
				}
			}
		}
		
		/// <summary>
		/// Writes in a fixed order and returns at the first rejected range text. Values written
		/// before that point, such as save mode, match mode and font, stay in the options object.
		/// </summary>
		private bool SetOptoinsUp()
		{
			// The form radio is tested before the list checkbox. With form selected the mode is 1
			// even if the list box is checked; otherwise a checked list box gives 2, and anything
			// else gives 3.
			if (m_ctrlSaveModeForm.isSelected())
			{
				m_pOptExcel.SetSaveMode_int(1);
			}
			else if (m_ctrlSaveModeList.isSelected())
			{
				m_pOptExcel.SetSaveMode_int(2);
			}
			else
			{
				m_pOptExcel.SetSaveMode_int(3);
			}
			if (m_ctrlSaveunitColumn.isSelected())
			{
				m_pOptExcel.SetMatchMode_int(2);
			}
			else
			{
				m_pOptExcel.SetMatchMode_int(1);
				if (m_ctrlSaveunitPageRow.isSelected())
				{
					m_pOptExcel.SetMatchSubMode_int(1);
				}
				else
				{
					m_pOptExcel.SetMatchSubMode_int(2);
				}
			}
			// An empty font text is saved with its enable flag false, which is how the blank entry
			// at index 0 turns font saving off.
			string tmpfont = m_ctrlFont.getText();
			m_pOptExcel.SetSaveFont(tmpfont, !TextUtil.IsEmpty(tmpfont));
			string fontsize = m_ctlFontSize.getText();
			m_pOptExcel.SetSaveFontSize(fontsize);
			if (m_ctrlRemoveLine.isSelected())
			{
				string strTmp = m_ctrlRemoveRanges.GetText_NoTrim();
				if (m_bRemoveRanges)
				{
					if (!m_pOptExcel.SetRemoveRanges(strTmp))
					{
						return false;
					}
				}
				else if (!m_pOptExcel.SetRemoveRange(strTmp))
				{
					return false;
				}
				m_pOptExcel.SetRemoveLine(true);
			}
			else
			{
				// With line removal off, only the single-range value is cleared. The multi-range
				// value set through SetRemoveRanges is left as it is.
				m_pOptExcel.SetRemoveRange(string.Empty);
				m_pOptExcel.SetRemoveLine(false);
			}
			if (m_ctrlFirstExcept.isSelected())
			{
				m_pOptExcel.SetRemoveOption("firstpageexcept");
			}
			else if (m_ctrlFirstOnly.isSelected())
			{
				m_pOptExcel.SetRemoveOption("firstpageonly");
			}
			else
			{
				m_pOptExcel.SetRemoveOption("allpage");
			}
			if (m_ctrlRemoveBlank.isSelected())
			{
				m_pOptExcel.setRemoveBlank_Boolean(true);
			}
			else
			{
				m_pOptExcel.setRemoveBlank_Boolean(false);
			}
			string strFormat = m_ctrlFormat.GetText_NoTrim();
			// The format text is always written, together with the integer checkbox state as its
			// flag.
			m_pOptExcel.SetFormat(strFormat, m_ctrlSaveToInt.isSelected());
			m_pOptExcel.SetSaveNumberFormat(m_ctrlSaveNumberFormat.isSelected());
			bool isgeneral = m_ctrlSaveToGeneral.isSelected();
			m_pOptExcel.SetSaveToGeneral(isgeneral);
			// Cell minimum sizes are saved only in form mode. In other modes the stored sizes keep
			// their earlier values.
			if (m_ctrlSaveModeForm.isSelected())
			{
				int width_tmp = (int)m_spinCellMinWidth.getValue();
				int height_tmp = (int)m_spinCellMinHeight.getValue();
				m_pOptExcel.SetCellMinSize(width_tmp, height_tmp);
			}
			if (!m_bXlsx)
			{
				m_pOptExcel.SetSaveByHtml(m_checkSaveByHtml.isSelected());
			}
			return true;
		}
		
		/// <summary>
		/// Locking disables most of the page but not the font size combo, the format field, the
		/// removal scope radios or the HTML checkbox.
		/// </summary>
		private void SetLockControls()
		{
			if (m_pOptExcel != null && m_pOptExcel.IsLockControls())
			{
				m_ctrlFont.setEnabled(false);
				m_ctrlRemoveLine.setEnabled(false);
				m_ctrlRemoveRanges.setEnabled(false);
				m_ctrlSaveToInt.setEnabled(false);
				m_ctrlSaveToGeneral.setEnabled(false);
				m_ctrlSaveNumberFormat.setEnabled(false);
				m_ctrlSaveunitColumn.setEnabled(false);
				m_ctrlSaveunitPage.setEnabled(false);
				m_ctrlSaveunitPageColum.setEnabled(false);
				m_ctrlSaveunitPageRow.setEnabled(false);
				m_ctrlRemoveBlank.setEnabled(false);
				m_ctrlSaveModeForm.setEnabled(false);
				m_ctrlSaveModeList.setEnabled(false);
				m_ctrlSaveModeCrossTab.setEnabled(false);
				m_spinCellMinWidth.setEnabled(false);
				m_spinCellMinHeight.setEnabled(false);
			}
		}
		
		/// <summary>
		/// Besides the HTML flag, this loads the grid-line setting into the checkbox on the tab at
		/// index 1, so that tab must exist when it runs.
		/// </summary>
		private void SetSaveFormat()
		{
			if (m_pOptExcel != null)
			{
				if (!m_bXlsx && m_pOptExcel.IsSaveByHtml())
				{
					m_checkSaveByHtml.setSelected(true);
				}
				((OZExcelOption2)((JTabbedPane)getTabbedPane()).getComponentAt(1)).m_checkShowGridLine.setSelected(m_pOptExcel.IsShowGridLines());
			}
		}
		
		/// <summary>
		/// Compares the sender with each control's getOriginal() and runs the first matching
		/// handler. The HTML checkbox has a listener but no branch, so its clicks do nothing here,
		/// and a list-box click reaches the empty OnSaveModeList.
		/// </summary>
		public void actionPerformed(object sender, System.EventArgs e)
		{
			if (m_ctrlSaveModeForm.getOriginal() == sender)
			{
				OnSaveModeForm();
				return;
			}
			if (m_ctrlSaveModeList.getOriginal() == sender)
			{
				OnSaveModeList();
				return;
			}
			if (m_ctrlSaveModeCrossTab.getOriginal() == sender)
			{
				OnSaveModeCrossTab();
				return;
			}
			if (m_ctrlSaveunitColumn.getOriginal() == sender)
			{
				OnSaveUnitColumn();
				return;
			}
			if (m_ctrlSaveunitPage.getOriginal() == sender)
			{
				OnSaveUnitPage();
				return;
			}
			if (m_ctrlRemoveLine.getOriginal() == sender)
			{
				OnCheckExcelRemoveline();
				return;
			}
			if (m_ctrlSaveToInt.getOriginal() == sender)
			{
				OnCheckExcelSaveToInt();
				return;
			}
			if (m_ctrlRemoveBlank.getOriginal() == sender)
			{
				OnCheckExcelRemoveBlank();
				return;
			}
			if (m_ctrlSaveToGeneral.getOriginal() == sender)
			{
				OnCheckExcelSaveToGeneral();
				return;
			}
		}
	}
}
