    /// <summary>
    /// An input filter of type 306 for seal scanning. It keeps a processing mode in the inherited
    /// property map and pre- and post-processing image strings in plain fields. The image field's
    /// X46q lookup returns it only after checking that type. OnFilter ignores its arguments and
    /// returns "".
    /// </summary>
    class OZIFSealScan : OZInputFilter
    {
        //处理类型
        public const int SEALSCAN_PROCESS_TYPE_NORMAL = 0;//不使用，保留
        public const int SEALSCAN_PROCESS_TYPE_TOKEN_FIELD = 1;
        public const int SEALSCAN_PROCESS_TYPE_CUTPIC_ONLY = 2; //按照印章内容进行裁剪
        public const int SEALSCAN_PROCESS_TYPE_SUGGESTED_IMAGE = 3; //按照印章内容进行裁剪+尽量接近1:1
        public const int SEALSCAN_PROCESS_TYPE_RULED_IMAGE = 4; //按照印章内容进行裁剪+按照标准规格缩放
        public const int SEALSCAN_PROCESS_TYPE_CUSTOM_PROCESS = 5; //按照服务器扩展命令进行处理
        /// <summary>Property-map key of the processing mode; the filter output is the model's xfIbQ.</summary>
        public const int OZC_SEALSCANNERPROCESSTYPE = 2229864;
        /// <summary>
        /// Plain fields outside the property map; the constructor sets both to "".
        /// </summary>
        private string m_sPostprocessingImage;
        private string m_sPreprocessingImage;

        public void setPostprocessingImage(string str)
        {
            m_sPostprocessingImage = str;
        }
        public string XqKq()
        {
            return m_sPostprocessingImage;
        }
        public void setPreprocessingImage(string str)
        {
            m_sPreprocessingImage = str;
        }
        public string XrKq()
        {
            return m_sPreprocessingImage;
        }
        /**
         * 构造函数
         * 
         */
        public OZIFSealScan(OZContainer p)
            : base(p)
        {
            // Type 306 is the value ImagePickerComponent.getSealScanFilter checks for before casting to this
            // class.
            setType(306);
            // The mode starts at SEALSCAN_PROCESS_TYPE_NORMAL (0).
            setImageProcessType(SEALSCAN_PROCESS_TYPE_NORMAL);
            setPostprocessingImage("");
            setPreprocessingImage("");
            xmKbQ = xmKbQ.PutString(xfIbQ, "");
        }
        /**
         * 摄像头识别结果回调函数
         * 
         * @return
         */
        public string OnFilter(string strJSON, string strInputName) { return ""; }

        /// <summary>
        /// No range check: any int is stored as the processing mode, and XpKq returns it as stored.
        /// </summary>
        public void setImageProcessType(int i)
        {
            xmKbQ = xmKbQ.PutInt(OZC_SEALSCANNERPROCESSTYPE, i);
        }
        public int XpKq()
        {
            return xmKbQ.GetInt(OZC_SEALSCANNERPROCESSTYPE);
        }
    }
