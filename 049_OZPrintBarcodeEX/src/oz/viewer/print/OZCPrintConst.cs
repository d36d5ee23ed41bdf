namespace oz.viewer.print
{
    /// <summary>Constants Definition</summary>
    internal class OZCPrintConst
    {
        #region Members

        /// <summary>Portrait Mode</summary>
        public const int PORTRAIT = 1;
        
        /// <summary>Landscape Mode</summary>
        public const int LANDSCAPE = 2;
        
        /// <summary>Reverse Landscape Mode</summary>
        public const int REVERSE_LANDSCAPE = 2;
        
        /// <summary>Pixel Per Inch</summary>
        public const int PIXEL_PER_INCH = 72;
        
        /// <summary>Horizontal Scroll</summary>
        public const int HORIZONTAL = 0;
        
        /// <summary>Vertical Scroll</summary>
        public const int VERTICAL = 1;
        
        /// <summary>Page Gapping On Horizontal</summary>
        public const int XGAP = 10;
        
        /// <summary>Page Gapping On Vertical</summary>
        public const int YGAP = 10;

        /// <summary>Print All Pages</summary>
        public const int ALL = 1;
        
        /// <summary>Print Current Page</summary>
        public const int CURRENT = 2;
        
        /// <summary>Print Pages Within Specified Range</summary>
        public const int RANGE = 3;
        
        /// <summary>Print Selected Range</summary>
        public const int SELECTED = 4;

        /// <summary>Print Simplex</summary>
        public const int _DMDUP_SIMPLEX = 1;

        /// <summary>Print Duplex Along Long Edge</summary>
        public const int _DMDUP_VERTICAL = 2;

        /// <summary>Print Duplex Along Short Edge</summary>
        public const int _DMDUP_HORIZONTAL = 3;

        /// <summary>Error Showing Environment: Error Indicators Showing Window by using System Function(Default Process)</summary>
        public const int ERROR_DEFAULT = 1;

        /// <summary>Error Showing Environment: No Error Indicators</summary>
        public const int ERROR_NONE = 2;
        
        /// <summary>Error Showing Environment: Error Indicators Showing Window by using User Define Function</summary>
        public const int ERROR_USER = 3;

        #endregion Members
    }
}
