using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
    /// Displays a single visual line of plain text.
    internal class TextView : TextLineViewBase, ITextView
    {
        private TextLine textLine;

        /// Public constructor
        public TextView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, string text)
        {
            this.FontSize = fontSize;
            this.Foreground = foreground;
            this.Text = text ?? string.Empty;
            this.Typeface = new Typeface(fontFamily, fontStyle, fontWeight, FontStretches.Normal);
        }

        /// <summary>
        /// Gets the length of the text line.
        /// </summary>
        /// <returns>The the length of the text line.</returns>
        public override int GetMaskLength()
        {
            return this.Text.Length;
        }

        /// Gets the start offset of the visual line.
        public override int GetStartOffset()
        {
            return 0;
        }

        /// <summary>
        /// Gets the font size of the text.
        /// </summary>
        public double FontSize { get; private set; }

        /// <summary>
        /// Gets the foreground for the text.
        /// </summary>
        public Brush Foreground { get; private set; }

        /// <summary>
        /// Gets the text.
        /// </summary>
        public string Text { get; private set; }

        /// <summary>
        /// Gets the TextLine that represents the visual line.
        /// </summary>
        protected override TextLine TextLine
        {
            get
            {
                if (this.textLine == null)
                {
                    var textRunProperties = new RunProperties(this.Typeface, this.FontSize, this.Foreground, null, null, BaselineAlignment.Center);
                    var textFormatter = TextFormatter.Create();
                    this.textLine = textFormatter.FormatLine(
                        new StringTextSource(this.Text, textRunProperties),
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
        public Typeface Typeface { get; private set; }
    }
}
