using System;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

/// <summary>
/// Draws the text one character at a time. Each character is advanced by its own entry in
/// FontIndices instead of by the font's natural width.
/// </summary>
internal class CharSpacingText : FrameworkElement
{
	// Using a DependencyProperty as the backing store for Text.  This enables animation, styling, binding, etc...
	public static readonly DependencyProperty TextProperty =
		 DependencyProperty.Register("Text", typeof(String), typeof(CharSpacingText),
		 new FrameworkPropertyMetadata(""
			, FrameworkPropertyMetadataOptions.AffectsMeasure));

    // Using a DependencyProperty as the backing store for FontFamily.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty FontFamilyProperty =
		 DependencyProperty.Register("FontFamily", typeof(System.Windows.Media.FontFamily), typeof(CharSpacingText),
		 new FrameworkPropertyMetadata(new System.Windows.Media.FontFamily("Gulim")
			, FrameworkPropertyMetadataOptions.AffectsMeasure));

    // Using a DependencyProperty as the backing store for FontIndices.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty FontIndicesProperty =
		 DependencyProperty.Register("FontIndices", typeof(int[]), typeof(CharSpacingText),
		 new FrameworkPropertyMetadata(new int[] { }
			, FrameworkPropertyMetadataOptions.AffectsMeasure));

    // Using a DependencyProperty as the backing store for FontWeight.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty FontWeightProperty =
		 DependencyProperty.Register("FontWeight", typeof(System.Windows.FontWeight), typeof(CharSpacingText),
		 new FrameworkPropertyMetadata(System.Windows.FontWeights.Normal
			, FrameworkPropertyMetadataOptions.AffectsMeasure));

    // Using a DependencyProperty as the backing store for FontStyle.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty FontStyleProperty =
		 DependencyProperty.Register("FontStyle", typeof(System.Windows.FontStyle), typeof(CharSpacingText),
		 new FrameworkPropertyMetadata(System.Windows.FontStyles.Normal
			, FrameworkPropertyMetadataOptions.AffectsMeasure));

    // Using a DependencyProperty as the backing store for bCheckRtoL.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty bCheckRtoLProperty =
		 DependencyProperty.Register("bCheckRtoL", typeof(bool), typeof(CharSpacingText),
		 new FrameworkPropertyMetadata(false
			, FrameworkPropertyMetadataOptions.AffectsMeasure));

    // Using a DependencyProperty as the backing store for Foreground.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty ForegroundProperty =
		 DependencyProperty.Register("Foreground", typeof(System.Windows.Media.Brush), typeof(CharSpacingText),
		 new FrameworkPropertyMetadata(System.Windows.Media.Brushes.Black
			, FrameworkPropertyMetadataOptions.AffectsMeasure));

    // Using a DependencyProperty as the backing store for FontSize.  This enables animation, styling, binding, etc...
    public static readonly DependencyProperty FontSizeProperty =
		 DependencyProperty.Register("FontSize", typeof(double), typeof(CharSpacingText),
		 new FrameworkPropertyMetadata(11.0
			, FrameworkPropertyMetadataOptions.AffectsMeasure));

    /// <summary>
    /// The setters call InvalidateVisual only when the property is set through this wrapper.
    /// Changes made by a binding or a style bypass it and trigger only a measure pass, because the
    /// metadata uses AffectsMeasure.
    /// </summary>
    public String Text
    {
        get
        {
            return (String)GetValue(TextProperty);
        }

        set
        {
            SetValue(TextProperty, value);
            InvalidateVisual();
        }
    }

    public System.Windows.Media.FontFamily FontFamily
    {
        get
        {
            return (System.Windows.Media.FontFamily)GetValue(FontFamilyProperty);
        }

        set
        {
            SetValue(FontFamilyProperty, value);
            InvalidateVisual();
        }
    }

    public int[] FontIndices
    {
        get
        {
            return (int[])GetValue(FontIndicesProperty);
        }

        set
        {
            SetValue(FontIndicesProperty, value);
            InvalidateVisual();
        }
    }

    public System.Windows.FontWeight FontWeight
    {
        get
        {
            return (System.Windows.FontWeight)GetValue(FontWeightProperty);
        }

        set
        {
            SetValue(FontWeightProperty, value);
            InvalidateVisual();
        }
    }
    public System.Windows.FontStyle FontStyle
    {
        get
        {
            return (System.Windows.FontStyle)GetValue(FontStyleProperty);
        }

        set
        {
            SetValue(FontStyleProperty, value);
            InvalidateVisual();
        }
    }

    public bool bCheckRtoL
    {
        get
        {
            return (bool)GetValue(bCheckRtoLProperty);
        }

        set
        {
            SetValue(bCheckRtoLProperty, value);
            InvalidateVisual();
        }
    }

    public System.Windows.Media.Brush Foreground
    {
        get
        {
            return (System.Windows.Media.Brush)GetValue(ForegroundProperty);
        }

        set
        {
            SetValue(ForegroundProperty, value);
            InvalidateVisual();
        }
    }

    public double FontSize
    {
        get
        {
            return (double)GetValue(FontSizeProperty);
        }

        // The element height is tied to the font size, for example FontSize 11 gives Height 11.
        set
        {
            SetValue(FontSizeProperty, value);
            base.Height = value;
        }
    }

    protected override void OnRender(DrawingContext dc)
    {
        DrawingContext dc2 = dc;

        double x = 0;

        // A null Text draws nothing. Empty text also draws nothing, because the loop does not run.
        if (Text == null)
            return;
        
        int wordCnt = 0;
        
        // FontIndices must hold at least Text.Length entries, otherwise indexing it throws.
        int[] indices = FontIndices as int[];

        Typeface ft = new Typeface(FontFamily
                            , FontStyle
                            , FontWeight
                            , System.Windows.FontStretches.Normal);

        for (int loop = 0; loop < Text.Length; loop++)
		{
            char ch = Text[loop];

            // RightToLeft affects only how each single character is laid out. The x offset still
            // grows to the right.
            FormattedText formattedText = new FormattedText(ch.ToString()
                , System.Globalization.CultureInfo.CurrentCulture
                , bCheckRtoL == true ? FlowDirection.RightToLeft : FlowDirection.LeftToRight
                , ft
				, FontSize
				, Foreground);

            dc2.DrawText(formattedText
				, new Point(x, 0));

            // Each entry is an advance in device-independent units. For "ab" with {6,7}, 'a' is
            // drawn at x 0 and 'b' at x 6.
            x += indices[wordCnt++];
		}
    }
}
