using System.Globalization;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
    /// Displays a single visual line of password text.
    internal class PasswordView : TextLineViewBase, ITextView
    {
        private TextLine textLine;

        /// Public constructor
        public PasswordView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, int length, char passwordChar)
        {
            this.FontSize = fontSize;
            this.Foreground = foreground;
            this.Length = length;
            this.PasswordChar = passwordChar;
            this.Typeface = new Typeface(fontFamily, fontStyle, fontWeight, FontStretches.Normal);
        }

        /// Public constructor
        public PasswordView(FontFamily fontFamily, double fontSize, FontStyle fontStyle, FontWeight fontWeight, Brush foreground, int length, Geometry passwordGeometry)
            : this(fontFamily, fontSize, fontStyle, fontWeight, foreground, length, '\0')
        {
            this.PasswordGeometry = passwordGeometry;

            // If there is no password geometry, create one
            if (this.PasswordGeometry == null)
            {
                var formattedText = new FormattedText(
                    @"●",
                    CultureInfo.CurrentUICulture,
                    FlowDirection.LeftToRight,
                    this.Typeface,
                    this.FontSize,
                    this.Foreground);
                double size = System.Math.Max(0, System.Math.Floor(formattedText.WidthIncludingTrailingWhitespace * 0.7));
                this.PasswordGeometry = new EllipseGeometry(new Rect(0, 0, size, size));
            }
        }

        /// <summary>
        /// Gets the length of the text line.
        /// </summary>
        /// <returns>The the length of the text line.</returns>
        public override int GetMaskLength()
        {
            return this.Length;
        }

        /// Gets the start offset of the visual line.
        /// The start offset of the visual line.
        public override int GetStartOffset()
        {
            return 0;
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
        /// Gets the length of the text.
        /// </summary>
        /// <value>The length of the text.</value>
        public int Length { get; private set; }

        /// <summary>
        /// Gets the password char.
        /// </summary>
        /// <value>The password char.</value>
        public char PasswordChar { get; private set; }

        /// <summary>
        /// Gets the password geometry.
        /// </summary>
        /// <value>The password geometry.</value>
        public Geometry PasswordGeometry { get; private set; }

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

                    TextSource textSource;
                    if (this.PasswordGeometry == null)
                        textSource = new StringTextSource(new string(this.PasswordChar, this.Length), textRunProperties);
                    else
                        textSource = new GeometryTextSource(this.PasswordGeometry, this.Length, false, textRunProperties);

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
