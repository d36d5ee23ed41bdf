/*
 * Builds the SVG tab of the export option sheet, which has a single checkbox for saving all pages
 * into one file. OnInitDialog copies the stored option into the checkbox. It disables the checkbox
 * when the save-one-file box on the sheet's first page is checked. OnApply writes the checkbox
 * state back to the OZCViewerOptSvg passed to the constructor.
 */
namespace oz.viewer.ui.dlg
{
    using oz.viewer.error;
    using oz.viewer.opt;
    using oz.viewer.ui.item;
    using oz.viewer.ui.util;

    internal class OZSvgOptionDlg : CExportPropertyPage
	{
		
		private const long serialVersionUID = 5019719740758116483L;
		private oz.viewer.opt.OZCViewerOptSvg m_pOptSvg;
		
		public OZCheckBox m_ctrlSaveMultiPage;

        private int revision_width;
	
		public OZSvgOptionDlg( oz.viewer.opt.OZCViewerOptSvg pOptSvg ):base(8)
		{
			m_pOptSvg = pOptSvg;

			// Under the ja_JP resource locale the panel is 130 pixels wider; all other locales use
			// the base width of 360.
			if( JavaStringMethods.equalsIgnoreCase(oz.viewer.res.CResourceLoader._strResourceLocale, "ja_JP") )
			{
			    revision_width = 130;
			}
			else
			{
			    revision_width = 0;
			}
			
			// The adapter is created and not kept in any field.
			new oz.viewer.ui.util.OZIntValidatorKeyAdapter(this);

            UIPanel panel1 = new UIPanel();
            panel1.setLayout(null);
            panel1.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("excel.option.dlg.label1")));
            panel1.setBounds(7, 5, 360 + revision_width, 50);
		    add(panel1);

            m_ctrlSaveMultiPage = new OZCheckBox();
            m_ctrlSaveMultiPage.setText(oz.viewer.ui.item.OZUIConst.getResource("tiff.save.option.save.one.file"));
            m_ctrlSaveMultiPage.setBounds(30, 22, 200, 20);
			panel1.add(m_ctrlSaveMultiPage);
		}
		
		public override bool OnApply()
		{
            // UpdateData has an empty body, so the option value is read straight from the checkbox
            // below.
            UpdateData(true);

            // Either branch writes the option, so applying always replaces the stored value with
            // the checkbox state.
            if ( m_ctrlSaveMultiPage.X9Bq())
            {
                m_pOptSvg.SetSaveMultiPage(true);
            }
            else
            {
                m_pOptSvg.SetSaveMultiPage(false);
            }

            return true;
		}
		
		public override void  UpdateData(bool compToVariable)
		{
		}

		public override string getTabTitle()
		{
		    return oz.viewer.ui.item.OZUIConst.getResource("svg.save.option.tab.title");
		}
		
		public override void  OnInitDialog()
		{
            CSaveOptionSheet parent = GetParent();
            // Page 0 of the parent sheet must be a CBaseOptionPage, or the cast throws.
            CBaseOptionPage page1 = (CBaseOptionPage)parent.GetPage(0);

            bool b = page1.m_ctrlSaveOneFile.X9Bq();
            m_ctrlSaveMultiPage.setEnabled( !b );

		    // The checkbox is only ever selected here, never cleared, so when the option is false
		    // it keeps whatever state it already had.
		    if ( m_pOptSvg.IsSaveMultiPage() )
			{
                m_ctrlSaveMultiPage.setSelected(true);
			}
            UpdateData(false);
		}
	}
}
