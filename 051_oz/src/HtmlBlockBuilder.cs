    /// <summary>
    /// Converts a parsed HTML element tree into a tree of flow regions for a text component.
    /// Generate seeds a font stack with the default font and a region stack with a root region,
    /// then Tour walks the elements depth first. For each element Tour parses the inline style into
    /// the context's style map, runs a handler chosen by the exact tag name, applies the style
    /// properties, visits the children, then pops both stacks by counts the context reports. The
    /// stacks, the OL counters in _listCounters and _lastTagName are shared by all handlers, and
    /// paragraph spacing depends on _lastTagName.
    /// </summary>
    class HtmlBlockBuilder
    {
        #region constant parameter

        /// <summary>
        /// Tag names are uppercase, and the handler map is keyed by these strings, so Tour's lookup
        /// matches only tag names that XXncq returns in exactly this form.
        /// </summary>
        public const string xPkdQ = "BR";
        public const string xQkdQ = "DIV";
        public const string xRkdQ = "FONT";
        public const string xSkdQ = "B";
        public const string xTkdQ = "STRONG";
        public const string xUkdQ = "P";
        public const string xVkdQ = "I";
        public const string xWkdQ = "EM";
        public const string xXkdQ = "U";
        public const string xYkdQ = "S";
        public const string xZkdQ = "STRIKE";
        public const string x1kdQ = "UL";
        public const string x2kdQ = "OL";
        public const string x3kdQ = "LI";
        public const string x4kdQ = "DT";
        public const string x5kdQ = "DL";
        public const string x6kdQ = "DD";
        public const string x7kdQ = "TABLE";
        public const string x8kdQ = "TR";
        public const string x9kdQ = "TH";
        public const string xaldQ = "TD";
        public const string xbldQ = "SUP";
        public const string xcldQ = "SUB";
        public const string xdldQ = "IMG";
        public const string xeldQ = "SPAN";

        #endregion

        #region InnerClass Definition

        /// <summary>
        /// Splits a CSS declaration string such as "color: red; font-size:12px" into name and value
        /// pairs, returning one pair for each call to Read.
        /// </summary>
        class HtmlStyleParser
        {
            /// <summary>
            /// Holds the style text after HTML4 entities are resolved, so the colon and semicolon
            /// searches run on the processed text.
            /// </summary>
            private string _code;

            private string _attrName;

            private string _attrValue;

            /// <summary>
            /// Start of the next unread declaration; -1 marks the text as used up, and every later
            /// Read returns false.
            /// </summary>
            private int _index;

            public HtmlStyleParser(string code)
            {
                _code = code;
                _index = 0;
                // The processed text replaces the raw argument assigned just above, so the parser
                // works only on the entity-resolved text.
                _code = HtmlEntityUtil.ProcessHTML4Entity(code);
            }

            /// <summary>
            /// Parse next name:value pair
            /// </summary>
            public bool Read()
            {
                // Trace for "color: red; font-size:12px": the first call finds ':' at 5 and stores
                // name "color", finds ';' at 11 and stores value "red", then moves to 12. The
                // second call stores "font-size" and "12px". Because no ';' follows, it sets -1,
                // and the third call returns false.
                if (_index == -1)
                {
                    return false;
                }

                string sep1 = ":";
                string sep2 = ";";

                int i1 = _code.IndexOf(sep1, _index);

                // Text with no further colon ends parsing, so a trailing "a:b;" stops cleanly on
                // the next call.
                if (i1 < 0)
                {
                    _index = -1;
                    return false;
                }

                _attrName = JavaStringMethods.substring(_code, _index, i1);
                _attrName = _attrName.Trim();
                // Names are trimmed and lowercased, so the style map and the key checks elsewhere
                // see "font-size" even when the source reads "Font-Size". Values keep their case
                // here.
                _attrName = _attrName.ToLower();

                _index = i1 + JavaStringMethods.length(sep1);
                int i2 = _code.IndexOf(sep2, _index);

                if (i2 < 0)
                {
                    // The last declaration may omit its semicolon, and its value runs to the end
                    // of the text.
                    _attrValue = _code.Substring(_index);
                    _attrValue = _attrValue.Trim();
                    _index = -1;
                    return true;
                }
                else
                {
                    _attrValue = JavaStringMethods.substring(_code, _index, i2);
                    _attrValue = _attrValue.Trim();
                    _index = i2 + JavaStringMethods.length(sep2);
                    return true;
                }
            }

            public string getName()
            {
                return _attrName;
            }

            public string getValue()
            {
                return _attrValue;
            }
        }

        #endregion

        #region variable

        /// <summary>
        /// Maps an uppercase tag name to its handler. It is built once in the static constructor
        /// and shared by every builder instance.
        /// </summary>
        static readonly JavaMap<string, System.Action<HtmlElementContext>> _elementHandlers;

        /// <summary>
        /// Font stack created anew by each Generate call. Its top, read through XXmcq, is the font
        /// given to new text runs and to new blocks.
        /// </summary>
        private zqzZ _fontStack;

        /// <summary>
        /// Read by ProcessElement_Image through GetLabel and cast to LabelComponent to load images.
        /// Without it, images get no picture.
        /// </summary>
        private TextComponent _label;

        /// <summary>
        /// Copied into each element context when Tour creates it, so a change takes effect only on
        /// the next traversal.
        /// </summary>
        private bool _htmlCompatibility;

        private bool _htmlFontSizeCompatibility;

        /// <summary>
        /// Horizontal alignment given to the root region in Generate. The constructor sets it to
        /// -1.
        /// </summary>
        public int xCjdQ;

        /// <summary>
        /// Stack of open regions. New blocks and text runs are added to its top, and handlers push
        /// a block to make it the target for the element's children.
        /// </summary>
        private RegionStack _regionStack = new RegionStack();

        /// <summary>
        /// Numbering state for ordered lists, keyed by the OL element object. ProcessElement_OL
        /// seeds an entry and ProcessElement_LI advances it.
        /// </summary>
        JavaMap<object, int> _listCounters = new JavaMap<object, int>();

        /// <summary>
        /// Name of the most recently entered or finished element, skipping empty names and FONT.
        /// Generate resets it to "__HTML_BEGIN__", and ProcessElement_Paragraph reads it to decide
        /// spacing.
        /// </summary>
        private string _lastTagName = "";
        #endregion
        #region getter / setting

        public void SetLabel(TextComponent value)
        {
            _label = value;
        }

        public TextComponent GetLabel()
        {
            return _label;
        }

        public void SetHtmlCompatibility(bool b)
        {
            _htmlCompatibility = b;
        }

        public void SetHtmlFontSizeCompatibility(bool b)
        {
            _htmlFontSizeCompatibility = b;
        }

        #endregion

        #region Constructor

        public HtmlBlockBuilder()
        {
            xCjdQ = -1;
        }

        #endregion

        #region class method

        /// <summary>
        /// The setters must run before this call, because Tour copies the compatibility flags into
        /// each context and the image handler reads the label during the walk. The font stack and
        /// _lastTagName are reset here, and the root region is pushed before Tour starts so
        /// top-level content has a target.
        /// </summary>
        public FlowRootRegion Generate(TagElement elem, DrawingFont defaultFont)
        {
            _lastTagName = "__HTML_BEGIN__";
            _fontStack = new zqzZ(defaultFont);

            // The root region takes the top font of the new stack, which is the default font just
            // passed in.
            FlowRootRegion container = new FlowRootRegion(_fontStack.XXmcq());
            container.SetHorizontalAlignment(xCjdQ);
            _regionStack.Push(container);

            // Passing true as the last argument switches on the top-level BR filtering in Tour for
            // the root's direct children only.
            Tour(elem, null, null, true);

            return (FlowRootRegion)_regionStack.Xbncq();
        }
        /// <summary>
        /// Exposes the OL counter map so the static handlers can reach it through e.X1mcq().
        /// </summary>
        public JavaMap<object, int> XZlcq() { return _listCounters; }
        /// <summary>
        /// Exposes _lastTagName to ProcessElement_Paragraph, which reads it through e.X1mcq().
        /// </summary>
        public string X1lcq() { return _lastTagName; }


        /// <summary>
        /// Visits one element and then its children recursively. preNode is the node before the
        /// element, or the text marker after a text run. nextNode is the following sibling, which
        /// paragraph spacing uses.
        /// </summary>
        private void Tour(
              TagElement elem,
              HtmlNode preNode,
              HtmlNode nextNode,
              bool bFisrtDepth)
        {
            // Handlers receive only this context, which bundles the element, its neighbours, both
            // shared stacks and the two compatibility flags.
            HtmlElementContext e = new HtmlElementContext(this,
                            elem,
                            preNode,
                            nextNode,
                            _fontStack,
                            _regionStack,
                            _htmlCompatibility,
                            _htmlFontSizeCompatibility);
            TagElement curPreElem = null;
            // Kept in its original case for the handler lookup, and lowercased below only when no
            // handler matches.
            string n = elem.XXncq();

            TagElement preElem = null;
            if (preNode != null && preNode.IsElement())
            {
                preElem = (TagElement)preNode;
            }

            bool skipTag = false;

            // The style map is filled before the handler runs, so handlers can read "width" or
            // "height" from it and remove them. ApplyStyleSheetPre runs first so its call happens
            // before the handler changes any font.
            ParseStyleSheet(e);
            ApplyStyleSheetPre(e);

            // For tags that have a handler, curPreElem stays null, so the first child sees no
            // previous element. For other tags, the first child inherits this element's previous
            // sibling.
            if (_elementHandlers.containsKey(n))
            {
                _elementHandlers.get(elem.XXncq()).Invoke(e);
            }
            else
            {
                curPreElem = preElem;
                n = n.ToLower();

                // Tags in _skippedTags keep their handler-free processing but have their children
                // skipped, so the text inside title, script and similar tags is never emitted.
                if (JavaStringMethods.length(n) > 0 && _skippedTags.containsKey(n))
                {
                    skipTag = true;
                }
            }

            // Runs after the handler so that properties such as text-align reach the block the
            // handler has just pushed rather than the enclosing region.
            ApplyStyleSheetPost(e);

            // Stamps the tag name on the current top font. For unknown tags that name is the
            // lowercased form.
            e.Xlubq().XXmcq().SetTagName(n);

            if (!skipTag)
            {
                // _lastTagName is set both before the children, here, and after them, at the end,
                // so a child paragraph sees its parent's name and a following sibling sees this
                // element's name.
                if (!JavaStringMethods.equals(n, "")
                && !JavaStringMethods.equals(n, xRkdQ))
                {
                    _lastTagName = n;
                }

                object obj = null;

                // preNode2 is the sibling after child i, and it becomes nextNode for that child.
                for (int i = 0; i < elem.XWncq().length(); i++)
                {
                    obj = elem.XWncq().get(i);

                    HtmlNode preNode2 = null;

                    if (elem.XWncq().GetCount() > i + 1)
                    {
                        preNode2 = (HtmlNode)elem.XWncq().get(i + 1);
                    }
                    if (obj is HtmlTextNode)
                    {
                        string o = ((HtmlTextNode)obj).GetData();

                        // Empty text nodes add nothing and leave curPreElem unchanged.
                        if (JavaStringMethods.length(o) > 0)
                        {
                            _regionStack.XXmcq().Add(new FlowTextRun(o, _fontStack.XXmcq()));
                            // After a text run, the previous element is set to a shared marker
                            // from ViewerContext. ProcessElement_Paragraph compares against this marker to
                            // tell that text preceded it.
                            curPreElem = ViewerContext.XkSbq().xHedQ;
                        }
                    }
                    if (obj is TagElement)
                    {
                        // Applies only to the root's direct children. A BR is visited only when it
                        // is not the last child and some later sibling is a text node or a non-BR
                        // element. For children [text, BR, BR] neither BR is visited, so trailing
                        // top-level breaks add no lines.
                        if (bFisrtDepth
                        && ((TagElement)obj).XXncq() == xPkdQ)
                        {
                            if (i != elem.XWncq().GetCount() - 1)
                            {
                                int j = 1;

                                while (elem.XWncq().GetCount() > i + j)
                                {
                                    object obj2 = (HtmlNode)elem.XWncq().get(i + j++);

                                    if (obj2 is TagElement)
                                    {
                                        TagElement fe = (TagElement)obj2;

                                        if (fe.XXncq() != xPkdQ)
                                        {
                                            // The BR is given the parent's nextNode rather than
                                            // its own next sibling, because it is reached through
                                            // this filtering branch.
                                            Tour((TagElement)obj, curPreElem, nextNode, false);
                                            break;
                                        }

                                        continue;
                                    }

                                    Tour((TagElement)obj, curPreElem, nextNode, false);
                                    break;
                                }
                            }
                        }
                        else
                        {
                            Tour((TagElement)obj, curPreElem, preNode2, false);
                        }

                        // Set even when a top-level BR was skipped, so the next child still sees
                        // the BR as its previous element.
                        curPreElem = (TagElement)obj;
                    }
                }
            }

           /*
            * end process element in children.
            */
            for (int k = 0; k < e.X7mcq(); k++)
            {
                // Pops happen after all children are visited, so every child was added inside the
                // region the handler pushed.
                _regionStack.Pop();
            }

            for (int l = 0; l < e.X6mcq(); l++)
            {
                // Font pops likewise come after the children, so the handler's bold, size or
                // colour changes cover the element's whole content.
                _fontStack.Pop();
            }

            // Setting the name again after the children means a sibling that follows sees this
            // element's name, not that of its last descendant.
            if (!JavaStringMethods.equals(n, "")
            && !JavaStringMethods.equals(n, xRkdQ))
            {
                _lastTagName = n;
            }
        }

        /// <summary>
        /// Returns true only for an element whose name exactly equals one of the six uppercase list
        /// tags. A null element, such as the parent of the root, gives false.
        /// </summary>
        public static bool IsListElement(TagElement element)
        {
            if (element == null)
            {
                return false;
            }

            for (int i = 0; i < _listElementNames.Length; i++)
            {
                bool b = JavaStringMethods.equals(_listElementNames[i], element.XXncq());

                if (b)
                {
                    return true;
                }
            }

            return false;
        }
        /// <summary>
        /// Adds a paragraph block, with optional line breaks before and after it sized from the
        /// font or from margins, to the current region, then pushes the block so the paragraph's
        /// children go inside it.
        /// </summary>
        private static void ProcessElement_Paragraph(HtmlElementContext e)
        {
            HtmlNode preObj = e.X5mcq();

            HtmlNode nextObj = e.X4mcq();

            if (preObj != null)
            {
                preObj.X5ncq();
            }

            // Only the name of n2 is used below, to check whether the next element is also a
            // paragraph.
            TagElement n2 =  nextObj == null ? null : nextObj.X5ncq();

            // NaN means no break. d1 is the break added before the block and d2 the break added
            // after it.
            double d1 = double.NaN;
            double d2 = double.NaN;

            ContentList blk = new ContentList(e.Xlubq().XXmcq());
            blk.SetDomElementName("P");

            string s1 = e.XZmcq().GetValue("align");

            // Without an align attribute, the paragraph takes the alignment of the region it sits
            // in.
            if (zyuZ.isEmpty(s1))
            {
                blk.SetHorizontalAlignment(e.X8mcq().XXmcq().Xckcq());
            }
            else
            {
                blk.SetHorizontalAlignment(HtmlAttributeConverter.ParseHorizontalAlignment(s1));
            }

            JavaMap<string, string> hash = e.XYmcq();
            /*
             * it adjusts the Paragraph-Space
             */

            zszZ s2;

            // zszZ is built from the style map only when some margin key exists. Its fields xEibQ
            // and xFibQ override the spacing before and after, and xCibQ and xDibQ become padding.
            if (hash.containsKey("margin")
            || hash.containsKey("margin-top")
            || hash.containsKey("margin-right")
            || hash.containsKey("margin-bottom")
            || hash.containsKey("margin-left"))
            {
                s2 = new zszZ(hash);
            }
            else
            {
                s2 = new zszZ();
            }

            if (hash.containsKey("background-color"))
            {
                string v21 = hash.get("background-color");
                v21 = v21.Trim();

                if (!zyuZ.IsEmpty(v21))
                {
                    int v24 = -1;
                    v21 = v21.ToLower();
                    int i3 = v21.IndexOf("rgb");

                    // For "rgb(10,20,30)", i3 is 0, and the substring from 4 to length-1 drops
                    // "rgb(" and the closing ")" to give "10,20,30".
                    if (i3 >= 0)
                    {
                        string s3 = JavaStringMethods.substring(v21, i3 + 4, JavaStringMethods.length(v21) - 1);
                        v24 = OZCDC.RGBFromString(s3);
                    }
                    else
                    {
                        v24 = HtmlAttributeConverter.ParseWebColor(v21);
                    }

                    blk.SetBackground(v24);
                }
            }
            // The parsed text-indent length is stored directly in the block's xLkdQ field.
            if (hash.containsKey("text-indent"))
            {
                blk.xLkdQ = HtmlAttributeConverter.ParseLength(hash.get("text-indent"));
            }

            string s4 = e.X1mcq().X1lcq();

            // Space before the paragraph equals the current font size, for example 10 for a
            // 10-point font, when anything precedes it or the last tag was P.
            if (preObj != null || JavaStringMethods.equals(s4, "P"))
            {
                d1 = e.Xlubq().XXmcq().GetFontSize();
            }
            // Because && binds tighter than ||, the space before is dropped when the document has
            // just begun and the preceding node is not the text marker, or when the last tag was
            // DIV or TD. A paragraph that follows top-level text keeps its space.
            if (JavaStringMethods.equals(s4, "__HTML_BEGIN__") && (object)preObj != (object)ViewerContext.XkSbq().xHedQ
            || JavaStringMethods.equals(s4, xQkdQ)
            || JavaStringMethods.equals(s4, xaldQ))
            {
                d1 = double.NaN;
            }
            // An explicit top margin in the style wins over every rule above.
            if (!JavaStringMethods.equals(s2.xEibQ, ""))
            {
                d1 = HtmlAttributeConverter.ParseLength(s2.xEibQ);
            }

            if (nextObj != null)
            {
                // A missing n2 gives "", which is not "P", so a next node that is not an element
                // still earns space after.
                string s5 = n2 == null ? "" : n2.XXncq();

                if (!JavaStringMethods.equals(s5, "P"))
                {
                    d2 = e.Xlubq().XXmcq().GetFontSize();
                }
            }
            if (!JavaStringMethods.equals(s2.xFibQ, ""))
            {
                d2 = HtmlAttributeConverter.ParseLength(s2.xFibQ);
            }

            // Padding is set when either value is present. The two values go to the first and
            // third arguments of SetPadding.
            if (!JavaStringMethods.equals(s2.xCibQ, "")
            || !JavaStringMethods.equals(s2.xDibQ, ""))
            {
                blk.SetPadding((int)HtmlAttributeConverter.ParseLength(s2.xCibQ), 0, (int)HtmlAttributeConverter.ParseLength(s2.xDibQ), 0);
            }

            if (!double.IsNaN(d1))
            {
                // Order matters: the break before, the block and the break after are all added to
                // the parent region before the block is pushed, so the trailing break follows the
                // block in the parent.
                e.X8mcq().XXmcq().Add(new FlowLineBreak(d1));
            }

            e.X8mcq().XXmcq().Add(blk);

            if (!double.IsNaN(d2))
            {
                e.X8mcq().XXmcq().Add(new FlowLineBreak(d2));
            }

            // The style sheet is regenerated from the style attribute, so keys that a handler has
            // removed do not reappear.
            blk.SetStyleSheet(GetReGenStyle(e));
            e.PushRegion(blk);
        }

        private static void ProcessElement_LineBreak(HtmlElementContext e)
        {
            // When e.X2mcq() is true the break uses a new default DrawingFont, so its height does
            // not follow the current font size.
            if (e.X2mcq())
            {
                DrawingFont brFont = new DrawingFont();
                e.X8mcq().XXmcq().Add(new FlowLineBreak(brFont, false));
            }
            else
            {
                e.X8mcq().XXmcq().Add(new FlowLineBreak(e.Xlubq().XXmcq(), false));
            }
        }

        /// <summary>
        /// B and STRONG both land here. e.X9mcq() is called before the flag is set on the top font,
        /// the same first step every font-changing handler takes.
        /// </summary>
        private static void ProcessElement_Bold(HtmlElementContext e)
        {
            e.X9mcq();
            e.Xlubq().XXmcq().SetBold( true);
        }

        private static void ProcessElement_Italic(HtmlElementContext e)
        {
            e.X9mcq();
            e.Xlubq().XXmcq().SetItalic( true);
        }

        private static void ProcessElement_Underline(HtmlElementContext e)
        {
            e.X9mcq();
            e.Xlubq().XXmcq().SetUnderline(true);
        }

        /// <summary>
        /// S and STRIKE both land here.
        /// </summary>
        private static void ProcessElement_StrikeOut(HtmlElementContext e)
        {
            e.X9mcq();
            e.Xlubq().XXmcq().SetStrikeOut(true);
        }

        /// <summary>
        /// Fills the context's style map from the element's style attribute. Nothing happens when
        /// the attribute is absent or empty, and the map then stays as the context created it.
        /// </summary>
        private static void ParseStyleSheet(HtmlElementContext e)
        {
            string code = e.XZmcq().XVncq().ContainsKey("style")
                        ? e.XZmcq().XVncq().get("style") : null;

            if (zyuZ.IsEmpty(code))
            {
                return;
            }

            JavaMap<string, string> hash = e.XYmcq();

            /*
             * 解析出来的style属性保存于hash
             */
            HtmlBlockBuilder.HtmlStyleParser hsp = new HtmlBlockBuilder.HtmlStyleParser(code);

            while (hsp.Read())
            {
                hash.put(hsp.getName(), hsp.getValue());
            }
        }

        /// <summary>
        /// Rebuilds a style string from the original style attribute, keeping only names still
        /// present in the style map. For style="width:50%; color:red", after the table handler
        /// removes width, the result is "color:red". Double quotes in values become single quotes,
        /// and an element without a style attribute gives "".
        /// </summary>
        private static string GetReGenStyle(HtmlElementContext e)
        {
            string s1 = e.XZmcq().XVncq().ContainsKey("style")
                        ? e.XZmcq().XVncq().get("style") : null;

            if (!zyuZ.IsEmpty(s1))
            {
                JavaMap<string, string> htStyle = e.XYmcq();
                TextBuilder writer = new TextBuilder();

                HtmlBlockBuilder.HtmlStyleParser hsp = new HtmlBlockBuilder.HtmlStyleParser(s1);

                while (hsp.Read())
                {
                    string key = hsp.getName();

                    if (htStyle.containsKey(key))
                    {
                        // Separators go only between pairs, so there is no leading or trailing
                        // semicolon.
                        if (writer.size() > 0)
                        {
                            writer.writeChar(';');
                        }

                        writer.write(key);
                        writer.writeChar(':');

                        string s3 = "";
                        s3 = hsp.getValue();

                        s3 = zyuZ.Replace(s3, "\"", "'");
                        writer.write(s3);
                    }
                }

                return writer.XJnq();
            }

            return "";
        }

        /// <summary>
        /// Calls e.X9mcq() before the handler runs, but only when the style holds a font-related
        /// key. Elements with no style, or only layout keys, skip it.
        /// </summary>
        private static void ApplyStyleSheetPre(HtmlElementContext e)
        {
            var hash = e.XYmcq();

            if (hash.size() == 0)
            {
                return;
            }

            if (hash.containsKey("font-family")
            || hash.containsKey("font-size")
            || hash.containsKey("color")
            || hash.containsKey("line-height")
            || hash.containsKey("font-weight")
            || hash.containsKey("background-color"))
            {
                e.X9mcq();
            }
        }



        /// <summary>
        /// Applies the recognised style properties to the top font or top region after the handler
        /// has run. Keys are matched case-insensitively, and unknown keys such as margin are
        /// ignored here.
        /// </summary>
        private static void ApplyStyleSheetPost(HtmlElementContext e)
        {
            var hash = e.XYmcq();

            if (hash.size() == 0)
            {
                return;
            }

            var cap = hash.Keys.GetEnumerator();

            string key2 = null;

            while (cap.MoveNext())
            {
                key2 = (string)cap.Current;

                string value = hash.get(key2);

                if (zyuZ.CompareNoCase(key2, "font-size") == 0)
                {
                    e.Xlubq().XXmcq().SetCSSFontSize((int)HtmlAttributeConverter.ParseLength(value));
                }
                else if (zyuZ.CompareNoCase(key2, "font-family") == 0)
                {
                    // Only the first family is used: "'Arial', sans-serif" becomes "'Arial'", then
                    // quotes and spaces are removed to give "Arial". An empty result leaves the
                    // font name unchanged.
                    int i = value.IndexOf(',');

                    if (i >= 0)
                    {
                        value = JavaStringMethods.substring(value, 0, i);
                    }

                    value = zyuZ.Replace(value, "'", "");
                    value = zyuZ.Replace(value, "\"", "");
                    value = zyuZ.Trim(value);

                    if (!zyuZ.IsEmpty(value))
                    {
                        e.Xlubq().XXmcq().SetFontName(value);
                    }
                }
                else if (zyuZ.CompareNoCase(key2, "color") == 0)
                {
                    value = zyuZ.Trim(value);

                    if (!zyuZ.IsEmpty(value))
                    {
                        int k = -1;
                        value = value.ToLower();

                        int l = value.IndexOf("rgb");

                        if (l >= 0)
                        {
                            string s2 = JavaStringMethods.substring(value, l + 4, JavaStringMethods.length(value) - 1);
                            k = OZCDC.RGBFromString(s2);
                        }
                        else
                        {
                            k = HtmlAttributeConverter.ParseWebColor(value);
                        }

                        e.Xlubq().XXmcq().SetCSSColor(k);
                    }
                }
                else if (zyuZ.CompareNoCase(key2, "line-height") == 0)
                {
                    // Line height is applied only when CognitionSizeMode returns 2. Any other
                    // result ignores the value.
                    if (HtmlAttributeConverter.CognitionSizeMode(value) == 2)
                    {
                        e.Xlubq().XXmcq().SetCSSLineHeight((int)HtmlAttributeConverter.ParseLength(value));
                    }
                }
                else if (zyuZ.CompareNoCase(key2, "text-align") == 0)
                {
                    // This targets the region on top of the stack, which is the element's own
                    // block when the handler pushed one and the enclosing region otherwise, as for
                    // B or FONT.
                    e.X8mcq().XXmcq().SetHorizontalAlignment(HtmlAttributeConverter.ParseHorizontalAlignment(value));
                }
                else if (zyuZ.CompareNoCase(key2, "font-weight") == 0)
                {
                    value = zyuZ.Trim(value);

                    // Only the word "bold", in any case, sets bold. Numeric weights such as 700
                    // are ignored.
                    if (zyuZ.CompareNoCase(value, "bold") == 0)
                    {
                        e.Xlubq().XXmcq().SetBold(true);
                    }
                }
                else if (zyuZ.CompareNoCase(key2, "background-color") == 0)
                {
                    value = zyuZ.Trim(value);

                    if (!zyuZ.IsEmpty(value))
                    {
                        int k2 = -1;
                        value = value.ToLower();
                        int l2 = value.IndexOf("rgb");

                        if (l2 >= 0)
                        {
                            string s3 = JavaStringMethods.substring(value, l2 + 4, JavaStringMethods.length(value) - 1);
                            k2 = OZCDC.RGBFromString(s3);
                        }
                        else
                        {
                            k2 = HtmlAttributeConverter.ParseWebColor(value);
                        }
                        string s4 = e.XZmcq().XXncq();

                        // Background colour from the style is applied to the font only for FONT
                        // and SPAN. Paragraphs and tables read it from the style map in their own
                        // handlers.
                        if (JavaStringMethods.equals(s4, xRkdQ)
                        || JavaStringMethods.equals(s4, xeldQ))
                        {
                             e.Xlubq().XXmcq().SetBackground(k2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies the face, size and color attributes of a FONT tag to the top font, after the
        /// e.X9mcq() call.
        /// </summary>
        private static void ProcessElement_Font(HtmlElementContext e)
        {
            e.X9mcq();

            if (e.XZmcq().XVncq().containsKey("face")
            && !zyuZ.isEmpty(e.XZmcq().GetValue("face")))
            {
                string s1 = e.XZmcq().GetValue("face");
                int i = s1.IndexOf(',');

                if (i > -1)
                {
                    // As with font-family, only the first listed face is used, for example
                    // "Verdana,Arial" gives "Verdana".
                    s1 = JavaStringMethods.substring(s1, 0, i);
                }

                s1 = zyuZ.Replace(s1, "'", "");
                s1 = zyuZ.Replace(s1, "\"", "");
                s1 = zyuZ.Trim(s1);

                if (JavaStringMethods.length(s1) != 0)
                {
                    e.Xlubq().XXmcq().SetFontName(s1);
                }
            }

            if (e.XZmcq().XVncq().containsKey("size")
            && !zyuZ.isEmpty(e.XZmcq().GetValue("size")))
            {
                if (e.X2mcq())
                {
                    // When e.X2mcq() is true, size scales linearly against
                    // e.Xlubq().Xy3bq().GetFontSize(), treating 3 as normal. With a base of 12,
                    // size="6" gives 12*6/3 = 24.
                    int s2 = zyuZ._ttoi(e.XZmcq().GetValue("size"));


                    e.Xlubq().XXmcq().SetFontSize((int)(e.Xlubq().Xy3bq().GetFontSize() * (s2 / 3.0)));
                }
                else
                {
                    int s3 = zyuZ._ttoi(e.XZmcq().GetValue("size"));

                    // Sizes above 7 are clamped to 7. Values below 1 match no case and pass
                    // through unchanged, so 0 yields a size of 0 below.
                    if (s3 > 7)
                    {
                        s3 = 7;
                    }

                    switch (s3)
                    {
                        /*
                         * 采用以下方式计算字号
                         * font-size = LastHtmlFont.font-size*(size px)/16.0
                         * (9)
                         * (13)
                         * (16)
                         * (18)
                         * (24)
                         * (32)
                         * (48)
                         */
                        case 1:
                            // e.X3mcq() selects the slightly larger pixel sizes for the two
                            // smallest steps, 10 instead of 9 and 14 instead of 13.
                            if (e.X3mcq())
                            {
                                s3 = 10;
                            }
                            else
                            {
                                s3 = 9;
                            }
                            break;

                        case 2:
                            if (e.X3mcq())
                            {
                                s3 = 14;
                            }
                            else
                            {
                                s3 = 13;
                            }
                            break;

                        case 3:
                            s3 = 16;
                            break;

                        case 4:
                            s3 = 18;
                            break;

                        case 5:
                            s3 = 24;
                            break;

                        case 6:
                            s3 = 32;
                            break;

                        case 7:
                            s3 = 48;
                            break;
                    }

                    // The pixel size is scaled against 16 as the normal size. With a base of 12
                    // and size="5", the result is round(12*24/16) = 18.
                    s3 = (int)zyuZ._round(e.Xlubq().Xy3bq().GetFontSize() * (s3 / 16.0));

                    // The CSS size is reset to -1 before the attribute size is set. A font-size in
                    // this element's own style is applied afterwards by ApplyStyleSheetPost.
                    e.Xlubq().XXmcq().SetCSSFontSize(-1);
                    e.Xlubq().XXmcq().SetFontSize(s3);
                }
            }

            if (e.XZmcq().XVncq().containsKey("color")
            && !zyuZ.isEmpty(e.XZmcq().GetValue("color")))
            {
                int k = HtmlAttributeConverter.ParseWebColor(e.XZmcq().GetValue("color"));
                // The same colour is passed as both arguments of SetForeground.
                e.Xlubq().XXmcq().SetForeground(k, k);
            }
        }

        /// <summary>
        /// Creates a table wrapped in a content block, reads the table attributes and style, adds
        /// the block to the current region and pushes it so that TR and TD handlers can find the
        /// table through e.X8mcq().Xcncq().
        /// </summary>
        private static void ProcessElement_Table(HtmlElementContext e)
        {
            ContentList blk = new ContentList(e.Xlubq().XXmcq());

            TableObject table = new TableObject(e.Xlubq().XXmcq());

            blk.SetTable(table);
            table.SetDomElementName(x7kdQ);

            JavaMap<string, string> attributes = e.XZmcq().XVncq();

            string s1 = attributes.containsKey("width") ? attributes.get("width") : null;
            s1 = zyuZ.Trim(s1);

            if (!zyuZ.IsEmpty(s1))
            {
                table.SetWidth(HtmlAttributeConverter.ParseSize(s1), HtmlAttributeConverter.CognitionSizeMode(s1));
            }

            // The style width is applied after the width attribute, so it wins. Removing the key
            // keeps it out of the regenerated style sheet.
            if (e.XYmcq().containsKey("width"))
            {
                s1 = e.XYmcq().get("width");
                s1 = zyuZ.Trim(s1);

                if (!zyuZ.IsEmpty(s1))
                {
                    table.SetWidth(HtmlAttributeConverter.ParseSize(s1), HtmlAttributeConverter.CognitionSizeMode(s1));
                }

                e.XYmcq().remove("width");
            }

            string s2 = attributes.containsKey("height") ? attributes.get("height") : null;
            s2 = zyuZ.Trim(s2);

            if (!zyuZ.IsEmpty(s2))
            {
                table.SetHeight(HtmlAttributeConverter.ParseSize(s2), HtmlAttributeConverter.CognitionSizeMode(s2));
            }

            if (e.XYmcq().containsKey("height"))
            {
                s2 = e.XYmcq().get("height");
                s2 = zyuZ.Trim(s2);

                if (!zyuZ.IsEmpty(s2))
                {
                    table.SetHeight(HtmlAttributeConverter.ParseSize(s2), HtmlAttributeConverter.CognitionSizeMode(s2));
                }

                e.XYmcq().remove("height");
            }

            string s3 = attributes.containsKey("border") ? attributes.get("border") : null;

            // A missing border attribute gives a border width of 0.
            table.SetBorderWidth(s3 == null ? 0.0 : zyuZ._ttof(s3));


            string s4 = attributes.containsKey("bordercolor") ? attributes.get("bordercolor") : null;

            // A missing or empty bordercolor defaults to black.
            table.SetBorderColor(s4 == null || JavaStringMethods.equals(s4, "") ? HtmlAttributeConverter.ParseWebColor("#000000") : HtmlAttributeConverter.ParseWebColor(s4));


            string s5 = attributes.containsKey("bordercolorlight") ? attributes.get("bordercolorlight") : null;

            // The light and dark colours default to table.XUFbq(), which is read after the border
            // colour has been set.
            table.SetBorderColorLight(s5 == null || JavaStringMethods.equals(s5, "") ? table.XUFbq() : HtmlAttributeConverter.ParseWebColor(s5));


            string s6 = attributes.containsKey("bordercolordark") ? attributes.get("bordercolordark") : null;

            table.SetBorderColorDark(s6 == null || JavaStringMethods.equals(s6, "") ? table.XUFbq() : HtmlAttributeConverter.ParseWebColor(s6));


            string s7 = attributes.containsKey("bgcolor") ? attributes.get("bgcolor") : null;

            if (s7 != null)
            {
                table.SetBackColor(HtmlAttributeConverter.ParseWebColor(s7));
            }

            string s8 = attributes.containsKey("cellspacing") ? attributes.get("cellspacing") : null;

            // Cell spacing and cell padding both default to 1 when absent or empty.
            table.SetCellSpacing(s8 == null || JavaStringMethods.equals(s8, "") ? 1.0 : zyuZ._ttof(s8));


            string s9 = attributes.containsKey("cellpadding") ? attributes.get("cellpadding") : null;

            table.SetCellPadding(s9 == null || JavaStringMethods.equals(s9, "") ? 1.0 : zyuZ._ttof(s9));


            string s10 = attributes.containsKey("frame") ? attributes.get("frame") : null;

            table.SetFrame(HtmlAttributeConverter.ParseFrame(s10));


            string s11 = attributes.containsKey("rules") ? attributes.get("rules") : null;

            table.SetRules(HtmlAttributeConverter.ParseRules(s11));
            JavaMap<string, string> htStyle = e.XYmcq();
            string key;

            // A style background-color is applied after the bgcolor attribute, so it overrides it.
            // An "rgb(...)" value is cut down to its inner list as in the paragraph handler.
            if (htStyle.containsKey("background-color"))
            {
                key = htStyle.get("background-color");
                key = key.Trim();

                if (!zyuZ.IsEmpty(key))
                {
                    int int1 = -1;
                    key = key.ToLower();
                    int idx = key.IndexOf("rgb");

                    if (idx >= 0)
                    {
                        string clrStr = JavaStringMethods.substring(key, idx + 4, JavaStringMethods.length(key) - 1);
                        int1 = OZCDC.RGBFromString(clrStr);
                    }
                    else
                    {
                        int1 = HtmlAttributeConverter.ParseWebColor(key);
                    }

                    table.SetBackColor(int1);
                }
            }

            blk.Add(table);

            e.X8mcq().XXmcq().Add(blk);
            table.SetStyleSheet(GetReGenStyle(e));
            e.PushRegion(blk);
        }

        /// <summary>
        /// Adds a row to the table of the nearest enclosing block. When e.X8mcq().Xcncq() yields a
        /// block without a table, the TR does nothing. No region is pushed, so the cells inside it
        /// still find the table block.
        /// </summary>
        private static void ProcessElement_TR(HtmlElementContext e)
        {
            ContentList blk = e.X8mcq().Xcncq();

            TableObject tbl = blk.XOlcq();

            if (tbl != null)
            {
                TableRow r = tbl.AddRow();

                string s1 = e.XZmcq().GetValue("bgcolor");

                if (!zyuZ.isEmpty(s1))
                {
                    r.SetBackColor(HtmlAttributeConverter.ParseWebColor(s1));
                }

                string s2 = e.XZmcq().XVncq().containsKey("height") ? e.XZmcq().XVncq().get("height") : null;
                s2 = zyuZ.Trim(s2);

                if (!zyuZ.IsEmpty(s2))
                {
                    // A row height from the attribute or the style is passed to tbl.SetHeight.
                    tbl.SetHeight(HtmlAttributeConverter.ParseSize(s2), HtmlAttributeConverter.CognitionSizeMode(s2));
                }

                if (e.XYmcq().containsKey("height"))
                {
                    s2 = e.XYmcq().get("height");
                    s2 = zyuZ.Trim(s2);

                    if (!zyuZ.IsEmpty(s2))
                    {
                        tbl.SetHeight(HtmlAttributeConverter.ParseSize(s2), HtmlAttributeConverter.CognitionSizeMode(s2));
                    }

                    e.XYmcq().remove("height");
                }

                r.SetStyleSheet(GetReGenStyle(e));
            }
        }

        /// <summary>
        /// Gives the cell a new content block, copies the cell attributes and then the style
        /// overrides onto it, and pushes the block so the cell's children flow into it.
        /// </summary>
        private static void process_cell(HtmlElementContext e, TableObject table, TableCell cell)
        {
            ContentList blk = new ContentList(e.Xlubq().XXmcq());
            cell.SetContent(blk);

            string s1 = e.XZmcq().GetValue("align");
            s1 = zyuZ.Trim(s1);

            // The align value is set both on the cell and on the block that holds its content.
            cell.SetHorizontalAlignment(HtmlAttributeConverter.ParseHorizontalAlignment(s1));

            blk.SetHorizontalAlignment(HtmlAttributeConverter.ParseHorizontalAlignment(s1));

            string s2 = e.XZmcq().GetValue("valign");
            s2 = zyuZ.Trim(s2);

            cell.SetVerticalAlignment(HtmlAttributeConverter.ParseVerticalAlignment(s2));

            string s3 = e.XZmcq().XVncq().containsKey("width") ? e.XZmcq().XVncq().get("width") : null;
            s3 = zyuZ.Trim(s3);

            if (!zyuZ.IsEmpty(s3))
            {
                cell.SetWidth(HtmlAttributeConverter.ParseSize(s3), HtmlAttributeConverter.CognitionSizeMode(s3));
            }

            if (e.XYmcq().containsKey("width"))
            {
                s3 = e.XYmcq().get("width");
                s3 = zyuZ.Trim(s3);

                if (!zyuZ.IsEmpty(s3))
                {
                    cell.SetWidth(HtmlAttributeConverter.ParseSize(s3), HtmlAttributeConverter.CognitionSizeMode(s3));
                }

                e.XYmcq().remove("width");
            }

            string s4 = e.XZmcq().XVncq().containsKey("height") ? e.XZmcq().XVncq().get("height") : null;
            s4 = zyuZ.Trim(s4);

            if (!zyuZ.IsEmpty(s4))
            {
                cell.SetHeight(HtmlAttributeConverter.ParseSize(s4), HtmlAttributeConverter.CognitionSizeMode(s4));
            }

            if (e.XYmcq().containsKey("height"))
            {
                s4 = e.XYmcq().get("height");
                s4 = zyuZ.Trim(s4);

                if (!zyuZ.IsEmpty(s4))
                {
                    cell.SetHeight(HtmlAttributeConverter.ParseSize(s4), HtmlAttributeConverter.CognitionSizeMode(s4));
                }

                e.XYmcq().remove("height");
            }

            string s5 = e.XZmcq().GetValue("rowspan");
            s5 = zyuZ.Trim(s5);

            // rowspan and colspan are parsed as floating point numbers and truncated, so "2" gives
            // 2.
            cell.SetRowSpan((int)zyuZ._ttof(s5));

            string s6 = e.XZmcq().GetValue("colspan");
            s6 = zyuZ.Trim(s6);

            cell.SetColSpan((int)zyuZ._ttof(s6));

            string s7 = e.XZmcq().GetValue("bgcolor");
            s7 = zyuZ.Trim(s7);

            if (s7 != null
            && !zyuZ.isEmpty(s7))
            {
                cell.SetBackColor(HtmlAttributeConverter.ParseWebColor(s7));
            }

            string s8 = e.XZmcq().GetValue("bordercolor");
            s8 = zyuZ.Trim(s8);

            if (zyuZ.isEmpty(s8))
            {
                cell.SetBorderColor(table.XUFbq());
            }
            else
            {
                cell.SetBorderColor(HtmlAttributeConverter.ParseWebColor(s8));
            }

            string s9 = e.XZmcq().GetValue("bordercolorlight");
            s9 = zyuZ.Trim(s9);

            if (zyuZ.isEmpty(s9))
            {
                cell.SetBorderColor(table.XUFbq());
            }
            else
            {
                cell.SetBorderColor(HtmlAttributeConverter.ParseWebColor(s9));
            }

            string s10 = e.XZmcq().GetValue("bordercolordark");
            s10 = zyuZ.Trim(s10);

            if (zyuZ.isEmpty(s10))
            {
                cell.SetBorderColor(table.XUFbq());
            }
            else
            {
                cell.SetBorderColor(HtmlAttributeConverter.ParseWebColor(s10));
            }

            // Pushed before the style overrides below. Those overrides touch only the cell, so the
            // order does not affect them.
            e.PushRegion(blk);

            if (e.XYmcq().containsKey("vertical-align"))
            {
                s1 = e.XYmcq().get("vertical-align");
                cell.SetVerticalAlignment(HtmlAttributeConverter.ParseVerticalAlignment(s1));
            }

            if (e.XYmcq().containsKey("text-align"))
            {
                s1 = e.XYmcq().get("text-align");
                cell.SetHorizontalAlignment(HtmlAttributeConverter.ParseHorizontalAlignment(s1));
            }

            if (e.XYmcq().containsKey("background"))
            {
                s7 = e.XYmcq().get("background");

                // A style background is used only when it is a web colour and is neither "none"
                // nor "transparent". Image or shorthand values are ignored.
                if (
                zyuZ.CompareNoCase(s7, "none") != 0
                && zyuZ.CompareNoCase(s7, "transparent") != 0
                && HtmlAttributeConverter.IsMatchWebColor(s7))
                {
                    cell.SetBackColor(HtmlAttributeConverter.ParseWebColor(s7));
                }
            }

            cell.SetStyleSheet(GetReGenStyle(e));
        }

        /// <summary>
        /// Finds the table through the enclosing block, takes the row returned by tbl.Xzlcq() and a
        /// cell from row.XDkcq(). When either the table or the row is missing, nothing is pushed,
        /// and the cell's content flows into the current region.
        /// </summary>
        private static void ProcessElement_TD(HtmlElementContext e)
        {
            ContentList blk = e.X8mcq().Xcncq();

            TableObject tbl = blk.XOlcq();

            if (tbl != null)
            {
                TableRow row = tbl.Xzlcq();

                if (row != null)
                {
                    TableCell cell = row.XDkcq();

                    process_cell(e, tbl, cell);
                }
            }
        }

        /// <summary>
        /// Same as TD, but calls e.X9mcq() and sets bold, and marks the cell as a header. This
        /// happens only when a row exists, so that call and the bold setting are skipped otherwise.
        /// </summary>
        private static void ProcessElement_TH(HtmlElementContext e)
        {
            ContentList blk = e.X8mcq().Xcncq();

            TableObject tbl = blk.XOlcq();

            if (tbl != null)
            {
                TableRow row = tbl.Xzlcq();

                if (row != null)
                {
                    e.X9mcq();
                    e.Xlubq().XXmcq().SetBold(true);

                    TableCell cell = row.XDkcq();
                    cell.SetHeader(true);

                    process_cell(e, tbl, cell);
                }
            }
        }

        /// <summary>
        /// Opening a DIV adds a zero-height spacer first unless the region is empty or already ends
        /// with a ListItemMark, so the DIV starts on a new line.
        /// </summary>
        private static void ProcessElement_Div(HtmlElementContext e)
        {
            ContentList blk = new ContentList(e.Xlubq().XXmcq());
            blk.SetDomElementName(xQkdQ);

            // Without an align attribute, the DIV inherits the alignment of the enclosing region.
            if (!e.XZmcq().XVncq().containsKey("align"))
            {
                blk.SetHorizontalAlignment(e.X8mcq().XXmcq().Xckcq());
            }
            else
            {
                string s1 = e.XZmcq().GetValue("align");
                blk.SetHorizontalAlignment(HtmlAttributeConverter.ParseHorizontalAlignment(s1));
            }

            // The zero-height break is added when the region is empty as well. It is left out only
            // when the last block is a ListItemMark, as in LI followed directly by DIV, so the DIV
            // stays on the bullet's line.
            if (e.X8mcq().XXmcq().GetCount() <= 0
            || !(e.X8mcq().XXmcq().GetBlock(e.X8mcq().XXmcq().GetCount() - 1) is ListItemMark))
            {
                e.X8mcq().XXmcq().Add(new FlowLineBreak(0.0));
            }

            e.X8mcq().XXmcq().Add(blk);
            blk.SetStyleSheet(GetReGenStyle(e));
            e.PushRegion(blk);
        }

        /// <summary>
        /// Adds an unordered list block and pushes it. A leading break is added only when the UL is
        /// not itself inside a list element, so a nested list does not gain an extra blank line.
        /// </summary>
        private static void ProcessElement_UL(HtmlElementContext e)
        {
            ContentList blk = new ContentList(e.Xlubq().XXmcq());
            blk.SetDomElementName(x1kdQ);

            if (!IsListElement(e.XZmcq().GetParent()))
            {
                if (e.X2mcq())
                {
                    DrawingFont ulFont = new DrawingFont();
                    e.X8mcq().XXmcq().Add(new FlowLineBreak(ulFont, true));
                }
                else
                {
                    e.X8mcq().XXmcq().Add(new FlowLineBreak(e.Xlubq().XXmcq(), true));
                }
            }

            e.X8mcq().XXmcq().Add(blk);
            blk.SetStyleSheet(GetReGenStyle(e));
            e.PushRegion(blk);
        }
        /// <summary>
        /// Adds an ordered list block, pushes it and seeds this OL's counter. The first LI
        /// increments the counter before showing it.
        /// </summary>
        private static void ProcessElement_OL(HtmlElementContext e)
        {
            ContentList blk = new ContentList(e.Xlubq().XXmcq());
            blk.SetDomElementName(x2kdQ);

            if (!IsListElement(e.XZmcq().GetParent()))
            {
                if (e.X2mcq())
                {
                    DrawingFont olFont = new DrawingFont();
                    e.X8mcq().XXmcq().Add(new FlowLineBreak(olFont, true));
                }
                else
                {
                    e.X8mcq().XXmcq().Add(new FlowLineBreak(e.Xlubq().XXmcq(), true));
                }
            }

            e.X8mcq().XXmcq().Add(blk);
            e.PushRegion(blk);
            e.X1mcq().XZlcq().put(e.XZmcq(), 0);

            if (e.XZmcq().XVncq().containsKey("start"))
            {
                // The counter is stored as start-1, so start="5" stores 4 and the first item shows
                // 5.
                e.X1mcq().XZlcq().put(e.XZmcq(), zyuZ._ttoi(e.XZmcq().GetValue("start")) - 1);
            }

            blk.SetStyleSheet(GetReGenStyle(e));
        }

        /// <summary>
        /// Counts the element itself and all its ancestors whose name equals elementName. For an LI
        /// inside a UL that is nested in another UL, the count for "UL" is 2.
        /// </summary>
        private static int CountElement(TagElement element, string elementName)
        {
            int count = 0;

            for (TagElement ancestor = element; ancestor != null; ancestor = ancestor.GetParent())
            {
                if (JavaStringMethods.equals(ancestor.XXncq(), elementName))
                {
                    count++;
                }
            }

            return count;
        }

        private static void ProcessElement_LI(HtmlElementContext e)
        {
            // An LI outside any list element gets an extra break here, besides the break every LI
            // gets below.
            if (!IsListElement(e.XZmcq().GetParent()))
            {
                if (e.X2mcq())
                {
                    DrawingFont f = new DrawingFont();
                    e.X8mcq().XXmcq().Add(new FlowLineBreak(f, true));
                }
                else
                {
                    e.X8mcq().XXmcq().Add(new FlowLineBreak(e.Xlubq().XXmcq(), true));
                }
            }

            if (e.X2mcq())
            {
                DrawingFont brFont = new DrawingFont();
                e.X8mcq().XXmcq().Add(new FlowLineBreak(brFont, true));
            }
            else
            {
                e.X8mcq().XXmcq().Add(new FlowLineBreak(e.Xlubq().XXmcq(), true));
            }

            ContentList blk = new ContentList(e.Xlubq().XXmcq());
            blk.SetDomElementName(x3kdQ);

            e.X8mcq().XXmcq().Add(blk);
            // The block is pushed before the mark is added, so the ListItemMark becomes the first
            // item inside the LI block. That is what ProcessElement_Div checks for.
            e.PushRegion(blk);

            string s1 = "";
            TagElement parentElem = e.XZmcq().GetParent();
            string parentName = parentElem == null ? "" : parentElem.XXncq();

            if (JavaStringMethods.equals(parentName, x1kdQ))
            {
                int ulNum = CountElement(e.XZmcq(), x1kdQ);
                // The bullet is chosen by UL nesting depth, capped at 3: depth 1 gives "●", depth
                // 2 gives "○", and depth 3 or more gives "■". The parent is a UL here, so the
                // count is at least 1.
                s1 = _bulletMarks[System.Math.Min(ulNum, 3) - 1];
            }
            else if (JavaStringMethods.equals(parentName, x2kdQ))
            {
                // The counter is advanced, and a value attribute then replaces it. With start="3",
                // the first LI shows 3, an LI with value="10" shows 10, and the next LI shows 11.
                int i = e.X1mcq().XZlcq().get(e.XZmcq().GetParent());
                e.X1mcq().XZlcq().put(e.XZmcq().GetParent(), i + 1);

                if (e.XZmcq().XVncq().containsKey("value")
                && JavaStringMethods.length(e.XZmcq().GetValue("value")) != 0)
                {
                    e.X1mcq().XZlcq().put(e.XZmcq().GetParent(), zyuZ._ttoi(e.XZmcq().GetValue("value")));
                }

                blk.xsKQ = e.X1mcq().XZlcq().get(e.XZmcq().GetParent());
                s1 = "" + e.X1mcq().XZlcq().get(e.XZmcq().GetParent());
            }

            // LIs under DL, DD, DT or no list get an empty mark text. The boolean tells the mark
            // whether its parent is an OL.
            e.X8mcq().XXmcq().Add(new ListItemMark(s1, JavaStringMethods.equals(parentName, x2kdQ), e.Xlubq().XXmcq()));
            blk.SetStyleSheet(GetReGenStyle(e));
        }

        /// <summary>
        /// Adds a definition list block and pushes it. When nested in a list element it gets a
        /// padding of 30 as the first SetPadding value instead of a leading break.
        /// </summary>
        private static void ProcessElement_DL(HtmlElementContext e)
        {
            ContentList blk = new ContentList(e.Xlubq().XXmcq());
            blk.SetDomElementName(x5kdQ);

            if (IsListElement(e.XZmcq().GetParent()))
            {
                blk.SetPadding(30, 0, 0, 0);
            }
            else
            {
                if (e.X2mcq())
                {
                    DrawingFont dlFont = new DrawingFont();
                    e.X8mcq().XXmcq().Add(new FlowLineBreak(dlFont, true));
                }
                else
                {
                    e.X8mcq().XXmcq().Add(new FlowLineBreak(e.Xlubq().XXmcq(), true));
                }
            }

            e.X8mcq().XXmcq().Add(blk);
            blk.SetStyleSheet(GetReGenStyle(e));
            e.PushRegion(blk);
        }

        private static void ProcessElement_DT(HtmlElementContext e)
        {
            ContentList blk = new ContentList(e.Xlubq().XXmcq());
            blk.SetDomElementName(x4kdQ);
            e.X8mcq().XXmcq().Add(blk);

            blk.SetStyleSheet(GetReGenStyle(e));
            e.PushRegion(blk);
        }

        /// <summary>
        /// DD blocks always get the same 30 padding as a nested DL. DT blocks get none.
        /// </summary>
        private static void ProcessElement_DD(HtmlElementContext e)
        {
            ContentList blk = new ContentList(e.Xlubq().XXmcq());
            blk.SetDomElementName(x6kdQ);
            blk.SetPadding(30, 0, 0, 0);
            e.X8mcq().XXmcq().Add(blk);

            blk.SetStyleSheet(GetReGenStyle(e));
            e.PushRegion(blk);
        }
        /// <summary>
        /// Calls e.X9mcq(), then XUmcq on the top font. Subscript below follows the same pattern
        /// with XTmcq.
        /// </summary>
        private static void ProcessElement_Superscript(HtmlElementContext e)
        {
            e.X9mcq();

            e.Xlubq().XXmcq().XUmcq();
        }

        private static void ProcessElement_Subscript(HtmlElementContext e)
        {
            e.X9mcq();

            e.Xlubq().XXmcq().XTmcq();
        }

        /// <summary>
        /// Adds an image to the current region and sizes it from the attributes, the style and the
        /// loaded picture. It pushes no region, so an IMG's children flow into the enclosing
        /// region.
        /// </summary>
        private static void ProcessElement_Image(HtmlElementContext e)
        {
            FlowImage img = new FlowImage(e.Xlubq().XXmcq());
            img.SetDomElementName(xdldQ);
            e.X8mcq().XXmcq().Add(img);

            /*
             * 处理属性 width, height
             */
            JavaMap<string, string> attributes = e.XZmcq().XVncq();
            string s1 = attributes.containsKey("width") ? attributes.get("width") : null;
            s1 = zyuZ.Trim(s1);

            if (!zyuZ.IsEmpty(s1))
            {
                img.SetWidth((int)(zyuZ._ttoi(s1) * 0.75));  // PX to PT
            }

            // A style width goes to SetCSSWidth as a parsed length and is removed from the style
            // map, so the regenerated style sheet leaves it out.
            if (e.XYmcq().containsKey("width"))
            {
                s1 = e.XYmcq().get("width");
                s1 = zyuZ.Trim(s1);

                if (!zyuZ.IsEmpty(s1))
                {
                    img.SetCSSWidth((int)HtmlAttributeConverter.ParseLength(s1));
                }

                e.XYmcq().remove("width");
            }

            string s2 = attributes.containsKey("height") ? attributes.get("height") : null;
            s2 = zyuZ.Trim(s2);

            if (!zyuZ.IsEmpty(s2))
            {
                img.SetHeight((int)(zyuZ._ttoi(s2) * 0.75));  // PX to PT
            }

            if (e.XYmcq().containsKey("height"))
            {
                s2 = e.XYmcq().get("height");
                s2 = zyuZ.Trim(s2);

                if (!zyuZ.IsEmpty(s2))
                {
                    img.SetCSSHeight((int)HtmlAttributeConverter.ParseLength(s2));
                }

                e.XYmcq().remove("height");
            }

            string s3 = e.XZmcq().GetValue("src");
            s3 = zyuZ.Trim(s3);
            img.SetData(s3);

            if (!zyuZ.IsEmpty(s3))
            {
                OZReportImage imgOrigin = null;

                bool isWidthGreaterHeight = false;

                // The flag passed to getImage is true only when XElcq and XDlcq both differ from
                // -1. When it is true, the size is not recomputed below.
                if (img.XElcq() != -1 && img.XDlcq() != -1)
                {
                    isWidthGreaterHeight = true;
                }

                LabelComponent label = (LabelComponent)e.X1mcq().GetLabel();

                if (label == null)
                {
                    // Without a label the method returns here, so SetImage and SetStyleSheet are
                    // never called for this image.
                    return;
                }

                imgOrigin = label.xmjbQ.x8VbQ.getImage(
                        s3,
                        isWidthGreaterHeight,
                        label.Xecbq());

                if (!isWidthGreaterHeight)
                {
                    int originalWidth = imgOrigin.XCDq();
                    int originalHeight = imgOrigin.XBDq();

                    // A missing dimension is derived from the original aspect ratio. For a 400x200
                    // picture with a height of 100, the CSS width is 400*(100/200) = 200. When
                    // both are missing, the original size is used.
                    if (img.GetWidth() == -1)
                    {
                        if (img.GetHeight() == -1)
                        {
                            img.SetCSSWidth(originalWidth);
                            img.SetCSSHeight(originalHeight);
                        }
                        else
                        {
                            img.SetCSSWidth((int)(originalWidth * ((double)img.GetHeight() / (double)originalHeight)));
                        }
                    }
                    else if (img.GetHeight() == -1)
                    {
                        img.SetCSSHeight((int)(originalHeight * ((double)img.GetWidth() / (double)originalWidth)));
                    }
                }

                img.SetImage(imgOrigin);
            }

            img.SetStyleSheet(GetReGenStyle(e));

        }

        /// <summary>
        /// A SPAN creates and pushes a block only when its regenerated style is non-empty. A plain
        /// SPAN adds nothing, and its children flow into the enclosing region.
        /// </summary>
        private static void ProcessElement_Span(HtmlElementContext e)
        {
            string css = GetReGenStyle(e);

            if (!zyuZ.IsEmpty(css))
            {
                ContentList blk = new ContentList(e.Xlubq().XXmcq());
                blk.SetDomElementName(xeldQ);
                e.X8mcq().XXmcq().Add(blk);

                blk.SetStyleSheet(css);
                e.PushRegion(blk);
            }
        }

        /// <summary>
        /// Lowercased names of tags whose children Tour skips. Only the keys are used, and the
        /// lookup happens only for tags without a handler.
        /// </summary>
        static readonly JavaMap<string, int> _skippedTags;

        /// <summary>
        /// Exact uppercase names that IsListElement accepts. Their order does not matter.
        /// </summary>
        private static readonly string[] _listElementNames = new string[]
        {
        x2kdQ,
        x1kdQ,
        x3kdQ,
        x5kdQ,
        x6kdQ,
        x4kdQ
        };

        /// <summary>
        /// Indexed by UL nesting depth minus one, capped at the last entry.
        /// </summary>
        private static readonly string[] _bulletMarks = new string[]
        {
        "●",
        "○",
        "■"
        };

        private static JavaMap<string, System.Action<HtmlElementContext>> CreateElementHandlers()
        {
            JavaMap<string, System.Action<HtmlElementContext>> hash = new JavaMap<string, System.Action<HtmlElementContext>>();

            hash.put(xUkdQ, new System.Action<HtmlElementContext>(ProcessElement_Paragraph));

            hash.put(xPkdQ, new System.Action<HtmlElementContext>(ProcessElement_LineBreak));
            hash.put(xRkdQ, new System.Action<HtmlElementContext>(ProcessElement_Font));
            hash.put(xQkdQ, new System.Action<HtmlElementContext>(ProcessElement_Div));

            hash.put(xSkdQ, new System.Action<HtmlElementContext>(ProcessElement_Bold));
            hash.put(xTkdQ, new System.Action<HtmlElementContext>(ProcessElement_Bold));

            hash.put(xVkdQ, new System.Action<HtmlElementContext>(ProcessElement_Italic));
            hash.put(xWkdQ, new System.Action<HtmlElementContext>(ProcessElement_Italic));

            hash.put(xXkdQ, new System.Action<HtmlElementContext>(ProcessElement_Underline));
            hash.put(xYkdQ, new System.Action<HtmlElementContext>(ProcessElement_StrikeOut));
            hash.put(xZkdQ, new System.Action<HtmlElementContext>(ProcessElement_StrikeOut));

            hash.put(x1kdQ, new System.Action<HtmlElementContext>(ProcessElement_UL));
            hash.put(x2kdQ, new System.Action<HtmlElementContext>(ProcessElement_OL));
            hash.put(x3kdQ, new System.Action<HtmlElementContext>(ProcessElement_LI));
            hash.put(x5kdQ, new System.Action<HtmlElementContext>(ProcessElement_DL));
            hash.put(x4kdQ, new System.Action<HtmlElementContext>(ProcessElement_DT));
            hash.put(x6kdQ, new System.Action<HtmlElementContext>(ProcessElement_DD));

            hash.put(x7kdQ, new System.Action<HtmlElementContext>(ProcessElement_Table));
            hash.put(x8kdQ, new System.Action<HtmlElementContext>(ProcessElement_TR));
            hash.put(x9kdQ, new System.Action<HtmlElementContext>(ProcessElement_TH));
            hash.put(xaldQ, new System.Action<HtmlElementContext>(ProcessElement_TD));

            hash.put(xbldQ, new System.Action<HtmlElementContext>(ProcessElement_Superscript));
            hash.put(xcldQ, new System.Action<HtmlElementContext>(ProcessElement_Subscript));
            hash.put(xdldQ, new System.Action<HtmlElementContext>(ProcessElement_Image));
            hash.put(xeldQ, new System.Action<HtmlElementContext>(ProcessElement_Span));

            return hash;
        }
        /// <summary>
        /// Builds the handler map and the skipped-tag list once for all instances, before any Tour
        /// can use them.
        /// </summary>
        static HtmlBlockBuilder()
        {
            _skippedTags = new JavaMap<string, int>();
            _elementHandlers = CreateElementHandlers();

            _skippedTags.put("title", 0);
            _skippedTags.put("script", 0);
            _skippedTags.put("style", 0);
            _skippedTags.put("applet", 0);
            _skippedTags.put("object", 0);
            _skippedTags.put("param", 0);
        }
        #endregion
    }

