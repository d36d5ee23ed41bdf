/*
 * Supplies a WPF text formatter with fixed paragraph settings: left-to-right, left-aligned,
 * unindented and unwrapped lines with no list marker, never treated as a paragraph's first line.
 * Only the default run properties vary, and the constructor rejects null for them.
 */
using System;
using System.Windows;
using System.Windows.Media.TextFormatting;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;

internal class ParagraphProperties : TextParagraphProperties
{
	private RunProperties defaultProperties;
	
	public ParagraphProperties(RunProperties defaultProperties)
	{
		if (defaultProperties == null) throw new ArgumentNullException("defaultProperties");
		this.defaultProperties = defaultProperties;
	}
	
	public override TextRunProperties DefaultTextRunProperties
	{
		get
		{
			return this.defaultProperties;
		}
	}

	public override bool FirstLineInParagraph
	{
		get
		{
			return false;
		}
	}

	public override FlowDirection FlowDirection
	{
		get
		{
			return FlowDirection.LeftToRight;
		}
	}

	public override double Indent
	{
		get
		{
			return 0;
		}
	}

	public override double LineHeight
	{
		get
		{
			return 0;
		}
	}

	public override TextAlignment TextAlignment
	{
		get
		{
			return TextAlignment.Left;
		}
	}

	public override TextMarkerProperties TextMarkerProperties
	{
		get
		{
			return null;
		}
	}

	public override TextWrapping TextWrapping
	{
		get
		{
			// NoWrap keeps the formatted text on one line whatever the available width.
			return TextWrapping.NoWrap;
		}
	}
}
