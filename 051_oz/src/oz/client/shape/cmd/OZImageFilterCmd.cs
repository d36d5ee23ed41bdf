/*
 * Script commands for an image filter shape. Values go to m_pComp as OZIFImage, and each change
 * ends with UpdatePage(false, 0x30010) on it as OZCBaseComponent. The edit type is set by name and
 * mapped to an integer code, while DPI and JPG quality pass straight through as integers.
 */
namespace oz.client.shape.cmd {
    class OZImageFilterCmd : OZCCompCmd {
        public OZImageFilterCmd(object obj) : base(obj) {
        }

        public OZImageFilterCmd() {
        }

        public void SetMaxDPI(int nVal) {
            ((OZIFImage)m_pComp).setMaxDPI((int)nVal);
            ((OZCBaseComponent)m_pComp).UpdatePage(false, 0x30010);
        }

        public int GetMaxDPI() {
            return ((OZIFImage)m_pComp).X2Jq();
        }

        public void SetJPGQuality(int nVal) {
            // Quality outside 0 to 100 is ignored with no refresh; 0 and 100 themselves are
            // accepted, while 101 or -1 are not.
            if (nVal < 0 || nVal > 100) {
                return;
            }
            ((OZIFImage)m_pComp).setJPGQuality((int)nVal);
            ((OZCBaseComponent)m_pComp).UpdatePage(false, 0x30010);
        }

        public int GetJPGQuality() {
            return ((OZIFImage)m_pComp).X1Jq();
        }

        public void SetEditType(string str) {
            if (m_pComp == null) {
                return;
            }
            // Case-insensitive: Disable, Enable and EditOnly map to 0, 1 and 2. An unknown name
            // keeps the type but still refreshes.
            if (zyuZ.CompareNoCase(str, "Disable") == 0) {
                ((OZIFImage)m_pComp).setEditType(0);
            } else if (zyuZ.CompareNoCase(str, "Enable") == 0) {
                ((OZIFImage)m_pComp).setEditType(1);
            } else if (zyuZ.CompareNoCase(str, "EditOnly") == 0) {
                ((OZIFImage)m_pComp).setEditType(2);
            }
            ((OZCBaseComponent)m_pComp).UpdatePage(false, 0x30010);
        }

        public string GetEditType() {
            if (m_pComp == null) {
                return "";
            }
            string result = "";
            int editType = ((OZIFImage)m_pComp).XZJq();
            // Codes other than 0, 1 and 2 read back as "".
            if (editType == 0) {
                result = "Disable";
            } else if (editType == 1) {
                result = "Enable";
            } else if (editType == 2) {
                result = "EditOnly";
            }
            return result;
        }
    }

    class ImageFilterEditTypeConst {
        public string Disable {
            get {
                return "Disable";
            }
        }
        public string Enable {
            get {
                return "Enable";
            }
        }
        public string EditOnly {
            get {
                return "EditOnly";
            }
        }
    }
}
