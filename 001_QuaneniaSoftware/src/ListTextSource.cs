using System;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

internal class ListTextSource : TextSource
{
	private static readonly TextSpan<CultureSpecificCharacterBufferRange> precedingText = new TextSpan<CultureSpecificCharacterBufferRange>(0, new CultureSpecificCharacterBufferRange(System.Globalization.CultureInfo.CurrentUICulture, new CharacterBufferRange(String.Empty, 0, 0)));
	private TextRunProperties defaultProperties;
	private IList<Segment> elements;
	private char? eofSymbol;
	private TextRunProperties eofSymbolProperties;
	private Geometry shapeableSymbol;
	
	/// <summary>
	/// Initializes a new instance of the <see cref="ListTextSource"/> class.
	/// </summary>
	/// <param name="elements">The list of <see cref="Segment"/> to be mapped to the underlying text stream.</param>
	/// <param name="properties"></param>
	public ListTextSource(IList<Segment> elements, TextRunProperties properties)
	{
		if (properties == null) throw new ArgumentNullException("properties");
		this.elements = elements;
		this.defaultProperties = properties;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="ListTextSource"/> class.
	/// </summary>
	/// <param name="elements">The list of <see cref="Segment"/> to be mapped to the underlying text stream.</param>
	/// <param name="defaultProperties">The default properties of the TextSource.</param>
	/// <param name="eofSymbol">A fallback text symbol.</param>
	/// <param name="eofSymbolProperties">A rendering property for <paramref name="eofSymbol"/>.</param>
	public ListTextSource(IList<Segment> elements, TextRunProperties defaultProperties, char eofSymbol, TextRunProperties eofSymbolProperties) : this(elements, defaultProperties)
	{
		if (eofSymbolProperties == null) throw new ArgumentNullException("eofSymbolProperties");
		this.Mask = eofSymbol;
		this.eofSymbolProperties = eofSymbolProperties;
	}

	/// <summary>
	/// Initializes a new instance of the <see cref="ListTextSource"/> class.
	/// </summary>
	/// <param name="elements">The list of <see cref="Segment"/> to be mapped to the underlying text stream.</param>
	/// <param name="defaultProperties">The default properties of the TextSource.</param>
	/// <param name="eofSymbol">A fallback geometry symbol.</param>
	/// <param name="eofSymbolProperties">A rendering property for <paramref name="eofSymbol"/>.</param>
	public ListTextSource(IList<Segment> elements, TextRunProperties defaultProperties, Geometry eofSymbol, TextRunProperties eofSymbolProperties) : this(elements, defaultProperties)
	{
		if (eofSymbol == null) throw new ArgumentNullException("eofSymbol");
		if (eofSymbolProperties == null) throw new ArgumentNullException("eofSymbolProperties");
		this.Glyph = eofSymbol;
		this.eofSymbolProperties = eofSymbolProperties;
	}

	/// <summary>
	/// Returns the leading chunk of text preceding the position in this text source that corresponds to the specified text source character index.
	/// </summary>
	/// <param name="textSourceCharacterIndex">The index that indicates the position of caller's query. This value corresponds to a position in the text source store.</param>
	/// <returns>A <see cref="TextSpan{CultureSpecificCharacterBufferRange}"/> that represents text preceding the character position.</returns>
	public override TextSpan<CultureSpecificCharacterBufferRange> GetPrecedingText(int textSourceCharacterIndex)
	{
		return precedingText;
	}

	/// <summary>
	/// Maps a text source character index to a text effect character index.
	/// </summary>
	/// <param name="textSourceCharacterIndex">The index that indicates the position of character in the text source store.</param>
	/// <returns>The index of character in the text effect store corresponding to the text source store indicated by <i>textSourceCharacterIndex</i>.</returns>
	public override int GetTextEffectCharacterIndexFromTextSourceCharacterIndex(int textSourceCharacterIndex)
	{
		return 0;
	}

	/// <summary>
	/// Returns a characteristic span of consecutive text that shares the same formatting properties, starting at the specified text source character index.
	/// </summary>
	/// <param name="textSourceCharacterIndex">The index that indicates the position of caller's query. This value corresponds to a position in the text source store.</param>
	/// <returns>A <see cref="TextRun"/> that describes the characteristics of the text following the position.</returns>
	public override TextRun GetTextRun(int textSourceCharacterIndex)
	{
		Segment element;
		
		// Get the element to be represented at the current index, if any
		if ((this.elements != null) && (textSourceCharacterIndex < this.elements.Count))
		{
			element = this.elements[textSourceCharacterIndex];
			
			// Return the element's own character
			if (element.IsReady || (element.IsComplete && ((this.Glyph != null) || this.Mask.HasValue)))
			{
				char symbol = element.Separator;
				return new TextCharacters(symbol.ToString(), 0, 1, this.defaultProperties);
			}
		}

		// Past the last element
		else
		{
			return new TextEndOfLine(1);
		}

		// Geometry symbol
		Geometry shapeableEofSymbol = this.Glyph;
		if (shapeableEofSymbol != null)
		{
			return new GeometryEmbeddedObject(1, shapeableEofSymbol, this.eofSymbolProperties);
		}

		// Text symbol
		char? eofSymbol = this.Mask;
		if (eofSymbol != null)
		{
			char text = eofSymbol.Value;
			return new TextCharacters(text.ToString(), 0, 1, this.eofSymbolProperties);
		}
		
		// Return no symbol
		return new TextHidden(1);
	}

	/// <summary>
	/// Gets the fallback text symbol, if any.
	/// </summary>
	public char? Mask
	{
		get
		{
			return this.eofSymbol;
		}
		private set
		{
			this.eofSymbol = value;
		}
	}
	
	/// <summary>
	/// Gets the fallback geometry symbol, if any.
	/// </summary>
	public Geometry Glyph
	{
		get
		{
			return this.shapeableSymbol;
		}
		private set
		{
			this.shapeableSymbol = value;
		}
	}
}
