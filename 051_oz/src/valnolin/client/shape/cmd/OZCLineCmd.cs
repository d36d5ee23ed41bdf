/*
 * Lets scripts read and change dash and gap, line type, line color and dash type of the line
 * component held in m_pComp, which must be a zJmZ. Names and strings are translated to the numeric
 * values the component keeps. With no component, getters return "" and setters do nothing;
 * otherwise every setter refreshes the page.
 */
using oz.client.shape.cmd;
namespace valnolin.client.shape.cmd
{
    /// <summary>
    /// 線の操作
    /// </summary>
    class OZCLineCmd : OZCShapeCmd
    {
        /// <summary>
        /// OZCLineCmdコンストラクター
        /// </summary>
        /// <param name="obj"></param>
        public OZCLineCmd(object obj) : base(obj)
        {
        }

        public OZCLineCmd() :base()
        {
        }

        /// <summary>
        /// 点線のパラメータ
        /// </summary>
        /// <returns></returns>
        public string GetLineDash()
        {
            if(m_pComp == null)
            {
                return "";
            }
            // Dash and gap are joined by a single space, as in "4 2", the same format SetLineDash
            // accepts.
            return zyuZ._toStringTrim(((zJmZ)m_pComp).Xuabq()) + " " + zyuZ._toStringTrim(((zJmZ)m_pComp).Xlabq());
        }

        public void SetLineDash(string lineDash)
        {
            if(m_pComp == null)
            {
                return;
            }
            lineDash = zyuZ.CMD_Check_String(lineDash);
            string[] strArray;
            strArray = StringUtil.split(" ", lineDash);
            // Only exactly two space-separated parts change dash and gap. "4 2" sets dash 4 and
            // gap 2, while "4" changes neither; the page is refreshed either way.
            if(strArray.Length == 2)
            {
                ((zJmZ)m_pComp).setDash(zyuZ._ttof(strArray[0]));
                ((zJmZ)m_pComp).setGap(zyuZ._ttof(strArray[1]));
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        public string GetLineType()
        {
            if(m_pComp == null)
            {
                return "";
            }
            int lineType = ((zJmZ)m_pComp).Xwabq();
            // Line type codes 1 to 4 read as Horizontal, Vertical, Slash and BackSlash; any other
            // code gives an empty string.
            switch (lineType)
            {
                case 1: return "Horizontal";
                case 2: return "Vertical";
                case 3: return "Slash";
                case 4: return "BackSlash";
                default: return "";
            }
        }

        public void SetLineType(string lineType)
        {
            if(m_pComp == null)
            {
                return;
            }
            lineType = zyuZ.CMD_Check_String(lineType);
            string strLineType = lineType;
            // Uses the same table in reverse; a name not in it leaves the type unchanged but still
            // refreshes the page.
            if(zyuZ.CompareNoCase(strLineType, "Horizontal") == 0)
            {
                ((zJmZ)m_pComp).setLineType(1);
            }
            else if(zyuZ.CompareNoCase(strLineType, "Vertical") == 0)
            {
                ((zJmZ)m_pComp).setLineType(2);
            }
            else if (zyuZ.CompareNoCase(strLineType, "Slash") == 0)
            {
                ((zJmZ)m_pComp).setLineType(3);
            }
            else if(zyuZ.CompareNoCase(strLineType, "BackSlash") == 0)
            {
                ((zJmZ)m_pComp).setLineType(4);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(true);

        }

        public string GetLineColor()
        {
            if(m_pComp == null)
            {
                return "";
            }
            // The color comes from Xqmbq and is turned into a string by OZCDC.RGBToString.
            return OZCDC.RGBToString(((zJmZ)m_pComp).Xqmbq());
        }

        public void SetLineColor(string str)
        {
            if(m_pComp == null)
            {
                return;
            }
            str = zyuZ.CMD_Check_String(str);
            ((zJmZ)m_pComp).setLineColor(OZCDC.RGBFromString(str));
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        public string GetLineDashType()
        {
            if(m_pComp == null)
            {
                return "";
            }
            int lineDashType = ((zJmZ)m_pComp).Xvabq();
            // Code 0 is "Dash" and 1 is "RoundDot"; any other code yields an empty string.
            switch(lineDashType)
            {
                case 0: return "Dash";
                case 1: return "RoundDot";
                default: return "";             
            }
        }

        public void SetLineDashType(string strType)
        {
            if(m_pComp == null)
            {
                return;
            }
            // strType is matched directly: "Dash" stores 0, "RoundDot" stores 1, and anything else
            // leaves the dash type unchanged.
            if(zyuZ.CompareNoCase(strType, "Dash") == 0)
            {
                ((zJmZ)m_pComp).setLineDashType(0);
            }
            else if(zyuZ.CompareNoCase(strType, "RoundDot") == 0)
            {
                ((zJmZ)m_pComp).setLineDashType(1);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
    }
}
