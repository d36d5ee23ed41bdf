namespace oz.viewer.opt
{
    using oz.viewer.error;
    using oz.viewer.util;

    internal class OZCViewerOptPDF : OZCViewerOptBase
    {
        /// <summary>
        /// Maps each permission constant to the lower-case name that SetChangeable(string) accepts.
        /// </summary>
        public static JavaMap<object, object> ChangeableMap;
        /// <summary>
        /// Permission levels for SetChangeable; NONE, 0, is the fallback for unknown names.
        /// </summary>
        public const int ANY_EXCEPT_EXTRACTING_OF_PAGES = 3;
        public const int COMMENTING_FILLING_IN_FORMFIELDS_AND_SIGNING = 1;
        public const int PAGELAYOUT_FILLING_IN_FORMFIELDS_AND_SIGNING = 2;
        public const int NONE = 0;

        /// <summary>
        /// Only values 0, 1, 2 and 4 can be set by SetPageDisplay(string); the SHOW_COVER modes
        /// have no string form.
        /// </summary>
        public const int PAGEDISPLAY_SINGLE_PAGE_VIEW = 0;  //Display one page at a time.
        public const int PAGEDISPLAY_ENABLE_SCROLLING = 1;  //Display the pages in one vertical single column as long as the PDF.
        public const int PAGEDISPLAY_TWO_PAGE_SCROLLING = 2;
        public const int PAGEDISPLAY_TWO_PAGE_SCROLLING_SHOW_COVER = 3;
        public const int PAGEDISPLAY_TWO_PAGE_VIEW = 4;
        public const int PAGEDISPLAY_TWO_PAGE_VIEW_SHOW_COVER = 5;

        public const int NAVIGATIONPANES_NONE = 0;
        public const int NAVIGATIONPANES_BOOKMARKS = 1;
        public const int NAVIGATIONPANES_PAGE_THUMBNAIL = 2;

        protected bool m_lockPdfOptDlg = false;
        protected bool m_bPrintable;
        protected bool m_bMultiFileSave;
        protected bool m_bFontEmbed;
        protected bool m_bFontEmbedSubset;
        protected string m_strFontEmbed_Prefix;
        protected bool m_bPDFA;
        protected bool m_bSaveTSAToken;
        protected int m_nTSATokenSize;
        protected string m_pdfLibUrl;
        protected string m_font1;
        protected string m_font2;
        protected string m_fontencoding1;
        protected string m_fontencoding2;
        protected string m_str_title;
        protected string m_str_subject;
        protected string m_str_creator;
        protected string m_str_author;
        protected string m_str_keyword;
        protected string m_str_userpassword;
        protected string m_str_masterpassword;
        protected string m_str_filenamelabel;
        protected string m_str_numberingformat;
        protected bool m_bChartToImage;
        private bool m_bSaveLinkURL;
        private bool m_bSaveLinkToc;
        private bool m_bContentsCopy;
        private bool m_bSaveForm;
        private int m_nMinFontDPI;
        private int m_nChangeable;
        private bool m_bDrawWithPenAtThinFrame;
        private int m_nJpgQuality;
        private int m_nPageDisplay;
        private int m_nNavigationPanes;
        private bool m_bSaveTreeAsBookmark;
        private bool m_bAddBlankPageAtSaveOneFile;
        protected string m_strTSAModule;
        protected string m_strSignName;
        protected string m_strSignLocation;
        protected string m_strSignReason;
        protected string m_strSignContactInfo;

        static OZCViewerOptPDF()
        {
            ChangeableMap = new JavaMap<object, object>();
            ChangeableMap.put(ANY_EXCEPT_EXTRACTING_OF_PAGES, "any_except_extracting_of_pages");
            ChangeableMap.put(COMMENTING_FILLING_IN_FORMFIELDS_AND_SIGNING, "commenting_filling_in_formfields_and_signing");
            ChangeableMap.put(PAGELAYOUT_FILLING_IN_FORMFIELDS_AND_SIGNING, "pagelayout_filling_in_formfields_and_signing");
            ChangeableMap.put(NONE, "none");
        }

        public OZCViewerOptPDF(OZCViewerOptAll pOptAll) : base(pOptAll)
        {
            // Defaults below apply until a setter overrides them; most string setters ignore empty
            // input, so these values stay in place.
            m_lockPdfOptDlg = false;
            m_pdfLibUrl = "";
            m_font1 = "Helvetica";
            m_font2 = "HYGoThic-Medium";
            m_fontencoding1 = "host";
            m_fontencoding2 = "UniKS-UCS2-H";
            m_str_title = "";
            m_str_subject = "";
            m_str_creator = "OZ Report Viewer";
            m_str_author = "Example Vendor";
            m_str_keyword = "";
            m_str_userpassword = "";
            m_str_masterpassword = "";
            m_bPrintable = true;
            m_bMultiFileSave = false;
            m_bChartToImage = false;
            m_bFontEmbed = false;
            m_bFontEmbedSubset = false;
            m_strFontEmbed_Prefix = "";
            m_bPDFA = false;
            m_bSaveTSAToken = false;
            m_nTSATokenSize = 4096;
            m_str_filenamelabel = "";
            m_str_numberingformat = "n";
            m_bSaveLinkURL = true;
            m_bSaveLinkToc = true;
            m_bContentsCopy = true;
            m_bSaveForm = false;
            m_nMinFontDPI = 600;
            m_bDrawWithPenAtThinFrame = false;
            m_nJpgQuality = 100;
            m_nChangeable = ANY_EXCEPT_EXTRACTING_OF_PAGES;
            m_nPageDisplay = PAGEDISPLAY_SINGLE_PAGE_VIEW;
            m_nNavigationPanes = NAVIGATIONPANES_NONE;
            m_strTSAModule = "";
            m_bSaveTreeAsBookmark = false;
            m_strSignName = "";
            m_strSignLocation = "";
            m_strSignReason = "";
            m_strSignContactInfo = "";
            m_bAddBlankPageAtSaveOneFile = false;
        }

        /// <summary>
        /// This establishs the URL of pdf. This is only for when using applet.
        /// </summary>
        /// <param name="pdfLibURL"><code>String</code> URL</param>
        public void SetPdfLibUrl(string pdfLibURL)
        {
            m_pdfLibUrl = pdfLibURL;
        }

        /// <summary>
        /// This returns the URL of pdf.
        /// </summary>
        /// <returns>an URL. </returns>
        public string GetPdfLibUrl()
        {
            return m_pdfLibUrl;
        }

        /// <summary>
        /// This resets the <code>String</code> in which the font type used in PDF file has been established.
        /// </summary>
        /// <param name="s">Reset a <code>String</code>. </param>
        public void SetFont1(string s)
        {
            // An empty or missing name keeps the current font rather than clearing it; the same
            // rule holds for the other font and encoding setters.
            if (JavaStringMethods.length(s) == 0)
                return;
            m_font1 = s;
        }

        /// <summary>
        /// This resets the <code>String</code> in which ASIA font type used in PDF file has been established.
        /// </summary>
        /// <param name="s">Reset a <code>String</code>.</param>
        public void SetFont2(string s)
        {
            if (JavaStringMethods.length(s) == 0)
                return;
            m_font2 = s;
        }

        /// <summary>
        /// This resets the <code>String</code> in which the font coding method used in PDF file has been established.
        /// </summary>
        /// <param name="s">Reset a <code>String</code></param>
        public void SetFontEncode1(string s)
        {
            if (JavaStringMethods.length(s) == 0)
                return;
            m_fontencoding1 = s;
        }

        /// <summary>
        /// This resets the <code>String</code> in which ASIA fonnt coding method used in PDF file has been established.
        /// </summary>
        /// <param name="s">Reset a <code>String</code>.</param>
        public void SetFontEncode2(string s)
        {
            if (JavaStringMethods.length(s) == 0)
                return;
            m_fontencoding2 = s;
        }

        /// <summary>
        /// This returns the <code>String</code> in which the font type of PDF file has been established.
        /// </summary>
        /// <returns> a string </returns>
        public string GetFont1()
        {
            return m_font1;
        }

        /// <summary>
        /// This returns the <code>String</code> in which ASIA font type of PDF file has been established.
        /// </summary>
        /// <returns> The Asian font type.</returns>
        public string GetFont2()
        {
            return m_font2;
        }

        /// <summary>
        /// This returns the <code>String</code> used in setting the coding method for PDF file font.
        /// </summary>
        /// <returns> The Western font encoding scheme.</returns>
        public string GetFontEncode1()
        {
            return m_fontencoding1;
        }

        /// <summary>
        /// This returns the <code>String</code> used in setting the coding method for ASIA font type in PDF file.
        /// </summary>
        /// <returns> The Asian font encoding scheme.</returns>
        public string GetFontEncode2()
        {
            return m_fontencoding2;
        }

        /// <summary>
        /// This is the variable which saves the title of PDF. If this variable is empty, returns the name set by the OZViewer.
        /// </summary>
        public void SetTitle(string str_title)
        {
            // An empty title is ignored, so once a title is set it cannot be cleared through this
            // setter.
            if (JavaStringMethods.length(str_title) == 0)
                return;
            m_str_title = str_title;
        }

        public string GetTitle()
        {
            // With no title set, the tree display name from the connection options is used as the
            // title.
            if (JavaStringMethods.length(m_str_title) == 0)
            {
                return GetOptAll().GetOptConnection().GetDisplayNameForTree();
            }

            return m_str_title;
        }


        /// <summary>
        /// This is a variable which saves the theme of PDF file. 
        /// </summary>
        public void SetSubject(string str_subject)
        {
            if (JavaStringMethods.length(str_subject) == 0)
                return;
            m_str_subject = str_subject;
        }

        public string GetSubject()
        {
            return m_str_subject;
        }


        /// <summary>
        /// This is a variable which saves the creator of PDF file. 
        /// </summary>
        public void SetCreator(string str_creator)
        {
            if (JavaStringMethods.length(str_creator) == 0)
                return;
            m_str_creator = str_creator;
        }

        public string GetCreator()
        {
            return m_str_creator;
        }


        /// <summary>
        /// This is a variable in which the writer of the PDF file has been saved. 
        /// </summary>
        public void SetAuthor(string str_author)
        {
            if (JavaStringMethods.length(str_author) == 0)
                return;
            m_str_author = str_author;
        }

        public string GetAuthor()
        {
            return m_str_author;
        }


        /// <summary>
        /// Establishes the key word of the PDF file.
        /// </summary>
        public void SetKeyWord(string str_keyword)
        {
            if (JavaStringMethods.length(str_keyword) == 0)
                return;
            m_str_keyword = str_keyword;
        }

        public string GetKeyWord()
        {
            return m_str_keyword;
        }


        /// <summary>
        /// This is a variable in which the password of the User Password has been saved when encrypting and establishing the PDF file.
        /// </summary>
        public void SetUserPassword(string str_userpassword)
        {
            // Unlike the metadata setters, the password setters accept empty strings and so can
            // clear a password.
            m_str_userpassword = str_userpassword;
        }

        public string GetUserPassword()
        {
            return m_str_userpassword;
        }


        /// <summary>
        /// This is a variable in which the password of the Master Password has been saved when encrypting and establish the PDF file..
        /// </summary>
        public void SetMasterPassword(string str_masterpassword)
        {
            m_str_masterpassword = str_masterpassword;
        }

        public string GetMasterPassword()
        {
            return m_str_masterpassword;
        }


        /// <summary>
        /// If this variable is true, PDF file can be printed.
        /// </summary>
        public void SetPrintable(bool bPrintable)
        {
            m_bPrintable = bPrintable;
        }

        public bool GetPrintable()
        {
            return m_bPrintable;
        }


        /// <summary>
        /// In case of a multiple page output, this function combines all pages into one PDF file or outputs them into different 
        /// PDF files per page.
        /// </summary>
        public void SetMultiFileSave_String(string str)
        {
            // Text that is not a recognised boolean falls back to false.
            SetMultiFileSave_Boolean(Convertor.ToBool(str, false)); // modified for [Bug 25129].
        }

        public void SetMultiFileSave_Boolean(bool b)
        {
            m_bMultiFileSave = b;
        }

        public bool IsMultiFileSave()
        {
            // When the ViewerContext.XkSbq().xOedQ flag is set, this getter reports false whatever was
            // stored; the same check gates tree bookmarks, link URL, link TOC and form saving.
            if (ViewerContext.XkSbq().xOedQ)
            {
                return false;
            }

            return m_bMultiFileSave;
        }


        /// <summary>
        /// Used when naming the global document of each page when saving the global document as a file. i.e.setNumberingformat (n##)
        /// </summary>
        public void SetNumberingFormat(string str)
        {
            if (JavaStringMethods.length(str) == 0)
                return;

            // Accepts only formats made of '#' characters ending in one 'n'. For example, "##N" is
            // stored as "##n", while "n#" and "nn" are rejected and the previous value is kept.
            string tmp = "";
            tmp = str.ToLower();
            if (JavaStringMethods.charAt(tmp, JavaStringMethods.length(tmp) - 1) != 'n')
                return;

            tmp = zyuZ.Replace(tmp, "#", "");
            // After removing '#', exactly "n" must remain, which rejects a second 'n' or any other
            // character.
            if (JavaStringMethods.length(tmp) != 1 || !JavaStringMethods.equals(tmp, "n"))
                return;

            m_str_numberingformat = str.ToLower();
        }

        public string GetNumberingFormat()
        {
            return m_str_numberingformat;
        }


        /// <summary>
        /// Used when naming the global document of each page when storing the global document as a file.
        /// </summary>
        public void SetFileNameLabel(string str)
        {
            if (JavaStringMethods.length(str) == 0)
                return;
            m_str_filenamelabel = str;
        }

        public string GetFileNameLabel()
        {
            return m_str_filenamelabel;
        }

        /// <summary>
        /// The minimum resolution for outputting a font when converting a PDF file.
        /// </summary>
        public void SetMinFontDPI(int b)
        {
            m_nMinFontDPI = b;
        }

        public int GetMinFontDPI()
        {
            return m_nMinFontDPI;
        }


        /// <summary>
        /// Set the alteration function of the PDF documents using string value.
        /// </summary>
        /// <param name="strValue">one of constants in the order stated below - 
        /// OZCViewerOptPDF.ANY_EXCEPT_EXTRACTING_OF_PAGES,
        /// OZCViewerOptPDF.COMMENTING_FILLING_IN_FORMFIELDS_AND_SIGNING, OZCViewerOptPDF.PAGELAYOUT_FILLING_IN_FORMFIELDS_AND_SIGNING, OZCViewerOptPDF.NONE
        /// </param>
        public void SetChangeable(string strValue)
        {
            // Throws if strValue is null; the lower-casing is redundant with the case-insensitive
            // comparisons below.
            strValue = strValue.ToLower();

            // Resets to NONE first, so any unrecognised name results in no changes being allowed.
            m_nChangeable = OZCViewerOptPDF.NONE;

            if (JavaStringMethods.equalsIgnoreCase(strValue, "any_except_extracting_of_pages"))
            {
                m_nChangeable = OZCViewerOptPDF.ANY_EXCEPT_EXTRACTING_OF_PAGES;
                return;
            }

            if (JavaStringMethods.equalsIgnoreCase(strValue, "commenting_filling_in_formfields_and_signing"))
            {
                m_nChangeable = OZCViewerOptPDF.COMMENTING_FILLING_IN_FORMFIELDS_AND_SIGNING;
                return;
            }

            if (JavaStringMethods.equalsIgnoreCase(strValue, "pagelayout_filling_in_formfields_and_signing"))
            {
                m_nChangeable = OZCViewerOptPDF.PAGELAYOUT_FILLING_IN_FORMFIELDS_AND_SIGNING;
            }
        }

        /// <summary>
        /// Set the alteration function of the PDF documents using int value.
        /// </summary>
        /// <param name="n">one of constants in the order stated below - 
        /// OZCViewerOptPDF.ANY_EXCEPT_EXTRACTING_OF_PAGES,
        /// OZCViewerOptPDF.COMMENTING_FILLING_IN_FORMFIELDS_AND_SIGNING, OZCViewerOptPDF.PAGELAYOUT_FILLING_IN_FORMFIELDS_AND_SIGNING, OZCViewerOptPDF.NONE
        /// </param>
        public void SetChangeable(int n)
        {
            // The value is stored without a range check; callers should pass one of the four
            // constants.
            m_nChangeable = n;
        }

        public int GetChangeable()
        {
            return m_nChangeable;
        }

        /// <summary>
        /// Whether or not to draw a line in order to draw a narrow line with a pen
        /// </summary>
        public void SetDrawWithPenAtThinFrame(bool b)
        {
            m_bDrawWithPenAtThinFrame = b;
        }

        public bool GetDrawWithPenAtThinFrame()
        {
            return m_bDrawWithPenAtThinFrame;
        }


        /// <summary>
        /// Set the JPEG image quality - String value
        /// </summary>
        public void SetJpgQuality(string strJpgQuality)
        {
            if (zyuZ.IsEmpty(strJpgQuality))
                return;

            // On a parse error the message is shown and the previous quality is kept.
            int tmp = 0;
            try
            {
                tmp = Convertor.strToInt(strJpgQuality);
                this.SetJpgQuality(tmp);
            }
            catch (System.Exception e)
            {
                OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61125"), 1020010002, OZCMessage.GetMessageFromStrTable("62021"), OZCMessage.GetErrorMessage(e));
            }
        }

        /// <summary>
        /// Set the JPEG image quality - int value
        /// </summary>
        public void SetJpgQuality(int nJpgQuality)
        {
            // Quality is clamped to 0..100; for example, 150 is stored as 100 and -5 as 0.
            if (nJpgQuality < 0)
            {
                m_nJpgQuality = 0;
                return;
            }
            else if (nJpgQuality > 100)
            {
                m_nJpgQuality = 100;
                return;
            }

            m_nJpgQuality = nJpgQuality;
        }

        public int GetJpgQuality()
        {
            return m_nJpgQuality;
        }


        /// <summary>
        /// Set the document default page display method using string value
        /// </summary>
        public void SetPageDisplay(string str)
        {
            // Unknown names leave the current page display unchanged, unlike SetChangeable.
            if (zyuZ.CompareNoCase(str, "single_page_view") == 0)
            {
                this.m_nPageDisplay = PAGEDISPLAY_SINGLE_PAGE_VIEW;
                return;
            }
            if (zyuZ.CompareNoCase(str, "enable_scrolling") == 0)
            {
                this.m_nPageDisplay = PAGEDISPLAY_ENABLE_SCROLLING;
                return;
            }
            if (zyuZ.CompareNoCase(str, "two_page_view") == 0)
            {
                this.m_nPageDisplay = PAGEDISPLAY_TWO_PAGE_VIEW;
                return;
            }
            if (zyuZ.CompareNoCase(str, "two_page_scrolling") == 0)
            {
                this.m_nPageDisplay = PAGEDISPLAY_TWO_PAGE_SCROLLING;
                return;
            }

        }

        public int GetPageDisplay()
        {
            return m_nPageDisplay;
        }


        /// <summary>
        /// Set the tap to initially display when opening, using string value
        /// </summary>
        public void SetNavigationPanes(string str)
        {
            // Unknown names leave the current navigation pane unchanged.
            if (zyuZ.CompareNoCase(str, "none") == 0)
            {
                this.m_nNavigationPanes = NAVIGATIONPANES_NONE;
                return;
            }
            if (zyuZ.CompareNoCase(str, "bookmarks") == 0)
            {
                this.m_nNavigationPanes = NAVIGATIONPANES_BOOKMARKS;
                return;
            }
            if (zyuZ.CompareNoCase(str, "page_thumbnails") == 0)
            {
                this.m_nNavigationPanes = NAVIGATIONPANES_PAGE_THUMBNAIL;
                return;
            }
        }

        public int GetNavigationPanes()
        {
            return m_nNavigationPanes;
        }



        public void SetSaveTreeAsBookmark(bool b)
        {
            m_bSaveTreeAsBookmark = b;
        }

        public bool IsSaveTreeAsBookmark()
        {
            if (ViewerContext.XkSbq().xOedQ)
            {
                return false;
            }
            return m_bSaveTreeAsBookmark;
        }



        /// <summary>
        /// Clone
        /// </summary>
        public override void Clone(OZCViewerOptBase pOptBase)
        {
            // The base fields are copied first; pOptBase must be an OZCViewerOptPDF or the cast
            // throws.
            base.Clone(pOptBase);

            OZCViewerOptPDF optpdf = (OZCViewerOptPDF)pOptBase;

            optpdf.m_lockPdfOptDlg = m_lockPdfOptDlg;

            optpdf.m_pdfLibUrl = m_pdfLibUrl;
            optpdf.m_font1 = m_font1;
            optpdf.m_font2 = m_font2;
            optpdf.m_fontencoding1 = m_fontencoding1;
            optpdf.m_fontencoding2 = m_fontencoding2;

            optpdf.m_str_title = m_str_title;
            optpdf.m_str_subject = m_str_subject;
            optpdf.m_str_creator = m_str_creator;
            optpdf.m_str_author = m_str_author;
            optpdf.m_str_keyword = m_str_keyword;
            // Passwords are copied along with the other settings, so the clone carries the same
            // encryption.
            optpdf.m_str_userpassword = m_str_userpassword;
            optpdf.m_str_masterpassword = m_str_masterpassword;

            optpdf.m_bPrintable = m_bPrintable;
            optpdf.m_bMultiFileSave = m_bMultiFileSave;
            optpdf.m_bChartToImage = m_bChartToImage;

            optpdf.m_str_filenamelabel = m_str_filenamelabel;
            optpdf.m_str_numberingformat = m_str_numberingformat;

            optpdf.m_bFontEmbed = m_bFontEmbed;
            optpdf.m_bFontEmbedSubset = m_bFontEmbedSubset;
            optpdf.m_bPDFA = m_bPDFA;

            optpdf.m_bSaveTSAToken = m_bSaveTSAToken;
            optpdf.m_nTSATokenSize = m_nTSATokenSize;

            optpdf.m_bSaveLinkURL = m_bSaveLinkURL;
            optpdf.m_bSaveLinkToc = m_bSaveLinkToc;
            optpdf.m_bContentsCopy = m_bContentsCopy;
            optpdf.m_bSaveForm = m_bSaveForm;
            optpdf.m_nMinFontDPI = m_nMinFontDPI;
            optpdf.m_nChangeable = m_nChangeable;

            optpdf.m_bDrawWithPenAtThinFrame = m_bDrawWithPenAtThinFrame;

            optpdf.m_nJpgQuality = m_nJpgQuality;
            optpdf.m_nPageDisplay = m_nPageDisplay;
            optpdf.m_nNavigationPanes = m_nNavigationPanes;

            // Every PDF field is copied here; a new field must be added to this method or the
            // clone keeps its default.
            optpdf.m_nNavigationPanes = m_nNavigationPanes;
            optpdf.m_strFontEmbed_Prefix = m_strFontEmbed_Prefix;

            optpdf.m_strTSAModule = m_strTSAModule;
            optpdf.m_bSaveTreeAsBookmark = m_bSaveTreeAsBookmark;

            optpdf.m_strSignName = m_strSignName;
            optpdf.m_strSignLocation = m_strSignLocation;
            optpdf.m_strSignReason = m_strSignReason;
            optpdf.m_strSignContactInfo = m_strSignContactInfo;
            optpdf.m_bAddBlankPageAtSaveOneFile = m_bAddBlankPageAtSaveOneFile;
        }


        /// <summary>
        /// Whether or not to output charts as images
        /// </summary>
        public void SetChartToImage(bool b)
        {
            this.m_bChartToImage = b;
        }

        public bool IsChartToImage()
        {
            return this.m_bChartToImage;
        }

        /// <summary>
        /// Whether or not to embed fonts (default: disabled)
        /// </summary>
        /// <since>Ver.6.2.5</since>
        public void SetFontEmbed(bool b)
        {
            m_bFontEmbed = b;
        }

        public bool IsFontEmbed()
        {
            return m_bFontEmbed;
        }

        /// <summary>
        /// Whether or not to perform embedded font subsetting when embedding is enabled (default: disabled)
        /// </summary>
        /// <since>Ver.6.2.5</since>
        public void SetFontEmbedSubset(bool b)
        {
            m_bFontEmbedSubset = b;
        }

        public bool IsFontEmbedSubset()
        {
            return m_bFontEmbedSubset;
        }

        /// <summary>
        /// The subset prefix used when embedding TrueType fonts
        /// </summary>
        /// <since>Ver.6.2.5</since>
        public void SetFontEmbed_Prefix(string str)
        {
            m_strFontEmbed_Prefix = str;
        }

        public string GetFontEmbed_Prefix()
        {
            return m_strFontEmbed_Prefix;
        }

        /// <summary>
        /// Whether or not to convert output pdf to PDF/A format
        /// </summary>
        /// <since>Ver.6.2.5</since>
        public void SetPDFA(bool b)
        {
            m_bPDFA = b;
        }

        public bool IsPDFA()
        {
            return m_bPDFA;
        }

        /// <summary>
        /// Whether or not to Save TSAToken
        /// </summary>
        public void SetSaveTSAToken(bool b)
        {
            m_bSaveTSAToken = b;
        }

        public bool IsSaveTSAToken()
        {
            return m_bSaveTSAToken;
        }

        /// <summary>
        /// Set TSAToken size
        /// </summary>
        /// <since>Ver. 6.3.0</since>
        public void SetTSATokenSize(int n)
        {
            m_nTSATokenSize = n;
        }

        public int GetTSATokenSize()
        {
            return m_nTSATokenSize;
        }

        /// <summary>
        /// Set TSAModule
        /// </summary>
        /// <since>Ver. 6.3.0</since>
        public void SetTSAModule(string str)
        {
            m_strTSAModule = str;
        }

        public string GetTSAModule()
        {
            return m_strTSAModule;
        }

        /// <summary>
        /// Set Sign Name
        /// </summary>
        /// <since>Ver. 6.3.0</since>
        public void SetSignName(string str)
        {
            m_strSignName = str;
        }

        public string GetSignName()
        {
            return m_strSignName;
        }

        /// <summary>
        /// Set Sign Location
        /// </summary>
        /// <since>Ver. 6.3.0</since>
        public void SetSignLocation(string str)
        {
            m_strSignLocation = str;
        }

        public string GetSignLocation()
        {
            return m_strSignLocation;
        }

        /// <summary>
        /// Set Sign Reason
        /// </summary>
        /// <since>Ver. 6.3.0</since>
        public void SetSignReason(string str)
        {
            m_strSignReason = str;
        }

        public string GetSignReason()
        {
            return m_strSignReason;
        }

        /// <summary>
        /// Set Sign Contact Info
        /// </summary>
        /// <since>Ver. 6.3.0</since>
        public void SetSignContactInfo(string str)
        {
            m_strSignContactInfo = str;
        }

        public string GetSignContactInfo()
        {
            return m_strSignContactInfo;
        }

        public override void SetSaveLinkURL(bool b)
        {
            m_bSaveLinkURL = b;
        }

        public override bool IsSaveLinkURL()
        {
            if (ViewerContext.XkSbq().xOedQ)
            {
                return false;
            }
            return m_bSaveLinkURL;
        }

        public override void SetSaveLinkToc(bool b)
        {
            m_bSaveLinkToc = b;
        }

        public override bool IsSaveLinkToc()
        {
            if (ViewerContext.XkSbq().xOedQ)
            {
                return false;
            }
            return m_bSaveLinkToc;
        }

        public void SetContentsCopy(bool b)
        {
            m_bContentsCopy = b;
        }

        public bool IsContentsCopy()
        {
            return m_bContentsCopy;
        }

        public void SetSaveForm(bool b)
        {
            m_bSaveForm = b;
        }

        public bool IsSaveForm()
        {
            if (ViewerContext.XkSbq().xOedQ)
            {
                return false;
            }
            return m_bSaveForm;
        }


        /// <summary>
        /// Set whether a blank page is added when saving into one file. (Default is false) 
        /// </summary>
        public void SetAddBlankPageAtSaveOneFile(bool b)
        {
            m_bAddBlankPageAtSaveOneFile = b;
        }

        public bool IsAddBlankPageAtSaveOneFile()
        {
            return m_bAddBlankPageAtSaveOneFile;
        }
    }
}
