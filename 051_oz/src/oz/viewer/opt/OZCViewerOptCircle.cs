/*
 * Circle options are exactly the rectangle options. The class keeps its own owner reference,
 * returns it through the overridden GetOptAll, and its Clone only forwards to the rectangle copy.
 */
using oz.viewer;
using oz.viewer.opt;

namespace oz.viewer.opt
{
    class OZCViewerOptCircle:OZCViewerOptRectangle
    {
        private OZCViewerOptAll		m_pOptAll;		//! 上位のoptionクラスのポインタ(全オプションクラス)
                
        public OZCViewerOptCircle(OZCViewerOptAll  pOptAll):base(pOptAll)
	        {
            m_pOptAll = pOptAll;
        }

        public override OZCViewerOptAll GetOptAll ()
        {
            return m_pOptAll;
        }
         public void Clone(OZCViewerOptCircle pCircle)
         {
             base.Clone(pCircle);         
         }
    }
}
