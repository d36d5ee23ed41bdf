/*
 * A validation rule that fails a value whose string form does not match Pattern, reporting
 * ErrorMessage as the error content. Null values, empty strings and an unset pattern all pass.
 */
using System.Text.RegularExpressions;
using System.Windows.Controls;
using System.Globalization;

namespace Cylerel.Controls.Validation
{
	public class RegexValidationRule : ValidationRuleBase
	{
		object errorMessage = "Value does not fall in this Regex pattern";

		public override ValidationResult Validate(object value,
							  CultureInfo cultureInfo)
		{
			ValidationResult result = new ValidationResult(true, null);

			if (value == null)
				return result;

			if (!string.IsNullOrEmpty(pattern) && !string.IsNullOrEmpty(value.ToString()))
			{
				// The regex is rebuilt on every call, and IsMatch searches anywhere in the text:
				// with pattern "\d", "a1" passes and "ab" fails.
				Regex regex = new Regex(pattern);

				if (!regex.IsMatch(value.ToString()))
				{
					result = new ValidationResult(false, ErrorMessage);
				}

			}

			return result;
		}
				
		private string pattern;
		public override object ErrorMessage
		{
			get
			{
				return errorMessage;
			}
			set
			{
				errorMessage = value;
			}
		}

		public string Pattern
		{
			get
			{
				return pattern;
			}
			set
			{
				pattern = value;
			}
		}

		/// <summary>
		/// Only the exact runtime type and Pattern are compared, so two rules with different error
		/// messages count as equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null || obj.GetType() != this.GetType())
				return false;

			RegexValidationRule other = (RegexValidationRule)obj;

			if (other.Pattern == Pattern)
				return true;
			return false;
		}

	}
}
