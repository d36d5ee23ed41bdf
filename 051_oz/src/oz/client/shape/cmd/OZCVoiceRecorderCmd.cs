/*
 * Exposes a voice recorder component held in m_pComp, cast to VoiceRecorderShape, to script
 * commands; each does nothing, or returns "" or false, when none is attached. Setting the
 * after-record text refreshes the caption before UpdatePage(true), so the change shows at once
 * when something is recorded. IsRecorded is true for any non-empty recorded value. Flat style
 * names map case-insensitively to 0 ("Flat") and 1 ("Standard"). Other names leave the style
 * unchanged, though the page is still updated, and GetFlatStyle returns "" for any other stored
 * number.
 */
using common.io;

namespace oz.client.shape.cmd
{
    class OZCVoiceRecorderCmd : OZCOneICCmd
    {
        //------------------------------------------------------------ Constructor

        public OZCVoiceRecorderCmd(object obj) : base(obj)
        {
        }

        public OZCVoiceRecorderCmd() : base()
        {
        }

        //------------------------------------------------------------ Commands

        public string GetTextAfterRecord()
        {
            if (m_pComp == null) return "";
            return (((VoiceRecorderShape)m_pComp)).getTextAtRecorded();
        }

        public void SetTextAfterRecord(string str)
        {
            if (m_pComp == null) return;
            str = zyuZ.CMD_Check_String(str);
            (((VoiceRecorderShape)m_pComp)).setTextAtRecorded(str);
            (((VoiceRecorderShape)m_pComp)).updateRecordedCaption();
            (((OZCBaseComponent)m_pComp)).UpdatePage(true);
        }

        public bool IsRecorded()
        {
            if (m_pComp == null) return false;
            return (((VoiceRecorderShape)m_pComp)).getParamValue().Length != 0 ? true : false;
        }

        public void SetFlatStyle(string str)
        {
            if (m_pComp == null) return;
            (((VoiceRecorderShape)m_pComp)).xmjbQ.ThrowJSEventExcuteDeny(768);
            string styleString = str;
            if ((zyuZ.CompareNoCase(styleString, "Flat") == 0)) (((VoiceRecorderShape)m_pComp)).setFlatStyle(0);
            else if ((zyuZ.CompareNoCase(styleString, "Standard") == 0)) (((VoiceRecorderShape)m_pComp)).setFlatStyle(1);
            (((OZCBaseComponent)m_pComp)).UpdatePage(true);
        }

        public string GetFlatStyle()
        {
            if (m_pComp == null) return "";
            switch ((((VoiceRecorderShape)m_pComp)).getFlatStyle())
            {
                case 0: return "Flat";
                case 1: return "Standard";
            }
            return "";
        }
    }
}
