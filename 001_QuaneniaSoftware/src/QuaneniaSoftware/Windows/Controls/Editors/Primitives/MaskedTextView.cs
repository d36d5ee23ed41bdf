using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
    /// Represents the visual presenter for a single text line of a text display editor.
    internal class MaskedTextView : TextLineViewBase, ITextView
    {
        private TextLine textLine;

        /// Public constructor
        public MaskedTextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, SegmentList provider)
        {
            this.FontSize = fontSize;
            this.Foreground = foreground;
            this.Provider = provider;
            this.Typeface = new Typeface(fontFamily, fontStyle, fontWeight, FontStretches.Normal);
        }

        /// Public constructor
        public MaskedTextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, SegmentList provider, char promptChar, Brush promptBrush)
            : this(fontFamily, fontSize, fontStyle, fontWeight, foreground, provider)
        {
            this.PromptBrush = promptBrush;
            this.PromptChar = promptChar;
        }

        /// Public constructor
        public MaskedTextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, SegmentList provider, Geometry promptGeometry, Brush promptBrush)
            : this(fontFamily, fontSize, fontStyle, fontWeight, foreground, provider)
        {
            this.PromptBrush = promptBrush;
            this.PromptGeometry = promptGeometry;

            // If there is no prompt geometry, create one
            if (this.PromptGeometry == null)
            {
                var formattedText = new FormattedText(
                    @"⍓",
                    CultureInfo.CurrentUICulture,
                    FlowDirection.LeftToRight,
                    this.Typeface,
                    this.FontSize,
                    this.Foreground);
                double size = Math.Max(0, Math.Floor(formattedText.WidthIncludingTrailingWhitespace * 0.7));
                this.PromptGeometry = new EllipseGeometry(new Rect(0, 0, size, size));
            }
        }

        /// <summary>
        /// Gets the number of items in the masked text including zones and literals.
        /// </summary>
        /// <returns>The number of items in the masked text including zones and literals.</returns>
        public override int GetMaskLength()
        {
            var maskPrototype = this.Provider == null ? null : this.Provider.Segments;
            if (maskPrototype == null)
                return 0;

            return maskPrototype.Count;
        }

        /// <summary>
        /// Gets the minimum caret index of the visual line.
        /// </summary>
        /// <returns>The minimum caret index of the visual line.</returns>
        public override int GetStartOffset()
        {
            return 0;
        }

        /// <summary>
        /// Gets the backspace caret index.
        /// </summary>
        /// <param name="currentIndex">The current index.</param>
        /// <returns>The caret index position before the specified index typically used with backspace keyboard processing.</returns>
        public override int GetBackspaceCaretIndex(int currentIndex)
        {
            currentIndex = base.GetBackspaceCaretIndex(currentIndex);

            var maskPrototype = this.Provider == null ? null : this.Provider.Segments;
            if (maskPrototype != null)
            {
                while ((currentIndex > this.CaretMinimum) && (!maskPrototype[currentIndex].IsAvailable))
                    currentIndex = base.GetBackspaceCaretIndex(currentIndex);
            }

            return currentIndex;
        }

        /// <summary>
        /// Gets the next caret index.
        /// </summary>
        /// <param name="currentIndex">The current index.</param>
        /// <param name="fullWord">true if full words should be skipped; otherwise, false.</param>
        /// <returns>The caret index position that the caret should use when it receives a next caret keyboard command.</returns>
        public override int GetNextCaretIndex(int currentIndex, bool fullWord)
        {
            currentIndex = base.GetNextCaretIndex(currentIndex, fullWord);

            if (fullWord && (this.Provider != null))
            {
                var maskPrototype = this.Provider.Segments;
                int prototypeLength = this.Provider.SegmentCount;

                if (maskPrototype != null)
                {
                    while ((currentIndex < this.CaretMaximum) && (currentIndex != prototypeLength) &&
                        !(maskPrototype[currentIndex].IsAvailable && maskPrototype[currentIndex].IsComplete))
                        currentIndex++;
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// Gets the previous caret index.
        /// </summary>
        /// <param name="currentIndex">The current index.</param>
        /// <param name="fullWord">true if full words should be skipped; otherwise, false.</param>
        /// <returns>The caret index position that the caret should use when it receives a previous caret keyboard command.</returns>
        public override int GetPreviousCaretIndex(int currentIndex, bool fullWord)
        {
            currentIndex = base.GetPreviousCaretIndex(currentIndex, fullWord);

            if (fullWord && (this.Provider != null))
            {
                var maskPrototype = this.Provider.Segments;
                int prototypeLength = this.Provider.SegmentCount;

                if (maskPrototype != null)
                {
                    while ((currentIndex > this.CaretMinimum) && (currentIndex != prototypeLength) &&
                        !(maskPrototype[currentIndex].IsAvailable && maskPrototype[currentIndex].IsComplete))
                        currentIndex = base.GetPreviousCaretIndex(currentIndex, fullWord);
                }
            }

            return currentIndex;
        }

        /// <summary>
        /// Gets a value indicating whether the position at a given index is complete.
        /// </summary>
        /// <param name="index">The character index.</param>
        /// <returns>Value indicating whether the position at a given index is complete.</returns>
        public override bool HasCharacter(int index)
        {
            if ((index < this.CaretMinimum) || (index > this.CaretMaximum))
                return false;

            var maskPrototype = this.Provider == null ? null : this.Provider.Segments;
            if ((maskPrototype == null) || (maskPrototype.Count == 0) || (index >= maskPrototype.Count))
                return false;

            return maskPrototype[index].IsComplete;
        }

        /// <summary>
        /// Gets a value indicating whether the caret is allowed to move to the specified index.
        /// </summary>
        /// <param name="index">The character index where the caret is potentially going to move.</param>
        public override bool IsEditable(int index)
        {
            if ((index < this.CaretMinimum) || (index > this.CaretMaximum))
                return false;

            var maskPrototype = this.Provider == null ? null : this.Provider.Segments;
            if ((maskPrototype == null) || (maskPrototype.Count == 0))
                return false;

            if (index < maskPrototype.Count)
                return maskPrototype[index].IsAvailable;

            if (index != maskPrototype.Count)
                return false;

            bool allComplete = true;
            for (int l = 0; l < (index - 1); l++)
            {
                if (!maskPrototype[l].IsComplete)
                {
                    allComplete = false;
                    break;
                }
            }

            if (!allComplete)
                return false;

            return maskPrototype[index - 1].IsKnown;
        }

        /// <summary>
        /// Gets the font size of the text.
        /// </summary>
        /// <value>The font size of the text.</value>
        public double FontSize { get; private set; }

        /// <summary>
        /// Gets the foreground for the text.
        /// </summary>
        /// <value>The foreground for the text.</value>
        public Brush Foreground { get; private set; }

        /// <summary>
        /// Gets the prompt brush.
        /// </summary>
        /// <value>The prompt brush.</value>
        public Brush PromptBrush { get; private set; }

        /// <summary>
        /// Gets the prompt char.
        /// </summary>
        /// <value>The prompt char.</value>
        public char? PromptChar { get; private set; }

        /// <summary>
        /// Gets the prompt geometry.
        /// </summary>
        /// <value>The prompt geometry.</value>
        public Geometry PromptGeometry { get; private set; }

        /// <summary>
        /// Gets the provider.
        /// </summary>
        /// <value>The provider.</value>
        public SegmentList Provider { get; private set; }

        /// <summary>
        /// Gets the TextLine that represents the visual line.
        /// </summary>
        /// <value>The TextLine that represents the visual line.</value>
        protected override TextLine TextLine
        {
            get
            {
                if (this.textLine == null)
                {
                    var textRunProperties = new RunProperties(this.Typeface, this.FontSize, this.Foreground, null, null, BaselineAlignment.Center);
                    var promptTextRunProperties = new RunProperties(this.Typeface, this.FontSize, this.PromptBrush, null, null, BaselineAlignment.Center);

                    var maskPrototype = this.Provider == null ? null : this.Provider.Segments;

                    TextSource textSource;
                    if (this.PromptGeometry != null)
                        textSource = new ListTextSource(maskPrototype, textRunProperties, this.PromptGeometry, promptTextRunProperties);
                    else if (this.PromptChar.HasValue)
                    {
                        var promptChar = this.PromptChar;
                        textSource = new ListTextSource(maskPrototype, textRunProperties, promptChar.Value, promptTextRunProperties);
                    }
                    else
                        textSource = new ListTextSource(maskPrototype, textRunProperties);

                    var textFormatter = TextFormatter.Create();
                    this.textLine = textFormatter.FormatLine(
                        textSource,
                        0,
                        UnboundedExtent,
                        new ParagraphProperties(textRunProperties),
                        null);
                }

                return this.textLine;
            }
        }

        /// <summary>
        /// Gets the typeface of the text.
        /// </summary>
        /// <value>The typeface  of the text.</value>
        public Typeface Typeface { get; private set; }
    }
}
