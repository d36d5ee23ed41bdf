/*
 * Exposes a button component to scripts as string properties and actions, translating between
 * readable names and the integer codes the button stores. Each member first checks that a
 * component is bound in m_pComp and returns an empty or default result if not. The enum setters
 * compare names without regard to case, store the matching code and then call UpdatePage to
 * redraw. A name that matches nothing leaves the stored code as it was, but the redraw still runs.
 * Click, SetODIParameter and the input-export methods first call ThrowJSEventExcuteAllow with a
 * fixed code. Click then fires the button and passes an InputFieldEvent, built from the button's
 * type, protocol and URL, to the report view's submit handler.
 */
using System;

using oz.cframework.cp.io;

using oz.client.shape;
using zString = zyuZ;
using ZOZButton = ButtonComponent;

namespace oz.client.shape.cmd
{
    /// <summary>
    /// Command wrapper for one button input component; every cast to ZOZButton assumes the bound
    /// object is a ButtonComponent.
    /// </summary>
    class OZCButtonCmd : OZCOneICCmd
    {
        public OZCButtonCmd(object obj)
            : base(obj)
        {
        }
        public OZCButtonCmd()
            : base()
        {
        }

        /// <summary>
        /// Maps stored protocol codes 1 to 7 to Post, Get, XML, ODI, Post_UTF8, Get_UTF8 and JSON
        /// in that order. Any other code, such as 0, gives an empty string. SetProtocol is the
        /// inverse mapping.
        /// </summary>
        public string GetProtocol()
        {
            if (m_pComp == null)
                return "";

            int protocol = ((ZOZButton)m_pComp).Xe6q();
            switch (protocol)
            {
                case 1:
                    return "Post";
                case 2:
                    return "Get";
                case 3:
                    return "XML";
                case 4:
                    return "ODI";
                case 5:
                    return "Post_UTF8";
                case 6:
                    return "Get_UTF8";
                case 7:
                    return "JSON";
            }
            return "";
        }
        /// <summary>
        /// Matching ignores case, so "post_utf8" stores 5. An unknown name such as "Soap" stores
        /// nothing, yet UpdatePage(false) is still called.
        /// </summary>
        public void SetProtocol(string str)
        {
            if (m_pComp == null)
                return;
            str = zString.CMD_Check_String(str);
            string s = str;
            if (zString.CompareNoCase(s, "Post") == 0)
            {
                ((ZOZButton)m_pComp).setProtocol(1);
            }
            else if (zString.CompareNoCase(str, "Get") == 0)
            {
                ((ZOZButton)m_pComp).setProtocol(2);
            }
            else if (zString.CompareNoCase(s, "XML") == 0)
            {
                ((ZOZButton)m_pComp).setProtocol(3);
            }
            else if (zString.CompareNoCase(s, "ODI") == 0)
            {
                ((ZOZButton)m_pComp).setProtocol(4);
            }
            else if (zString.CompareNoCase(s, "Post_UTF8") == 0)
            {
                ((ZOZButton)m_pComp).setProtocol(5);
            }
            else if (zString.CompareNoCase(s, "Get_UTF8") == 0)
            {
                ((ZOZButton)m_pComp).setProtocol(6);
            }
            else if (zString.CompareNoCase(s, "JSON") == 0)
            {
                ((ZOZButton)m_pComp).setProtocol(7);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public string GetURL()
        {
            if (m_pComp == null)
                return "";
            return ((ZOZButton)m_pComp).Xs3q();
        }
        public void SetURL(string str)
        {
            if (m_pComp == null)
                return;
            // The cleaned string is stored as given; no URL format is checked here.
            str = zString.CMD_Check_String(str);
            ((ZOZButton)m_pComp).setURL(str);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// The type codes are not contiguous: 1 Submit, 2 Cancel, 3 Sign and 100 Media. A stored 4
        /// therefore reads back as an empty string.
        /// </summary>
        public string GetButtonType()
        {
            if (m_pComp == null)
                return "";
            int btnType = ((ZOZButton)m_pComp).Xb6q();
            switch (btnType)
            {
                case 1:
                    return "Submit";
                case 2:
                    return "Cancel";
                case 3:
                    return "Sign";
                case 100:
                    return "Media";
            }
            return "";
        }
        public void SetButtonType(string str)
        {
            if (m_pComp == null)
                return;
            str = zString.CMD_Check_String(str);
            string s = str;
            if (zString.CompareNoCase(s, "Submit") == 0)
            {
                ((ZOZButton)m_pComp).setBtnType(1);
            }
            else if (zString.CompareNoCase(s, "Cancel") == 0)
            {
                ((ZOZButton)m_pComp).setBtnType(2);
            }
            else if (zString.CompareNoCase(s, "Sign") == 0)
            {
                ((ZOZButton)m_pComp).setBtnType(3);
            }
            else if (zString.CompareNoCase(s, "Media") == 0)
            {
                ((ZOZButton)m_pComp).setBtnType(100);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// This casts to InputComponent instead of the button type, so the bound object must be
        /// usable as both.
        /// </summary>
        public void SetFormPDFScript(string str)
        {
            if (m_pComp == null)
                return;
            str = zString.CMD_Check_String(str);
            ((valnolin.client.data.forminput.InputComponent)m_pComp).setFormPDFScript(str);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        /// <summary>
        /// Returns the input XML of the whole frame reached through xmjbQ, not just this button's
        /// data. SaveAllReport is passed through, with false as the second argument.
        /// </summary>
        public string GetInputXML(bool SaveAllReport)
        {
            if (m_pComp == null)
                return "";

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33156224);
            string strXML = "";
            strXML = ((OZCBaseComponent)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetInputXML(SaveAllReport, false);
            return strXML;
        }
        /// <summary>
        /// Same path as GetInputXML but for JSON, and it passes a different permission code.
        /// </summary>
        public string GetInputJSON(bool SaveAllReport)
        {
            if (m_pComp == null)
                return "";

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(66560);
            string strXML = "";
            strXML = ((OZCBaseComponent)m_pComp).xmjbQ.Xwkbq().m_pFrame.GetInputJSON(SaveAllReport, false);
            return strXML;
        }

        public void SetODIParameter(String ODIParameterName, String ODIParameterValue)
        {
            if (m_pComp == null)
                return;

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(1024);

            // Outside form mode the call returns quietly after the permission check, and the
            // parameter is dropped.
            if (oz.cframework.cp.io.Environment.s_beForm == false)
                return;
            ((ZOZButton)m_pComp).SetODIParameter(ODIParameterName, ODIParameterValue);
        }

        /// <summary>
        /// The steps run in a fixed order: permission check, form-mode guard, Xa6q, OnClicked, then
        /// the submit event. The event reads type, protocol and URL after OnClicked, so it carries
        /// whatever values the button holds at that point.
        /// </summary>
        public void Click()
        {
            if (m_pComp == null)
                return;

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(33128576);

            if (oz.cframework.cp.io.Environment.s_beForm == false)
                return;

            ((ZOZButton)m_pComp).Xa6q();
            ((ZOZButton)m_pComp).OnClicked(((OZCBaseComponent)m_pComp).xmjbQ.Xwlbq());

            InputFieldEvent evt = new InputFieldEvent(((ZOZButton)m_pComp), ((OZCBaseComponent)m_pComp).xmjbQ, ((ZOZButton)m_pComp).Xb6q(), ((ZOZButton)m_pComp).Xe6q(), ((ZOZButton)m_pComp).Xs3q());
            ((OZCBaseComponent)m_pComp).xmjbQ.Xwkbq().GetReportView().OnICSubmit(evt, 0);
        }

        /// <summary>
        /// Uses the Deny check, compares the raw string without CMD_Check_String, and redraws with
        /// UpdatePage(true), unlike the other setters. "Flat" stores 0 and "Standard" stores 1.
        /// </summary>
        public void SetFlatStyle(string str)
        {
            if (m_pComp == null)
                return;
            ((ZOZButton)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);

            string tmpStr = str;
            if (zString.CompareNoCase(tmpStr, "Flat") == 0)
            {
                ((ZOZButton)m_pComp).setFlatStyle(0);
            }
            else if (zString.CompareNoCase(tmpStr, "Standard") == 0)
            {
                ((ZOZButton)m_pComp).setFlatStyle(1);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
        public string GetFlatStyle()
        {
            if (m_pComp == null)
                return "";
            // Code 0 reads as Flat and 1 as Standard; any other code returns an empty string.
            int i = ((ZOZButton)m_pComp).Xc6q();
            switch (i)
            {
                case 0:
                    return "Flat";
                case 1:
                    return "Standard";
            }
            return "";
        }

        /// <summary>
        /// A button exposes no value through this member: after the permission check it returns an
        /// empty string.
        /// </summary>
        public override string GetValue()
        {
            if (m_pComp == null)
                return "";

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(0);
            return "";
        }
        /// <summary>
        /// After the permission check it reports false and leaves the button unchanged.
        /// </summary>
        public override bool SetValue(string strV)
        {
            if (m_pComp == null)
                return false;

            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(0);
            return false;
        }
    }
}
