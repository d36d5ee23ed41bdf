/*
 * Evaluates a binary modulus node: both children are interpreted, their results are popped from
 * the shared stack xgbQ.xn8cQ, and a zwxZ remainder is pushed back. Operands may be zwxZ, zvxZ or
 * bool, with a bool read as 1 or 0. Each divisor is reduced through intValue. A zero divisor, a
 * pair of bools, a string, or any other type raises OZScriptException.
 */
using System;

namespace OZWPFViewer_Lib
{
	internal class zkwZ : ReportScriptNode
	{
		public zkwZ(OZScriptContext p, int i) : base(p, i)
		{
		}
		public zkwZ(int i) : base(i)
		{
		}
		public override void interpret()
		{
			jjtGetChild(0).interpret();
			jjtGetChild(1).interpret();
			// The right child was pushed last, so it comes off first; popping in the other order
			// would swap the dividend and the divisor.
			Object r2 = xgbQ.xn8cQ.pop();
			Object r1 = xgbQ.xn8cQ.pop();
			try
			{
				if(r1 is zwxZ)
				{
					if(r2 is zwxZ)
					{
						if(((zwxZ)r2).intValue() == 0)
						  throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + "modulus with zero !", r1, " % ", r2);
						xgbQ.xn8cQ.push(new zwxZ(((zwxZ)r1).intValue() % ((zwxZ)r2).intValue()));
						return;
					}
					else if(r2 is zvxZ)
					{
						if(((zvxZ)r2).intValue() == 0)
						  throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + "modulus with zero !", r1, " % ", r2);
						xgbQ.xn8cQ.push(new zwxZ(((zwxZ)r1).intValue() % ((zvxZ)r2).intValue()));
						return;
					}
					else if(r2 is bool)
					{
						// A bool divisor of false counts as zero and is rejected. True counts as
						// 1, so 5 % true pushes 0.
						if(!(bool)r2)
						  throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + "modulus with zero !", r1, " % ", r2);
						xgbQ.xn8cQ.push(new zwxZ(((zwxZ)r1).intValue() % (((bool)r2)?1:0)));
						return;
					}
					else if(r2 is string)
					{
						throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":modulus with string! ", r1, " % ", r2);
					}
				}
				else if(r1 is zvxZ)
				{
					if(r2 is zwxZ)
					{
						if(((zwxZ)r2).intValue() == 0)
						  throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + "modulus with zero !", r1, " % ", r2);
						xgbQ.xn8cQ.push(new zwxZ(((zvxZ)r1).intValue() % ((zwxZ)r2).intValue()));
						return;
					}
					else if(r2 is zvxZ)
					{
						if(((zvxZ)r2).intValue() == 0)
						  throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + "modulus with zero !", r1, " % ", r2);
						// Only this zvxZ-by-zvxZ case also rejects a divisor whose intValue is
						// negative, and it checks this after the zero check.
						if(((zvxZ)r2).intValue() < 1)
						   throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":devided " + zyuZ._toString(((zvxZ)r2).Xs8bq()) + " smaller than 1", r1, " % ", r2);
						// Both sides go through intValue, so the result is a zwxZ; if the two
						// intValues are 7 and 3, zwxZ 1 is pushed.
						xgbQ.xn8cQ.push(new zwxZ(((zvxZ)r1).intValue() % ((zvxZ)r2).intValue()));
						return;
					}
					else if(r2 is bool)
					{
						if(!(bool)r2)
						  throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + "modulus with zero !", r1, " % ", r2);
						xgbQ.xn8cQ.push(new zwxZ(((zvxZ)r1).intValue() % (((bool)r2)?1:0)));
						return;
					}
					else if(r2 is string)
					{
						throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":modulus with string! ", r1, " % ", r2);
					}
				}
				else if(r1 is bool)
				{
					if(r2 is zwxZ)
					{
						if(((zwxZ)r2).intValue() == 0)
						  throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + "modulus with zero !", r1, " % ", r2);
						xgbQ.xn8cQ.push(new zwxZ((((bool)r1)?1:0) % ((zwxZ)r2).intValue()));
						return;
					}
					else if(r2 is zvxZ)
					{
						if(((zvxZ)r2).intValue() == 0)
						  throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + "modulus with zero !", r1, " % ", r2);
						xgbQ.xn8cQ.push(new zwxZ((((bool)r1)?1:0) % ((zvxZ)r2).intValue()));
						return;
					}
					else if(r2 is bool)
					{
						throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":modulus between bool type: ", r1, " % ", r2);
					}
					else if(r2 is string)
					{
						throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":modulus with string type: ", r1, " % ", r2);
					}
				}
				else if(r1 is string)
				{
					 throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":modulus with string type: ", r1, " % ", r2);
				}
				// Reached when r1 is some other type, or when a numeric or bool r1 meets an r2
				// that none of the inner branches handles.
				throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":modulus invalid type: ", r1, " % ", r2);
			}
			catch(Exception e)
			{
				// Script errors pass through unchanged; any other exception thrown inside the try
				// is rethrown as an OZScriptException carrying the text of r2.
				if(e is OZScriptException)
				{
					throw(OZScriptException)e;
				}else{
					throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":devidend " + JavaStringMethods.toString(r2) + " smaller than 1");
				}
			}
		}
	}
}
