/// <summary>
/// Holds one markup tag and parses it as soon as its text is set, because ParserNode.SetData calls
/// the OnDataChanged override. That override scans the tag by hand into an element name, start and
/// end flags, and an attribute map. RLParser then reads these through GetElementName,
/// IsStartElement, IsEndElement and GetAttribute. A self-closing tag such as &lt;x .../&gt; sets
/// both flags. A second, regex-based set of helpers (ParseElementName, ParseAttributes,
/// DoParse_Attribute) fills the same fields another way.
/// </summary>
class MarkupNode : ParserNode
{
	private static readonly System.Text.RegularExpressions.Regex StartElementRegex = new System.Text.RegularExpressions.Regex("(?<=<)\\s*\\w+");//정규식을 사용하지 않았다.
	private static readonly System.Text.RegularExpressions.Regex EndElementRegex = new System.Text.RegularExpressions.Regex("(?<=</)\\s*\\w+");
	private static readonly System.Text.RegularExpressions.Regex AttributeRegex = new System.Text.RegularExpressions.Regex("(?<=\\s)\\w+\\s*=\\s*([^\\s^'^\"\\>]+|'[^']*'|\"[^\"]*\")");
	private static readonly System.Text.RegularExpressions.Regex AttributeNameRegex = new System.Text.RegularExpressions.Regex              ("\\w+(?=\\s*=)");
	private static readonly System.Text.RegularExpressions.Regex AttributeValueRegex = new System.Text.RegularExpressions.Regex                 ("(?<==)\\s*([^\"^'^\\s]+|\"[^\"]*(?=\"))");
	private static readonly System.Text.RegularExpressions.Regex SingleQuotedValueRegex = new System.Text.RegularExpressions.Regex                      ("(?<==)\\s*'[^']*(?=')");


	private  string elementName;//element name
	private  bool isStartElement;
	private  bool isEndElement;
	/// <summary>
	/// GetAttribute looks a name up exactly as passed, so the caller must match the case of the
	/// stored key.
	/// </summary>
	private  JavaMap<string, string> attributes = new JavaMap<string, string>();

	public MarkupNode()
	{
		nodeType = ParserNode.NodeMarkup;
		nodeData = "";
	}
	/// <summary>
	/// The implicit base constructor sets nodeData to "", so MarkupNode("") never parses, because
	/// SetData sees no change.
	/// </summary>
	public MarkupNode(string data)
	{
		nodeType = ParserNode.NodeMarkup;
		SetData(data);
	}

	//public propery
	public JavaMap<string, string> GetAttributes()
	{
		return attributes;
	}

	public string GetAttribute(string attributeName)
	{
		return attributes.get(attributeName);
	}

	public void SetAttribute(string attributeName, string value)
	{
		attributes.put(attributeName.ToLower(), value);
	}

	public string GetElementName()
	{
		return elementName;
	}

	public void SetElementName(string elementName)
	{
		this.elementName = elementName;
	}

	public bool IsStartElement()
	{
		return isStartElement;
	}

	public bool IsEndElement()
	{
		return isEndElement;
	}

	override public void Print()
	{
		zyuZ.println("마크업 노드 : " + GetData());
		zyuZ.println("Element name : " + GetElementName());
		zyuZ.println("IsStartElement : " + (IsStartElement() ? "true" : "false"));
		zyuZ.println("IsEndElement : " + (IsEndElement() ? "true" : "false"));

		System.Collections.Generic.IEnumerator<string> iterator;
		string key;
		iterator = (System.Collections.Generic.IEnumerator<string>)attributes.Keys.GetEnumerator();
		key = "";
		while( iterator.MoveNext() )
		{
			key = iterator.Current;
			zyuZ.println("Attribute[" + key + "] : " + attributes.get(key));
		}
	}

	/// <summary>
	/// A start match wins, and the end pattern is tried only when it fails, so at most one flag is
	/// set here. The lookbehinds keep '&lt;' or '&lt;/' out of the match and Trim drops leading
	/// spaces, e.g. "&lt;/ b&gt;" gives end element "b".
	/// </summary>
	private void ParseElementName()
	{
		System.Text.RegularExpressions.Match m;
		m = StartElementRegex.Match( GetData() ); //startElement
		isStartElement = m.Success;
		if( !isStartElement )
		{
			m = EndElementRegex.Match( GetData() ); // endElement
			isEndElement = m.Success;
		}
			
		if( isStartElement || isEndElement )
		{
			elementName = zyuZ.Trim( m.Groups[0].Value );
		}
	}

	/// <summary>
	/// Passes each name=value token that follows whitespace to DoParse_Attribute, in the order the
	/// tokens appear.
	/// </summary>
	private void ParseAttributes()
	{
		System.Text.RegularExpressions.Match m;
		m = AttributeRegex.Match( GetData() ); //attribute token

		while( m.Success )
		{
				DoParse_Attribute( m.Value ); // value token
			m = m.NextMatch();
		}
	}
	
	// attribute = attribute token + value token
	private void DoParse_Attribute(string attribute)
	{
		// A value may be unquoted, double-quoted or single-quoted; the lookaheads stop before the
		// closing quote, and a name or value that does not match stays "".
		string attr = "";
		string value = "";
		System.Text.RegularExpressions.Match m;
		m = AttributeNameRegex.Match( attribute );
		if( m.Success )
		{
			attr = m.Groups[0].Value;
		}

		m = AttributeValueRegex.Match( attribute );
		if( m.Success )
		{
			value = zyuZ.TrimLeft( m.Groups[0].Value );
			// Only a double-quoted value reaches this point with its opening quote still attached,
			// so only that case is stripped.
			if( JavaStringMethods.charAt(value, 0) == '\"' )
			{
				value = zyuZ.substr( value, 1 );
			} 
		}
		else
		{
			m = SingleQuotedValueRegex.Match( attribute );
			if( m.Success )
			{
				value = zyuZ.TrimLeft( m.Groups[0].Value );
				value = zyuZ.substr( value, 1 );
			}
		}

		// Goes through SetAttribute, so the name is lowercased, unlike the names stored by
		// OnDataChanged.
		SetAttribute( attr, value );
	}
		
	/// <summary>
	/// Scans a tag such as &lt;page r=12&gt;. It skips '&lt;' and spaces; a '/' then marks an end
	/// tag, anything else a start tag. Letters and digits form the name ("page"). Each turn of the
	/// outer loop reads one attribute name up to a space, '&gt;' or '='. After '=', a quoted
	/// literal is read with HtmlEntityUtil; otherwise the value runs to a space or '&gt;' ("12").
	/// Reaching '&gt;' ends the scan.
	/// </summary>
	override protected void OnDataChanged()
	{
		base.OnDataChanged();

		// Flags and attributes are not cleared first, so new data on the same node adds to what an
		// earlier parse left.
		string data = GetData();
		int curIndex = 0;
		int len = JavaStringMethods.length(data);

		char c = JavaStringMethods.charAt(data, curIndex);
		// Data that does not start with '<' leaves the name, flags and attributes as they were.
		if( JavaStringMethods.charAt(data, curIndex) !=  '<')
		{
			return;
		}
		curIndex++;
		c = JavaStringMethods.charAt(data, curIndex);

		int start = 0;
		string res = "";
		while( curIndex < len && zyuZ.isspace(c) )//is space
		{
			curIndex++;
			c = JavaStringMethods.charAt(data, curIndex);
		}
		if( c == '/' ) // endtag
		{
			isEndElement = true;
			curIndex++;
			c = JavaStringMethods.charAt(data, curIndex);
		}
		else // starttag
		{
			isStartElement = true;
		}
		while( curIndex < len && zyuZ.isspace(c) )//is space
		{
			curIndex++;
			c = JavaStringMethods.charAt(data, curIndex);
		}

		// element name
		start = curIndex;
		while( curIndex < len &&(zyuZ.isalphabet(c) || zyuZ.isnum(c)) )
		{
			curIndex++;
			c = JavaStringMethods.charAt(data, curIndex);
		}
		res = JavaStringMethods.substring(data, start, curIndex);
		elementName = res;
		while( curIndex < len && (c == ' ' || zyuZ.isspace(c)) )
		{
			curIndex++;
			c = JavaStringMethods.charAt(data, curIndex);
		}

		int litLen = 0;
		while( curIndex < len )
		{
			//terminal
			if( c == '/' )
			{
				// A '/' after the name or after an attribute, as in <br/>, also sets isEndElement,
				// so a self-closing tag reports both start and end.
				isEndElement = true;
				curIndex++;
				c = JavaStringMethods.charAt(data, curIndex);
				while( curIndex < len && zyuZ.isspace(c)  )
				{
					curIndex++;
					c = JavaStringMethods.charAt(data, curIndex);
				}
			}
			if( c == '>' )
			{
				return;
			}
			while( curIndex < len && (c == ' ' || zyuZ.isspace(c)) )
			{
				curIndex++;
				c = JavaStringMethods.charAt(data, curIndex);
			}

			start = curIndex;
			while( curIndex < len && !(zyuZ.isspace(c)  || c == '>' || c == '=') )
			{
				curIndex++;
				c = JavaStringMethods.charAt(data, curIndex);
			}

			res = JavaStringMethods.substring(data, start, curIndex);

			string attr = res;

			while( curIndex < len && (c == ' ' || zyuZ.isspace(c) ) )
			{
				curIndex++;
				c = JavaStringMethods.charAt(data, curIndex);
			}
			
			// 어트리뷰트 값을 얻는다.
			if( c == '=' )
			{
				curIndex++;
				c = JavaStringMethods.charAt(data, curIndex);
				while(  curIndex < len && (c == ' ' || zyuZ.isspace(c)) )
				{
					curIndex++;
					c = JavaStringMethods.charAt(data, curIndex);
				}

				// A non-negative length means a literal starts here; curIndex then jumps past all
				// litLen characters of it.
				litLen = HtmlEntityUtil.readLiterelLength(data, curIndex);
				string value;
				if( litLen >= 0 )
				{
					value = HtmlEntityUtil.readLiterel(data, curIndex);
					curIndex += litLen;
					c = JavaStringMethods.charAt(data, curIndex);
				}
				else
				{
					start = curIndex;
					while( curIndex < len && ( !(zyuZ.isspace(c) || c == '>' ) ) )
					{
						curIndex++;
						c = JavaStringMethods.charAt(data, curIndex);
					}
					res = JavaStringMethods.substring(data, start, curIndex);
					value = res;
				}

				// The name is stored exactly as scanned, with no lowercasing.
				attributes.put(attr, value);
			}
		}
	}

}
