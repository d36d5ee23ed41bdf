/*
 * Holds a component's box, its index on a page and a Text string starting empty, with Row and
 * Column at -1. Unlike ComponentCell it uses the VALNOLIN.Pdf component and page types, while
 * getComp still takes the oz.viewer.report manager to apply the page's queue when the list is too
 * short.
 */
namespace oz.viewer.q
{
    class TextComponentCell
    {
        public TextComponentCell(VALNOLIN.Pdf.ReportComponent comp, VALNOLIN.Pdf.ReportPage page, int idx)
        {
            Page = page;
            ComponentIndex = idx;
            Left = comp.getLeft();
            Top = comp.getTop();
            // Right edge minus Left, equal to getWidth; Height likewise equals getHeight.
            Width = comp.getLeft() + comp.getWidth() - Left;
            Height = comp.getTop() + comp.getHeight() - Top;
            Row = -1;
            Column = -1;
            Text = "";
        }

        public VALNOLIN.Pdf.ReportComponent getComp(oz.viewer.report.OZCViewerReportManager pManager)
        {
            if (Page == null)
            {
                return null;
            }
            VALNOLIN.Pdf.ObjectList<VALNOLIN.Pdf.ReportComponent> list = Page.GetComponents();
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
        public VALNOLIN.Pdf.ReportPage Page;
        public int ComponentIndex;
        public int Row;
        public int Column;
        public string Text;
    }
}
