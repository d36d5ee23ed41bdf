/*
 * Turns RL code into an image in two stages. First, parse runs a MarkupParser over the code with
 * this object as both handler and state. execute routes every node to SAX_ParseNode, which records
 * the start stream from <page r>, the text of each <o n> stream, and the <s k v> entries of the
 * string table. parse then drains a FIFO queue of stream ids, beginning with the start stream.
 * parseStream hands each stream's code to the base class, and onReadOp handles one command at a
 * time, drawing through the HiImageBuilder into image. The 'U' command and background shapes queue
 * further streams and record the group each belongs to.
 */
using System;

class RLParser : zWCZ, IMarkupNodeHandler
{

	//////////////////////////////////////////////////////////////////
	// Parse state
	private const int StateNone = 0;
	private const int StateIdle = 1;
	private const int StatePage = 2;
	private const int StateStringTable = 3;
	private const int StateObject = 4;

	//////////////////////////////////////////////////////////////////
	// Param
	private  JavaMap<int, int> streamGroups = new JavaMap<int, int>();  // stream_id -> shape_id
	private  JavaMap<int, string> streamData = new JavaMap<int, string>(); // stream_id -> data
	private  JavaMap<int, string> stringTable = new JavaMap<int, string>(); // string_id -> string
	private  IntArray streamQueue = new IntArray();// 최초 오브젝트 등록 순서가 보장되어야 함
	private  string rlCode; // RL Code
	private  HiImageBuilder builder;
	private  zrCZ image;
	private int parseState; // current state(e.g. drawing stream)
	private int startStreamId; // startup stream_id
	private int currentStreamId;
	private int backgroundStreamId;// background stream_id
	private bool hasBackground;// has background
	private int forceRevision; // force revision, 0=no force

	/// <summary>
	/// Text placement state, reset for each stream; text is drawn at (textX+textOffsetX,
	/// textY+textOffsetY).
	/// </summary>
	private float textDirection;
	private float textX;
	private float textY;
	private float textOffsetX;
	private float textOffsetY;

	public RLParser(string code, int nForce_Revision)
	{
		rlCode = code;
		parseState = StateNone;
		image = new zrCZ();
		builder = new HiImageBuilder(image);
		textX = 0;
		textOffsetX = 0;
		textY = 0;
		textOffsetY = 0;
		textDirection = 0;
		startStreamId = 0;
		currentStreamId = 0;
		backgroundStreamId = 0;
		hasBackground = false;
		forceRevision = nForce_Revision;

		if( forceRevision > 0 )
		{
			builder.setRevision(forceRevision);
		}
	}

	public zrCZ GetImage()
	{
		return image;
	}

	/// <summary>The image (GetImage), as the engine's files name it.</summary>
	public zrCZ Xygq()
	{
		return GetImage();
	}

	//////////////////////////////////////////////////////////////////
	// SAX Parser
	public void SAX_ParseNode( ParserNode node)
	{
		// Text is kept only inside an <o> element, under the id from its n attribute; text in any
		// other state is dropped. <s> entries are stored whatever the state.
		string str;
		int intValue;

		int nodeType = node.GetNodeType();

		switch(nodeType)
		{
		case ParserNode.NodeText:
			{
				switch(parseState)
				{
				case StateNone:
					{
						break;
					}
				case StateIdle:
					{
						// none
						break;
					}
				case StatePage:
					{
						break;
					}
				case StateStringTable:
					{
						break;
					}
				case StateObject:
					{
						// Keyed by currentStreamId, so several text nodes inside one <o> are all
						// put under the same key.
						streamData.put(currentStreamId,  node.GetData());
						break;
					}
				}
				break;
			}
		case ParserNode.NodeMarkup:
			{

				MarkupNode xmlNode = (MarkupNode)(node);
				bool isStartElement = xmlNode.IsStartElement();
				bool isEndElement = xmlNode.IsEndElement();

				if( JavaStringMethods.equals(xmlNode.GetElementName(), "o") )
				{
					if( isStartElement )
					{
						str = xmlNode.GetAttribute("n");
						intValue = oz.viewer.util.Convertor.strToInt(str);
						currentStreamId = intValue;
						parseState = StateObject;
					}
					// A self-closing <o .../> is both start and end, so it returns to StateIdle
					// without storing any text.
					if( isEndElement )
					{
						parseState = StateIdle;
						break;
					}
				}
				else if( JavaStringMethods.equals(xmlNode.GetElementName(), "stringtable") )
				{
					if( isStartElement )
					{
						parseState = StateStringTable;
					}
					if( isEndElement )
					{
						parseState = StateIdle;
						break;
					}
				}
				else if( JavaStringMethods.equals(xmlNode.GetElementName(), "page") )
				{
					if( isStartElement )
					{
						str = xmlNode.GetAttribute("r");
						// This id is the first stream that parse queues and parseStream draws.
						startStreamId = oz.viewer.util.Convertor.strToInt(str);
						parseState = StatePage;
					}
					if( isEndElement )
					{
						parseState = StateIdle;
						break;
					}
				}
				else if( JavaStringMethods.equals(xmlNode.GetElementName(), "s") )
				{
					if( isStartElement )
					{
						str = xmlNode.GetAttribute("k");
						int key = oz.viewer.util.Convertor.strToInt(str);
						str = xmlNode.GetAttribute("v");
						stringTable.put(key, str);
					}
				}
				break;
			}
		}
	}


	//////////////////////////////////////////////////////////////////
	// RL Interpreter


	// 스트림을 파싱한다.
	protected void parseStream( int streamId,  bool bEvenOdd)
	{
		// Does nothing for an id with no stored text. Text position and the pending background
		// flag are reset, so nothing carries over from the previous stream.
		if( streamData.containsKey(streamId) )
		{
			string code = streamData.get(streamId);
			bool isGroup = false;

			hasBackground = false;
			currentStreamId = streamId;

			textX = 0;    // text start x
			textOffsetX = 0;    // text offset x
			textY = 0; // text start y
			textOffsetY = 0;   // text offset y

			textDirection =0;

			// Get Shape ID

			if( streamId != startStreamId )
			{
				// The start stream is never wrapped. Any other stream mapped in streamGroups by
				// 'U' or by a background shape is drawn inside beginGroup and closed by XXwcq
				// afterwards.
				if( streamGroups.containsKey(streamId) )
				{
					int groupId = streamGroups.get(streamId);
					isGroup = true;
					builder.beginGroup(groupId);
				}
			}

			setCode(code);
			base.parse(bEvenOdd);

			// End group item
			if( isGroup )
			{
				builder.XXwcq();
			}
		}
		return;
	}

	// RL 코드를 파싱한다.
	override public bool parse(bool bEvenOdd)
	{		
		// Translate to Stream

		MarkupParser parser = new MarkupParser(rlCode);
		// With normalization off, each text run is tested for emptiness exactly as written.
		parser.SetUseNormalizeText(false);
		parser.SetEvent_ParseNode(this);
		// The markup pass must finish before any stream is drawn, since streamData and stringTable
		// are only complete then. this is passed as state and is cast back in execute.
		parser.Run(this);

		streamQueue.AddTail(startStreamId); //insert first stream_id
		while( streamQueue.GetCount() > 0 )
		{
			int streamId = streamQueue.RemoveHead();
			parseStream(streamId, bEvenOdd);
		}
		return true;
	}

	// string id -> string
	override protected string onReadString(int sid)
	{
		// An unknown id yields the placeholder "[invalid string]" rather than failing.
		if( stringTable.containsKey(sid) )
		{
			string code = stringTable.get(sid);
			return code;
		}
		return "[invalid string]";
	}

	// parse command
	override protected bool onReadOp( char opCode /* command code */)
	{
		// Returns false for an unrecognized code and true otherwise. hasBkgr is set only by the
		// filled-shape cases, so the background group is built right after that shape.
		bool hasBkgr = false;
		char fc = '\0';

		int revision, nextSid, bkgr_sid;
		float x, x1, y1, x2, y2;

		switch( opCode )
		{
			case 'U': // Next object
				nextSid = (int)Xoycq(); // next stream id
				bkgr_sid = (int)Xoycq(); // background stream id
				// A nextSid of 1 only flags a background stream for the next shape. Any other
				// value reads four bounds, creates a group from them at once, maps bkgr_sid to
				// that group and queues the stream.
				if( nextSid == 1 )
				{
					// background exist.
					hasBackground = true;
					backgroundStreamId = bkgr_sid;
				}
				else
				{
					x1 = Xoycq();
					y1 = Xoycq();
					x2 = Xoycq();
					y2 = Xoycq();

					int groupId = builder.XRwcq();
					builder.setGroupBounds(x1, y1, x2, y2);
					builder.XXwcq();
					streamGroups.put(bkgr_sid, groupId);
					streamQueue.AddTail(bkgr_sid);// push
				}
				break;
			case 'a':
				x1 = Xoycq();
				y1 = Xoycq();
				x2 = Xoycq();
				y2 = Xoycq();
				revision = (int)Xoycq();
				int color1 = Xnycq();
				int color2 = Xnycq();

				builder.gradient(x1, y1, x2, y2, revision, color1, color2);
				break;
			case 'I':
				zyuZ.Xn5bq();
				break;
			case 'B': // Create Bitmap shape
			case 'D':
			{
				// The position advances only when the path parses successfully; 'B' passes true to
				// parse and 'D' passes false.
				SvgPathParser bitmapShape = new SvgPathParser(xfAdQ);
				bitmapShape.setPosition(xr3bQ);
				bitmapShape.setTarget(builder);
				if( bitmapShape.parse( opCode == 'B' ) )
				{
					xr3bQ = bitmapShape.X2xcq();
				}
				if( hasBackground )
				{
					hasBkgr = true;
					hasBackground = false;
				}
			}
			break;
			case 'r':
				x1 = Xoycq();
				y1 = Xoycq();

				x2 = Xoycq();
				y2 = Xoycq();

				builder.rectangle(x1, y1, x2, y2);

				if( hasBackground )
				{
					hasBkgr = true;
					hasBackground = false;
				}
				break;
			case 'E':
				x1 = Xoycq();
				y1 = Xoycq();
				x2 = Xoycq();
				y2 = Xoycq();

				builder.ellipse(x1, y1, x2, y2);
				if( hasBackground )
				{
					hasBkgr = true;
					hasBackground = false;
				}
				break;
			case 'R':
			{
				float rx = 0;
				float ry = 0;

				x1 = Xoycq();
				y1 = Xoycq();

				x2 = Xoycq();
				y2 = Xoycq();
				rx = Xoycq();
				ry = Xoycq();

				builder.roundRectangle(x1, y1, x2, y2, rx, ry);

				if( hasBackground )
				{
					hasBkgr = true;
					hasBackground = false;
				}
				break;
			}
			case 'g':
			{
				// The cast to Int16 keeps the low 16 bits, e.g. 70000 becomes 4464.
				int charId = (int)Xoycq();
				builder.glyphOut(textX+textOffsetX, textY+textOffsetY, textDirection, (Int16)(charId));
				break;
			}
			case 'G':
			{
				zyuZ.Xn5bq();
				break;
			}
			case 'c':
			{
				int ch = (int)Xoycq();
				builder.charOut(textX+textOffsetX, textY+textOffsetY, textDirection, (char)(ch));
				break;
			}
			case 't':
			{
				string str= readString();
				builder.textOut(textX+textOffsetX, textY+textOffsetY, textDirection, str);
				break;
			}
			case 'O':
			{
				float td = Xoycq(); // Text Direction
				textDirection = td;
				break;
			}
			case 'X':
			{
				// For example, X 100 then x 5 draws at 105; a later X 200 draws at 200 again.
				float xx = Xoycq();
				textX = xx;
				textOffsetX = 0;
				break;
			}
			case 'Y':
			{
				float yy = Xoycq();
				textY = yy;
				// 'Y' clears the Y offset; 'x' and 'y' set offsets relative to
				// the current start.
				textOffsetY = 0;
				break;
			}
			case 'x':
			{
				float xbase = Xoycq();
				textOffsetX = xbase;
				break;
			}
			case 'y':
			{
				float ybase = Xoycq();
				textOffsetY = ybase;
				break;
			}
			case 'F': // fill color
			{
				int fontColor = Xnycq();
				builder.setFillColor(fontColor);
				break;
			}
			case 'P': // pen color
			{
				int penColor = Xnycq();
				builder.setStrokeColor(penColor);
				break;
			}
			case 'p': // pen width
			{
				x = Xoycq();
				builder.setLineWidth(x);
				break;
			}
			case 'V': // Graphics Fill Mode ==> Draw line close path
			{
				builder.fill();
				break;
			}
			case 'v': // Graphics Stroke Mode ==> Do not draw line close path
			{
				builder.Xoxcq();
				break;
			}
			case 'W': // Graphics Fill and Stroke Mode
			{
				builder.XYwcq();
				break;
			}
			case 'n': // font name
			{
				string fontName = readString();
				builder.setFontName(fontName);
				break;
			}
			case 'h': // font size
			{
				x = Xoycq();
				builder.setFontSize(x);
				break;
			}
			case 'b':
			{
				if( readFirstChar(ref fc) )
				{
					// Only '+' turns bold on and any other character turns it off; if no character
					// is read, the setting is unchanged.
					bool bold = (fc == '+');
					builder.setBold(bold);
				}
				break;
			}
			case 'i':
			{
				if( readFirstChar(ref fc) )
				{
					bool italic = (fc == '+');
					builder.setItalic(italic);
				}
				break;
			}
			case 'f': // font color
			{
				int fontColor = Xnycq();
				builder.setTextColor(fontColor);
				break;
			}
			case 'w': // font width scale
			{
				x = Xoycq();
				builder.setFontScaleX(x);
				break;
			}
			case 'A': // RL revision
			{
				revision = (int)Xoycq();
				// Applies only when forceRevision is 0; a positive value was already set in the
				// constructor, and a negative one leaves the revision alone.
				if( forceRevision == 0 )
				{
					builder.setRevision(revision);
				}
				break;
			}
			case 's': // zero stage(top/middle/bottom)
			{
				int stage = (int)Xoycq();
				builder.setStage(stage);
				break;
			}

			default:
				return false;
		}

		// The id from XZwcq is mapped to backgroundStreamId so that parseStream draws that stream
		// inside this group. backgroundStreamId is then set to -1.
		if( hasBkgr ) // make background object
		{
			builder.XUwcq();
			int backgroundObject = builder.XZwcq();
			builder.XXwcq(); // end group object
			streamGroups.put(backgroundStreamId, backgroundObject);
			streamQueue.AddTail(backgroundStreamId); // push
			backgroundStreamId = -1;
		}

		return true;
	}

	public void setUseAlphaColor(bool value)
	{
		builder.setUseAlphaColor(value);
	}

	/// <summary>
	/// sender is ignored; state must be the RLParser that receives the node, as parse supplies.
	/// </summary>
	public void execute( MarkupParser sender,ParserNode node, Object state)
	{
		RLParser state_cpp;
		state_cpp = (RLParser)state;
		state_cpp.SAX_ParseNode( node );
	}
}
