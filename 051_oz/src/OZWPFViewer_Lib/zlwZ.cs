/*
 * Evaluates two children and pops both results. Only when both are strings does it show a message
 * box, passing the second script argument first; it pushes nothing back.
 */
using System;

namespace OZWPFViewer_Lib
{
	internal class zlwZ : ReportScriptNode
	{
		public zlwZ(OZScriptContext p, int i) : base(p, i)
		{
		}
		public zlwZ(int i) : base(i)
		{
		}
		public override void  interpret()
		{
			jjtGetChild(0).interpret();
			jjtGetChild(1).interpret();
			Object r2 = xgbQ.xn8cQ.pop();
			Object r1 = xgbQ.xn8cQ.pop();
			if(r1 is string && r2 is string)
			{
				WindowHandleManager.MsgBox((string)r2, (string)r1);
				return;
			}
			throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ+":msgBox: argument must be (string, string, bool)");
		}
	}
}
