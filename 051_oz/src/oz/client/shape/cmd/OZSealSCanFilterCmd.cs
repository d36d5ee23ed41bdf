/*
 * Exposes a seal scan filter component, cast to OZIFSealScan, to script commands.
 * SetImageProcessType maps None, BlackAndWhite, BlackAndBlank, Grayscale, RedAndWhite and
 * RedAndBlank, compared without case, to 0 through 5 in that order. An unknown name leaves the
 * type as it was, but ThrowJSEventExcuteAllow(4122) and UpdatePage(false) still run.
 * GetImageProcessType maps XpKq()'s number back to the same names and returns "" for anything
 * else. The two image getters call ThrowJSEventExcuteAllow(131072) before returning the strings
 * from XqKq and XrKq. Every command returns early when no component is attached, with "" where it
 * has a result.
 */
using System.Windows;
using System.Printing;
using oz.client.shape;
using oz.client.util;
using common.io;

namespace oz.client.shape.cmd
{
    class OZSealSCanFilterCmd : OZCCompCmd
    {
        //------------------------------------------------------------ Constructor

        public OZSealSCanFilterCmd(object obj)
            : base(obj)
        {
        }

        public OZSealSCanFilterCmd()
            : base()
        {
        }

        //------------------------------------------------------------ Commands
        public void SetImageProcessType(string str)
        {
            if (m_pComp == null) return;
            (((OZCBaseComponent)m_pComp)).xmjbQ.ThrowJSEventExcuteAllow(4122);
            if ((zyuZ.CompareNoCase(str, "None") == 0)) (((OZIFSealScan)m_pComp)).setImageProcessType(0);
            else if ((zyuZ.CompareNoCase(str, "BlackAndWhite") == 0)) (((OZIFSealScan)m_pComp)).setImageProcessType(1);
            else if ((zyuZ.CompareNoCase(str, "BlackAndBlank") == 0)) (((OZIFSealScan)m_pComp)).setImageProcessType(2);
            else if ((zyuZ.CompareNoCase(str, "Grayscale") == 0)) (((OZIFSealScan)m_pComp)).setImageProcessType(3);
            else if ((zyuZ.CompareNoCase(str, "RedAndWhite") == 0)) (((OZIFSealScan)m_pComp)).setImageProcessType(4);
            else if ((zyuZ.CompareNoCase(str, "RedAndBlank") == 0)) (((OZIFSealScan)m_pComp)).setImageProcessType(5);

            (((OZCBaseComponent)m_pComp)).UpdatePage(false);
        }

        public string GetImageProcessType()
        {
            if (m_pComp == null) return "";
            int nValue = (((OZIFSealScan)m_pComp)).XpKq();
            if (nValue == 0) return "None";
            if (nValue == 1) return "BlackAndWhite";
            if (nValue == 2) return "BlackAndBlank";
            if (nValue == 3) return "Grayscale";
            if (nValue == 4) return "RedAndWhite";
            if (nValue == 5) return "RedAndBlank";
            return "";
        }

        public string GetPostprocessingImage()
        {
            if (m_pComp == null) return "";
            (((OZCBaseComponent)m_pComp)).xmjbQ.ThrowJSEventExcuteAllow(131072);
            return (((OZIFSealScan)m_pComp)).XqKq();
        }

        public string GetPreprocessingImage()
        {
            if (m_pComp == null) return "";
            (((OZCBaseComponent)m_pComp)).xmjbQ.ThrowJSEventExcuteAllow(131072);
            return (((OZIFSealScan)m_pComp)).XrKq();
        }
    }
}
