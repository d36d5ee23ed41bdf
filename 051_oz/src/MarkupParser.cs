/*
 * Splits a markup string into text, tag and comment nodes and passes each to the
 * IMarkupNodeHandler set by SetEvent_ParseNode, in document order. Run calls DoParse, which moves
 * an index through the data, trimmed if that option is on. At each position it tries the text, tag
 * and comment matchers in turn. Each matcher fills a MarkupMatch whose xJQ and xpHQ fields DoParse
 * uses as substring start and length, both to cut the node text and to advance. A handler must be
 * set before Run, since each node is passed straight to it.
 */
using System;

class MarkupParser
{
	// 파서의 작동옵션
	private  string markupData;//구문 분석을 할 마크업 데이터
	private  bool trim;
	private  IMarkupNodeHandler parseNodeHandler;//파싱시 ParseNode Callback함수
	private  bool useNormalizeText;		

	private void DoParse(Object state)
	{
		string parserData = markupData;
		string curData = "";
		// testCount counts the matchers that succeeded in one pass, and the loop ends after a pass
		// with none. That happens at the end of the data, and also at a stray '>' or a '<!' that
		// is not a comment, where every matcher declines.
		int testCount = 1;
		int index = 0;
		MarkupMatch matched = new MarkupMatch();

		if( trim )
		{
			parserData = parserData.Trim();
		}

		//DOCTYPE 건너뛰기
		if( zyuZ.CompareNoCase( zyuZ.left( parserData, 5 ), "<!DOC" ) == 0)
		{
			// A leading <!DOC declaration, matched case-insensitively, is skipped through its
			// first '>'; without any '>' it stays in the data.
			int end = parserData.IndexOf(">"); 
			if( end >= 0 )
			{
				index = end + 1;
			}
		}

		while( testCount > 0 )
		{
			testCount = 0;
			//Test Text
			if( matchText(parserData, index, matched) )
			{
				testCount++;

				index = matched.xJQ + matched.xpHQ;
				curData = parserData.Substring(matched.xJQ, matched.xpHQ);
				string text = curData;
				// Normalizing only decides whether an empty run is skipped; the node still
				// receives the raw curData.
				if( useNormalizeText )
				{
					text = HtmlEntityUtil.NormalizeText(text);
				}
				if( !zyuZ.IsEmpty(text) )
				{
					ParserNode node = CreateNode(ParserNode.NodeText, curData);
					_e_ParseNode(this, node, state);
				}
			}
			//Test Markup
			if( matchMarkup(parserData, index, matched) )
			{
				testCount++;

				index = matched.xJQ + matched.xpHQ;
				curData = parserData.Substring(matched.xJQ, matched.xpHQ);
				ParserNode node = CreateNode(ParserNode.NodeMarkup, curData);
				_e_ParseNode(this, node, state);
			}
			//Test Comment
			if( matchCommentStart(parserData, index, matched) )
			{
				// The search for '-->' starts after '<!--'. If none is found, the rest of the data
				// becomes the comment node and index jumps to the end.
				index = matched.xJQ + matched.xpHQ;
				if( matchCommentEnd(parserData, index, matched) )
				{
					testCount++;

					index = matched.xJQ + matched.xpHQ;
					curData = parserData.Substring(matched.xJQ, matched.xpHQ);
				}
				else
				{
					curData = parserData.Substring(index);
					index = JavaStringMethods.length(parserData);
				}
				ParserNode node = CreateNode(ParserNode.NodeComment, curData);
				_e_ParseNode(this, node, state);
			}
		}
	}

	/// <summary>
	/// Comment and unknown types become a plain ParserNode, text becomes zOzZ, and markup becomes a
	/// MarkupNode, which parses the tag in its constructor.
	/// </summary>
	public static ParserNode CreateNode(int type, string data)
	{
		switch( type ) {
			case ParserNode.NodeComment:
				return new ParserNode(data);
			case ParserNode.NodeText:
				return new zOzZ(data);
			case ParserNode.NodeMarkup:
				return new MarkupNode(data);
		}
		return new ParserNode(data);
	}

	public MarkupParser() : this("")
	{
	}

	/// <summary>
	/// Defaults: text is normalized before the emptiness test, data is trimmed, and no handler is
	/// set.
	/// </summary>
	public MarkupParser(string data)
	{
		SetData(data);
		useNormalizeText = true;
		trim = true;
		parseNodeHandler = null;
	}

	// 파서 동작 옵션 값을 가져온다.
	public bool GetUseNormalizeText()
	{
		return useNormalizeText;
	}

	// 파서 동작 옵션 값을 변경한다.
	public void SetUseNormalizeText(bool value)
	{
		useNormalizeText = value;
	}

	public void SetData(string data)
	{
		markupData = data;
	}
	public string GetData()
	{
		return markupData;
	}
	public void SetEvent_ParseNode(IMarkupNodeHandler eventHandler)
	{
		parseNodeHandler = eventHandler;
	}

	public void Run(Object state)
	{
		DoParse( state );
	}

	public void SetTrim(bool bTrim)
	{
		trim = bTrim;
	}

	private void _e_ParseNode(MarkupParser parser, ParserNode node, Object state)
	{
		parseNodeHandler.execute(parser, node, state);
	}

	/// <summary>
	/// Matches from a '&lt;' to the first '&gt;' outside quotes. For example, &lt;a t="&gt;"&gt; is
	/// one tag, because the quoted '&gt;' is skipped via readLiterelLength. Returns false for
	/// '&lt;!' so that comments reach matchCommentStart, and also for a tag with no closing '&gt;'.
	/// </summary>
	private static bool matchMarkup(string src, int start, MarkupMatch matched)
	{
		int end = JavaStringMethods.length(src);
		if( start == end )
		{
			return false;
		}
		matched.Xe7bq();
		char cur;

		int index = start;
		cur = JavaStringMethods.charAt(src, index);
		if( cur != '<' )
		{
			return false;
		}

		matched.xJQ = start;
		++index;
		cur = JavaStringMethods.charAt(src, index);
		if( cur == '!' )
		{
			return false;
		}
		// The character right after '<' was just checked for '!', so the scan begins one further.
		++index;
		for(; index < end; ++index)
		{
			cur = JavaStringMethods.charAt(src, index);			
			switch( cur )
			{
				case '\"':
				case '\'': 
				{
					int length = HtmlEntityUtil.readLiterelLength(src, index);
					// Adds length-1 because the loop's ++index moves past the literal's last
					// character.
					index += length-1;
					break;
				}
				case '>':
					matched.xpHQ = index-start + 1;
					matched.xUmdQ = true;
					return true;
			}

		}
		return false;
	}

	/// <summary>
	/// A text run is everything up to the next '&lt;' or '&gt;', or to the end; e.g. from 0 in
	/// "ab&lt;c&gt;" the length is 2. Fails when the current character is itself '&lt;' or '&gt;'.
	/// </summary>
	private static bool matchText(string src, int start, MarkupMatch matched)
	{
		int end = JavaStringMethods.length(src);
		if( start == end )
		{
			return false;
		}
		matched.Xe7bq();
		char cur = JavaStringMethods.charAt(src, start);
		if( cur == '<' || cur == '>' )
		{
			return false;
		}

		matched.xUmdQ = true;
		matched.xJQ = start;
		matched.xpHQ = 1;
		for(int index = start + 1; index < end; ++index )
		{
						
			cur = JavaStringMethods.charAt(src, index);
			switch( cur )
			{
				case '<':
				case '>':
					matched.xpHQ = index-start;
					return true;
			}
		}
		matched.xpHQ = end - start;
		return true;
	}

	/// <summary>
	/// Only an exact "&lt;!--" at start matches, and the span covers those 4 characters.
	/// </summary>
	private static bool matchCommentStart(string src, int start, MarkupMatch matched)
	{
		if( start == JavaStringMethods.length(src) )
		{
			return false;
		}
		matched.Xe7bq();

		if( JavaStringMethods.equals(JavaStringMethods.substring(src, start, start+4), "<!--") )
		{
			matched.xJQ = start;
			matched.xpHQ = 4;
			matched.xUmdQ = true;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Searches forward from start for '--&gt;' and reports just that 3-character span.
	/// </summary>
	private static bool matchCommentEnd(string src, int start, MarkupMatch matched)
	{
		if( start == JavaStringMethods.length(src) )
		{
			return false;
		}
		matched.Xe7bq();
		
		int index = src.IndexOf("-->", start);
		if( index >= 0 )
		{
			matched.xJQ = index;
			matched.xpHQ = 3;
			matched.xUmdQ = true;
			return true;
		}
		return false;
	}
}
