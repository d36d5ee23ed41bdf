/*
 * Exposes the dividing line of the LineShape in m_pComp as its border flag; setting it also calls
 * UpdatePage(true) on the same object, and a null component turns both calls into no-ops.
 */
using System;

namespace oz.client.shape.cmd
{
    class OZCMShapeCmd : OZCOneCmd
    {
        public OZCMShapeCmd(Object obj)
            : base(obj)
        {
        }

        public OZCMShapeCmd()
        {
        }

        public Boolean IsShowDividingLine()
        {
            if (m_pComp == null)
            {
                return false;
            }
            return ((LineShape)m_pComp).getBorder();
        }

        public void SetShowDividingLine(Boolean b)
        {
            if (m_pComp == null)
            {
                return;
            }
            ((LineShape)m_pComp).setBorder(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
    }
}
