/*
 * Holds name-string classes for shape settings. Each class groups the accepted names of one
 * setting, and each read-only instance property returns a string spelled exactly like its own
 * name. The properties are not static, so code reads them from an instance. Where this document
 * shows a matching setter, the names are compared case-insensitively and mapped to integer codes.
 */
using oz.client.shape.cmd;

namespace oz.client.shape.cmd {
    /// <summary>
    /// Two sign input names. Keypad is also a SignPadType name, so the string alone does not tell
    /// which set it came from.
    /// </summary>
    class SignInputModeConst {
        public string Sign {
            get {
                return "Sign";
            }
        }
        public string Keypad {
            get {
                return "Keypad";
            }
        }
    }

    /// <summary>
    /// Three text input names; NFC keeps its all-capital spelling in both the property and the
    /// returned string.
    /// </summary>
    class TextInputModeConst {
        public string Keyboard {
            get {
                return "Keyboard";
            }
        }
        public string Barcode {
            get {
                return "Barcode";
            }
        }
        public string NFC {
            get {
                return "NFC";
            }
        }
    }

    /// <summary>
    /// Five summary names, with Default alongside the four aggregate names Sum, Max, Min and Avg.
    /// </summary>
    class PivotSummaryTypeConst {
        public string Default {
            get {
                return "Default";
            }
        }
        public string Sum {
            get {
                return "Sum";
            }
        }
        public string Max {
            get {
                return "Max";
            }
        }
        public string Min {
            get {
                return "Min";
            }
        }
        public string Avg {
            get {
                return "Avg";
            }
        }
    }

    /// <summary>
    /// Ten keyboard names. The Half and Full suffixes make separate entries, so Katakana and
    /// KatakanaHalf are distinct strings.
    /// </summary>
    class KeyboardTypeConst {
        public string Default {
            get {
                return "Default";
            }
        }
        public string Alphabet {
            get {
                return "Alphabet";
            }
        }
        public string Numeric {
            get {
                return "Numeric";
            }
        }
        public string Native {
            get {
                return "Native";
            }
        }
        public string Email {
            get {
                return "Email";
            }
        }
        public string Phone {
            get {
                return "Phone";
            }
        }
        public string URL {
            get {
                return "URL";
            }
        }
        public string AlphabetFull {
            get {
                return "AlphabetFull";
            }
        }
        public string Katakana {
            get {
                return "Katakana";
            }
        }
        public string KatakanaHalf {
            get {
                return "KatakanaHalf";
            }
        }
    }

    /// <summary>
    /// Two page order names whose strings differ only in word order, so the exact text matters.
    /// </summary>
    class ExcelPageOrderConst {
        public string DownThenOver {
            get {
                return "DownThenOver";
            }
        }
        public string OverThenDown {
            get {
                return "OverThenDown";
            }
        }
    }

    /// <summary>
    /// Flat and Standard match what OZCVideoPlayerCmd.SetFlatStyle accepts and maps to codes 0 and
    /// 1, and what GetFlatStyle returns for those codes.
    /// </summary>
    class FlatStyleConst {
        public string Flat {
            get {
                return "Flat";
            }
        }
        public string Standard {
            get {
                return "Standard";
            }
        }
    }

    /// <summary>
    /// Horizontal counterpart of VerticalWriteDirectionConst; each class holds exactly two names.
    /// </summary>
    class HorizontalWriteDirectionConst {
        public string ToRight {
            get {
                return "ToRight";
            }
        }
        public string ToLeft {
            get {
                return "ToLeft";
            }
        }
    }

    /// <summary>
    /// Auto, True and False are strings, not booleans. OZCVideoPlayerCmd.SetUseAnimateGIF maps them
    /// in any letter case to 0, 1 and 2, and GetUseAnimateGIF returns these capitalized forms.
    /// </summary>
    class UseAnimateGIFConst {
        public string Auto {
            get {
                return "Auto";
            }
        }
        public string True {
            get {
                return "True";
            }
        }
        public string False {
            get {
                return "False";
            }
        }
    }

    class VerticalWriteDirectionConst {
        public string ToBottom {
            get {
                return "ToBottom";
            }
        }
        public string ToTop {
            get {
                return "ToTop";
            }
        }
    }

    /// <summary>
    /// Six blank names. Empty and Zero are literal words here, not an empty string or the number 0,
    /// and Dash also appears in LineDashTypeConst.
    /// </summary>
    class BlankTypeConst {
        public string Slash {
            get {
                return "Slash";
            }
        }
        public string BackSlash {
            get {
                return "BackSlash";
            }
        }
        public string Cross {
            get {
                return "Cross";
            }
        }
        public string Empty {
            get {
                return "Empty";
            }
        }
        public string Zero {
            get {
                return "Zero";
            }
        }
        public string Dash {
            get {
                return "Dash";
            }
        }
    }

    class RadarGridTypeConst {
        public string Polygon {
            get {
                return "Polygon";
            }
        }
        public string Circle {
            get {
                return "Circle";
            }
        }
    }

    class LineDashTypeConst {
        public string Dash {
            get {
                return "Dash";
            }
        }
        public string RoundDot {
            get {
                return "RoundDot";
            }
        }
    }

    /// <summary>
    /// Four image process names; None is the literal word, not null.
    /// </summary>
    class ImageProcessTypeConst {
        public string None {
            get {
                return "None";
            }
        }
        public string BlackAndWhite {
            get {
                return "BlackAndWhite";
            }
        }
        public string BlackAndBlank {
            get {
                return "BlackAndBlank";
            }
        }
        public string Grayscale {
            get {
                return "Grayscale";
            }
        }
    }

    /// <summary>
    /// Seven return key names, with Default listed first.
    /// </summary>
    class ReturnKeyTypeConst {
        public string Default {
            get {
                return "Default";
            }
        }
        public string Done {
            get {
                return "Done";
            }
        }
        public string Go {
            get {
                return "Go";
            }
        }
        public string Join {
            get {
                return "Join";
            }
        }
        public string Next {
            get {
                return "Next";
            }
        }
        public string Search {
            get {
                return "Search";
            }
        }
        public string Send {
            get {
                return "Send";
            }
        }
    }
}
