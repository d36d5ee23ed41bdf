/*
 * Base for attributes that each supply a ValidationRuleBase through ValidationRule and carry an
 * optional error message.
 */
using System;

namespace Cylerel.Controls.Validation
{
	public abstract class ValidationRuleAttributeBase : Attribute
	{
		public abstract ValidationRuleBase ValidationRule
		{
			get;
		}

		private string _ErrorMessage;
		public string ErrorMessage
		{
			get { return _ErrorMessage; }
			set { _ErrorMessage = value; }
		}
		protected ValidationRuleAttributeBase()
		{
		}
	}
}
