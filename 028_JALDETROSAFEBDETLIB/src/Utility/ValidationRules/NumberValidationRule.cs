/*
 * Rejects an empty string, returning an invalid result whose message is also empty, and accepts
 * everything else.
 */
namespace JALDETRO.SAFE.BDE.TLIB.Utility.ValidationRules
{
	using System.Globalization;
	using System.Windows.Controls;


	using Cylerel.Controls.Validation;

	/// <summary>
	/// diffrent style valiation rules for textbox
	/// </summary>
	public class NumberValidationRule : ValidationRuleBase
	{
		object message;
		public override object ErrorMessage
		{
			get { return message; }
			set { message = value; }
		}

		double maxValue;
		public double MaxValue
		{
			get { return maxValue; }
			set { maxValue = value; }
		}


		double minValue;
		public double MinValue
		{
			get { return minValue; }
			set { minValue = value; }
		}

		public override bool Equals(object obj)
		{
			return false;
		}

		public override ValidationResult Validate(object value, CultureInfo cultureInfo)
		{
			// A non-string value makes the cast throw, while null casts fine, is not equal to "",
			// and passes as valid.
			if((string)value == "")
			{
				return new ValidationResult(false, "");
			}
			else
				return ValidationResult.ValidResult;
			
		}
	}
}
