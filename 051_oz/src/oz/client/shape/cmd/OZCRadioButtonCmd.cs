/*
 * Exposes a radio button input to scripts: group, checked state and value, editability, frame and
 * mark appearance, and check alignment, each mapped between strings and stored codes. Each member
 * returns a default when no component is bound. Setters call a permission method on xmjbQ, write
 * to the radio and call UpdatePage, and some also rebuild the drawing buffer with reMakeBuffer
 * first. SetChecked(true) keeps a group exclusive by unchecking other components of type 52 in the
 * same group. It finds them either through the radio's container or through the page component
 * list, depending on the paint mode. The Check* frame members forward to the Radio* frame members,
 * so both names read and write the same settings.
 */
using oz.cframework.cp.io;

using oz.client.shape;
using zString = zyuZ;
using ZOZRadio = OZInputRadioButton;
using ZUnit = OZCDC;
using OZCFormBase = valnolin.client.data.forminput.InputComponent;
using ZOZBase = OZCBaseComponent;
using ZOZFormBase = OZRadioGroup;
using ZPluginPackageFile = OZContainer;

namespace oz.client.shape.cmd
{
    /// <summary>
    /// Command wrapper for one radio input; casts to ZOZRadio assume the bound object is an
    /// OZInputRadioButton.
    /// </summary>
    class OZCRadioButtonCmd : OZCOneICCmd
    {
        public OZCRadioButtonCmd(object obj)
            : base(obj)
        {
        }
        public OZCRadioButtonCmd()
            : base()
        {
        }

        public string GetGroupName()
        {
            if (m_pComp == null)
                return "";
            return ((ZOZRadio)m_pComp).XC7q();
        }
        /// <summary>
        /// Setting a name also resets the group name index to 0, so the radio joins the group at
        /// its first index.
        /// </summary>
        public void SetGroupName(string str)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(26);
            str = zString.CMD_Check_String(str);
            ((ZOZRadio)m_pComp).SetGroupName(str);
            ((ZOZRadio)m_pComp).SetGroupNameIndex(0);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public bool IsChecked()
        {
            if (m_pComp == null)
                return false;
            return ((ZOZRadio)m_pComp).Xx6q();
        }
        /// <summary>
        /// Unchecking touches only this radio. Checking also clears the other radios that
        /// IsCorrectGroup matches against each peer's XC7q and XD7q values.
        /// </summary>
        public void SetChecked(bool b)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(33157056);
            if (b)
            {
                int paintMode;
                ZPluginPackageFile package;
                OZList<ZOZBase> lst;
                int i;
                OZCFormBase form;
                ZOZFormBase formBase;

                paintMode = ((OZCBaseComponent)m_pComp).xmjbQ.XIkbq();
                // When the paint mode shares a bit with 26, peers come from the radio's container
                // (XDYq). Otherwise they come from the list returned by xmjbQ.XFkbq().
                if ((paintMode & 26) != 0)
                {
                    package = ((ZOZRadio)m_pComp).XDYq();
                    lst = new OZList<ZOZBase>();
                    package.getComponentsByType<ZOZBase>(52, lst);
                    for (i = 0; i < (int)lst.size(); i++)
                    {
                        form = (OZCFormBase)lst.get(i);
                        if (((ZOZRadio)m_pComp).IsCorrectGroup(((ZOZRadio)form).XC7q(), ((ZOZRadio)form).XD7q()) == true)
                        {
                            if (form != m_pComp)
                            {
                                formBase = ((ZOZRadio)form).XE7q();
                                // A peer is unchecked only if it has no group object or its
                                // group's Xa8q() is false; otherwise its state is kept.
                                if (formBase == null || formBase.Xa8q() == false)
                                {
                                    ((ZOZRadio)form).setChecked(false);
                                    form.UpdatePage(true, 15);
                                }
                            }
                        }
                    }
                    lst = null;

                    ((ZOZRadio)m_pComp).setChecked(b);
                    ((OZCBaseComponent)m_pComp).UpdatePage(true, 15);
                    return;
                }
                else
                {
                    OZList<ZOZBase> lstCharts = ((OZCBaseComponent)m_pComp).xmjbQ.XFkbq();
                    for (int j = 0; j < (int)lstCharts.size(); j++)
                    {
                        ZOZBase pTmp = lstCharts.get(j);
                        int nType = pTmp.getType();
                        if (nType == 52)
                        {
                            form = (OZCFormBase)pTmp;
                            if (((ZOZRadio)m_pComp).IsCorrectGroup(((ZOZRadio)form).XC7q(), ((ZOZRadio)form).XD7q()) == true)
                            {
                                // In this branch there is no setChecked call after the loop. The
                                // bound radio is checked when it is met in the list among the
                                // matching group members.
                                if (form == m_pComp)
                                {
                                    ((ZOZRadio)form).setChecked(true);
                                }
                                else
                                {
                                    formBase = ((ZOZRadio)form).XE7q();
                                    if (formBase == null || formBase.Xa8q() == false)
                                    {
                                        ((ZOZRadio)form).setChecked(false);
                                    }
                                }
                                // Each matching group member is redrawn, including ones whose
                                // state was kept.
                                form.UpdatePage(true, 15);
                            }
                        }
                    }
                    return;
                }
            }

            ((ZOZRadio)m_pComp).setChecked(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(true, 15);
        }
        public string GetCheckedValue()
        {
            if (m_pComp == null)
                return "";

            return ((ZOZRadio)m_pComp).Xv6q();
        }
        /// <summary>
        /// The checked value is stored after cleaning, and the redraw uses UpdatePage(false).
        /// </summary>
        public void SetCheckedValue(string str)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(2816);
            str = zString.CMD_Check_String(str);
            ((ZOZRadio)m_pComp).setCheckValue(str);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public void SetFormPDFScript(string str)
        {
            if (m_pComp == null)
                return;
            str = zString.CMD_Check_String(str);
            ((OZCFormBase)m_pComp).setFormPDFScript(str);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Reads isEditable, while SetEditable writes through setEnable; both act on the same
        /// InputComponent cast.
        /// </summary>
        public override bool IsEditable()
        {
            if (m_pComp == null)
                return false;
            return ((OZCFormBase)m_pComp).isEditable();
        }
        /// <summary>
        /// After setEnable, the redraw passes a wider UpdatePage code than the appearance setters
        /// do.
        /// </summary>
        public override void SetEditable(bool b)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(33156992);
            ((OZCFormBase)m_pComp).setEnable(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(true, 50397200);
        }

        /// <summary>
        /// Standard stores 0, WindowsXP 1 and Flat 2, ignoring case. Other names keep the old style
        /// but still redraw.
        /// </summary>
        public void SetRadioFrameStyle(string strStyle)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);

            strStyle = zString.CMD_Check_String(strStyle);
            if (zString.CompareNoCase(strStyle, "Standard") == 0)
            {
                ((ZOZRadio)m_pComp).setRadioFrameStyle(0);
            }
            else if (zString.CompareNoCase(strStyle, "WindowsXP") == 0)
            {
                ((ZOZRadio)m_pComp).setRadioFrameStyle(1);
            }
            else if (zString.CompareNoCase(strStyle, "Flat") == 0)
            {
                ((ZOZRadio)m_pComp).setRadioFrameStyle(2);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        public string GetRadioFrameStyle()
        {
            if (m_pComp == null)
                return "";

            string str = "";
            // Codes outside 0 to 2 return an empty string.
            switch (((ZOZRadio)m_pComp).XI7q())
            {
                case 0:
                    str = "Standard";
                    break;
                case 1:
                    str = "WindowsXP";
                    break;
                case 2:
                    str = "Flat";
                    break;
            }
            return str;
        }
        public void SetRadioFrameColor(string strColor)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);

            // The colour text is converted by RGBFromString. GetRadioFrameColor converts back with
            // RGBToString, so a round trip goes through the integer form.
            int n = ZUnit.RGBFromString(strColor);
            ((ZOZRadio)m_pComp).setRadioFrameColor(n);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        public string GetRadioFrameColor()
        {
            if (m_pComp == null)
                return "";
            return ZUnit.RGBToString(((ZOZRadio)m_pComp).XG7q());
        }
        public void SetRadioFrameBackgroundColor(string strColor)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);

            int n = ZUnit.RGBFromString(strColor);
            ((ZOZRadio)m_pComp).setRadioFrameBackgroundColor(n);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        public string GetRadioFrameBackgroundColor()
        {
            if (m_pComp == null)
                return "";
            return ZUnit.RGBToString(((ZOZRadio)m_pComp).XF7q());
        }
        /// <summary>
        /// Unlike the thickness setter, a size change rebuilds the buffer with reMakeBuffer(61440)
        /// before redrawing.
        /// </summary>
        public void SetRadioFrameSize(double i)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
            ((ZOZRadio)m_pComp).setRadioFrameSize(i);
            ((OZCBaseComponent)m_pComp).reMakeBuffer(61440);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        public double GetRadioFrameSize()
        {
            if (m_pComp == null)
                return 0;
            return ((ZOZRadio)m_pComp).XH7q();
        }
        /// <summary>
        /// Thickness is stored through setRadioFrameThick and redrawn without a buffer rebuild.
        /// </summary>
        public void SetRadioFrameThickness(double i)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
            ((ZOZRadio)m_pComp).setRadioFrameThick(i);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        public double GetRadioFrameThickness()
        {
            if (m_pComp == null)
                return 0;
            return ((ZOZRadio)m_pComp).XJ7q();
        }

        public void SetCheckMarkColor(string strColor)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);

            // The mark colour uses the same RGBFromString conversion as the frame colours.
            int n = ZUnit.RGBFromString(strColor);
            ((ZOZRadio)m_pComp).setRadioMarkColor(n);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        public string GetCheckMarkColor()
        {
            if (m_pComp == null)
                return "";
            return ZUnit.RGBToString(((ZOZRadio)m_pComp).XM7q());
        }

        /// <summary>
        /// The codes do not follow the name order: Check stores 1, Radio 0 and the OZCIRCLE name 2.
        /// reMakeBuffer runs even when no name matched.
        /// </summary>
        public void SetCheckStyle(string strStyle)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);

            strStyle = zString.CMD_Check_String(strStyle);
            if (zString.CompareNoCase(strStyle, "Check") == 0)
            {
                ((ZOZRadio)m_pComp).setCheckStyle(1);
            }
            else if (zString.CompareNoCase(strStyle, "Radio") == 0)
            {
                ((ZOZRadio)m_pComp).setCheckStyle(0);
            }
            else if (zString.CompareNoCase(strStyle, OZCIRCLE) == 0)
            {
                ((ZOZRadio)m_pComp).setCheckStyle(2);
            }
            ((OZCBaseComponent)m_pComp).reMakeBuffer(61440);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        public string GetCheckStyle()
        {
            if (m_pComp == null)
                return "";

            string checkStyle = "";
            // Reads the codes set by SetCheckStyle; any other code returns an empty string.
            int nCheckStyle = ((ZOZRadio)m_pComp).Xu6q();
            switch (nCheckStyle)
            {
                case 1:
                    checkStyle = "Check";
                    break;
                case 0:
                    checkStyle = "Radio";
                    break;
                case 2:
                    checkStyle = OZCIRCLE;
                    break;
            }
            return checkStyle;
        }

        public string GetHorizontalCheckAlignment()
        {
            if (m_pComp == null)
                return "";
            string align = "";
            // Code 0 reads as Left, 1 as Center and 2 as Right; other codes give an empty string.
            int horzAlign = ((ZOZRadio)m_pComp).XL7q();

            switch (horzAlign)
            {
                case 0:
                    align = "Left";
                    break;
                case 1:
                    align = "Center";
                    break;
                case 2:
                    align = "Right";
                    break;
            }
            return align;
        }
        public void SetHorizontalCheckAlignment(string align)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);

            // The raw string is compared without CMD_Check_String. An unmatched name keeps the
            // alignment but still redraws.
            string s = align;
            if (zString.CompareNoCase(s, "Left") == 0)
            {
                ((ZOZRadio)m_pComp).setRadioHorzAlign(0);
            }
            else if (zString.CompareNoCase(s, "Center") == 0)
            {
                ((ZOZRadio)m_pComp).setRadioHorzAlign(1);
            }
            else if (zString.CompareNoCase(s, "Right") == 0)
            {
                ((ZOZRadio)m_pComp).setRadioHorzAlign(2);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        /// <summary>
        /// The Check* frame accessors from here on forward to the Radio* ones, so the same
        /// permission checks and redraws apply.
        /// </summary>
        public void SetCheckFrameColor(string strColor)
        {
            SetRadioFrameColor(strColor);
        }
        public string GetCheckFrameColor()
        {
            return GetRadioFrameColor();
        }
        public void SetCheckFrameSize(double i)
        {
            SetRadioFrameSize(i);
        }
        public double GetCheckFrameSize()
        {
            return GetRadioFrameSize();
        }
        public void SetCheckFrameThickness(double i)
        {
            SetRadioFrameThickness(i);
        }
        public double GetCheckFrameThickness()
        {
            return GetRadioFrameThickness();
        }
        public void SetCheckFrameBackgroundColor(string strColor)
        {
            SetRadioFrameBackgroundColor(strColor);
        }
        public string GetCheckFrameBackgroundColor()
        {
            return GetRadioFrameBackgroundColor();
        }
        /// <summary>
        /// Returns the script object of the radio's group, or null when the radio belongs to no
        /// group.
        /// </summary>
        public object GetRadioButtonGroup()
        {
            if (m_pComp == null)
                return null;
            ZOZFormBase formBase = ((ZOZRadio)m_pComp).XE7q();
            if (formBase != null)
                return formBase.GetIDispatchImpl(true);
            return null;
        }
    }
}
