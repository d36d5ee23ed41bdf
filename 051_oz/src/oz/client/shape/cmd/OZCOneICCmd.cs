using valnolin.client.data.forminput;

namespace oz.client.shape.cmd
{
    /// <summary>
    /// Script commands of the input fields: their text, value and whether input is allowed, on top
    /// of the label commands an input field shares. Without a field every getter returns its empty
    /// value and every setter does nothing.
    /// </summary>
    internal class OZCOneICCmd : OZCOneCmd
    {
        public OZCOneICCmd()
        {
        }

        public OZCOneICCmd(object obj)
            : base(obj)
        {
        }

        public virtual string GetText()
        {
            if (m_pComp == null)
                return "";
            return ((LabelComponent)m_pComp).getCaption();
        }

        public virtual void SetText(string str)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
            str = zyuZ.CMD_Check_String(str);
            ((LabelComponent)m_pComp).setCaption(str);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }

        public virtual string GetValue()
        {
            if (m_pComp == null)
                return "";
            return ((InputComponent)m_pComp).getValue();
        }

        /// <summary>
        /// Sets the field's value; true when the field took it.
        /// </summary>
        public virtual bool SetValue(string str)
        {
            if (m_pComp == null)
                return false;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
            str = zyuZ.CMD_Check_String(str);
            ((InputComponent)m_pComp).setValue(str);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
            return true;
        }

        public virtual bool IsEditable()
        {
            if (m_pComp == null)
                return false;
            return ((InputComponent)m_pComp).isEnable();
        }

        public virtual void SetEditable(bool b)
        {
            if (m_pComp == null)
                return;
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteDeny(768);
            ((InputComponent)m_pComp).setEnable(b);
            ((OZCBaseComponent)m_pComp).UpdatePage(true);
        }
    }
}
