/*
 * Supplies a WPF text formatter with one embedded geometry symbol in place of text. Positions
 * below the leading length become embedded-object runs carrying the stored geometry and
 * properties, and the first position past them ends the line. No preceding text or text effects
 * are reported.
 */
using System;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using System.Globalization;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

internal class GeometryTextSource : TextSource
{
	/// <summary>
	/// Built once for the type, so it keeps the UI culture that is current when the class is first
	/// used; every preceding-text query returns this empty span.
	/// </summary>
	private static readonly TextSpan<CultureSpecificCharacterBufferRange> precedingText = new TextSpan<CultureSpecificCharacterBufferRange>(0, new CultureSpecificCharacterBufferRange(System.Globalization.CultureInfo.CurrentUICulture, new CharacterBufferRange(String.Empty, 0, 0)));
	private TextRunProperties defaultProperties;
	private Geometry shapeableSymbol;
	private bool isEofSymbol;
	private int leadingTextLength;
	
	public GeometryTextSource(Geometry shapeableSymbol, int leadingTextLength, bool isEofSymbol, TextRunProperties properties)
	{
		this.shapeableSymbol = shapeableSymbol;
		this.leadingTextLength = leadingTextLength;
		this.isEofSymbol = isEofSymbol;
		this.defaultProperties = properties;
	}

	public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndex)
	{
		return precedingText;
	}

	public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
	{
		return 0;
	}

	public override TextRun GetTextRun(int textSourceCharacterIndex)
	{
		if (textSourceCharacterIndex < leadingTextLength)
		{
			// With leadingTextLength 3, when isEofSymbol is set, index 0 returns one object of
			// length 3 covering all three positions; otherwise each index gets its own length-1
			// object.
			int length = this.isEofSymbol ? leadingTextLength - textSourceCharacterIndex : 1;
			
			return new GeometryEmbeddedObject(length, this.shapeableSymbol, this.defaultProperties);
		}
		
		return new TextEndOfLine(1);
	}
}
