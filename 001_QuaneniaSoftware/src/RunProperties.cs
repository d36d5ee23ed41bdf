/*
 * Holds one fixed set of text run properties for the WPF text formatter. Typeface, size, brushes,
 * decorations and baseline alignment come from the constructor and are returned unchanged, and no
 * text effects are reported.
 */
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;

internal class RunProperties : TextRunProperties
{
	private Brush backgroundBrush;
	private BaselineAlignment baselineAlignment;
	private System.Globalization.CultureInfo cultureInfo;
	private double fontRenderingEmSize;
	private Brush foregroundBrush;
	private TextDecorationCollection textDecorations;
	private Typeface typeface;
	
	public RunProperties(Typeface typeface, double fontRenderingEmSize, Brush foregroundBrush, Brush backgroundBrush, TextDecorationCollection textDecorations, BaselineAlignment baselineAlignment)
	{
		this.typeface = typeface;
		this.fontRenderingEmSize = fontRenderingEmSize;
		this.foregroundBrush = foregroundBrush;
		this.backgroundBrush = backgroundBrush;
		this.textDecorations = textDecorations;
		// The culture is read once, here, from the current thread, so instances created before a
		// culture change keep the old culture.
		this.cultureInfo = System.Globalization.CultureInfo.CurrentCulture;
		this.baselineAlignment = baselineAlignment;
	}

	public override Brush BackgroundBrush
	{
		get
		{
			return this.backgroundBrush;
		}
	}

	public override BaselineAlignment BaselineAlignment
	{
		get
		{
			return this.baselineAlignment;
		}
	}

	public override System.Globalization.CultureInfo CultureInfo
	{
		get
		{
			return this.cultureInfo;
		}
	}

	public override double FontHintingEmSize
	{
		get
		{
			// Hinting reuses the rendering size, so glyphs are hinted at the size they are drawn.
			return this.fontRenderingEmSize;
		}
	}

	public override double FontRenderingEmSize
	{
		get
		{
			return this.fontRenderingEmSize;
		}
	}

	public override Brush ForegroundBrush
	{
		get
		{
			return this.foregroundBrush;
		}
	}

	public override TextDecorationCollection TextDecorations
	{
		get
		{
			return this.textDecorations;
		}
	}
	
	public override TextEffectCollection TextEffects
	{
		get
		{
			// Null means runs using these properties carry no text effects.
			return null;
		}
	}

	public override Typeface Typeface
	{
		get
		{
			return this.typeface;
		}
	}
}
