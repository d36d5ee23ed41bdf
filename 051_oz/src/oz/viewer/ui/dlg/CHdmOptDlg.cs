/*
 * Modal dialog that collects the options for an "hdm" export (separator, indent flag, target file
 * and ANSI or Unicode charset) and then starts the export. SetDocument must run before DoModal,
 * because OnInitDialog reads the option objects it sets. Every button and the separator combo send
 * their events to actionPerformed, which picks a handler by comparing the sender with each
 * control's getOriginal(). OnOK reads the path field into m_strFile, splits it into folder and
 * name, writes the export and hdm options and runs the worker. Browse rebuilds m_strFile from a
 * save dialog and puts it back into the field.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using oz.viewer.frame;
using oz.viewer.opt;
using oz.viewer.ui.item;
using oz.viewer.export;
using oz.viewer.error;
using oz.viewer.res;
using oz.viewer.ui.util;
using oz.viewer.doc;

namespace oz.viewer.ui.dlg
{
	using JComboBox = oz.util.ui.JComboBox;
	using OZCFileChooser = OZCFileDialog;
    internal class CHdmOptDlg : zNBZ
    {

        /// <summary>
        /// The last separator entry. Choosing it enables the free-text field, and that enabled
        /// state later decides whether OnOK reads the field or the combo.
        /// </summary>
        private const string OTHER = "Other";
        private const string NONE  = "None";



        private Stream exportStream;
        private OZCViewerOptHdm m_pOptHdm;
        private OZCViewerOptAll m_pOptAll;
        private CExportWorker m_pWorker;
        private OZCMainFrame m_pFrame;

        /// <summary>
        /// Resource texts shown in the encoding combo. OnOK compares the selected text with
        /// m_strUnicode to pick the charset.
        /// </summary>
        private String m_strAnsi;
        private String m_strUnicode;
        /// <summary>
        /// They start empty. OnOK overwrites them only when the path has a '/' after its first
        /// character, so fileName can keep the option value loaded in SetParameterToControls.
        /// </summary>
        private String filePath = "";
        private String fileName = "";

        /// <summary>
        /// Full target path shared by OnOK, Browse and SetParameterToControls; UpdateData moves it
        /// between this field and the path text box.
        /// </summary>
        private String m_strFile;

        private OZCheckBox m_ctrlIdent;

        private zFBZ m_ctrlBrowse;
        private UITextField m_ctlEditOther;
        private UITextField m_ctrlPath;
        private JComboBox m_ctlComboSeparator;
        private JComboBox m_ctlComboPageEncoding;
        private zFBZ           ID_OK;
        private zFBZ           ID_Cancel;

        /// <summary>
        /// All controls use absolute bounds inside a fixed 300 by 300 dialog centred on the frame.
        /// The worker is bound to the frame here and gets its document later in SetDocument.
        /// </summary>
        public CHdmOptDlg(OZCMainFrame pParent)
                : base(pParent.getTopComponent())
        {
            m_pFrame = pParent;
            m_pWorker = new CExportWorker(true, m_pFrame);
            setModal(true);
            setResizable(false);
            setLayout(null);
            setTitle(CStringResource.GetStringResource("32798"));
            setSize(300, 300);
            OZUIConst.CenterWindow(m_pFrame, this);


            UIPanel pPanel = new UIPanel();
            pPanel.setLayout(null);
            pPanel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("save.type.label")));
            pPanel.setBounds(7, 5, 283, 100);
            add(pPanel);

            m_ctlComboSeparator = new JComboBox();
            m_ctlComboSeparator.setBounds(17, 40, 100, 20);
            pPanel.add(m_ctlComboSeparator);


            UILabel pLabel = new UILabel();
            pLabel.setText(OZUIConst.getResource("seperator.label"));
            pLabel.setLabelFor(m_ctlComboSeparator);
            pLabel.setBounds(17, 20, 100, 20);
            pPanel.add(pLabel);



            m_ctlEditOther = new UITextField();
            m_ctlEditOther.setBounds(147, 40, 100, 20);
            pPanel.add(m_ctlEditOther);

            pLabel = new UILabel();
            pLabel.setText(OZUIConst.getResource("userdefined.label"));
            pLabel.setLabelFor(m_ctlComboSeparator);
            pLabel.setBounds(147, 20, 100, 20);
            pPanel.add(pLabel);



            m_ctrlIdent = new OZCheckBox();
            m_ctrlIdent.setText(OZUIConst.getResource("1211"));
            m_ctrlIdent.setBounds(14, 63, 200, 20);
            pPanel.add(m_ctrlIdent);




            pPanel = new UIPanel();
            pPanel.setLayout(null);
            pPanel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("save.path.label")));
            pPanel.setBounds(7, 110, 283, 70);
            add(pPanel);



            m_ctrlPath = new UITextField();
            m_ctrlPath.setBounds(17, 40, 195, 20);
            pPanel.add(m_ctrlPath);


            pLabel = new UILabel();
            pLabel.setText(OZUIConst.getResource("save.path.label"));
            pLabel.setLabelFor(m_ctlComboSeparator);
            pLabel.setBounds(17, 20, 100, 20);
            pPanel.add(pLabel);


            m_ctrlBrowse = new zFBZ();
            m_ctrlBrowse.setText(OZUIConst.getResource("find.label.text"));
            m_ctrlBrowse.addActionListener(actionPerformed);
            m_ctrlBrowse.setBounds(216, 38, 60, 25);
            pPanel.add(m_ctrlBrowse);





            pPanel = new UIPanel();
            pPanel.setLayout(null);
            pPanel.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), OZUIConst.getResource("save.method.label")));
            pPanel.setBounds(7, 185, 283, 50);
            add(pPanel);

            m_ctlComboPageEncoding = new JComboBox();
            m_ctlComboPageEncoding.setBounds(130, 20, 100, 20);
            pPanel.add(m_ctlComboPageEncoding);


            pLabel = new UILabel();
            pLabel.setText(OZUIConst.getResource("encoding.label.text"));
            pLabel.setLabelFor(m_ctlComboPageEncoding);
            pLabel.setBounds(17, 20, 100, 20);
            pPanel.add(pLabel);



            ID_OK = new zFBZ();
            ID_OK.setText(CStringResource.GetStringResource("60014"));
            ID_OK.addActionListener(actionPerformed);
            ID_OK.setBounds(162, 240, 60, 25);
            add(ID_OK);

            ID_Cancel = new zFBZ();
            ID_Cancel.setText(CStringResource.GetStringResource("60015"));
            ID_Cancel.addActionListener(actionPerformed);
            ID_Cancel.setBounds(227, 240, 60, 25);
            add(ID_Cancel);
            // Enter triggers OK, and the ESC action is also registered.
            XLtcq().setDefaultButton(ID_OK);
            OZUIConst.addESCKeyAction(this);
        }


        /// <summary>
        /// True copies the text box into m_strFile; false shows m_strFile in the text box.
        /// </summary>
        public void UpdateData(bool compToVar) {
            if (compToVar) {
                m_strFile = m_ctrlPath.getText();
            } else {
                m_ctrlPath.setText(m_strFile);
            }
        }

        /// <summary>
        /// The free-text field is enabled only when the selected text equals "Other" exactly.
        /// </summary>
        private void OnSelchangeComboSeparator()
        {
            String curSel = GetSeparatorSel();
            if (curSel.CompareTo(OTHER) == 0) {
                m_ctlEditOther.setEnabled(true);
            }  else {
                m_ctlEditOther.setEnabled(false);
            }
        }


        private String GetSeparatorSel() 
        {
            String strSep = m_ctlComboSeparator.getSelectedItem().ToString();
            return strSep;
        }

        private bool OnInitDialog() 
        {
            this.AddStringForSeparator();
            this.SetParameterToControls();
            return true;
        }


        /// <summary>
        /// Adds the six named separators and then "Other", and selects entry 0 first. If the stored
        /// separator matches no entry, "Other" is selected and the stored value is shown in the
        /// field. Otherwise the field's enabled state is brought in line with the match. A charset
        /// of "unicode" selects Unicode, and any other value selects ANSI.
        /// </summary>
        private void AddStringForSeparator() 
        {
            for (int i = 0; i < 6; i++) 
            {
                m_ctlComboSeparator.addItem(OZCViewerOptHdm.SEPARATORS_NAME[i]);
            }
            m_ctlComboSeparator.addItem(OTHER);

            m_ctlComboSeparator.addActionListener(actionPerformed);

            OZUIConst.SelectString(m_ctlComboSeparator, 0, OZCViewerOptHdm.SEPARATORS_NAME[0]);
            if (OZUIConst.SelectStringNotExact(m_ctlComboSeparator, -1, m_pOptHdm.GetCompareSeparator()) == -1) 
            {
                OZUIConst.SelectString(m_ctlComboSeparator, -1, OTHER);
                m_ctlEditOther.setText(m_pOptHdm.GetDisplaySeparator());
                m_ctlEditOther.setEnabled(true);
            } else {
                OnSelchangeComboSeparator();
            }


            m_strAnsi = CStringResource.GetStringResource("61181");
            m_strUnicode = CStringResource.GetStringResource("61182");
            m_ctlComboPageEncoding.addItem(this.m_strAnsi);
            m_ctlComboPageEncoding.addItem(this.m_strUnicode);
            if (this.m_pOptHdm.GetCharset().Equals("unicode")) 
            {
                OZUIConst.SelectString(m_ctlComboPageEncoding, -1, m_strUnicode);
            } else {
                OZUIConst.SelectString(m_ctlComboPageEncoding, -1, m_strAnsi);
            }
        }

        /// <summary>
        /// A case-insensitive match against the six separator names returns the matching entry from
        /// SEPARATORS_VALUE at the same index; any other text is returned as typed.
        /// </summary>
        private String GetCorrectType(String str)
        {
            for (int i = 0; i < 6; i++)
            {
                if (zyuZ.CompareNoCase(str, OZCViewerOptHdm.SEPARATORS_NAME[i]) == 0)
                {
                    return OZCViewerOptHdm.SEPARATORS_VALUE[i];
                }
            }
            return str;
        }

        /// <summary>
        /// An empty path shows an error and leaves the dialog open. Otherwise the export format
        /// becomes "hdm" before the path is parsed.
        /// </summary>
        private void OnOK() 
        {
            UpdateData(true);

            if (zyuZ.IsEmpty(m_strFile))
            {
                OZCMessage.Showerrmsg(1020090000, 1020090001);
                return;
            }

            m_pOptAll.GetOptExport().SetExportFormat("hdm");

            // Backslashes become '/', so both separators split the same way. Example:
            // "C:\out\a.txt" gives path "C:/out" and name "a.txt". A path whose only '/' is at
            // index 0 is not split.
            m_strFile = m_strFile.Replace("\\", "/");
            if (m_strFile.LastIndexOf("/") > 0)
            {
                filePath = zyuZ.left(m_strFile, m_strFile.LastIndexOf("/"));
                fileName = m_strFile.Substring(m_strFile.LastIndexOf("/") + 1);
            }
            // A name without a dot gets the option extension, if one is set (e.g. "report" becomes
            // "report.csv"). A name with a dot has its extension stored as the old extension,
            // which SetParameterToControls reuses the next time.
            int separator = fileName.LastIndexOf('.');
            if (separator == -1)
            {
                string ext = this.m_pOptAll.GetOptHdm().GetExtension();
                if (!zyuZ.IsEmpty(ext))
                {
                    fileName += ('.' + ext);
                }
            } else {
                String ext = fileName.Substring(separator+1);
                m_pOptAll.GetOptHdm().SetOldExtension(ext);
            }



            m_pOptAll.GetOptExport().SetPath(filePath);
            m_pOptAll.GetOptExport().SetFileName(fileName);

            // The hdm option's path and name are replaced only when they already hold a value; the
            // export option is always updated.
            if (m_pOptHdm.GetPath().Length != 0)
            {
                m_pOptHdm.SetPath(filePath);
            }
            if (m_pOptHdm.GetFileName().Length != 0)
            {
                m_pOptHdm.SetFileName(fileName);
            }

            if (m_ctrlIdent.X9Bq()) {
                m_pOptHdm.SetIndent(true);
            }  else {
                m_pOptHdm.SetIndent(false);
            }



            // The field's text goes through GetCorrectType, while a combo choice is stored as its
            // displayed text.
            String sep;
            if (m_ctlEditOther.isEnabled())
            {
                sep = m_ctlEditOther.getText();
                sep = this.GetCorrectType(sep);
            } else {
                sep = this.GetSeparatorSel();
            }
            m_pOptHdm.SetSeparator(sep);


            sep = m_ctlComboPageEncoding.getSelectedItem().ToString();
            if (sep.Equals(m_strUnicode))
            {
                m_pOptHdm.SetCharset("unicode");
            }  else {
                m_pOptHdm.SetCharset("ansi");
            }
            m_pWorker.Export("hdm");
            setVisible(false);
        }

        /// <summary>
        /// The format comes from the extension of m_strFile, then from the option extension, and
        /// otherwise stays "txt". It sets both the filter and the suggested name. Example:
        /// "C:/out/sales.csv" suggests "sales.csv" with a "Text Files (*.csv)" filter. Without a
        /// '/' the suggestion is "*." plus the format.
        /// </summary>
        private void OnExportBrowse() {
            String fmt = "txt";
            int index = m_strFile.LastIndexOf('.');
            if (index != -1) {
                fmt = m_strFile.Substring(index + 1);
            } else {
                string ext = this.m_pOptAll.GetOptHdm().GetExtension();
                if (!zyuZ.IsEmpty(ext)) {
                    fmt = ext;
                }
            }
            OZCFileChooser fileDlg = new OZCFileChooser();
            String flag = "Text Files";
            if (zyuZ.CompareNoCase(fmt, "xml") == 0) {
                flag = "XML Document";
            }
            String fileFormat = string.Format("{0} (*.{1})", flag, fmt);
            String EXT = "*.";
            String strFile = this.m_strFile;
            strFile = strFile.Replace("\\", "/");

            index = strFile.LastIndexOf('/');
            if (index != -1)
            {
                int index2 = strFile.LastIndexOf('.');
                if (index2 != -1)
                {
                    EXT = strFile.Substring(index + 1, index2 - (index + 1)) + ".";
                }
            }
            fileDlg.setSelectedFile(EXT + fmt);
            fileDlg.setFileFilter(new OZExtFilter(fmt, fileFormat).getString());
            fileDlg.setDialogTitle(OZUIConst.getResource("save.path.dlg.title.label"));


            // Any nonzero result returns early and leaves m_strFile and the text box unchanged.
            if (fileDlg.showSaveDialog(this) != 0) {
                return;
            }

            exportStream = fileDlg.getOpenStream();
            // ファイル名に拡張子がつかない場合、自動的に拡張子をつける。
            String filename = fileDlg.getSelectedFolder();
            if (!filename.EndsWith("." + fmt)) {
                m_strFile = filename + "." + fmt;
            } else {
                m_strFile = filename;
            }

            // The extension is lowercased and compared with the format; when they differ, the
            // format is appended once more.
            index = m_strFile.LastIndexOf('.') + 1;
            String postfix = "";
            if (index > 0) {
                postfix = m_strFile.Substring(index);
                postfix = postfix.ToLower();
            }
            if (!postfix.Equals(fmt)) {
                m_strFile = m_strFile + "." + fmt;
            }
            UpdateData(false);
        }

        /// <summary>
        /// fileName is seeded from the options for OnOK's no-slash case. A path without a dot gets
        /// the option extension or ".txt". A path with a dot takes the stored old extension if
        /// there is one. Otherwise it keeps txt, csv, xls, xlsx or xml (case-insensitive) and turns
        /// anything else into .txt. Example: "C:/r/a.dat" becomes "C:/r/a.txt".
        /// </summary>
        private void SetParameterToControls(){

            fileName = m_pOptAll.GetOptHdm().GetFileName();
            m_strFile = m_pOptAll.GetOptHdm().GetFullPath();
            if (!zyuZ.IsEmpty(m_strFile))
            {
                int index_dot = m_strFile.LastIndexOf('.');
                if (index_dot == -1)
                {
                    String ext = m_pOptAll.GetOptHdm().GetExtension();
                    if (!zyuZ.IsEmpty(ext))
                    {
                        m_strFile += ('.' + ext);
                    } else {
                        m_strFile += ".txt";
                    }
                }
                else
                {
                    String prefix = m_strFile.Substring(0, index_dot);
                    String guess = m_strFile.Substring(index_dot + 1);
                    String ext = m_pOptAll.GetOptHdm().GetOldExtension();
                    if (zyuZ.IsEmpty(ext))
                    {
                        if (guess.Length == 0 || (
                             zyuZ.CompareNoCase(guess, "txt") != 0 
                             && zyuZ.CompareNoCase(guess, "csv") != 0
                             && zyuZ.CompareNoCase(guess, "xls") != 0
                             && zyuZ.CompareNoCase(guess, "xlsx") != 0
                             && zyuZ.CompareNoCase(guess, "xml") != 0)
                           )
                        {

                            m_strFile = prefix + ".txt";
                        }
                    }
                    else
                    {
                        m_strFile = prefix + "." + ext;
                    }
                }
            }
            // The indent box is only ever checked here, never cleared.
            if(m_pOptHdm.IsIndent()) {
                m_ctrlIdent.setSelected(true);
            }
            UpdateData(false);
        }


        /// <summary>
        /// Gives the dialog its option objects and hands the document to the worker; both are
        /// needed before DoModal and OnOK.
        /// </summary>
        public void SetDocument(OZCViewerReportDoc pDoc) {
            m_pOptAll = pDoc.GetOptAll();
            m_pOptHdm = m_pOptAll.GetOptHdm();
            m_pWorker.SetDocument(pDoc);
        }



        /// <summary>
        /// Fills the controls from the options first, so the dialog opens showing the stored
        /// values.
        /// </summary>
        public void DoModal()
        {
            this.OnInitDialog();
            this.setVisible(true);
        }

        /// <summary>
        /// Selection changes in the separator combo also arrive here, because AddStringForSeparator
        /// registers the same handler on the combo.
        /// </summary>
        public void actionPerformed(Object sender, System.EventArgs e)
        {
            if (ID_OK.getOriginal() == sender)
            {
                OnOK();
            }
            else if (ID_Cancel.getOriginal() == sender)
            {
                setVisible(false);
            }
            else if (m_ctlComboSeparator.getOriginal() == sender)
            {
                OnSelchangeComboSeparator();
            }
            else if (m_ctrlBrowse.getOriginal() == sender)
            {
                OnExportBrowse();
            }
        }
    }
}
