/*
 * Captures a component's rectangle, five anchors set to -1, and the page and index that getComp
 * uses to fetch the component again. It also sets IsEmbeddedOle for OLE components of three
 * particular OLE types. getComp rereads the page's component list, applying the page's queue
 * through the report manager when the list is shorter than needed.
 */
using oz.viewer.report;

namespace oz.viewer.q
{
    class ObjectComponentBox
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
        public ReportPage Page;
        public int ComponentIndex;
        public bool IsEmbeddedOle;
        // *************************************************************************
        //	Å@ÉRÉìÉXÉgÉâÉNÉ^
        // *************************************************************************
        //--------------------------------------------------------------------------
        //	Å@ÉfÉtÉHÉãÉg
        //--------------------------------------------------------------------------
        public ObjectComponentBox(ReportComponent comp, ReportPage page, int idx)
        {
            Page = page;
            ComponentIndex = idx;
            IsEmbeddedOle = false;
            if (comp != null)
            {
                // Only dynamic type 7 is treated as OLE, and the cast to OleComponent assumes
                // every component of that type is one; any other class would make the cast throw
                // InvalidCastException.
                int type = comp.getType();
                if (ComponentTypes.getDynamicType((type)) == 7)	// îÒóÒãììIÇÃèÍçáÇ…ÇÕOLE
                {
                    OleComponent pOle = (OleComponent)comp;
                    int oletype;
                    oletype = pOle.GetOleType();
                    // OLE types 1, 8 and 5 set IsEmbeddedOle. Any other OLE type, a non-OLE
                    // component or a null component leaves it at the false assigned above.
                    if ((oletype == 1) || (oletype == 8) ||
                        (oletype == 5))
                    {
                        IsEmbeddedOle = true;
                    }
                }
                Left = comp.getLeft();
                Top = comp.getTop();
                Width = comp.getWidth();
                Height = comp.getHeight();
            }
            else
            {
                // With no component the box is zero-sized, yet Page and ComponentIndex still let
                // getComp find it.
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
    }
}
