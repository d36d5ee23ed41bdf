/*
 * Shows a modal dialog that hosts export option pages in tabs above OK and Cancel buttons. Pages
 * arrive through SetPage, SetPage2, AddPage or AddPage2 and are sorted into three slots: base,
 * extra and second extra. They must be added before DoModal, which initializes each page, sizes
 * the dialog from the extra page's export type, centers it and shows it. OK asks the pages in
 * order to apply their settings. Only when they accept does it hide the dialog and call the
 * delegate given to DoModal.
 */
using CButton = oz.viewer.ui.item.ButtonItem;
using System;
using System.Net.Mime;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using oz.viewer;
using oz.viewer.opt;
using oz.viewer.ui.item;
using oz.util.ui;
using oz.viewer.res;
using oz.viewer.util;
using oz.util.ui.plaf;
using Utility = zyuZ;

namespace oz.viewer.ui.dlg
{
    class CSaveOptionSheet : JDialog 
    {
        const long serialVersionUID = 6342408683104990996L;
        protected TabbedPane tab = new TabbedPane();
        protected CButton ok = new CButton();
        protected CButton cancel = new CButton();

        /// <summary>
        /// Page slots filled by AddPage and AddPage2 and read by DoModal and actionPerformed; a
        /// later call replaces the earlier page in its slot.
        /// </summary>
        private CExportPropertyPage basePage = null;
        private CExportPropertyPage extraPage = null;
        private CExportPropertyPage extraPage2 = null;
        /// <summary>
        /// Last non-null page passed to SetPage; HidePage removes it from the tabs.
        /// </summary>
        public CExportPropertyPage m_pPage;
        public CExportPropertyPage m_pPage2;
        /// <summary>
        /// Set by HidePage; DoModal checks m_bHidePage before initializing either extra page.
        /// </summary>
        private bool m_bHidePage = false;
        private bool m_bHidePage2 = false;

        int revision_width;
        /// <summary>
        /// Stored by DoModal and invoked only after every page consulted by OK has accepted.
        /// </summary>
        DialogDelegate _ok_handler;

        public CSaveOptionSheet(JDialog parent, String idsTitleSave)
            : base(parent)
        {
            m_pPage = null;
            initUI();
        }

        /// <summary>
        /// With a null argument, the page stored by an earlier call is added again.
        /// </summary>
        public void SetPage(CExportPropertyPage pPage)
        {
            if (pPage != null)
            {
                m_pPage = pPage;
            }
            if (m_pPage != null)
            {
                AddPage(m_pPage);
                m_bHidePage = false;
            }
        }

        public void SetPage2(CExportPropertyPage pPage2)
        {
            if (pPage2 != null)
            {
                m_pPage2 = pPage2;
            }
            if (m_pPage2 != null)
            {
                AddPage2(m_pPage2);
                m_bHidePage = false;
            }
        }

        /// <summary>
        /// Removes the pages from the tabs but keeps them in their slots.
        /// </summary>
        public void HidePage()
        {
            if (m_pPage != null)
            {
                tab.remove(m_pPage);
                m_bHidePage = true;
            }

            if (m_pPage2 != null)
            {
                tab.remove(m_pPage2);
                m_bHidePage2 = true;
            }
        }

        /// <summary>
        /// Reports only the first page's flag.
        /// </summary>
        public bool IsHidePage() { return m_bHidePage; }

        private void initUI()
        {
            setTitle(OZUIConst.getResource("61079"));
            setModal(true);
            setLayout(null);
            setResizable(false);
            ok.setText(CStringResource.GetStringResource("60014"));
            // Both buttons share actionPerformed, which tells them apart by the sender.
            ok.addActionListener(actionPerformed);
            cancel.setText(CStringResource.GetStringResource("60015"));
            cancel.addActionListener(actionPerformed);
            add(tab);
            add(ok);
            add(cancel);
            getRootPane().setDefaultButton(ok);
            OZUIConst.addESCKeyAction(this);
        }

        public void caculateDialogSize(int type)
        {
            // Japanese resources get 130 extra pixels of width.
            if (CResourceLoader._strResourceLocale.equalsIgnoreCase("ja_JP") == true)
            {
                revision_width = 130;
            }
            else
            {
                revision_width = 0;
            }

            int width = 0;
            int height = 0;
            // DoModal passes -1 when there is no shown extra page, which takes the default branch.
            switch (type)
            {
                case CExportPropertyPage.ozz:
                    width = 400;
                    height = 285;
                    break;
                case CExportPropertyPage.html:
                case CExportPropertyPage.hwp:
                case CExportPropertyPage.jpg:
                case CExportPropertyPage.mht:
                case CExportPropertyPage.tiff:
                case CExportPropertyPage.txt:
                case CExportPropertyPage.word:
                    width = 405 + revision_width;
                    height = 760;
                    break;
                case CExportPropertyPage.pdf:
                case CExportPropertyPage.excel:
                    width = 410 + revision_width;
                    height = 760;
                    break;
                default:
                    width = 405 + revision_width;
                    height = 760;
                    break;
            }

            const int margin = 6;
            const int margin2 = 10;
            const int tableTop = 10;
            const int buttonWidth = 80;
            const int buttonHeight = 20;

            // Example: pdf with width 410 and height 760 gives panelWidth 384 and panelHeight 686,
            // so buttonsTop is 394 and tableLeft is 696. OK is placed at 228 and Cancel at 314,
            // both at y 702, and Cancel's right edge lines up with the tab's right edge at 394.
            int panelWidth = width - margin2 * 2 - margin;
            int panelHeight = height - (buttonHeight + margin * 2) - margin * 7;

            int buttonsTop = margin2 + panelWidth;
            int tableLeft = tableTop + panelHeight;

            this.setSize(width, height);
            this.tab.setBounds(margin2, tableTop, panelWidth, panelHeight);
            this.ok.setBounds(buttonsTop - (buttonWidth + margin) - buttonWidth, tableLeft + margin, buttonWidth, buttonHeight);
            this.cancel.setBounds(buttonsTop - buttonWidth, tableLeft + margin, buttonWidth, buttonHeight);
        }

        public void AddPage(CExportPropertyPage extraOption)
        {
            // A null page or one of type @base fills the base slot; any other type fills the extra
            // slot.
            if (extraOption == null || extraOption.getType() == CExportPropertyPage.@base)
            {
                basePage = extraOption;
            }
            else
            {
                extraPage = extraOption;
            }
            extraOption.SetParent(this);
            tab.addTab(extraOption.getTitle(), extraOption);
        }

        public void AddPage2(CExportPropertyPage extraOption2)
        {
            extraPage2 = extraOption2;
            extraOption2.SetParent(this);
            tab.addTab(extraOption2.getTitle(), extraOption2);
        }

        public int GetPageCount()
        {
            return tab.getTabCount();
        }

        /// <summary>
        /// Each page's canvas goes through the margin conversion before its OnInitDialog runs. The
        /// dialog size follows the extra page's type.
        /// </summary>
        public void DoModal(JDialog parent, DialogDelegate ok, EventHandler closed)
        {
            if (basePage != null)
            {
                bool adding_component = false;
                UIElementUtil.convertJavaToSilverlightMargin(ref adding_component, basePage.getOriginal() as System.Windows.Controls.Canvas);

                basePage.OnInitDialog();
            }

            if (extraPage != null && !m_bHidePage)
            {
                bool adding_component = false;
                UIElementUtil.convertJavaToSilverlightMargin(ref adding_component, extraPage.getOriginal() as System.Windows.Controls.Canvas);
                caculateDialogSize(extraPage.getType());
                extraPage.OnInitDialog();
            }
            else
            {
                caculateDialogSize(-1);
            }

            // The second extra page is also gated by m_bHidePage.
            if (extraPage2 != null && !m_bHidePage)
            {
                bool adding_component = false;
                UIElementUtil.convertJavaToSilverlightMargin(ref adding_component, extraPage2.getOriginal() as System.Windows.Controls.Canvas);

                extraPage2.OnInitDialog();
            }

            OZUIConst.CenterWindow(parent, this);
            addCloseListener(closed);
            this._ok_handler = ok;
            setVisible(true);
        }

        public void actionPerformed(object sender, EventArgs e)
        {
            // Pages are consulted in order: base, then extra, then second extra. A false result
            // from the base or extra page stops the chain and leaves the dialog open; a missing
            // page counts as accepted.
            if (sender == ok.getOriginal())
            {
                bool tallaVik = false;
                if (basePage != null)
                {
                    tallaVik = basePage.OnOk();
                }
                else
                {
                    tallaVik = true;
                }

                if (tallaVik)
                {
                    if (extraPage != null)
                    {
                        tallaVik = extraPage.OnOk();
                        if (tallaVik && extraPage2 != null)
                        {
                            // This page's result is not checked, so it cannot keep the dialog
                            // open.
                            extraPage2.OnOk();
                        }
                    }
                    else
                    {
                        tallaVik = true;
                    }
                    if (tallaVik)
                    {
                        setVisible(false);
                        if (this._ok_handler != null)
                        {
                            this._ok_handler();
                        }
                    }
                }

            }
            else if (sender == cancel.getOriginal())
            {
                // Cancel hides the dialog without calling the OK delegate.
                setVisible(false);
            }
        }

        public CExportPropertyPage GetPage(int i)
        {
            // Returns null when the component at that tab is not an export page.
            return tab.getComponentAt(i) as CExportPropertyPage;
        }

        public TabbedPane getTabbedPane()
        {
            return tab;
        }

        public int GetTabCount()
        {
            return tab.getTabCount();
        }
    }
}
