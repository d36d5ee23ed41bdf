/*
 * Script commands for an ID scan shape in m_pComp, cast to OZIFIDScan for its own values and to
 * OZCBaseComponent for events and page refresh. Each setter calls ThrowJSEventExcuteAllow(4122)
 * first, then stores the value, then calls UpdatePage(false). The info, title, items and action
 * getters read the stored values back. With m_pComp null, setters return and getters give "".
 */
namespace oz.client.shape.cmd {
    class OZIDSCanFilterCmd : OZCCompCmd {
        public OZIDSCanFilterCmd(object obj) : base(obj) {
        }

        public OZIDSCanFilterCmd() {
        }

        public void SetIDInfo(string str) {
            if (m_pComp == null) {
                return;
            }
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
            ((OZIFIDScan)m_pComp).setIDInfo((string)str);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public string GetIDInfo() {
            if (m_pComp == null) {
                return "";
            }
            return ((OZIFIDScan)m_pComp).XPJq();
        }

        public void SetChoiceTitle(string str) {
            if (m_pComp == null) {
                return;
            }
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
            ((OZIFIDScan)m_pComp).setChoiceTitle((string)str);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public string GetChoiceTitle() {
            if (m_pComp == null) {
                return "";
            }
            return ((OZIFIDScan)m_pComp).XOJq();
        }

        public void SetChoiceItems(string str) {
            if (m_pComp == null) {
                return;
            }
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
            ((OZIFIDScan)m_pComp).setChoiceItems((string)str);
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public string GetChoiceItems() {
            if (m_pComp == null) {
                return "";
            }
            return ((OZIFIDScan)m_pComp).XNJq();
        }

        public void SetShootAction(string str) {
            if (m_pComp == null) {
                return;
            }
            ((OZCBaseComponent)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
            // Names compare case-insensitively and map Default, ForceShoot and Refocusing to 0, 1
            // and 2. An unknown name keeps the current action, though the page is still refreshed.
            if (zyuZ.CompareNoCase(str, "Default") == 0) {
                ((OZIFIDScan)m_pComp).setShootAction(0);
            } else if (zyuZ.CompareNoCase(str, "ForceShoot") == 0) {
                ((OZIFIDScan)m_pComp).setShootAction(1);
            } else if (zyuZ.CompareNoCase(str, "Refocusing") == 0) {
                ((OZIFIDScan)m_pComp).setShootAction(2);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(false);
        }

        public string GetShootAction() {
            if (m_pComp == null) {
                return "";
            }
            int action = ((OZIFIDScan)m_pComp).XRJq();
            string result;
            int value = action;
            // An unknown code falls back to "Default" rather than "", so 7, for example, reads as
            // Default.
            switch (value) {
                case 0:
                    result = "Default";
                    break;
                case 1:
                    result = "ForceShoot";
                    break;
                case 2:
                    result = "Refocusing";
                    break;
                default:
                    result = "Default";
                    break;
            }
            return result;
        }

        public string GetMaskedImage() {
            if (m_pComp == null) {
                return "";
            }
            string result = "";
            return result;
        }

        public string GetUnmaskedImage() {
            if (m_pComp == null) {
                return "";
            }
            string result = "";
            return result;
        }
    }
}
