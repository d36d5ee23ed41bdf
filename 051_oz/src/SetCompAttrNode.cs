/*
 * Sets a named attribute on a component that is found by name. Child expressions supply both the
 * component name and the value. Where the lookup searches depends on the kind of component running
 * the script. If the lookup fails, the owner is used when its name matches.
 */
using System.Windows;
using System.Security;
using System.Runtime;
using System.Security.AccessControl;

using System.Windows.Controls;



internal class SetCompAttrNode : ReportScriptNode
{
	public zixZ argumentList;
	public string attributeName;
	public SetCompAttrNode(OZScriptContext p, int i) : base(p, i)
	{
		argumentList = new zixZ();
	}
	public SetCompAttrNode(int i) : base(i)
	{
		argumentList = new zixZ();
	}

	public override void interpret() 
	{
		jjtGetChild(0).interpret();
		jjtGetChild(1).interpret();
		object msg;
		object compname;
		msg = xgbQ.xn8cQ.pop();
		// Child 1 was pushed last, so its value comes off the stack before the component name from
		// child 0.
		compname = xgbQ.xn8cQ.pop();
		string cname;
		if(compname is string && msg is string) {
			cname = JavaStringMethods.toString(compname);
			OZCBaseComponent comp= null;
			if(xgbQ.xzcbQ is OZBand) {
				comp = ((OZBand)xgbQ.xzcbQ).getComponentByName(cname);
			} else if(xgbQ.xzcbQ is OZBand) {
				comp = ((OZBand)xgbQ.xzcbQ).getComponentByName(cname);
			} else if(xgbQ.xzcbQ is OZChartComponent) {
				comp = ((OZChartComponent)xgbQ.xzcbQ).getLabelByName(cname);
			} else if(xgbQ.xzcbQ.getOwner() != null) {
				comp = xgbQ.xzcbQ.getOwner().getComponentByName(cname);
			}
			if(comp == null) {
				// Lets a script name the owner of the current component even when the scoped
				// lookup does not find it.
				if(xgbQ.xzcbQ.getOwner()!=null && JavaStringMethods.equals(cname,xgbQ.xzcbQ.getOwner().getName())) {
					comp = xgbQ.xzcbQ.getOwner();
				} else {
					throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+":setcompattr: can't find component named '"+cname+"'");				
				}
			}
			SetAttrNode.setattr(xgbQ,comp,attributeName,JavaStringMethods.toString(msg),xlQ,xe8cQ);
		} else {
			throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+":setcompattr: arguments must be string");
		}
	}
}
