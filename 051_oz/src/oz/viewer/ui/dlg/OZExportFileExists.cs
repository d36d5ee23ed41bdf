/*
 * Shows a small modal prompt when an export target path already exists, and reports whether the
 * export may go ahead. A caller builds it with the main frame, passes the path through
 * SetFileName, then calls DoModal, which centers and shows the window (made modal in the
 * constructor) and returns the doModal flag. All three buttons share one handler that routes by
 * sender. Overwrite and cancel only set the flag and hide the window. Rename opens a save dialog
 * preset to the file's folder and to an extension filter taken from the old name, then replaces
 * m_strFullPath with the chosen path. When DoModal returns 0, m_strFullPath holds the path to
 * write.
 */
using System;
using System.IO;

using System.Windows;
using oz.viewer.util;
using oz.viewer.ui.item;
using oz.viewer.opt;
using oz.viewer.frame;

namespace oz.viewer.ui.dlg
{
	internal class OZExportFileExists : zNBZ
	{
        public const int MODE_SAVE = 1;
        public const int MODE_EXECUTE = 2;

        /// <summary>
        /// Path shown in the label; after an accepted rename it holds the new path with the
        /// expected extension appended.
        /// </summary>
        public string m_strFullPath;

        private int m_nMode;

        private OZCMainFrame m_piframe;
		/// <summary>
		/// Result returned by DoModal: it starts at 1, becomes 0 after overwrite or an accepted
		/// rename, and goes back to 1 on cancel.
		/// </summary>
		private int doModal = 1;
        private zFBZ overwriete_b = new zFBZ();
        private zFBZ cancel_b = new zFBZ();
        private zFBZ rename_b = new zFBZ();
        private UILabel content_l = new UILabel();

        public OZExportFileExists(OZCMainFrame m_piframe)
            : base(m_piframe.getTopComponent())
        {
            this.m_piframe = m_piframe;
            m_nMode = 0;

            setModal(true);
            setResizable(false);

            // With no layout manager every control is placed by setBounds in pixels: the label
            // sits at the top of the 330x130 window and the three buttons share one row at y=70.
            setLayout(null);

            setTitle(OZUIConst.getResource("Report Viewer"));

            setSize(330, 130);

            content_l.setBounds(10, 10, 250, 50);
            add(content_l);

            // At this point m_strFullPath is still null, so the label shows only a line break and
            // the message until SetFileName supplies the path.
            String content = "";
            content = m_strFullPath + "\n" + oz.viewer.res.CStringResource.GetStringResource("62024");

            content_l.setText(content);

            overwriete_b.setBounds(20, 70, 70, 20);
            overwriete_b.setText(oz.viewer.res.CStringResource.GetStringResource("3339"));
            overwriete_b.addActionListener(actionPerformed);
            add(overwriete_b);

            cancel_b.setBounds(95, 70, 70, 20);
            cancel_b.setText(oz.viewer.res.CStringResource.GetStringResource("33391"));
            cancel_b.addActionListener(actionPerformed);
            add(cancel_b);

            rename_b.setBounds(170, 70, 120, 20);
            rename_b.setText(oz.viewer.res.CStringResource.GetStringResource("3340"));
            rename_b.addActionListener(actionPerformed);
            add(rename_b);
        }

        public void SetFileName(String strFileName)
        {
            m_strFullPath = strFileName;
            // Rebuilds the label exactly as the constructor does, so the path appears on the first
            // line and the message below it.
            content_l.setText(m_strFullPath + "\n" + oz.viewer.res.CStringResource.GetStringResource("62024"));
        }

        public int DoModal()
        {
            OZUIConst.CenterWindow(this);
            setVisible(true);
            // The flag is read after setVisible(true) returns, so it reflects whichever button
            // handler last ran.
            return doModal;
        }

        public void actionPerformed(object sender, RoutedEventArgs e)
        {
            // The sender is compared by reference with each button's getOriginal() result; a
            // sender that matches none of them does nothing.
            if (sender == overwriete_b.getOriginal())
            {
                OnButtonOverwrite();
            }
            else if (sender == cancel_b.getOriginal())
            {
                OnCancel();
            }
            else if (sender== rename_b.getOriginal())
            {
                OnButtonRename();
            }
        }

        public int GetMode()
        {
            return m_nMode;
        }

        public void OnButtonOverwrite()
        {
            // A result of 0 lets the caller write to m_strFullPath unchanged.
            doModal = 0;
            setVisible(false);
        }

        public void OnButtonRename()
        {
            String format = "";
            String fileName = "";
            String defaultExt = "";

            String dir = "";
            String str = "";

            // Example: for "C:\out\report.xlsx", nPos is 6, so dir is "C:\out\" and str is
            // "report.xlsx". With no backslash, nPos is -1, dir is empty and str is the whole
            // path.
            int nPos = m_strFullPath.LastIndexOf('\\');
            dir = JavaStringMethods.substring(m_strFullPath, 0, nPos + 1);
            str = JavaStringMethods.substring(m_strFullPath, nPos + 1, JavaStringMethods.length(m_strFullPath));

            // Only the extension of str is used to pick the filter, the preset name and the
            // extension to append.
            GetFileInformation(str, ref format, ref fileName, ref defaultExt);

            OZCFileDialog fileDlg = null;
            fileDlg = new OZCFileDialog();

            fileDlg.setCurrentDirectory(dir);
            fileDlg.setSelectedFile(fileName);
            fileDlg.setFileFilter(format);
            fileDlg.setAcceptAllFileFilterUsed(false);
            fileDlg.setFileSelectionMode(1);
            fileDlg.setDialogTitle(oz.viewer.ui.item.OZUIConst.getResource("save.path.dlg.title.label"));

            // Only a return of 0 takes the chosen path and closes this prompt; any other result
            // leaves the prompt open with m_strFullPath and doModal unchanged.
            if (fileDlg.showSaveDialog(this) == 0)
            {
                m_strFullPath = fileDlg.XXtcq();

                // Example: choosing "C:\out\new" for an xlsx export gives "C:\out\new.xlsx", while
                // "C:\out\new.xlsx" is kept as it is.
                if (!m_strFullPath.EndsWith("." + defaultExt))
                {
                    m_strFullPath = m_strFullPath + "." + defaultExt;
                }

                doModal = 0;
                setVisible(false);
            }
        }

        private void GetFileInformation(String str, ref String format, ref String fileName, ref String defaultExt)
        {
            // The extension is everything after the last dot: "report.xlsx" gives "xlsx". If there
            // is no dot, pos is -1 and the whole name is compared.
            int pos = str.LastIndexOf('.');
            str = JavaStringMethods.substring(str, pos + 1, JavaStringMethods.length(str));

            // Each matching branch sets three outputs: a filter in "description|pattern" form, a
            // wildcard preset name, and the bare extension that OnButtonRename appends.
            if (zyuZ.CompareNoCase(str, "xls") == 0)
            {
                format = "Microsoft 97-2003 Excel File(*.xls) |*.xls";
                fileName = "*.xls";
                defaultExt = "xls";
            }
            else if (zyuZ.CompareNoCase(str, "xlsx") == 0)
            {
                format = "Microsoft Excel File(*.xlsx) |*.xlsx";
                fileName = "*.xlsx";
                defaultExt = "xlsx";
            }
            else if (zyuZ.CompareNoCase(str, "nxl") == 0)
            {
                format = "Haansoft Nexcel File(*.nxl) |*.nxl";
                fileName = "*.nxl";
                defaultExt = "nxl";
            }
            else if (zyuZ.CompareNoCase(str, "ppt") == 0)
            {
                format = "Microsoft Presentation File(*.ppt) |*.ppt";
                fileName = "*.ppt";
                defaultExt = "ppt";
            }
            else if (zyuZ.CompareNoCase(str, "doc") == 0)
            {
                format = "Microsoft Word Document(*.doc) |*.doc";
                fileName = "*.doc";
                defaultExt = "doc";
            }
            else if (zyuZ.CompareNoCase(str, "rtf") == 0)
            {
                format = "Rich Text Format File(*.rtf) |*.rtf";
                fileName = "*.rtf";
                defaultExt = "rtf";
            }
            else if (zyuZ.CompareNoCase(str, "pdf") == 0)
            {
                format = "Adobe PDF File(*.pdf)|*.pdf";
                fileName = "*.pdf";
                defaultExt = "pdf";
            }
            else if (zyuZ.CompareNoCase(str, "txt") == 0)
            {
                format = "Tab Separated Text(*.txt) |*.txt";
                fileName = "*.txt";
                defaultExt = "txt";
            }
            else if (zyuZ.CompareNoCase(str, "csv") == 0)
            {
                format = "Comma Separated Values File(*.csv) |*.csv";
                fileName = "*.csv";
                defaultExt = "csv";
            }
            else if (zyuZ.CompareNoCase(str, "svg") == 0)
            {
                format = "Scalable Vector Graphics(*.svg) |*.svg";
                fileName = "*.svg";
                defaultExt = "svg";
            }
            else if (zyuZ.CompareNoCase(str, "html") == 0)
            {
                format = "Web Page(*.html) |*.html";
                fileName = "*.html";
                defaultExt = "html";
            }
            else if (zyuZ.CompareNoCase(str, "jpg") == 0)
            {
                format = "JPEG Image(*.jpg) |*.jpg";
                fileName = "*.jpg";
                defaultExt = "jpg";
            }
            else if (zyuZ.CompareNoCase(str, "png") == 0)
            {
                format = "PNG Image(*.png) |*.png";
                fileName = "*.png";
                defaultExt = "png";
            }
            else if (zyuZ.CompareNoCase(str, "gif") == 0)
            {
                format = "GIF Image(*.gif) |*.gif";
                fileName = "*.gif";
                defaultExt = "gif";
            }
            else if (zyuZ.CompareNoCase(str, "tif") == 0)
            {
                format = "TIFF Image(*.tif) |*.tif";
                fileName = "*.tif";
                defaultExt = "tif";
            }
            else if (zyuZ.CompareNoCase(str, "hml") == 0)
            {
                format = "Hangul File(*.hml) |*.hml";
                fileName = "*.hml";
                defaultExt = "hml";
            }
            else if (zyuZ.CompareNoCase(str, "hwp") == 0)
            {
                format = "Hangul File(*.hwp) |*.hwp";
                fileName = "*.hwp";
                defaultExt = "hwp";
            }
            else if (zyuZ.CompareNoCase(str, "ozd") == 0)
            {
                format = "VALNOLIN Report Data File(*.ozd) |*.ozd";
                fileName = "*.ozd";
                defaultExt = "ozd";
            }
            else if (zyuZ.CompareNoCase(str, "mht") == 0)
            {
                format = "Web Page Save File(*.mht) |*.mht";
                fileName = "*.mht";
                defaultExt = "mht";
            }
            else if (zyuZ.CompareNoCase(str, "gul") == 0)
            {
                format = "Jungum Global File(*.gul) |*.gul";
                fileName = "*.gul";
                defaultExt = "gul";
            }
            else if (zyuZ.CompareNoCase(str, "xla") == 0)
            {
                format = "Microsoft Office Excel 97-2003 Add-In (*.xla) |*.xla";
                fileName = "*.xla";
                defaultExt = "xla";
            }
            else
            {
                // Any other extension falls back to a match-all filter and defaultExt "*", so a
                // renamed path that does not end in ".*" gets ".*" appended.
                format = "*.*";
                fileName = "*.*";
                defaultExt = "*";
            }
        }

        public void OnCancel()
        {
            // Resets the flag to 1, so cancel overrides any earlier value.
            doModal = 1;
            setVisible(false);
        }
	}
}
