/*
 * Builds the Excel export options tab, covering fit-to-page size, grid lines, shrink-to-fit, zoom
 * and freeze panes, with every control placed at fixed pixel positions. OnInitDialog loads values
 * from the OZCViewerOptExcel object into the controls. OnApply writes them back through
 * SetOptoinsUp when the sheet's OK button is pressed. The auto-select checkbox is the only control
 * that reacts while the dialog is open. It toggles the width and height spinners and a checkbox on
 * the page at tab index 2.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using oz.viewer.ui.item;
using oz.viewer;
using oz.viewer.opt;
using oz.viewer.res;
using oz.viewer.util;
using oz.util.ui.plaf;
using ozconst = oz.viewer.ui.item.OZUIConst;
using oz.util.ui;
using Utility = zyuZ;

namespace oz.viewer.ui.dlg
{
	using CCheckBox = OZCheckBox;
	using TextField = UITextField;
	using QLabel = UILabel;
	using CNumberBox = UISpinner;
	using SpinnerModel = SpinnerNumberModel;
	using ComboBox = oz.util.ui.JComboBox;
    class OZExcelOption2 : CExportPropertyPage
    {
        const long serialVersionUID = 4252662908983345200L;        
        /// <summary>
        /// Option object read by the Set* loaders and written by SetOptoinsUp; the loaders skip it
        /// when null.
        /// </summary>
        OZCViewerOptExcel m_pOptExcel;
        bool m_bRemoveRanges;
        
        oz.util.ui.plaf.RadioButton m_ctrlSaveModeForm;
        oz.util.ui.plaf.RadioButton m_ctrlSaveModeCrossTab;
        CCheckBox m_ctrlSaveModeList;
        oz.util.ui.plaf.RadioButton m_ctrlSaveunitColumn;
        oz.util.ui.plaf.RadioButton m_ctrlSaveunitPage;
        oz.util.ui.plaf.RadioButton m_ctrlSaveunitPageColum;
        oz.util.ui.plaf.RadioButton m_ctrlSaveunitPageRow;
        CCheckBox m_ctrlRemoveBlank;
        JComboBox m_ctrlFont;
        TextField m_ctlFontSize;
        CCheckBox m_ctrlRemoveLine;
        ComboBox m_ctrlRemoveRanges;
        oz.util.ui.plaf.RadioButton m_ctrlFirstExcept;
        oz.util.ui.plaf.RadioButton m_ctrlFirstOnly;
        oz.util.ui.plaf.RadioButton m_ctrlAll;
        QLabel m_ctrlExcelComment;
        CCheckBox m_ctrlSaveToInt;
        ComboBox m_ctrlFormat;
        CCheckBox m_ctrlSaveNumberFormat;
        CCheckBox m_ctrlSaveToGeneral;
        public CCheckBox m_checkAutoSelect;
        CNumberBox m_ctrlWidht;
        CNumberBox m_ctrlHeight;
        CNumberBox m_spinCellMinWidth;
        CNumberBox m_spinCellMinHeight;
        CCheckBox m_checkFitToCell;
        CCheckBox m_checkSaveByHtml;
        public CCheckBox m_checkShowGridLine;
        /// <summary>
        /// Chooses which resource supplies the tab title.
        /// </summary>
        private bool m_bNexel = true;
        /// <summary>
        /// Passed on with both freeze-pane values when they are saved.
        /// </summary>
        private bool m_bXlsx = false;
        CNumberBox m_ctrlZoom;
        private ComboBox m_ctrlFreezePanes_Row;
        private ComboBox m_ctrlFreezePanes_Col;

        /// <summary>
        /// Japanese resources get 130 extra pixels. Full-width panels grow by 130, and each
        /// half-width panel grows by 65 while the right one moves by 65. Example: without the extra
        /// width the panels span 7–187 and 193–373; with it they span 7–252 and 258–503, which
        /// keeps the 6-pixel gap.
        /// </summary>
        int revision_width;

        public OZExcelOption2(OZCViewerOptExcel pExcel, bool bNexel, bool bxlsx)
            : base(CExportPropertyPage.excel)
        {
            m_bXlsx = bxlsx;
            m_pOptExcel = pExcel;
            m_bNexel = bNexel;
            m_bRemoveRanges = true;            

            if (CResourceLoader._strResourceLocale.equalsIgnoreCase("ja_JP") == true)
            {
                revision_width = 130;
            }
            else
            {
                revision_width = 0;
            }            

            JPanel sheetPanel;
            QLabel spinnerlabel;
            sheetPanel = new JPanel();
            sheetPanel.setLayout(null);
            sheetPanel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("excel.option.dlg.label22")));
            sheetPanel.setBounds(7, 0, 365 + revision_width, 50);
            add(sheetPanel);

            m_checkAutoSelect = new CCheckBox();
            m_checkAutoSelect.addActionListener(actionPerformed);
            m_checkAutoSelect.setText(OZUIConst.getResource("excel.option.dlg.label22-1"));
            m_checkAutoSelect.setBounds(23, 21, 160, 20);
            sheetPanel.add(m_checkAutoSelect);

            m_ctrlWidht = new CNumberBox();
            m_ctrlWidht.setBounds(193 + revision_width, 21, 50, 20);
            sheetPanel.add(m_ctrlWidht);

            spinnerlabel = new QLabel();
            spinnerlabel.setText(OZUIConst.getResource("excel.option.dlg.label23"));
            spinnerlabel.setLabelFor(m_ctrlWidht);
            spinnerlabel.setBounds(160 + revision_width, 21, 40, 20);
            sheetPanel.add(spinnerlabel);
            m_ctrlHeight = new CNumberBox();
            m_ctrlHeight.setBounds(293 + revision_width, 21, 50, 20);
            sheetPanel.add(m_ctrlHeight);

            spinnerlabel = new QLabel();
            spinnerlabel.setText(OZUIConst.getResource("excel.option.dlg.label24"));
            spinnerlabel.setLabelFor(m_ctrlHeight);
            spinnerlabel.setBounds(255 + revision_width, 21, 40, 20);
            sheetPanel.add(spinnerlabel);

            //---------------Grid Lines------------------
            sheetPanel = new JPanel();
            sheetPanel.setLayout(null);
            sheetPanel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("excel.option.dlg.labe131")));
            sheetPanel.setBounds(7, 55, 180 + revision_width / 2, 50);
            add(sheetPanel);

            m_checkShowGridLine = new CCheckBox();
            m_checkShowGridLine.addActionListener(actionPerformed);
            m_checkShowGridLine.setText(OZUIConst.getResource("excel.option.dlg.labe132"));
            m_checkShowGridLine.setBounds(23, 21, 140, 20);
            sheetPanel.add(m_checkShowGridLine);

            //---------------Fit to Cell----------------
            sheetPanel = new JPanel();
            sheetPanel.setLayout(null);
            sheetPanel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("excel.option.dlg.label33")));
            sheetPanel.setBounds(193 + revision_width / 2, 55, 180 + revision_width / 2, 50);
            add(sheetPanel);
            
            m_checkFitToCell = new CCheckBox();
            m_checkFitToCell.addActionListener(actionPerformed);
            m_checkFitToCell.setText(OZUIConst.getResource("excel.option.dlg.label34"));
            m_checkFitToCell.setBounds(23, 21, 190, 20);
            sheetPanel.add(m_checkFitToCell);

            //---------------Zoom----------------
            sheetPanel = new JPanel();
            sheetPanel.setLayout(null);
            sheetPanel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("excel.option.dlg.label35")));
            sheetPanel.setBounds(7, 110, 365 + revision_width, 50);
            add(sheetPanel);
            
            spinnerlabel = new QLabel();
            spinnerlabel.setText(OZUIConst.getResource("excel.option.dlg.label36"));
            spinnerlabel.setLabelFor(m_ctrlWidht);
            spinnerlabel.setBounds(22, 18, 90, 20);
            sheetPanel.add(spinnerlabel);
            
            m_ctrlZoom = new CNumberBox();
            m_ctrlZoom.setBounds(130, 21, 50, 20);
            sheetPanel.add(m_ctrlZoom);

            //---------------Freeze Panes----------------
            sheetPanel = new JPanel();
            sheetPanel.setLayout(null);
            sheetPanel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("excel.option.dlg.label37")));
            sheetPanel.setBounds(7, 165, 365 + revision_width, 50);            
            add(sheetPanel);

            spinnerlabel = new QLabel();
            spinnerlabel.setText(OZUIConst.getResource("excel.option.dlg.label38"));
            spinnerlabel.setLabelFor(m_ctrlWidht);
            spinnerlabel.setBounds(22, 18, 30, 20);
            sheetPanel.add(spinnerlabel);


            m_ctrlFreezePanes_Row = new ComboBox();
            m_ctrlFreezePanes_Row.setBounds(60, 21, 70, 20);
            ((System.Windows.UIElement)m_ctrlFreezePanes_Row.getOriginal()).KeyDown += OnButtonKeyDown;
            sheetPanel.add(m_ctrlFreezePanes_Row);
            
            spinnerlabel = new QLabel();
            spinnerlabel.setText(OZUIConst.getResource("excel.option.dlg.label39"));
            spinnerlabel.setLabelFor(m_ctrlWidht);
            spinnerlabel.setBounds(170, 18, 60, 20);
            sheetPanel.add(spinnerlabel);

            m_ctrlFreezePanes_Col = new ComboBox();
            m_ctrlFreezePanes_Col.setBounds(225, 21, 70, 20);
            sheetPanel.add(m_ctrlFreezePanes_Col);


            // Width, height and zoom each get their own model ranging from 0 to 2147483647, the
            // largest int, and starting at 1; init_setValue runs after setModel on each.
            SpinnerModel model = new SpinnerNumberModel();
            ((SpinnerNumberModel)model).setMaximum(2147483647d);
            ((SpinnerNumberModel)model).setMinimum(0d);
            ((SpinnerNumberModel)model).setValue(1d);
            m_ctrlWidht.setModel(model);
            m_ctrlWidht.init_setValue();

            model = new SpinnerNumberModel();
            ((SpinnerNumberModel)model).setMaximum(2147483647d);
            ((SpinnerNumberModel)model).setMinimum(0d);
            ((SpinnerNumberModel)model).setValue(1d);
            m_ctrlHeight.setModel(model);
            m_ctrlHeight.init_setValue();

            model = new SpinnerNumberModel();
            ((SpinnerNumberModel)model).setMaximum(2147483647d);
            ((SpinnerNumberModel)model).setMinimum(0d);
            ((SpinnerNumberModel)model).setValue(1d);
            m_ctrlZoom.setModel(model);
            m_ctrlZoom.init_setValue();
        }

        /// <summary>
        /// Lets through backspace, tab, the top-row and keypad digits, the minus keys and NumLock.
        /// Any other key is marked handled so it never reaches the combo.
        /// </summary>
        private void OnButtonKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            Key e_key = e.Key;
            switch (e_key)
            {
                case Key.Back:
                case Key.Tab:
                case Key.D0:
                case Key.D1:
                case Key.D2:
                case Key.D3:
                case Key.D4:
                case Key.D5:
                case Key.D6:
                case Key.D7:
                case Key.D8:
                case Key.D9:
                case Key.NumPad0:
                case Key.NumPad1:
                case Key.NumPad2:
                case Key.NumPad3:
                case Key.NumPad4:
                case Key.NumPad5:
                case Key.NumPad6:
                case Key.NumPad7:
                case Key.NumPad8:
                case Key.NumPad9:
                case Key.Subtract:
                case Key.NumLock:
                case Key.OemMinus:
                    return;

                default:
                    break;
            }
            e.Handled = true;
        }

        /// <summary>
        /// UpdateData has an empty body here, and SetOptoinsUp returns true whenever it completes,
        /// so this reports true.
        /// </summary>
        public override bool OnApply()
        {
            this.UpdateData(true);

            if (!SetOptoinsUp())
                return false;
            else
                return true;
        }

        public override void UpdateData(bool compToVariable)
        {

        }

        public override string getTabTitle()
        {
            // Selects between two resource sources for the tab title depending on m_bNexel.
            if (m_bNexel == true)
                return CStringResource.GetStringResource("62028");
            else
                return OZUIConst.getResource("excel.option.dlg.tab.title");
        }

        public override void OnInitDialog()
        {
            SetupControls();
        }

        private void OnSaveModeForm()
        {
            this.UpdateData(true);

            if (m_ctrlSaveModeForm.GetSelected())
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
        private void OnSaveModeCrossTab()
        {
            this.UpdateData(true);

            if (m_ctrlSaveModeCrossTab.GetSelected())
            {
                m_ctrlRemoveBlank.setEnabled(false);
                m_ctrlSaveModeList.setEnabled(true);
                m_spinCellMinWidth.setEnabled(false);
                m_spinCellMinHeight.setEnabled(false);
            }
        }
        private void OnSaveUnitPage()
        {
            this.UpdateData(true);

            if (m_ctrlSaveunitPage.GetSelected())
            {
                m_ctrlSaveunitPageColum.setEnabled(true);
                m_ctrlSaveunitPageRow.setEnabled(true);
            }
        }
        private void OnSaveUnitColumn()
        {
            this.UpdateData(true);

            if (m_ctrlSaveunitColumn.GetSelected())
            {
                m_ctrlSaveunitPageColum.setEnabled(false);
                m_ctrlSaveunitPageRow.setEnabled(false);
            }
        }
        /// <summary>
        /// Requires this page to sit in a TabbedPane whose component at index 2 is an
        /// OZExcelOption. That page's remove-blank box is turned off while auto-select is on and
        /// turned back on when it is off.
        /// </summary>
        private void OnCheckAutoSelect()
        {
            if (m_checkAutoSelect.GetSelected() == true)
            {
                m_ctrlWidht.setEnabled(true);
                m_ctrlHeight.setEnabled(true);
                ((OZExcelOption)((TabbedPane)this.getParent()).getComponentAt(2)).m_ctrlRemoveBlank.setEnabled(false);
            }
            else
            {
                m_ctrlWidht.setEnabled(false);
                m_ctrlHeight.setEnabled(false);
                ((OZExcelOption)((TabbedPane)this.getParent()).getComponentAt(2)).m_ctrlRemoveBlank.setEnabled(true);
            }
        }

        /// <summary>
        /// Runs from OnInitDialog and fills each group from the option object.
        /// </summary>
        private void SetupControls()
        {
            SetAutoSelect();
            SetSaveFormat();
            SetZoom();
            SetFreezePanes();

            m_checkFitToCell.setSelected(m_pOptExcel.IsShrinkToFit());
        }
        /// <summary>
        /// Only the false case disables the spinners; the stored width and height are loaded either
        /// way, so they reappear when the box is checked.
        /// </summary>
        private void SetAutoSelect()
        {
            if (m_pOptExcel != null)
            {
                if (m_pOptExcel.GetAutoFit())
                {
                    m_checkAutoSelect.setSelected(true);
                }
                else
                {
                    m_ctrlWidht.setEnabled(false);
                    m_ctrlHeight.setEnabled(false);
                }
                m_ctrlWidht.setValue(m_pOptExcel.GetFitWidth());
                m_ctrlHeight.setValue(m_pOptExcel.GetFitHeight());
            }
        }

        private void SetZoom()
        {
            if (m_pOptExcel != null)
            {
                m_ctrlZoom.setValue(m_pOptExcel.GetZoom());
            }
        }
        
        private void SetFreezePanes()
        {
            if (m_pOptExcel != null)
            {
                // A stored row of 0 is shown as "0"; any other value is converted to text.
                if (m_pOptExcel.GetFreezePanesRow() != 0)
                {
                    m_ctrlFreezePanes_Row.setText(Convertor.IntToString(m_pOptExcel.GetFreezePanesRow()));
                }
                else
                {
                    m_ctrlFreezePanes_Row.setText("0");
                }

                m_ctrlFreezePanes_Col.setText(m_pOptExcel.GetFreezePanesColumn());
            }
        }
        /// <summary>
        /// Counterpart of the loaders, run by OnApply. With auto-select off, width and height are
        /// saved as 0 and auto-fit as false.
        /// </summary>
        private bool SetOptoinsUp()
        {
            if (m_checkAutoSelect.GetSelected() == true)
            {
                int nWidth = (int)m_ctrlWidht.getValue();
                int nHeight = (int)m_ctrlHeight.getValue();
                m_pOptExcel.SetAutoFit(nWidth, nHeight, true);
            }
            else
            {
                m_pOptExcel.SetAutoFit(0, 0, false);
            }

            m_pOptExcel.SetShowGridLines(m_checkShowGridLine.GetSelected());
            m_pOptExcel.SetShrinkToFit(m_checkFitToCell.GetSelected());
            m_pOptExcel.SetZoom(m_ctrlZoom.getValue().ToString());

            int nFreeze = 0;
            String sFreeze = m_ctrlFreezePanes_Row.getText();
            // An empty row text is saved as 0.
            if (sFreeze.equals("") == false)
            {
                nFreeze = Convertor.strToInt(sFreeze);
            }
            m_pOptExcel.SetFreezePanesRow(nFreeze, m_bXlsx);
            m_pOptExcel.SetFreezePanesColumn(m_ctrlFreezePanes_Col.getText(), m_bXlsx);

            return true;
        }
        /// <summary>
        /// Loads only the grid-line state.
        /// </summary>
        private void SetSaveFormat()
        {
            if (m_pOptExcel != null)
            {
                m_checkShowGridLine.setSelected(m_pOptExcel.IsShowGridLines());
            }
        }

        /// <summary>
        /// The grid-line and fit-to-cell boxes share this listener but cause no action here; their
        /// state is read when OnApply runs.
        /// </summary>
        public void actionPerformed(object sender, EventArgs e)
        {
            if (m_checkAutoSelect.getOriginal() == sender)
                OnCheckAutoSelect();
        }
    }

}
