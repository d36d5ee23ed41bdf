/*
 * Lists barcode symbology names as read-only instance string properties, each returning its own
 * property name exactly and in upper case. Entries come in families: a base name, then variants
 * formed by appending _MOD with a number, or PLUS2 or PLUS5 with no separator. A caller matching a
 * family prefix such as CODE39 therefore also meets CODE39EXTENDED and the _MOD43 forms.
 */
namespace valnolin.client.shape.cmd
{
    internal class BarcodeStyleConst
    {
        /// <summary>
        /// Unlike the PascalCase values of the sibling const classes, these strings are all upper
        /// case, and == comparison is case-sensitive, so "Codabar" matches nothing here.
        /// </summary>
        public string CODABAR
        {
            get
            {
                return "CODABAR";
            }
        }
        public string CODABAR_MOD16
        {
            get
            {
                return "CODABAR_MOD16";
            }
        }
        /// <summary>
        /// CODE11 has a one-suffix and a two-suffix variant; the doubled _MOD11_MOD11 form is a
        /// distinct string, not a repeat.
        /// </summary>
        public string CODE11
        {
            get
            {
                return "CODE11";
            }
        }
        public string CODE11_MOD11
        {
            get
            {
                return "CODE11_MOD11";
            }
        }
        public string CODE11_MOD11_MOD11
        {
            get
            {
                return "CODE11_MOD11_MOD11";
            }
        }
        /// <summary>
        /// CODE39 and CODE39EXTENDED are separate bases, each with its own _MOD43 variant, so there
        /// are four CODE39 strings in all.
        /// </summary>
        public string CODE39
        {
            get
            {
                return "CODE39";
            }
        }
        public string CODE39_MOD43
        {
            get
            {
                return "CODE39_MOD43";
            }
        }
        public string CODE39EXTENDED
        {
            get
            {
                return "CODE39EXTENDED";
            }
        }
        public string CODE39EXTENDED_MOD43
        {
            get
            {
                return "CODE39EXTENDED_MOD43";
            }
        }
        /// <summary>
        /// Same shape as the CODE39 group: CODE93 and CODE93FULL, each paired with a _MOD47 form.
        /// </summary>
        public string CODE93
        {
            get
            {
                return "CODE93";
            }
        }
        public string CODE93_MOD47
        {
            get
            {
                return "CODE93_MOD47";
            }
        }
        public string CODE93FULL
        {
            get
            {
                return "CODE93FULL";
            }
        }
        public string CODE93FULL_MOD47
        {
            get
            {
                return "CODE93FULL_MOD47";
            }
        }
        /// <summary>
        /// EAN8 and EAN13 each appear plain and with PLUS2 or PLUS5 appended directly, with no
        /// underscore, unlike the _MOD suffixes.
        /// </summary>
        public string EAN8
        {
            get
            {
                return "EAN8";
            }
        }
        public string EAN8PLUS2
        {
            get
            {
                return "EAN8PLUS2";
            }
        }
        public string EAN8PLUS5
        {
            get
            {
                return "EAN8PLUS5";
            }
        }
        public string EAN13
        {
            get
            {
                return "EAN13";
            }
        }
        public string EAN13PLUS2
        {
            get
            {
                return "EAN13PLUS2";
            }
        }
        public string EAN13PLUS5
        {
            get
            {
                return "EAN13PLUS5";
            }
        }
        /// <summary>
        /// There are three 2OF5 bases, STANDARD, INDUSTRIAL and INTERLEAVED, each with one _MOD10
        /// variant; the digit 2 sits inside the name, so none of these strings starts with a digit.
        /// </summary>
        public string STANDARD2OF5
        {
            get
            {
                return "STANDARD2OF5";
            }
        }
        public string STANDARD2OF5_MOD10
        {
            get
            {
                return "STANDARD2OF5_MOD10";
            }
        }
        public string INDUSTRIAL2OF5
        {
            get
            {
                return "INDUSTRIAL2OF5";
            }
        }
        public string INDUSTRIAL2OF5_MOD10
        {
            get
            {
                return "INDUSTRIAL2OF5_MOD10";
            }
        }
        public string INTERLEAVED2OF5
        {
            get
            {
                return "INTERLEAVED2OF5";
            }
        }
        public string INTERLEAVED2OF5_MOD10
        {
            get
            {
                return "INTERLEAVED2OF5_MOD10";
            }
        }
        /// <summary>
        /// MSI has the most variants: plain, _MOD10, _MOD11, and two chained forms in which a
        /// second suffix follows _MOD10.
        /// </summary>
        public string MSI
        {
            get
            {
                return "MSI";
            }
        }
        public string MSI_MOD10
        {
            get
            {
                return "MSI_MOD10";
            }
        }
        public string MSI_MOD11
        {
            get
            {
                return "MSI_MOD11";
            }
        }
        public string MSI_MOD10_MOD10
        {
            get
            {
                return "MSI_MOD10_MOD10";
            }
        }
        public string MSI_MOD10_MOD11
        {
            get
            {
                return "MSI_MOD10_MOD11";
            }
        }
        /// <summary>
        /// OPC has one _MOD10 variant, while POSTNET below has no variant at all.
        /// </summary>
        public string OPC
        {
            get
            {
                return "OPC";
            }
        }
        public string OPC_MOD10
        {
            get
            {
                return "OPC_MOD10";
            }
        }
        public string POSTNET
        {
            get
            {
                return "POSTNET";
            }
        }
        /// <summary>
        /// UPCA and UPCE follow the EAN pattern of plain, PLUS2 and PLUS5 forms.
        /// </summary>
        public string UPCA
        {
            get
            {
                return "UPCA";
            }
        }
        public string UPCAPLUS2
        {
            get
            {
                return "UPCAPLUS2";
            }
        }
        public string UPCAPLUS5
        {
            get
            {
                return "UPCAPLUS5";
            }
        }
        public string UPCE
        {
            get
            {
                return "UPCE";
            }
        }
        public string UPCEPLUS2
        {
            get
            {
                return "UPCEPLUS2";
            }
        }
        public string UPCEPLUS5
        {
            get
            {
                return "UPCEPLUS5";
            }
        }
        /// <summary>
        /// CODE128 comes in A, B, C and AUTO forms, each with a _MOD103 twin. The letter joins 128
        /// with no separator, while the check suffix uses an underscore.
        /// </summary>
        public string CODE128A
        {
            get
            {
                return "CODE128A";
            }
        }
        public string CODE128A_MOD103
        {
            get
            {
                return "CODE128A_MOD103";
            }
        }
        public string CODE128B
        {
            get
            {
                return "CODE128B";
            }
        }
        public string CODE128B_MOD103
        {
            get
            {
                return "CODE128B_MOD103";
            }
        }
        public string CODE128C
        {
            get
            {
                return "CODE128C";
            }
        }
        public string CODE128C_MOD103
        {
            get
            {
                return "CODE128C_MOD103";
            }
        }
        public string CODE128AUTO
        {
            get
            {
                return "CODE128AUTO";
            }
        }
        public string CODE128AUTO_MOD103
        {
            get
            {
                return "CODE128AUTO_MOD103";
            }
        }
    }
}
