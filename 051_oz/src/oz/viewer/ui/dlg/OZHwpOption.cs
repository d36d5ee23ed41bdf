/*
 * Builds an export option page of five checkboxes, grouped under titled panels, that edits a
 * shared HWP options object. The constructor lays out every control at fixed pixel positions.
 * OnInitDialog copies the stored flags into the checkboxes, and OnApply writes every checkbox
 * state back. When the page is built in HWP 97 mode, only the table-save group stays visible and
 * the tab title changes.
 */
using System;

using oz.viewer.ui.item;
using oz.viewer.opt;
using oz.viewer.res;

namespace oz.viewer.ui.dlg
{
	using CButton = OZCheckBox;
	using CStatic = UIPanel;
	internal class OZHwpOption:CExportPropertyPage
	{
		private const long serialVersionUID = 8476348821018297647L;

		/// <summary>
		/// The options object passed in by the caller. OnInitDialog reads it and OnApply writes to
		/// it, so the changes land in the caller's instance.
		/// </summary>
		private OZCViewerOptHwp m_pOptHwp;

		private bool m_bSelected;

		/// <summary>
		/// Chooses the tab title and decides whether OnInitDialog hides every group except the
		/// table-save group.
		/// </summary>
		private bool m_bHwp97;

		private CButton m_ctrlSaveAsTable;

		private CButton m_ctrlKeepSize;

		private CButton m_ctrlVertRelToPara;

		private CButton m_ctrlBackBand;

		private CButton m_ctrlPageBand;

		private CStatic m_ctrlStatic;

		private CStatic m_ctrlStatic1;

		private CStatic m_ctrlStatic2;

		/// <summary>
		/// Extra horizontal pixels, set once in the constructor, that widen each group and the two
		/// band checkboxes.
		/// </summary>
		private System.Int32 revision_width = 0;

		public OZHwpOption(OZCViewerOptHwp getOptHwp):this(getOptHwp, false)
		{
		}
		
		public OZHwpOption(OZCViewerOptHwp pHwp, bool bHwp97):base(5)
		{
			m_pOptHwp = pHwp;
			m_bHwp97 = bHwp97;

			// The locale is compared ignoring case, so "JA_JP" also gets the extra 130 pixels.
			if (string.Equals(CResourceLoader._strResourceLocale, "ja_JP", StringComparison.OrdinalIgnoreCase))
				revision_width = 130;
			else
				revision_width = 0;

			// Gives 362 by default and 362 + 130 = 492 for ja_JP.
			int groupWidth = 362 + revision_width;

			CStatic pTableGroup = new CStatic();
			pTableGroup.setLayout(null);
			pTableGroup.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("hangul.option.dlg.table.save.type")));
			// The groups stack down the page at y 5, 80, 155 and 230, each 10 pixels below the one
			// above (5 + 65 + 10 = 80). Changing one height means shifting every group below it.
			pTableGroup.setBounds(7d, 5d, groupWidth, 65d);
			add(pTableGroup);

			m_ctrlSaveAsTable = new CButton();
			m_ctrlSaveAsTable.setText(CStringResource.GetStringResource("1288"));
			m_ctrlSaveAsTable.setBounds(25d, 30d, 250d, 20d);
			pTableGroup.add(m_ctrlSaveAsTable);

			m_ctrlStatic = new CStatic();
			m_ctrlStatic.setLayout(null);
			m_ctrlStatic.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), CStringResource.GetStringResource("1275")));
			m_ctrlStatic.setBounds(7d, 80d, groupWidth, 65d);
			add(m_ctrlStatic);

			m_ctrlKeepSize = new CButton();
			m_ctrlKeepSize.setText(CStringResource.GetStringResource("1248"));
			m_ctrlKeepSize.setBounds(25d, 30d, 250d, 20d);
			m_ctrlStatic.add(m_ctrlKeepSize);

			m_ctrlStatic1 = new CStatic();
			m_ctrlStatic1.setLayout(null);
			m_ctrlStatic1.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), CStringResource.GetStringResource("1276")));
			m_ctrlStatic1.setBounds(7d, 155d, groupWidth, 65d);
			add(m_ctrlStatic1);

			m_ctrlVertRelToPara = new CButton();
			m_ctrlVertRelToPara.setText(CStringResource.GetStringResource("1250"));
			m_ctrlVertRelToPara.setBounds(25d, 30d, 250d, 20d);
			m_ctrlStatic1.add(m_ctrlVertRelToPara);

			m_ctrlStatic2 = new CStatic();
			m_ctrlStatic2.setLayout(null);
			m_ctrlStatic2.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), CStringResource.GetStringResource("1277")));
			m_ctrlStatic2.setBounds(7d, 230d, groupWidth, 75d);
			add(m_ctrlStatic2);

			m_ctrlBackBand = new CButton();
			m_ctrlBackBand.setText(OZUIConst.getResource("hangul.option.dlg.back.save"));
			// These labels grow with the locale padding, to 400 and 430 pixels for ja_JP, while
			// the other checkboxes stay at 250.
			m_ctrlBackBand.setBounds(25d, 20d, 270 + revision_width, 20d);
			m_ctrlStatic2.add(m_ctrlBackBand);

			m_ctrlPageBand = new CButton();
			m_ctrlPageBand.setText(OZUIConst.getResource("hangul.option.dlg.hf.save"));
			m_ctrlPageBand.setBounds(25d, 45d, 300 + revision_width, 20d);
			m_ctrlStatic2.add(m_ctrlPageBand);
		}
		
		/// <summary>
		/// In legacy mode OnInitDialog still loads the hidden boxes from the options, so all five
		/// flags written back here keep their stored state unless the user changed them.
		/// </summary>
		public override bool OnApply()
		{
			// UpdateData has an empty body here, so the flags below come straight from the
			// checkbox states.
			UpdateData(true);

			if (m_ctrlKeepSize.isSelected())
			{
				m_pOptHwp.SetSavemode(true);
			}
			else
			{
				m_pOptHwp.SetSavemode(false);
			}
			
			if (m_ctrlSaveAsTable.isSelected())
			{
				m_pOptHwp.SetSaveAsTable(true);
			}
			else
			{
				m_pOptHwp.SetSaveAsTable(false);
			}
			
			if (m_ctrlVertRelToPara.isSelected())
			{
				m_pOptHwp.SetVertRelToPara(true);
			}
			else
			{
				m_pOptHwp.SetVertRelToPara(false);
			}
			
			if (m_ctrlBackBand.isSelected())
			{
				m_pOptHwp.SetSavetoBackground(true);
			}
			else
			{
				m_pOptHwp.SetSavetoBackground(false);
			}
			
			if (m_ctrlPageBand.isSelected())
			{
				m_pOptHwp.SetSavetoHeaderFooter(true);
			}
			else
			{
				m_pOptHwp.SetSavetoHeaderFooter(false);
			}
			// No input is rejected, so applying this page always succeeds.
			return true;
		}

		public override void UpdateData(bool compToVariable)
		{
		}

		public  override System.String getTabTitle()
		{
			if (m_bHwp97)
			{
				return OZUIConst.getResource("hangul97.option.dlg.tab.title");
			}
			
			return OZUIConst.getResource("hangul.option.dlg.tab.title");
		}

		public override void OnInitDialog()
		{

			// The table-save group is a local in the constructor and is not hidden here, so its
			// checkbox stays visible and editable in both modes.
			if (m_bHwp97)
			{
				m_ctrlKeepSize.setVisible(false);
				m_ctrlStatic.setVisible(false);
				m_ctrlVertRelToPara.setVisible(false);
				m_ctrlStatic1.setVisible(false);
				m_ctrlStatic2.setVisible(false);
				m_ctrlBackBand.setVisible(false);
				m_ctrlPageBand.setVisible(false);
				m_ctrlKeepSize.setSelected(m_pOptHwp.GetSavemode());
				m_ctrlVertRelToPara.setSelected(m_pOptHwp.GetVertRelToPara());
				m_ctrlBackBand.setSelected(m_pOptHwp.GetSavetoBackground());
				m_ctrlPageBand.setSelected(m_pOptHwp.GetSavetoHeaderFooter());
			}
			else
			{
				m_ctrlKeepSize.setSelected(m_pOptHwp.GetSavemode());
				m_ctrlVertRelToPara.setSelected(m_pOptHwp.GetVertRelToPara());
				m_ctrlBackBand.setSelected(m_pOptHwp.GetSavetoBackground());
				m_ctrlPageBand.setSelected(m_pOptHwp.GetSavetoHeaderFooter());
			}
			// Runs after both branches, so the table-save flag is loaded whatever the mode.
			m_ctrlSaveAsTable.setSelected(m_pOptHwp.GetSaveAsTable());
		}
	}
}
