using System;

namespace OZWPFViewer_Lib
{
	internal class zuwZ : ReportScriptNode
	{
		public zuwZ(OZScriptContext p, int i) : base(p, i)
		{
		}
		public zuwZ(int i) : base(i)
		{
		}
		/// <summary>
		/// removePivot with two arguments, popped last-first. A string first argument maps "x" in
		/// any case to 1 and anything else to 0. For example, "X" gives 1 and "y" gives 0. The call
		/// is accepted only when xgbQ.xzcbQ is a CrosstabComponent. A string second argument is an error.
		/// </summary>
		public override void interpret()
		{
			jjtGetChild(0).interpret();
			jjtGetChild(1).interpret();

			Object vr2 = xgbQ.xn8cQ.pop();
			Object vr1 = xgbQ.xn8cQ.pop();

			if(vr1 is zwxZ && vr2 is zwxZ)
			{
				if(xgbQ.xzcbQ is CrosstabComponent)
				  ((CrosstabComponent)xgbQ.xzcbQ).removePivot(((zwxZ)vr1).intValue(), ((zwxZ)vr2).intValue());
				else
				   throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":removePivot: removePivot can be used only by Crosstab", vr2, null, null);
				return ;
			}
			else if(vr1 is string && vr2 is zwxZ)
			{
				if(xgbQ.xzcbQ is CrosstabComponent)
				  ((CrosstabComponent)xgbQ.xzcbQ).removePivot(JavaStringMethods.equalsIgnoreCase(JavaStringMethods.toString(vr1), "x")?1:0, ((zwxZ)vr2).intValue());
				else
				   throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":removePivot: removePivot can be used only by Crosstab", vr2, null, null);
				return ;
			}
			throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":removePivot: argument must be integer", vr2, null, null);
		}
	}
}
