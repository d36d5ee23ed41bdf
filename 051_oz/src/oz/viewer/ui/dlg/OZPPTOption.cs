/*
 * Provides one export options tab with a single checkbox that mirrors the save-as-table setting of
 * an OZCViewerOptPpt object. OnInitDialog copies the stored value into the checkbox, and OnApply
 * writes the checkbox state back. UpdateData is empty, so its calls change nothing.
 */
using System;

using System.Windows;
using oz.viewer.ui.item;
using oz.viewer.opt;


namespace oz.viewer.ui.dlg
{
	internal class OZPPTOption : CExportPropertyPage
	{
        
	    private OZCViewerOptPpt m_pOptPPT;

	    private OZCheckBox m_ctrlSaveAsTable;
	    private int revision_width;

	    public OZPPTOption(OZCViewerOptPpt pPPT)
            : base(11)
	    {
	        this.m_pOptPPT = pPPT;

	        // For the ja_JP resource locale (matched without regard to case) the group box is
	        // widened by 130 px, from 365 to 495; every other locale keeps 365.
	        if ( JavaStringMethods.equalsIgnoreCase( oz.viewer.res.CResourceLoader._strResourceLocale, "ja_JP"))
	        {
	            revision_width = 130;
	        }
	        else
	        {
	            revision_width = 0;
	        }

            UIPanel grouping_Option = new UIPanel();
            grouping_Option.setLayout(null);
            grouping_Option.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("hangul.option.dlg.table.save.type")));
            grouping_Option.setBounds(7, 5, 365 + revision_width, 55);
            add(grouping_Option);

            m_ctrlSaveAsTable = new OZCheckBox();
            m_ctrlSaveAsTable.setBounds(15, 22, 300, 20);
            m_ctrlSaveAsTable.setText(OZUIConst.getResource("1288"));
            grouping_Option.add(m_ctrlSaveAsTable);	        

	    }

	    /// <summary>
	    /// Writes the setting on every apply, even when it is unchanged, and always returns true,
	    /// so this page never blocks applying.
	    /// </summary>
	    public override bool OnApply()
	    {
	         UpdateData(true);
	         
	         if( m_ctrlSaveAsTable.X9Bq() )
	         {
	             m_pOptPPT.SetSaveAsTable(true);
	         }
	         else
	         {
	             m_pOptPPT.SetSaveAsTable(false);
	         }
	         
	         return true;
	    }

	    /// <summary>
	    /// The checkbox is re-read from the option object and re-enabled each time, so it never
	    /// keeps an earlier unapplied state.
	    /// </summary>
	    public override void OnInitDialog()
	    {
	        UpdateData(false);
	        m_ctrlSaveAsTable.setSelected( m_pOptPPT.GetSaveAsTable() );
	        m_ctrlSaveAsTable.setEnabled( true );
	    }

	    public override void UpdateData(bool compToVariable)
	    {
	    }

        public override String getTabTitle() {
            return OZUIConst.getResource("92004");
        }

		private void OnBnClickedSaveAsTableChk()
		{
		    UpdateData(true);
		}
        
        
        public void actionPerformed(object sender, EventArgs e)
        {
        }
	}
}
