/*
 * Changes one field of a date value and pushes a new date built from the changed time. The first
 * child gives the date and the second gives the integer to store. dateField selects which field is
 * written. Month values are shifted, and the day-of-week field is refused.
 */
using System;
using System.Windows;
using System.Security;
using System.Runtime;
using System.Security.AccessControl;

using System.Windows.Controls;



internal class SetDateNode : ReportScriptNode
{
	/// <summary>
	/// Starts at -1, which matches no case below. With that value the date is pushed back
	/// unchanged.
	/// </summary>
	public int dateField= -1;
	public SetDateNode(OZScriptContext p, int i) : base(p, i)
	{
	}
	public SetDateNode(int i) : base(i)
	{
	}
			
	public override void interpret() 
	{
		zfBZ d = null;
		int val = 0;
		// Each argument is evaluated and popped in turn, so only one of them sits on the stack at
		// a time.
		jjtGetChild(0).interpret();
		Object val0 = xgbQ.xn8cQ.pop();
		try {
			d = (zfBZ)val0;
		} catch(Exception) {
			throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+": setDate: 1th argument must be 'Date' type: '"+val0+"'");
		}
		jjtGetChild(1).interpret();
		val0 = xgbQ.xn8cQ.pop();
		try {
			val = ((zwxZ)val0).intValue();
		} catch(Exception) {
			throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+": setDate: 3th argument must be 'int' type: '"+val0+"'");
		}
		switch(dateField) {
			case 2:
				// ozcalc & ozwin starts with January=1 but Date class starts with January=0
				// so correct seq no
				switch(val) {
					// For example, a script month of 3 becomes 2 here, while 0 or 13 raises an
					// error.
					case 1: val = 0; break;
					case 2: val = 1; break;
					case 3: val = 2; break;
					case 4: val = 3; break;
					case 5: val = 4; break;
					case 6: val = 5; break;
					case 7: val = 6; break;
					case 8: val = 7; break;
					case 9: val = 8; break;
					case 10: val = 9; break;
					case 11: val = 10; break;
					case 12: val = 11; break;
					default: throw new OZScriptException(xlQ,xe8cQ,2,
								xgbQ.xqQ+": setDate: illigal month(1..12) value '"+val0+"'");
				}
				break;
		}
		switch(dateField) {
			case 4:
				throw new OZScriptException(xlQ,xe8cQ,2,xgbQ.xqQ+": setDate: to set day_of_week is not allowed '"+d+"'");
			case 3:
				d.set(dateField,val);
				break;
			case 2:
				d.set(dateField,val);
				break;
			case 1:
				d.set(dateField,val);
				break;
			case 5:
				d.set(dateField,val);
				break;
			case 6:
				d.set(dateField,val);
				break;
			case 7:
				d.set(dateField,val);
				break;
		}
		xgbQ.xn8cQ.push(new zfBZ(d.getTime()));
	}
}
