/*
 * An input filter for ID-card scanning. It keeps the shoot action, ID info, choice title and
 * choice items in the inherited property map, and a masked and an unmasked image string in plain
 * fields. The image field's XW6q lookup accepts it by name and casts it only after checking its
 * type. OnFilter ignores its arguments and returns "".
 */
using common.io;

    class OZIFIDScan : OZInputFilter
    {
        public const int SHOOTACTION_CAMERA = 0; //使用摄像头拍摄
        public const int SHOOTACTION_IMPORT = 1; //导入文件
        public const int SHOOTACTION_USERDEFINED = 2; //自定义
        /// <summary>Property-map keys of the ID-card scan filter; the filter output is the model's xfIbQ.</summary>
        public const int OZC_IDSCANNER_IDINFO = 2229858;
        public const int OZC_IDSCANNER_CHOICETITLE = 2229859;
        public const int OZC_IDSCANNER_CHOICEITEMS = 2229860;
        public const int OZC_IDSCANNER_SHOOTACTION = 2229862;
        /// <summary>
        /// Plain fields outside the property map; the constructor sets both to "" and only their
        /// own setters change them.
        /// </summary>
        private string m_maskedImg;
        private string m_unMaskedImg;
        /**
        * 构造函数
        * 
        * @param p
        */
        public OZIFIDScan(OZContainer p)
            : base(p)
        {
            // Type 305 is the value ImagePickerComponent.getIDScanFilter checks for before casting to this class.
            setType(305);
            // The shoot action defaults to SHOOTACTION_CAMERA.
            setShootAction(SHOOTACTION_CAMERA);
            setIDInfo("");
            setChoiceTitle("");
            setChoiceItems("");
            xmKbQ = xmKbQ.PutString(xfIbQ, "");
            m_maskedImg = m_unMaskedImg = "";
        }
        /**
        * 摄像头识别结果回调函数
        * 
        * @return
        */
        public string OnFilter(string strJSON, string strInputName) { return ""; }

        public void setIDInfo(string str)
        {
            xmKbQ = xmKbQ.PutString(OZC_IDSCANNER_IDINFO, str);
        }
        public string XPJq()
        {
            return xmKbQ.GetString(OZC_IDSCANNER_IDINFO);
        }
        public void setChoiceTitle(string str)
        {
            xmKbQ = xmKbQ.PutString(OZC_IDSCANNER_CHOICETITLE, str);
        }
        public string XOJq()
        {
            return xmKbQ.GetString(OZC_IDSCANNER_CHOICETITLE);
        }
        public void setChoiceItems(string str)
        {
            xmKbQ = xmKbQ.PutString(OZC_IDSCANNER_CHOICEITEMS, str);
        }
        public string XNJq()
        {
            return xmKbQ.GetString(OZC_IDSCANNER_CHOICEITEMS);
        }
        /// <summary>
        /// No range check: any int is stored, not only the three SHOOTACTION_* values.
        /// </summary>
        public void setShootAction(int nVal)
        {
            xmKbQ = xmKbQ.PutInt(OZC_IDSCANNER_SHOOTACTION, nVal);
        }

        public int XRJq()
        {
            return xmKbQ.GetInt(OZC_IDSCANNER_SHOOTACTION);
        }

        /// <summary>
        /// These accessors store and return the string as given, with no conversion.
        /// </summary>
        public void setMaskedImage(string maskedImage)
        {
            m_maskedImg = maskedImage;
        }

        public string getMaskedImage()
        {
            return m_maskedImg;
        }

        public void setUnmaskedImage(string unMaskedImage)
        {
            m_unMaskedImg = unMaskedImage;
        }

        public string getUnmaskedImage()
        {
            return m_unMaskedImg;
        }

    }
