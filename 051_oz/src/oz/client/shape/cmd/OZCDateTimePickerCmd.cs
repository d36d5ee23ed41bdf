/*
 * Script-facing accessors read and change the date-time picker held in m_pComp. The getters return
 * an empty string when no component is attached, and the setters do nothing. Setters pass text
 * through ZString.CMD_Check_String, store it on the component, then call UpdatePage with a flag
 * value. Max and min dates are returned normalized to MM/dd/yyyy by ConvertMaxMinDate.
 */
using oz.client.util;
using System;

namespace oz.client.shape.cmd
{
    using ZComp_DateTimePicker = DateTimePickerComponent;
    using OZComBase = OZCBaseComponent;
    using ZCalendar = DateFormatter;
    using ZDate = zfBZ;
    using ZString = zyuZ;
    using ZYUtil = JavaStringMethods;

    class OZCDateTimePickerCmd : OZCOneICCmd
    {
        public OZCDateTimePickerCmd(Object obj)
            : base(obj)
        {
        }

        public OZCDateTimePickerCmd()
        {

        }


        public String GetValueDate()
        {
            if (m_pComp == null) return "";
            return ((ZComp_DateTimePicker)m_pComp).getCaption();
        }

        public void SetValueDate(String str)
        {
            if (m_pComp == null) return;
            str = ZString.CMD_Check_String(str);
            ((ZComp_DateTimePicker)m_pComp).setCaption(str);
            ((OZComBase)m_pComp).UpdatePage(true, 15);
        }

        private String ConvertMaxMinDate(String strCaption)
        {
            ZCalendar caledar = new ZCalendar();
            caledar.setTimeZone(((OZComBase)m_pComp).xmjbQ.xUzbQ);
            ZDate date = null;
            // Empty text, or "TODAY" in any case, builds the date from xmjbQ.Xjlbq() instead of
            // parsing.
            if (ZYUtil.length(strCaption) == 0 || ZString.CompareNoCase(strCaption, "TODAY") == 0)
            {
                date = new ZDate(((OZComBase)m_pComp).xmjbQ.Xjlbq());
            }
            else
            {
                // The full date-time layout is tried first, then the date-only layout. If both
                // throw, a default ZDate is used.
                try
                {
                    date = new ZDate();
                    caledar.parse(ref date, strCaption, "MM/dd/yyyy HH:mm:ss");
                }
                catch (Exception)
                {
                    date = null;
                }
                if (date == null)
                {
                    try
                    {
                    date = new ZDate();
                    caledar.parse(ref date, strCaption, "MM/dd/yyyy");
                    }
                    catch (Exception)
                    {
                        date = null;
                    }
                }
                if (date == null)
                {
                    date = new ZDate();
                }
            }
            // The output drops any time part; for example, "12/31/9998 10:00:00" returns
            // "12/31/9998".
            caledar.setTime(date);
            return caledar.format("MM/dd/yyyy");
        }

        public String GetMaxDate()
        {
            if (m_pComp == null) return "";
            return ConvertMaxMinDate(((ZComp_DateTimePicker)m_pComp).getMaxDate());
        }

        public void SetMaxDate(String str)
        {
            if (m_pComp == null) return;
            str = ZString.CMD_Check_String(str);
            ((ZComp_DateTimePicker)m_pComp).setMaxDate(str);
            ((OZComBase)m_pComp).UpdatePage(true, 65552);
        }

        public String GetMinDate()
        {
            if (m_pComp == null) return "";
            return ConvertMaxMinDate(((ZComp_DateTimePicker)m_pComp).getMinDate());
        }

        public void SetMinDate(String str)
        {
            if (m_pComp == null) return;
            str = ZString.CMD_Check_String(str);
            ((ZComp_DateTimePicker)m_pComp).setMinDate(str);
            ((OZComBase)m_pComp).UpdatePage(true, 65552);
        }

        public void SetPattern(String str)
        {
            if (m_pComp == null) return;
            ((OZComBase)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
            // The caption is parsed with the old pattern before setPattern runs, then formatted
            // with the new pattern. This keeps the same date and changes only its text. Reversing
            // the order would parse the old text with the new layout.
            ZDate date = ((ZComp_DateTimePicker)m_pComp).ChangePatternDate(((ZComp_DateTimePicker)m_pComp).getCaption());
            ((ZComp_DateTimePicker)m_pComp).setPattern(str);
            ((ZComp_DateTimePicker)m_pComp).setCaption(((ZComp_DateTimePicker)m_pComp).DateToPatternCaption(date));
            ((OZComBase)m_pComp).UpdatePage(true, 65567);
        }
    }
}
