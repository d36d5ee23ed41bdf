/*
 * Builds the TIFF export option page: encoding radio buttons, a multi-page check box, and three
 * size modes, which are zoom percent, pixel width and height, and dpi. OnInitDialog reads the
 * OZCViewerOptTiff and selects the matching controls. It also disables multi-page saving when page
 * 0 of the parent sheet has its save-one-file box checked, and sets up the zoom spinner. Clicks on
 * the three size check boxes go through actionPerformed to CheckZoomSwitch, which keeps only one
 * mode selected. OnApply turns the numeric text fields into ints with UpdateData(true) and then
 * writes the encoding code, size mode, zoom, size and dpi back.
 */
namespace oz.viewer.ui.dlg
{
	using oz.viewer.opt;
	using oz.viewer.res;
	using oz.viewer.ui.item;
	using oz.viewer.ui.util;
	using oz.viewer.util;
	using Xceed.Wpf.Toolkit;
	using System;
	using System.Windows;
    using System.Windows.Controls;
	
	/// TIFFオプションダイアログクラス
	/// 
	/// 
	internal class OZTiffOptionDlg:CExportPropertyPage
	{
		/// <param name="pOptTiff">TIFFオプション
		/// 
	    /// 
		public OZTiffOptionDlg(OZCViewerOptTiff pOptTiff):base(8)
		{
			m_pOptTiff = pOptTiff;
			// The locale match ignores case; under ja_JP every panel is 130 px wider, so a 360 px
			// panel becomes 490 px.
			if (JavaStringMethods.equalsIgnoreCase(CResourceLoader._strResourceLocale, "ja_JP"))
			{
				revision_width = 130;
			}
			else
			{
				revision_width = 0;
			}
			// 行イベントキーアダプターを取得
			OZIntValidatorKeyAdapter lineKeyAdapter = new OZIntValidatorKeyAdapter(this);
			// 符号化方式
			UIPanel panel = new UIPanel();
			panel.setLayout(null);
			panel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("tiff.save.option.encoding.type")));
			panel.setBounds(7, 5, 360 + revision_width, 50);
			add(panel);
			// Adding the three radios to one ButtonGroup lets only one of them be selected.
			ButtonGroup groupEncoding = new ButtonGroup();
			m_ctrlG3 = new UIRadioButton();
			m_ctrlG3.setText(OZUIConst.getResource("tiff.save.option.encoding.G3"));
			m_ctrlG3.setBounds(30, 22, 50, 20);
			panel.add(m_ctrlG3);
			groupEncoding.add(m_ctrlG3);
			
			m_ctrlG4 = new UIRadioButton();
			m_ctrlG4.setText(OZUIConst.getResource("tiff.save.option.encoding.G4"));
			m_ctrlG4.setBounds(140, 22, 50, 20);
			panel.add(m_ctrlG4);
			groupEncoding.add(m_ctrlG4);
			
			m_ctrlJPG = new UIRadioButton();
			m_ctrlJPG.setText(OZUIConst.getResource("tiff.save.option.encoding.JPG"));
			m_ctrlJPG.setBounds(250, 22, 50, 20);
			panel.add(m_ctrlJPG);
			groupEncoding.add(m_ctrlJPG);
			
			// 複数ページ
			panel = new UIPanel();
			panel.setLayout(null);
			panel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("excel.option.dlg.label1")));
			panel.setBounds(7, 65, 360 + revision_width, 50);
			add(panel);
			
			m_ctrlSaveMultiPage = new OZCheckBox();
			m_ctrlSaveMultiPage.setText(OZUIConst.getResource("tiff.save.option.save.one.file"));
			m_ctrlSaveMultiPage.setBounds(30, 22, 200, 20);
			panel.add(m_ctrlSaveMultiPage);
			
			// 大きさ(倍率)
			m_ctrlSizeZoom = new OZCheckBox();
            // All three size check boxes share actionPerformed, which picks the mode by comparing
            // the sender.
            m_ctrlSizeZoom.addActionListener(new RoutedEventHandler(actionPerformed));
			m_ctrlSizeZoom.setText(OZUIConst.getResource("chart.format.change.bar.ratio.label-1"));
			m_ctrlSizeZoom.setBounds(10, 125, 100, 20);
			add(m_ctrlSizeZoom);
			
			panel = new UIPanel();
			panel.setLayout(null);
			panel.setBorder(OZUIConst.edgeBorder());
			panel.setBounds(9, 145, 356 + revision_width, 45);
			add(panel);
			
			// The spinner's range and value are set in OnInitDialog, not here.
			m_editPrintRatio = new UISpinner();
			m_editPrintRatio.setBounds(150, 12, 120, 20);
			panel.add(m_editPrintRatio);
			
			UILabel label = new UILabel();
			label.setText(OZUIConst.getResource("jpg.option.dlg.ratio.label"));
			label.setLabelFor(m_editPrintRatio);
			label.setBounds(30, 12, 120, 20);
			panel.add(label);
			
			label = new UILabel();
			label.setText(OZUIConst.getResource("%"));
			label.setBounds(275, 12, 50, 20);
			panel.add(label);
			
			// 大きさ(サイズ)
			m_ctrlSizePixel = new OZCheckBox();
            m_ctrlSizePixel.addActionListener(new RoutedEventHandler(actionPerformed));
			m_ctrlSizePixel.setText(OZUIConst.getResource("chart.format.change.bar.size.label-1"));
			m_ctrlSizePixel.setBounds(10, 200, 100, 20);
			add(m_ctrlSizePixel);
			
			panel = new UIPanel();
			panel.setLayout(null);
			panel.setBorder(OZUIConst.edgeBorder());
			panel.setBounds(9, 220, 356 + revision_width, 45);
			add(panel);
			
			m_ctrlSizeWidth = new UITextField();
            m_ctrlSizeWidth.addKeyListener(new System.Windows.Input.KeyEventHandler(lineKeyAdapter.keyReleased), null);
			m_ctrlSizeWidth.setBounds(67, 12, 100, 20);
			panel.add(m_ctrlSizeWidth);
			
			label = new UILabel();
			label.setText(OZUIConst.getResource("excel.option.dlg.label23-1"));
			label.setLabelFor(m_ctrlSizeWidth);
			label.setBounds(17, 12, 50, 20);
			panel.add(label);
			
			m_ctrlSizeHeight = new UITextField();
            m_ctrlSizeHeight.addKeyListener(new System.Windows.Input.KeyEventHandler(lineKeyAdapter.keyReleased), null);
			m_ctrlSizeHeight.setBounds(237, 12, 100, 20);
			panel.add(m_ctrlSizeHeight);
			
			label = new UILabel();
			label.setText(OZUIConst.getResource("excel.option.dlg.label24-1"));
			label.setLabelFor(m_ctrlSizeHeight);
			label.setBounds(187, 12, 50, 20);
			panel.add(label);
			
			// 大きさ(解像度)
			m_ctrlSizeDpi = new OZCheckBox();
            m_ctrlSizeDpi.addActionListener(new RoutedEventHandler(actionPerformed));
			m_ctrlSizeDpi.setText(CStringResource.GetStringResource("1307"));
			m_ctrlSizeDpi.setBounds(10, 275, 160, 20);
			add(m_ctrlSizeDpi);
			
			panel = new UIPanel();
			panel.setLayout(null);
			panel.setBorder(OZUIConst.edgeBorder());
			panel.setBounds(9, 295, 356 + revision_width, 45);
			add(panel);
			
			m_ctrlDpi = new UITextField();
            m_ctrlDpi.addKeyListener(new System.Windows.Input.KeyEventHandler(lineKeyAdapter.keyReleased), null);
			m_ctrlDpi.setBounds(67, 12, 100, 20);
			panel.add(m_ctrlDpi);
			
			label = new UILabel();
			label.setText(OZUIConst.getResource("tiff.save.option.save.resolution"));
			label.setLabelFor(m_ctrlDpi);
			label.setBounds(17, 12, 50, 20);
			panel.add(label);
		}


		/// OnApply (適用ボタン押下)
		/// 
		/// 
		public override bool OnApply()
		{
			
			// This fills m_nSizeWidth, m_nSizeHeight and m_nDpi from the text fields; the size
			// branch and SetDpi below use them.
			UpdateData(true);
			
			// 符号化方式
			if (m_ctrlG3.X9Bq())
			{
				// G3 stores 3 and G4 stores 4. Anything else, whether JPG or no selection at all,
				// stores 5.
				m_pOptTiff.SetEncodeMode_Int(3);
			}
			else if (m_ctrlG4.X9Bq())
			{
				m_pOptTiff.SetEncodeMode_Int(4);
			}
			else
			{
				m_pOptTiff.SetEncodeMode_Int(5);
			}
			
			// 複数ページ
			if (m_ctrlSaveMultiPage.X9Bq())
			{
				// The flag follows the check box even when OnInitDialog has disabled it.
				m_pOptTiff.SetSaveMutiPage(true);
			}
			else
			{
				m_pOptTiff.SetSaveMutiPage(false);
			}
			
			// 大きさ(倍率)
			System.String strZoom = zyuZ.valueOf(m_editPrintRatio.getValue());
			// Zoom is written only when the spinner text is not empty, so "150" becomes 150, while
			// an empty value leaves the stored zoom unchanged.
			if (!zyuZ.IsEmpty(strZoom))
			{
				int nZoom = Convertor.strToInt(strZoom);
				m_pOptTiff.SetZoom_int(nZoom);
			}
			
			// Zoom takes priority over dpi, and "size" is the fallback. Width and height are
			// written only in the size branch.
			if (m_ctrlSizeZoom.X9Bq())
			{
				m_pOptTiff.SetSizeMode("zoom");
			}
			else if (m_ctrlSizeDpi.X9Bq())
			{
				m_pOptTiff.SetSizeMode("dpi");
			}
			else
			{
				m_pOptTiff.SetSizeMode("size");
				m_pOptTiff.SetWidth(m_nSizeWidth);
				m_pOptTiff.SetHeight(m_nSizeHeight);
			}
			
			// Dpi is written whatever the size mode is.
			m_pOptTiff.SetDpi(m_nDpi);
			
			return true;
		}


		/// UpdateData (データセット)
		/// 
		/// 
		public override void  UpdateData(bool compToVariable)
		{
			// Only the three numeric text fields are exchanged here. Radios, check boxes and the
			// spinner are read and set directly in OnApply and OnInitDialog.
			if (compToVariable)
			{
				m_nSizeWidth = zyuZ._checkIntValue(m_ctrlSizeWidth.XFLbq(), false);
				m_nSizeHeight = zyuZ._checkIntValue(m_ctrlSizeHeight.XFLbq(), false);
				m_nDpi = zyuZ._checkIntValue(m_ctrlDpi.XFLbq(), false);
			}
			else
			{
				m_ctrlSizeWidth.setText(zyuZ.valueOf(m_nSizeWidth));
				m_ctrlSizeHeight.setText(zyuZ.valueOf(m_nSizeHeight));
				m_ctrlDpi.setText(zyuZ.valueOf(m_nDpi));
			}
		}


		public override string getTabTitle()
		{
			return OZUIConst.getResource("tiff.save.option.tab.title");
		}

		public override void  OnInitDialog()
		{
			// 符号化方式
			int mode = m_pOptTiff.GetEncodeMode();
			// The codes match those written in OnApply; a mode other than 3, 4 or 5 leaves no
			// radio selected.
			if (mode == 3)
			{
				m_ctrlG3.setSelected(true);
			}
			else if (mode == 4)
			{
				m_ctrlG4.setSelected(true);
			}
			else if (mode == 5)
			{
				m_ctrlJPG.setSelected(true);
			}
			
			// 複数ページ
			CSaveOptionSheet opt = GetParent();
			// Page 0 of the parent sheet must be a CBaseOptionPage, or this cast throws.
			CBaseOptionPage baseOpt = (CBaseOptionPage) opt.GetPage(0);
			
			bool isOneFile = baseOpt.m_ctrlSaveOneFile.X9Bq();
			m_ctrlSaveMultiPage.setEnabled(!isOneFile);
			
			// The box is only ever set to selected here; a false value leaves it as created.
			if (m_pOptTiff.IsSaveMultiPage())
			{
				m_ctrlSaveMultiPage.setSelected(true);
			}
			
			// 大きさ(倍率)
			SpinnerNumberModel spinModel = new SpinnerNumberModel();
            // The spinner accepts 10 to 1000. Its starting value of 0 is replaced below by the
            // stored zoom.
            spinModel.setMaximum(1000d);
            spinModel.setMinimum(10d);
			spinModel.setValue(0d);
			m_editPrintRatio.setModel(spinModel);
			m_editPrintRatio.XABq().XYscq().setHorizontalAlignment(UISpinner.xuIQ);
			m_editPrintRatio.Xkucq();
			
			m_editPrintRatio.setValue(m_pOptTiff.GetZoom());
			
			int sizeMode = m_pOptTiff.GetSizeMode();
			// Size mode 0 means zoom and 2 means dpi; 1 or any other value falls to the pixel-size
			// mode.
			if (sizeMode == 0)
			{
				OnCheckZoom();
			}
			else if (sizeMode == 2)
			{
				OnCheckDpi();
			}
			else
			{
				OnCheckSize();
			}
			
			// The ints are loaded after the mode switch. So UpdateData(false) overwrites any "0"
			// that CheckZoomSwitch put into the width and height fields.
			m_nSizeWidth = m_pOptTiff.GetWidth();
			m_nSizeHeight = m_pOptTiff.GetHeight();
			m_nDpi = m_pOptTiff.GetDpi();
			UpdateData(false);
		}


		/// CheckZoomSwitch (大きさ切り替え)
		/// 
		/// <param name="nSizeMode">切り替え大きさ区分
		/// 
		/// 
	    /// 
		private void  CheckZoomSwitch(int nSizeMode)
		{
			// Modes 0, 1 and 2 set one flag each. Any other value leaves all three false, so no
			// box is selected and the spinner and size fields are disabled.
			bool bZoom = false;
			bool bSize = false;
			bool bDpi = false;
			
			if (nSizeMode == 0)
			{
				// 倍率
				bZoom = true;
				
				System.String widthStr = "";
				System.String heightStr = "";
				
				widthStr = m_ctrlSizeWidth.XFLbq();
				heightStr = m_ctrlSizeHeight.XFLbq();
				
				// In zoom mode, an empty width or height field is set to "0" so the field holds a
				// number.
				if (zyuZ.IsEmpty(widthStr))
				{
					widthStr = "0";
				}
				if (zyuZ.IsEmpty(heightStr))
				{
					heightStr = "0";
				}
				
				m_ctrlSizeWidth.setText(widthStr);
				m_ctrlSizeHeight.setText(heightStr);
			}
			else if (nSizeMode == 1)
			{
				// 大きさ
				bSize = true;
			}
			else if (nSizeMode == 2)
			{
				// 解像度
				bDpi = true;
			}
			
			// 倍率
			m_ctrlSizeZoom.setSelected(bZoom);
			// The spinner is enabled only in zoom mode, and width and height only in size mode.
			// The dpi field's enabled state is never changed here.
			m_editPrintRatio.setEnabled(bZoom);
			
			// 大きさ
			m_ctrlSizePixel.setSelected(bSize);
			m_ctrlSizeWidth.setEnabled(bSize);
			m_ctrlSizeHeight.setEnabled(bSize);
			
			// 大きさ(解像度)
			m_ctrlSizeDpi.setSelected(bDpi);
		}
		

		/// OnCheckZoom (倍率選択)
		/// 
		/// 
		private void  OnCheckZoom()
		{
			CheckZoomSwitch(0);
		}
		

		/// OnCheckSize (大きさ選択)
		/// 
		/// 
		private void  OnCheckSize()
		{
			CheckZoomSwitch(1);
		}


		/// OnCheckDpi (解像度選択)
		/// 
		/// 
		private void  OnCheckDpi()
		{
			CheckZoomSwitch(2);
		}

		/// actionPerformed
		/// 
		/// <param name="e">アクションイベンテオブジェクト
		/// 
		/// 
	    /// 
		public  void actionPerformed(System.Object sender, System.EventArgs e)
		{
			// The sender is compared with each check box's getOriginal(). Since CheckZoomSwitch
			// re-selects the clicked mode, the three boxes act like one radio group. A sender that
			// matches none is ignored.
			if (sender == m_ctrlSizeZoom.getOriginal())
			{
				// 倍率
				OnCheckZoom();
				return ;
			}
			
			if (sender == m_ctrlSizePixel.getOriginal())
			{
				// 大きさ
				OnCheckSize();
				return ;
			}
			
			if (sender == m_ctrlSizeDpi.getOriginal())
			{
				// 解像度
				OnCheckDpi();
				return ;
			}
		}


		// 符号化方式
		private UIRadioButton m_ctrlG3;
		private UIRadioButton m_ctrlG4;
		private UIRadioButton m_ctrlJPG;
		
		// 複数ページ
		public OZCheckBox m_ctrlSaveMultiPage;
		
		// 倍率
		private UISpinner m_editPrintRatio;
		
		// サイズ(倍率)
		private OZCheckBox m_ctrlSizeZoom;
		
		// サイズ(Size)
		private OZCheckBox m_ctrlSizePixel;
		private UITextField m_ctrlSizeWidth;
		private UITextField m_ctrlSizeHeight;
		
		// サイズ(Dpi)
		private UITextField m_ctrlDpi;
		private OZCheckBox m_ctrlSizeDpi;
		
		/// <summary>
		/// These ints are filled by UpdateData(true) and by OnInitDialog, and written back to the
		/// options object in OnApply.
		/// </summary>
		private int m_nSizeWidth;
		private int m_nSizeHeight;
		private int m_nDpi;
		
		// データ連携用
		private oz.viewer.opt.OZCViewerOptTiff m_pOptTiff;
		private const long serialVersionUID = 5019719740758116483L;

        /// <summary>
        /// Extra panel width added under the ja_JP locale: 130 or 0.
        /// </summary>
        private int revision_width;
	}
}
