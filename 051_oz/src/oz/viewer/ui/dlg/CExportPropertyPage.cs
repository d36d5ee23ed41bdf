/*
 * Defines the base class for tab pages in the export options sheet. Each page carries an
 * export-type ID that the sheet uses both to pick its base page slot and to size the dialog. A
 * page also holds a back-link to its sheet and an optional title. Subclasses supply the tab title,
 * initialization and apply logic that the sheet calls through OnInitDialog and OnOk.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using oz.viewer.ui.item;
using oz.viewer;
using oz.viewer.opt;
using oz.viewer.res;
using oz.viewer.util;
using System.Windows.Interop;
using System.Windows.Ink;
using oz.util.ui;

namespace oz.viewer.ui.dlg
{
    abstract class CExportPropertyPage : JPanel
    {
        public const int @base = 0;
        public const int ozz = 1;
        public const int pdf = 2;
        public const int excel = 3;
        public const int html = 4;
        public const int hwp = 5;
        public const int jpg = 6;
        public const int mht = 7;
        public const int tiff = 8;
        public const int txt = 9;
        public const int word = 10;
        public const int ppt = 11;
        public const int png = 12;
        public const int gif = 13;        

        /// <summary>
        /// Set by CSaveOptionSheet.AddPage and AddPage2 when the page is put into a tab.
        /// </summary>
        CSaveOptionSheet parent = null;
        protected OZCViewerOptBase opt = null;               
        private int exportType;        
        private String title;

        
            
        /// <summary>
        /// Title used by getTitle when no non-empty title was set.
        /// </summary>
        public abstract string getTabTitle();        
        /// <summary>
        /// Writes the controls back to options; returning false makes the sheet's OK handler keep
        /// the dialog open.
        /// </summary>
        public abstract bool OnApply();
        public abstract void UpdateData(bool compToVariable);                
        /// <summary>
        /// Called by CSaveOptionSheet.DoModal before the dialog is shown, so pages load option
        /// values here rather than in their constructors.
        /// </summary>
        public abstract void OnInitDialog();            

        public CExportPropertyPage(int exportType)
        {
            this.exportType = exportType;
            this.opt = null;
            // A null layout means subclasses place every child with setBounds.
            setLayout(null);
        }        
             
        public int getType() { return exportType; }

        public OZCViewerOptBase getOpt() { return opt; }

        public void setOpt(OZCViewerOptBase anOpt) { this.opt = anOpt; }

        public void setTitle(String title) { this.title = title; }
        

        public void SetParent(CSaveOptionSheet parent) { this.parent = parent; }

        public CSaveOptionSheet GetParent() { return parent; }

        /// <summary>The tabs of the sheet the page stands in; null before it is added to one.</summary>
        public TabbedPane getTabbedPane() { return parent == null ? null : parent.getTabbedPane(); }

        /// <summary>
        /// Entry point used by the sheet's OK button; its result is that of OnApply.
        /// </summary>
        public bool OnOk()
        {
            return OnApply();
        }

        public String getTitle()
        {
            // Example: with title "PDF" the tab shows "PDF"; with null or "" it falls back to
            // getTabTitle().
            if (title != null && title.Length != 0)
            {
                return title;
            }
            else
            {
                return getTabTitle();
            }
        }
        
    }
}
