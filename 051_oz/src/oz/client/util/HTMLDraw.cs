/*
 * Renders an HTML-style label through a three-stage cache. The source string is parsed into a
 * TagElement tree, and that tree becomes a flow document styled from the label's font, colours and
 * alignment. The flow document is then laid out into a TextPage for a given width and height. Each
 * stage has a dirty flag: finishing a stage clears its own flag and sets the next one, while the
 * three On...Changed methods drop cached results from their stage onward. GetFixedPage drives the
 * stages for painting, auto sizing and text extraction, while SplitHTML and MakeHTML paginate
 * separately and return HTML text.
 */
using System;
using System.Linq;
using System.Text;
using OZWPFViewer_Lib;
using oz.viewer.res;

namespace oz.client.util
{
    class HTMLDraw
    {
        TagElement m_parsedElement;
        FlowRootRegion m_flowDocument;
        TextPage m_fixedPage;

        bool m_dataChanged;
        bool m_propertyChanged;
        bool m_flowDocumentChanged;

        public HTMLDraw()
        {
            m_dataChanged = true;
            m_propertyChanged = true;
            m_flowDocumentChanged = true;

            m_parsedElement = null;
            m_flowDocument = null;
            m_fixedPage = null;
        }

        /// <summary>
        /// Only this call makes the next pass read strData again; while m_dataChanged is false, a
        /// different string passed to the other methods is ignored.
        /// </summary>
        public void OnDataChanged()
        {
            m_dataChanged = true;

            m_parsedElement = null;
            m_flowDocument = null;
            m_fixedPage = null;
        }

        public void OnPropertyChanged()
        {
            m_propertyChanged = true;

            m_flowDocument = null;
            m_fixedPage = null;
        }

        /// <summary>
        /// GetFixedPage lays out again only while m_flowDocumentChanged is set. A new width, height
        /// or wrap setting alone therefore returns the old page until this is called.
        /// </summary>
        public void OnlayoutChanged()
        {
            m_flowDocumentChanged = true;

            m_fixedPage = null;
        }

        private void ParseData(String strData, TextComponent pLabel)
        {
            // An empty string yields no tree, and the later stages then produce no flow document
            // and no page. Trimming is on unless the label asks for trim compatibility.
            if (JavaStringMethods.length(strData) == 0)
            {
                m_parsedElement = null;
            }
            else
            {
                bool bTrim = (pLabel.getTrimHtmlLabelCompatibility() == false);
                m_parsedElement = MarkupDocumentParser.Parse(strData, bTrim);
            }

            m_dataChanged = false;

            // A new tree always forces the flow document to be rebuilt on the next pass.
            m_propertyChanged = true;
        }

        private void GenerateFlowDocument(TextComponent pLabel)
        {
            // With no tree, m_propertyChanged stays set, so every later pass tries this stage
            // again.
            if (m_parsedElement == null)
            {
                m_flowDocument = null;
                return;
            }

            DrawingFont style = new DrawingFont();
            HtmlBlockBuilder converter = new HtmlBlockBuilder();

            OZCFont OZFont = pLabel.getOZFont();
            style.SetFontName(OZFont.getName());
            style.SetFontSize(OZFont.getSize());
            style.SetForeground(pLabel.getTextColor(), pLabel.getTextLineColor());
            style.SetFontStyle(OZFont.XiDq());
            style.SetWrapSpace((int)pLabel.getWrapSpace());

            converter.SetLabel(pLabel);
            converter.xCjdQ = pLabel.getHorzAlign();
            converter.SetHtmlCompatibility(pLabel.getHtmlCompatibility());
            converter.SetHtmlFontSizeCompatibility(pLabel.getHtmlFontSizeCompatibility());

            m_flowDocument = converter.Generate(m_parsedElement, style);

            m_propertyChanged = false;
            m_flowDocumentChanged = true;
        }

        private void GenerateFixedDocument(OZCDC pDC, TextComponent pLabel, double w, double h, bool isWordWrap)
        {
            if (m_flowDocument == null)
            {
                m_fixedPage = null;
                return;
            }

            ContentGenerator paginator = new ContentGenerator(m_flowDocument, pDC, false, pLabel.getWrapSpace());
            paginator.xMMbQ = pLabel.getWordWrapType();
            
            m_fixedPage = paginator.Generate(w, h, isWordWrap, pLabel.getWrapSpace(), pLabel.getSpacing());

            m_flowDocumentChanged = false;
        }

        /// <summary>
        /// Adds one HTML caption per generated piece to captions. A parse or flow-document failure
        /// returns without adding any caption.
        /// </summary>
        public void SplitHTML(OZCDC pDC, String strData, TextComponent pLabel, double w, 
            double h1, int firstCount, double h2, OZList<String> captions, bool isWordWrap)
        {
            try
            {
                if (m_dataChanged)
                {
                    ParseData(strData, pLabel);
                }

                if (m_propertyChanged)
                {
                    GenerateFlowDocument(pLabel);
                }
            }
            catch (Exception e)
            {
                ViewerException.printStackTrace_Debug(e);
                m_flowDocumentChanged = true;
                return;
            }

            if (m_flowDocument == null) return;

            // The cached page is dropped and flagged, so the next GetFixedPage lays out again with
            // its own ContentGenerator instead of returning a stale page.
            m_flowDocumentChanged = true;
            m_fixedPage = null;

            ContentGenerator paginator = new ContentGenerator(m_flowDocument, pDC, true, pLabel.getWrapSpace());
            paginator.xMMbQ = pLabel.getWordWrapType();

            TextPage fixPage = null;
            ContentList truncPage = null;

            double rHeight = h1;
            int i = 0;
            while (paginator.GeneratePage(i++, w, rHeight, isWordWrap, pLabel.getWrapSpace(), pLabel.getSpacing(), ref fixPage, ref truncPage, true, h2))
            {
                TagElement pTruncatedElement = ContentHtmlGenerator.Generate(truncPage, false, pLabel.getHtmlCompatibility());
                captions.Add(JavaStringMethods.toString(pTruncatedElement));

                rHeight = h2;

                // Example with firstCount 2: page 0 uses h1, the count then drops to 1 so page 1
                // uses h1, then it drops to 0 so page 2 onward uses h2. With firstCount 1 only
                // page 0 uses h1.
                firstCount--;
                if (firstCount > 0)
                {
                    rHeight = h1;
                }
                else
                {
                    rHeight = h2;
                }
            }
        }

        /// <summary>
        /// Returns strData unchanged when parsing fails or GeneratePage returns false. Returns an
        /// empty string when there is no flow document. Otherwise it returns HTML regenerated from
        /// the truncPage content of one page of width w and height 100000.
        /// </summary>
        public String MakeHTML(OZCDC pDC, String strData, TextComponent pLabel, double w, bool isWordWrap)
        {            
            try
            {
                if (m_dataChanged)
                {
                    ParseData(strData, pLabel);
                }

                if (m_propertyChanged)
                {
                    GenerateFlowDocument(pLabel);
                }
            }
            catch (Exception e)
            {
                ViewerException.printStackTrace_Debug(e);
                m_flowDocumentChanged = true;
                return strData;
            }

            if (m_flowDocument == null) return "";

            m_flowDocumentChanged = true;
            m_fixedPage = null;

            ContentGenerator paginator = new ContentGenerator(m_flowDocument, pDC, true, pLabel.getWrapSpace());
            paginator.xMMbQ = pLabel.getWordWrapType();

            TextPage fixPage = null;
            ContentList truncPage = null;

            if (paginator.GeneratePage(0, w, 100000, isWordWrap, pLabel.getWrapSpace(), pLabel.getSpacing(), ref fixPage, ref truncPage))
            {
                TagElement pTruncatedElement = ContentHtmlGenerator.Generate(truncPage, true, pLabel.getHtmlCompatibility());

                strData = JavaStringMethods.toString(pTruncatedElement);
            }

            return strData;
        }        

        /// <summary>
        /// strData, w and h matter only to the stages whose flags are set. On any exception it
        /// returns null and marks the layout stage dirty, so the next call retries it.
        /// </summary>
        public TextPage GetFixedPage(OZCDC pDC, String strData, TextComponent pLabel, double w, double h, bool isWordWrap)
        {
            try
            {
                if (m_dataChanged)
                {
                    ParseData(strData, pLabel);
                }

                if (m_propertyChanged)
                {
                    GenerateFlowDocument(pLabel);
                }

                if (m_flowDocumentChanged)
                {
                    GenerateFixedDocument(pDC, pLabel, w, h, isWordWrap);
                }

                return m_fixedPage;
            }
            catch (Exception e)
            {
                ViewerException.printStackTrace_Debug(e);
                m_flowDocumentChanged = true;
                return null;
            }
        }

        /// <summary>
        /// Margins are removed before layout and added back to the measured page. Example: w 100
        /// with left and right margins of 5 lays out at 90. Without word wrap, a measured width of
        /// 120 gives 130; with word wrap, w stays 100. The height always comes from the page.
        /// </summary>
        public OZSize OnCalculateAutoSize(OZCDC pDC, String strData, TextComponent pLabel, 
            double w, double h, double margin_l, double margin_t, double margin_r, double margin_b, bool isWordWrap)
        {
            TextPage fixPage = GetFixedPage(pDC, strData, pLabel, w - margin_l - margin_r, h - margin_t - margin_b, isWordWrap);
            if (fixPage == null)
            {
                return new OZSize(w, h);
            }

            if (isWordWrap == false)
            {
                w = fixPage.GetWidth(pDC, pLabel.getSpacing(), false) + margin_l + margin_r;
            }

            h = fixPage.GetHeight(pDC, pLabel.getWrapSpace()) + margin_t + margin_b;

            return new OZSize(w, h);
        }

        public void OnPaint(OZCDC pDC, String strData, TextComponent pLabel, double x, double y, 
            double w, double h, double margin_l, double margin_t, double margin_r, double margin_b, bool bForceColor, 
            int clrForce, bool isWordWrap)
        {
            TextPage fixPage = GetFixedPage(pDC, strData, pLabel, w - margin_l - margin_r, h - margin_t - margin_b, isWordWrap);
            if (fixPage != null)
            {
                double spaceY = pLabel.getWrapSpace();

                double _x = x + margin_l;
                double _y = y + margin_t;

                // Values not handled here, 1 among them, keep _y at the top margin.
                switch (pLabel.getVertAlign())
                {
                    // Adds half of fontH, read while the font from fixPage.Xgkcq() is selected, to
                    // half the free height, each part truncated to int. Example: h 100, page
                    // height 40, no margins and fontH 12 give _y = y + 6 + 30.
                    case 0://CENTER
                        {
                            OZCFont font = fixPage.Xgkcq().Select(pDC);
                            double fontH = pDC.XNvq();
                            fixPage.Xgkcq().UnSelect(pDC, font);

                            _y = y + margin_t + (int)(fontH / 2) + 
                                (int)((h - fixPage.GetHeight(pDC, pLabel.getWrapSpace()) - margin_t - margin_b) / 2);
                        }
                        break;
                    case 2://BOTTOM
                        _y = y + h - fixPage.GetHeight(pDC, pLabel.getWrapSpace()) - margin_b;
                        break;
                    case 3://TOP_BOTTOM
                    case 4://BOTH_JUSTIFY
                        {
                            // With several lines, the free height is spread across the gaps.
                            // Example: h 100, no margins, a height of 60 without spacing and 3
                            // lines give spaceY 20. If that is at least the wrap space, the lines
                            // start at the top margin. Otherwise, or with a single line, the wrap
                            // space is used and the block is centred as in case 0.
                            int cnt = fixPage.GetCount();
                            if (cnt > 1)
                            {
                                spaceY = (h - margin_t - margin_b - fixPage.GetHeight(pDC, 0)) / (cnt - 1);
                                if (spaceY >= pLabel.getWrapSpace())
                                {
                                    break;
                                }
                                spaceY = pLabel.getWrapSpace();
                            }

                            OZCFont font = fixPage.Xgkcq().Select(pDC);
                            double fontH = pDC.XNvq();
                            fixPage.Xgkcq().UnSelect(pDC, font);

                            _y = y + margin_t + (int)(fontH / 2) +
                                (int)((h - fixPage.GetHeight(pDC, pLabel.getWrapSpace()) - margin_t - margin_b) / 2);
                        }
                        break;
                }

                fixPage.PaintPage(pDC, _x, _y, spaceY, pLabel.getSpacing(), pLabel.isAndSymbol(), bForceColor, clrForce);
            }
        }
        //getLinesToString;
        public String getLinesToString(OZCDC pDC, String strData, TextComponent pLabel, double w, double h, bool isWordWrap)
        {
            // Unlike OnPaint and OnCalculateAutoSize, w and h are passed without removing margins.
            // All three share one cached page, so calls with different sizes reuse whichever page
            // was laid out first until OnlayoutChanged.
            TextPage fixPage = GetFixedPage(pDC, strData, pLabel, w, h, isWordWrap);
            if (fixPage != null)
            {                                
                StringBuilder sb = new StringBuilder();

                fixPage.GetContents(sb);

                return sb.ToString();
            }

            return "";
        }//getLinesToString;

    }
}
