/*
 * Holds one link or action definition: an action type code, an id, a hyperlink string, a target,
 * and a newline-separated option string, plus browser window flags, window geometry, and
 * mouse/popup settings. An instance is either built with defaults from a type code or read from a
 * binary stream whose layout depends on a format version number. writeMe writes that same layout
 * back, and writeMeCnt adds up the byte sizes of the same fields without writing them. Link
 * setters such as setLinkServer, setLinkServlet, addParam and setLinkOption append "key=value"
 * lines to Option; makeTotalParam later prepends a parameter count for URL actions.
 */
using oz.viewer.util;
using System;
using common.io;
namespace OZWPFViewer_Lib
{
    using Tok = zyuZ;
    using OZTokenizer = StringTokenizer;

    class ozLinkInfo
    {
        // for browser option
        public const int TYPE_SHOW_TOOLBAR    = 0x1;
        public const int TYPE_SHOW_STATUSBAR  = 0x2;
        public const int TYPE_SHOW_ADDRESSBAR = 0x4;
        public const int TYPE_SHOW_MENUBAR    = 0x8;

        // browser & link type
        public const int ACTION_URL = 0x1;
        public const int ACTION_CLIENT_REPORT = 0x11;
        public const int ACTION_SERVER_REPORT = 0x12;
        public const int ACTION_TOC = 0x21;
        public const int ACTION_REPOSITORY = 0x41;
        public const int ACTION_EXECUTE = 0x61;
        public const int ACTION_EVENT = 0x81;

        /// <summary>
        /// Values stored in reportLinkType: setLinkServer sets LINK_TO_URL and setLinkServlet sets
        /// LINK_TO_SERVLET.
        /// </summary>
        public const int LINK_TO_URL = 0;
        public const int LINK_TO_SERVLET = 1;

        /// <summary>
        /// Action code; streams older than version 3015 do not store it, so the stream constructor
        /// derives it.
        /// </summary>
        private int mTypeID;
        public int miD;
        /// <summary>
        /// Counts addParam calls; -1 means makeTotalParam has already prepended the count.
        /// </summary>
        public int mParamCnt;
        public string HyperLink;
        public string Target;
        public string Option;  // for Link & browser
        public string PopupDesc;
        public int MouseButton;
        public bool usePopupMenu;
      
        // 'shared' option variable
        private int options;
        private int left, top, width, height;
        /// <summary>
        /// Not serialized by writeMe, so it survives only in memory.
        /// </summary>
        private int reportLinkType;

        /// <summary>
        /// Defaults: an empty link, a "_blank" target, all four browser bars shown, mouse button 1,
        /// no popup menu, and -1 for the geometry and the report link type.
        /// </summary>
        public ozLinkInfo(int type)
        {
            mTypeID = type;
            miD = 0;
            mParamCnt = 0;

            left = top = width = height = -1;
            HyperLink = "";
            Target = "_blank";
            Option = "";
            PopupDesc = "";
            MouseButton = 1;
            usePopupMenu = false;

            options = TYPE_SHOW_TOOLBAR | TYPE_SHOW_STATUSBAR |
                        TYPE_SHOW_ADDRESSBAR | TYPE_SHOW_MENUBAR;

            reportLinkType = -1;
        }

        /// <summary>
        /// Fields that an older version does not carry keep the C# default of 0 (options, geometry,
        /// MouseButton, reportLinkType), not the -1 and flag defaults of the other constructor.
        /// </summary>
        public ozLinkInfo(CJDataInputStream ins, int version)
        {
            try
            {
                // From version 3015 on, the type code is stored explicitly before the id.
                if (version >= 3015)
                {
                    mTypeID     = ins.readInt();
                    miD         = ins.readInt();
                    HyperLink   = ins.readUTF2();
                    Target      = ins.readUTF2();
                    Option      = ins.readUTF2();
                }
                else
                {
                    // Older layouts derive the type: before 3009 it is always ACTION_URL. From
                    // 3009 on, a non-empty extra string gives ACTION_TOC, which becomes
                    // ACTION_CLIENT_REPORT when HyperLink is also non-empty. Example: extra "x"
                    // with HyperLink "a" gives CLIENT_REPORT, while extra "" gives URL.
                    mTypeID     = 0;
                    miD         = ins.readInt();
                    HyperLink   = ins.readUTF2();
                    Target      = ins.readUTF2();
                    Option      = ins.readUTF2();
                    if(version >= 3009) {
                        string str  = ins.readUTF2();
                        if(str.Length != 0)
                            mTypeID = ACTION_TOC;
                    }
                    if((mTypeID != 0) && (HyperLink.Length != 0))
                        mTypeID = ACTION_CLIENT_REPORT;
                    if (mTypeID == 0)
                        mTypeID = ACTION_URL;
                }
                // Browser options and geometry follow in the stream from version 3018, and the
                // geometry is read as shorts.
                if (version >= 3018)
                {
                    options = ins.readInt();
                    left = ins.readShort();
                    top = ins.readShort();
                    width = ins.readShort();
                    height = ins.readShort();
                }

                if (version >= 5067)
                {
                    MouseButton = ins.readInt();
                    usePopupMenu = ins.readBoolean();
                }
            }
            catch(Exception e)
            {
                // Any failure during reading is wrapped in CJIOException; the fields already read
                // stay set on the partly built object.
                throw new CJIOException(e);
            }
        }

        public void setReportLinkType(int nType)
        {
            reportLinkType = nType;
        }

        public int getReportLinkType()
        {
            return reportLinkType;
        }

        public int getType()
        {
            return mTypeID;
        }

        /// <summary>
        /// getTargetURL, getRequestURI and getQueryString all return the same HyperLink field.
        /// </summary>
        public string getTargetURL()
        {
            return HyperLink;
        }

        public string getRequestURI()
        {
            return HyperLink;
        }

        public string getHyperTarget()
        {
            return Target;
        }

        public string getQueryString()
        {
            return HyperLink;
        }

        /// <summary>
        /// Returns the same Option string as getTotalOpt and getOption.
        /// </summary>
        public string getTotalParam()
        {
            return Option;
        }

        public void setBrowserLeft(int nLeft)
        {
            left = nLeft;
        }

        public void setBrowserTop(int nTop)
        {
            top = nTop;
        }

        public void setBrowserWidth(int nWidth)
        {
            width = nWidth;
        }

        public void setBrowserHeight(int nHeight)
        {
            height = nHeight;
        }

        /// <summary>
        /// Adding uses OR, so setting a flag that is already on has no effect. Removing clears
        /// the bits with AND NOT.
        /// </summary>
        public void setBrowserOption(int dwValue, bool isAdd)
        {
            // Example: options 0xF with dwValue 0x2 and isAdd false gives 0xD, which hides only
            // the status bar.
            if (isAdd)
                options = options | dwValue;
            else
                options = options & ~dwValue;
        }

        public int getBrowserLeft()
        {
            return left;
        }

        public int getBrowserTop()
        {
            return top;
        }

        public int getBrowserWidth()
        {
            return width;
        }

        public int getBrowserHeight()
        {
            return height;
        }

        public int getBrowserOption()
        {
            return options;
        }

        public void setTotalOpt(string opt)
        {
            Option = opt;
        }

        public string getTotalOpt()
        {
            return Option;
        }

        public void setID(int id)
        {
            miD = id;
        }

        public int getID()
        {
            return miD;
        }

        public void setLinkURL(string url)
        {
            HyperLink = url;
        }

        public string getHyperLink()
        {
            return HyperLink;
        }

        public void setHyperTarget(string target)
        {
            Target = target;
        }

        public string getTarget()
        {
            return Target;
        }

        public string getOption()
        {
            return Option;
        }

        /// <summary>
        /// A negative count, left after makeTotalParam, restarts at 0. Each call appends
        /// "\nargsN=tag=value", where N is the new count as text. For example, two calls on an
        /// empty Option give an args1 line followed by an args2 line.
        /// </summary>
        public void addParam(string tag, string value)
        {
            if (mParamCnt < 0)
                mParamCnt = 0;

            mParamCnt++;
            Option += "\nargs";
            Option += Tok._toString<int>(mParamCnt);
            Option = Option + "=" + tag + "=" + value;
        }

        /// <summary>
        /// Splits the data on "&amp;" and cuts each piece at its first "=", so
        /// "a=1&amp;b=x=y&amp;c" maps a to "1" and b to "x=y", and drops "c" because it has no "=".
        /// Keys and values are stored as given, with no decoding.
        /// </summary>
        public static OZMap<string, string> getFormParameter(string strPostData1)
        {
            OZMap<string, string> oHashCurrency = new OZMap<string, string>();

            OZTokenizer template_tokenizer = new OZTokenizer(strPostData1, "&");

            while (template_tokenizer.hasMoreTokens())
            {
                string _strTemp1 = template_tokenizer.nextToken();
                int n = 0;

                if ((n = _strTemp1.IndexOf("=")) != -1)
                {
                    string _strTempValue1 = _strTemp1.Substring(0, n);
                    string _strTempValue2 = _strTemp1.Substring(n + 1);

                    oHashCurrency.put(_strTempValue1, _strTempValue2);
                }
            }

            return oHashCurrency;
        }

        /// <summary>
        /// Runs only for ACTION_URL and only once, while the count is not -1. With 2 parameters,
        /// "pcount=2\n" is put in front of Option; with 0 parameters, Option is left unchanged.
        /// </summary>
        public void makeTotalParam()
        {
            if (mTypeID == ACTION_URL && mParamCnt > -1)
            {
                string sParam = "";
                if (mParamCnt > 0)
                {
                    sParam = "pcount=";
                    sParam += mParamCnt;
                    sParam += "\n";
                }
                Option = sParam + Option;
                // clear parameter count
                mParamCnt = -1;
            }
        }

        /// <summary>
        /// Must match the stream constructor field for field. The old layout stores no type code
        /// and writes HyperLink again in the extra-string slot, so on reading, a non-empty
        /// HyperLink is derived as ACTION_CLIENT_REPORT and an empty one as ACTION_URL.
        /// </summary>
        public void writeMe(CJDataOutputStream os, int version)
        {
            if (version >= 3015)
            {
                os.writeInt(mTypeID);
                os.writeInt(miD);
                os.writeUTF2(HyperLink);
                os.writeUTF2(Target);
                os.writeUTF2(Option);
            }
            else
            {
                os.writeInt(miD);
                os.writeUTF2(HyperLink);
                os.writeUTF2(Target);
                os.writeUTF2(Option);
                os.writeUTF2(HyperLink);
            }

            if (version >= 3018)
            {
                os.writeInt(options);
                os.writeShort(left);
                os.writeShort(top);
                os.writeShort(width);
                os.writeShort(height);
            }

            if (version >= 5067)
            {
                os.writeInt(MouseButton);
                os.writeBoolean(usePopupMenu);
            }
        }

        /// <summary>
        /// Must mirror writeMe: 4 per int, 2 per short, 1 per boolean, and writeUTFCnt per string.
        /// Example: version 5067 gives 8 + 12 + 5 = 25 bytes plus the three string counts.
        /// </summary>
        public int writeMeCnt(int version)
        {
            int nOutCount = 0;
            if (version >= 3015)
            {
                nOutCount += 4;
                nOutCount += 4;
                nOutCount += CJDataOutputStream.writeUTFCnt(HyperLink);
                nOutCount += CJDataOutputStream.writeUTFCnt(Target);
                nOutCount += CJDataOutputStream.writeUTFCnt(Option);
            }
            else
            {
                nOutCount += 4;
                nOutCount += CJDataOutputStream.writeUTFCnt(HyperLink);
                nOutCount += CJDataOutputStream.writeUTFCnt(Target);
                nOutCount += CJDataOutputStream.writeUTFCnt(Option);
                nOutCount += CJDataOutputStream.writeUTFCnt(HyperLink);
            }

            if (version >= 3018)
            {
                nOutCount += 4;
                nOutCount += 2;
                nOutCount += 2;
                nOutCount += 2;
                nOutCount += 2;
            }

            if (version >= 5067)
            {
                nOutCount += 4;	// MouseButton
                nOutCount += 1;	// UsePopupMenu
            }

            return nOutCount;
        }

        /********** OZ Link ****************/
        public void setLinkServer(string server, int port, string report_name)
        {
            // Appends three lines, giving for example "\nserver=host\nport=8080\nreportname=r"
            // after any earlier Option content.
            setReportLinkType(LINK_TO_URL);

            Option = Option + "\n" + "server=" + server;

            Option += "\n" + "port=";
            Option += Tok._toString<int>(port);
            Option = Option + "\n" + "reportname=" + report_name;
        }

        // GOTO URL Link
        public void setLinkURL(string URL, string target)
        {
            HyperLink = URL;
            Target = target;
        }

        // POST URL Link
        public void setLinkPostURL(string URL, string target, string postdata)
        {
            HyperLink = URL;
            Target = target;
            // Replaces Option outright, discarding any lines appended before.
            Option = postdata;
        }

        public void setLinkServlet(string url, string report_name)
        {
            setReportLinkType(LINK_TO_SERVLET);

            Option = Option + "\n" + "servlet=" + url;
            Option = Option + "\n" + "reportname=" + report_name;
        }

        public void setLinkParam(string tag, string value)
        {
            // if not start link
            if (Option.Equals(""))
                return;

            addParam(tag, value);
        }

        public void setLinkOption(string tag, string value)
        {
            // if not start link
            if (Option.Equals(""))
                return;

            Option = Option + "\n" + tag + "=" + value;
        }

        public void setLinkToc(string tocName)
        {
            HyperLink = tocName;
        }

        public void setLinkRepository(string URL, string mode)
        {
            HyperLink = URL;
            Target = mode;
        }

        public void setLinkExecute(string command, string param)
        {
            HyperLink = command;
            Option = param;
        }

        public void setLinkEvent(string tag, string value)
        {
            // The shorter overloads default to mouse button 1 and to using the popup menu, unlike
            // the constructor, which leaves usePopupMenu false.
            setLinkEvent(tag, value, 1, true);
        }

        public void setLinkEvent(string tag, string value, int nMouseButton)
        {
            setLinkEvent(tag, value, nMouseButton, true);
        }

        public void setLinkEvent(string tag, string value, int nMouseButton, bool bUsePopupMenu)
        {
            HyperLink = tag;
            Option = value;
            MouseButton = nMouseButton;
            usePopupMenu = bUsePopupMenu;
        }

        public void setBrowserOption(string tag, string value)
        {
            // Tags are matched without regard to case, and an unknown tag changes nothing. For the
            // bar flags, a true result from Convertor.ToBool sets the bit and a false result
            // clears it.
            if (Tok.CompareNoCase(tag, "ShowToolbar") == 0)
            {
                setBrowserOption(TYPE_SHOW_TOOLBAR, oz.viewer.util.Convertor.ToBool(value, true));
                return;
            }

            if (Tok.CompareNoCase(tag, "ShowStatusBar") == 0)
            {
                setBrowserOption(TYPE_SHOW_STATUSBAR, oz.viewer.util.Convertor.ToBool(value, true));
                return;
            }

            if (Tok.CompareNoCase(tag, "ShowMenuBar") == 0)
            {
                setBrowserOption(TYPE_SHOW_MENUBAR, oz.viewer.util.Convertor.ToBool(value, true));
                return;
            }

            if (Tok.CompareNoCase(tag, "ShowAddressBar") == 0)
            {
                setBrowserOption(TYPE_SHOW_ADDRESSBAR, oz.viewer.util.Convertor.ToBool(value, true));
                return;
            }

            if (Tok.CompareNoCase(tag, "Left") == 0)
            {
                // Geometry tags pass the value through Convertor.strToInt and store the result
                // directly.
                setBrowserLeft(oz.viewer.util.Convertor.strToInt(value));
                return;
            }

            if (Tok.CompareNoCase(tag, "Top") == 0)
            {
                setBrowserTop(oz.viewer.util.Convertor.strToInt(value));
                return;
            }

            if (Tok.CompareNoCase(tag, "Width") == 0)
            {
                setBrowserWidth(oz.viewer.util.Convertor.strToInt(value));
                return;
            }

            if (Tok.CompareNoCase(tag, "Height") == 0)
            {
                setBrowserHeight(oz.viewer.util.Convertor.strToInt(value));
                return;
            }
        }
    }
}
