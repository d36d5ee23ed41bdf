/*
 * Gives scripts access to the arrow settings of the component held in m_pComp, translating
 * direction and shape names to the numeric codes the component stores and back. Every method first
 * checks m_pComp and returns 0 or an empty string, or does nothing, when it is null. Each setter
 * refreshes the page with UpdatePage(true) after changing the component.
 */
using System.Runtime.Remoting;

using oz.client.shape.cmd;
namespace valnolin.client.shape.cmd
{
    /// <summary>
    /// 矢印の操作
    /// </summary>
    class OZCArrowCmd : OZCLineCmd
    {
        /// <summary>
        /// OZCArrowCmdコンストラクター
        /// </summary>
        /// <param name="obj"></param>
        public OZCArrowCmd(object obj) : base(obj)
        {
        }

        /// <summary>
        /// OZCArrowCmdコンストラクター
        /// </summary>
        public OZCArrowCmd() : base()
        {

        }

        /// <summary>
        /// m_pComp must be a zXlZ for the casts to succeed; the page is refreshed after the size
        /// changes.
        /// </summary>
        public void SetArrowSize(double f)
        {
            if(m_pComp == null)
            {
                return;
            }
            ((zXlZ)m_pComp).setArrowSize(f);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        public double GetArrowSize(int ozcid)
        {
            if (m_pComp == null)
            {
                return 0;
            }
            // The size read back is XJKq from the same zXlZ the setter writes.
            return ((zXlZ)m_pComp).XJKq();
        }

        public void SetArrowType(string arrowType)
        {
            if(m_pComp == null)
            {
                return;
            }
            // The argument passes through CMD_Check_String first. A name matching no entry leaves
            // the direction unchanged, yet the page is still refreshed.
            arrowType = zyuZ.CMD_Check_String(arrowType);
            string strArrowType = arrowType;
            // Names map to direction codes: "Both" gives 3, "Normal" 1 and "Reverse" 2.
            if (zyuZ.CompareNoCase(strArrowType, "Both") == 0)
            {
                ((zXlZ)m_pComp).setArrowDirection(3);
            }
            else if (zyuZ.CompareNoCase(strArrowType, "Normal") == 0)
            {
                ((zXlZ)m_pComp).setArrowDirection(1);
            }
            else if(zyuZ.CompareNoCase(strArrowType, "Reverse") == 0)
            {
                ((zXlZ)m_pComp).setArrowDirection(2);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
            
        }

        public string GetArrowType(int ozcid)
        {
            if(m_pComp == null)
            {
                return "";
            }
            // Reverses SetArrowType's table, so code 2 returns "Reverse"; any code outside 1 to 3
            // gives an empty string.
            int arrowDirection = ((zXlZ)m_pComp).XIKq();
            switch (arrowDirection)
            {
                case 3: return "Both";
                case 1: return "Normal";
                case 2: return "Reverse";
                default: return "";
            }
        }

        public void SetArrowShape(string arrowShape)
        {
            if(m_pComp == null)
            {
                return;
            }
            arrowShape = zyuZ.CMD_Check_String(arrowShape);
            string strArrowShape = arrowShape;
            // Shape codes are 1 Triangle, 2 SharpTriangle, 3 OpenTriangle, 4 Diamond, 5 the
            // OZCIRCLE name and 6 SemiCircle. An unknown name changes nothing but the page is
            // still refreshed.
            if (zyuZ.CompareNoCase(strArrowShape, "Triangle") == 0)
            {
                ((zXlZ)m_pComp).setArrowType(1);
            }
            else if(zyuZ.CompareNoCase(strArrowShape, "SharpTriangle") == 0)
            {
                ((zXlZ)m_pComp).setArrowType(2);
            }
            else if(zyuZ.CompareNoCase(strArrowShape, "OpenTriangle") == 0)
            {
                ((zXlZ)m_pComp).setArrowType(3);
            }
            else if(zyuZ.CompareNoCase(strArrowShape, OZCIRCLE) == 0)
            {
                ((zXlZ)m_pComp).setArrowType(5);
            }
            else if(zyuZ.CompareNoCase(strArrowShape, "SemiCircle") == 0)
            {
                ((zXlZ)m_pComp).setArrowType(6);
            }
            else if(zyuZ.CompareNoCase(strArrowShape, "Diamond") == 0)
            {
                ((zXlZ)m_pComp).setArrowType(4);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        public string GetArrowShape(int ozcid)
        {
            if(m_pComp == null)
            {
                return "";
            }
            // Decodes the same table, so SetArrowShape("Diamond") followed by GetArrowShape
            // returns "Diamond"; an unknown code gives an empty string.
            int arrowType = ((zXlZ)m_pComp).XKKq();
            switch (arrowType)
            {
                case 1: return "Triangle";
                case 2: return "SharpTriangle";
                case 3: return "OpenTriangle";
                case 5: return OZCIRCLE;
                case 6: return "SemiCircle";
                case 4: return "Diamond";
                default: return "";
            }
        }
    }
}
