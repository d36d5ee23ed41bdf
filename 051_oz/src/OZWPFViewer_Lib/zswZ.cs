/*
 * Script call that pops four arguments and forwards them as integers to CrosstabComponent.Pivot on
 * xgbQ.xzcbQ. The second and fourth arguments must be zwxZ. The first and third may each be a zwxZ
 * or a string, which gives four accepted combinations, each checked in its own branch. Any other
 * combination, or a component that is not a CrosstabComponent, raises OZScriptException.
 */
using System;

namespace OZWPFViewer_Lib
{
	internal class zswZ : ReportScriptNode
	{
		public zswZ(OZScriptContext p, int i) : base(p, i)
		{
		}
		public zswZ(int i) : base(i)
		{
		}
		/// <summary>
		/// Pivot with four arguments. They are pushed in order, so they are popped last-first. The
		/// first and third arguments may be strings: "x" in any case maps to 1, and any other
		/// string maps to 0. The call works only when xgbQ.xzcbQ is a CrosstabComponent.
		/// </summary>
		public override void interpret()
		{
			jjtGetChild(0).interpret();
			jjtGetChild(1).interpret();
			jjtGetChild(2).interpret();
			jjtGetChild(3).interpret();

			// Popping yields the fourth argument first, so vr1 holds the first script argument.
			Object vr4 = xgbQ.xn8cQ.pop();
			Object vr3 = xgbQ.xn8cQ.pop();
			Object vr2 = xgbQ.xn8cQ.pop();
			Object vr1 = xgbQ.xn8cQ.pop();

			if(vr1 is zwxZ && vr2 is zwxZ && vr3 is zwxZ && vr4 is zwxZ)
			{
				if(xgbQ.xzcbQ is CrosstabComponent)
				  ((CrosstabComponent)xgbQ.xzcbQ).Pivot(((zwxZ)vr1).intValue(),
					((zwxZ)vr2).intValue(),
					((zwxZ)vr3).intValue(),
					((zwxZ)vr4).intValue());
				else
				   throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":Pivot: Pivot can be used only by Crosstab", vr4, null, null);
				return ;
			}
			else if(vr1 is string && vr2 is zwxZ && vr3 is zwxZ && vr4 is zwxZ)
			{
				// For example, ("X", 2, 3, 0) calls Pivot(1, 2, 3, 0), while ("col", 2, 3, 0)
				// calls Pivot(0, 2, 3, 0).
				if(xgbQ.xzcbQ is CrosstabComponent)
				  ((CrosstabComponent)xgbQ.xzcbQ).Pivot(
					JavaStringMethods.equalsIgnoreCase(JavaStringMethods.toString(vr1), "x")?1:0,
					((zwxZ)vr2).intValue(),
					((zwxZ)vr3).intValue(),
					((zwxZ)vr4).intValue());
				else
				   throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":Pivot: Pivot can be used only by Crosstab", vr4, null, null);
				return ;
			}
			else if(vr1 is zwxZ && vr2 is zwxZ && vr3 is string && vr4 is zwxZ)
			{
				if(xgbQ.xzcbQ is CrosstabComponent)
				  ((CrosstabComponent)xgbQ.xzcbQ).Pivot(((zwxZ)vr1).intValue(),
					((zwxZ)vr2).intValue(),
					JavaStringMethods.equalsIgnoreCase(JavaStringMethods.toString(vr3), "x")?1:0,
					((zwxZ)vr4).intValue());
				else
				   throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":Pivot: Pivot can be used only by Crosstab", vr4, null, null);
				return ;
			}
			else if(vr1 is string && vr2 is zwxZ && vr3 is string && vr4 is zwxZ)
			{
				if(xgbQ.xzcbQ is CrosstabComponent)
				  ((CrosstabComponent)xgbQ.xzcbQ).Pivot(
					JavaStringMethods.equalsIgnoreCase(JavaStringMethods.toString(vr1), "x")?1:0,
					((zwxZ)vr2).intValue(),
					JavaStringMethods.equalsIgnoreCase(JavaStringMethods.toString(vr3), "x")?1:0,
					((zwxZ)vr4).intValue());
				else
				   throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":Pivot: Pivot can be used only by Crosstab", vr4, null, null);
				return ;
			}
			// Reached when any argument is a zvxZ, a bool or some other type, or when a string
			// sits in the second or fourth position; the exception carries vr4.
			throw new OZScriptException(xlQ, xe8cQ, 2, xgbQ.xqQ + ":Pivot: argument must be integer or string", vr4, null, null);

		}

    }
}
