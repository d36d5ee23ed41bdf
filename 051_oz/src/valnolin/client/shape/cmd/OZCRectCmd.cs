/*
 * Lets scripts read and change fill color, transparency, border color and corner rounding of the
 * rectangle held in m_pComp, which must be a ComponentRect. Colors cross as strings through
 * OZCDC's RGB helpers. With no component, getters return "", false or 0 and setters do nothing;
 * otherwise every setter redraws the page.
 */
using oz.client.shape.cmd;
namespace valnolin.client.shape.cmd
{
    /// <summary>
    /// OZCRectCmd
    /// </summary>
    class OZCRectCmd : OZCShapeCmd
    {
        /// <summary>
        /// OZCRectCmdコンストラクター
        /// </summary>
        /// <param name="obj"></param>
        public OZCRectCmd(object obj) : base(obj)
        {
        }

        /// <summary>
        /// OZCRectCmdコンストラクター
        /// </summary>
        public OZCRectCmd() : base()
        {
        }

        public string GetBackgroundColor()
        {
            if (m_pComp == null)
            {
                return "";
            }
            // The fill color becomes a string through OZCDC.RGBToString.
            return OZCDC.RGBToString(((ComponentRect)m_pComp).getFillColor());
        }

        public void SetBackgroundColor(string str)
        {
            if(m_pComp == null)
            {
                return;
            }
            // The input passes through CMD_Check_String and RGBFromString before it is stored as
            // the fill color.
            str = zyuZ.CMD_Check_String(str);
            ((ComponentRect)m_pComp).setFillColor(OZCDC.RGBFromString(str));
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        public bool IsTransparent() 
        {
            if (m_pComp == null) 
            {
                // Without a component, the rectangle counts as not transparent.
                return false;
            }
            return ((ComponentRect)m_pComp).isTransparent();
        }

        public void SetTransparent(bool b)
        {
            if(m_pComp == null)
            {
                return;
            }
            ((ComponentRect)m_pComp).setTransparent(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        
        public string GetBorderColor()
        {
            if (m_pComp == null)
            {
                return "";
            }
            // The border color is read from Xqmbq and written through setLineColor.
            return OZCDC.RGBToString(((ComponentRect)m_pComp).Xqmbq());
        }
        
        public void SetBorderColor(string str) 
        {
            if (m_pComp == null)
            {
                return;
            }
            str = zyuZ.CMD_Check_String(str);
            ((ComponentRect)m_pComp).setLineColor(OZCDC.RGBFromString(str));
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        
        public double GetRoundingValue() 
        {
            if (m_pComp == null) 
            {
                return 0;
            }
            // The rounding value comes from X3hbq and is written back through setRound in
            // SetRoundingValue.
            return ((ComponentRect)m_pComp).X3hbq();
        }
        
        public void SetRoundingValue(double f)
        {
            if(m_pComp == null)
            {
                return;
            }
            ((ComponentRect)m_pComp).setRound(f);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
    }
}
