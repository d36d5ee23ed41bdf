/*
 * Parses a condition setting string into ConditionItem objects and writes them back out. setList
 * splits the text on "#%$oz*&^" and then splits each non-empty piece on spaces into fields.
 * toCPPSetting formats each item as space-separated fields and joins them with the same separator.
 * m_list is null whenever there is nothing to hold.
 */
using System.Windows.Controls;
using common.io;
using System.Windows;
using System.Windows.Interop;
using MessageBox = System.Windows.MessageBox;
using System.Drawing.Printing;
using System.Printing.Interop;
using System.Windows.Threading;

namespace common
{
    class ConditionList
    {
        /// <summary>
        /// Null means no conditions, and toCPPSetting returns an empty string for a null list and
        /// for an empty one alike.
        /// </summary>
        public OZList<ConditionItem> m_list;
        public ConditionList() { m_list = null; }

        public ConditionList(ConditionList cp) { if (cp.m_list != null) { m_list = new OZList<ConditionItem>(cp.m_list); } else m_list = null; }

        /// <summary>
        /// True only for digits plus exactly two '-' characters, none of them first, for example
        /// "12-3-4". "-1-2" stops at index 0, and "" contains no minus, so both give false.
        /// </summary>
        public bool isDate(string str) {
            char x;
            int len=JavaStringMethods.length(str);
            int i,numMinus=0;
            for (i = 0; i < len; i++) {
                x = JavaStringMethods.charAt(str, i);
                if (x < '0' || x > '9') {
                    if (i > 0 && x == '-' ) {
                        ++numMinus;
                        continue;
                    }
                    break;
                }
            }
            if (numMinus == 2 && i == len) return true;
            return false;
        }

        /// <summary>
        /// The previous list is dropped first, so empty input leaves m_list null rather than empty.
        /// </summary>
        public void setList(string s) {
            if (m_list != null) { m_list = null; }
            if (JavaStringMethods.length(s) < 1) return;
            
            string[] toks = StringUtil.split("#%$oz*&^", s);
            if (m_list == null) m_list = new OZList<ConditionItem>();
            for (int i = 0; i < (int)toks.Length; ++i) {
                if (!zyuZ.IsEmpty(toks[i])) {
                    // A piece with fewer than five fields makes the index reads below throw.
                    string[] items = StringUtil.split(" ", toks[i]);
                    ConditionItem aa=new ConditionItem();
                    aa.nType = zyuZ._ttoi(items[0]);
                    aa.szCondition = items[1];
                    if (JavaStringMethods.equals(items[2], "MIN")) {
                        aa.dFactor1 = 3.65441351e+08;
                    }
                    else if (JavaStringMethods.equals(items[2], "MAX")) {
                        aa.dFactor1 = -3.65441351e+08;
                    }
                    else {
                        aa.dFactor1=zyuZ._ttof(items[2]);
                    }
                    // The layout is chosen by field count, not by nType. Seven fields mean type,
                    // condition, factor1, colour and three float factors, as in "1 Y1 MIN 0 1 0
                    // 0". Any other count means type, condition, factor1, factor2 and colour.
                    if (items.Length == 7) {
                        aa.nForeColor = zyuZ._ttoi(items[3]);
                        aa.fFactor1 = zyuZ._tcstof(items[4]);
                        aa.fFactor2 = zyuZ._tcstof(items[5]);
                        aa.fFactor3 = zyuZ._tcstof(items[6]);
                    }
                    else {
                        if (JavaStringMethods.equals(items[3], "MIN")) {
                            aa.dFactor2 = 3.65441351e+08;
                        }
                        else if (JavaStringMethods.equals(items[3], "MAX")) {
                            aa.dFactor2 = -3.65441351e+08;
                        }
                        else {
                            aa.dFactor2=zyuZ._ttof(items[3]);
                        }
                        aa.nForeColor = zyuZ._ttoi(items[4]);
                    }
                    m_list.push(aa);
                }
            }
        }

        /// <summary>
        /// MIN and MAX come back out as their numbers, which setList then reads as plain values.
        /// </summary>
        public string toCPPSetting() {
            if (m_list == null || m_list.length() == 0) return "";
            OZList<string> sl = new OZList<string>((int)m_list.length());
            for (int i = 0; i < m_list.length(); ++i) {
                ConditionItem item = m_list.GetAt(i);
                // nType 1 writes the seven-field form and drops dFactor2, while other types write
                // five fields and drop the float factors, matching the field-count split in
                // setList.
                if (item.nType == 1) {
                    sl[i] = string.Format("{0} {1} {2} {3} {4} {5} {6}", item.nType, item.szCondition, item.dFactor1, item.nForeColor, item.fFactor1, item.fFactor2, item.fFactor3);
                }
                else {
                    sl[i] = string.Format("{0} {1} {2} {3} {4}", item.nType, item.szCondition, item.dFactor1, item.dFactor2, item.nForeColor);
                }

            }
            return StringUtil.join("#%$oz*&^", sl);
        }
    };

}
