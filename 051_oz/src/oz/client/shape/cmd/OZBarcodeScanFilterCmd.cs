/*
 * Translates between a text list of barcode type names and the flag set stored on the
 * BarcodeScanFilterComp held in m_pComp. SetBarcodeScanType searches the text for each name, ORs
 * the matching flags, stores the result and refreshes the page. GetBarcodeScanType turns the
 * stored flags back into a comma-separated list. With no component attached, the setter returns at
 * once and the getter returns an empty string.
 */
namespace oz.client.shape.cmd {
    internal class OZBarcodeScanFilterCmd : OZCCompCmd {
        public OZBarcodeScanFilterCmd(object obj) : base(obj) {
        }
        public OZBarcodeScanFilterCmd() {
        }
        public void SetBarcodeScanType(string str) {
            if (m_pComp == null) {
                return;
            }
            ((BarcodeScanFilterComp)m_pComp).xmjbQ.ThrowJSEventExcuteAllow(4122);
            string types = str;
            // Names are found by case-sensitive substring search, with no separator needed, and
            // "All" anywhere overrides every other name.
            if (types.IndexOf("All") >= 0) {
                ((BarcodeScanFilterComp)m_pComp).setBarcodeScanType(268374014);
                ((OZCBaseComponent)m_pComp).UpdatePage(false);
                return;
            }
            int flags = 0;
            // A group name replaces the individual names of its dimension, which are then ignored;
            // for example, "One_Dimensional,CODE39,QRCODE" gives 16777216|2048 = 16779264.
            if (types.IndexOf("One_Dimensional") >= 0) {
                flags |= 16777216;
            } else {
                if (types.IndexOf("CODE39") >= 0) {
                    flags |= 1;
                }
                if (types.IndexOf("CODE93") >= 0) {
                    flags |= 2;
                }
                if (types.IndexOf("CODE128") >= 0) {
                    flags |= 4;
                }
                if (types.IndexOf("CODABAR") >= 0) {
                    flags |= 8;
                }
                if (types.IndexOf("UPCA") >= 0) {
                    flags |= 128;
                }
                if (types.IndexOf("UPCE") >= 0) {
                    flags |= 256;
                }
                if (types.IndexOf("EAN8") >= 0) {
                    flags |= 512;
                }
                if (types.IndexOf("EAN13") >= 0) {
                    flags |= 1024;
                }
                if (types.IndexOf("ITF") >= 0) {
                    flags |= 16;
                }
                if (types.IndexOf("RSS14") >= 0) {
                    flags |= 32;
                }
                if (types.IndexOf("RSS_EXPANDED") >= 0) {
                    flags |= 64;
                }
            }
            if (types.IndexOf("Two_Dimensional") >= 0) {
                flags |= 33554432;
            } else {
                if (types.IndexOf("QRCODE") >= 0) {
                    flags |= 2048;
                }
                if (types.IndexOf("DATAMATRIX") >= 0) {
                    flags |= 4096;
                }
                if (types.IndexOf("AZTEC") >= 0) {
                    flags |= 8192;
                }
                if (types.IndexOf("PDF417") >= 0) {
                    flags |= 16384;
                }
            }
            // Text matching no name leaves both the stored type and the page unchanged; for
            // example, "foo" gives flags 0.
            if (flags != 0) {
                ((BarcodeScanFilterComp)m_pComp).setBarcodeScanType(flags);
                ((OZCBaseComponent)m_pComp).UpdatePage(false);
            }
        }
        public string GetBarcodeScanType() {
            if (m_pComp == null) {
                return "";
            }
            string types = "";
            int flags = ((BarcodeScanFilterComp)m_pComp).getBarcodeScanType();
            // Only the exact ALL value prints as "All". Any other value is listed bit by bit, and
            // a set group flag hides the individual names of its dimension.
            if (flags == 268374014) {
                types = "All";
            } else {
                if ((flags & 16777216) != 0) {
                    types = "One_Dimensional,";
                } else {
                    if ((flags & 1) != 0) {
                        types += "CODE39,";
                    }
                    if ((flags & 2) != 0) {
                        types += "CODE93,";
                    }
                    if ((flags & 4) != 0) {
                        types += "CODE128,";
                    }
                    if ((flags & 8) != 0) {
                        types += "CODABAR,";
                    }
                    if ((flags & 16) != 0) {
                        types += "ITF,";
                    }
                    if ((flags & 32) != 0) {
                        types += "RSS14,";
                    }
                    if ((flags & 64) != 0) {
                        types += "RSS_EXPANDED,";
                    }
                    if ((flags & 128) != 0) {
                        types += "UPCA,";
                    }
                    if ((flags & 256) != 0) {
                        types += "UPCE,";
                    }
                    if ((flags & 512) != 0) {
                        types += "EAN8,";
                    }
                    if ((flags & 1024) != 0) {
                        types += "EAN13,";
                    }
                }
                if ((flags & 33554432) != 0) {
                    // This entry and PDF417 are appended without a comma; the others carry one
                    // that is trimmed below.
                    types += "Two_Dimensional";
                } else {
                    if ((flags & 2048) != 0) {
                        types += "QRCODE,";
                    }
                    if ((flags & 4096) != 0) {
                        types += "DATAMATRIX,";
                    }
                    if ((flags & 8192) != 0) {
                        types += "AZTEC,";
                    }
                    if ((flags & 16384) != 0) {
                        types += "PDF417";
                    }
                }
            }
            // Drops a trailing comma: flags 4|2048 give "CODE128,QRCODE," and then
            // "CODE128,QRCODE". Flags 16777216|33554432 give "One_Dimensional,Two_Dimensional",
            // which SetBarcodeScanType turns back into the same flags.
            if (JavaStringMethods.length(types) > 0 && JavaStringMethods.charAt(types, JavaStringMethods.length(types) - 1) == ',') {
                types = types.Substring(0, JavaStringMethods.length(types) - 1);
            }
            return types;
        }
    }
}
