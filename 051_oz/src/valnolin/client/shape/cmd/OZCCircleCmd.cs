/*
 * Lets scripts read and change the fill color, transparency and border color of the oval held in
 * m_pComp. Colors cross the interface as strings through OZCDC's RGB conversion helpers. Getters
 * return "" or false when m_pComp is null, and setters then do nothing; otherwise each setter
 * redraws the page.
 */
using oz.client.shape.cmd;
namespace valnolin.client.shape.cmd
{
    /// <summary>
    /// 丸の操作
    /// </summary>
    class OZCCircleCmd : OZCShapeCmd
    {
        /// <summary>
        /// OZCCircleCmdコンストラクター
        /// </summary>
        /// <param name="obj"></param>
        public OZCCircleCmd(object obj) : base(obj)
        {
        }

        /// <summary>
        /// OZCCircleCmdコンストラクター
        /// </summary>
        public OZCCircleCmd() : base()
        {
        }


        public string GetBackgroundColor()
        {
            if (m_pComp == null)
            {
                return "";
            }
            // m_pComp must be a ComponentOval; the stored fill color is turned into a string by
            // OZCDC.RGBToString.
            return OZCDC.RGBToString(((ComponentOval)m_pComp).getFillColor());
        }

        public void SetBackgroundColor(string str)
        {
            if(m_pComp == null)
            {
                return;
            }
            // The input passes through CMD_Check_String before RGBFromString turns it into the
            // stored color value.
            str = zyuZ.CMD_Check_String(str);
            ((ComponentOval)m_pComp).setFillColor(OZCDC.RGBFromString(str));
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        public bool IsTransparent() 
        {
            if (m_pComp == null)
            {
                // Without a component, the shape is reported as not transparent.
                return false;
            }
            return ((ComponentOval)m_pComp).isTransparent();
        }

        public void SetTransparent(bool b)
        {
            if(m_pComp == null)
            {
                return;
            }
            ((ComponentOval)m_pComp).setTransparent(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        public string GetBorderColor()
        {
            if (m_pComp == null) 
            {
                return "";
            }
            // The border color is read from Xqmbq, while SetBorderColor writes it through
            // setLineColor.
            return OZCDC.RGBToString(((ComponentOval)m_pComp).Xqmbq());
        }

        public void SetBorderColor(string str)
        {
            if(m_pComp == null)
            {
                return;
            }
            str = zyuZ.CMD_Check_String(str);
            ((ComponentOval)m_pComp).setLineColor(OZCDC.RGBFromString(str));
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
    }
}
