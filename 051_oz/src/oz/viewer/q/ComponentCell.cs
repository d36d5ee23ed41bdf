/*
 * Records where a component sits on a page and its index in that page's component list, with Row
 * and Column starting at -1; getComp looks the component up again by that index, applying the
 * page's queue through the manager when the list is too short.
 */
using oz.viewer.report;

namespace oz.viewer.q
{
    class ComponentCell
    {
        public ComponentCell(ReportComponent comp, ReportPage page, int idx)
        {
            Page = page;
            ComponentIndex = idx;
            Left = comp.getLeft();
            Top = comp.getTop();
            // Right edge minus Left, so it equals getWidth: left 10, width 30 gives 10 + 30 - 10 =
            // 30.
            Width = comp.getLeft() + comp.getWidth() - Left;
            Height = comp.getTop() + comp.getHeight() - Top;
            Row = -1;
            Column = -1;
        }

        public ReportComponent getComp(OZCViewerReportManager pManager)
        {
            if (Page == null)
            {
                return null;
            }
            ObjectList<ReportComponent> list = Page.GetComponents();
            if (list.size() <= ComponentIndex)
            {
                pManager.ApplyPageQueue(Page);
                list = Page.GetComponents();
            }
            return list.get(ComponentIndex);
        }
        public double Left;
        public double Top;
        public double Width;
        public double Height;
        public ReportPage Page;
        public int ComponentIndex;
        public int Row;
        public int Column;
    }
}
