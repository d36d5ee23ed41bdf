/*
 * Lays out a tree of flow-document blocks into fixed pages, one page per call, and keeps its place
 * in the tree between calls. szBlockStack holds one iterator for each open nested document, down
 * to the current leaf block. GeneratePage walks that stack and turns breaks, text, images and
 * tables into OZFixedTextBlock lines, adding each to the page while curHeight stays within
 * clientBottom; the first block that does not fit ends the page, and the next call resumes at it.
 * In parallel, skeletonFlowDocumentStack mirrors the iterator stack with cloned documents and
 * collects clones of what was placed, so each page gets a matching flow document. Partly placed
 * text stays in remainString, a split table keeps its TableArea, and a built but unplaced line
 * stays in fixedTextBlock, all carried into the next call.
 */
using System;
using System.Windows.Markup;
using System.Windows;
using oz.client.util;


namespace oz.client
{
    /// <summary>
    /// string를 받아서 페이지 단위, 라인단위로 쪼개주는 역할.
    /// 레이아웃을 조정하는 역할도 수행.
    /// </summary>
    class Generator
    {

        /// <summary>
        /// 라인의 마지막에 성정되어 있는 margin.
        /// </summary>
        private double lastMargin;

        /// <summary>
        /// Source tree being laid out; CreatePage clones it afresh on every page as the root of
        /// that page's skeleton.
        /// </summary>
        private OZFlowDocument skeletonFlowDocument;

        /// <summary>
        /// Root of the skeleton built for the current page; GeneratePage hands it back through its
        /// flowDocument argument, or null when the page turns out empty.
        /// </summary>
        private OZFlowDocument currentFlowDocument;

        /// <summary>
        /// Page under construction; replaced by CreatePage on every call and set to null when
        /// nothing was placed.
        /// </summary>
        private OZFixedPage generatedFixedPage;

        /// <summary>
        /// Parallel to szBlockStack: entry i is the skeleton copy of the document iterated by entry
        /// i, so placed blocks are added at the last entry and both stacks are popped together in
        /// MoveNextBlock.
        /// </summary>
        StackY<OZFlowDocument> skeletonFlowDocumentStack = new StackY<OZFlowDocument>();
        /// <summary>
        /// Text of lines put into the pending line but not yet recorded in a page skeleton;
        /// whatever is left becomes the tail that GeneratePage re-adds on the next page.
        /// </summary>
        StackY<string> remainsStringList = new StackY<string>();

        /// <summary>
        /// Compared by reference: meeting the same string block again, as after a page break,
        /// continues from remainString instead of restarting from its full data.
        /// </summary>
        private OZString currentBlock;

        /// <summary>
        /// Pending line that collects labels, images and tables until AppendLine moves it onto the
        /// page; null means no line is open, and a pending line may survive into the next
        /// GeneratePage call.
        /// </summary>
        private OZFixedTextBlock fixedTextBlock;


        /// <summary>
        /// While true, listIndent is added to startMargin once at the next line start, and the flag
        /// is then cleared.
        /// </summary>
        private bool isPageStart = true;

        /// <summary>
        /// One iterator per open nested document, from the root at index 0 to the innermost
        /// document, whose current block is the one being laid out; empty means the whole tree has
        /// been consumed.
        /// </summary>
        private StackY<OZVariantObject> szBlockStack = new StackY<OZVariantObject>();

        private double curWidth = 0;

        /// <summary>
        /// Height used on the page so far, including wrapSpace after each line and every emitted
        /// margin spacer.
        /// </summary>
        private double curHeight = 0;

        /// <summary>
        /// Height limit that curHeight must not pass while checkHeight is true.
        /// </summary>
        private double clientBottom;

        /// <summary>
        /// When false, IsPossibleAppendLine always succeeds and AppendLine never refuses a line, so
        /// no block is held back for a later page.
        /// </summary>
        private bool checkHeight;
        /// <summary>
        /// Unplaced remainder of currentBlock's text; each committed line is cut from its front.
        /// </summary>
        private string remainString;
        /// <summary>
        /// Graphics used for all measuring; a block's font is selected into it around text layout
        /// and restored afterwards.
        /// </summary>
        private IGraphics defaultbf;
        private bool wordWrap;

        /// <summary>
        /// 한문장에 대해서만 체크. flowdocument의 문장개념과 다름.
        /// 문장에서 페이지를 나눌때는 각각을 다른 문장으로 봐야하기 때문.
        /// </summary>
        private bool dontWrap;

        /// <summary>
        /// Table being split across pages; it is kept while rows remain so the next page continues
        /// the same table.
        /// </summary>
        private TableArea tableArea;

        /// <summary>
        /// Indent taken from the last bookmarked document entered, applied at the next line start
        /// while isPageStart is set.
        /// </summary>
        private double listIndent;

        /// <summary>
        /// One entry per open UL, OL or DL list, each pushed as 30 plus spacing; GetHeaderMargin
        /// sums all entries except the first.
        /// </summary>
        StackY<double> listIndentStack = new StackY<double>();

        /// <summary>
        /// True until the first CreatePage positions szBlockStack on the first leaf block.
        /// </summary>
        private bool generateFirst = true;
        /// <summary>
        /// Horizontal offset inside the pending line where the next inline content begins; each
        /// label or image placed on the line moves it forward.
        /// </summary>
        private double startMargin;

        /// <summary>
        /// Font of the last string block cloned into a skeleton, used to rebuild carried-over tail
        /// text on the next page.
        /// </summary>
        private OZFont lastFont;

        /// <summary>
        /// Passed to LabelDraw.process_line_s when text is broken into lines; the constructor sets
        /// it to 1.
        /// </summary>
        public int compatibilityMode;

        /// <summary>
        /// Only stores state; nothing is laid out until the first GeneratePage call, whose
        /// CreatePage also walks to the first leaf block.
        /// </summary>
        public Generator(OZFlowDocument document, IGraphics dc, bool checkHeight, double wrapSpace)
        {
            tableArea = null;
            skeletonFlowDocument = document;

            defaultbf = dc;
            this.checkHeight = checkHeight;
            this.fixedTextBlock = null;
            this.compatibilityMode = 1;

            dontWrap = false;
        }

        public OZFlowDocument GetSkeletonFlowDocument()
        {
            return skeletonFlowDocument;
        }

        /// <summary>
        /// FlowDocument를 받아서 FixedPage를 생성한다.
        /// </summary>
        public OZFixedPage Generate(double width, double height, bool wordWrap, double wrapSpace, double spacing)
        {
            // Lays out a single page outside split mode with ccount 1; the page's skeleton
            // document is discarded, and the result is null when nothing was placed.
            OZFlowDocument rd_rData = null;
            OZFixedPage rfp_rData = null;
            this.GeneratePage(1, width, height, wordWrap, wrapSpace, spacing, ref rfp_rData, ref rd_rData, false, 0);
            if (rd_rData != null)
            {
                rd_rData = null;
            }
            return rfp_rData;
        }

        /// <summary>
        /// Split-mode form used for paging: images and table parts taller than the remaining height
        /// wait for the next page.
        /// </summary>
        public bool GeneratePage(int ccount, double width, double height, bool wordWrap, double wrapSpace, double spacing
            , ref OZFixedPage fixedPage, ref OZFlowDocument flowDocument)
        {
            return GeneratePage(ccount, width, height, wordWrap, wrapSpace, spacing
                , ref fixedPage, ref flowDocument, true, 0);
        }
        /// <summary>
        /// Fills one page and returns the fixed page and its skeleton document through the ref
        /// arguments. It returns false with null results once the tree is exhausted or when the
        /// page received nothing; state kept between calls lets the next call continue where this
        /// one stopped.
        /// </summary>
        public bool GeneratePage(int ccount, double width, double height, bool wordWrap, double wrapSpace, double spacing
            , ref OZFixedPage fixedPage, ref OZFlowDocument flowDocument, bool isSplitMode, double nNextPageHeight)
        {
            // Nothing left: no current block, no pending line, no table in progress, and the first
            // page has already been generated.
            if (ListEmpty() && fixedTextBlock == null && tableArea == null && generateFirst == false)
            {
                return false;
            }
            bool ret = false;

            this.wordWrap = wordWrap;

            // Resets the height count and rebuilds the skeleton stack; on the first call it also
            // positions szBlockStack, so it must run before the stack is read.
            CreatePage(width, height);

            /*프로그램상의 오류 때문에 문장의 마지막이 개행으로 끝나는 경우 새로운 페이지 생성됨*/
            string tail = "";
            // Lines that were put into a pending line on the previous page but not recorded there
            // are joined, re-added to this page's skeleton with lastFont, and a new line is opened
            // for what follows.
            while (remainsStringList.length() != 0)
            {
                tail += remainsStringList.@get(0);
                remainsStringList.removeAt(0);
            }
            if (StringUtil.isEmpty(tail) == false)
            {
                OZString s = new OZString(tail, lastFont);
                skeletonFlowDocumentStack.@get(skeletonFlowDocumentStack.length() - 1).Add(s);
                AppendStackLabel();
            }

            // make stack from full data to only one block.
            while (!ListEmpty())
            {
                // Stops the page when the pending line would no longer fit; the current block is
                // left untouched and is retried on the next call.
                if (IsPossibleAppendLine(wrapSpace) == false)
                    break;

                IBlock block = szBlockStack.@get(szBlockStack.length() - 1).getBlock();
                // A break commits the pending line. A paragraph end also queues its margin and
                // resets startMargin to the list header margin, plus listIndent once after a
                // bookmark.
                if (block is OZBreak)
                {
                    OZBreak brk = (OZBreak)block;
                    if (brk.IsParagraphEnd())
                    {
                        AppendLine(wrapSpace);
                        AppendMarginH(brk.GetMargin());
                        this.startMargin = GetHeaderMargin();
                        if (this.isPageStart == true)
                        {
                            isPageStart = false;
                            startMargin += listIndent;
                        }
                    }
                    else
                    {
                        AppendLine(wrapSpace);
                        // Inside a multi-block document that has moved past its first block, a new
                        // line is opened only when the direct parent is neither P nor DIV and
                        // either has a parent itself or is a table cell; otherwise the next
                        // content opens a line itself.
                        if (szBlockStack.@get(szBlockStack.length() - 1).hasPrevious() && szBlockStack.@get(szBlockStack.length() - 1).GetCount() > 1)
                        {
                            // 만약바로 상위가 p.css 나div.css이면 의미없음.
                            String str = block.GetParent().getName();
                            if (StringHelper.equals(str, "P") == false && StringHelper.equals(str, "DIV") == false
                                && (block.GetParent().GetParent() != null || block.GetParent() is OZTableCell))
                            {
                                AppendStackLabel();
                            }
                        }
                        else
                        {
                            AppendStackLabel();

                        }
                    }

                    // add cloned block to skeleton tree.
                    skeletonFlowDocumentStack.@get(skeletonFlowDocumentStack.length() - 1).Add(block.Clone());
                }

                // extract left & right padding
                double left_padding = GetTotalLeftPadding(block);
                double right_padding = GetTotalRightPadding(block);

                // Each converter gets curWidth minus the summed padding of the block and its
                // ancestors; a converter returning false ends the page before MoveNextBlock, so
                // the same block resumes on the next call.
                if (block is ImageBlock)
                {
                    if (ConvertImageBlock(block, (this.curWidth - left_padding - right_padding), (clientBottom - curHeight),
                            wordWrap, wrapSpace, spacing, isSplitMode, nNextPageHeight) == false)
                        break;
                }
                else if (block is OZString)
                {
                    if (this.wordWrap)
                    {
                        if (this.ConvertTextBlock(block, (this.curWidth - left_padding - right_padding), wrapSpace, spacing) == false)
                            break;
                    }
                    else
                    {
                        if (this.ConvertTextBlock_NonWordWrap(block, (this.curWidth - left_padding - right_padding), wrapSpace, spacing) == false)
                            break;
                    }
                }
                if (block is OZTable)
                {
                    if (ConvertTable(block, (curWidth - left_padding - right_padding),
                        (clientBottom - curHeight), wordWrap, wrapSpace, spacing, isSplitMode) == false)
                        break;
                }

                // When MoveNextBlock pops a finished document, the parent's iterator still points
                // at that document, so the next pass sees it as the block and advances the parent
                // here.
                MoveNextBlock(wrapSpace, spacing);
            }

            ret = true;

            // Without word wrap lines are not broken, so the page widens to the content width when
            // that exceeds the requested width.
            if (this.wordWrap == false)
                generatedFixedPage.SetPageWidth(System.Math.Max(generatedFixedPage.GetWidth(this.defaultbf, spacing, false), width));

            // A margin queued by the last paragraph end is emitted as a spacer when no line is
            // pending; NaN marks that no margin is queued.
            if (fixedTextBlock == null && double.IsNaN(this.lastMargin) == false)
            {
                OZFixedHeightBlock block = new OZFixedHeightBlock(new OZFont(), true);
                block.SetPadding(0, this.lastMargin, 0, 0);
                this.generatedFixedPage.Add(block);
                this.curHeight += this.lastMargin;

                this.lastMargin = double.NaN;
            }

            // When the pending line does not fit and ccount is positive, the line is dropped;
            // after a failed commit in ConvertTextBlock its text is still in remainString and is
            // laid out again on the next call.
            if (fixedTextBlock != null)
            {
                // 남은 공간에 line 하나 채워넣음.
                if (IsPossibleAppendLine(wrapSpace))
                    AppendLine(wrapSpace);
                else if (ccount > 0)
                    fixedTextBlock = null;
            }

            // A page with no content, no pending line and no carried tail is reported as no page.
            if (fixedTextBlock == null && generatedFixedPage.isEmpty() && StringHelper.length(tail) == 0)
            {
                generatedFixedPage = null;
                currentFlowDocument = null;
                ret = false;
            }
            fixedPage = generatedFixedPage;
            flowDocument = currentFlowDocument;
            return ret;
        }

        /// <summary>
        /// Done when no iterator is open and no line is pending; wrapSpace does not affect the
        /// result.
        /// </summary>
        public bool IsFinalGenerate(double wrapSpace)
        {
            return (szBlockStack.length() == 0 &&
                fixedTextBlock == null);
        }


        /// <summary>
        /// Walks up from block itself to the nearest block named P that has a background;
        /// backgrounds on other blocks along the way are skipped, and color is left unchanged when
        /// none is found.
        /// </summary>
        private static bool HasParagraphBackground(IBlock block, ref int color)
        {
            bool found = false;
            for (IBlock tempBlock = block; tempBlock != null; tempBlock = tempBlock.GetParent())
            {
                if (tempBlock.HasBackground() == true)
                {
                    if (tempBlock.getName() == "P")
                    {
                        found = true;
                        color = tempBlock.GetBackgroundColor();
                        break;
                    }
                }
            }
            return found;
        }

        /// <summary>
        /// Sums the left padding of block and every ancestor; paddings of 2, 5 and 0 up the chain
        /// give 7.
        /// </summary>
        private static double GetTotalLeftPadding(IBlock block)
        {
            double ret = 0;
            for (IBlock tempBlock = block; tempBlock != null; tempBlock = tempBlock.GetParent())
            {
                ret += tempBlock.getPadding().Left;
            }
            return ret;
        }

        /// <summary>
        /// Right-side counterpart of GetTotalLeftPadding.
        /// </summary>
        private static double GetTotalRightPadding(IBlock block)
        {
            double ret = 0;
            for (IBlock tempBlock = block; tempBlock != null; tempBlock = tempBlock.GetParent())
            {
                ret += tempBlock.getPadding().Right;
            }
            return ret;
        }


        /// <summary>
        /// Starts a fresh page and rebuilds the skeleton path: a clone of the root, then a clone of
        /// the document iterated by each szBlockStack entry from index 1 upward, each added to the
        /// one above. Placed blocks therefore land at the same nesting depth as in the source.
        /// </summary>
        private void CreatePage(double width, double height)
        {
            this.generatedFixedPage = new OZFixedPage();
            generatedFixedPage.SetPageWidth(width);
            generatedFixedPage.SetPageHeight(height);

            this.curHeight = 0;
            curWidth = width;

            this.clientBottom = height;

            if (generateFirst == true)
            {
                this.MoveFirstBlock(0);
                this.generateFirst = false;
            }
            skeletonFlowDocumentStack.setLength(0);

            OZFlowDocument fd = (OZFlowDocument)skeletonFlowDocument.Clone();
            skeletonFlowDocumentStack.push(fd);
            OZFlowDocument temp = fd;
            for (int i = 1; i < szBlockStack.length(); ++i)
            {
                fd = (OZFlowDocument)szBlockStack.@get(i).getDocument().Clone();
                skeletonFlowDocumentStack.push(fd);
                temp.Add(fd);
                temp = fd;
            }
            currentFlowDocument = skeletonFlowDocumentStack.@get(0);
        }

        /// <summary>
        /// Opens a pending line for the current block when there is one and no line is open.
        /// startMargin restarts at the list header margin, the line takes the innermost document's
        /// alignment, its left padding is the ancestor padding plus startMargin, and a P background
        /// is copied onto it.
        /// </summary>
        private void AppendStackLabel()
        {
            if (!ListEmpty() && this.fixedTextBlock == null)
            {
                this.startMargin = GetHeaderMargin();
                if (this.isPageStart == true)
                {
                    isPageStart = false;
                    startMargin += listIndent;
                }
                IBlock block = szBlockStack.@get(szBlockStack.length() - 1).getBlock();
                this.fixedTextBlock = new OZFixedTextBlock(block.getFont());
                this.fixedTextBlock.SetHorizontalAlignment(szBlockStack.@get(szBlockStack.length() - 1).getDocument().GetHorizontalAlignment());
                this.fixedTextBlock.SetVerticalAlignment(szBlockStack.@get(szBlockStack.length() - 1).getDocument().GetVerticalAlignment());

                double left_padding = GetTotalLeftPadding(block) + this.startMargin;
                double right_padding = GetTotalRightPadding(block);
                this.fixedTextBlock.SetPadding(left_padding, 0, right_padding, 0);
                int color = 0;
                bool backData = HasParagraphBackground(block, ref color);
                if (backData == true)
                    this.fixedTextBlock.SetBackground(color);
            }
        }


        /// <summary>
        /// Collapses consecutive margins: a queued 10 followed by 6 keeps 10, not 16.
        /// </summary>
        private void AppendMarginH(double marginHeight)
        {
            if (double.IsNaN(this.lastMargin))
            {
                this.lastMargin = marginHeight;
            }
            else
            {
                this.lastMargin = StringUtil.__max(this.lastMargin, marginHeight);
            }
        }

        // textblock padding
        private bool AppendLine(double wrapSpace)
        {
            // Refuses only when checkHeight is on and the line's height would pass clientBottom;
            // the line then stays pending. Otherwise any queued margin goes first as a spacer,
            // then the line plus wrapSpace: curHeight 100, margin 10, height 14 and wrapSpace 2
            // give 126. With no pending line it adds nothing and returns true.
            if (this.fixedTextBlock != null)
            {
                double h = this.fixedTextBlock.GetHeight(this.defaultbf, wrapSpace);
                if (this.checkHeight == true && this.curHeight + h > this.clientBottom)
                    return false;

                if (double.IsNaN(this.lastMargin) == false)
                {
                    OZFixedHeightBlock block = new OZFixedHeightBlock(new OZFont(), true);
                    block.SetPadding(0, this.lastMargin, 0, 0);
                    this.generatedFixedPage.Add(block);
                    this.curHeight += this.lastMargin;

                    this.lastMargin = double.NaN;
                }

                this.curHeight += h;
                this.curHeight += wrapSpace;
                this.generatedFixedPage.Add(fixedTextBlock);
            }
            fixedTextBlock = null;
            return true;
        }

        /// <summary>
        /// Resets szBlockStack to the root and descends through nested documents until the top
        /// iterator's current block is not a document, taking bookmark indents along the way.
        /// CreatePage calls it before rebuilding the skeleton stack.
        /// </summary>
        private void MoveFirstBlock(double wrapSpace)
        {
            this.szBlockStack.setLength(0);
            this.szBlockStack.push(new OZVariantObject(this.skeletonFlowDocument));
            while (this.szBlockStack.@get(this.szBlockStack.length() - 1).getBlock() is OZFlowDocument)
            {
                OZFlowDocument temp = (OZFlowDocument)this.szBlockStack.@get(this.szBlockStack.length() - 1).getBlock();
                this.szBlockStack.push(new OZVariantObject(temp));
                if (temp.CheckBookmark())
                {
                    this.isPageStart = true;
                    this.listIndent = temp.listIndent;
                }
                // A pending empty line adopts the alignment of each document entered; a pending
                // non-empty line is committed first.
                if (fixedTextBlock != null)
                {
                    if (fixedTextBlock.isEmpty() == true)
                    {
                        fixedTextBlock.SetHorizontalAlignment(szBlockStack.@get(szBlockStack.length() - 1).getDocument().GetHorizontalAlignment());
                        fixedTextBlock.SetVerticalAlignment(szBlockStack.@get(szBlockStack.length() - 1).getDocument().GetVerticalAlignment());
                    }
                    else
                    {
                        this.AppendLine(wrapSpace);
                    }
                }
            }
        }

        /// <summary>
        /// Advances the innermost iterator. When it runs out, that level is popped from both stacks
        /// and a list level drops its indent. Otherwise the loop descends into any nested
        /// documents, clones each into the skeleton and pushes a list indent of 30 plus spacing,
        /// for example 32 when spacing is 2.
        /// </summary>
        private void MoveNextBlock(double wrapSpace, double spacing)
        {
            OZVariantObject temp = szBlockStack.@get(szBlockStack.length() - 1);
            IBlock block = temp.getBlock();
            temp.moveNext();
            if (temp.isEnd())
            {
                this.szBlockStack.pop();
                OZFlowDocument poppedFlowDocument = this.skeletonFlowDocumentStack.pop();
                string str = poppedFlowDocument.getName();
                if (StringHelper.equals(str, "UL") || StringHelper.equals(str, "OL") || StringHelper.equals(str, "DL"))
                {
                    this.listIndentStack.pop();
                }
            }
            else
            {
                while (szBlockStack.@get(szBlockStack.length() - 1).getBlock() is OZFlowDocument)
                {
                    OZFlowDocument flowDocument = (OZFlowDocument)szBlockStack.@get(szBlockStack.length() - 1).getBlock();
                    OZFlowDocument newFlowDocument = (OZFlowDocument)flowDocument.Clone();
                    this.skeletonFlowDocumentStack.@get(skeletonFlowDocumentStack.length() - 1).Add(newFlowDocument);
                    this.skeletonFlowDocumentStack.push(newFlowDocument);

                    string str = flowDocument.getName();
                    if (StringHelper.equals(str, "UL") == true || StringHelper.equals(str, "OL") == true || StringHelper.equals(str, "DL"))
                    {
                        this.listIndentStack.push(30.0 + spacing);
                    }

                    szBlockStack.push(new OZVariantObject(flowDocument));
                    // A bookmarked document restarts the page-start indent handling with its own
                    // listIndent.
                    if (flowDocument.CheckBookmark())
                    {
                        this.isPageStart = true;
                        this.listIndent = flowDocument.listIndent;
                    }
                    if (fixedTextBlock != null && fixedTextBlock.isEmpty() == true)
                    {
                        fixedTextBlock.SetHorizontalAlignment(szBlockStack.@get(szBlockStack.length() - 1).getDocument().GetHorizontalAlignment());
                        fixedTextBlock.SetVerticalAlignment(szBlockStack.@get(szBlockStack.length() - 1).getDocument().GetVerticalAlignment());
                    }
                }
            }
        }

        private bool ListEmpty()
        {
            return (szBlockStack.length() == 0);
        }

        /// <summary>
        /// Tests only the pending line's height, without wrapSpace, the same test AppendLine uses;
        /// with no pending line it checks whether curHeight is still within clientBottom.
        /// </summary>
        private bool IsPossibleAppendLine(double wrapSpace)
        {
            if (!checkHeight)
                return true;
            double height = 0;
            if (this.fixedTextBlock != null)
            {
                height = this.fixedTextBlock.GetHeight(this.defaultbf, wrapSpace);
            }
            return (this.curHeight + height <= this.clientBottom);
        }

        /// <summary>
        /// Breaks the remaining text of a string block into lines of clientWidth minus the header
        /// margin. Every line but the last is committed at once; the last stays pending so
        /// following inline blocks continue after it. Returns false when a line cannot be
        /// committed. The finally block always adds a clone of the block to the skeleton, carrying
        /// only the text recorded for this page.
        /// </summary>
        private bool ConvertTextBlock(IBlock block, double clientWidth, double wrapSpace, double spacing)
        {
            bool ret = false;
            string html = "";
            if (this.currentBlock != (OZString)block)
            {
                this.currentBlock = (OZString)block;
                remainString = currentBlock.GetData();
            }

            bool isChar = (block is OZChar);

            ITextFont oldbf = this.currentBlock.getFont().Select(this.defaultbf);
            try
            {
                if (this.wordWrap == true)
                {
                    double wd = GetHeaderMargin();

                    // No width left beside the list margin: the pending line is committed first
                    // and its recorded text kept; if it does not fit, the page is given up.
                    if (clientWidth <= wd)
                    {
                        if (this.AppendLine(wrapSpace))
                        {
                            while (remainsStringList.length() > 0)
                            {
                                html += remainsStringList.@get(0);
                                remainsStringList.removeAt(0);
                            }
                        }
                        else
                        {
                            return ret;
                        }
                    }

                    // First text on a page or after a bookmark: the line starts after the header
                    // margin plus listIndent.
                    if (this.fixedTextBlock == null && isPageStart == true)
                    {
                        this.startMargin = GetHeaderMargin() + listIndent;
                    }

                    StackY<OZLabelLine> array = new StackY<OZLabelLine>();
                    // Widths are taken relative to the header margin: lines get clientWidth minus
                    // wd, and the first starts at startMargin minus wd, so text continues after
                    // content already on the pending line.
                    LabelDraw.process_line_s(this.defaultbf, remainString, array, clientWidth - wd, startMargin - wd
                          , 4, true, false, 1, spacing, this.compatibilityMode, dontWrap, 0, false);
                    int lines = array.GetCount();
                    if (lines > 0)
                    {
                        // A last line that is blank after trimming sets dontWrap for the next
                        // layout call.
                        dontWrap = (StringHelper.length(StringUtil.Trim(array.GetAt(lines - 1).text)) == 0);
                    }

                    bool oldwrapline = false;
                    for (int i = 0; i < lines; ++i)
                    {
                        string text = array.@get(i).text;

                        if (this.fixedTextBlock == null)
                        {
                            AppendStackLabel();
                        }

                        bool underline = false;
                        // Underline is honoured only for fonts whose face name is FONT or SPAN.
                        if (StringHelper.equals(this.currentBlock.getFont().getFaceName(), "FONT") ||
                                StringHelper.equals(this.currentBlock.getFont().getFaceName(), "SPAN"))
                        {
                            if (this.currentBlock.getFont().isUnderline() == true)
                                underline = true;
                        }

                        int hAlign = this.fixedTextBlock.GetHorizontalAlignment();
                        bool isJustify = (hAlign == 4);
                        OZLabel label;
                        if (isChar == true)
                        {
                            label = new OZFixedChar(text, ((OZChar)block).getOZChars(), this.currentBlock.getFont());
                        }
                        else
                        {
                            label = new OZLabel(text, this.currentBlock.getFont(), underline);
                        }
                        // Each label records whether its line ended by wrapping, and whether the
                        // line before it did.
                        label.isWordWrap = array.GetAt(i).wordwrap;
                        label.forefirstLine = oldwrapline;
                        oldwrapline = label.isWordWrap;
                        if (isChar == false)
                        {
                            // Kept here until the line is committed, then moved into this page's
                            // skeleton text.
                            remainsStringList.push(text);
                        }
                        this.fixedTextBlock.Add(label);

                        // The last line stays pending: startMargin moves past it plus spacing (40
                        // + 120 + 2 = 162), and its characters are cut from remainString.
                        if (i == lines - 1)
                        {
                            this.startMargin += label.GetWidth(this.defaultbf, spacing, isJustify);
                            this.startMargin += spacing;
                            this.remainString = StringUtil.substr(this.remainString, StringHelper.length(text));
                        }
                        else
                        {
                            if (this.AppendLine(wrapSpace))
                            {
                                while (remainsStringList.length() > 0)
                                {
                                    html += remainsStringList.@get(0);
                                    remainsStringList.removeAt(0);
                                }
                                this.remainString = StringUtil.substr(this.remainString, StringHelper.length(text));
                            }
                            else
                            {
                                // The line did not fit: the recorded text is discarded, and
                                // remainString still starts with this line, so the line is laid
                                // out again on the next page.
                                remainsStringList.RemoveAll();
                                array = null;
                                return ret;
                            }
                        }
                    }
                    array = null;
                }
                ret = true;
            }
            finally
            {
                this.currentBlock.getFont().UnSelect(this.defaultbf, oldbf);

                if (this.wordWrap == true)
                {
                    // Recorded lines join this page's skeleton text only while the pending line
                    // still fits; otherwise they stay in remainsStringList and become the next
                    // page's tail.
                    if (ret == true && this.fixedTextBlock != null && this.fixedTextBlock.isEmpty() == false)
                    {
                        if (this.IsPossibleAppendLine(wrapSpace))
                        {
                            while (this.remainsStringList.length() > 0)
                            {
                                html += remainsStringList.@get(0);
                                remainsStringList.removeAt(0);
                            }
                        }
                    }
                    OZString cloneBlock = (OZString)block.Clone();
                    // Its font becomes lastFont, used to rebuild that tail.
                    lastFont = cloneBlock.getFont();
                    cloneBlock.SetData(html);
                    this.skeletonFlowDocumentStack.@get(skeletonFlowDocumentStack.length() - 1).Add(cloneBlock);
                }
            }
            return ret;
        }
        /// <summary>
        /// Places the whole remaining text as one label on the pending line and adds a clone of the
        /// full block to the skeleton; the loop body runs at most once. Returns false only when
        /// word wrap is on.
        /// </summary>
        private bool ConvertTextBlock_NonWordWrap(IBlock block, double clientWidth, double wrapSpace, double spacing)
        {
            if (this.wordWrap == true)
                return false;
            if (this.currentBlock != (OZString)block)
            {
                this.currentBlock = (OZString)block;
                remainString = currentBlock.GetData();
            }
            bool isChar = (block is OZChar);
            ITextFont oldbf = this.currentBlock.getFont().Select(this.defaultbf);
            while (!StringUtil.isEmpty(remainString))
            {
                if (this.fixedTextBlock == null)
                {
                    this.AppendStackLabel();
                }

                bool underline = false;
                if (StringHelper.equals(this.currentBlock.getFont().getFaceName(), "FONT") ||
                        StringHelper.equals(this.currentBlock.getFont().getFaceName(), "SPAN"))
                {
                    if (this.currentBlock.getFont().isUnderline() == true)
                        underline = true;
                }

                OZLabel label;
                if (isChar == true)
                {
                    label = new OZFixedChar(remainString, ((OZChar)block).getOZChars(), this.currentBlock.getFont());
                }
                else
                {
                    label = new OZLabel(remainString, this.currentBlock.getFont(), underline);
                }
                this.fixedTextBlock.Add(label);
                this.skeletonFlowDocumentStack.@get(skeletonFlowDocumentStack.length() - 1).Add((IBlock)block.Clone());
                break;
            }
            this.currentBlock.getFont().UnSelect(this.defaultbf, oldbf);
            return true;
        }
        public static int GetRowsCount(OZTable table)
        {
            return table.getRowSize();
        }

        /// <summary>
        /// The widest row wins: rows of 3, 5 and 4 cells give 5, and a table with no rows gives 0.
        /// </summary>
        public static int GetColumnsCount(OZTable table)
        {
            int cols = 0;
            for (int i = 0; i < table.getRowSize(); ++i)
            {
                cols = System.Math.Max(cols, table.GetRow(i).getColSize());
            }
            return cols;
        }

        /// <summary>
        /// Adds the part of the table that fits to the pending line, and its skeleton piece to the
        /// page skeleton. While rows remain, the line is committed, TableArea is kept and false is
        /// returned, so GeneratePage ends the page and resumes this table on the next call; true
        /// means the table is finished and its TableArea is dropped.
        /// </summary>
        private bool ConvertTable(IBlock block, double clientWidth, double clientHeight, bool wordWrap
            , double wrapSpace, double spacing, bool isSplitMode)
        {
            if (this.fixedTextBlock == null)
                this.AppendStackLabel();
            OZTable table = (OZTable)block;

            if (this.tableArea == null)
            {
                this.tableArea = new TableArea(table);
            }

            this.tableArea.SetArea(clientWidth, clientHeight);
            this.tableArea.SetWordMethod(defaultbf, wordWrap, wrapSpace, spacing);
            OZFixedTable rFixedTable = null;

            bool remainFirst;
            // Split mode limits the piece to the remaining height; otherwise a fixed height
            // constant is passed in its place.
            if (isSplitMode == true)
            {
                remainFirst = this.tableArea.GenerateFixedTable2(clientHeight, ref rFixedTable);
            }
            else
            {
                remainFirst = this.tableArea.GenerateFixedTable2(1048575.0, ref rFixedTable);
            }
            if (rFixedTable != null)
            {
                this.fixedTextBlock.Add(rFixedTable);
                this.skeletonFlowDocumentStack.@get(skeletonFlowDocumentStack.length() - 1).Add(
                    this.tableArea.GetSkeletonTable());
            }
            if (remainFirst == false)
            {
                this.tableArea = null;
            }

            if (remainFirst == true)
            {
                this.AppendLine(wrapSpace);
            }

            // remainFirst가 false인 경우가 모두 출력된 경우.
            return !remainFirst;
        }

        private double GetHeaderMargin()
        {
            double result = 0;
            for (int i = 1; i < listIndentStack.length(); ++i)
            {
                result += listIndentStack.@get(i);
            }
            return result;
        }

        /// <summary>
        /// Places an image on the pending line. With word wrap, an image wider than the space left
        /// after startMargin starts a new line, and the remaining height is recomputed for it.
        /// Returns false, leaving the image for the next page, when that line cannot be committed
        /// or, in split mode, when the image is taller than the space left.
        /// </summary>
        private bool ConvertImageBlock(IBlock block, double clientWidth, double clientHeight, bool wordWrap, double wrapSpace, double spacing
            , bool isSplitMode, double nNextPageHeight)
        {
            ImageBlock i = (ImageBlock)block;
            if (wordWrap && (clientWidth - this.startMargin < i.GetWidth()))
            {
                if (this.AppendLine(wrapSpace) == false)
                {
                    return false;
                }
                if (this.fixedTextBlock == null)
                {
                    this.AppendStackLabel();
                }
                clientHeight = this.clientBottom - this.curHeight;
            }
            // In split mode, the image is refused when the space left is smaller than the image.
            if (isSplitMode == true && clientHeight < i.GetHeight())
            {
                return false;
            }

            if (this.fixedTextBlock == null)
            {
                this.AppendStackLabel();
            }
            OZFixedImageBlock fib = new OZFixedImageBlock(i.GetImageData(), i.GetWidth(), i.GetHeight(), block.getFont());

            this.fixedTextBlock.Add(fib);
            this.skeletonFlowDocumentStack.GetAt(skeletonFlowDocumentStack.GetCount() - 1).Add((IBlock)i.Clone());

            // Inline placement: following content starts after the image, so startMargin 40 with
            // width 100 and spacing 2 becomes 142.
            if (wordWrap)
            {
                this.startMargin += fib.GetWidth(this.defaultbf, spacing, false);
                this.startMargin += spacing;
            }
            return true;
        }

        /// <summary>
        /// Binary search for the longest prefix of text whose measured width is below width,
        /// assuming width grows with length. For 10 characters where 6 fit and 7 do not: 10 fails
        /// and 5 fits; in range 5..9, 9 fails and 7 fails; in range 5..6, 6 fits and is returned.
        /// </summary>
        private int GetTextLengthHelper(double width, String text, int left, int right, double spacing)
        {
            int mid = (left + right) / 2;
            if (currentBlock.getFont().GetExtentWidthIgnore(defaultbf, spacing, text, right) < width)
            {
                return right;
            }
            if (currentBlock.getFont().GetExtentWidthIgnore(defaultbf, spacing, text, mid) < width)
            {
                return GetTextLengthHelper(width, text, mid, right - 1, spacing);
            }
            return GetTextLengthHelper(width, text, left, mid - 1, spacing);
        }

        /// <summary>
        /// Returns -1 when width is not positive or no character fits, otherwise the character
        /// count; currentBlock must be set, because its font does the measuring.
        /// </summary>
        public int GetTextLength(double width, String text, double spacing)
        {
            if (width <= 0)
                return -1;

            int iWidth = GetTextLengthHelper(width, text, 0, StringHelper.length(text), spacing);
            if (iWidth == 0)
                return -1;
            return iWidth;
        }
    }
}
