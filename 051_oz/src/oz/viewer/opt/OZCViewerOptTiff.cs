/*
 * Holds the options for TIFF export: encoding, multipage saving, output sizing by zoom, pixel size
 * or DPI, JPEG quality, strip layout, dither method, thin-frame drawing and X/Y resolution. The
 * constructor sets the defaults. String setters match the defined names without regard to case and
 * fall back to a default, and numeric setters clamp or ignore out-of-range values. Clone copies
 * every field into another instance after the base options are copied.
 */
using System;
using oz.viewer.error;
using oz.viewer.util;

namespace oz.viewer.opt
{
    internal class OZCViewerOptTiff : OZCViewerOptBase
    {
        /// <summary>
        /// A new instance uses G3, while SetEncodeMode_String falls back to G4 for an unknown name,
        /// so the two defaults differ.
        /// </summary>
        public OZCViewerOptTiff(OZCViewerOptAll pOptAll)
            : base(pOptAll)
        {
            m_Encode = ENCODE_G3;
            m_bSaveMultiPage = false;

            m_dzoom = 100;
            m_nSizeMode = SIZEMODE_ZOOM;
            m_nWidth = 0;
            m_nHeight = 0;
            m_nDpi = 72;

            m_nJPGQuality = 100;
            m_bSingleStrip = false;
            m_strDitherMethod = "";
            m_bBlackAtThinFrame = false;
            m_nXResolution = -1;
            m_nYResolution = -1;
        }

        #region define

        /// <summary>
        /// These codes are what m_Encode holds when it is set from a string; SetEncodeMode_Int
        /// stores any int without checking it against them.
        /// </summary>
        public const int ENCODE_G3 = 3;

        public const int ENCODE_G4 = 4;

        public const int ENCODE_JPG = 5;

        /// <summary>
        /// Matched without regard to case by SetEncodeMode_String, so "jpg" selects ENCODE_JPG.
        /// </summary>
        public const String STR_ENCODE_G3 = "G3";
        public const String STR_ENCODE_G4 = "G4";
        public const String STR_ENCODE_JPG = "JPG";

        /// <summary>
        /// Codes held in m_nSizeMode; SetSizeMode chooses among them from the STR_SIZEMODE names.
        /// </summary>
        public const int SIZEMODE_ZOOM = 0;
        public const int SIZEMODE_SIZE = 1;
        public const int SIZEMODE_DPI = 2;
        public const String STR_SIZEMODE_ZOOM = "zoom";
        public const String STR_SIZEMODE_SIZE = "size";
        public const String STR_SIZEMODE_DPI = "dpi";

        /// <summary>
        /// This class never compares m_strDitherMethod with these names; SetDitherMethod stores
        /// whatever string it is given.
        /// </summary>
        public const String STR_DITHER_FLOYD_STEINBERG = "Floyd-Steinberg";

        public const String STR_DITHER_ORDERED_DITHERING = "Ordered-Dithering";

        public const String STR_DITHER_BURKES = "Burkes";

        public const String STR_DITHER_STUCKI = "Stucki";

        public const String STR_DITHER_JARVIS_JUDICE_NINKE = "Jarvis-Judice-Ninke";

        public const String STR_DITHER_SIERRA = "Sierra";

        public const String STR_DITHER_STEVENSON_ARCE = "Stevenson-Arce";

        public const String STR_DITHER_BAYER4 = "Bayer4";

        public const String STR_DITHER_BAYER8 = "Bayer8";

        public const String STR_DITHER_BAYER16 = "Bayer16";

        #endregion

        #region Public

        public void SetEncodeMode_Int(int mode)
        {
            m_Encode = mode;
        }

        /// <summary>
        /// The names are tried in order G3, G4, JPG, and any other string, for example "G5",
        /// selects G4.
        /// </summary>
        public void SetEncodeMode_String(String str)
        {
            if (zyuZ.CompareNoCase(str, STR_ENCODE_G3) == 0)
            {
                m_Encode = ENCODE_G3;
                return;
            }

            if (zyuZ.CompareNoCase(str, STR_ENCODE_G4) == 0)
            {
                m_Encode = ENCODE_G4;
                return;
            }

            if (zyuZ.CompareNoCase(str, STR_ENCODE_JPG) == 0)
            {
                m_Encode = ENCODE_JPG;
                return;
            }

            m_Encode = ENCODE_G4;
        }

        public int GetEncodeMode()
        {
            return m_Encode;
        }

        public void SetSaveMutiPage(bool b)
        {
            m_bSaveMultiPage = b;
        }

        public bool IsSaveMultiPage()
        {
            return m_bSaveMultiPage;
        }

        #endregion

        #region Override

        /// <summary>
        /// Copies from this instance into pOptBase, which must be an OZCViewerOptTiff or the cast
        /// throws; a new field must also be copied here or clones will lose its value.
        /// </summary>
        public override void Clone(OZCViewerOptBase pOptBase)
        {
            base.Clone(pOptBase);

            OZCViewerOptTiff pViewerOptTiff = (OZCViewerOptTiff)pOptBase;
            pViewerOptTiff.m_Encode = m_Encode;
            pViewerOptTiff.m_bSaveMultiPage = m_bSaveMultiPage;

            pViewerOptTiff.m_dzoom = m_dzoom;
            pViewerOptTiff.m_nSizeMode = m_nSizeMode;
            pViewerOptTiff.m_nWidth = m_nWidth;
            pViewerOptTiff.m_nHeight = m_nHeight;
            pViewerOptTiff.m_nDpi = m_nDpi;

            pViewerOptTiff.m_nJPGQuality = m_nJPGQuality;
            pViewerOptTiff.m_bSingleStrip = m_bSingleStrip;
            pViewerOptTiff.m_strDitherMethod = m_strDitherMethod;
            pViewerOptTiff.m_bBlackAtThinFrame = m_bBlackAtThinFrame;
            pViewerOptTiff.m_nXResolution = m_nXResolution;
            pViewerOptTiff.m_nYResolution = m_nYResolution;
        }

        #endregion

        #region TiffExZoom

        /// <summary>
        /// An empty string leaves the zoom unchanged, and a string that fails to parse shows an
        /// error message and also leaves it unchanged; a parsed value goes through the clamping in
        /// SetZoom_int.
        /// </summary>
        public void SetZoom_String(String str)
        {
            if (JavaStringMethods.length(str) == 0)
            {
                return;
            }

            int tmp = 0;
            try
            {
                tmp = Convertor.strToInt(str);
            }
            catch (OZCException e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010002, OZCMessage.GetMessageFromStrTable("61127"), OZCMessage.GetErrorMessage(e));
                return;
            }

            SetZoom_int(tmp);
        }

        /// <summary>
        /// Clamps into 10..1000: 5 becomes 10, 2000 becomes 1000, and 250 is kept.
        /// </summary>
        public void SetZoom_int(int d)
        {
            if (d < 10)
            {
                m_dzoom = 10;
                return;
            }
            else if (d > 1000)
            {
                m_dzoom = 1000;
                return;
            }

            m_dzoom = d;
        }

        public int GetZoom()
        {
            return m_dzoom;
        }

        #endregion TiffExZoom

        #region TiffExFormat

        /// <summary>
        /// DPI is checked before size, and anything else, including an empty string, selects zoom;
        /// "Size" selects SIZEMODE_SIZE because case is ignored.
        /// </summary>
        public void SetSizeMode(String str)
        {
            if (zyuZ.CompareNoCase(str, STR_SIZEMODE_DPI) == 0)
            {
                m_nSizeMode = SIZEMODE_DPI;
                return;
            }

            if (zyuZ.CompareNoCase(str, STR_SIZEMODE_SIZE) == 0)
            {
                m_nSizeMode = SIZEMODE_SIZE;
                return;
            }

            m_nSizeMode = SIZEMODE_ZOOM;
        }

        public int GetSizeMode()
        {
            return m_nSizeMode;
        }

        /// <summary>
        /// Negative widths become 0, for example -5 becomes 0; SetHeight and SetDpi follow the same
        /// rule.
        /// </summary>
        public void SetWidth(int nPixel)
        {
            if (nPixel < 0)
            {
                nPixel = 0;
            }

            m_nWidth = nPixel;
        }

        public int GetWidth()
        {
            return m_nWidth;
        }

        public void SetHeight(int nPixel)
        {
            if (nPixel < 0)
            {
                nPixel = 0;
            }

            m_nHeight = nPixel;
        }

        public int GetHeight()
        {
            return m_nHeight;
        }

        public void SetDpi(int nDpi)
        {
            if (nDpi < 0)
            {
                nDpi = 0;
            }

            m_nDpi = nDpi;
        }

        public int GetDpi()
        {
            return m_nDpi;
        }

        #endregion TiffExFormat

        #region TiffExTiff

        /// <summary>
        /// Unlike width and height, a negative quality is ignored rather than clamped, and no upper
        /// bound is applied, so 150 is stored as given.
        /// </summary>
        public void SetJpgQuality(int nJpgQuality)
        {
            if (nJpgQuality < 0)
            {
                return;
            }

            m_nJPGQuality = nJpgQuality;
        }

        public int GetJpgQuality()
        {
            return m_nJPGQuality;
        }

        public void SetSingleStrip(bool b)
        {
            m_bSingleStrip = b;
        }

        public bool IsSingleStrip()
        {
            return m_bSingleStrip;
        }

        public void SetDitherMethod(String str)
        {
            m_strDitherMethod = str;
        }

        public String GetDitherMethod()
        {
            return m_strDitherMethod;
        }

        public void SetBlackAtThinFrame(bool b)
        {
            m_bBlackAtThinFrame = b;
        }

        public bool GetBlackAtThinFrame()
        {
            return m_bBlackAtThinFrame;
        }

        /// <summary>
        /// The X and Y resolutions are stored without any check, and a new instance holds -1 for
        /// both.
        /// </summary>
        public void SetXResolution(int nX)
        {
            m_nXResolution = nX;
        }
        public int GetXResolution()
        {
            return m_nXResolution;
        }
        public void SetYResolution(int nY)
        {
            m_nYResolution = nY;
        }
        public int GetYResolution()
        {
            return m_nYResolution;
        }

        #endregion TiffExTiff

        #region Member

        /// <summary>
        /// SetZoom_int keeps this within 10..1000, but the constructor and Clone assign it
        /// directly.
        /// </summary>
        private int m_dzoom;

        /// <summary>
        /// Holds one of the ENCODE_ codes when set from a string, but any int passed to
        /// SetEncodeMode_Int.
        /// </summary>
        private int m_Encode;

        private bool m_bSaveMultiPage;

        private int m_nSizeMode;

        private int m_nWidth;

        private int m_nHeight;

        private int m_nDpi;

        private int m_nJPGQuality;

        private bool m_bSingleStrip;

        private String m_strDitherMethod;

        private bool m_bBlackAtThinFrame;

        private int m_nXResolution;
        private int m_nYResolution;

        #endregion
    }
}
