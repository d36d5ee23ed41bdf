
/*
 * Wraps an NFC scan filter component held in m_pComp for script commands. Each command returns
 * early, or returns false, when no component is attached. Otherwise it casts m_pComp to
 * NFCScanFilterShape, and changing the auto-close flag is followed by UpdatePage(false).
 */
using oz.client.util;

namespace oz.client.shape.cmd
{
    class OZCNFCScanFilterCmd : OZCCompCmd
    {
        //------------------------------------------------------------ Constructor


        public OZCNFCScanFilterCmd()
            : base()
        {
        }
        public OZCNFCScanFilterCmd(object obj)
            : base(obj)
        {
        }

        //------------------------------------------------------------ Commands

        public void ReplaceValue(string str)
        {
            if (m_pComp == null) return;
            (((NFCScanFilterShape)m_pComp)).xmjbQ.ThrowJSEventExcuteAllow(131072);
        }

        public void SetAutoClose(bool bClose)
        {
            if (m_pComp == null) return;
            (((NFCScanFilterShape)m_pComp)).setAutoClose(bClose);
            (((OZCBaseComponent)m_pComp)).UpdatePage(false);
        }

        public bool IsAutoClose()
        {
            if (m_pComp == null) return false;
            return (((NFCScanFilterShape)m_pComp)).isAutoClose();
        }

    }

}
