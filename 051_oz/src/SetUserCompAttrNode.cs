/*
 * Sets an attribute on a named component, with the component name and the value coming from two
 * child expressions. The component lookup is scoped like the other attribute nodes. It fails at
 * once when the current component is not a band or chart and has no owner. For attribute names
 * that contain "color", a '#' or '$' value is parsed by getcolor and rewritten as a number string
 * before zPwZ.setattr receives it.
 */
using System;
using System.Windows;
using System.Security;
using System.Runtime;
using System.Security.AccessControl;

using System.Windows.Controls;



internal class SetUserCompAttrNode : ReportScriptNode
{
	public string attributeName = "";
	public SetUserCompAttrNode(OZScriptContext p, int i) : base(p, i)
	{
	}
	public SetUserCompAttrNode(int i) : base(i)
	{
	}
			
	/// <summary>
	/// Maps one hex digit of either case to 0..15. Any other character is reported through
	/// zyuZ.SEND_ERROR and counts as 0, so parsing carries on.
	/// </summary>
	public static int hex2int(char c) {
		switch(c) {
			case '0':
				return 0;
			case '1':
				return 1;
			case '2':
				return 2;
			case '3':
				return 3;
			case '4':
				return 4;
			case '5':
				return 5;
			case '6':
				return 6;
			case '7':
				return 7;
			case '8':
				return 8;
			case '9':
				return 9;
			case 'a':
			case 'A':
				return 10;
			case 'b':
			case 'B':
				return 11;
			case 'c':
			case 'C':
				return 12;
			case 'd':
			case 'D':
				return 13;
			case 'e':
			case 'E':
				return 14;
			case 'f':
			case 'F':
				return 15;
			default:
				zyuZ.SEND_ERROR("hex2int: setattr(\"color\", ...). invalid hex chracter:["+c+"]");
				return 0;
		}
	}
	
	/// <summary>
	/// Accepts two forms, and uses line and column only in error messages. '#FF8000' is read as
	/// three two-digit hex pairs giving 255,128,0. '$255,128,0' is read as three decimal numbers
	/// split at the first two commas.
	/// </summary>
	public static int getcolor(OZCBaseComponent comp,int line,int column,String value) {
		int 
		retval;
		if(value == null || JavaStringMethods.length(value)==0) {
			throw new OZScriptException(line,column,2,comp.XCYq()+":setattr(\"fgcolor\",...) : illigal color string: "+value);
		}
		switch(JavaStringMethods.charAt(value,0)) {
			case '#':
				retval = zyuZ.RGB(hex2int(JavaStringMethods.charAt(value,1))*16+hex2int(JavaStringMethods.charAt(value,2)),
								hex2int(JavaStringMethods.charAt(value,3))*16+hex2int(JavaStringMethods.charAt(value,4)),
								hex2int(JavaStringMethods.charAt(value,5))*16+hex2int(JavaStringMethods.charAt(value,6)));
			break;
			case '$':
				int r,g,b,c1,c2;
				// c1 is the first comma and c2 is the next comma after it. The text after c2 is
				// blue.
				r = zyuZ._tcstoi(JavaStringMethods.substring(value,1,c1=value.IndexOf(",")));
				g = zyuZ._tcstoi(JavaStringMethods.substring(value,c1+1,c2=value.IndexOf(",",(c1+1))));
				b = zyuZ._tcstoi(value.Substring(c2+1));
				retval = zyuZ.RGB(r,g,b);
			break;
			default:
				throw new OZScriptException(line,column,2,comp.XCYq()+":setattr(\"fgcolor\",...) : illigal color string: "+value);
		}
		return retval;
	}
	public override void interpret() 
	{

		jjtGetChild(0).interpret();
		jjtGetChild(1).interpret();
		object val0;
		object name;
		name = xgbQ.xn8cQ.pop();
		val0 = xgbQ.xn8cQ.pop();
		string n="";
		if(val0 is string && name is string) {
			n = JavaStringMethods.toString(val0);
			OZCBaseComponent comp= null;
			if(xgbQ.xzcbQ is OZBand) {
				comp = ((OZBand)xgbQ.xzcbQ).getComponentByName(n);
			} else if(xgbQ.xzcbQ is OZBand) {
				comp = ((OZBand)xgbQ.xzcbQ).getComponentByName(n);
			} else if(xgbQ.xzcbQ is OZChartComponent) {
				comp = ((OZChartComponent)xgbQ.xzcbQ).getLabelByName(n);
			} else if(xgbQ.xzcbQ.getOwner() != null) {
				comp = xgbQ.xzcbQ.getOwner().getComponentByName(n);
			} else {
				// Fails early with a scoping error when the current component is not a band or
				// chart and has no owner.
				throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+":setusercompattr: setusercompattr must be called only in Bands or Labels.");
			}
			if(comp == null) {
				if(xgbQ.xzcbQ.getOwner()!=null && JavaStringMethods.equals(n,xgbQ.xzcbQ.getOwner().getName())) {
					comp = xgbQ.xzcbQ.getOwner();
				} else {
					throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+":setusercompattr: can't find component named '"+n+"'");				
				}
			}
			string vname;
			string v1;
			v1=JavaStringMethods.toString(name);
			attributeName = JavaStringMethods.toString(val0);
			vname=attributeName.ToLower();
			if(vname.IndexOf("color")>=0 && JavaStringMethods.length(v1)>0) {
				if(JavaStringMethods.charAt(v1,0)=='#'||
				   JavaStringMethods.charAt(v1,0)=='$') {
					// Colour values in '#' or '$' form become the string of zyuZ.RGBtoi's result.
					// Other values pass through unchanged. Errors here name the current component,
					// not the component that was looked up.
					v1 = zyuZ._toString(zyuZ.RGBtoi(getcolor(xgbQ.xzcbQ,xlQ,xe8cQ,v1)));
				}
			}
			zPwZ.setattr(xgbQ,comp,attributeName,v1,xlQ,xe8cQ);
		} else {
			throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+":setusercompattr: arguments must be string");
		}
	}
}
