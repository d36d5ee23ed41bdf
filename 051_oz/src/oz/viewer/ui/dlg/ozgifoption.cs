/*
 * Builds the GIF tab of the export option sheet, which has a spinner for the zoom ratio in
 * percent. The constructor lays out a titled panel holding a label, the spinner and a "%" label.
 * OnInitDialog gives the spinner a number model limited to 10 to 1000 and loads the current zoom
 * from the OZCViewerOptGif. OnApply turns the spinner value into text and passes it to
 * SetZoom_String, which does any further parsing.
 */
namespace oz.viewer.ui.dlg
{
    using oz.viewer.opt;
    using oz.viewer.res;
    using oz.viewer.ui.item;
    using oz.viewer.ui.util;
    using oz.viewer.util;
	internal class ozgifoption : CExportPropertyPage
	{
		private const long serialVersionUID = 4735717086513232856L;
		
		public oz.viewer.opt.OZCViewerOptGif m_pOpt;
		
		// ﾇﾁｸｰﾆｮ ｺｸ ｺﾓ
		public UISpinner m_editPrintRatio;
		
		private int revision_width;
		
		public ozgifoption(oz.viewer.opt.OZCViewerOptGif pOpt):base(13)
		{
			m_pOpt = pOpt;
			// The Japanese resource locale widens the panel by 130 pixels, from 365 to 495.
			if (JavaStringMethods.equalsIgnoreCase(oz.viewer.res.CResourceLoader._strResourceLocale, "ja_JP"))
			{
				revision_width = 130;
			}
			else
			{
				revision_width = 0;
			}

            UIPanel tmpPanel1 = new UIPanel();
            {
                tmpPanel1.setLayout(null);
                
                tmpPanel1.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("jpg.option.dlg.save.tab.ratio")));
            }
            tmpPanel1.setBounds(7, 5, 365 + revision_width, 55);
            add(tmpPanel1);
			
			UILabel tmpLabel3 = new UILabel();
            tmpLabel3.setText(OZUIConst.getResource("jpg.option.dlg.ratio.label"));
			tmpLabel3.setLabelFor(m_editPrintRatio);
			tmpLabel3.setBounds(22, 22, 120, 20);
			tmpPanel1.add(tmpLabel3);
			m_editPrintRatio = new UISpinner();
			m_editPrintRatio.setBounds(142, 22, 120, 20);
			tmpPanel1.add(m_editPrintRatio);

            tmpLabel3 = new UILabel();
            tmpLabel3.setText(OZUIConst.getResource("%"));
			tmpLabel3.setBounds(265, 22, 50, 20);
			tmpPanel1.add(tmpLabel3);
		}
		
		public override bool OnApply()
		{
			// When the text is empty the zoom is left untouched; any other text goes to the option
			// unchanged.
			string str = zyuZ.valueOf(m_editPrintRatio.getValue());
			if (! zyuZ.IsEmpty(str))
			{
				m_pOpt.SetZoom_String(str);
			}
			return true;
		}
		/// <summary>
		/// This is empty, so OnApply reads the spinner value directly.
		/// </summary>
		public override void  UpdateData(bool compToVariable)
		{
		}
		
		public override string getTabTitle()
		{
            return OZUIConst.getResource("gif.option.dlg.tab.title");
		}
		
		public override void  OnInitDialog()
		{
			SpinnerNumberModel m_spinnerPrintRatio = new SpinnerNumberModel();
			
			// The spinner is limited to 10 through 1000 percent. The value set on the model is
			// then replaced by the stored zoom from GetZoom.
			m_spinnerPrintRatio.setMaximum(1000);
			m_spinnerPrintRatio.setMinimum(10);
			m_spinnerPrintRatio.setValue(0);
			m_editPrintRatio.setModel(m_spinnerPrintRatio);
			m_editPrintRatio.XABq().XYscq().setHorizontalAlignment(UISpinner.xuIQ);
			m_editPrintRatio.Xkucq();
			m_editPrintRatio.setValue(m_pOpt.GetZoom());
			SpinnerNumberModel spinnerCreateFile = new SpinnerNumberModel();
			spinnerCreateFile.setMaximum(100);
			spinnerCreateFile.setMinimum(0);
			spinnerCreateFile.setValue(0);
		}
	}
}
