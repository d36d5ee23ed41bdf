/*
 * Turns a string argument into a zfBZ through DateFormatter.parse, which also receives xt7cQ.
 */
using System;

namespace OZWPFViewer_Lib
{
	internal class zrwZ : ReportScriptNode
	{
		public string xt7cQ = "";
		public string xu7cQ = "";
		public zrwZ(OZScriptContext p, int i) : base(p, i)
		{
		}
		public zrwZ(int i) : base(i)
		{
		}
		public override void interpret()
		{
			string s = null;
			jjtGetChild(0).interpret();

			Object r1 = xgbQ.xn8cQ.pop();
			if(r1 is string)
			  s = (string)r1;
			else{
				OZScriptException te = new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ": parseDate: 1th argument must be string: '" + r1 + "'");
				// When xgbQ.xF8cQ is set, a non-string argument pushes a new zfBZ instead of
				// throwing the prepared exception.
				if(xgbQ.xF8cQ)
				{
				  xgbQ.xn8cQ.push(new zfBZ());
				  return;
				}
				else
				  throw te;
			}
			zfBZ d = new zfBZ();
			// The time from Xjlbq is applied only when xmjbQ exists and Xslbq returns true.
			if(xgbQ.xmjbQ != null && xgbQ.xmjbQ.Xslbq())
			  d.xFtdQ.setTime(xgbQ.xmjbQ.Xjlbq());
			zfBZ d2 =  d;
			DateFormatter df = new DateFormatter();
			// d2 is passed by ref, so whatever instance it refers to after parsing is the one
			// pushed.
			df.parse(ref d2, s, xt7cQ);

			xgbQ.xn8cQ.push(d2);
		}
	}
}
