/*
 * Holds the PdfPageCanvas pages of one PdfFile in order. Add creates each page for the owning
 * file, appends it and copies the list's watermark flag into the page's xK1cQ. Because that flag
 * is set only by the constructor, every page made here carries the same value. Delete removes a
 * page by reference and does nothing for pages not in the list.
 */
using System;
using OZWPFViewer_Lib;

    class PdfPageList
    {
        PdfFile owner = null;
        OZList<PdfPageCanvas> pages = new OZList<PdfPageCanvas>();
        bool watermark = false;


        public PdfPageList(PdfFile p_pAOwner, bool p_bWM)
        {
            this.owner = p_pAOwner;
            this.watermark = p_bWM;
        }

        public void Clear()
        {
            this.pages.clear();
        }

        public PdfPageCanvas Add()
        {
            PdfPageCanvas pNewPage = new PdfPageCanvas(this.owner);

            this.pages.add(pNewPage);

            pNewPage.xK1cQ = this.watermark;

            return pNewPage;
        }

        public int IndexOf(PdfPageCanvas p_pPage)
        {
            for (int i = 0; i < this.pages.size(); i++)
            {
                if (p_pPage == this.pages.get(i))
                    return i;
            }

            return (-1);
        }

        public void Delete(PdfPageCanvas p_pPage)
        {
            int n = this.IndexOf(p_pPage);

            if (n >= 0)
            {
                this.pages.removeAt(n);
            }
        }

        public int GetCount()
        {
            return this.pages.size();
        }

        /// <summary>
        /// An index at or past the end returns null instead of throwing.
        /// </summary>
        public PdfPageCanvas GetPage(int p_nIndex)
        {
            if (p_nIndex < this.pages.size())
            {
                return this.pages.get(p_nIndex);
            }

            return null;
        }
    }

