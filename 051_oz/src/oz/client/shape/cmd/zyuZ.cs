/*
 * Groups fixed option strings into small classes whose read-only properties each return their own
 * name. They cover QR error correction and encoding, rebind targets, sign image formats, and
 * message box button and icon choices. The properties are instance members, not static, so a
 * caller needs an object of the class. Every read returns the same literal, so values can be
 * compared with the option names other commands take as strings.
 */
using System.Drawing.Imaging;
using oz.client.shape;

namespace oz.client.shape.cmd
{
    internal class QRECCConst
    {
        public string L { get { return ("L"); } }
        public string M { get { return ("M"); } }
        public string Q { get { return ("Q"); } }
        public string H { get { return ("H"); } }


    };  // QR코드 오류 수정 레벨

    internal class QREncodingConst
    {
        public string UTF8 { get { return ("UTF8"); } }
        public string ANSI { get { return ("ANSI"); } }
    };

    internal class ReBindTypeConst
    {
        public string Data { get { return ("Data"); } }
        public string Label { get { return ("Label"); } }
        public string Report { get { return ("Report"); } }
    };

    /// <summary>
    /// Six format names, plus SIGN_DATA, which names a non-image choice in the same option set.
    /// </summary>
    internal class SignImageFormatConst
    {
        public string BMP_1bit { get { return ("BMP_1bit"); } }
        public string BMP_8bit { get { return ("BMP_8bit"); } }
        public string PNG_1bit { get { return ("PNG_1bit"); } }
        public string PNG_8bit { get { return ("PNG_8bit"); } }
        public string PNG_24bit { get { return ("PNG_24bit"); } }
        public string PNG_32bit { get { return ("PNG_32bit"); } }
        public string SIGN_DATA { get { return ("SIGN_DATA"); } }
    };
    /// <summary>
    /// Button sets and icons are separate names here, so a caller picks one of each.
    /// </summary>
    internal class MessageBoxOptionsConst
    {
        public string OKCancel { get { return ("OKCancel"); } }
        public string YesNo { get { return ("YesNo"); } }
        public string IconInformation { get { return ("IconInformation"); } }
        public string IconQuestion { get { return ("IconQuestion"); } }
        public string IconStop { get { return ("IconStop"); } }
        public string IconWarning { get { return ("IconWarning"); } }
    }

}
