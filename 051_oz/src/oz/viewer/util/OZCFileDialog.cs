/*
 * Wraps one shared WPF OpenFileDialog and SaveFileDialog, both created on the UI thread the first
 * time either is needed. Each instance stores a filter, title, start folder and file name through
 * its setters and copies them onto the shared dialog when showOpenDialog or showSaveDialog runs.
 * It keeps the chosen path, and after an open it also keeps the opened stream. Both show methods
 * return 0 on approval and -1 otherwise.
 */
using System;
using System.IO;
using System.Windows;
using Microsoft.Win32;
using oz.viewer.util;


// The approach to filter file pattern in .net netframework is bad design. Check the following URL.
//   https://stackoverflow.com/questions/1791475/does-a-file-dialog-filter-have-to-be-a-certain-pattern

    class OZCFileDialog
    {
        /// <summary>
        /// FILES_ONLY and FILES_AND_DIRECTORIES share the value 0, and 0 is also APPROVE_OPTION,
        /// which the show methods return on success.
        /// </summary>
        public const int  FILES_ONLY       = 0;
        public const int  DIRECTORIES_ONLY = 1;
        public const int  FILES_AND_DIRECTORIES = 0;

        /// <summary>What showSaveDialog and showOpenDialog return when a file was chosen.</summary>
        public const int  APPROVE_OPTION = 0;

        private String   m_fileFilter="";
        private bool     m_acceptAllFileFilter = false;
        private String   m_dialogTitle="";
        private String   m_selectedFile = "";
        private int      m_fileSelectionMode = 1;
        private String   m_currentDirectory = "";
        private bool     m_fileHidingEnabled=false;
        private Stream   m_selectedStream = null;
        /// <summary>
        /// The dialogs are static, so settings left on a dialog by one use remain for the next: an
        /// empty title, folder or file name leaves whatever value the dialog already had.
        /// </summary>
        static OpenFileDialog     s_openFileDialog = null;
        static SaveFileDialog     s_saveFileDialog = null;


        private void CheckInit() {
            // If either dialog is missing, both are created anew.
            if (s_saveFileDialog==null || s_openFileDialog == null) {
                ViewerContext.InvokeUI( ()=>{
                        s_saveFileDialog = new SaveFileDialog();
                        s_openFileDialog = new OpenFileDialog();
                    });
            }
        }
        public void setFileFilter(String filter)
        {
            m_fileFilter = filter;
        }


        internal void setAcceptAllFileFilterUsed(bool p)
        {
            m_acceptAllFileFilter = p;
        }

        internal void setFileHidingEnabled(bool p)
        {
            m_fileHidingEnabled = p;
        }

        internal void setDialogTitle(String p)
        {
            m_dialogTitle = p;
        }
        internal String XXtcq()
        {
            return m_selectedFile;
        }


        public Stream XYtcq()
        {
            return m_selectedStream;
        }

        /// <summary>The chosen file's path.</summary>
        public String getSelectedFilePath()
        {
            return m_selectedFile;
        }

        /// <summary>
        /// Returns the same stored path as getSelectedFilePath.
        /// </summary>
        public String getSelectedFolder()
        {
            return m_selectedFile;
        }

        /// <summary>The stream of the chosen file, opened by the dialog.</summary>
        public Stream getOpenStream()
        {
            return m_selectedStream;
        }


        internal void setFileSelectionMode(int p) {
            m_fileSelectionMode = p;
        }


        void applySaveFilter()
        {
            CheckInit();
            if (m_acceptAllFileFilter)
            {
                // The caller's filter must already be description|pattern pairs; with the
                // catch-all on, for example, "Text (*.txt)|*.txt" becomes "Text (*.txt)|*.txt|All
                // Files (*.*)|*.*".
                if (m_fileFilter != null && m_fileFilter.Length > 0)
                {
                    s_saveFileDialog.Filter = m_fileFilter + "|All Files (*.*)|*.*";
                }
                else
                {
                    s_saveFileDialog.Filter = "All Files (*.*)|*.*";
                }
            }
            else
            {
                // With the catch-all off and no filter, the save dialog keeps its previous Filter,
                // whereas the open dialog is always assigned m_fileFilter.
                if (m_fileFilter != null && m_fileFilter.Length > 0)
                {
                    s_saveFileDialog.Filter = m_fileFilter;
                }
            }
        }

        public int showSaveDialog(UIComponent parent)
        {
            applySaveFilter();
            if (!zyuZ.IsEmpty(m_dialogTitle))
            {
                s_saveFileDialog.Title = m_dialogTitle;
            }
            if (!zyuZ.isEmpty(m_currentDirectory))
            {
                s_saveFileDialog.InitialDirectory = m_currentDirectory;
            }
            if (!zyuZ.isEmpty(m_selectedFile))
            {
                s_saveFileDialog.FileName = m_selectedFile;
            }
            // ShowDialog returns a nullable bool, and only true counts as approval. A parent whose
            // original element is not a Window gives a null owner.
            bool result = s_saveFileDialog.ShowDialog(parent.getOriginal() as Window) == true;
            if (result)
            {
                m_selectedFile = s_saveFileDialog.FileName;
                return FILES_ONLY;
            }
            else
            {
                return -1;
            }
        }

        internal int showOpenDialog(UIComponent parent)
        {
            CheckInit();
            // Only one file can be chosen.
            s_openFileDialog.Multiselect = false;
            if (m_acceptAllFileFilter)
            {
                if (m_fileFilter != null && m_fileFilter.Length > 0)
                {
                    s_openFileDialog.Filter = m_fileFilter + "|" + "All Files (*.*)|*.*";
                }
                else
                {
                    s_openFileDialog.Filter = "All Files (*.*)|*.*";
                }
            }
            else
            {
                s_openFileDialog.Filter = m_fileFilter;
            }
            if (!zyuZ.isEmpty(m_currentDirectory))
            {
                s_openFileDialog.InitialDirectory = m_currentDirectory;
            }
            if (!zyuZ.isEmpty(m_selectedFile))
            {
                s_openFileDialog.FileName = m_selectedFile;
            }
            if (!zyuZ.IsEmpty(m_dialogTitle))
            {
                s_openFileDialog.Title = m_dialogTitle;
            }
            bool result = s_openFileDialog.ShowDialog(parent.getOriginal() as Window) == true;
            if (result)
            {
                m_selectedFile = s_openFileDialog.FileName;
                // OpenFile opens the chosen file read-only; the stream is only held here for
                // getOpenStream and XYtcq and is not closed.
                m_selectedStream = s_openFileDialog.OpenFile();
                return FILES_ONLY;
            }
            else
            {
                return -1;
            }
        }



        public void setCurrentDirectory(String filePath)
        {
            m_currentDirectory = filePath;
        }

        /// <summary>
        /// Also pre-fills the dialog's file name the next time a dialog is shown.
        /// </summary>
        internal void setSelectedFile(String szSelFile)
        {
            m_selectedFile = szSelFile;
        }
    }

