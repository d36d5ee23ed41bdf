/*
 * Carries out a script setattr call: interpret evaluates child 0, pops its value from xgbQ.xn8cQ
 * and, if that value is a String, passes it to the static setattr along with the attribute name
 * held in xv7cQ. setattr finds the attribute by character 0 of the name and then by characters at
 * fixed positions. It converts the text (colours through getcolor, booleans through StrToBool,
 * named options through if-chains, lengths through ConvertUnitToPixel) and calls the matching
 * setter, mostly after an is-test on the component's class. Names that reach no handling case fall
 * through to a generic path that stores the text with comp.setAttr.
 */
using System;

/// <summary>
/// Script node for setattr. Its value comes from child 0 and its attribute name from xv7cQ.
/// interpret is the only instance method, and it forwards everything to the static setattr.
/// </summary>
internal class SetAttrNode:ReportScriptNode {
	/// <summary>
	/// Both constructors assign a new zixZ, so after construction this field is never null.
	/// </summary>
	public zixZ xxQ;
	/// <summary>
	/// Passed unchanged as the attr argument of setattr, whose switches read its characters. It
	/// must be assigned before interpret runs.
	/// </summary>
	public string xv7cQ;	// attribute_name
	/// <summary>
	/// Passes the context and the node id to the base class, then creates xxQ.
	/// </summary>
	public SetAttrNode(OZScriptContext p,int i):base(p,i){
		xxQ=new zixZ();
	}
	/// <summary>
	/// Same as the constructor above, but without a context argument.
	/// </summary>
	public SetAttrNode(int i):base(i){
		xxQ=new zixZ();
	}
	/*
	 * non   ; 0.
	 * 0-9   ; 0 - 9
	 * A - F ; 10 - 15.
	 * a - f ; 10 - 15.
	*/
	public static int hex2int(char c){
		// Each letter case shares a label with its other case, so 'b' and 'B' both give 11.
		// getcolor combines two results as high*16+low, so "F" then "F" gives 15*16+15 = 255.
		switch(c){
		case '0':
			return(0);
		case '1':
			return(1);
		case '2':
			return(2);
		case '3':
			return(3);
		case '4':
			return(4);
		case '5':
			return(5);
		case '6':
			return(6);
		case '7':
			return(7);
		case '8':
			return(8);
		case '9':
			return(9);
		case 'A':case 'a':
			return(10);
		case 'B':case 'b':
			return(11);
		case 'C':case 'c':
			return(12);
		case 'D':case 'd':
			return(13);
		case 'E':case 'e':
			return(14);
		case 'F':case 'f':
			return(15);
		// Any other character, including a space, is reported through zyuZ.SEND_ERROR and returns
		// 0 rather than throwing. getcolor then carries on, so "#GG0000" produces red 0 after two
		// reported errors.
		default:
			zyuZ.SEND_ERROR("hex2int: setattr(\"color\", ...). invalid hex chracter:["+c+"]");
			return 0;
		} 
	}
	/// <summary>
	/// Child 0 has to run first: it leaves the argument value on xgbQ.xn8cQ, and the pop below
	/// takes that value off again.
	/// </summary>
	public override void interpret(){
		jjtGetChild(0).interpret();
		Object  objval;
		objval = xgbQ.xn8cQ.pop();
		// Only a String goes on to setattr. A number or any other object raises an
		// OZScriptException at xlQ/xe8cQ, so a script must pass text even for numeric attributes
		// such as sizes and angles.
		if(objval is String){
			// xgbQ serves as the parser, and xgbQ.xzcbQ as the component to change. setattr uses
			// the parser only for unit conversion through xmjbQ and for the script caption through
			// xq8cQ.
			setattr(xgbQ,xgbQ.xzcbQ,xv7cQ,(String)objval,xlQ,xe8cQ);
		}else{
			throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+":setattr: arguments must be string");
		}
	}
	/// <summary>
	/// Parses a colour in one of two text forms and returns zyuZ.RGB of the three channels.
	/// "#RRGGBB" reads hex pairs at positions 1-2, 3-4 and 5-6, so "#FF8000" gives 255, 128, 0, and
	/// any characters after position 6 are ignored. "$R,G,B" reads decimal numbers between the
	/// commas, so "$255,128,0" gives the same channels. A null or empty value, or any other first
	/// character, throws OZScriptException.
	/// </summary>
	static public int getcolor(OZCBaseComponent comp,int line,int column,String value){
		// This test runs before charAt, so the switch below always has a first character to read.
		if(value==null || JavaStringMethods.length(value)==0){
			throw new OZScriptException(line,column,2, comp.XCYq()+":setattr(\"fgcolor\",...) : illigal color string: "+value);
		}
		int  color;
		switch(JavaStringMethods.charAt(value,0)){
		case '#':
			// Seven characters are the least that reaches index 6. A short form such as "#FFF" is
			// not expanded; it throws NumberFormatException.
			if(JavaStringMethods.length(value)>6){
				color= zyuZ.RGB( hex2int(JavaStringMethods.charAt(value,1))*16+hex2int(JavaStringMethods.charAt(value,2)) ,
						 hex2int(JavaStringMethods.charAt(value,3))*16+hex2int(JavaStringMethods.charAt(value,4)) ,
						 hex2int(JavaStringMethods.charAt(value,5))*16+hex2int(JavaStringMethods.charAt(value,6)) 
						 );	
			}else{
				throw new NumberFormatException("OZNumberFormatException: Null String");
			}
			break;
		case '$':
			int prR,prG,prB;
			// value starts with '$', so any comma is at index 1 or later. index1comma>0 therefore
			// just means the text contains at least one comma.
			int index1comma= value.IndexOf(",");
			if (index1comma>0){
				// The search starts one past the first comma. With "$10,20" no second comma is
				// found, and the else branch throws NumberFormatException.
				int index2comma=value.IndexOf(",",index1comma+1);
				if (index2comma>0){
					// Red is the text between '$' and the first comma, green the text between the
					// commas, and blue everything after the second comma. For "$10,20,30" these
					// are "10", "20" and "30", each parsed by zyuZ.OZInteger_parseInt.
					prR=zyuZ.OZInteger_parseInt(JavaStringMethods.substring(value,1,index1comma));
					prG=zyuZ.OZInteger_parseInt(JavaStringMethods.substring(value,index1comma+1,index2comma));
					prB=zyuZ.OZInteger_parseInt(value.Substring(index2comma+1));
				}else{
					throw new NumberFormatException("OZNumberFormatException: Null String");
				}

			}else{
				throw new NumberFormatException("OZNumberFormatException: Null String");
			}
			// The channels are not range-checked here, so "$300,0,0" reaches zyuZ.RGB with red
			// 300.
			color=zyuZ.RGB(prR,prG,prB);
			break;
		default:
			throw new OZScriptException(line,column,2, comp.XCYq()+":setattr(\"fgcolor\",...) : illigal color string: "+value);
		}
		return(color);
	}
	/// <summary>
	/// Accepts only "true" or "false", in any letter case. result is false exactly when strVal
	/// equals "false", and it is returned only if strVal equals "true" or result is false. "TRUE"
	/// gives true and "False" gives false; "yes" or "1" throws an OZScriptException naming strAttr.
	/// strAttr is used only in that message.
	/// </summary>
	static public bool StrToBool(OZCBaseComponent comp,String strAttr,String strVal,int nLine,int nColumn){
		bool result= true;
		result= ((JavaStringMethods.equalsIgnoreCase(strVal,"false"))? false:true);
		if(JavaStringMethods.equalsIgnoreCase(strVal,"true") 
			|| 	result==false
		){
			return(result);
		}else{
			throw new OZScriptException(nLine,nColumn,2, comp.XCYq()+":setattr: \""+strAttr+"\" unknown value: "+ strVal);
		}
	}
//===================================================================
	static public void setattr(OZScriptContext parser,OZCBaseComponent comp,String attr,String value,int line,int column)
	{
		// Scratch variables reused by many branches. Only enumtype and bflag start with values;
		// every branch assigns the others before reading them.
		int  flag;
		int  enumtype=0;
		bool bflag= true;
		String[] split;
		String tstr;
		String str;
		String typeFirst,typeSecond;
		double work;
		int n;
		zfBZ posDate;
		double dlong;
		OZList<String> wZQueue;
		int  durationWeeks;
		// One try covers the whole dispatch and the generic tail. A SystemException raised
		// anywhere below, such as InvalidCastException from an unchecked cast or a FormatException
		// from parsing, is reported and rethrown as an OZScriptException carrying the script
		// position and the value.
		try{
			// The outer switch reads character 0 of attr and each inner switch reads one more
			// character at a fixed index, all case-sensitively. For "height", character 0 'h' and
			// character 1 'e' lead to setHeight. Lowercase and uppercase first letters form
			// separate families. A case that handles the name returns; a break falls out of the
			// switch to the generic tail at the end.
			switch(zyuZ.charAt_check(attr,0)){
			// A name starting with '&' stores the value under ANDSYMBOL, the same key used by two
			// later branches. Components that are not labels return without error.
			case '&':
				if(  comp is LabelComponent){((LabelComponent)comp).setAttr("ANDSYMBOL",JavaStringMethods.toString(value));}
				return;
			// In the 'a' family, character 5 decides. A name whose character 5 matches none of the
			// four cases breaks to the generic tail.
			case 'a':
				switch(zyuZ.charAt_check(attr,5)){
				case 'i':
					bflag= StrToBool(comp,attr,value,line,column);
					// Each component family has its own setAutoSize. A component that is none of
					// the first four is cast to AutoSizeComponent, so it must be of that type.
					if(  comp is OZBand){
						((OZBand)comp).setAutoSize(bflag);
					}else if(  comp is OZBand){
						((OZBand)comp).setAutoSize(bflag);
					}else if(  comp is CrosstabComponent){
						((CrosstabComponent)comp).setAutoSize(bflag);
					}else if(  comp is OZTableComponent){
						((OZTableComponent)comp).setAutoSize(bflag);
					}else{
						((AutoSizeComponent)comp).setAutoSize(bflag);
					}
					return;
				// This case and the two after it store the raw text under a fixed LabelComponent
				// key. Any other component returns without any change.
				case 'm':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("ANDSYMBOL",JavaStringMethods.toString(value));}
					return;
				case 'n':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("ALTERNATIVETEXT",JavaStringMethods.toString(value));}
					return;
				case 'o':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("AUTOFONTSIZE",JavaStringMethods.toString(value));}
					return;
				}
				break;
			// In the 'b' family, character 6 decides. For "bottomborderdash", character 6 is 'b',
			// so it reaches the 'b' case below, where full-name compares tell the dash apart from
			// the dash offset.
			case 'b':
				switch(zyuZ.charAt_check(attr,6)){
				case 'c':
					// getcolor runs before the type test, so a bad colour string throws even for a
					// component that would ignore the colour.
					flag= getcolor(comp,line,column,value);
					// A border colour on LabelComponent sets all four edge colours to the same value.
					if(  comp is LabelComponent){
						((LabelComponent)comp).setLeftLineColor(   flag);
						((LabelComponent)comp).setTopLineColor(    flag);
						((LabelComponent)comp).setRightLineColor(  flag);
						((LabelComponent)comp).setBottomLineColor( flag);
					}else if(  comp is z5mZ){
						((z5mZ)comp).setLineColor(  flag);
					}
					return;
				case 'r':
					// LabelComponent and z5mZ each have their own setFillColor. For any other
					// component the colour is parsed and then dropped.
					flag= getcolor(comp,line,column,value);
					if(  comp is LabelComponent){
						((LabelComponent)comp).setFillColor(flag);
					}else if(  comp is z5mZ){
						((z5mZ)comp).setFillColor(flag);
					}
					return;
				// The text goes straight to the OZBorderThick constructor, which parses it. Only
				// labels and charts receive the border.
				case 'l':
					if(  comp is LabelComponent){
						((LabelComponent)comp).setBorderBottom(new OZBorderThick(JavaStringMethods.toString(value)));
					}else if(  comp is OZChartComponent){
						((OZChartComponent)comp).setBorderBottom(new OZBorderThick(JavaStringMethods.toString(value)));
					}
					return;
				case 'b':
					// Full names must be compared because "bottomborderdash" and
					// "bottomborderdashoffset" agree on every character up to the end of the
					// shorter name. Any other name with 'b' at index 6 breaks to the generic tail.
					if(JavaStringMethods.equals(attr,"bottomborderdash")){
						if(  comp is LabelComponent){
							((LabelComponent)comp).setBorderDashBottom(new OZStrokeDash(JavaStringMethods.toString(value)));
						}else if(  comp is OZChartComponent){
							((OZChartComponent)comp).setBorderDashBottom(new OZStrokeDash(JavaStringMethods.toString(value)));
						}
						return;
					}else if(JavaStringMethods.equals(attr,"bottomborderdashoffset")){
						// An empty value stores Single.NaN rather than a parsed number. A
						// non-empty value is read by zyuZ._tcstof.
						if(  comp is LabelComponent){
							((LabelComponent)comp).setBorderDashOffsetBottom((JavaStringMethods.length(value)>0?zyuZ._tcstof(value):Single.NaN));
						}else if(  comp is OZChartComponent){
							((OZChartComponent)comp).setBorderDashOffsetBottom((JavaStringMethods.length(value)>0?zyuZ._tcstof(value):Single.NaN));
						}
						return;
					}
					break;
				}
				break;
			// In the 'c' family, character 1 decides. The uppercase 'C' family further down
			// repeats several of these setters at different character positions.
			case 'c':
				switch(zyuZ.charAt_check(attr,1)){
				case 'a':
					// Component types 55 and 87 take this value as their item list; other LabelComponent
					// components take it as their caption.
					if(  comp is LabelComponent  ){
						// The casts to OZComboBox and ToggleButtonComponent depend on getType()
						// returning 55 or 87 only for those classes. If the cast fails, the catch
						// turns it into a script error.
						if( comp.getType()==55){
							((OZComboBox)comp).setItems(JavaStringMethods.toString(value));
						}		
						else if( comp.getType()==87){
							((ToggleButtonComponent)comp).setItems(JavaStringMethods.toString(value));
						}		
						else{
							((LabelComponent)comp).setCaption(JavaStringMethods.toString(value));
						}
					}
					return;
				case 'l':
					// StrToBool runs before the LabelComponent test, so a non-boolean value throws
					// even for a component that would ignore the flag. The same order holds in the
					// other boolean branches.
					bflag= StrToBool(comp,attr,value,line,column);
					if( comp is LabelComponent  ){
						((LabelComponent)comp).setClip(bflag);
					}
					return;
				case 'r':
					bflag= StrToBool(comp,attr,value,line,column);
					if( comp is LabelComponent ){
						((LabelComponent)comp).setCRLFtoLF(bflag);
					}
					return;
				case 'o':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setColumnName(JavaStringMethods.toString(value));}
					return;
				// Unlike the label-only branches around it, setChangeable is called on the
				// component whatever its class.
				case 'h':
					bflag= StrToBool(comp,attr,value,line,column);
					comp.setChangeable(bflag);
					return;
				}
				break;
			// For "datatype" and "drawtype", character 4 is 't'. Character 1, 'a' or 'r', then
			// separates the two.
			case 'd':
				switch(zyuZ.charAt_check(attr,4)){
				case 't':
					switch(zyuZ.charAt_check(attr,1)){
					case 'a':	//datatype
						// Only the first letter of the value counts, except that a value starting
						// with 'S' gives 7 when it is "Summary" in any case and 3 otherwise.
						// "Data" gives 2, "Parameter" 4, "Expression" 5, and a value starting with
						// 'X' or with lowercase 'n' throws.
						switch(JavaStringMethods.charAt(value,0)){
						case 'N': flag=1; break;
						case 'D': flag=2; break;
						case 'S':
							if(zyuZ.equalsIgnoreCase(value,"Summary")){
								flag=7;
							}else{
								flag=3;
							}
							break;
						case 'P': flag=4; break;
						case 'E': flag=5; break;
						case 'G': flag=6; break;
						case 'R': flag=8; break;
						default:
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"datatype\" unknown value: '"+value+"'."
							+ "  candidats are Normal, Data, System, Parameter, Expression.");
						}
						if( comp is LabelComponent  ){
							((LabelComponent)comp).setDType(flag);
						}
						return;
					case 'r':	//drawtype
						// Unlike datatype, the whole value is compared ignoring case, so "label"
						// and "LABEL" both give 1. The numbers do not follow list order: "PDF417"
						// gives 7, "HTML" 8 and "User" 5.
						if(zyuZ.equalsIgnoreCase(value,"Label")){
							flag=1;
						}else if(zyuZ.equalsIgnoreCase(value,"Image")){
							flag=2;
						}else if(zyuZ.equalsIgnoreCase(value,"Barcode")){
							flag=3;
						}else if(zyuZ.equalsIgnoreCase(value,"2DBarcode")){
							flag=4;
						}else if(zyuZ.equalsIgnoreCase(value,"PDF417")){
							flag=7;
						}else if(zyuZ.equalsIgnoreCase(value,"QRBarcode")){
							flag=9;
						}else if(zyuZ.equalsIgnoreCase(value,"DataMatrixBarcode")){
							flag=10;
						}else if(zyuZ.equalsIgnoreCase(value,"HTML")){
							flag=8;
						}else if(zyuZ.equalsIgnoreCase(value,"User")){
							flag=5;
						}else{
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"drawtype\" unknown paint type: "+value);
						}
						if(  comp is LabelComponent  ){
							((LabelComponent)(comp)).setPType(flag);
						}
						return;
					}
					break;
				// Split-and-join swaps each comma for the separator string "#%$oz*&^", so "a,b" is
				// stored as "a#%$oz*&^b". Only an AutoSizeComponent receives the list.
				case 'r':
					split=StringUtil.split(",",JavaStringMethods.toString(value));
					tstr=StringUtil.join("#%$oz*&^",split);
					if(  comp is AutoSizeComponent  ){
						((AutoSizeComponent)comp).setAutoBottomList(tstr);
					}
					return;
				}
				break;
			// In the 'e' family, character 1 decides. The 'd', 'f' and 'x' cases are mirrored by
			// the uppercase 'E' family further down.
			case 'e':
				switch(zyuZ.charAt_check(attr,1)){		// 2nd char
				case 'd':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is LabelComponent  ){
						// Component types 52, 53 and 54 use setEnable, which needs zUmZ; all other
						// LabelComponent types use setEditable.
						switch(comp.getType()){
						case 52:
						case 53:
						case 54:
							((zUmZ)comp).setEnable(bflag);
							break;
						default:
							((LabelComponent)(comp)).setEditable(bflag);
							break;
						}
					}
					return;
				case 'f':
					if(  comp is LabelComponent  ){
						((LabelComponent)(comp)).setAttr("EFFECT",JavaStringMethods.toString(value));
					}
					return;
				// Turns the enabled flag on or off for an OZBand. Other components still need a
				// valid boolean, but nothing is changed.
				case 'n':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is OZBand   ){((OZBand)(comp)).setEnabled(bflag);}
					else if(  comp is OZBand  ){((OZBand)(comp)).setEnabled(bflag);}
					return;
				// A name with 'r' at index 3 sets the second expression from the text, with no
				// boolean check. Every other name here sets an export flag chosen by character 7.
				// Character 8 separates formats that share character 7; for example 'p' followed
				// by 'd', 'p' or 'n' gives PDF, PPT or PNG.
				case 'x':
					if(zyuZ.charAt_check(attr,3)=='r'){
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setExpression2(JavaStringMethods.toString(value));}
						return;
					}
					// StrToBool runs before the format is known. An export name that matches no
					// case therefore still throws on a non-boolean value, and with a valid boolean
					// it breaks to the generic tail.
					bflag= StrToBool(comp,attr,value,line,column);
					switch(zyuZ.charAt_check(attr,7)){
					case 'A':
						comp.setExportProperty_All(bflag);
						return;
					case 'B':
						if(zyuZ.charAt_check(attr,8)=='y'){
							comp.setExportProperty_ByPrintable(bflag);
						}else if(zyuZ.charAt_check(attr,8)=='a'){
							comp.setExportProperty_Bankbook(bflag);
						}
						return;
					case 'c':comp.setExportProperty_Csv(bflag);	return;
					case 'd':comp.setExportProperty_Doc(bflag);	return;
					case 'h':
						if(zyuZ.charAt_check(attr,8)=='m'){
							comp.setExportProperty_Hml(bflag);
							return;
						}else if(zyuZ.charAt_check(attr,8)=='t'){
							comp.setExportProperty_Html(bflag);
							return;
						}
						break;
					case 'j':comp.setExportProperty_Jpg(bflag);	return;
					case 'N':
						comp.setExportProperty_Nothing(bflag);
						return;
					case 'p':
						if(zyuZ.charAt_check(attr,8)=='d'){
							comp.setExportProperty_Pdf(bflag);
							return;
						}else if(zyuZ.charAt_check(attr,8)=='p'){
							comp.setExportProperty_Ppt(bflag);
							return;
						}else if(zyuZ.charAt_check(attr,8)=='n'){
							comp.setExportProperty_Png(bflag);
							return;
						}
						break;
					case 's':comp.setExportProperty_Svg(bflag);	return;
					case 't':
						if(zyuZ.charAt_check(attr,8)=='x'){
							comp.setExportProperty_Txt(bflag);
							return;
						}else if(zyuZ.charAt_check(attr,8)=='i'){
							comp.setExportProperty_Tif(bflag);
							return;
						}
						break;
					case 'x':comp.setExportProperty_Xls(bflag);	return;
					case 'm':comp.setExportProperty_Mht(bflag);	return;
					case 'g':
						// When character 8 is neither 'u' nor 'i', this case returns with nothing
						// set. The 'h', 'p' and 't' cases instead break to the generic tail.
						if(zyuZ.charAt_check(attr,8)=='u'){
							comp.setExportProperty_Gul(bflag);
						}else if(zyuZ.charAt_check(attr,8)=='i'){
							comp.setExportProperty_Gif(bflag);
						}
						return;
					}
					break;
				}
				break;
			// In the 'f' family, character 5 decides. For "fontname" it is 'a', for "fillcolor"
			// 'o' and for "fontstyle" 't'.
			case 'f':
				switch(zyuZ.charAt_check(attr,5)){
				case 'a':
					if(  comp is LabelComponent  ){
						((LabelComponent)(comp)).setFontName(JavaStringMethods.toString(value));
					}
					return;
				// Uses the same four-edge colour assignment as the 'c' case in the 'b' family.
				case 'c':
					flag= getcolor(comp,line,column,value);
					if(  comp is LabelComponent  ){
						((LabelComponent)(comp)).setLeftLineColor(   flag);
						((LabelComponent)(comp)).setTopLineColor(    flag);
						((LabelComponent)(comp)).setRightLineColor(  flag);
						((LabelComponent)(comp)).setBottomLineColor( flag);
					}else if(  comp is z5mZ){
						((z5mZ)(comp)).setLineColor(  flag);
					}
					return;
				// Only "Inside", "Center" and "Outside", in any case, change the mode, to 1, 2 and
				// 3. Any other text leaves the mode as it was, without an error.
				case 'd':
					if(  comp is LabelComponent  ){
						if(zyuZ.equalsIgnoreCase(JavaStringMethods.toString(value),"Inside")){
							((LabelComponent)(comp)).setFrameDrawingMode(1);
						}else if(zyuZ.equalsIgnoreCase(JavaStringMethods.toString(value),"Center")){
							((LabelComponent)(comp)).setFrameDrawingMode(2);
						}else if(zyuZ.equalsIgnoreCase(JavaStringMethods.toString(value),"Outside")){
							((LabelComponent)(comp)).setFrameDrawingMode(3);
						}
					}
					return;
				case 'i':
					switch(zyuZ.charAt_check(attr,4)){
					case 'l':
						// An empty value passes a fixed constant instead of a parsed colour. This
						// branch casts to LabelComponent without checking the type first.
						if(JavaStringMethods.length(value)>0){
							flag= getcolor(comp,line,column,value);
						}else{
							flag= -268435456;
						}
						((LabelComponent)comp).setTextLineColor(flag);
						return;
					case 's':
						// An empty value is skipped. Otherwise the text is parsed as a double and
						// truncated, so "10.7" sets size 10 on a label.
						if(JavaStringMethods.length(value)>0){
							work= zyuZ._ttof(value);
							n=(int)work;
							if(  comp is LabelComponent  ){
								((LabelComponent)comp).setFontSize(n);
							}
						}
						return;
					}
					break;
				case 'n':
					// Sets the force-new-page flag, for OZBand only.
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is OZBand){
						((OZBand)comp).setForceNewPage(bflag);
					}else if(  comp is OZBand){
						((OZBand)comp).setForceNewPage(bflag);
					}
					return;
				case 'o':
					// Character 1 separates text colour from fill colour. For "fillcolor" it is
					// 'i', which leads to setFillColor.
					switch(zyuZ.charAt_check(attr,1)){
					case 'g':
					case 'o':
						flag= getcolor(comp,line,column,value);
						if(  comp is LabelComponent  ){
							((LabelComponent)(comp)).setTextColor(flag);
						}else if(  comp is z5mZ){
							((z5mZ)(comp)).setTextColor(flag);
						}
						return;
					case 'i':
						flag= getcolor(comp,line,column,value);
						if(  comp is LabelComponent  ){
							((LabelComponent)(comp)).setFillColor(flag);
						}else if(  comp is z5mZ){
							((z5mZ)(comp)).setFillColor(flag);
						}
						return;
					}
					break;
				case 't':
					// For "fontstyle", characters 5 and 3 are both 't'. Character 9 then picks the
					// extended style table ('e') or the basic style table.
					switch(zyuZ.charAt_check(attr,3)){
					case 'm':
						if(  comp is LabelComponent  ){
							((LabelComponent)(comp)).setPattern(JavaStringMethods.toString(value));
						}
						return;
					case 't':
						if(zyuZ.charAt_check(attr,9)=='e'){
							// The extended style is matched on the whole value, ignoring case:
							// "None" 0, "UnderLine" 1, "StrikeOut" 2, "DoubleStrikeOut" 3.
							// Anything else throws.
							if(zyuZ.equalsIgnoreCase(value,"None")){
								flag= 0;
							}else if(zyuZ.equalsIgnoreCase(value,"UnderLine")){
								flag= 1;
							}else if(zyuZ.equalsIgnoreCase(value,"StrikeOut")){
								flag= 2;
							}else if(zyuZ.equalsIgnoreCase(value,"DoubleStrikeOut")){
								flag= 3;
							}else{
								throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"fontstyleEx\" unknown font styleEx: "+value);
							}
							if(  comp is LabelComponent  ){((LabelComponent)(comp)).setFontStyle2(flag);}
						}else{
							// "Bold&Italic" in any case gives 3. Otherwise only the first letter
							// counts, case-sensitively: 'B' 1, 'P' 0, 'I' 2. So "Bold" and "B"
							// both give 1, while "bold" throws.
							if(zyuZ.equalsIgnoreCase(value,"Bold&Italic")){
								flag= 3;
							}else switch(JavaStringMethods.charAt(value,0)){
							case 'B': flag=1; break;
							case 'P': flag=0; break;
							case 'I': flag=2; break;
							default:
								throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"fontstyle\" unknown font style: "+value);
							}
							if(  comp is LabelComponent  ){((LabelComponent)(comp)).setFontStyle1(flag);}
						}
						return;
					}
					break;
				}
				break;
				
			// halign maps "Center" 0, "Left" 1, "Right" 2, "Distributed" 3 and "Justify" 4,
			// ignoring case, and stores the digit as text under HALIGN. The uppercase 'A' family
			// repeats this table.
			case 'h':
				switch(zyuZ.charAt_check(attr,1)){
				case 'a':
					if(zyuZ.equalsIgnoreCase(JavaStringMethods.toString(value),"Center")){
						tstr="0";
					}else if(zyuZ.equalsIgnoreCase(JavaStringMethods.toString(value),"Left")){
						tstr="1";
					}else if(zyuZ.equalsIgnoreCase(JavaStringMethods.toString(value),"Right")){
						tstr="2";
					}else if(zyuZ.equalsIgnoreCase(JavaStringMethods.toString(value),"Distributed")){
						tstr="3";
					}else if(zyuZ.equalsIgnoreCase(JavaStringMethods.toString(value),"Justify")){
						tstr="4";
					}else{
						throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"halign\" unknown value: "+value);
					}
					if(  comp is LabelComponent){
						((LabelComponent)comp).setAttr("HALIGN",tstr);
					}
					return;
				case 'e':
					// The value is parsed by _tcstod and scaled by
					// parser.xmjbQ.ConvertUnitToPixel, so parser must not be null here. The same
					// applies to the lowercase width, top and left branches.
					comp.setHeight(parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value)));
					return;
				}
				break;
			// In the 'i' family, character 1 decides, and for 'm' character 5 decides as well.
			case 'i':
				switch(zyuZ.charAt_check(attr,1)){
				case 'g':	
					// Sets the ignore-new-page flag, for OZBand only.
					bflag= StrToBool(comp,attr,value,line,column);
					if( comp is OZBand  ){((OZBand)(comp)).setIgnoreNewPage(bflag);}
					return;
				case 'm':
				    // The sixth character chooses the image style ('s') or the background image
				    // ('u'). For image style, OZReportForm is checked before LabelComponent and stores under a
				    // different key.
				    switch(zyuZ.charAt_check(attr,5)){
					case 's':
						if(  comp is OZReportForm  ){
							((OZReportForm)(comp)).setAttr("STYLE",JavaStringMethods.toString(value));
						}else if(  comp is LabelComponent){
							((LabelComponent)(comp)).setAttr("IMGSTYLE",JavaStringMethods.toString(value));
						}
						return;
					case 'u':
						if(  comp is OZReportForm  ){
							((OZReportForm)(comp)).setBGImage(JavaStringMethods.toString(value));
						}
						return;
					}
					break;
				// This is a third path to the ANDSYMBOL key, alongside '&' and the 'a' family.
				case 's':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("ANDSYMBOL",JavaStringMethods.toString(value));}
					return;
				}
				break;
			// In the 'l' family, character 6 decides. "leftpose" and "linedashtype" both have 's'
			// there, so the 's' case below compares full names.
			case 'l':
				switch(zyuZ.charAt_check(attr,6)){
				case 'b':
					if(  comp is LabelComponent ){((LabelComponent)comp).setLeftLabelMergeTo(JavaStringMethods.toString(value));}	
					return;
				case 'g':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is OZBand ){
						((OZBand)comp).setLastPageSkip(bflag);
					}
					return;
				case 's':
					// "leftpose" converts units like height does. "linedashtype" casts to zJmZ
					// with no type test, so comp must be a zJmZ. Only "Dash" (0) and "RoundDot"
					// (1), in any case, change the dash type.
					if(JavaStringMethods.equals(attr,"leftpose")){
						comp.setLeft(parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value)));
						return;
					}
					if(JavaStringMethods.equals(attr,"linedashtype")){
						if(zyuZ.CompareNoCase(value,"Dash")==0){
							((zJmZ)comp).setLineDashType(0);
						}else if(zyuZ.CompareNoCase(value,"RoundDot")==0){
							((zJmZ)comp).setLineDashType(1);
						}
						return;
					}
					break;
				case 'n':
					if(  comp is LabelComponent  ){
						((LabelComponent)comp).setBorderLeft(new OZBorderThick(JavaStringMethods.toString(value)));
					}else if(  comp is OZChartComponent){
						((OZChartComponent)comp).setBorderLeft(new OZBorderThick(JavaStringMethods.toString(value)));
					}
					return;
				case 'r':
					// Same dash/offset pair as the bottom border, with full-name compares for the
					// same reason.
					if(JavaStringMethods.equals(attr,"leftborderdash")){
						if(  comp is LabelComponent){
							((LabelComponent)comp).setBorderDashLeft(new OZStrokeDash(JavaStringMethods.toString(value)));
						}else if(  comp is OZChartComponent){
							((OZChartComponent)comp).setBorderDashLeft(new OZStrokeDash(JavaStringMethods.toString(value)));
						}
						return;
					}else if(JavaStringMethods.equals(attr,"leftborderdashoffset")){
						if(  comp is LabelComponent){
							((LabelComponent)comp).setBorderDashOffsetLeft((JavaStringMethods.length(value)>0?zyuZ._tcstof(value):Single.NaN));
						}else if(  comp is OZChartComponent){
							((OZChartComponent)comp).setBorderDashOffsetLeft((JavaStringMethods.length(value)>0?zyuZ._tcstof(value):Single.NaN));
						}
						return;
					}
					break;
				}
				break;
			// Every name starting with 'm' is taken as the movable flag, whatever follows, so the
			// value must be a boolean.
			case 'm':
				bflag= StrToBool(comp,attr,value,line,column);
				comp.setMovable(bflag);
				return;
			// In the 'n' family, character 2 decides. For "notprint" it is 't'.
			case 'n':
				switch(zyuZ.charAt_check(attr,2)){
				case 'b':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is LabelComponent  ){
						// When the component's style value has any bit set in its top byte and the
						// value is true, all four borders are replaced by the OZBorderThick.XFCq() border
						// instead of setting the no-frame flag.
						OZTableCellInfo tmpAttr= ((LabelComponent)(comp)).XVbbq();
						if( (tmpAttr!=null) && (( tmpAttr.xNubQ & 0xFF000000L)!=0) && bflag!=false){
							((LabelComponent)(comp)).setBorderLeft(OZBorderThick.XFCq());
							((LabelComponent)(comp)).setBorderRight(OZBorderThick.XFCq());
							((LabelComponent)(comp)).setBorderTop(OZBorderThick.XFCq());
							((LabelComponent)(comp)).setBorderBottom(OZBorderThick.XFCq());
						}else{
							((LabelComponent)(comp)).setNoFrame(bflag);
						}
					}
					return;
				// The transparent flag is set on every component class.
				case 'f':	
					bflag= StrToBool(comp,attr,value,line,column);
					comp.setTransparent(bflag);
					return;
				case 't':	// notprint
					bflag= StrToBool(comp,attr,value,line,column);
					comp.setNoPrint(bflag);
					return;
				}
				break;
			// In the 'p' family, character 6 decides: 'd' for "pageendstop" and 'n' for
			// "printonly". 'c' and 'm' break straight to the generic tail.
			case 'p':
				switch(zyuZ.charAt_check(attr,6)){
				case 'c':
				case 'm':
					break;
				case 'd':
						// The page-end stop is allowed only on OZBand types 10, 19 and 20, and on
						// OZBand types 72 and 73. Any other type of those classes throws a script
						// error.
						if(  comp is OZBand ){
							switch(((OZBand)comp).getType()){
							case 10:
							case 19:
							case 20:
								bflag= StrToBool(comp,attr,value,line,column);
								((OZBand)comp).setPageEndStop(bflag);
								return;
							default:
								throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"pageendstop\" can be used only in dummy band");
							}
						}if(  comp is OZBand ){
							switch(((OZBand)comp).getType()){
							case 72:
							case 73:
								bflag= StrToBool(comp,attr,value,line,column);
								((OZBand)comp).setPageEndStop(bflag);
								return;
							default:
								throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"pageendstop\" can be used only in dummy expander");
							}
						}
					return;
				// Each comma-separated entry is trimmed. If it exactly matches one of six names
				// (case-sensitive), it is replaced by that name's number; otherwise it is kept as
				// written. "Label, Image" becomes "1#%$oz*&^2", and "label" stays "label".
				case 'l':
					split=StringUtil.split(",",value);
					for(n=0;n<split.Length;n++){
						split[n]=zyuZ.TrimLeft(split[n]);
						split[n]=zyuZ.TrimRight(split[n]);
						if(JavaStringMethods.equals(split[n],"Label"    )){split[n]="1";
						}else if(JavaStringMethods.equals(split[n],"Image"    )){split[n]="2";
						}else if(JavaStringMethods.equals(split[n],"Barcode"  )){split[n]="3";
						}else if(JavaStringMethods.equals(split[n],"PDF417"    )){split[n]="7";
						}else if(JavaStringMethods.equals(split[n],"HTML"    )){split[n]="8";
						}else if(JavaStringMethods.equals(split[n],"QRBarcode"   )){split[n]="9";
						}
					}
					tstr=StringUtil.join("#%$oz*&^",split);
					if(  comp is LabelComponent ){
						((LabelComponent)(comp)).setPTypeAllowString(tstr);
					}
					return;
				case 'n':	// printonly
					bflag= StrToBool(comp,attr,value,line,column);
					comp.setPrintOnly(bflag);
					return;
				// The boolean is inverted, so true clears NoPrint and false sets it.
				case 'b':
					bflag= StrToBool(comp,attr,value,line,column);
					comp.setNoPrint(!bflag);
					return;
				}
				break;
				
			// In the 'r' family, character 5 decides. For "repeatnum" it is 't'. 's' breaks
			// straight to the generic tail.
			case 'r':
				switch(zyuZ.charAt_check(attr,5)){
				case 's':
					break;
				case 'l':
					if(  comp is LabelComponent ){
						((LabelComponent)comp).setBorderRight(new OZBorderThick(JavaStringMethods.toString(value)));
					}else if(  comp is OZChartComponent){
						((OZChartComponent)comp).setBorderRight(new OZBorderThick(JavaStringMethods.toString(value)));
					}	
					return;	
				case 'b':
					if(JavaStringMethods.equals(attr,"rightborderdash")){
						if(  comp is LabelComponent){
							((LabelComponent)comp).setBorderDashRight(new OZStrokeDash(JavaStringMethods.toString(value)));
						}else if(  comp is OZChartComponent){
							((OZChartComponent)comp).setBorderDashRight(new OZStrokeDash(JavaStringMethods.toString(value)));
						}
						return;
					}else if(JavaStringMethods.equals(attr,"rightborderdashoffset")){
						if(  comp is LabelComponent){
							((LabelComponent)comp).setBorderDashOffsetRight((JavaStringMethods.length(value)>0?zyuZ._tcstof(value):Single.NaN));
						}else if(  comp is OZChartComponent){
							((OZChartComponent)comp).setBorderDashOffsetRight((JavaStringMethods.length(value)>0?zyuZ._tcstof(value):Single.NaN));
						}
						return;
					}
					break;
				case 't':
					// The value is parsed as a double and truncated, so "3.9" sets 3. An OZBand
					// whose type is not 4, 10, 19, 20 or 75 throws. A non-band component returns
					// without any change.
					if(  comp is OZBand ){
						switch(((OZBand)comp).getType()){
						case 4:
						case 10:
						case 19:
						case 20:
						case 75:
							work= zyuZ._tcstod(value);
							n=(int)work;
							((OZBand)comp).setRepeatNum(n);
							return;
						default:
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"repeatnum\" can be used only in dummy band");
						}
					}else if(  comp is OZBand ){
						switch(((OZBand)comp).getType()){
						case 14:
						case 71:
						case 72:
						case 73:
							work= zyuZ._tcstod(value);
							n=(int)work;
							((OZBand)comp).setRepeatNum(n);
							return;
						default:
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"repeatnum\" can be used only in dummy band");
						}
					}
					return;
				// Does the same comma-to-separator conversion as the 'd' family list, and passes
				// the result to setAutoRightList.
				case 'r':		// rightlist
					split=StringUtil.split(",",JavaStringMethods.toString(value));
					tstr=StringUtil.join("#%$oz*&^",split);
					if(  comp is AutoSizeComponent  ){
						((AutoSizeComponent)comp).setAutoRightList(tstr);
					}
					return;
				}
				break;
			// In the 's' family, character 1 separates the three label settings.
			case 's':
				switch(zyuZ.charAt_check(attr,1)){
				case 'h':	// shrink
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAutoSmaller(bflag);}
					return;
				case 'p':	// spacing
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("SPACING",JavaStringMethods.toString(value));}
					return;
				case 't':	// stretch
					// Values are matched exactly and case-sensitively. Any value not listed,
					// including "vertical", falls back to "1", the same as "Vertical".
					if(  comp is LabelComponent  ){
						if(JavaStringMethods.equals(value,"Vertical")){
							((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("1"));
						}else if(JavaStringMethods.equals(value,"Horizontal")){
							((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("2"));
						}else if(JavaStringMethods.equals(value,"Vertical_2BYTE")){
							((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("3"));
						}else if(JavaStringMethods.equals(value,"Clockwise")){
							((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("4"));
						}else if(JavaStringMethods.equals(value,"CounterClockwise")){
							((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("5"));
						}else if(JavaStringMethods.equals(value,"Horizontal_2BYTE")){
							((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("6"));
						}else{
							((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("1"));
						}
					}
					return;
				}
				break;
			// In the 't' family, character 3 decides. For "topborderdash" it is 'b'. 'm' and 'o'
			// break straight to the generic tail.
			case 't':
				switch(zyuZ.charAt_check(attr,3)){
				case 'm':
				case 'o':
					break;
				case 'p':
					// The top position is converted from units to pixels. The uppercase "Top"
					// branch stores the parsed number without conversion.
					comp.setTop(parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value)));
					return;
				case 'l':
					if(  comp is LabelComponent ){
						((LabelComponent)comp).setBorderTop(new OZBorderThick(JavaStringMethods.toString(value)));
					}else if(  comp is OZChartComponent){
						((OZChartComponent)comp).setBorderTop(new OZBorderThick(JavaStringMethods.toString(value)));
					}
					return;
				case 'b':
					if(JavaStringMethods.equals(attr,"topborderdash")){
						if(  comp is LabelComponent){
							((LabelComponent)comp).setBorderDashTop(new OZStrokeDash(JavaStringMethods.toString(value)));
						}else if(  comp is OZChartComponent){
							((OZChartComponent)comp).setBorderDashTop(new OZStrokeDash(JavaStringMethods.toString(value)));
						}
						return;
					}else if(JavaStringMethods.equals(attr,"topborderdashoffset")){
						if(  comp is LabelComponent){
							((LabelComponent)comp).setBorderDashOffsetTop((JavaStringMethods.length(value)>0?zyuZ._tcstof(value):Single.NaN));
						}else if(  comp is OZChartComponent){
							((OZChartComponent)comp).setBorderDashOffsetTop((JavaStringMethods.length(value)>0?zyuZ._tcstof(value):Single.NaN));
						}
						return;
					}
					break;
				case 'n':
					// The eleventh character chooses the transparent flag ('t') or the background
					// alpha ('c'). The alpha branch casts to LabelComponent without checking.
					if(zyuZ.charAt_check(attr,10)=='t'){
						bflag= StrToBool(comp,attr,value,line,column);
						comp.setTransparent(bflag);
					}else if(zyuZ.charAt_check(attr,10)=='c'){
						((LabelComponent)comp).setBackGroundAlpha(zyuZ._tcstoi(value));
					}
					return;
				// Uses the same value table and fallback as the lowercase stretch branch, but
				// makes the LabelComponent test separately for each value.
				case 't':
					if(JavaStringMethods.equals(value,"Vertical")){
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("1"));}
					}else if(JavaStringMethods.equals(value,"Horizontal")){
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("2"));}
					}else if(JavaStringMethods.equals(value,"Vertical_2BYTE")){
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("3"));}
					}else if(JavaStringMethods.equals(value,"Clockwise")){
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("4"));}
					}else if(JavaStringMethods.equals(value,"CounterClockwise")){
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("5"));}
					}else if(JavaStringMethods.equals(value,"Horizontal_2BYTE")){
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("6"));}
					}else{
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.valueOf("1"));}
					}
					return;
				}
				break;
			// Only character 1 'p' is handled. Other 'u' names break to the generic tail.
			case 'u':
				switch(zyuZ.charAt_check(attr,1)){
				case 'p':
					if(  comp is LabelComponent ){((LabelComponent)comp).setUpperLabelMergeTo(JavaStringMethods.toString(value));}				
					return;
				}
				break;
			// valign maps "Center" 0, "Top" 1, "Bottom" 2, "Distributed" 3 and "Justify" 4,
			// ignoring case. Unknown text throws before any type test.
			case 'v':
				switch(zyuZ.charAt_check(attr,1)){
				case 'a':
					if(zyuZ.equalsIgnoreCase(value,"Center")){
						tstr="0";
					}else if(zyuZ.equalsIgnoreCase(value,"Top")){
						tstr="1";
					}else if(zyuZ.equalsIgnoreCase(value,"Bottom")){
						tstr="2";
					}else if(zyuZ.equalsIgnoreCase(value,"Distributed")){
						tstr="3";
					}else if(zyuZ.equalsIgnoreCase(value,"Justify")){
						tstr="4";
					}else{
						throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"valign\" unknown value: "+value);
					}
					if(  comp is LabelComponent){
					((LabelComponent)(comp)).setAttr("VALIGN",tstr);
					}
					return;
				case 'i':
					bflag= StrToBool(comp,attr,value,line,column);
					// An OZBand has its visibility set. Every other component stores the inverse
					// as PrintOnly, so setting visible to false makes a non-band component
					// print-only.
					if(  comp is OZBand  ){((OZBand)(comp)).setVisible(bflag);
					}else if(  comp is OZBand  ){((OZBand)(comp)).setVisible(bflag);
					}else                      {comp.setPrintOnly(!bflag);}
					return;
				}
				break;
			// In the 'w' family, character 2 decides. For "width" it is 'd'.
			case 'w':
				switch(zyuZ.charAt_check(attr,2)){
				case 'r':
					// When character 8 is 't', the value is read as a word-wrap type. Otherwise
					// the raw text is stored under WORDWRAP.
					if(zyuZ.charAt_check(attr,8)=='t'){
						if(  comp is LabelComponent  ){
							if(zyuZ.equalsIgnoreCase(value,"default")){
								((LabelComponent)(comp)).setAttr("WORDWRAPTYPE",zyuZ.valueOf("1"));
							}else{
								// The flags are ORed together: "ignorespace" adds 2 and
								// "nonasciiword" adds 4, matched after trimming and ignoring case.
								// "ignorespace, nonasciiword" gives 6. If nothing matches, the
								// result is 1, the same as "default".
								flag=0;
								split=StringUtil.split(",",zyuZ.valueOf(value));
								for(n=0;n<split.Length;n++){
									split[n]=zyuZ.Trim(split[n]);
									if(  zyuZ.CompareNoCase(split[n],"ignorespace")==0){	
										flag|= 2;
									}else if(  zyuZ.CompareNoCase(split[n],"nonasciiword")==0){
									  	flag|= 4;
									}
								}
								if(flag==0){flag=1;}
								((LabelComponent)(comp)).setAttr("WORDWRAPTYPE",zyuZ._toString<int>(flag));
							}
						}
						return;
					}else{
						if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("WORDWRAP",JavaStringMethods.toString(value));}						
					}
					return;
				case 'd':		// width
					comp.setWidth(parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value)));
					return;
				case 'a':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("WRAPSPACE",JavaStringMethods.toString(value));}					
					return;
				// Each of the four exact direction names sets the HSTRETCH and VSTRETCH pair to
				// "true" or "false". Any other value leaves both unchanged.
				case 'i':
					if(  comp is LabelComponent  ){
						if(JavaStringMethods.equals(value,"LeftToRight_TopToBottom")){
							((LabelComponent)(comp)).setAttr("HSTRETCH",zyuZ.valueOf("true"));
							((LabelComponent)(comp)).setAttr("VSTRETCH",zyuZ.valueOf("true"));
						}else if(JavaStringMethods.equals(value,"LeftToRight_BottomToTop")){
							((LabelComponent)(comp)).setAttr("HSTRETCH",zyuZ.valueOf("true"));
							((LabelComponent)(comp)).setAttr("VSTRETCH",zyuZ.valueOf("false"));
						}else if(JavaStringMethods.equals(value,"RightToLeft_TopToBottom")){
							((LabelComponent)(comp)).setAttr("HSTRETCH",zyuZ.valueOf("false"));
							((LabelComponent)(comp)).setAttr("VSTRETCH",zyuZ.valueOf("true"));
						}else if(JavaStringMethods.equals(value,"RightToLeft_BottomToTop")){
							((LabelComponent)(comp)).setAttr("HSTRETCH",zyuZ.valueOf("false"));
							((LabelComponent)(comp)).setAttr("VSTRETCH",zyuZ.valueOf("false"));
						}
					}
					return;
				}
				break;
			// In the 'B' family, character 8 decides. For "BarCode_type" it is 't' with 'y' at
			// index 9. For "BarCode_dataposition" it is 'd' with 'p' at index 12.
			case 'B':
				switch(zyuZ.charAt_check(attr,8)){
				case 'a':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("APRINTSCALE",JavaStringMethods.toString(value));}					
					return;
				case 'd':
					switch(zyuZ.charAt_check(attr,12)){
					case 'g':
						// The gap is converted to pixels, then turned into text through
						// zyuZ.valueOf before it is stored under DATAGAP.
						comp.setAttr("DATAGAP",zyuZ.valueOf((object)parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value))));
						return;
					case 'p':
						// "None" 0, "Top" 1, "Bottom" 2, ignoring case. value is overwritten only
						// on a match, so the error message shows the text the caller passed.
						if(zyuZ.equalsIgnoreCase(value,"None"))	{
							value="0";
						}else if(zyuZ.equalsIgnoreCase(value,"Top")){
							value="1";
						}else if(zyuZ.equalsIgnoreCase(value,"Bottom")){
							value="2";
						}else{
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"BarCode_dataposition\" unknown value: "+value);
						}
						comp.setAttr("DATAPOSITION",JavaStringMethods.toString(value));
						return;
					}
					break;
				// This table starts with "left" at 0 and "center" at 1, in the opposite order from
				// halign, where "Center" is 0 and "Left" is 1.
				case 'h':
					if(zyuZ.equalsIgnoreCase(value,"left"))	{
						value="0";
					}else if(zyuZ.equalsIgnoreCase(value,"center")){
						value="1";
					}else if(zyuZ.equalsIgnoreCase(value,"right")){
						value="2";
					}else if(zyuZ.equalsIgnoreCase(value,"distributed")){
						value="3";
					}else if(zyuZ.equalsIgnoreCase(value,"Justify")){
						value="4";
					}else{
						throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"BarCode_halignment\" unknown value: "+value);
					}
					comp.setAttr("H_ALIGNMENT",JavaStringMethods.toString(value));
					return;
				case 'm':
					// Stores the raw text under the key MARGIONS, spelled exactly as the code
					// spells it.
					comp.setAttr("MARGIONS",JavaStringMethods.toString(value));
					return;
				case 'n':
					if(  comp is LabelComponent ){
						((LabelComponent)comp).setBorderBottom(new OZBorderThick(JavaStringMethods.toString(value)));
					}else if(  comp is OZChartComponent){
						((OZChartComponent)comp).setBorderBottom(new OZBorderThick(JavaStringMethods.toString(value)));
					}
					return;
				case 'o':
					flag= getcolor(comp,line,column,value);
					if(  comp is LabelComponent  ){
						((LabelComponent)(comp)).setLeftLineColor(flag);
						((LabelComponent)(comp)).setTopLineColor(flag);
						((LabelComponent)(comp)).setRightLineColor(flag);
						((LabelComponent)(comp)).setBottomLineColor(flag);
					}
					return;
				case 'r':
					// 'a' at index 9 stores RATIO. For 'o', "0", "90" and "270" become "0", "1"
					// and "2"; any other text, for example "180", is stored unchanged. Other
					// characters at index 9 return without storing anything.
					switch(zyuZ.charAt_check(attr,9)){
					case 'a':comp.setAttr("RATIO",JavaStringMethods.toString(value));return;
					case 'o':
						if(zyuZ.equalsIgnoreCase(value,"0")){
							value="0";
						}else if(zyuZ.equalsIgnoreCase(value,"90")){
							value="1";
						}else if(zyuZ.equalsIgnoreCase(value,"270")){
							value="2";
						}
						comp.setAttr("BARCODE_ROTATION",JavaStringMethods.toString(value));
						return;
					}
					return;
				case 't':
					if(zyuZ.charAt_check(attr,9)=='y'){
						// barcodeNames and barcodeStyles are parallel arrays: the stored style is
						// the one at the index where the name matched. The loop bound comes from
						// barcodeStyles.Length, so both arrays must keep the same length and
						// order, and a new name needs its style at the same position.
						string[] barcodeNames={"CODABAR","CODABAR_MOD16","CODE11","CODE11_MOD11","CODE11_MOD11_MOD11","CODE39","CODE39_MOD43","CODE39EXTENDED","CODE39EXTENDED_MOD43","CODE93","CODE93_MOD47","CODE93FULL","CODE93FULL_MOD47","EAN8","EAN8PLUS2","EAN8PLUS5","EAN13","EAN13PLUS2","EAN13PLUS5","STANDARD2OF5","STANDARD2OF5_MOD10","INDUSTRIAL2OF5","INDUSTRIAL2OF5_MOD10","INTERLEAVED2OF5","INTERLEAVED2OF5_MOD10","MSI","MSI_MOD10","MSI_MOD11","MSI_MOD10_MOD10","MSI_MOD10_MOD11","OPC","OPC_MOD10","POSTNET","UPCA","UPCAPLUS2","UPCAPLUS5","UPCE","UPCEPLUS2","UPCEPLUS5","CODE128A","CODE128A_MOD103","CODE128B","CODE128B_MOD103","CODE128C","CODE128C_MOD103","CODE128AUTO","CODE128AUTO_MOD103"};
						int[] barcodeStyles={14,65550,1,65537,131073,2,65538,1048578,1114114,3,65539,1048579,1114115,5,2097157,4194309,6,2097158,4194310,16,65552,17,65553,18,65554,13,65549,131085,262157,524301,20,65556,19,10,2097162,4194314,11,2097163,4194315,21,65569,22,65570,23,65571,24,65572};
						int barcodeIndex=0;
						int barcodeCount=barcodeStyles.Length;
						// The search is a case-insensitive linear scan. For "code11" it stops at
						// index 2 and stores "1". With no match, barcodeIndex ends equal to
						// barcodeCount, which the next test turns into an error.
						for(barcodeIndex=0;barcodeIndex<barcodeCount;barcodeIndex=1+barcodeIndex){
							if(zyuZ.CompareNoCase(barcodeNames[barcodeIndex],JavaStringMethods.toString(value))==0){break;}
						}
						if(barcodeIndex>=barcodeCount){
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"BarCode_type\" unknown value: "+value);
						}					
						comp.setAttr("STYLE",zyuZ._toString<int>(barcodeStyles[barcodeIndex]));
						return;
					}
					// Two different characters at index 13 lead to each handler: 'a' or 'g' sets
					// the gap, and 'o' or 'p' sets the position.
					switch(zyuZ.charAt_check(attr,13))
					{
					case 'a':
					case 'g':
						comp.setAttr("TEXTGAP",zyuZ.valueOf((object)parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value))));
						return;
					case 'o':
					case 'p':
						if(zyuZ.equalsIgnoreCase(value,"None"))	{
							value="0";
						}else if(zyuZ.equalsIgnoreCase(value,"Top")){
							value="1";
						}else if(zyuZ.equalsIgnoreCase(value,"Bottom")){
							value="2";
						}else{
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"BarCode_dataposition\" unknown value: "+value);
						}
						comp.setAttr("TEXTPOSITION",JavaStringMethods.toString(value));
						return;
					}
					break;
				case 's':
					comp.setAttr("SCALE",JavaStringMethods.toString(value));
					return;
				// "Submit" stores "1" and "Cancel" stores "2", both case-sensitive. Any other text
				// stores nothing.
				case 'p':
					str=JavaStringMethods.toString(value);
					typeFirst="1";
					typeSecond="2";
					if(JavaStringMethods.equals(str,"Submit")){
						comp.setAttr("BUTTONTYPE",typeFirst);
					}else if(JavaStringMethods.equals(str,"Cancel")){
						comp.setAttr("BUTTONTYPE",typeSecond);
					}
					return;
				}
				break;
			// Character 1 'r' stores GROUPNAME. Otherwise character 10 picks a Gantt setting; for
			// "Gantt_startdate" it is 't', with 's' at index 6.
			case 'G':
				if(zyuZ.charAt_check(attr,1)=='r'){
	 				comp.setAttr("GROUPNAME",JavaStringMethods.toString(value));
					return;
				}
				// Sets the repeat count on OZBand types 10, 19 and 20, truncating the value as in
				// the 'r' family.
				switch(zyuZ.charAt_check(attr,10)){
				case '#':
					if(  comp is OZBand ){
						switch(((OZBand)comp).getType()){
						case 10:
						case 19:
						case 20:
							work= zyuZ._tcstod(value);
							n=(int)work;
							((OZBand)comp).setRepeatNum(n);
							return;
						default:
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"repeatnum\" can be used only in dummy band");
						}
					}
					return;
				case 'a':
					// Only the first letter of the value is read, case-sensitively: 'A' 31, 'P'
					// 32, 'S' 33. Any other letter breaks to the generic tail rather than raising
					// an error. The Gantt cases below read their values the same way.
					switch(JavaStringMethods.charAt(value,0)){
					case 'A':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setToType( 31);
						}
						return;
					case 'P':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setToType( 32);
						}
						return;
					case 'S':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setToType( 33);
						}
						return;
					}
					break;
				case 'b':
					switch(JavaStringMethods.charAt(value,0)){
					case 'S':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setPrBarType( 51);
						}
						return;
					case 'U':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setPrBarType( 52);
						}
						return;
					case 'A':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setPrBarType( 53);
						}
						return;
					}
					break;
				case 'd':
					switch(JavaStringMethods.charAt(value,0)){
					case 'D':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setWeekDisplayType( 141);
						}
						return;
					case 'O':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setWeekDisplayType( 142);
						}
						return;
					}
					break;
				// For the start date, a letter other than 'A', 'P' or 'S' throws. On a non-Gantt
				// component this case breaks to the generic tail instead of returning.
				case 't':
					switch(zyuZ.charAt_check(attr,6)){
					case 's':
						if(  comp is OZGanttComponent ){
							switch(JavaStringMethods.charAt(value,0)){
							case 'A': ((OZGanttComponent)comp).setFromType(  21);
								break;
							case 'P': ((OZGanttComponent)comp).setFromType(  22);
								break;
							case 'S': ((OZGanttComponent)comp).setFromType(  23);
								break;
							default:
								throw new OZScriptException(line,column,2,  comp.XCYq()+":setattr: \"Gantt_startdate\" Auto/Parameter/Setting is valid -  unknown value: "+value);
							}
							return;
						}
						break;
					case 'w':
						switch(JavaStringMethods.charAt(value,0)){
						case 'M':
							if(  comp is OZGanttComponent ){
								((OZGanttComponent)comp).setSundayOrder(102);
							}
							return;
						case 'S':
							if(  comp is OZGanttComponent ){
								((OZGanttComponent)comp).setSundayOrder(101);
							}
							return;
						}
						break;
					case 'h':
						switch(JavaStringMethods.charAt(value,0)){
						case 'H':
							if(  comp is OZGanttComponent ){
								((OZGanttComponent)comp).setPrType( 1);
							}
							return;
						case 'V':
							if(  comp is OZGanttComponent ){
								((OZGanttComponent)comp).setPrType( 2);
							}
							return;
						}
						break;
					}
					break;
				case 'y':
					if(JavaStringMethods.charAt(value,0)=='D'){
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setTodayType( 81);
						}
						return;
					}
					break;
				case 'n':
					if(JavaStringMethods.charAt(value,0)=='D'){
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setPlanBarType( 61);
						}
						return;
					}
					break;
				// The time unit letters map to Y 41, Q 42, M 43, W 44 and D 45. The cases are
				// listed in a different order from their numbers.
				case 's':
					switch(JavaStringMethods.charAt(value,0)){
					case 'Y':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setTimeType( 41);
						}
						return;
					case 'M':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setTimeType( 43);
						}
						return;
					case 'D':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setTimeType( 45);
						}
						return;
					case 'Q':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setTimeType( 42);
						}
						return;
					case 'W':
						if(  comp is OZGanttComponent ){
							((OZGanttComponent)comp).setTimeType( 44);
						}
						return;
					}
					break;
				}
				break;
			// In the 'A' family, character 6 decides. 'H' and 'V' repeat the halign and valign
			// tables.
			case 'A':
				switch(zyuZ.charAt_check(attr,6)){
				case 'H':
					if(zyuZ.equalsIgnoreCase(value,"Center")){
						value="0";
					}else if(zyuZ.equalsIgnoreCase(value,"Left")){
						value="1";
					}else if(zyuZ.equalsIgnoreCase(value,"Right")){
						value="2";
					}else if(zyuZ.equalsIgnoreCase(value,"Distributed")){
						value="3";
					}else if(zyuZ.equalsIgnoreCase(value,"Justify")){
						value="4";
					}else{
						throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"halign\" unknown value: "+value);
					}
					if(  comp is LabelComponent){
						((LabelComponent)comp).setAttr("HALIGN",JavaStringMethods.toString(value));
					}
					return;
				case 'V':
					if(zyuZ.equalsIgnoreCase(value,"Center")){
						value="0";
					}else if(zyuZ.equalsIgnoreCase(value,"Top")){
						value="1";
					}else if(zyuZ.equalsIgnoreCase(value,"Bottom")){
						value="2";
					}else if(zyuZ.equalsIgnoreCase(value,"Distributed")){
						value="3";
					}else if(zyuZ.equalsIgnoreCase(value,"Justify")){
						value="4";
					}else{
						throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"valign\" unknown value: "+value);
					}
					if(  comp is LabelComponent){
						((LabelComponent)comp).setAttr("VALIGN",JavaStringMethods.toString(value));
					}
					return;
				// Only a chart takes the fill pattern colour. Any other component breaks to the
				// generic tail, where a value starting with '#' or '$' is converted as a colour
				// again.
				case 'g':
					if(  comp is OZChartComponent ){
						flag= getcolor(comp,line,column,value);
						((OZChartComponent)comp).xlmbQ.setFillPatternColor(flag);
						return;
					}
					break;
				// Sets autosize on an OZBand or an AutoSizeComponent. Other components need a
				// valid boolean but are left unchanged.
				case 'z':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is OZBand ){
						((OZBand)comp).setAutoSize(bflag);
					}else if(  comp is AutoSizeComponent ){
						((AutoSizeComponent)comp).setAutoSize(bflag);
					}
					return;
				}
				break;
			// In the 'C' family, character 3 decides. Names beginning "Chart_" have 'r' there, so
			// they reach the 'r' case, where character 4 and then character 8 choose the chart
			// setting. 'o' and 'q' break straight to the generic tail.
			case 'C':
				switch(zyuZ.charAt_check(attr,3)){
				case 'o':
				case 'q':
					break;
				case 'F':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is LabelComponent  ){
						((LabelComponent)comp).setCRLFtoLF(bflag);
					}
					return;
				case 'p':		// Clip
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is LabelComponent  ){
						((LabelComponent)comp).setClip(bflag);
					}
					return;
				case 'r':
					switch(zyuZ.charAt_check(attr,4)){
					case 'a':
						if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("SPACING",JavaStringMethods.toString(value));}					
						return;
					case 't':
						switch(zyuZ.charAt_check(attr,8)){
						// Builds a list of fill pattern numbers. Entries are split on commas and
						// trimmed; empty entries are skipped. An unknown name returns at once,
						// before the assignment, so the chart keeps its old list. "Plus, Scissor2"
						// gives [5, 8].
						case 'a':
							if(  comp is OZChartComponent ){
								if(JavaStringMethods.length(value)>0){
									IntArray	ztList=new IntArray();
									wZQueue = new OZList<String>(StringUtil.split(",",value));
									durationWeeks=wZQueue.GetCount();
									for(n=0;n<durationWeeks;n=1+n){
										wZQueue.@set(n,zyuZ.Trim(wZQueue.@get(n)));
										if(JavaStringMethods.length(wZQueue.@get(n))==0){continue;}
										if     (JavaStringMethods.equals(wZQueue.@get(n),"LeftInclined"  )){flag=1;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"Scissor"       )){flag=2;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"Horizontal"    )){flag=3;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"RightInclined" )){flag=4;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"Plus"          )){flag=5;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"Vertical"      )){flag=6;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"LeftInclined2" )){flag=7;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"Scissor2"      )){flag=8;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"Horizontal2"   )){flag=9;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"RightInclined2")){flag=10;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"Plus2"         )){flag=11;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"Vertical2"     )){flag=12;}
										else if(JavaStringMethods.equals(wZQueue.@get(n),"Empty"         )){flag=13;
										}else{
											// Returning here means none of the entries is stored,
											// not even those already read.
											return;
										}
										ztList.Add(flag);
									}
									((OZChartComponent)comp).xlmbQ.X8Mq().xIlbQ=ztList;
								}
								return;
							}
							break;
						case 'k':// symbolarray
							// Uses the same rules as the pattern list: trimmed comma entries,
							// blanks skipped, and an unknown name returns before the list is
							// assigned. "Circle, Star" gives [1, 24].
							if(  comp is OZChartComponent ){
								if(JavaStringMethods.length(value)>0){
									IntArray	ztList2=new IntArray();
									wZQueue = new OZList<String>(StringUtil.split(",",value));
									durationWeeks=wZQueue.GetCount();
									for(n=0;n<durationWeeks;n=1+n){
										wZQueue.@set(n,zyuZ.Trim(wZQueue.@get(n)));
										if(JavaStringMethods.length(wZQueue.@get(n))==0){continue;}
										if     (JavaStringMethods.equals(wZQueue.@get(n),"Circle"               )){flag=1;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Snow"                 )){flag=2;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Rectangle"            )){flag=3;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Triangle"             )){flag=4;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Diamond"              )){flag=5;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"LongBar"              )){flag=6;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Scissor"              )){flag=7;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"ShortBar"             )){flag=8;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Plus"                 )){flag=9;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"HorizontalLine1"      )){flag=10;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"HorizontalLine2"      )){flag=11;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"HorizontalLine3"      )){flag=12;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"HorizontalLine4"      )){flag=13;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"HorizontalLine5"      )){flag=14;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Empty"                )){flag=15;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"VerticalLine"         )){flag=16;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"InvertedTriangle"     )){flag=17;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Circle_Transparent"   )){flag=18;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Rectangle_Transparent")){flag=19;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Triangle_Transparent" )){flag=20;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Diamond_Transparent"  )){flag=21;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"InvertedTriangle_Transparent")){flag=22;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"CircleInCircle"       )){flag=23;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Star"                 )){flag=24;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Star_Transparent"     )){flag=25;
										}else if(JavaStringMethods.equals(wZQueue.@get(n),"Doughnut"             )){flag=26;
										}else{
											return;
										}
										ztList2.Add(flag);
									}
									((OZChartComponent)comp).xlmbQ.XJOq().xHpbQ=ztList2;
								}
								return;
							}
							break;
						case 'l':	// colorlist
							// Entries are separated by ';' rather than ',', because a '$R,G,B'
							// colour itself contains commas. value is reused to build the joined
							// result.
							if(  comp is OZChartComponent ){
								wZQueue = new OZList<String>(StringUtil.split(";",value));
								value="";
								for(n=0;n<wZQueue.GetCount();n++){
									wZQueue.@set(n,zyuZ.Trim(wZQueue.@get(n)));
									if(JavaStringMethods.length(wZQueue.@get(n))>0){
										// Each non-empty entry is parsed by getcolor and converted
										// by zyuZ.RGBtoi to a number in text form. An empty entry
										// adds nothing but still gets a separator.
										value+=zyuZ._toString<int>(zyuZ.RGBtoi(getcolor(comp,line,column,wZQueue.@get(n))));
									}
									// A separator follows every entry except the last. So
									// "#FF0000;;$0,0,255" becomes number, separator, separator,
									// number.
									if(n!=wZQueue.GetCount()-1){value+="#%$oz*&^";}
								}
								wZQueue.RemoveAll();
								((OZChartComponent)comp).xlmbQ.XINq().setList(value);
								return;
							}
							break;
						case 'e':
							switch(zyuZ.charAt_check(attr,10)){
							case 'a':// piearcangle
								if(  comp is OZChartComponent ){
									// The angle is parsed as an int and clamped to 0..360: "-15"
									// becomes 0, "400" becomes 360, and "90" is kept.
									flag=zyuZ._tcstoi(value);
									if(flag<0){
										flag=0;
									}else if(flag>360){
										flag=360;
									}
									((OZChartComponent)comp).xlmbQ.setPieArcAngle(flag);
								}
								return;
							case 'i'://coordinate
								// An empty value, or a component that is not a chart, returns
								// without any change.
								if(  comp is OZChartComponent && JavaStringMethods.length(value)>0){
									OZList<zajZ>	ztList4=new OZList<zajZ>();
									wZQueue = new OZList<String>(StringUtil.split(",",value));
									durationWeeks=wZQueue.GetCount();
									int spaceIndex=-1;
									for(n=0;n<durationWeeks;n++){
										wZQueue.@set(n, zyuZ.Trim(wZQueue.@get(n)));
										if(JavaStringMethods.length(wZQueue.@get(n))==0){continue;}
										// Entries are trimmed, so a space can only appear at index
										// 1 or later. spaceIndex>0 therefore means the entry holds
										// a space somewhere.
										spaceIndex=wZQueue.@get(n).IndexOf(' ');
										if(spaceIndex>0){
											// The text before the first space is the first
											// coordinate and the rest is the second. So "1.5 2, 3
											// 4" gives the pairs (1.5, 2) and (3, 4). An entry
											// without a space, such as "5", throws for the whole
											// value.
											ztList4.Add( new zajZ((double)zyuZ._tcstof(zyuZ.left (wZQueue.@get(n),spaceIndex)),
															   (double)zyuZ._tcstof(zyuZ.right(wZQueue.@get(n),JavaStringMethods.length(wZQueue.@get(n))-spaceIndex-1)))
											);
										}else{
											throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: attribute value format is illigal: ["+ value + "]");
										}
									}
									((OZChartComponent)comp).xlmbQ.XHOq().xFpbQ=ztList4;
								}
								return;
							case 's':
								if(  comp is OZChartComponent ){
									flag=zyuZ._tcstoi(value);
									if(flag<0){
										flag=0;
									}else if(flag>360){
										flag=360;
									}
									((OZChartComponent)comp).xlmbQ.setPieStartAngle(flag);
								}
								return;
							}
							break;
						// 'p' at index 16 sets the script caption. If parser.xq8cQ is null, this
						// case breaks to the generic tail. 'l', 'n' and 'w' always throw, because
						// those names are for reading only.
						case 'o':
							switch(zyuZ.charAt_check(attr,16)){
							case 'p'://scriptcaption
								if(parser.xq8cQ==null ){break;}
								parser.xq8cQ.setScriptCaption( JavaStringMethods.toString(value));
								return;
							case 'l':
							case 'n':
							case 'w':
								throw new OZScriptException(line,column,2, comp.XCYq()+":setattr[2]: the attribute '"+attr+"' works only with getattr.");
							}
							break;
						case 's':
							switch(zyuZ.charAt_check(attr,15)){
							case 'x':		// baseline_x
								if(  comp is OZChartComponent ){
									// "MAX" stores the negative of the constant that "MIN" stores.
									// The same pair of constants is used for the origin, axis
									// minimum and maximum, and gap settings below.
									if(zyuZ.equalsIgnoreCase(value,"MAX")){
										((OZChartComponent)comp).xlmbQ.setBaseLine_X(-3.65441351e+08);
									}else if(zyuZ.equalsIgnoreCase(value,"MIN")){
										((OZChartComponent)comp).xlmbQ.setBaseLine_X(3.65441351e+08);
									}else if(((OZChartComponent)comp).xlmbQ.XzQq()== 3){
										posDate=oz.client.util.OZFormat.convertDate(value,((OZChartComponent)comp).xlmbQ.xUzbQ);
										dlong=posDate.getTime();
										((OZChartComponent)comp).xlmbQ.setBaseLine_X(dlong);
									}else if(((OZChartComponent)comp).xlmbQ.XzQq()== 2){
										((OZChartComponent)comp).xlmbQ.setBaseLine_X(zyuZ._tcstod(value));
									}else{
										throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"Chart_baseline_x\" X-axis cannot be Item");
									}
								}
								return;
							case 'y':		// baseline_y
								if(  comp is OZChartComponent ){
									// Character 16 picks the left ('1') or right ('2') baseline,
									// for example in "Chart_baseline_y1". Any other character
									// returns with nothing set.
									if(zyuZ.charAt_check(attr,16)=='1'){
										if(zyuZ.equalsIgnoreCase(value,"MAX")){
											((OZChartComponent)comp).xlmbQ.setBaseLine_L(-3.65441351e+08);
										}else if(zyuZ.equalsIgnoreCase(value,"MIN")){
											((OZChartComponent)comp).xlmbQ.setBaseLine_L(3.65441351e+08);
										}else{
											((OZChartComponent)comp).xlmbQ.setBaseLine_L(zyuZ._tcstod(value));
										}
									}else if(zyuZ.charAt_check(attr,16)=='2'){
										if(zyuZ.equalsIgnoreCase(value,"MAX")){
											((OZChartComponent)comp).xlmbQ.setBaseLine_R(-3.65441351e+08);
										}else if(zyuZ.equalsIgnoreCase(value,"MIN")){
											((OZChartComponent)comp).xlmbQ.setBaseLine_R(3.65441351e+08);
										}else{
											((OZChartComponent)comp).xlmbQ.setBaseLine_R(zyuZ._tcstod(value));
										}
									}
								}
								return;
							}
							break;
						case 'y':
							// An unknown style name is stored as 0. This branch casts to OZChartComponent
							// without checking.
							if (ChartProperty.xcEbQ.containsKey(value)){enumtype=ChartProperty.xcEbQ.get(value);}
					  		((OZChartComponent)comp).xlmbQ.setStyle(enumtype);
							return; // style
						case 'b':
							// Character 17 picks the x, y or z sub-period. Each value is parsed as
							// an int.
							switch(zyuZ.charAt_check(attr,17)){
							case 'x':// Chart_period_sub_x
								if(  comp is OZChartComponent ){
									((OZChartComponent)(comp)).xlmbQ.setPeriodSubX(zyuZ._tcstoi(value));				
								}
								return;
							case 'y':// Chart_period_sub_y
								if(  comp is OZChartComponent ){
									((OZChartComponent)(comp)).xlmbQ.setPeriodSubY(zyuZ._tcstoi(value));
								}
								return;
							case 'z':
								if(  comp is OZChartComponent ){
									((OZChartComponent)(comp)).xlmbQ.setPeriodSubZ(zyuZ._tcstoi(value));
								}
								return;
							}
							break;
						case 'r':
							// Character 13 picks the x, y or z period, or 't' for the two-stair
							// axis labels.
							switch(zyuZ.charAt_check(attr,13)){
							case 'x':	//Period_x
								if(  comp is OZChartComponent ){
									((OZChartComponent)(comp)).xlmbQ.setPeriodX(zyuZ._tcstoi(value));				
								}
								return;
							case 'y':	//Period_y
								if(  comp is OZChartComponent ){
									((OZChartComponent)(comp)).xlmbQ.setPeriodY(zyuZ._tcstoi(value));
								}
								return;
							case 'z':	//Period_Z
								if(  comp is OZChartComponent ){
									((OZChartComponent)(comp)).xlmbQ.setPeriodZ(zyuZ._tcstoi(value));
								}
								return;
							case 't':
								if(  comp is OZChartComponent ){
									bflag= StrToBool(comp,attr,value,line,column);
									((OZChartComponent)(comp)).xlmbQ.setHorizontalAxisLabel2Stair(bflag);
								}
								return;
							}
							break;
						case 'f':
							switch(zyuZ.charAt_check(attr,16)){
							case '1':	//chart_fraction_y1
								work=zyuZ._tcstod(value);
								n=(int)work;
								if(  comp is OZChartComponent ){
					  				((OZChartComponent)comp).xlmbQ.setNumYTicks(n);
								}
								return;
							case '2':	//chart_fraction_y2
								work=zyuZ._tcstod(value);
								n=(int)work;
								if(  comp is OZChartComponent ){
					  				((OZChartComponent)comp).xlmbQ.setNumYTicks2(n);
								}
								return;
							default:
								// When character 16 is not '1' or '2', the full name is compared,
								// ignoring case. A name that matches none of them breaks to the
								// generic tail.
								if(zyuZ.equalsIgnoreCase(attr,"Chart_#ofticks_auto_x")){
									bflag= StrToBool(comp,attr,value,line,column);
									if(  comp is OZChartComponent ){
					  					((OZChartComponent)comp).xlmbQ.setAutoXAxisTickNum(bflag);
									}
									return;
								}else if(zyuZ.equalsIgnoreCase(attr,"Chart_#ofticks_auto_y1")){
									bflag= StrToBool(comp,attr,value,line,column);
									if(  comp is OZChartComponent ){
					  					((OZChartComponent)comp).xlmbQ.setAutoYAxisTickNum_L(bflag);
									}
									return;
								}else if(zyuZ.equalsIgnoreCase(attr,"Chart_#ofticks_auto_y2")){
									bflag= StrToBool(comp,attr,value,line,column);
									if(  comp is OZChartComponent ){
					  					((OZChartComponent)comp).xlmbQ.setAutoYAxisTickNum_R(bflag);
									}
									return;
								}else if(zyuZ.equalsIgnoreCase(attr,"Chart_#ofticks_x")){
									// The x-axis type is read through a OZChartComponent cast before the type
									// check below it, so comp must already be a OZChartComponent.
									if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 1
									){
										throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"Chart_#ofticks_x\" Item cannot be in X-axis");
									}
									// Parsed as a double and truncated, so "4.8" sets 4 ticks.
									work=zyuZ._tcstod(value);
									n=(int)work;
									if(  comp is OZChartComponent ){
					  					((OZChartComponent)comp).xlmbQ.setNumXTicks(n);
									}
									return;
								}
								break;
							}
							break;
						case 'i':
							// Character 6 separates the origin settings ('o') from the tick-gap
							// settings ('u').
							switch(zyuZ.charAt_check(attr,6)){
							case 'o':
								switch(zyuZ.charAt_check(attr,14)){
								case '1':// 
									if(zyuZ.equalsIgnoreCase(value,"MAX")){
										if(  comp is OZChartComponent ){
					  						((OZChartComponent)comp).xlmbQ.setOrigin_L(-3.65441351e+08);
					  					}
									}else if(zyuZ.equalsIgnoreCase(value,"MIN")){
										if(  comp is OZChartComponent ){
					  						((OZChartComponent)comp).xlmbQ.setOrigin_L(3.65441351e+08);
					  					}
									}else{
										if(  comp is OZChartComponent ){
					  						((OZChartComponent)comp).xlmbQ.setOrigin_L(zyuZ._tcstod(value));
					  					}
									}
									return;
								case '2':// 
									if(zyuZ.equalsIgnoreCase(value,"MAX")){
										if(  comp is OZChartComponent ){
					  						((OZChartComponent)comp).xlmbQ.setOrigin_R(-3.65441351e+08);
					  					}
									}else if(zyuZ.equalsIgnoreCase(value,"MIN")){
										if(  comp is OZChartComponent ){
					  						((OZChartComponent)comp).xlmbQ.setOrigin_R(3.65441351e+08);
					  					}
									}else{
										if(  comp is OZChartComponent ){
					  						((OZChartComponent)comp).xlmbQ.setOrigin_R(zyuZ._tcstod(value));
					  					}
									}
									return;
								default:
									if(zyuZ.equalsIgnoreCase(attr,"Chart_origin_x")){
										if(zyuZ.equalsIgnoreCase(value,"MAX")){
											if(  comp is OZChartComponent ){
						  						((OZChartComponent)comp).xlmbQ.setOrigin_X(-3.65441351e+08);
						  					}
										}else if(zyuZ.equalsIgnoreCase(value,"MIN")){
											if(  comp is OZChartComponent ){
						  						((OZChartComponent)comp).xlmbQ.setOrigin_X(3.65441351e+08);
						  					}
										}else{
											if(  comp is OZChartComponent ){
												if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 3
												){
													posDate=oz.client.util.OZFormat.convertDate(value,((OZChartComponent)comp).xlmbQ.xUzbQ);
													dlong=posDate.getTime();
													((OZChartComponent)comp).xlmbQ.setOrigin_X(dlong);
												}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 2
												){
													if(  comp is OZChartComponent ){
						  								((OZChartComponent)comp).xlmbQ.setOrigin_X(zyuZ._tcstod(value));
						  							}
												}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 1
												){
													throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"Chart_origin_x\" Item cannot be in X-axis");
												}
						  					}
										}
										return;
									}
									break;
								}
								break;
							case 'u':
								// Only names longer than 19 characters have a character 19 to
								// read; for "Chart_unitofticks_y1" it is '1'. Shorter names, such
								// as "Chart_unitofticks_x", go on to the full-name test. "AUTO"
								// stores the positive constant.
								if(JavaStringMethods.length(attr)>19){
									switch(zyuZ.charAt_check(attr,19)){
									case '1':
										if(zyuZ.equalsIgnoreCase(value,"AUTO")){
											if(  comp is OZChartComponent ){
												((OZChartComponent)comp).xlmbQ.setYGap_L(3.65441351e+08);
											}
										}else if(  comp is OZChartComponent ){
											((OZChartComponent)comp).xlmbQ.setYGap_L(zyuZ._tcstod(value));
										}
										return;
									case '2':
										if(zyuZ.equalsIgnoreCase(value,"AUTO")){
											if(  comp is OZChartComponent ){
												((OZChartComponent)comp).xlmbQ.setYGap_R(3.65441351e+08);
											}
										}else if(  comp is OZChartComponent ){
											((OZChartComponent)comp).xlmbQ.setYGap_R(zyuZ._tcstod(value));
										}
										return;
									}
								}
								if(zyuZ.equalsIgnoreCase(attr,"Chart_unitofticks_x")){
									// XzQq() is read through an OZChartComponent cast before the
									// is-test inside, so a non-chart component fails that cast and
									// the catch turns the failure into a script error.
									if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 3){
										if(  comp is OZChartComponent ){
											// Each named unit maps to a fixed gap: "month" gives
											// 301 and "2month" 302, "day" 501 and "2day" 502. An
											// unlisted name leaves the gap unchanged, without an
											// error.
											if(zyuZ.equalsIgnoreCase(value,"year")){
												((OZChartComponent)comp).xlmbQ.setXGap(101d);
											}else if(zyuZ.equalsIgnoreCase(value,"2year")){
												((OZChartComponent)comp).xlmbQ.setXGap(102d);
											}else if(zyuZ.equalsIgnoreCase(value,"halfyear")){
												((OZChartComponent)comp).xlmbQ.setXGap(103d);
											}else if(zyuZ.equalsIgnoreCase(value,"quarter")){
												((OZChartComponent)comp).xlmbQ.setXGap(201d);
											}else if(zyuZ.equalsIgnoreCase(value,"2month")){
												((OZChartComponent)comp).xlmbQ.setXGap(302d);
											}else if(zyuZ.equalsIgnoreCase(value,"month")){
												((OZChartComponent)comp).xlmbQ.setXGap(301d);
											}else if(zyuZ.equalsIgnoreCase(value,"2week")){
												((OZChartComponent)comp).xlmbQ.setXGap(402d);
											}else if(zyuZ.equalsIgnoreCase(value,"week")){
												((OZChartComponent)comp).xlmbQ.setXGap(401d);
											}else if(zyuZ.equalsIgnoreCase(value,"2day")){
												((OZChartComponent)comp).xlmbQ.setXGap(502d);
											}else if(zyuZ.equalsIgnoreCase(value,"day")){
												((OZChartComponent)comp).xlmbQ.setXGap(501d);
											}else if(zyuZ.equalsIgnoreCase(value,"hour")){
												((OZChartComponent)comp).xlmbQ.setXGap(601d);
											}else if(zyuZ.equalsIgnoreCase(value,"10minute")){
												((OZChartComponent)comp).xlmbQ.setXGap(702d);
											}else if(zyuZ.equalsIgnoreCase(value,"minute")){
												((OZChartComponent)comp).xlmbQ.setXGap(701d);
											}else if(zyuZ.equalsIgnoreCase(value,"10second")){
												((OZChartComponent)comp).xlmbQ.setXGap(802d);
											}else if(zyuZ.equalsIgnoreCase(value,"second")){
												((OZChartComponent)comp).xlmbQ.setXGap(801d);
											}
										}
									}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 2){
										if(  comp is OZChartComponent ){
											((OZChartComponent)comp).xlmbQ.setXGap(zyuZ._tcstod(value));
										}
									}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 1){
										throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"Chart_unitofticks_x\" Item cannot be in X-axis");
									}
									return;
								}
								break;
							}
							break;
						case 'n':
							switch(zyuZ.charAt_check(attr,11)){
							// "AUTO" stores the negative constant for the y minimums and the
							// positive one for the y maximums. The x settings use the opposite
							// signs for "AUTO".
							case '1':	// Chart_min_y1
								if(  comp is OZChartComponent ){
				  					((OZChartComponent)comp).xlmbQ.setYAxisMin( zyuZ.equalsIgnoreCase(value,"AUTO")?-3.65441351e+08:zyuZ._tcstod(value));
				  				}
								return;
							case '2':	// Chart_min_y2
								if(  comp is OZChartComponent ){
				  					((OZChartComponent)comp).xlmbQ.setYAxisMin2( zyuZ.equalsIgnoreCase(value,"AUTO")?-3.65441351e+08:zyuZ._tcstod(value));
				  				}
								return;
							default:
								if(zyuZ.equalsIgnoreCase(attr,"Chart_min_auto_x")){
									bflag= StrToBool(comp,attr,value,line,column);
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setAutoXAxisMin(bflag);
				  					}
									return;
								}else if(zyuZ.equalsIgnoreCase(attr,"Chart_min_auto_y1")){
									bflag= StrToBool(comp,attr,value,line,column);
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setAutoYAxisMin_L(bflag);
				  					}
									return;
								}else if(zyuZ.equalsIgnoreCase(attr,"Chart_min_auto_y2")){
									bflag= StrToBool(comp,attr,value,line,column);
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setAutoYAxisMin_R(bflag);
				  					}
									return;
								}else if(zyuZ.equalsIgnoreCase(attr,"Chart_min_x")){
									if(zyuZ.equalsIgnoreCase(value,"AUTO")){
										if(  comp is OZChartComponent ){
				  							((OZChartComponent)comp).xlmbQ.setXAxisMin(3.65441351e+08);
										}
									}else{
										if(  comp is OZChartComponent ){
											if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 3
											){
												posDate=oz.client.util.OZFormat.convertDate(value,((OZChartComponent)comp).xlmbQ.xUzbQ);
												dlong=posDate.getTime();
												((OZChartComponent)comp).xlmbQ.setXAxisMin(dlong);
											}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 2
											){
												if(  comp is OZChartComponent ){
				  									((OZChartComponent)comp).xlmbQ.setXAxisMin(zyuZ._tcstod(value));
				  								}
											}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 1
											){
												throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"Chart_min_x\" Item cannot be in X-axis");
											}
					  					}
									}
									return;
								}
								break;
							}
							break;
						case 'x':
							switch(zyuZ.charAt_check(attr,11)){
							case '1':	// Chart_max_y1
								if(  comp is OZChartComponent ){
				  					((OZChartComponent)comp).xlmbQ.setYAxisMax( zyuZ.equalsIgnoreCase(value,"AUTO")? 3.65441351e+08 : zyuZ._tcstod(value));
				  				}
								return;
							case '2':	// Chart_max_y2
								if(  comp is OZChartComponent ){
				  					((OZChartComponent)comp).xlmbQ.setYAxisMax2( zyuZ.equalsIgnoreCase(value,"AUTO")? 3.65441351e+08 : zyuZ._tcstod(value));
				  				}
								return;
							case 'o':
								if(  comp is OZChartComponent ){
									// An underscore after the first character turns XRemainCut off
									// and keeps only the number before it: "10_x" sets 10 rows
									// without cutting. With no underscore, the whole value is
									// parsed and XRemainCut is turned on.
									int underscoreIndex=value.IndexOf("_");
									if(underscoreIndex>0){
					  					((OZChartComponent)comp).xlmbQ.setXRemainCut(false);
					  					((OZChartComponent)comp).xlmbQ.setMaxRowsNum(zyuZ._tcstoi(JavaStringMethods.substring(value,0,underscoreIndex)));
					  				}else{
					  					((OZChartComponent)comp).xlmbQ.setXRemainCut(true);
					  					((OZChartComponent)comp).xlmbQ.setMaxRowsNum(zyuZ._tcstoi(value));
									}
				  				}
								return;
							default:
								if(zyuZ.equalsIgnoreCase(attr,"Chart_max_auto_x")){
									bflag= StrToBool(comp,attr,value,line,column);
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setAutoXAxisMax(bflag);
				  					}
									return;
								}else if(zyuZ.equalsIgnoreCase(attr,"Chart_max_auto_y1")){
									bflag= StrToBool(comp,attr,value,line,column);
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setAutoYAxisMax_L(bflag);
				  					}
									return;
								}else if(zyuZ.equalsIgnoreCase(attr,"Chart_max_auto_y2")){
									bflag= StrToBool(comp,attr,value,line,column);
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setAutoYAxisMax_R(bflag);
				  					}
									return;
								}else if(zyuZ.equalsIgnoreCase(attr,"Chart_max_x")){
									if(zyuZ.equalsIgnoreCase(value,"AUTO")){
										if(  comp is OZChartComponent ){
				  							((OZChartComponent)comp).xlmbQ.setXAxisMax(-3.65441351e+08);
										}
									}else{
										if(  comp is OZChartComponent ){
											if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 3
											){
												posDate=oz.client.util.OZFormat.convertDate(value,((OZChartComponent)comp).xlmbQ.xUzbQ);
												dlong=posDate.getTime();
												((OZChartComponent)comp).xlmbQ.setXAxisMax(dlong);
											}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 2
											){
												if(  comp is OZChartComponent ){
				  									((OZChartComponent)comp).xlmbQ.setXAxisMax(zyuZ._tcstod(value));
				  								}
											}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 1
											){
												throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"Chart_max_x\" Item cannot be in X-axis");
											}
					  					}
									}
									return;
								}
								break;
							}
							break;
						// Character 11 separates rounding down ('o'), rounding up ('u') and the
						// gauge angles ('_').
						case 'u':
							switch(zyuZ.charAt_check(attr,11)){
							case 'o':
								switch(zyuZ.charAt_check(attr,16)){
								case '1':	// roundoff_y1
									work=zyuZ._tcstod(value);
									n=(int)work;
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setMinCheck(n);
				  					}
									return;
								case '2':	//roundoff_y2
									work=zyuZ._tcstod(value);
									n=(int)work;
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setMinCheck2(n);
				  					}		
									return;
								default:
									// For a value of 3 from XzQq(), named units map to fixed
									// codes: "month" 301, "year_april" 104. For 2, the value is
									// truncated to an int. For 1, the call throws. Unlisted names
									// are ignored.
									if(zyuZ.equalsIgnoreCase(attr,"Chart_roundoff_x")){
										if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 3){
											if(  comp is OZChartComponent ){
												if(zyuZ.equalsIgnoreCase(value,"year_january")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(101);
												}else if(zyuZ.equalsIgnoreCase(value,"year_april")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(104);
												}else if(zyuZ.equalsIgnoreCase(value,"halfyear_january")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(103);
												}else if(zyuZ.equalsIgnoreCase(value,"halfyear_april")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(105);
												}else if(zyuZ.equalsIgnoreCase(value,"quarter")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(201);
												}else if(zyuZ.equalsIgnoreCase(value,"month")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(301);
												}else if(zyuZ.equalsIgnoreCase(value,"week")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(401);
												}else if(zyuZ.equalsIgnoreCase(value,"day")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(501);
												}else if(zyuZ.equalsIgnoreCase(value,"hour")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(601);
												}else if(zyuZ.equalsIgnoreCase(value,"minute")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(701);
												}else if(zyuZ.equalsIgnoreCase(value,"second")){
													((OZChartComponent)comp).xlmbQ.setMinCheckX(801);
												}
											}
										}else if(((OZChartComponent)comp).xlmbQ.XzQq()== 2){
						  					if(  comp is OZChartComponent ){
												work=zyuZ._tcstod(value);
												n=(int)work;
												((OZChartComponent)comp).xlmbQ.setMinCheckX(n);
											}
										}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 1){
											throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"Chart_roundoff_x\" Item cannot be in X-axis");
										}
										return;
									}
									break;
								}
								break;
							case 'u':
								switch(zyuZ.charAt_check(attr,15)){
								case '1':	// roundup_y1
									work=zyuZ._tcstod(value);
									n=(int)work;
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setMaxCheck(n);
									}
									return;
								case '2':	// roundup_y2
									work=zyuZ._tcstod(value);
									n=(int)work;
									if(  comp is OZChartComponent ){
				  						((OZChartComponent)comp).xlmbQ.setMaxCheck2(n);
				  					}
									return;
								default:
									if(zyuZ.equalsIgnoreCase(attr,"Chart_roundup_x")){
										if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 3){
											if(  comp is OZChartComponent ){
												if(zyuZ.equalsIgnoreCase(value,"year_january")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(101);
												}else if(zyuZ.equalsIgnoreCase(value,"year_april")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(104);
												}else if(zyuZ.equalsIgnoreCase(value,"halfyear_january")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(103);
												}else if(zyuZ.equalsIgnoreCase(value,"halfyear_april")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(105);
												}else if(zyuZ.equalsIgnoreCase(value,"quarter")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(201);
												}else if(zyuZ.equalsIgnoreCase(value,"month")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(301);
												}else if(zyuZ.equalsIgnoreCase(value,"week")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(401);
												}else if(zyuZ.equalsIgnoreCase(value,"day")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(501);
												}else if(zyuZ.equalsIgnoreCase(value,"hour")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(601);
												}else if(zyuZ.equalsIgnoreCase(value,"minute")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(701);
												}else if(zyuZ.equalsIgnoreCase(value,"second")){
													((OZChartComponent)comp).xlmbQ.setMaxCheckX(801);
												}
											}
										}else if(((OZChartComponent)comp).xlmbQ.XzQq()== 2){
						  					if(  comp is OZChartComponent ){
												work=zyuZ._tcstod(value);
												n=(int)work;
												((OZChartComponent)comp).xlmbQ.setMaxCheckX(n);
					  						}
										}else if(((OZChartComponent)(comp)).xlmbQ.XzQq()== 1){
											throw new OZScriptException(line,column,2,comp.XCYq()+":setattr: \"Chart_roundoff_x\" Item cannot be in X-axis");
										}
										return;
									}
									break;
								}
								break;
							// Character 12 picks the gauge arc angle or the gauge start angle.
							// Both are clamped to 0..360, as for the pie angles.
							case '_':
								switch(zyuZ.charAt_check(attr,12)){
								case 'a':
									if(  comp is OZChartComponent ){
										flag=zyuZ._tcstoi(value);
										if(flag<0){
											flag=0;
										}else if(flag>360){
											flag=360;
										}
										((OZChartComponent)comp).xlmbQ.setGaugeArcAngle(flag);
									}
									return;
								case 's':
									if(  comp is OZChartComponent ){
										flag=zyuZ._tcstoi(value);
										if(flag<0){
											flag=0;
										}else if(flag>360){
											flag=360;
										}
									  	((OZChartComponent)comp).xlmbQ.setGaugeStartAngle(flag);
									}
									return;
								}
								break;
							}
							break;
						}
						break;
					}
					break;
				// Uses the same caption-or-items routing as the lowercase 'ca' branch, but passes
				// value without toString.
				case 't':
					if(  comp is LabelComponent  ){
						if( comp.getType()==55
						){
							((OZComboBox)comp).setItems(value);
						}else if( comp.getType()==87
						){
							((ToggleButtonComponent)comp).setItems(value);
						}else{
							((LabelComponent)comp).setCaption(value);
						}
					}
					return;
				case 'u':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setColumnName(JavaStringMethods.toString(value));}
					return;
				case 'n':
					bflag= StrToBool(comp,attr,value,line,column);
					comp.setChangeable(bflag);
					return;
				case 's':
					switch(zyuZ.charAt_check(attr,9)){ 
					case 'p':
						bflag= StrToBool(comp,attr,value,line,column);
						if(  comp is CrosstabComponent  ){((CrosstabComponent)comp).setFixedPosition(bflag);
						}
						return;
					case 't':
						bflag= StrToBool(comp,attr,value,line,column);
						if(  comp is CrosstabComponent  ){((CrosstabComponent)comp).setFixedTitle(bflag);}
						return;
					case 'g':
						bflag= StrToBool(comp,attr,value,line,column);
						if(  comp is CrosstabComponent  ){((CrosstabComponent)comp).setListType(bflag);
						}
						return;
					// "None" 0, "LastHorzPage" 1, "AllPage" 2, ignoring case. Any other text
					// leaves the setting unchanged.
					case 'f':
						if(  comp is CrosstabComponent  ){
							if(zyuZ.equalsIgnoreCase(value,"None")){
								((CrosstabComponent)comp).setFitToRightMargin(0);
							}else if(zyuZ.equalsIgnoreCase(value,"LastHorzPage")){
								((CrosstabComponent)comp).setFitToRightMargin(1);
							}else if(zyuZ.equalsIgnoreCase(value,"AllPage")){
								((CrosstabComponent)comp).setFitToRightMargin(2);
							}
						}
						return;
					}
					break;
				case 'c':
					// Checking a radio button first unchecks the others in its group. Clearing is
					// done only when the value is exactly "true", ignoring case.
					if(  comp is OZInputRadioButton && zyuZ.equalsIgnoreCase(value,"true") ){
						OZContainer  webViewArea= ((OZInputRadioButton)comp).XDYq();
						OZList<zUmZ>	wVList=new OZList<zUmZ>();
						// Gathers every component of type 52 in the container returned by XDYq.
						// Each one is cast to OZInputRadioButton below, so every type-52 component
						// there must be one.
						webViewArea.getComponentsByType<zUmZ>( 52,wVList);
						for(n=0;n<wVList.size();n=1+n){
							zUmZ	o=wVList.@get(n);
							// A button is cleared only if IsCorrectGroup accepts its XC7q and XD7q
							// values and it is not comp itself, so the button being checked is
							// never unchecked.
							if(((OZInputRadioButton)comp).IsCorrectGroup(((OZInputRadioButton)o).XC7q(),((OZInputRadioButton)o).XD7q())	
							&& (object)o!=(object)comp){
								((OZInputRadioButton)o).setChecked(false);
							}
						}
						wVList=null;
					}
					// CHECKED is stored for every component, whether or not it is a radio button
					// and whether the value is "true" or "false".
					comp.setAttr("CHECKED",JavaStringMethods.toString(value));
					return;
				}
				break;
			case 'D':
				switch(zyuZ.charAt_check(attr,1)){
				case 'a':
					switch(zyuZ.charAt_check(attr,5)){
					case 'P':	//DataPosition
						comp.setAttr("DATAPOSITION",JavaStringMethods.toString(value));
						return;
					// 'S' at index 5 returns at once: the value is accepted and nothing is stored.
					case 'S':
						return;
					case 'T':
						switch(JavaStringMethods.charAt(value,0)){
						case 'N': flag=1; break;
						case 'D': flag=2; break;
						case 'S':
							if(zyuZ.equalsIgnoreCase(value,"Summary")){
								flag=7;
							}else{
								flag=3;
							}
							break;
						case 'P': flag=4; break;
						case 'E': flag=5; break;
						case 'G': flag=6; break;
						case 'R': flag=8; break;
						default:
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"datatype\" unknown value: '"+value+"'."
							+ "  candidats are Normal, Data, System, Parameter, Expression.");
						}
						if( comp is LabelComponent  ){
							((LabelComponent)comp).setDType(flag);
						}
						return;
					}
					break;
				// Uses the drawtype table without "QRBarcode" and "DataMatrixBarcode", so those
				// names throw here. The result goes to setPTypeWithCeck rather than setPType.
				case 'r':
					if(zyuZ.equalsIgnoreCase(value,"Label")){
						flag=1;
					}else if(zyuZ.equalsIgnoreCase(value,"Image")){
						flag=2;
					}else if(zyuZ.equalsIgnoreCase(value,"Barcode")){
						flag=3;
					}else if(zyuZ.equalsIgnoreCase(value,"2DBarcode")){
						flag=4;
					}else if(zyuZ.equalsIgnoreCase(value,"PDF417")){
						flag=7;
					}else if(zyuZ.equalsIgnoreCase(value,"HTML")){
						flag=8;
					}else if(zyuZ.equalsIgnoreCase(value,"User")){
						flag=5;
					}else{
						throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"drawtype\" unknown paint type: "+value);
					}
					if(  comp is LabelComponent  ){
						((LabelComponent)(comp)).setPTypeWithCeck(flag);
					}
					return;
				}
				break;
			// Mirrors the lowercase 'e' family. Here the expression branch passes value without
			// toString.
			case 'E':
				switch(zyuZ.charAt_check(attr,1)){		// 2nd char
				case 'd':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is LabelComponent  ){
						switch(comp.getType()){
						case 52:
						case 53:
						case 54:
							((zUmZ)comp).setEnable(bflag);
							break;
						default:
							((LabelComponent)(comp)).setEditable(bflag);
							break;
						}
					}
					return;
				case 'f':
					if(  comp is LabelComponent  ){
						((LabelComponent)(comp)).setAttr("EFFECT",JavaStringMethods.toString(value));
					}
					return;
				case 'x':
					if(zyuZ.charAt_check(attr,3)=='r'){
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setExpression2(value);}
						return;
					}
					bflag= StrToBool(comp,attr,value,line,column);
					switch(zyuZ.charAt_check(attr,7)){
					case 'A':
						comp.setExportProperty_All(bflag);
						return;
					case 'B':
						if(zyuZ.charAt_check(attr,8)=='y'){
							comp.setExportProperty_ByPrintable(bflag);
						}else if(zyuZ.charAt_check(attr,8)=='a'){
							comp.setExportProperty_Bankbook(bflag);
						}
						return;
					case 'c':comp.setExportProperty_Csv(bflag);	return;
					case 'd':comp.setExportProperty_Doc(bflag);	return;
					case 'h':
						if(zyuZ.charAt_check(attr,8)=='m'){
							comp.setExportProperty_Hml(bflag);
							return;
						}else if(zyuZ.charAt_check(attr,8)=='t'){
							comp.setExportProperty_Html(bflag);
							return;
						}
						break;
					case 'j':
						comp.setExportProperty_Jpg(bflag);
						return;
					case 'N':
						comp.setExportProperty_Nothing(bflag);
						return;
					case 'p':
						if(zyuZ.charAt_check(attr,8)=='d'){
							comp.setExportProperty_Pdf(bflag);
							return;
						}else if(zyuZ.charAt_check(attr,8)=='p'){
							comp.setExportProperty_Ppt(bflag);
							return;
						}else if(zyuZ.charAt_check(attr,8)=='n'){
							comp.setExportProperty_Png(bflag);
							return;
						}
						break;
					case 's':comp.setExportProperty_Svg(bflag);	return;
					case 't':
						if(zyuZ.charAt_check(attr,8)=='x'){
							comp.setExportProperty_Txt(bflag);
							return;
						}else if(zyuZ.charAt_check(attr,8)=='i'){
							comp.setExportProperty_Tif(bflag);
							return;
						}
						break;
					case 'x':
						comp.setExportProperty_Xls(bflag);
						return;
					case 'm':comp.setExportProperty_Mht(bflag);	return;
					case 'g':
						if(zyuZ.charAt_check(attr,8)=='u'){
							comp.setExportProperty_Gul(bflag);
						}else if(zyuZ.charAt_check(attr,8)=='i'){
							comp.setExportProperty_Gif(bflag);
						}
						return;
					}
					break;
				}
				break;
			case 'F':
				switch(zyuZ.charAt_check(attr,3)){
				// Sets the force-new-page flag, for OZBand only, as in the lowercase 'f' family.
				case 'c':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is OZBand){
						((OZBand)comp).setForceNewPage(bflag);
					}
					return;
				case 'l':	// fillcolor
					flag= getcolor(comp,line,column,value);
					if(  comp is LabelComponent  ){
						((LabelComponent)(comp)).setFillColor(flag);
					}
					return;
				case 'm': switch(zyuZ.charAt_check(attr,5)){
					case 'D':
						if(  comp is LabelComponent  ){
							if(zyuZ.equalsIgnoreCase(value,"Inside")){
								((LabelComponent)(comp)).setFrameDrawingMode(1);
							}else if(zyuZ.equalsIgnoreCase(value,"Center")){
								((LabelComponent)(comp)).setFrameDrawingMode(2);
							}else if(zyuZ.equalsIgnoreCase(value,"Outside")){
								((LabelComponent)(comp)).setFrameDrawingMode(3);
							}
						}
						return;
					case 't':
						if(  comp is LabelComponent){
							((LabelComponent)(comp)).setPattern(value);
						}
						return;
					} break;
				case 't':
					// A four-character name is taken as the font name. Longer names use character
					// 5: 'C' for text colour or 'S' for the basic font style.
					if(JavaStringMethods.length(attr)==4){	// fontname
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setFontName(JavaStringMethods.toString(value));}
						return;
					}
					switch(zyuZ.charAt_check(attr,5)){
					case 'C':
						flag= getcolor(comp,line,column,value);
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setTextColor(flag);}
						return;
					case 'S':
						if(zyuZ.equalsIgnoreCase(value,"BOLD&ITALIC")){
							flag= 3;
						}else switch(JavaStringMethods.charAt(value,0)){
						case 'B': flag=1; break;
						case 'P': flag=0; break;
						case 'I': flag=2; break;
						default:
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"fontstyle\" unknown font style: "+value);
						}
						if(  comp is LabelComponent  ){((LabelComponent)(comp)).setFontStyle1(flag);}
						return;
					}
					break;
				}
				break;
			// Every name starting with 'H' is treated as height, with the same unit conversion as
			// the lowercase form.
			case 'H':	// height 
				comp.setHeight(parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value)));
				return;
			case 'I':
				switch(zyuZ.charAt_check(attr,1)){
				case 'g':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is OZBand ){
						((OZBand)comp).setIgnoreNewPage(bflag);
					}
					return;
				case 'm':
					if(  comp is LabelComponent  ){((LabelComponent)(comp)).setAttr("IMGSTYLE",JavaStringMethods.toString(value));
					}
					return;
				case 'n':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is OZBand ){
						((OZBand)comp).setVisible(bflag);
					}
					return;
				case 's':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("ANDSYMBOL",JavaStringMethods.toString(value));}
					return;
				}
				break;
			case 'L':
				switch(zyuZ.charAt_check(attr,1)){
				case 'a':
					bflag= StrToBool(comp,attr,value,line,column);
					if(  comp is OZBand ){
						((OZBand)comp).setLastPageSkip(bflag);
					}
					return;
				case 'i':
					if(  comp is LabelComponent  ){((LabelComponent)comp).setAttr("WRAPSPACE",JavaStringMethods.toString(value));}					
					return;
				case 'e':
					// A four-character name stores the parsed number as the left position without
					// ConvertUnitToPixel, unlike "leftpose".
					if(JavaStringMethods.length(attr)==4){
						comp.setLeft(zyuZ._tcstod(value));
						return;
					}
					if(zyuZ.charAt_check(attr,4)=='L'){
						if(  comp is LabelComponent ){
							((LabelComponent)comp).setBorderLeft(new OZBorderThick(JavaStringMethods.toString(value)));
						}else if(  comp is OZChartComponent){
							((OZChartComponent)comp).setBorderLeft(new OZBorderThick(JavaStringMethods.toString(value)));
						}	
						return;
					}
					break;
				}
				break;
			case 'M':
				switch(zyuZ.charAt_check(attr,1)){
				case 'a':
					comp.setAttr("MARGIONS",JavaStringMethods.toString(value));
					return;
				case 'o':
					bflag= StrToBool(comp,attr,value,line,column);
					comp.setMovable(bflag);
					return;
				case 'u':
					comp.setAttr("MULTILINE",JavaStringMethods.toString(value));
					return;
				}
				break;
			// Every name starting with 'N' is treated as the transparent flag.
			case 'N':
				bflag= StrToBool(comp,attr,value,line,column);
				comp.setTransparent(bflag);
				return;
			case 'P':
				switch(zyuZ.charAt_check(attr,2)){
				case 'i':
					comp.setAttr("APRINTSCALE",JavaStringMethods.toString(value));
					return;
				case 'o':
					// "POST" stores "1" and "GET" stores "2", both case-sensitive. Other text
					// stores nothing.
					typeFirst="1";	// post
					typeSecond="2";	// get
					str=JavaStringMethods.toString(value);
					if(JavaStringMethods.equals(str,"POST")){
						comp.setAttr("PROTOCOL",typeFirst);
					}else if(JavaStringMethods.equals(str,"GET")){
						comp.setAttr("PROTOCOL",typeSecond);
					}
					return;

				}
				break;
			case 'R':
				switch(zyuZ.charAt_check(attr,1)){
				case 'a':comp.setAttr("RATIO",JavaStringMethods.toString(value));return;
				case 'i':
					if(  comp is LabelComponent ){
						((LabelComponent)comp).setBorderRight(new OZBorderThick(JavaStringMethods.toString(value)));
					}else if(  comp is OZChartComponent){
						((OZChartComponent)comp).setBorderRight(new OZBorderThick(JavaStringMethods.toString(value)));
					}
					return;
				case 'e':
					switch(zyuZ.charAt_check(attr,7)){
					case 'o':
						// enumtype is reset first because it may still hold a value from earlier
						// in this call. "One" through "V_Limit" map to 1 through 6, ignoring case;
						// anything else throws.
						enumtype=0;
						if(zyuZ.equalsIgnoreCase(value,"One")){
							enumtype=1;
						}else if(zyuZ.equalsIgnoreCase(value,"Horizontal")){
							enumtype=2;
						}else if(zyuZ.equalsIgnoreCase(value,"Vertical")){
							enumtype=3;
						}else if(zyuZ.equalsIgnoreCase(value,"All")){
							enumtype=4;
						}else if(zyuZ.equalsIgnoreCase(value,"H_Limit")){
							enumtype=5;
						}else if(zyuZ.equalsIgnoreCase(value,"V_Limit")){
							enumtype=6;
						}else{
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"Region_out_direction\" unknown bind type: "+value);
						}		
						if(  comp is T_Component  ){
							((T_Component)comp).setBindType(enumtype);
						}
						return;
					case 'h':
						// The horizontal and vertical gaps are converted to pixels and applied
						// only to a T_Component.
						if(  comp is T_Component  ){
							((T_Component)comp).setHGap(parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value)));
						}
						return;
					case 'v':
						if(  comp is T_Component  ){
							((T_Component)comp).setVGap(parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value)));
						}
						return;
					}
					break;
				}
				break;
			case 'S':
				switch(zyuZ.charAt_check(attr,1)){
				case 'c':comp.setAttr("SCALE",JavaStringMethods.toString(value));return;
				case 'h':
					if(  comp is OZChartComponent ){
						bflag= StrToBool(comp,attr,value,line,column);
						((OZChartComponent)(comp)).xlmbQ.setFigure(bflag);
						return;
					}
					break;
				// Unlike the lowercase font-size branch, an empty value is not skipped; it goes
				// straight to _tcstod.
				case 'i':
					work=zyuZ._tcstod(value);
					n=(int)work;
					if(  comp is LabelComponent  ){
						((LabelComponent)comp).setFontSize(n);
					}
					return;
				case 't':
					if(  comp is OZBand ){
						switch(((OZBand)comp).getType()){
						case 10:
						case 19:
						case 20:
							bflag= StrToBool(comp,attr,value,line,column);
							((OZBand)comp).setPageEndStop(bflag);
							return;
						default:
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"pageendstop\" can be used only in dummy band");
						}
					}if(  comp is OZBand ){
						switch(((OZBand)comp).getType()){
						case 72:
						case 73:
							bflag= StrToBool(comp,attr,value,line,column);
							((OZBand)comp).setPageEndStop(bflag);
							return;
						default:
							throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: \"pageendstop\" can be used only in dummy expander");
						}
					}
					return;
				// SELECTEDIDX is stored first, and Xu7q is called after it on a combo box or
				// toggle button.
				case 'e':
					comp.setAttr("SELECTEDIDX",JavaStringMethods.toString(value));
					if(  comp is OZComboBox  ){
						((OZComboBox)comp).Xu7q();
					}else if(  comp is ToggleButtonComponent  ){
						((ToggleButtonComponent)comp).Xu7q();
					}
					return;
				}
				break;
			case 'T':
				// A three-character name stores the parsed number as the top position without unit
				// conversion.
				if(JavaStringMethods.length(attr)==3){
					comp.setTop(zyuZ._tcstod(value));
					return;
				}
				switch(zyuZ.charAt_check(attr,3)){
				case 'L':
					if(  comp is LabelComponent ){
						((LabelComponent)comp).setBorderTop(new OZBorderThick(JavaStringMethods.toString(value)));
					}else if(  comp is OZChartComponent){
						((OZChartComponent)comp).setBorderTop(new OZBorderThick(JavaStringMethods.toString(value)));
					}
					return;
				case 'e':
					switch(zyuZ.charAt_check(attr,1)){
					case 'i':
						comp.setAttr("TEXTPOSITION",JavaStringMethods.toString(value));
						return;
					case 'y':
						comp.setAttr("STYLE",JavaStringMethods.toString(value));
						return;
					}
					break;
				case 'l':
					comp.setAttr("TEXTGAP",JavaStringMethods.toString(value));
					return;
				// Casts to LabelComponent with no type test, so comp must be a label. The alpha
				// value is parsed as an int.
				case 'n':
					((LabelComponent)comp).setBackGroundAlpha(zyuZ._tcstoi(value));
					return;
				case 't':
					// Only "Horizontal", in any case, gives "2". Every other value gives "1".
					if(  comp is LabelComponent  ){((LabelComponent)(comp)).setAttr("STRETCH",zyuZ.equalsIgnoreCase(value,"Horizontal")?"2":"1");
					}
					return;
				}
				break;
			// Every name starting with 'U' stores the raw text under URL.
			case 'U':
				comp.setAttr("URL",JavaStringMethods.toString(value));
				return;
			case 'W':
				switch(zyuZ.charAt_check(attr,1)){
				case 'i':
					comp.setWidth(parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value)));
					return;
				case 'o':
					bflag= StrToBool(comp,attr,value,line,column);
					// Word wrap is applied only when it differs from the current setting, so this
					// branch can turn it on or off.
					if(  comp is LabelComponent && ((LabelComponent)comp).isWordWrap()!=bflag){
						((LabelComponent)comp).setWordWrap(bflag);
					}
					return;
				}
				break;
			// In the 'X' and 'Y' families, character 5 decides, and a further character picks the
			// chart axis title or axis-reverse setting.
			case 'X':
				switch(zyuZ.charAt_check(attr,5)){
				case 'B':
					if(  comp is OZChartComponent ){
						((OZChartComponent)comp).xlmbQ.setXItemTitle2(JavaStringMethods.toString(value));
					}
					return;
				case 'R':
					switch(zyuZ.charAt_check(attr,6)){
					case 'e':
						if(  comp is OZChartComponent ){
				  			bflag= StrToBool(comp,attr,value,line,column);
				  			((OZChartComponent)comp).xlmbQ.setXAxisReverse(bflag);
						}
						return;
					case 'i':
						if(  comp is OZChartComponent ){
							((OZChartComponent)comp).xlmbQ.setXItemTitle(JavaStringMethods.toString(value));
						}
						return;
					}
					break;
				}
				break;
			case 'Y':
				switch(zyuZ.charAt_check(attr,5)){
				case 'L':
					switch(zyuZ.charAt_check(attr,10)){
					case 'i':
						if(  comp is OZChartComponent ){
							((OZChartComponent)comp).xlmbQ.setYSeriesTitle3(JavaStringMethods.toString(value));
						}
						return;
					case 'e':
						if(  comp is OZChartComponent ){
				  			bflag= StrToBool(comp,attr,value,line,column);
				  			((OZChartComponent)comp).xlmbQ.setYAxisLeftReverse(bflag);
						}
						return;
					case 'o':
						if(  comp is OZChartComponent ){
							((OZChartComponent)comp).xlmbQ.setYSeriesTitle(JavaStringMethods.toString(value));
						}
						return;
					}
					break;
				case 'R':
					switch(zyuZ.charAt_check(attr,11)){
					case 'i':
						if(  comp is OZChartComponent ){
							((OZChartComponent)comp).xlmbQ.setYSeriesTitle4(JavaStringMethods.toString(value));
						}
						return;
					case 'o':
						if(  comp is OZChartComponent ){
							((OZChartComponent)comp).xlmbQ.setYSeriesTitle2(JavaStringMethods.toString(value));
						}
						return;
					case 'e':
						if(  comp is OZChartComponent ){
				  			bflag= StrToBool(comp,attr,value,line,column);
				  			((OZChartComponent)comp).xlmbQ.setYAxisRightReverse(bflag);
						}
						return;
					}
					break;
				// "Default" 0, "Yes" 1, "No" 2, case-sensitive. Any other value returns without
				// any change.
				case 's':
					if(  comp is OZChartComponent ){
						if(JavaStringMethods.equals(value,"Default")){
							enumtype=0;
						}else if(JavaStringMethods.equals(value,"Yes")){
							enumtype=1;
						}else if(JavaStringMethods.equals(value,"No")){
							enumtype=2;
						}else{
							return;
						}
				  		((OZChartComponent)comp).xlmbQ.setYCrossBetweenX(enumtype);
				    }
					return;
				}
				break;
			}
			// Generic tail, reached only by a break. The four margin names have uppercase letters
			// where the cases above test lowercase ones, so they land here and are converted to
			// pixels before storing.
			if(JavaStringMethods.equals(attr,"TOPMARGIN")
			|| JavaStringMethods.equals(attr,"BOTTOMMARGIN")
			|| JavaStringMethods.equals(attr,"LEFTMARGIN")
			|| JavaStringMethods.equals(attr,"RIGHTMARGIN")){
				value=zyuZ.valueOf((object)parser.xmjbQ.ConvertUnitToPixel(zyuZ._tcstod(value)));
			}
			// Any value starting with '#' or '$' is treated as a colour and replaced by its
			// zyuZ.RGBtoi number in text form. A malformed colour throws here even if the
			// attribute is not a colour.
			if(JavaStringMethods.length(value)>0){
				if(JavaStringMethods.charAt(value,0) =='#' || JavaStringMethods.charAt(value,0) =='$'){
					value =zyuZ._toString<int>(zyuZ.RGBtoi(getcolor(comp,line,column,value)));
				}
			}
			// comp.setAttr returns false for a name it does not know. The error is sent through
			// SEND_ERROR and then thrown, so it is both logged and raised.
			if(!comp.setAttr( JavaStringMethods.toString(attr),JavaStringMethods.toString(value))){
				zyuZ.SEND_ERROR(comp.XCYq()+":setattr[0]: unknown attribute tag: ["+JavaStringMethods.toString(attr)+"]");
				throw new OZScriptException(line,column,2,comp.XCYq()+":setattr[0]: unknown attribute tag: ["+JavaStringMethods.toString(attr)+"]");
			}
		}catch(SystemException at){
			zyuZ.SEND_ERROR(JavaStringMethods.getMessage(at));
			throw new OZScriptException(line,column,2, comp.XCYq()+":setattr: attribute value number format is illigal: ["+value+"]");
		}
	}
}
