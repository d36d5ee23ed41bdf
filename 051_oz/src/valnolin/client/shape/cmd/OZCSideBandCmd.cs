/*
 * Shows a side band's binding order as one comma-separated string. The getter joins the names from
 * X62q with commas and returns an empty string when there is no component or no names. The setter
 * keeps only listed names that X62q already contains, in the order given, and passes them to
 * setDataBandName joined by a multi-character separator.
 */
using System;

using oz.client.shape.cmd;
namespace valnolin.client.shape.cmd {
    internal class OZCSideBandCmd : OZCBandCmd {
        public OZCSideBandCmd(object obj)
            : base(obj) {
        }

        public OZCSideBandCmd()
            : base() {
        }

        public string GetBindingOrderList() {
            if (m_pComp != null) {
                OZList<string> bandNames = ((OZSideBand)m_pComp).X62q();
                if (bandNames == null || bandNames.GetCount() == 0) {
                    return "";
                }
                return StringUtil.join(",", bandNames);
            }
            return "";
        }

        public void SetBindingOrderList(string str) {
            if (m_pComp != null) {
                str = zyuZ.CMD_Check_String(str);
                ((OZSideBand)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(8);
                OZList<string> bandNames = ((OZSideBand)m_pComp).X62q();
                string[] orderItems = StringUtil.split(",", str);
                OZList<string> orderedNames = new OZList<string>();
                // Each item is trimmed, and names that are not already in the band list are
                // dropped. Duplicates in the input are kept, because each item is checked on its
                // own. For example, "B, X, A" with bands A and B gives B then A.
                for (int i = 0; i < orderItems.Length; i++) {
                    string item = zyuZ.Trim(orderItems[i]);
                    if (bandNames != null) {
                        for (int n = 0; n < bandNames.GetCount(); n++) {
                            if (JavaStringMethods.equals(bandNames.GetAt(n), item)) {
                                orderedNames.Add(item);
                                break;
                            }
                        }
                    }
                }
                // The new value uses the literal separator string, not a comma, so
                // GetBindingOrderList output is not the same string handed to setDataBandName.
                string newBandName = StringUtil.join("#%$valnolin*&^", orderedNames.toArray());
                ((OZSideBand)m_pComp).setDataBandName(newBandName, false);
            }
        }
    }
}
