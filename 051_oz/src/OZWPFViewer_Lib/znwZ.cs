/*
 * Evaluates a not-equal node: both child results are popped, the right one first, and a bool is
 * pushed. Numbers compare across zwxZ and zvxZ, bools compare with bools, strings compare through
 * JavaStringMethods.equals, and zfBZ values compare through their own equals. Other pairings raise
 * OZScriptException. The shared ScriptValueMarkers.xguQ marker is tested by reference and counts
 * as unequal to every other value.
 */
using System;

namespace OZWPFViewer_Lib
{
	internal class znwZ : ReportScriptNode
	{
		public znwZ(OZScriptContext p, int i) : base(p, i)
		{
		}
		public znwZ(int i) : base(i)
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
					xgbQ.xn8cQ.push(!(((zwxZ)r1).intValue() == ((zwxZ)r2).intValue()));
					return ;
				}
				else if(r2 is zvxZ)
				{
					// Mixed numeric pairs compare the intValue of the zwxZ with the Xs8bq of the
					// zvxZ.
					xgbQ.xn8cQ.push(!(((zwxZ)r1).intValue() == ((zvxZ)r2).Xs8bq()));
					return ;
				}
				else if(r2 is bool)
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":equality test between int and bool: ", r1, " != ", r2);
				}
				else if(r2 is string)
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":equality test between int and string: ", r1, " != ", r2);
				}
				else if(r2 == ScriptValueMarkers.xguQ)
				{
					xgbQ.xn8cQ.push(true);
					return ;
				}
			}
			else if(r1 is zvxZ)
			{
				if(r2 is zwxZ)
				{
					xgbQ.xn8cQ.push(!(((zvxZ)r1).Xs8bq() == ((zwxZ)r2).intValue()));
					return ;
				}
				else if(r2 is zvxZ)
				{
					xgbQ.xn8cQ.push(!(((zvxZ)r1).Xs8bq() == ((zvxZ)r2).Xs8bq()));
					return ;
				}
				else if(r2 is bool)
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":equality test between double and booean: ", r1, " != ", r2);
				}
				else if(r2 is string)
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":equality test between double and string: ", r1, " != ", r2);
				}
				else if(r2 == ScriptValueMarkers.xguQ)
				{
					xgbQ.xn8cQ.push(true);
					return ;
				}
			}
			else if(r1 is bool)
			{
				if(r2 is bool)
				{
					xgbQ.xn8cQ.push(!((bool)r1 == (bool)r2));
					return ;
				}
				else if(r2 == ScriptValueMarkers.xguQ)
				{
					xgbQ.xn8cQ.push(true);
					return ;
				}
				else
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":equality test between bool and non-bool", r1, " != ", r2);
				}
			}
			else if(r1 is string)
			{
				if(r2 is string)
				{
					xgbQ.xn8cQ.push(!JavaStringMethods.equals((string)r1, (string)r2));
					return ;
				}
				else if(r2 == ScriptValueMarkers.xguQ)
				{
					xgbQ.xn8cQ.push(true);
					return ;
				}
				else
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":equality test between string and non-string", r1, " != ", r2);
				}
			}
			else if(r1 is zfBZ)
			{
				if(r2 is zfBZ)
				{
					xgbQ.xn8cQ.push(!((zfBZ)r1).equals(r2));
					return ;
				}
				else if(r2 == ScriptValueMarkers.xguQ)
				{
					xgbQ.xn8cQ.push(true);
					return ;
				}
				else
				{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":equality test is not allowed between Date and non-Date", r1, " != ", r2);
				}
			}
			else if(r1 == ScriptValueMarkers.xguQ)
			{
				if(r2 == ScriptValueMarkers.xguQ)
				{
					xgbQ.xn8cQ.push(false);
					return ;
				}
				else
				{
					xgbQ.xn8cQ.push(true);
					return ;
				}
			}
			// Reached for an unhandled r1, or for a numeric r1 whose r2 matches none of its
			// branches.
			throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":equality test invalid type:", r1, " != ", r2);
		}
	}
}
