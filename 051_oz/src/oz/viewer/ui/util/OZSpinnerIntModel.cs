/*
 * Spinner number model that displays values through double.ToString and parses typed text as a
 * 32-bit integer.
 */
using System;

namespace oz.viewer.ui.util
{
	
	internal class OZSpinnerIntModel:SpinnerNumberModel
	{
		public override string formatValue(double value)
		{
            return value.ToString();
		}
		
		public override double parseValue(string value)
		{
			return System.Convert.ToInt32(value);
		}
	}
}
