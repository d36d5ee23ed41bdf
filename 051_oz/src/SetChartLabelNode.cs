/*
 * Sets one attribute of a named label on the chart that is currently running the script. The new
 * value comes from the single child expression.
 */
using System.Windows;
using System.Security;
using System.Runtime;
using System.Security.AccessControl;

using System.Windows.Controls;



internal class SetChartLabelNode : ReportScriptNode
{
	public zixZ argumentList;
	public string labelName;
	public string attributeName;
	public SetChartLabelNode(OZScriptContext p, int i) : base(p, i)
	{
		argumentList = new zixZ();
	}
	public SetChartLabelNode(int i) : base(i)
	{
		argumentList = new zixZ();
	}

	public override void interpret() 
	{
		jjtGetChild(0).interpret();
		object msg = xgbQ.xn8cQ.pop();
		object obj = xgbQ.xzcbQ;
		if( obj is OZChartComponent) {
			OZChartComponent ch = (OZChartComponent)obj;
			// When labelName is empty, the call does nothing: the popped value is discarded and no
			// error is raised.
			if(JavaStringMethods.length(labelName)>0) {
				ChartLabelComponent l = ch.getLabelByName(labelName);
				if(l != null) {
					// The value is converted to a string before it goes to the shared attribute
					// setter.
					SetAttrNode.setattr(xgbQ,l,attributeName,JavaStringMethods.toString(msg),xlQ,xe8cQ);
				} else {
					throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+":setChartLabel: can't find label named '"+labelName+"'");				
				}
			}
		} else {
			throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+":setChartLabel: component must be chart");
		}
	}
}
