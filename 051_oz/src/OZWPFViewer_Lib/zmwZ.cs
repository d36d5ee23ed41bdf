/*
 * Evaluates a binary multiplication node: both child results are popped from xgbQ.xn8cQ, the right
 * one first, and the product is pushed back. Two zwxZ operands give a zwxZ built from intValue. If
 * either operand is a zvxZ, the result is a zvxZ built from Xs8bq. A bool paired with a number
 * counts as 1 or 0, so 4 * false pushes zwxZ 0.
 */
using System;

namespace OZWPFViewer_Lib
{
	internal class zmwZ : ReportScriptNode
	{
		public zmwZ(OZScriptContext p, int i) : base(p, i)
		{
		}
		public zmwZ(int i) : base(i)
		{
		}
		public override void  interpret()
		{
			jjtGetChild(0).interpret();
			jjtGetChild(1).interpret();
			Object r2 = xgbQ.xn8cQ.pop();
			Object r1 = xgbQ.xn8cQ.pop();
			if(r1 is zwxZ)
			{
				if(r2 is zwxZ)
				{
					xgbQ.xn8cQ.push(new zwxZ(((zwxZ)r1).intValue() * ((zwxZ)r2).intValue()));
					return ;
				}
				else if(r2 is zvxZ)
				{
					xgbQ.xn8cQ.push(new zvxZ(((zwxZ)r1).intValue() * ((zvxZ)r2).Xs8bq()));
					return ;
				}
				else if(r2 is bool)
				{
					xgbQ.xn8cQ.push(new zwxZ(((zwxZ)r1).intValue() * ((((bool)r2) == true)?1:0)));
					return ;
				}
				else if(r2 is string)
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":mutiplication with string! ", r1, " * ", r2);
				}
			}
			else if(r1 is zvxZ)
			{
				if(r2 is zwxZ)
				{
					xgbQ.xn8cQ.push(new zvxZ(((zvxZ)r1).Xs8bq() * ((zwxZ)r2).intValue()));
					return ;
				}
				else if(r2 is zvxZ)
				{
					xgbQ.xn8cQ.push(new zvxZ(((zvxZ)r1).Xs8bq() * ((zvxZ)r2).Xs8bq()));
					return ;
				}
				else if(r2 is bool)
				{
					xgbQ.xn8cQ.push(new zvxZ(((zvxZ)r1).Xs8bq() * ((((bool)r2) == true)?1:0)));
					return ;
				}
				else if(r2 is string)
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":multiplication with string! ", r1, " * ", r2);
				}
			}
			else if(r1 is bool)
			{
				if(r2 is zwxZ)
				{
					xgbQ.xn8cQ.push(new zwxZ((((bool)r1)?1:0) * ((zwxZ)r2).intValue()));
					return ;
				}
				else if(r2 is zvxZ)
				{
					xgbQ.xn8cQ.push(new zvxZ((((bool)r1)?1:0) * ((zvxZ)r2).Xs8bq()));
					return ;
				}
				else if(r2 is bool)
				{
					// A bool only works beside a number; two bools are rejected rather than
					// multiplied.
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":multiplication between bool type: ", r1, " * ", r2);
				}
				else if(r2 is string)
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":multiplication with string type: ", r1, " * ", r2);
				}
			}
			else if(r1 is string)
			{
				throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":mutiplication with string type: ", r1, " * ", r2);
			}
			// Reached for an r1 outside the four handled types, or for a numeric or bool r1 paired
			// with an r2 that no inner branch covers.
			throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":mutiplication invalid type: ", r1, " * ", r2);
		}
	}
}
