/*
 * Records a component's rectangle on a page, five anchor slots, Text and Target strings and a
 * Handled flag, along with the page and index needed to find the component again. getComp resolves
 * that index against the page's current component list.
 */
using oz.viewer.report;


namespace oz.viewer.q
{
    class LinkComponentBox
    {
        public double Left;
        public double Top;
        public double Width;
        public double Height;
        public int Anchor1;
        public int Anchor2;
        public int Anchor3;
        public int Anchor4;
        public int Anchor5;
        public string Text;
        public string Target;
        public bool Handled;
        public ReportPage Page;
        public int ComponentIndex;
        // *************************************************************************
        //	Å@ÉRÉìÉXÉgÉâÉNÉ^
        // *************************************************************************
        //--------------------------------------------------------------------------
        //	Å@ÉfÉtÉHÉãÉg
        //--------------------------------------------------------------------------
        public LinkComponentBox(ReportComponent comp, ReportPage page, int idx)
        {
            Page = page;
            ComponentIndex = idx;
            // A null component still yields a usable box: the rectangle is zero, but Page and
            // ComponentIndex are kept, so getComp can still look it up.
            if (comp != null)
            {
                Left = comp.getLeft();
                Top = comp.getTop();
                Width = comp.getWidth();
                Height = comp.getHeight();
            }
            else
            {
                Left = 0.0;
                Top = 0.0;
                Width = 0.0;
                Height = 0.0;
            }
            Anchor1 = -1;	// å©Ç¬Ç©ÇÁÇ»Ç©Ç¡ÇΩèÍçá
            Anchor2 = -1;	// å©Ç¬Ç©ÇÁÇ»Ç©Ç¡ÇΩèÍçá
            Anchor3 = -1;	// å©Ç¬Ç©ÇÁÇ»Ç©Ç¡ÇΩèÍçá
            Anchor4 = -1;	// å©Ç¬Ç©ÇÁÇ»Ç©Ç¡ÇΩèÍçá
            Anchor5 = -1;	// å©Ç¬Ç©ÇÁÇ»Ç©Ç¡ÇΩèÍçá
            // Text starts empty and Handled false; Target keeps its default of null.
            Text = "";
            Handled = false;
        }

        public ReportComponent getComp(OZCViewerReportManager pManager)
        {
            if (Page == null)
            {
                return null;
            }
            ObjectList<ReportComponent> list = Page.GetComponents();
            // A list no longer than ComponentIndex triggers one ApplyPageQueue call, and the list
            // is read again before indexing.
            if (list.size() <= ComponentIndex)
            {
                pManager.ApplyPageQueue(Page);
                list = Page.GetComponents();
            }
            return list.get(ComponentIndex);
        }
    }
}
