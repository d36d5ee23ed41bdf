/*
 * Logical not: interprets its single child, pops the result and pushes its negation. A non-bool
 * operand raises OZScriptException with null in the left-operand slot.
 */
using System;

namespace OZWPFViewer_Lib
{
	internal class zowZ : ReportScriptNode
	{
        public zowZ(OZScriptContext p, int i)
            : base(p, i)
		{
		}

        public zowZ(int i)
			: base(i)
		{
		}

        public override void interpret()
		{
			jjtGetChild(0).interpret();
			Object r = xgbQ.xn8cQ.pop();
			if(r is bool)
			{
				xgbQ.xn8cQ.push(!(bool)r);
				return ;
			}
			throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":operand must be bool type for '!': ", null, " ! ", r);

		}

    }

}
