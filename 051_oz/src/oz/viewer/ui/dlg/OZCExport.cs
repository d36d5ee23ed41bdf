/*
 * A modal export dialog: the user picks an output format, a destination and a path, and the dialog
 * writes these into the report options and hands the export to a worker, either for the current
 * document or for every visible document. The constructor lays out the controls. SetDocument must
 * then bind a document before DoModal runs OnInitDialog, which fills the format list from the
 * display-name option, the apply-format option or a built-in default, fills the destination list,
 * applies the lock and hide options and loads the stored path. All six controls report to
 * actionPerformed, which dispatches to the browse, option, OK, cancel and selection-change
 * handlers. The selected list item is turned into a type value through map_type_names or the
 * TYPE_NAMES and TYPE_VALUES tables, and that value drives extension rewriting, per-format option
 * paths, the save-dialog filter and the option sheet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using oz.viewer.thread;
using oz.viewer.ui.dlg;
using oz.viewer.ui.item;
using oz.viewer.opt;
using oz.viewer.frame;
using oz.viewer.res;
using oz.viewer.notify;

using oz.viewer.export;
using oz.viewer.doc;
using oz.viewer.error;
using oz.viewer.report;
using OZCStringUtil = zyuZ;
using OZCUtil = zyuZ;
using oz.util.ui;
using OZCTextField = UITextField;
using OZCButton = oz.viewer.ui.item.ButtonItem;
using StringList = OZList<string>;
using OZCTokenizer = StringUtil;
using JFileChooser_Fields = OZCFileDialog;
using ZipOutputStream = ICSharpCode.SharpZipLib.Zip.ZipOutputStream;
using ZipEntry = ICSharpCode.SharpZipLib.Zip.ZipEntry;
namespace oz.viewer.ui.dlg
{
	/// <summary>
	/// Holds the state of one export run. SetDocument must run before DoModal, because OnInitDialog
	/// reads m_pExport with no null check and the helpers it calls read m_pOptAll. The format list,
	/// the destination list and the path field are the only user input. Everything else is read
	/// from, and written back into, the option objects of the current document and of the frame.
	/// Several handlers write into those options as soon as the selection changes, not only when OK
	/// is pressed.
	/// </summary>
	internal class OZCExport:OZCDialog,IDisposable
	{
		const long serialVersionUID = - 8705292708756108202L;
        /// <summary>
        /// Format list. Each item is either a display name parsed from the export options, which is
        /// a key of map_type_names, or an entry of OZCViewerOptExport.TYPE_NAMES. Most helpers
        /// resolve the selected item through both before comparing it with the type tables.
        /// </summary>
        public JComboBox m_ctlFormat = new JComboBox();
        /// <summary>
        /// Destination list filled by AddStringForDirection. Its selected index is stored as the
        /// export target, and only index 0 leaves the path field and the Browse button enabled.
        /// </summary>
        public JComboBox m_ctrlDirection = new JComboBox();
        public JLabel m_ctrlDirectionLabel = new JLabel();
        /// <summary>
        /// Path text field. m_strFile is its backing value, and the two are synchronised only
        /// through UpdateData, so code that reads m_strFile after the user has typed must call
        /// UpdateData(true) first.
        /// </summary>
        public OZCTextField m_ctrlPath = new OZCTextField();
        public JLabel m_ctrlPathLabel = new JLabel();
        public OZCButton m_ctrlBrowse = new OZCButton();
        public OZCButton m_ctlExportOption = new OZCButton();
        /// <summary>
        /// Current target path: a file in single-file mode, or a folder when multi-document saving
        /// is on. SetParameterToControls, OnSelchangeFormat and OnOption rewrite its extension to
        /// match the selected format or the zip setting.
        /// </summary>
        public string m_strFile;
        public Stream exportStream = null;
        /// <summary>
        /// OK is made the root pane's default button in the constructor, and its action reaches
        /// OnOK through actionPerformed.
        /// </summary>
        public OZCButton okButton = new OZCButton();
        public OZCButton cancelButton = new OZCButton();

        //{{AFX_DATA
        private OZCViewerOptExport m_pExport;
        /// <summary>
        /// Options of the document last passed to SetDocument. The loops in OnOK repoint this
        /// field, m_pExport and m_pManager at each exported document in turn.
        /// </summary>
        private OZCViewerOptAll m_pOptAll;
        private OZCViewerReportDoc m_pDoc;
        private OZCViewerReportManager m_pManager;
        /// <summary>
        /// Export worker taken from the frame in the constructor, chosen by the direct flag.
        /// SetDocument forwards each document to it, and Dispose releases it only in non-direct
        /// mode.
        /// </summary>
        private CExportWorker m_pWorker;
        private OZCMainFrame m_pFrame;
        /// <summary>
        /// When true, ExportCommon binds the worker to the report manager instead of calling it
        /// directly, the save-one-file loop in OnOK is skipped, and Dispose leaves the worker
        /// alone.
        /// </summary>
        private bool m_bDirect;
        /// <summary>
        /// Set once in OnInitDialog from the language setting or the locale, or from the
        /// ignore-locale option. It must be final before AddStringForFormat runs, because every HWP
        /// list entry and every HWP name lookup is gated on it.
        /// </summary>
        private bool m_bAcceptHWP;
        /// <summary>
        /// Set in OnOK when the export file name was empty and the zip path was stored as the file
        /// name, so that Dispose can reset that name afterwards.
        /// </summary>
        private bool m_bFileNameChanged;
        /// <summary>
        /// 100 means the format comes from the stored options and the user may change it. Any other
        /// value is used directly as a key into TYPE_VALUES and TYPE_NAMES: it fixes the format,
        /// disables the format list and chooses the title in SetTitle.
        /// </summary>
        private int m_nExportType;
        private String m_strUserPasswordOri;
        private String m_strMasterPasswordOri;
        private String m_strOZDPasswordOri;
        /// <summary>
        /// Format-specific option pages built by OnOption and handed to the save-option sheet. Both
        /// are set back to null when OnOption ends, so the next call starts with none.
        /// </summary>
        private CExportPropertyPage extraOption;
        private CExportPropertyPage extraOption2;
        /// <summary>
        /// Frame controller, used only to build the file filter for the save dialog in
        /// OnExportBrowse.
        /// </summary>
        private OZCMainFrameController controller;

        /// <summary>
        /// Maps each display name shown in the format list back to its type value. It is filled
        /// only from the display-name option in AddStringForFormat, so it stays empty when the list
        /// came from the apply-format option or from the default set.
        /// </summary>
        private JavaMap<string, string> map_type_names = new JavaMap<string, string>();
        //}}AFX_DATA
		
		public OZCExport():this(false, null, null, 100)
		{
		}
		
		public OZCExport(bool bDirect):this(bDirect, null, null, 100)
		{
		}
		
		public OZCExport(bool bDirect, OZCMainFrame pFrame):this(bDirect, pFrame, null, 100)
		{
		}
		
		public OZCExport(bool bDirect, OZCMainFrame pFrame, JComponent pParent):this(bDirect, pFrame, pParent, 100)
		{
		}
		
		/// <summary>
		/// Builds the fixed-size layout and takes the export worker and the controller from pFrame.
		/// pFrame must be non-null, because the base call already dereferences it. The options and
		/// the document stay null until SetDocument, and both lists stay empty until OnInitDialog
		/// runs.
		/// </summary>
		public OZCExport(bool bDirect, OZCMainFrame pFrame, JComponent pParent, int nExportType):base(pFrame.getTopComponent())
		{
			m_bDirect = bDirect;
			m_pFrame = pFrame;
			m_pOptAll = null;
			m_pExport = null;
			m_pDoc = null;
            // The worker is fetched here, before any document exists, so SetDocument must later
            // pass it the document through m_pWorker.SetDocument.
            m_pWorker = m_pFrame.GetExportWorker(bDirect);
			m_bAcceptHWP = false;
			m_bFileNameChanged = false;
			m_nExportType = nExportType;
			controller = m_pFrame.getController();


			// Default title. SetTitle replaces it when a fixed export type was given.
			setTitle(OZUIConst.getResource("1164"));
			setResizable(false);
			setSize(340, 220);



			// componentShown moves focus to the path field when the apply-format option named
			// exactly one format.
			addComponentListener(componentShown);

			setModal(true);//Sets whether this dialog is modal.
			// With no layout manager, every control below is placed by setBounds. Rows at y 10 to
			// 130 hold the three labelled inputs and row y 170 holds the buttons, all inside the
			// 340 by 220 window set above.
			setLayout(null);

			
			JLabel l = new JLabel(OZUIConst.getResource("file.List.label"));
			l.setOpaque(true);
			l.setBounds(10, 10, 100, 20);
			add(l);
			l.setLabelFor(m_ctlFormat);
			m_ctlFormat.setEditable(false);
			m_ctlFormat.setBounds(10, 30, 300, 20);
			add(m_ctlFormat);
			
			l = new JLabel(OZUIConst.getResource("export.List.label"));
			l.setOpaque(true);
			l.setBounds(10, 60, 100, 20);
			add(l);
			l.setLabelFor(m_ctrlDirection);
			// The label is kept so SetHideControls can hide it together with the direction list.
			// The JLabel created in the field initialiser is replaced.
			m_ctrlDirectionLabel = l;
			m_ctrlDirection.setEditable(false);
			m_ctrlDirection.setBounds(10, 80, 300, 20);
			add(m_ctrlDirection);
			
			l = new JLabel(OZUIConst.getResource("save.path.label"));
			l.setOpaque(true);
			l.setBounds(10, 110, 100, 20);
			add(l);
			l.setLabelFor(m_ctrlPath);
			// Kept for SetHideControls, like the direction label.
			m_ctrlPathLabel = l;
			m_ctrlPath.setBounds(10, 130, 210, 25);
			add(m_ctrlPath);
			
			// Every button and both lists share the single actionPerformed handler, which tells
			// them apart by sender. The list listeners are attached later, in OnInitDialog.
			m_ctrlBrowse.addActionListener(actionPerformed);
			m_ctrlBrowse.setText(OZUIConst.getResource("32886"));
			m_ctrlBrowse.setBounds(240, 130, 70, 20);
			add(m_ctrlBrowse);


			m_ctlExportOption.addActionListener(actionPerformed);
			
			m_ctlExportOption.setText(OZUIConst.getResource("option.text"));
			m_ctlExportOption.setBounds(10, 170, 70, 20);
			add(m_ctlExportOption);

			okButton.addActionListener(actionPerformed);
			
			okButton.setText(OZUIConst.getResource("60014"));
			okButton.setBounds(170, 170, 70, 20);
			add(okButton);
			
			cancelButton.addActionListener(actionPerformed);
			cancelButton.setText(OZUIConst.getResource("60015"));
			cancelButton.setBounds(250, 170, 70, 20);
			add(cancelButton);
			
			// Centred over the frame only after setSize, since a centred position depends on the
			// final window size.
			OZUIConst.CenterWindow(m_pFrame, this);
			getRootPane().setDefaultButton(okButton);
			OZUIConst.addESCKeyAction(this);
		}
		
	    /// <summary>
	    /// Releases the frame's export worker unless the dialog ran in direct mode. With no export
	    /// options the worker is released at once. Otherwise it is released when save-one-file is
	    /// off, or when save-one-file is on and the frame's child count is zero, because &amp;&amp;
	    /// binds tighter than || in the test below. The disposed flag makes a second call do
	    /// nothing.
	    /// </summary>
	    public void Dispose()
	    {
	        if (!disposed)
	        {
	            if (!m_bDirect)
	            {
	                if (m_pWorker != null)
	                {
	                    if (m_pExport != null)
	                    {
	                        if (m_bFileNameChanged)
	                        {
	                            // Clears the file name that OnOK copied from the zip path, so the
	                            // stored export options do not keep it after the dialog closes.
	                            m_pExport.SetFileName("", true);
	                        }
	                        if (m_pFrame.GetChildCount() == 0 && m_pExport.IsSaveOneFile() || m_pExport.IsSaveOneFile() == false)
	                        {
	                            // The frame drops its reference first. Then the worker is disposed
	                            // and the field is cleared, so later calls cannot reach a disposed
	                            // worker.
	                            m_pFrame.DeleteExportWorker();
	                            m_pWorker.dispose();
	                            m_pWorker = null;
	                        }
	                    }
	                    else
	                    {
	                        m_pFrame.DeleteExportWorker();
	                        m_pWorker.dispose();
	                        m_pWorker = null;
	                    }
	                }
	            }
	            disposed = true;
	        }
	    }

		/// <summary>
		/// Points the dialog at one document: the options, the report manager and the export
		/// options all come from pDoc, and the worker is given the same document. pDoc must not be
		/// null. ExportCommon and the loops in OnOK call this again for each document, which
		/// changes every field the later steps read.
		/// </summary>
		public void SetDocument(OZCViewerReportDoc pDoc)
		{
			m_pDoc = pDoc;
			m_pOptAll = pDoc.GetOptAll();
			m_pManager = pDoc.GetReportManager();
			m_pExport = m_pOptAll.GetOptExport();
			m_pWorker.SetDocument(pDoc);
		}
		
		/// <summary>
		/// Fills the format list from the first available of three sources: the display-name
		/// option, the apply-format option, or a built-in default set. Candidates pass the same
		/// gates everywhere: the worker's PDF, Excel and TIFF capability flags; the OZCUtil checks
		/// for Word, PPT and TIFF; m_bAcceptHWP for the HWP types; and the protected, designer and
		/// API checks for OZD. Nothing is added when the worker reports that export is not
		/// possible, and SetLockControls then disables OK.
		/// </summary>
		private void AddStringForFormat()
		{
			if (!m_pWorker.IsPossible())
			{
				return ;
			}
			// Display-name format, one bracketed entry per type. For an entry '[A,B]', B is the
			// text shown in the list and map_type_names maps B back to A. The entry appears only
			// if A equals one of the TYPE_VALUES tested below.
			if (!(OZCStringUtil.isEmpty(m_pOptAll.GetOptExport().GetDisplayNames())))
			{
				StringList sFormat = new StringList();
				
				String strFormat = m_pOptAll.GetOptExport().GetDisplayNames();
				// Splitting on ']' leaves a leading '[' on each piece, which is removed below,
				// plus a remainder after the last bracket. Pieces with no comma, such as an empty
				// remainder, are skipped.
				foreach (String item in OZCTokenizer.split("]", strFormat))
				{
					String strFormatItem = item;
					strFormatItem = strFormatItem.TrimStart('[');
					strFormatItem = OZCStringUtil.TrimRight(strFormatItem);
					// Only the first comma splits the entry, so a display name may itself contain
					// commas: '[A,B,C]' shows 'B,C' and maps it to 'A'.
					int nIndex = strFormatItem.IndexOf(",");
					if (nIndex >= 0)
					{
						String strName = OZCStringUtil.substr(strFormatItem, 0, nIndex);
						String strType = OZCStringUtil.substr(strFormatItem, nIndex + 1);

						// A repeated display name overwrites the earlier type value in the map,
						// but it is still added to the list each time it appears.
						map_type_names.put(strType, strName);
                        sFormat.Add(strType);
					}
				}

                for (int i = 0; i < sFormat.GetCount(); i++)
                {
                    String item = sFormat.GetAt(i);
                    String value = map_type_names.get(item);
                    // Both branches below test the same types, except OZD. OZD is offered only
                    // when IsProected is false and the viewer was launched neither from the
                    // designer nor through the API. Values that match no branch, such as the zip
                    // value, are dropped.
                    if (m_pFrame.mozv.IsProected() == false &&
                        m_pOptAll.GetOptApplet().IsLaunchFromDesigner() == false &&
                        m_pOptAll.GetOptApplet().IsLaunchFromAPI() == false)
                    {
                        if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF)) == 0)
                        {
                            // PDF depends on the worker's PDF flag. The three spreadsheet types
                            // EXPORT_EXCEL, EXPORT_XLSX and EXPORT_NEXCEL all depend on m_bExcel.
                            if (m_pWorker.m_bPdf)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_XLSX)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (OZCUtil.isAutoEmerge() && value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (OZCUtil.isAutoOff() && value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (OZCUtil.isTiffEnabled() && value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF)) == 0 && m_pWorker.m_bTiff)
                        {
                            // TIFF needs both the OZCUtil switch and the worker's TIFF flag. If
                            // either is false, the value falls through every remaining test and is
                            // dropped.
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0)
                        {
                            // HWP variants appear only when OnInitDialog accepted HWP through the
                            // language, the locale or the ignore-locale option.
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                    }
                    else
                    {
                        if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF)) == 0)
                        {
                            if (m_pWorker.m_bPdf)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_XLSX)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (OZCUtil.isAutoEmerge() && value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (OZCUtil.isAutoOff() && value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (OZCUtil.isTiffEnabled() && value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF)) == 0 && m_pWorker.m_bTiff)
                        {
                            m_ctlFormat.addItem(item);
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(item);
                            }
                        }
                        else if (value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT)) == 0)
                        {
                            m_ctlFormat.addItem(item);
                        }
                    }
                }
                // Returning here means the apply-format option is ignored whenever display names
                // are configured, and isOnlyOneExportFormat stays false.
                return;
			}

            // add result if user mistake in OZExportProperties.
            // defect:5584
            String strFormat2 = m_pOptAll.GetOptExport().GetApplyFormat();

            // Apply-format is a comma list of type values. Each item is lowered and trimmed, and
            // duplicates are removed, so ' PDF,pdf ' yields the single item 'pdf'. Each item is
            // then compared with TYPE_VALUES as it is, and the list shows the TYPE_NAMES text
            // rather than a custom label.
            if (!OZCStringUtil.isEmpty(strFormat2))
            {
                StringList sFormat = new StringList();

                foreach (String item in OZCTokenizer.split(",", strFormat2))
                {
                    String strFormatItem = item;

                    strFormatItem = strFormatItem.ToLower();
                    strFormatItem = strFormatItem.Trim();

                    bool bExist = false;
                    // Linear duplicate check, which keeps the first occurrence and the input
                    // order.
                    for (int i = 0; i < sFormat.GetSize(); i++)
                    {
                        if (sFormat.GetAt(i).Equals(strFormatItem))
                        {
                            bExist = true;
                            break;
                        }
                    }
                    if (!bExist)
                    {
                        sFormat.Add(strFormatItem);
                    }
                }

                for (int i = 0; i < sFormat.GetSize(); i++)
                {
                    String item = sFormat.GetAt(i);

                    // Same gating as in the display-name branch: OZD only when not protected and
                    // launched neither from the designer nor through the API, and the other types
                    // by the capability and HWP flags.
                    if (m_pFrame.mozv.IsProected() == false &&
                        m_pOptAll.GetOptApplet().IsLaunchFromDesigner() == false &&
                        m_pOptAll.GetOptApplet().IsLaunchFromAPI() == false)
                    {
                        if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF)) == 0)
                        {
                            if (m_pWorker.m_bPdf)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PDF));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_EXCEL));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_XLSX)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_XLSX));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_NEXCEL));
                            }
                        }
                        else if (OZCUtil.isAutoEmerge() && item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_WORD));
                        }
                        else if (OZCUtil.isAutoOff() && item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PPT));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TEXT));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_CSV));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_SVG));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HTML));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_JPG));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PNG));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_GIF));
                        }
                        else if (OZCUtil.isTiffEnabled() && item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF)) == 0 && m_pWorker.m_bTiff)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TIFF));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_LOW));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_UP));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_97));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_MHT));
                        }
                    }
                    else
                    {
                        if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF)) == 0)
                        {
                            if (m_pWorker.m_bPdf)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PDF));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_EXCEL));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_XLSX)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_XLSX));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL)) == 0)
                        {
                            if (m_pWorker.m_bExcel)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_NEXCEL));
                            }
                        }
                        else if (OZCUtil.isAutoEmerge() && item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_WORD));
                        }
                        else if (OZCUtil.isAutoOff() && item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PPT));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TEXT));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_CSV));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_SVG));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HTML));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_JPG));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PNG));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_GIF));
                        }
                        else if (OZCUtil.isTiffEnabled() && item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF)) == 0 && m_pWorker.m_bTiff)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TIFF));
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_LOW));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_UP));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)) == 0)
                        {
                            if (m_bAcceptHWP)
                            {
                                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_97));
                            }
                        }
                        else if (item.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT)) == 0)
                        {
                            m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_MHT));
                        }
                    }
                }


                // The count is taken from the configured types before gating. One configured type
                // therefore sets the flag even if its gate kept it out of the list.
                if (sFormat.GetSize() == 1)
                {
                    isOnlyOneExportFormat = true;
                    return;
                }
            }
            else
            {
                // Default set, added in fixed order. It never includes EXPORT_NEXCEL or
                // EXPORT_HWP_30_LOW, and EXPORT_XLSX is added together with EXPORT_EXCEL under the
                // worker's Excel flag.
                if (m_pFrame.mozv.IsProected() == false &&
                    m_pOptAll.GetOptApplet().IsLaunchFromDesigner() == false &&
                    m_pOptAll.GetOptApplet().IsLaunchFromAPI() == false)
                {
                    m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD));
                }
                if (m_pWorker.m_bPdf)
                {
                    m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PDF));
                }
                if (m_pWorker.m_bExcel)
                {
                    m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_EXCEL));
                    m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_XLSX));
                }

                if (OZCUtil.isAutoEmerge())
                {
                    m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_WORD));
                }

                if (OZCUtil.isAutoOff())
                {
                    m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PPT));
                }
                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HTML));
                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_CSV));
                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TEXT));
                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_JPG));
                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PNG));
                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_GIF));

                // TIFF again needs both the OZCUtil switch and the worker flag.
                if (OZCUtil.isTiffEnabled())
                {
                    if (m_pWorker.m_bTiff)
                    {
                        m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TIFF));
                    }
                }
                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_SVG));
                if (m_bAcceptHWP)
                {
                    m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_UP));
                    m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_97));
                }
                m_ctlFormat.addItem(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_MHT));
            }
		}
		
		/// <summary>
		/// Adds the three destination entries, then selects the stored export target by index, so
		/// GetExportTarget is expected to return 0, 1 or 2. Any target other than 0 disables the
		/// path field and the Browse button, matching OnSelchangeDirection. When no export options
		/// are set, no selection is made here.
		/// </summary>
		private void  AddStringForDirection()
		{
			m_ctrlDirection.addItem(CStringResource.GetStringResource("61115"));
			m_ctrlDirection.addItem(CStringResource.GetStringResource("61117"));

            m_ctrlDirection.addItem(CStringResource.GetStringResource("61152"));

			if (m_pExport!=null)
			{
				int direct = m_pExport.GetExportTarget();
				m_ctrlDirection.setSelectedIndex(direct);
				if (direct != 0)
				{
					m_ctrlBrowse.setEnabled(false);
					m_ctrlPath.setEnabled(false);
				}
			}
		}
		
		/// <summary>
		/// Turns a type value into its list text. It scans the TYPE_VALUES keys and returns the
		/// TYPE_NAMES entry for the first key whose value equals format exactly. With no match it
		/// returns an empty string, which SelectString then fails to find. Example: passing
		/// TYPE_VALUES[EXPORT_PDF] returns TYPE_NAMES[EXPORT_PDF].
		/// </summary>
		private String GetCorrectType(String format)
		{
			IEnumerator enu = OZCViewerOptExport.TYPE_VALUES.keySet().GetEnumerator();
            while (enu.MoveNext())
			{
                int sel = (int)enu.Current;
				String value = OZCViewerOptExport.TYPE_VALUES.get(sel);
				if (format.CompareTo(value) == 0)
				{
					return OZCViewerOptExport.TYPE_NAMES.get(sel);
				}
			}
			return "";
		}
		
		/// <summary>
		/// Disables the controls named in the lock option, a comma list parsed by
		/// getStringTokenArray: 'format', 'direction', 'path' (the field and Browse) and 'option'.
		/// 'true' locks the path, Browse, direction and option controls but leaves the format list
		/// enabled. Unknown tokens are ignored. The null test is on m_pOptAll while m_pExport is
		/// read, which holds because SetDocument sets both together.
		/// </summary>
		private void  SetLockControls()
		{
			if (m_pOptAll != null)
			{
				String strLockControls = m_pExport.GetLockControls();
				if (JavaStringMethods.length(strLockControls) > 0)
				{
					String strValue = "";

					StringList query = getStringTokenArray(strLockControls);
					for (int i = 0; i < query.GetSize(); i++)
					{
						strValue = query.GetAt(i);
						
						if (OZCStringUtil.CompareNoCase(strValue, "format") == 0)
						{
							m_ctlFormat.setEnabled(false);
						}
						else if (OZCStringUtil.CompareNoCase(strValue, "direction") == 0)
						{
							m_ctrlDirection.setEnabled(false);
						}
						else if (OZCStringUtil.CompareNoCase(strValue, "path") == 0)
						{
							m_ctrlPath.setEnabled(false);
							m_ctrlBrowse.setEnabled(false);
						}
						else if (OZCStringUtil.CompareNoCase(strValue, "option") == 0)
						{
							m_ctlExportOption.setEnabled(false);
						}
						else if (OZCStringUtil.CompareNoCase(strValue, "true") == 0)
						{
							m_ctrlPath.setEnabled(false);
							m_ctrlBrowse.setEnabled(false);
							m_ctrlDirection.setEnabled(false);
							m_ctlExportOption.setEnabled(false);
						}
					}
				}
			}
			// Independently of the lock list, OK is disabled when the worker cannot export. In
			// that case AddStringForFormat also left the format list empty.
			if (!m_pWorker.IsPossible())
			{
				okButton.setEnabled(false);
			}
		}

		/// <summary>
		/// Hides the controls named in the hide option. 'option' hides only the option button.
		/// 'true' hides the path and direction controls, their labels and the option button,
		/// shrinks the dialog to 340 by 120 and moves OK and Cancel up to y 70. The format list is
		/// never hidden. The two tests are separate ifs, so a list holding both tokens applies
		/// both.
		/// </summary>
		private void  SetHideControls()
		{
			if (m_pOptAll != null)
			{
				String strHideControls = m_pExport.GetHideControls();
				if (JavaStringMethods.length(strHideControls) > 0)
				{
					String strValue = "";

					StringList query = getStringTokenArray(strHideControls);
					for (int i = 0; i < query.GetSize(); i++)
					{
						strValue = query.GetAt(i);
						
						if (OZCStringUtil.CompareNoCase(strValue, "option") == 0)
						{
							m_ctlExportOption.setVisible(false);
						}
						if (OZCStringUtil.CompareNoCase(strValue, "true") == 0)
						{
							m_ctrlPath.setVisible(false);
							m_ctrlPathLabel.setVisible(false);
							m_ctrlBrowse.setVisible(false);
							m_ctrlDirection.setVisible(false);
							m_ctrlDirectionLabel.setVisible(false);
							m_ctlExportOption.setVisible(false);
							setSize(340, 120);
							okButton.setBounds(130, 70, 90, 20);
							cancelButton.setBounds(230, 70, 95, 20);
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Splits a comma list into lower-cased, trimmed tokens, keeping only the first occurrence
		/// of each, in input order. Example: 'Path, FORMAT,path' gives ['path', 'format']. The ==
		/// below compares string contents, as it does for C# strings.
		/// </summary>
		private StringList getStringTokenArray(String strFormat)
		{
			StringList sResult = new StringList();
            String[] qyery = OZCTokenizer.split(",", strFormat);
            int i = 0;
            int j = 0;
            String strTemp = null;
            for (j = 0; j < qyery.Length; j++)
            {
                strTemp = qyery[j];
                strTemp = strTemp.ToLower();
                strTemp = OZCStringUtil.Trim(strTemp);
                bool bExist = false;
                for (i = 0; i < sResult.GetSize(); i++)
                {
                    if (sResult.GetAt(i) == (strTemp))
                    {
                        bExist = true;
                        break;
                    }
                }
                if (!bExist)
                {
                    sResult.Add(strTemp);
                }
            }
			return sResult;
		}
		
        /// <summary>
        /// Chooses the initial list selection and the initial path, then shows the path. The format
        /// comes from the stored export format or from m_nExportType. The path comes from that
        /// format's own option object, falling back to the export option's full path. The selection
        /// must be made first, because GetExportFullNameByType and GetFileType read the selected
        /// list item.
        /// </summary>
        private void  SetParameterToControls()
        {
            if (m_pOptAll != null)
            {
                String strTemp = "";
                String format = "";

                // 100 keeps the stored format and leaves the list usable. Any other value fixes
                // the type and disables the list.
                if (m_nExportType == 100)
                {
                    format = m_pExport.GetExportFormat();
                    strTemp = GetCorrectType(format);
                }
                else
                {
                    int type = m_nExportType;
                    format = OZCViewerOptExport.TYPE_VALUES.get(type);
                    strTemp = OZCViewerOptExport.TYPE_NAMES.get(type);
                    m_ctlFormat.setEnabled(false);
                }

                // First the TYPE_NAMES text is tried. If it is not in the list, the code looks for
                // a display name whose mapped type value equals the format, ignoring case. The
                // last fallback is the first item.
                bool bSelected = SelectString(strTemp);
                if (!bSelected)
                {
                    String type_name = "";
                    foreach (String key in map_type_names.keySet())
                    {
                        if (map_type_names.TryGetValue(key, out type_name) == true && OZCStringUtil.CompareNoCase(type_name, format) == 0)
                        {
                            bSelected = SelectString(key);
                            break;
                        }
                    }
                    if (!bSelected)
                    {
                        m_ctlFormat.setSelectedIndex(0);
                    }
                }


                m_strFile = GetExportFullNameByType();

                if (JavaStringMethods.length(m_strFile) == 0)
                {
                    m_strFile = m_pExport.GetFullPath();
                }
                else
                {
                    // The extension is replaced only when it is one of the TYPE_VALUES and the
                    // last dot lies in the file name rather than in a folder name. 'C:\a.b\report'
                    // keeps its name, because its dot comes before the last backslash. A name with
                    // no dot gives -1 and is also left alone.
                    int nLast = m_strFile.LastIndexOf('.');

                    String ext = JavaStringMethods.substring(m_strFile, nLast + 1, JavaStringMethods.length(m_strFile));
                    bool bExist = false;

                    IEnumerator enu = OZCViewerOptExport.TYPE_VALUES.keySet().GetEnumerator();
                    int sel = 0;
                    while (enu.MoveNext())
                    {
                        sel = (int)enu.Current;

                        if (OZCStringUtil.CompareNoCase(ext, OZCViewerOptExport.TYPE_VALUES.get(sel)) == 0)
                        {
                            bExist = true;
                            break;
                        }
                    }

                    if (nLast != -1 && nLast >= m_strFile.LastIndexOf('\\') && nLast >= m_strFile.LastIndexOf('/'))
                    {
                        if (bExist)
                        {
                            // Writing the format here updates the stored options before OK is
                            // pressed. In zip mode, every type except ozd and hdm gets a zip
                            // extension, and han97 is written as hml. Otherwise the type value
                            // itself becomes the extension.
                            String strType = GetFileType();
                            m_pOptAll.GetOptExport().SetExportFormat(strType);
                            if (m_pExport.IsZip() && OZCStringUtil.CompareNoCase(strType, "ozd") != 0 && OZCStringUtil.CompareNoCase(strType, "hdm") != 0)
                            {
                                strType = "zip";
                            }
                            else if (OZCStringUtil.equals(strType, "han97"))
                            {
                                strType = "hml";
                            }
                            m_strFile = JavaStringMethods.substring(m_strFile, 0, nLast + 1);
                            m_strFile = m_strFile + strType;
                        }
                    }

                }

                // Page concatenation turns multi-document saving off. With multi-document saving
                // on, the path field shows the export folder from GetPath instead of a file.
                if (m_pOptAll.GetOptGlobal().IsConcatPage())
                {
                    m_pOptAll.GetOptExport().SetSaveMultiDoc(false);
                }
                if (m_pOptAll.GetOptExport().IsSaveMultiDoc())
                {
                    m_strFile = m_pExport.GetPath();
                }
				
				m_strUserPasswordOri = m_pOptAll.GetOptPDF().GetUserPassword();
				m_strMasterPasswordOri = m_pOptAll.GetOptPDF().GetMasterPassword();
				m_strOZDPasswordOri = m_pOptAll.GetOptOZD().GetPassword();

            }
            // Runs even when no options are set, and pushes whatever m_strFile holds into the
            // field.
            UpdateData(false);
        }
		
		/// <summary>
		/// Moves the path between the text field and m_strFile. true reads the field into
		/// m_strFile; false writes m_strFile to the field. Handlers call it with true before
		/// reading a typed path and with false after rewriting one.
		/// </summary>
		public void  UpdateData(bool UiToVar)
		{
            if (UiToVar)
			{
				m_strFile = m_ctrlPath.getText();
			}
			else
			{
				m_ctrlPath.setText(m_strFile);
			}
		}
		
        /// <summary>
        /// Returns a description and a pattern separated by a NUL character for the selected type,
        /// and stores the same value in format. The selected item is first mapped through
        /// map_type_names. Each test then accepts either the TYPE_NAMES text or the TYPE_VALUES
        /// value. Zip mode wins for every type except OZD, and an unrecognised type gets '*.*'.
        /// </summary>
        private String GetFileExtension(ref String format)
        {
            String type = (String)m_ctlFormat.getSelectedItem();
            String strType = map_type_names.get(type);
            if (JavaStringMethods.length(strType) == 0)
            {
                strType = type;
            }
            // Both the OZD name and the OZD value are excluded, so a display name mapped to the
            // OZD value also avoids the zip pair.
            if (m_pExport.IsZip() && strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD)) != 0 && strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD)) != 0)
            {
                format = "ZIP File(*.zip)\0*.zip";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_EXCEL)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL)) == 0)
            {
                format = "Microsoft Excel 97-2003 File(*.xls)\0*.xls";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_XLSX)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_XLSX)) == 0)
            {
                format = "Microsoft Excel File(*.xlsx)\0*.xlsx";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_NEXCEL)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL)) == 0)
            {
                format = "Haansoft Nexcel File(*.nxl)\0*.nxl";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PPT)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT)) == 0)
            {
                format = "Microsoft Presentation File(*.ppt)\0*.ppt";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_WORD)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD)) == 0)
            {
                format = "Microsoft Word Document(*.doc)\0*.doc";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PDF)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF)) == 0)
            {
                format = "Adobe PDF File(*.pdf)\0*.pdf";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TEXT)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT)) == 0)
            {
                format = "Tab Separated Text(*.txt)\0*.txt";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_CSV)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV)) == 0)
            {
                format = "Comma Separated Values File(*.csv)\0*.csv";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_SVG)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG)) == 0)
            {
                format = "Scalable Vector Graphics(*.svg)\0*.svg";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HTML)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML)) == 0)
            {
                format = "Web Page(*.html)\0*.html";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_JPG)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)) == 0)
            {
                format = "JPEG File(*.jpg)\0*.jpg";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PNG)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG)) == 0)
            {
                format = "PNG Image(*.png)\0*.png";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_GIF)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF)) == 0)
            {
                format = "GIF Image(*.gif)\0*.gif";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TIFF)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF)) == 0)
            {
                format = "Tagged Image Format File(*.tif)\0*.tif";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0)
            {
                format = "Hangul File(*.hml)\0*.hml";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_UP)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP)) == 0)
            {
                format = "Hangul File(*.hwp)\0*.hwp";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_97)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)) == 0)
            {
                format = "Hangul97 File(*.hml)\0*.hml";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD)) == 0)
            {
                format = "OZ Report Data File(*.ozd)\0*.ozd";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_MHT)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT)) == 0)
            {
                format = "Web Page Save File(*.mht)\0*.mht"; // for IE-7.
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_ZIP)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_ZIP)) == 0)
            {
                format = "ZIP File(*.zip)\0*.zip";
            }
            else
            {
                format = "*.*";
            }
            return format;
        }
		
		/// <summary>
		/// Returns the type value for the selected item. A display name resolves through
		/// map_type_names. Otherwise the TYPE_NAMES text is matched and its TYPE_VALUES entry is
		/// returned. HWP names resolve only when m_bAcceptHWP is set, and unrecognised text gives
		/// an empty string. It reads the list each time, so in OnOK's loops every document gets the
		/// type currently selected, not its own stored format.
		/// </summary>
		private String GetFileType()
		{
			String strItem = (String)m_ctlFormat.getSelectedItem();

            String strType = null;
            if (map_type_names.containsKey(strItem))
            {
                strType = map_type_names.get(strItem);
            }
			String strResult = "";
			if (strType != null && JavaStringMethods.length(strType) != 0)
			{
				strResult = strType;
			}
			else
			{
                strType = strItem;
                if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_EXCEL)) == 0)
                {
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL);
                }
                else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_XLSX)) == 0)
                {
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_XLSX);
                }
                else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_NEXCEL)) == 0)
                {
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL);
                }
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PDF)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PPT)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_WORD)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TEXT)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_CSV)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_SVG)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HTML)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_JPG)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PNG)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_GIF)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TIFF)) == 0)
				{
                    strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0 && m_bAcceptHWP)
				{
					strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_UP)) == 0 && m_bAcceptHWP)
				{
					strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_97)) == 0 && m_bAcceptHWP)
				{
					strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD)) == 0)
				{
					strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_MHT)) == 0)
				{
					strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT);
				}
				else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_ZIP)) == 0)
				{
					strResult = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_ZIP);
				}
			}
			
			return strResult;
		}
		
		/// <summary>
		/// Builds a semicolon-separated wildcard pattern for the selected type, resolving the item
		/// the same way as GetFileType and accepting either the name or the value of each type. Zip
		/// mode returns '*.zip' for every type but OZD. HTML, JPG and TIFF offer two patterns each,
		/// and anything unknown yields '*.*'. OnExportBrowse uses it only when no usable suggested
		/// file name exists.
		/// </summary>
		private String GetFileFilter()
		{
			String strItem = (String)m_ctlFormat.getSelectedItem();
			
            String strType = null;
            if (map_type_names.containsKey(strItem))
            {
                strType = map_type_names.get(strItem);
            }
            if (strType == null || JavaStringMethods.length(strType) == 0)
			{
				strType = strItem;
			}
			
			String strFilter;
			if (m_pExport.IsZip() && strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD)) != 0 && strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD)) != 0)
			{
				strFilter = "*.zip";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_EXCEL)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL)) == 0)
			{
				strFilter = "*.xls";
			}
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_XLSX)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_XLSX)) == 0)
            {
                strFilter = "*.xlsx";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_NEXCEL)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL)) == 0)
            {
                strFilter = "*.nxl";
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PPT)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT)) == 0)
			{
				strFilter = "*.ppt";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_WORD)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD)) == 0)
			{
				strFilter = "*.doc";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PDF)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF)) == 0)
			{
				strFilter = "*.pdf";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TEXT)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT)) == 0)
			{
				strFilter = "*.txt";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_CSV)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV)) == 0)
			{
				strFilter = "*.csv";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_SVG)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG)) == 0)
			{
				strFilter = "*.svg";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HTML)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML)) == 0)
			{
				strFilter = "*.htm;*.html";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_JPG)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)) == 0)
			{
				strFilter = "*.jpeg;*.jpg";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PNG)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG)) == 0)
			{
				strFilter = "*.png";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_GIF)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF)) == 0)
			{
				strFilter = "*.gif";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TIFF)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF)) == 0)
			{
				strFilter = "*.tiff;*.tif";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0)
			{
				strFilter = "*.hml";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_UP)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP)) == 0)
			{
				strFilter = "*.hwp";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_97)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)) == 0)
			{
				strFilter = "*.hml";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD)) == 0)
			{
				strFilter = "*.ozd";
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_MHT)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT)) == 0)
			{
				strFilter = "*.mht"; // for IE-7.
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_ZIP)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_ZIP)) == 0)
			{
				strFilter = "*.zip";
			}
			else
			{
				strFilter = "*.*";
			}

            return strFilter;
		}
		
		/// <summary>
		/// Calls InitPath on the option object that owns the selected type's path. EXPORT_EXCEL and
		/// EXPORT_NEXCEL share the Excel options, and both HWP 3.0 constants share the HWP options.
		/// EXPORT_XLSX, the zip type and unknown types match nothing, so no path is reset for them.
		/// </summary>
		private void  InitPath()
		{
            String strItem = (String)m_ctlFormat.getSelectedItem();

            String strType = null;
            if (map_type_names.containsKey(strItem))
            {
                strType = map_type_names.get(strItem);
            }

            if (strType == null || JavaStringMethods.length(strType) == 0)
            {
                strType = strItem;
            }
			
			if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_EXCEL)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL)) == 0)
			{
				m_pOptAll.GetOptExcel().InitPath();
				return ;
			}
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_NEXCEL)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL)) == 0)
            {
                m_pOptAll.GetOptExcel().InitPath();
                return;
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PDF)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF)) == 0)
			{
				m_pOptAll.GetOptPDF().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PPT)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT)) == 0)
			{
				m_pOptAll.GetOptPpt().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_WORD)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD)) == 0)
			{
				m_pOptAll.GetOptWord().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TEXT)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT)) == 0)
			{
				m_pOptAll.GetOptText().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_CSV)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV)) == 0)
			{
				m_pOptAll.GetOptCsv().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_SVG)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG)) == 0)
			{
				m_pOptAll.GetOptSvg().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HTML)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML)) == 0)
			{
				m_pOptAll.GetOptHtml().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_JPG)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)) == 0)
			{
				m_pOptAll.GetOptJpeg().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PNG)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG)) == 0)
			{
				m_pOptAll.GetOptPng().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_GIF)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF)) == 0)
			{
				m_pOptAll.GetOptGif().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TIFF)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF)) == 0)
			{
				m_pOptAll.GetOptTiff().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0)
			{
				m_pOptAll.GetOptHwp().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_UP)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP)) == 0)
			{
				m_pOptAll.GetOptHwp().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_97)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)) == 0)
			{
				m_pOptAll.GetOptHwp97().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_MHT)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT)) == 0)
			{
				m_pOptAll.GetOptMht().InitPath();
				return ;
			}
			else if (strType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD)) == 0 || strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD)) == 0)
			{
				m_pOptAll.GetOptOZD().InitPath();
			}
		}
		
		/// <summary>
		/// Writes the dialog's path, format and target into the current export options and starts
		/// the export for the current document. In multi-document mode, m_strFile is stored as the
		/// folder path, and also as the zip path when zipping. Otherwise it is stored as the file
		/// name, unless zipping is on without save-one-file. In direct mode without page
		/// concatenation, the worker is bound to the report manager; in every other case the worker
		/// is asked to export the selected type.
		/// </summary>
		private void  ExportCommon(int sel)
		{
			if (m_pOptAll.GetOptExport().IsSaveMultiDoc())
			{
				m_pOptAll.GetOptExport().SetPath(m_strFile);
                if (m_pOptAll.GetOptExport().IsZip())
                {
                    m_pOptAll.GetOptExport().SetZipPath(m_strFile);
                }
			}
            else if (!m_pOptAll.GetOptExport().IsZip() || (m_pOptAll.GetOptExport().IsZip() && m_pOptAll.GetOptExport().IsSaveOneFile()))
            {
                m_pOptAll.GetOptExport().SetFileName(m_strFile);
            }
            // GetFileType reads the list selection, so the stored format follows the list even
            // when this runs for another document inside OnOK's loops.
            m_pOptAll.GetOptExport().SetExportFormat(GetFileType());
            m_pOptAll.GetOptExport().SetExportTarget(sel);

            // Per-format paths are reset, except for zip exports outside multi-document mode.
            if (!m_pOptAll.GetOptExport().IsZip() || (m_pOptAll.GetOptExport().IsZip() && m_pOptAll.GetOptExport().IsSaveMultiDoc()))
            {
                InitPath();
            }

			// The concat-page test reads the frame's global options, not the document's, so it
			// gives the same answer for every document in a loop.
			if (m_bDirect && !m_pFrame.GetGlobalOptAll().GetOptGlobal().IsConcatPage())
			{
				// SetDocument runs again so that m_pManager and the worker match m_pDoc before
				// binding. The only-data export option is passed through as the second argument.
				SetDocument(m_pDoc);
				m_pManager.BindExport(m_pWorker, m_pOptAll.GetOptExport().IsEnableOnlyData());
			}
			else
			{
				m_pWorker.Export(GetFileType());
			}
		}

        /// <summary>
        /// Writes each map entry to target as one zip entry, named by the key's last path segment
        /// after backslashes are turned into slashes: 'C:\tmp\p1.png' becomes 'p1.png'. Keys with
        /// the same last segment therefore produce entries with equal names. Finish writes the
        /// archive directory without closing target, so the caller owns the stream and must close
        /// it.
        /// </summary>
        private void compressZip(JavaMap<String, byte[]> data, Stream target)
        {
            ZipOutputStream zOut = new ZipOutputStream(target);
            foreach (String key in data.Keys)
            {
                String filename = key;
                filename = filename.Replace('\\', '/');
                int index = filename.LastIndexOf('/');
                filename = filename.Substring(index + 1);
                ZipEntry entry = new ZipEntry(filename);
                zOut.PutNextEntry(entry);
                zOut.Write(data.get(key), 0, data.get(key).Length);
                zOut.Flush();
            }
            zOut.CloseEntry();
            zOut.Finish();
            zOut.Flush();
        }

        /// <summary>
        /// Returns the full output path stored in the option object of the selected type. Only
        /// TYPE_NAMES text is matched, so a display-name selection, EXPORT_XLSX or a null selection
        /// gives an empty string, which callers replace with the export option's full path. In zip
        /// mode, for every type except OZD, the zip path replaces the folder and the zip file name
        /// replaces the file name.
        /// </summary>
        private String GetExportFullNameByType()
		{
			String strResult;
			bool bReport = true;
			String strExportType = (String)m_ctlFormat.getSelectedItem();
            if (strExportType == null)
            {
                strExportType = "";
            }
			if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_EXCEL)) == 0 || strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_NEXCEL)) == 0)
            {
                strResult = m_pOptAll.GetOptExcel().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PPT)) == 0)
            {
                strResult = m_pOptAll.GetOptPpt().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_WORD)) == 0)
            {
                strResult = m_pOptAll.GetOptWord().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PDF)) == 0)
            {
                strResult = m_pOptAll.GetOptPDF().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TEXT)) == 0)
            {
                strResult = m_pOptAll.GetOptText().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_CSV)) == 0)
            {
                strResult = m_pOptAll.GetOptCsv().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_SVG)) == 0)
            {
                strResult = m_pOptAll.GetOptSvg().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HTML)) == 0)
            {
                strResult = m_pOptAll.GetOptHtml().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_JPG)) == 0)
            {
                strResult = m_pOptAll.GetOptJpeg().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PNG)) == 0)
            {
                strResult = m_pOptAll.GetOptPng().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_GIF)) == 0)
            {
                strResult = m_pOptAll.GetOptGif().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TIFF)) == 0)
            {
                strResult = m_pOptAll.GetOptTiff().GetFullPath();
            }
            else if ((strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0 || strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_UP)) == 0) && m_bAcceptHWP)
            {
                strResult = m_pOptAll.GetOptHwp().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_97)) == 0 && m_bAcceptHWP)
            {
                strResult = m_pOptAll.GetOptHwp97().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_MHT)) == 0)
            {
                strResult = m_pOptAll.GetOptMht().GetFullPath();
            }
            else if (strExportType.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD)) == 0)
            {
                strResult = m_pOptAll.GetOptOZD().GetFullPath();
                bReport = false;
            }
            else
            {
                strResult = "";
            }
			
			if (m_pExport.IsZip())
			{
				if (bReport)
				{
					// The zip path is joined directly to the text after the last backslash, so it
					// must end with a separator. With no backslash, nSep is -1 and the whole
					// string is appended.
					if (!(OZCStringUtil.IsEmpty(m_pExport.GetZipPath())))
					{
                        int nSep = strResult.LastIndexOf('\\');

                        strResult = m_pExport.GetZipPath() + JavaStringMethods.substring(strResult, nSep + 1, JavaStringMethods.length(strResult));
					}
                    // Example: 'C:\out\r.pdf' with zip path 'D:\z\' becomes 'D:\z\r.pdf'. A zip
                    // file name of 'bundle' then gives 'D:\z\bundle', and because its last four
                    // characters are not '.zip', the result is 'D:\z\bundle.zip'.
                    if (!(OZCStringUtil.IsEmpty(m_pExport.GetZipFilename())))
                    {
                        int nSep = strResult.LastIndexOf('\\');
                        strResult = JavaStringMethods.substring(strResult, 0, nSep + 1) + m_pExport.GetZipFilename();
                        if (OZCStringUtil.CompareNoCase(JavaStringMethods.substring(strResult, JavaStringMethods.length(strResult) - 4, JavaStringMethods.length(strResult)), ".zip") != 0)
                        {
                            strResult += ".zip";
                        }
                    }
				}
			}

			return strResult;
		}
		
        /// <summary>
        /// Returns the stored file name for the export format held in the options, not the list
        /// selection, and passes that format's folder back through strDir. For unknown types strDir
        /// is left unchanged and the name is empty. The two spreadsheet tests only check that the
        /// format starts with the type value; the others require equality, and the HWP types also
        /// need m_bAcceptHWP.
        /// </summary>
        private String GetExportFileNameByType(ref String strDir)
		{
			String strResult;
			String strType = m_pOptAll.GetOptExport().GetExportFormat();
            if (strType.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL)) == 0)
            {
                strResult = m_pOptAll.GetOptExcel().GetFileName();
                strDir = m_pOptAll.GetOptExcel().GetPath();
            }
            else if (strType.IndexOf(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL)) == 0)
            {
                strResult = m_pOptAll.GetOptExcel().GetFileName();
                strDir = m_pOptAll.GetOptExcel().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT)) == 0)
            {
                strResult = m_pOptAll.GetOptPpt().GetFileName();
                strDir = m_pOptAll.GetOptPpt().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD)) == 0)
            {
                strResult = m_pOptAll.GetOptWord().GetFileName();
                strDir = m_pOptAll.GetOptWord().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF)) == 0)
            {
                strResult = m_pOptAll.GetOptPDF().GetFileName();
                strDir = m_pOptAll.GetOptPDF().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT)) == 0)
            {
                strResult = m_pOptAll.GetOptText().GetFileName();
                strDir = m_pOptAll.GetOptText().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV)) == 0)
            {
                strResult = m_pOptAll.GetOptCsv().GetFileName();
                strDir = m_pOptAll.GetOptCsv().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG)) == 0)
            {
                strResult = m_pOptAll.GetOptSvg().GetFileName();
                strDir = m_pOptAll.GetOptSvg().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML)) == 0)
            {
                strResult = m_pOptAll.GetOptHtml().GetFileName();
                strDir = m_pOptAll.GetOptHtml().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)) == 0)
            {
                strResult = m_pOptAll.GetOptJpeg().GetFileName();
                strDir = m_pOptAll.GetOptJpeg().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG)) == 0)
            {
                strResult = m_pOptAll.GetOptPng().GetFileName();
                strDir = m_pOptAll.GetOptPng().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF)) == 0)
            {
                strResult = m_pOptAll.GetOptGif().GetFileName();
                strDir = m_pOptAll.GetOptGif().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF)) == 0)
            {
                strResult = m_pOptAll.GetOptTiff().GetFileName();
                strDir = m_pOptAll.GetOptTiff().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0 && m_bAcceptHWP)
            {
                strResult = m_pOptAll.GetOptHwp().GetFileName();
                strDir = m_pOptAll.GetOptHwp().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP)) == 0 && m_bAcceptHWP)
            {
                strResult = m_pOptAll.GetOptHwp().GetFileName();
                strDir = m_pOptAll.GetOptHwp().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)) == 0 && m_bAcceptHWP)
            {
                strResult = m_pOptAll.GetOptHwp97().GetFileName();
                strDir = m_pOptAll.GetOptHwp97().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT)) == 0)
            {
                strResult = m_pOptAll.GetOptMht().GetFileName();
                strDir = m_pOptAll.GetOptMht().GetPath();
            }
            else if (strType.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD)) == 0)
            {
                strResult = m_pOptAll.GetOptOZD().GetFileName();
                strDir = m_pOptAll.GetOptOZD().GetPath();
            }
            else
            {
                strResult = "";
            }

			// When a path is already set, the name's extension is replaced by the format, or by
			// zip in zip mode. With format value x, 'report.old' becomes 'report.x'. A dot at
			// position 0 is not cut, so '.cfg' becomes '.cfg.x'.
			if (!OZCStringUtil.isEmpty(m_strFile) && !OZCStringUtil.isEmpty(strResult))
			{
                int pos = strResult.LastIndexOf('.');
                if (pos > 0)
                    strResult = strResult.Substring(0, pos);

                strResult = strResult + "." + (m_pExport.IsZip() ? "zip" : strType);
			}

			return strResult;
		}
		
		/// <summary>
		/// Only a fixed export type changes the title. Each type maps to its own string resource,
		/// and both HWP 3.0 constants share one. A type with no case here leaves strTitle empty, so
		/// the constructor's title is replaced by an empty one.
		/// </summary>
		private void  SetTitle()
		{
			String strTitle = "";
			if (m_nExportType != 100)
			{
				switch (m_nExportType)
				{
					
					case OZConstants.EXPORT_OZD: 
						strTitle = CStringResource.GetStringResource("11");
						break;
					
					case OZConstants.EXPORT_PDF: 
						strTitle = CStringResource.GetStringResource("8");
						break;
					
					case OZConstants.EXPORT_EXCEL: 
						strTitle = CStringResource.GetStringResource("9");
						break;
					
					case OZConstants.EXPORT_WORD: 
						strTitle = CStringResource.GetStringResource("10");
						break;
					
					case OZConstants.EXPORT_PPT: 
						strTitle = CStringResource.GetStringResource("13");
						break;
					
					case OZConstants.EXPORT_HTML: 
						strTitle = CStringResource.GetStringResource("12");
						break;
					
					case OZConstants.EXPORT_TEXT: 
						strTitle = CStringResource.GetStringResource("15");
						break;
					
					case OZConstants.EXPORT_CSV: 
						strTitle = CStringResource.GetStringResource("16");
						break;
					
					case OZConstants.EXPORT_JPG: 
						strTitle = CStringResource.GetStringResource("18");
						break;
					
					case OZConstants.EXPORT_SVG: 
						strTitle = CStringResource.GetStringResource("14");
						break;
					
					case OZConstants.EXPORT_TIFF: 
						strTitle = CStringResource.GetStringResource("17");
						break;
					
					case OZConstants.EXPORT_HWP_30_LOW: 
					case OZConstants.EXPORT_HWP_30_UP: 
						strTitle = CStringResource.GetStringResource("19");
						break;
					
					case OZConstants.EXPORT_HWP_97: 
						strTitle = CStringResource.GetStringResource("22");
						break;

					case OZConstants.EXPORT_NEXCEL:
						strTitle = CStringResource.GetStringResource("38");
						break;
					
					case OZConstants.EXPORT_MHT: 
						strTitle = CStringResource.GetStringResource("34");
						break;
					
					case OZConstants.EXPORT_XLSX: 
						strTitle = CStringResource.GetStringResource("32894");
						break;
					
					case OZConstants.EXPORT_PNG: 
						strTitle = CStringResource.GetStringResource("39");
						break;
					
					case OZConstants.EXPORT_GIF: 
						strTitle = CStringResource.GetStringResource("40");
						break;
				}
				setTitle(strTitle.Trim());
			}
		}
		
		/// <summary>
		/// Prepares the dialog before it is shown. It decides whether HWP is accepted, fills both
		/// lists, applies the lock and hide options, selects the initial format and path, and then
		/// sets the title. The global language setting takes precedence over the system locale.
		/// Only ko_kr and en_us accept HWP; otherwise the ignore-locale export option can still
		/// accept it. Each list's listener is attached only after the list is filled, so filling
		/// never reaches the change handlers.
		/// </summary>
		public void  OnInitDialog()
		{
			String strTemp = OZCUtil.GetLocale();
			String strLang = m_pFrame.GetGlobalOptAll().GetOptGlobal().GetLang();
			strTemp = strTemp.ToLower();
			strLang = strLang.ToLower();
			// An empty language setting means the system locale decides. Both values were lowered
			// above, so the case-insensitive compare works either way.
			if (strLang.CompareTo("") == 0)
			{
				if (OZCStringUtil.CompareNoCase(strTemp, "ko_kr") == 0 || OZCStringUtil.CompareNoCase(strTemp, "en_us") == 0)
				{
					m_bAcceptHWP = true;
				}
			}
			else
			{
				if (OZCStringUtil.CompareNoCase(strLang, "ko_kr") == 0 || OZCStringUtil.CompareNoCase(strLang, "en_us") == 0)
				{
					m_bAcceptHWP = true;
				}
			}

            if (m_bAcceptHWP == false)
            {
                // m_pExport is read here without a null check, so SetDocument must have been
                // called before DoModal.
                if (m_pExport.IsEnableHwp_IgnoreLocale())
                {
                    m_bAcceptHWP = true;
                }
            }
			
			AddStringForFormat();
			m_ctlFormat.addActionListener(actionPerformed);
			
			AddStringForDirection();
            m_ctrlDirection.addActionListener(actionPerformed);
			
			SetLockControls();
			SetHideControls();
			// SetParameterToControls runs after the lock step, so a fixed export type disables the
			// format list even when the lock option did not name it.
			SetParameterToControls();
			SetTitle();
			
		}

        /// <summary>
        /// Validates the path, writes the final settings into the export options, starts the export
        /// and hides the dialog. Any validation failure shows an error and returns with the dialog
        /// still open. All visible documents are exported when save-one-file is on in non-direct
        /// mode for types other than OZD, JPG, PNG and GIF, or when multi-document saving is on.
        /// Otherwise only the current document is exported.
        /// </summary>
        public void OnOK()
        {
            UpdateData(true);
            if (m_pOptAll.GetOptExport().IsSaveMultiDoc() == false)
            {
                String strFileName;
                // Outside multi-document mode, '.zip' is removed from the path first, so the zip
                // name and the file name below start without it.
                m_strFile = OZCStringUtil.Replace(m_strFile, ".zip", "");
                // Zip mode for types other than ozd and hdm: the path becomes the zip file name.
                // An empty export file name is filled from the path and flagged so Dispose clears
                // it later. An existing name keeps its base and takes the selected type as its
                // extension, with han97 written as hml, but only when its old extension is a known
                // type value.
                if (m_pOptAll.GetOptExport().IsZip() && OZCStringUtil.CompareNoCase(GetFileType(), "ozd") != 0 && OZCStringUtil.CompareNoCase(GetFileType(), "hdm") != 0)
                {
                    m_pOptAll.GetOptExport().SetZipFilename(m_strFile);
                    strFileName = m_pOptAll.GetOptExport().GetZipFilename();
                    if (OZCStringUtil.IsEmpty(m_pOptAll.GetOptExport().GetFileName()))
                    {
                        m_bFileNameChanged = true;
                        m_pOptAll.GetOptExport().SetFileName(m_strFile, true);
                    }
                    else
                    {
                        String strTempFileName = m_pOptAll.GetOptExport().GetFileName();
                        int nPos = strTempFileName.LastIndexOf('.');
                        if (nPos > -1)
                        {
                            String strType = GetFileType();
                            if (OZCStringUtil.CompareNoCase(strType, "han97") == 0)
                            {
                                strType = "hml";
                            }
                            String ext = JavaStringMethods.substring(strTempFileName, nPos + 1, JavaStringMethods.length(strTempFileName));
                            IEnumerator enu = OZCViewerOptExport.TYPE_VALUES.keySet().GetEnumerator();
                            int sel = 0;
                            while (enu.MoveNext())
                            {
                                sel = (int)enu.Current;

                                if (OZCStringUtil.CompareNoCase(ext, OZCViewerOptExport.TYPE_VALUES.get(sel)) == 0)
                                {
                                    strTempFileName = JavaStringMethods.substring(strTempFileName, 0, nPos + 1) + strType;
                                    m_pOptAll.GetOptExport().SetFileName(strTempFileName, true);
                                    break;
                                }
                            }
                        }
                    }
                }
                else
                {
                    m_pOptAll.GetOptExport().SetFileName(m_strFile, true);
                    strFileName = m_pOptAll.GetOptExport().GetFileName();
                }

                // The stored name is rejected if it contains any of these nine characters. The
                // mask is scanned from its end, and the first hit shows the error and keeps the
                // dialog open.
                const String strMask = "\\/:*?\"<>|";

                for (int i = JavaStringMethods.length(strMask) - 1; i >= 0; i--)
                {
                    if (strFileName.IndexOf(JavaStringMethods.charAt(strMask, i)) >= 0)
                    {
                        OZCMessage.Showerrmsg(1020090000, 1020090013);
                        return;
                    }
                }
            }

            // Stored before the remaining checks, so the selected format stays in the options even
            // if a later check fails.
            m_pOptAll.GetOptExport().SetExportFormat(GetFileType());

            int direct = m_ctrlDirection.getSelectedIndex();

            // A file destination (index 0) needs a path, unless the execute-file option is set.
            if (direct == 0 && JavaStringMethods.length(m_strFile) == 0 && m_pOptAll.GetOptExport().IsExecuteFile() == false)
            {
                OZCMessage.Showerrmsg(1020090000, 1020090001);
                return;
            }
            if (!OZCStringUtil.IsEmpty(m_strFile))
            {
                // A trailing '.zip', in any case, is cut again. The length test requires more than
                // four characters, so a path that is only '.zip' is kept.
                if (JavaStringMethods.length(m_strFile) > 4 && OZCStringUtil.CompareNoCase(JavaStringMethods.substring(m_strFile, JavaStringMethods.length(m_strFile) - 4, JavaStringMethods.length(m_strFile)), ".zip") == 0)
                {
                    m_strFile = JavaStringMethods.substring(m_strFile, 0, JavaStringMethods.length(m_strFile) - 4);
                }

                // A non-empty path with neither a backslash nor a slash is rejected: 'report.x'
                // fails, while 'C:\out\report.x' passes.
                if (m_strFile.IndexOf('\\') == -1 && m_strFile.IndexOf('/') == -1 && JavaStringMethods.length(m_strFile) != 0)
                {
                    OZCMessage.Showerrmsg(1020090000, 1020090001);
                    return;
                }
            }
            // The direction reaches both the worker and the current export options before any
            // export starts.
            m_pWorker.m_nDirection = direct;
            m_pExport.SetExportTarget(direct);
            OZCViewerReportDoc pTemp = m_pFrame.GetDocument();
            String acFileType = GetFileType();

            bool bLargeBundleExport = false;
            // The frame decides large-bundle export from the options and the file type. The
            // branches below use it only for documents whose template is not page-by-page.
            bLargeBundleExport = m_pFrame.GetLargeBundleValue(m_pOptAll, acFileType);

            // The options passed to m_pOptAll.Clone supply each document's settings, while
            // SetDocument repoints m_pOptAll during the loop. The frame's child count is set to
            // the container size minus one and released once per document, hidden ones included,
            // and Dispose later tests that count. The frame's current document is switched before
            // each export.
            if (m_pOptAll.GetOptExport().IsSaveOneFile() && !m_bDirect && OZCStringUtil.CompareNoCase(acFileType, "OZD") != 0 && OZCStringUtil.CompareNoCase(acFileType, "JPG") != 0 && OZCStringUtil.CompareNoCase(acFileType, "PNG") != 0 && OZCStringUtil.CompareNoCase(acFileType, "GIF") != 0)
            {
                OZCViewerOptAll pTempOpt = new OZCViewerOptAll();
                m_pOptAll.Clone(pTempOpt);
                if (m_pFrame != null && m_pFrame.m_wndContainer != null)
                {
                    m_pFrame.SetChildCount(m_pFrame.m_wndContainer.GetSize() - 1);
                    for (int i = 0; i < m_pFrame.m_wndContainer.GetSize(); ++i)
                    {
                        OZCViewerReportDoc pDoc = m_pFrame.m_wndContainer.GetAt(i).GetDocument();
                        if (pDoc.IsHidden())
                        {
                            m_pFrame.ReleaseChildCount();
                            continue;
                        }
                        m_pFrame.SetDocument(pDoc);

                        // With the use-dialog-options flag, the snapshot is cloned onto the
                        // document's options. Otherwise only five settings are carried over: the
                        // Excel and PPT save-by-HTML flags, the Word and HWP XML flags, and
                        // execute-file.
                        if (m_pOptAll.GetOptExport().IsUseDialogOpt())
                        {
                            pTempOpt.Clone(pDoc.GetOptAll());
                        }
                        else
                        {
                            pDoc.GetOptAll().GetOptExcel().SetSaveByHtml(pTempOpt.GetOptExcel().IsSaveByHtml());
                            pDoc.GetOptAll().GetOptWord().SetSaveAsXml(pTempOpt.GetOptWord().GetSaveAsXml());
                            pDoc.GetOptAll().GetOptPpt().SetSaveByHtml(pTempOpt.GetOptPpt().IsSaveByHtml());
                            pDoc.GetOptAll().GetOptHwp().SetSaveAsXML(pTempOpt.GetOptHwp().IsSaveAsXML());
                            pDoc.GetOptAll().GetOptExport().SetExecuteFile(pTempOpt.GetOptExport().IsExecuteFile());
                        }
                        // Every document exported here is forced to save-one-file and takes the
                        // zip flag and zip password from the snapshot.
                        pDoc.GetOptAll().GetOptExport().SetSaveOneFile(true);
                        pDoc.GetOptAll().GetOptExport().SetZip(pTempOpt.GetOptExport().IsZip());
                        pDoc.GetOptAll().GetOptExport().SetZipPassword(pTempOpt.GetOptExport().GetZipPassword());
                        // With page concatenation, the page structure is set for this document's
                        // index before the export and rolled back after it.
                        if (pTempOpt.GetOptAll().GetOptGlobal().IsConcatPage())
                        {
                            pDoc.GetReportManager().SetPageStructure(pDoc.GetIndex());
                        }

                        // Route for each document. XML templates always use ExportCommon.
                        // Otherwise, with large bundle on, templates that are not page-by-page use
                        // the large-bundle export. With the by-page option, page-by-page templates
                        // use save-by-page. Everything else uses ExportCommon.
                        if (pDoc.GetTemplate().IsXmlFile())
                        {
                            SetDocument(pDoc);
                            ExportCommon(direct);
                        }
                        else if (bLargeBundleExport && !pDoc.GetTemplate().IsPageByPage())
                        {
                            // For the worker-driven routes, the document's own options carry the
                            // target. A multi-document export gets an empty file name and the path
                            // as its folder; otherwise the path becomes the file name.
                            if (pDoc.GetOptAll().GetOptExport().IsSaveMultiDoc())
                            {
                                pDoc.GetOptAll().GetOptExport().SetFileName("", true);
                                pDoc.GetOptAll().GetOptExport().SetPath(m_strFile);
                            }
                            else
                            {
                                pDoc.GetOptAll().GetOptExport().SetFileName(m_strFile);
                            }
                            pDoc.GetOptAll().GetOptExport().SetExportFormat(GetFileType());
                            pDoc.GetOptAll().GetOptExport().SetExportTarget(direct);
                            m_pWorker.ExportLargeBundle(pDoc.GetOptAll());
                        }
                        else if (pTempOpt.GetOptAll().GetOptExport().GetCheckExportByPage() && pDoc.GetTemplate().IsPageByPage())
                        {
                            if (pDoc.GetOptAll().GetOptExport().IsSaveMultiDoc())
                            {
                                pDoc.GetOptAll().GetOptExport().SetFileName("", true);
                                pDoc.GetOptAll().GetOptExport().SetPath(m_strFile);
                            }
                            else
                            {
                                pDoc.GetOptAll().GetOptExport().SetFileName(m_strFile);
                            }
                            pDoc.GetOptAll().GetOptExport().SetExportFormat(GetFileType());
                            pDoc.GetOptAll().GetOptExport().SetExportTarget(direct);
                            m_pWorker.ExportSaveByPage(pDoc.GetOptAll());
                        }
                        else
                        {
                            SetDocument(pDoc);
                            ExportCommon(direct);
                        }

                        if (pTempOpt.GetOptAll().GetOptGlobal().IsConcatPage())
                        {
                            pDoc.GetReportManager().RollBackPageStructure();
                        }

                        m_pFrame.ReleaseChildCount();
                    }
                }
                // Only the frame's current document is restored. m_pOptAll, m_pExport and
                // m_pManager still refer to the last document passed to SetDocument.
                m_pFrame.SetDocument(pTemp);
                if (pTempOpt != null)
                {
                    pTempOpt = null;
                }
            }
            else if (m_pOptAll.GetOptExport().IsSaveMultiDoc())
            {
                // Read before the loop, because SetDocument inside the loop repoints m_pOptAll at
                // each document.
                bool bRepoetZip = m_pOptAll.GetOptExport().IsZip();
                String sPass = m_pOptAll.GetOptExport().GetZipPassword();
                bool bExportByPage = m_pOptAll.GetOptExport().GetCheckExportByPage();

                if (m_pFrame != null && m_pFrame.m_wndContainer != null)
                {
                    for (int i = 0; i < m_pFrame.m_wndContainer.GetSize(); ++i)
                    {
                        OZCViewerReportDoc pDoc = m_pFrame.m_wndContainer.GetAt(i).GetDocument();
                        if (pDoc.IsHidden())
                        {
                            continue;
                        }
                        m_pFrame.SetDocument(pDoc);
                        // Each visible document gets multi-document mode, the selected format and
                        // the zip settings. Hidden documents are skipped, and the child count is
                        // not touched in this branch.
                        pDoc.GetOptAll().GetOptExport().SetSaveMultiDoc(true);
                        pDoc.GetOptAll().GetOptExport().SetExportFormat(GetFileType());
                        pDoc.GetOptAll().GetOptExport().SetZip(bRepoetZip);
                        pDoc.GetOptAll().GetOptExport().SetZipPassword(sPass);
                        if (pDoc.GetTemplate().IsXmlFile())
                        {
                            SetDocument(pDoc);
                            ExportCommon(direct);
                        }
                        else if (bLargeBundleExport && !pDoc.GetTemplate().IsPageByPage())
                        {
                            // The large-bundle and by-page routes get an empty file name and the
                            // path as their folder.
                            pDoc.GetOptAll().GetOptExport().SetFileName("", true);
                            pDoc.GetOptAll().GetOptExport().SetPath(m_strFile);
                            m_pWorker.ExportLargeBundle(pDoc.GetOptAll());

                        }
                        else if (bExportByPage && pDoc.GetTemplate().IsPageByPage())
                        {
                            pDoc.GetOptAll().GetOptExport().SetFileName("", true);
                            pDoc.GetOptAll().GetOptExport().SetPath(m_strFile);
                            m_pWorker.ExportSaveByPage(pDoc.GetOptAll());
                        }
                        else
                        {
                            SetDocument(pDoc);
                            ExportCommon(direct);
                        }
                    }
                }
                m_pFrame.SetDocument(pTemp);
            }
            else if (OZCStringUtil.CompareNoCase(acFileType, "OZD") == 0 || !m_pOptAll.GetOptApplet().IsPreview() || m_pOptAll.GetOptGlobal().IsConcatPage() || pTemp.GetTemplate().IsXmlFile())     // OZD file or XML file is not support large bundle or save by page export 
            {
                ExportCommon(direct);
            }
            else if (bLargeBundleExport && !pTemp.GetTemplate().IsPageByPage())
            {
                // Only previewed, non-concatenated, non-XML, non-OZD documents reach this point.
                // Large bundle needs a template that is not page-by-page; save-by-page needs one
                // that is.
                m_pWorker.ExportLargeBundle(m_pOptAll);
            }
            else if (m_pOptAll.GetOptExport().GetCheckExportByPage() && pTemp.GetTemplate().IsPageByPage())
            {
                m_pWorker.ExportSaveByPage(m_pOptAll);
            }
            else
            {
                ExportCommon(direct);
            }

            // Reached only after an export has been started, since every validation failure
            // returned earlier.
            setVisible(false);
        }
		
        /// <summary>
        /// Lets the user pick the output location and writes it back to the path field.
        /// Multi-document mode shows a folder picker. Otherwise a save dialog opens with a starting
        /// folder, a suggested file name and a filter for one extension, and the chosen path gets
        /// that extension appended when it does not already end with it. A non-null multi_ext
        /// overrides the extension key; actionPerformed passes null.
        /// </summary>
        public void  OnExportBrowse(String multi_ext)
		{
            OZCFileDialog fd = null;
            String strDir;
            String defaultFileName;
            String init;
            String filter;
            if (m_pOptAll.GetOptExport().IsSaveMultiDoc())
            {
                strDir = "";

                // Only the folder is wanted here. It falls back to the export path, and then to an
                // empty string.
                GetExportFileNameByType(ref strDir);

                if (JavaStringMethods.length(strDir) != 0)
                {
                    init = strDir;
                }
                else if (JavaStringMethods.length(m_pExport.GetPath()) != 0)
                {
                    init = m_pExport.GetPath();
                }
                else
                {
                    init = "";
                }

                OpenFolderDialog folderBrowser = new OpenFolderDialog();

                folderBrowser.InitialExpandedFolder = init;

                folderBrowser.Title = OZUIConst.getResource("save.path.dlg.title.label");

                bool? resultBrowser = folderBrowser.ShowDialog(getOriginal() as Window);
                if (resultBrowser == true)
                {
                    // If the picker is not approved, m_strFile keeps its previous value, and
                    // UpdateData(false) below still rewrites the field from it, replacing any text
                    // typed since the last UpdateData(true).
                    m_strFile = folderBrowser.SelectedFolder;
                }
                UpdateData(false);
                return;
            }
            strDir = "";
            defaultFileName = GetExportFileNameByType(ref strDir);
            init = "";
            filter = "";
            // In zip mode, except when the stored format is ozd, the zip file name and the zip
            // folder replace the per-format ones.
            if (m_pExport.IsZip() && !OZCStringUtil.IsEmpty(m_pExport.GetZipFilename()) && OZCStringUtil.CompareNoCase(m_pExport.GetExportFormat(), "ozd") != 0)
            {
                defaultFileName = m_pExport.GetZipFilename();
            }
            if (m_pExport.IsZip() && !OZCStringUtil.IsEmpty(m_pExport.GetZipPath()) && OZCStringUtil.CompareNoCase(m_pExport.GetExportFormat(), "ozd") != 0)
            {
                strDir = m_pExport.GetZipPath();
            }
            // A suggested name containing any of the nine characters in _char is not offered to
            // the dialog.
            bool isValidatedFilename = true;
            {
                String _char = "\\/:*?\"<>|";

                for (int i = JavaStringMethods.length(_char) - 1; i >= 0; i--)
                {
                    if (defaultFileName.IndexOf(JavaStringMethods.charAt(_char, i)) >= 0)
                    {
                        isValidatedFilename = false;
                        break;
                    }
                }
            }
            // filter holds the suggested file name passed to setSelectedFile: first the per-format
            // name, then the export file name, and only then a wildcard pattern from
            // GetFileFilter.
            if (JavaStringMethods.length(defaultFileName) != 0 && isValidatedFilename != false)
            {
                filter = defaultFileName;
            }
            else if (JavaStringMethods.length(m_pExport.GetFileName()) != 0 && isValidatedFilename != false)
            {
                filter = defaultFileName = m_pExport.GetFileName();
            }
            else
            {
                filter = GetFileFilter();
            }
            // The starting folder falls back to the export path and stays empty if neither is set.
            if (JavaStringMethods.length(strDir) != 0)
            {
                init = strDir;
            }
            else if (JavaStringMethods.length(m_pExport.GetPath()) != 0)
            {
                init = m_pExport.GetPath();
            }
            // From here on, defaultFileName holds the extension key: multi_ext, else 'zip' in zip
            // mode, else the selected type value. It chooses the controller's filter and the
            // extension appended below.
            if (multi_ext != null)
            {
                defaultFileName = multi_ext;
            }
            else if (m_pExport.IsZip())
            {
                defaultFileName = "zip";
            }
            else
            {
                defaultFileName = GetFileType();
            }

            fd = new OZCFileDialog();
            fd.setCurrentDirectory(init);
            fd.setSelectedFile(filter);
            fd.setFileFilter(controller.getFileFilter(defaultFileName).getString());
            fd.setAcceptAllFileFilterUsed(false);
            fd.setFileSelectionMode(1);
            fd.setDialogTitle(OZUIConst.getResource("save.path.dlg.title.label"));

            if (fd.showSaveDialog(this) == JFileChooser_Fields.APPROVE_OPTION)
            {
                m_strFile = fd.getSelectedFilePath();
                // The extension is appended only when the path does not already end with it, using
                // a case-sensitive test. For the EXPORT_HWP_97 value, an existing '.hml' in any
                // case is accepted; otherwise the EXPORT_HWP_30_LOW value is appended. For the
                // EXPORT_JPG value, an existing '.bmp' is kept.
                if (!m_strFile.EndsWith("." + defaultFileName))
                {
                    if (OZCStringUtil.equals(defaultFileName, OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)))
                    {
                        if (!m_strFile.ToLower().EndsWith(".hml"))
                        {
                            defaultFileName = OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW);
                            m_strFile = m_strFile + "." + defaultFileName;
                        }
                    }
                    else if (OZCStringUtil.equals(defaultFileName, OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)))
                        {
                            if (!m_strFile.ToLower().EndsWith(".bmp"))
                            {
                                m_strFile = m_strFile + "." + defaultFileName;
                            }
                        }
                        else
                        {
                            m_strFile = m_strFile + "." + defaultFileName;
                        }
                }
            }
            // Runs whether or not the save dialog was approved.
            UpdateData(false);
		}
        /// <summary>
        /// Applies only when the export was started as a command. It then sends a five-item list
        /// before hiding: '0', the export path, the file name, '0' and an empty string. The list
        /// goes to the frame's notifier under OZExportCommand, or, when VIEWER_TYPE is 2, the same
        /// values go through CNotifierToSystemOut. Without the command flag, the dialog is simply
        /// hidden.
        /// </summary>
        public void OnCancel()
        {
            // Export event를 취소했을 경우 취소 알림을 보낸다.
            if (m_pOptAll.GetOptExport().GetCommand() || m_pOptAll.GetOptAll().GetOptApplet().IsExportCommand())
            {
                if (m_pFrame.mi.VIEWER_TYPE != 2)
                {
                    StringList sData = new StringList();
                    sData.Add(OZCStringUtil.valueOf(0));
                    sData.Add(m_pOptAll.GetOptExport().GetPath());
                    sData.Add(m_pOptAll.GetOptExport().GetFileName());
                    sData.Add(OZCStringUtil.valueOf(0));
                    sData.Add("");
                    m_pFrame.m_pNotifier.OZNotify("OZExportCommand",sData);
                }
                else
                {
                    CNotifierToSystemOut.ExportWorkEventOut(OZCStringUtil.valueOf(0),
                        m_pOptAll.GetOptExport().GetPath(),
                        m_pOptAll.GetOptExport().GetFileName(),
                        OZCStringUtil.valueOf(0),
                        "");
                }

            }
            setVisible(false);
        }
		
		/// <summary>
		/// Opens the option sheet for the selected type: a general page bound to that type's option
		/// object, plus up to two format pages. The sheet's results are copied back into the export
		/// options by a delegate. Afterwards the path extension is switched between the type and
		/// zip to follow the zip setting.
		/// </summary>
		public void  OnOption()
		{
			String strType = (String)m_ctlFormat.getSelectedItem();
            String value = null;
            if (map_type_names.containsKey(strType))
            {
                value = map_type_names.get(strType);
            }
            if (value == null || JavaStringMethods.length(value) == 0)
            {
                value = strType;
            }
			bool bExistSelectedPages = false;
			CBaseOptionPage pBaseOption = null;
			
			// 0 for a multi-job preview or an XML template, 1 for a previewed template that is not
			// page-by-page, 2 for a previewed page-by-page one; anything else keeps 0. && binds
			// tighter than ||, so an XML template gives 0 even without preview.
			int nIsMultiOrSinglePage = 0;
			if (m_pOptAll.GetOptApplet().IsMultiJob() && m_pOptAll.GetOptApplet().IsPreview() || (m_pDoc.GetTemplate() != null && m_pDoc.GetTemplate().IsXmlFile()))
				nIsMultiOrSinglePage = 0;
			else if (m_pOptAll.GetOptApplet().IsPreview() && !(m_pDoc.GetTemplate().IsPageByPage()))
				nIsMultiOrSinglePage = 1;
			else if (m_pOptAll.GetOptApplet().IsPreview() && (m_pDoc.GetTemplate().IsPageByPage()))
				nIsMultiOrSinglePage = 2;
			
			// The general page also learns whether any pages are selected and, through nDocCnt,
			// whether exactly one document is visible.
			if (m_pManager.GetSelectedPages() != null && m_pManager.GetSelectedPages().GetSize() > 0)
				bExistSelectedPages = true;

			int nDocCnt = 0;
			if (m_pFrame != null && m_pFrame.m_wndContainer != null)
			{
				for (int i = 0; i < m_pFrame.m_wndContainer.GetSize(); ++i)
				{
					if (!((OZCViewerReportDoc)m_pFrame.GetDocAt(i)).IsHidden())
					{
						++nDocCnt;
					}
				}
			}

			// Each type builds a general page on its own option object. The second argument is
			// true for EXPORT_EXCEL, EXPORT_XLSX, EXPORT_NEXCEL, EXPORT_PPT, EXPORT_WORD,
			// EXPORT_HTML, the HWP types and EXPORT_MHT. It is false for EXPORT_PDF, EXPORT_TEXT,
			// EXPORT_CSV, EXPORT_SVG, the three image types and EXPORT_TIFF.
			if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_EXCEL)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_EXCEL)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, true, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptExcel());
				pBaseOption.SetObjects(m_pManager);
				
				// The spreadsheet types get two extra pages. The two flags tell them apart:
				// EXPORT_EXCEL passes false, false; EXPORT_XLSX passes false, true; EXPORT_NEXCEL
				// passes true, false.
				extraOption = new OZExcelOption(m_pOptAll.GetOptExcel(),false,false);
				extraOption2 = new OZExcelOption2(m_pOptAll.GetOptExcel(), false, false);
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_XLSX)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_XLSX)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, true, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptXlsx());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZExcelOption(m_pOptAll.GetOptXlsx(), false, true);
				extraOption2 = new OZExcelOption2(m_pOptAll.GetOptXlsx(), false, true);
			}
            else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_NEXCEL)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_NEXCEL)) == 0)
            {
                pBaseOption = new CBaseOptionPage(bExistSelectedPages, true, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
                pBaseOption.setOpt(m_pOptAll.GetOptExcel());
                pBaseOption.SetObjects(m_pManager);

                extraOption = new OZExcelOption(m_pOptAll.GetOptExcel(), true, false);
                extraOption2 = new OZExcelOption2(m_pOptAll.GetOptExcel(), true, false);

                extraOption.setTitle(CStringResource.GetStringResource("62029"));

            }
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PPT)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PPT)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, true, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptPpt());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZPPTOption(m_pOptAll.GetOptPpt());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_WORD)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_WORD)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, true, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptWord());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZWordOption(m_pOptAll.GetOptWord());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PDF)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PDF)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, false, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptPDF());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new CPDFOptionPage(m_pOptAll.GetOptPDF());
				extraOption.setTitle((CStringResource.GetStringResource("61119")));
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TEXT)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TEXT)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, false, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptText());
				pBaseOption.SetObjects(m_pManager);
				
				// Text gets its extra page only when the keep-form option is off.
				if (!m_pOptAll.GetOptText().IsKeepForm())
				{
					extraOption = new OZTxtOption(m_pOptAll.GetOptText(), false);
				}
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_CSV)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_CSV)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, false, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptCsv());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZTxtOption(m_pOptAll.GetOptCsv(), false, true);
				extraOption.setTitle((CStringResource.GetStringResource("61118")));
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_SVG)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_SVG)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, false, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptSvg());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZSvgOptionDlg(m_pOptAll.GetOptSvg());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HTML)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HTML)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, true, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptHtml());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZHtmlOption(m_pOptAll.GetOptHtml());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_JPG)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_JPG)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, false, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
                pBaseOption.setOpt(m_pOptAll.GetOptJpeg());
				pBaseOption.SetObjects(m_pManager);
                extraOption = new ozjpgoption(m_pOptAll.GetOptJpeg());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_PNG)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_PNG)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, false, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptPng());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new ozpngoption(m_pOptAll.GetOptPng());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_GIF)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_GIF)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, false, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptGif());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new ozgifoption(m_pOptAll.GetOptGif());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_TIFF)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_TIFF)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, false, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptTiff());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZTiffOptionDlg(m_pOptAll.GetOptTiff());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_LOW)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_30_UP)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_30_UP)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, true, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptHwp());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZHwpOption(m_pOptAll.GetOptHwp());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_HWP_97)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_HWP_97)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, true, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptHwp97());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZHwpOption((OZCViewerOptHwp) m_pOptAll.GetOptHwp97(), true);
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_MHT)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_MHT)) == 0)
			{
				pBaseOption = new CBaseOptionPage(bExistSelectedPages, true, nIsMultiOrSinglePage, m_pOptAll.GetOptGlobal().IsConcatPage(), (nDocCnt == 1));
				pBaseOption.setOpt(m_pOptAll.GetOptMht());
				pBaseOption.SetObjects(m_pManager);
				
				extraOption = new OZMhtOption(m_pOptAll.GetOptMht());
			}
			else if (value.CompareTo(OZCViewerOptExport.TYPE_NAMES.get(OZConstants.EXPORT_OZD)) == 0 || value.CompareTo(OZCViewerOptExport.TYPE_VALUES.get(OZConstants.EXPORT_OZD)) == 0)
			{
				// OZD has no general page, only its own option page, so the flag copying below and
				// the first delegate do nothing for it.
				extraOption = new COzzOptionPage(m_pOptAll.GetOptOZD());
			}
			
			if (pBaseOption != null)
			{
				// The general export flags are copied into the per-format option so the page opens
				// showing them. The first delegate below copies the edited values back.
				pBaseOption.getOpt().SetExportByPage(m_pOptAll.GetOptExport().GetCheckExportByPage());
				pBaseOption.getOpt().SetSaveAndRun(m_pOptAll.GetOptExport().IsExecuteFile());
				pBaseOption.getOpt().SetSaveOneFile(m_pOptAll.GetOptExport().IsSaveOneFile());
				pBaseOption.getOpt().SetSaveMultiDoc(m_pOptAll.GetOptExport().IsSaveMultiDoc());
				pBaseOption.getOpt().SetUseDialogOpt(m_pOptAll.GetOptExport().IsUseDialogOpt());
				pBaseOption.getOpt().SetExportType(value);
				pBaseOption.getOpt().SetIsMultiDoc(m_pOptAll.GetOptApplet().GetMultiDocument());
				pBaseOption.getOpt().SetIsMultiOZD(m_pFrame.isMultiOZD());
			}
			
			CSaveOptionSheet saveSheet = new CSaveOptionSheet(this, "61079");
			if (pBaseOption != null)
			{
				saveSheet.AddPage(pBaseOption);
			}

			if (extraOption2!=null)
				saveSheet.SetPage2(extraOption2);

			if (extraOption != null)
				saveSheet.SetPage(extraOption);
			
			saveSheet.DoModal(this,
                delegate() {
                    // The large-bundle choice goes to the per-format option if that option already
                    // has a large-bundle setting, and to the export options otherwise. The
                    // by-page, execute-file, save-one-file and multi-document flags always go back
                    // to the export options.
                    if (pBaseOption != null)
                    {
                        if (pBaseOption.getOpt().IsSetedLargeBundleExport())
                        {
                            pBaseOption.getOpt().SetCheckLargeBundleExport(pBaseOption.m_checkLargeBundleExport);
                        }
                        else
                        {
                            m_pOptAll.GetOptAll().GetOptExport().SetCheckLargeBundleExport(pBaseOption.m_checkLargeBundleExport);
                        }
                        m_pOptAll.GetOptAll().GetOptExport().SetCheckExportByPage(pBaseOption.m_checkSaveByPage);
                        m_pOptAll.GetOptAll().GetOptExport().SetExecuteFile(pBaseOption.getOpt().IsSaveAndRun());
                        m_pOptAll.GetOptAll().GetOptExport().SetSaveOneFile(pBaseOption.getOpt().IsSaveOneFile());
                        m_pOptAll.GetOptAll().GetOptExport().SetSaveMultiDoc(pBaseOption.getOpt().IsSaveMultiDoc());
                    }
                },
                delegate(object sender, EventArgs e) {
                                                        // The second delegate only drops the page
                                                        // references.
                                                        if (pBaseOption != null)
                                                        {
                                                            pBaseOption = null;
                                                        }
                                                        if (extraOption != null)
                                                        {
                                                            extraOption = null;
                                                        }
                                                        if (extraOption2 != null)
                                                        {
                                                            extraOption2 = null;
                                                        }
                                                    });
			
			// The page fields are cleared right after DoModal, so a later call never sees pages
			// from this one.
			if (pBaseOption != null)
			{
				pBaseOption = null;
			}
			if (extraOption != null)
			{
				extraOption = null;
			}
			if (extraOption2 != null)
			{
				extraOption2 = null;
			}
			
			String sExportType = GetFileType();		//export type
			int nLen = JavaStringMethods.length(sExportType);	//length of export type
			bool bZip = m_pOptAll.GetOptExport().IsZip();		//whether export to Zip File
			
			// With zip on, a path ending in the type value has it replaced by zip: 'C:\o\r.'
			// followed by the type becomes 'C:\o\r.zip'. With zip off, the last characters of the
			// path, as many as the type value has, are compared with 'zip', so the swap back
			// happens only for a three-character type value.
			if (!OZCStringUtil.IsEmpty(m_strFile))
			{
				if (bZip)
				{
					if (OZCStringUtil.CompareNoCase(JavaStringMethods.substring(m_strFile, JavaStringMethods.length(m_strFile) - nLen, JavaStringMethods.length(m_strFile)), sExportType) == 0)
					{
						m_strFile = JavaStringMethods.substring(m_strFile, 0, JavaStringMethods.length(m_strFile) - nLen) + "zip";
						UpdateData(false);
					}
				}
				else
				{
					if (OZCStringUtil.CompareNoCase(JavaStringMethods.substring(m_strFile, JavaStringMethods.length(m_strFile) - nLen, JavaStringMethods.length(m_strFile)), "zip") == 0)
					{
						m_strFile = JavaStringMethods.substring(m_strFile, 0, JavaStringMethods.length(m_strFile) - 3) + sExportType;
						UpdateData(false);
					}
				}
			}
		}
		
		/// <summary>
		/// Follows a format change. It reads the typed path, takes the new type's stored full path
		/// (or the export option's full path) when that path contains a backslash, and rewrites the
		/// extension to the new type. The new format is written into the export options at once. An
		/// empty path, a path with no dot, or a last dot inside a folder name returns without
		/// changing the extension.
		/// </summary>
		public void  OnSelchangeFormat()
		{
			UpdateData(true);

            String strFullPath = GetExportFullNameByType();
            if (OZCStringUtil.IsEmpty(strFullPath))
            {
                strFullPath = m_pExport.GetFullPath();
            }
            if (!OZCStringUtil.IsEmpty(strFullPath))
            {
                // A stored path with no backslash is ignored, so the typed path stays.
                if (strFullPath.IndexOf('\\') != -1)
                    m_strFile = strFullPath;
            }

            if (JavaStringMethods.length(m_strFile) == 0)
            {
                return;
            }

            int nLast = m_strFile.LastIndexOf('.');
            String ext = m_strFile.Substring(nLast + 1);

            IEnumerator enu = OZCViewerOptExport.TYPE_VALUES.keySet().GetEnumerator();
            int sel = 0;
            while (enu.MoveNext())
            {
                sel = (int)enu.Current;

                if (OZCStringUtil.CompareNoCase(ext, OZCViewerOptExport.TYPE_VALUES.get(sel)) == 0)
                {
                    break;
                }
            }

            if (nLast == -1 || nLast < m_strFile.LastIndexOf('\\') || nLast < m_strFile.LastIndexOf('/'))
            {
                return;
            }

            String format = GetFileType();
            m_pOptAll.GetOptExport().SetExportFormat(format);
            if (m_pExport.IsZip() && OZCStringUtil.CompareNoCase(format, "ozd") != 0 && OZCStringUtil.CompareNoCase(format, "hdm") != 0)
            {
                format = "zip";
            }
            else if (format.CompareTo("han97") == 0)
            {
                format = "hml";
            }
            // Everything up to and including the last dot is kept, and the format is appended
            // whatever the old extension was: 'C:\out\r.old' becomes 'C:\out\r.' followed by the
            // type value, or 'C:\out\r.zip' in zip mode for types other than ozd and hdm.
            m_strFile = OZCStringUtil.left(m_strFile, nLast + 1);
            m_strFile = m_strFile + format;
            UpdateData(false);
		}
		
		/// <summary>
		/// Index 0, the file destination, enables the path field and Browse and makes the path
		/// editable; any other index disables them. The index is written to the export options
		/// immediately, before OK.
		/// </summary>
		public void  OnSelchangeDirection()
		{
			int i = m_ctrlDirection.getSelectedIndex();
			if (i == 0) //file
			{
				m_ctrlBrowse.setEnabled(true);
                m_ctrlPath.setEnabled(true);

                m_ctrlPath.setEditable(true);
			}
			else
			{
				m_ctrlBrowse.setEnabled(false);
                m_ctrlPath.setEnabled(false);

                m_ctrlPath.setEditable(false);
			}
			if (m_pExport != null)
			{
				m_pExport.SetExportTarget(i);
			}
		}
		
		/// <summary>
		/// Single handler for every control. The sender is compared by reference with the control
		/// each wrapper exposes, and the first match runs its handler. Senders that match none are
		/// ignored.
		/// </summary>
		public void actionPerformed(object sender, EventArgs e)
		{
			if (sender == (m_ctrlBrowse.getOriginal()))
			{
				OnExportBrowse(null);
			}
			else if (sender == (cancelButton.getOriginal()))
			{
				OnCancel();
			}
			else if (sender == okButton.getOriginal())
			{
				OnOK();
			}
			else if (sender == (m_ctlExportOption.getOriginal()))
			{
				OnOption();
			}
			else if (sender == (m_ctrlDirection.getOriginal()))
			{
				OnSelchangeDirection();
			}
			else if (sender == (m_ctlFormat.getOriginal()))
			{
				OnSelchangeFormat();
			}
		}
		
		/// <summary>
		/// Selects the first list item whose string form equals extType exactly and returns true.
		/// With no match, the selection is left unchanged and false is returned.
		/// </summary>
		public bool SelectString(String extType)
		{
			int count = m_ctlFormat.getItemCount();
            for (int i = 0; i < count; ++i)
			{
				if (OZCStringUtil.equals(OZCStringUtil.valueOf(m_ctlFormat.getItemAt(i)), extType))
				{
					m_ctlFormat.setSelectedIndex(i);
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Runs OnInitDialog, registers closed as the close listener, then shows the dialog, which
		/// the constructor made modal. SetDocument must have been called first.
		/// </summary>
		public void DoModal(System.EventHandler closed)
		{
			OnInitDialog();
			addCloseListener(closed);
			setVisible(true);
		}

        /// <summary>
        /// Set by AddStringForFormat when the apply-format option lists exactly one type.
        /// </summary>
        private bool isOnlyOneExportFormat = false;

        /// <summary>
        /// When the dialog is shown and only one format was configured, focus goes straight to the
        /// path field.
        /// </summary>
        public void componentShown(object sender, EventArgs e)
        {
            if (isOnlyOneExportFormat == true)
            {
                m_ctrlPath.requestFocusInWindow();
            }
        }

        /// <summary>
        /// Guards Dispose against running its release logic twice.
        /// </summary>
        protected bool disposed = false;
    }
}
