/*
 * Short-circuit logical or: the left child is evaluated first, and if it is true, true is pushed
 * without evaluating the right child. Only a false left operand runs the right child, whose bool
 * then becomes the result; a non-bool on either side raises OZScriptException.
 */
using System;

namespace OZWPFViewer_Lib
{
	internal class zqwZ : ReportScriptNode
	{
		public zqwZ(OZScriptContext p, int i) : base(p, i)
		{
		}
		public zqwZ(int i) : base(i)
		{
		}
		public override void  interpret()
		{
			jjtGetChild(0).interpret();
			Object r1 = xgbQ.xn8cQ.pop();
			if(r1 is bool)
			{
				if((bool)r1 == true)
				{
					xgbQ.xn8cQ.push(true);
					return ;
				}
				else
				{
					this.jjtGetChild(1).interpret();
					Object r2 = xgbQ.xn8cQ.pop();
					if(r2 is bool)
					{
						xgbQ.xn8cQ.push((bool)r1 || (bool)r2);
						return ;
					}
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":operand must be bool type for '||': ", r1, " || ", r2);
				}
			}
			throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":operand must be bool type for '||': ", r1, " || ", "...");
		}
	}

}
