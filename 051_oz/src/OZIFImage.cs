    /// <summary>
    /// An input filter of type 304 whose property map holds a maximum DPI, a JPEG quality and an
    /// edit type. The image field's getImageBase64Encoding reads X2Jq() as a DPI budget when it is
    /// positive and X1Jq() as the JPEG quality. The defaults are DPI 0, quality 100, edit type 0
    /// and not editable.
    /// </summary>
    class OZIFImage : OZInputFilter
    {
        public const int IMG_FILTER_MAXDPI = 0;
        public const int IMG_FILTER_JPGQUALITY = 1;
        public const int IMG_FILTER_EDITTYPE = 2;
        /// <summary>Property-map keys of the image filter.</summary>
        public const int OZC_IMAGEFILTER_MAXDPI = 2229854;
        public const int OZC_IMAGEFILTER_JPGQUALITY = 2229855;
        public const int OZC_IMAGEFILTER_EDITTYPE = 2229856;

        public OZIFImage(OZContainer p)
            : base(p)
        {
            setType(304);
            setMaxDPI(0);
            setJPGQuality(100);
            setEditable(false);
            setEditType(0);//默认不编辑
        }
        public void setMaxDPI(int i)
        {
            // Negative values are ignored and the previous value stays; 0 is accepted.
            if (i < 0) return;
            xmKbQ = xmKbQ.PutInt(OZC_IMAGEFILTER_MAXDPI, i);
        }
        public int X2Jq()
        {
            return xmKbQ.GetInt(OZC_IMAGEFILTER_MAXDPI);
        }
        public void setJPGQuality(int i)
        {
            // Values outside 0..100 are ignored, so setJPGQuality(150) keeps the current quality.
            if (i < 0 || i > 100) return;
            xmKbQ = xmKbQ.PutInt(OZC_IMAGEFILTER_JPGQUALITY, i);
        }
        public int X1Jq()
        {
            return xmKbQ.GetInt(OZC_IMAGEFILTER_JPGQUALITY);
        }
        public void setEditType(int nType)
        {
            xmKbQ = xmKbQ.PutInt(OZC_IMAGEFILTER_EDITTYPE, nType);
        }
        public int XZJq()
        {
            return xmKbQ.GetInt(OZC_IMAGEFILTER_EDITTYPE);
        }
    }
