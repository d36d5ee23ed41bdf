/*
 * Fixed integer codes for the export formats; the numbers are not consecutive, since 7, 12, 13,
 * 18, 21 and 22 have no name here.
 */
namespace oz.viewer
{
    /// <summary>
    /// The export formats as the export dialog numbers them: the keys of
    /// OZCViewerOptExport.TYPE_VALUES and TYPE_NAMES.
    /// </summary>
    internal class OZConstants
    {
        public const int EXPORT_EXCEL = 0;
        public const int EXPORT_PPT = 1;
        public const int EXPORT_WORD = 2;
        public const int EXPORT_PDF = 3;
        public const int EXPORT_TEXT = 4;
        public const int EXPORT_CSV = 5;
        public const int EXPORT_SVG = 6;
        public const int EXPORT_HTML = 8;
        public const int EXPORT_JPG = 9;
        public const int EXPORT_TIFF = 10;
        public const int EXPORT_OZD = 11;
        public const int EXPORT_HWP_30_LOW = 14;
        public const int EXPORT_HWP_30_UP = 15;
        public const int EXPORT_HWP_97 = 16;
        public const int EXPORT_NEXCEL = 17;
        public const int EXPORT_MHT = 19;
        public const int EXPORT_ZIP = 20;
        /// <summary>
        /// EXPORT_XLSX 23 is a code of its own, apart from EXPORT_EXCEL 0, so a test against one
        /// code never matches the other.
        /// </summary>
        public const int EXPORT_XLSX = 23;
        public const int EXPORT_PNG = 24;
        public const int EXPORT_GIF = 25;
    }
}
