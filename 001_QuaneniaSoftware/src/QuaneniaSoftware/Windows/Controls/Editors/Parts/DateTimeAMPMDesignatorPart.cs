using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a date time part that manages the AM/PM designator within a date and/or time.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	[SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "AMPM")]
	public class DateTimeAMPMDesignatorPart : DateTimePartBase, ISpinnable {

		private static readonly IEnumerable<string> abbreviatedDesignators;
		private static readonly IEnumerable<string> designators;

		/// <summary>
		/// Performs static initialization for the <see cref="DateTimeAMPMDesignatorPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static DateTimeAMPMDesignatorPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeAMPMDesignatorPart), new FrameworkPropertyMetadata(typeof(DateTimeAMPMDesignatorPart)));
			string am = CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator;
			string pm = CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator;
			if (!String.IsNullOrEmpty(am)) {
				if (!String.IsNullOrEmpty(pm)) {
					abbreviatedDesignators = new string[] { am[0].ToString(), pm[0].ToString() };
					designators = new string[] { am, pm };
				}
				else {
					abbreviatedDesignators = new string[] { am[0].ToString() };
					designators = new string[] { am };
				}
			}
			else if (!String.IsNullOrEmpty(pm)) {
				abbreviatedDesignators = new string[] { pm[0].ToString() };
				designators = new string[] { pm };
			}
		}
		
		/// <summary>
		/// Gets whether the control's value can be decremented.
		/// </summary>
		/// <value>
		/// <c>true</c> if the control's value can be decremented; otherwise, <c>false</c>.
		/// </value>
		public bool CanDecrement {
			get { return (this.SpinBehavior == SpinBehavior.Wrap) || !IsAM(this.StringValue); }
		}

		/// <summary>
		/// Gets whether the control's value can be incremented.
		/// </summary>
		/// <value>
		/// <c>true</c> if the control's value can be incremented; otherwise, <c>false</c>.
		/// </value>
		public bool CanIncrement {
			get { return (this.SpinBehavior == SpinBehavior.Wrap) || !IsPM(this.StringValue); }
		}

		/// <summary>
		/// Decrements the control's value.
		/// </summary>
		public void Decrement() {
			if (!IsAM(this.StringValue))
				this.StringValue = CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator;
			else if ((this.SpinBehavior == SpinBehavior.Wrap) && !IsPM(this.StringValue))
				this.StringValue = CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator;

			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Increments the control's value.
		/// </summary>
		public void Increment() {
			if (!IsPM(this.StringValue))
				this.StringValue = CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator;
			else if ((this.SpinBehavior == SpinBehavior.Wrap) && !IsAM(this.StringValue))
				this.StringValue = CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator;

			this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Gets the abbreviated designator values.
		/// </summary>
		/// <value>The abbreviated designators.</value>
		public static IEnumerable<string> AbbreviatedDesignators {
			get { return abbreviatedDesignators; }
		}

		/// <inheritdoc />
		protected override string CoerceFormat(string value) {
			return ((value == "tt") || (value == null)) ? "tt" : "%t";
		}

		/// <summary>
		/// Gets the designator values.
		/// </summary>
		/// <value>The designators.</value>
		public static IEnumerable<string> Designators {
			get { return designators; }
		}
		
		/// <summary>
		/// Attempts to convert the specified string value to its effective value.
		/// </summary>
		/// <param name="stringValue">A string value.</param>
		/// <param name="value">When this method returns, contains the effective value, if the conversion succeeded, or a null reference if the conversion failed. This parameter is passed uninitialized; any value originally supplied in result will be overwritten.</param>
		/// <returns><c>true</c> if the string value could be converted; otherwise, <c>false</c>.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value) {
			value = null;
			if (string.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			if (IsAM(stringValue)) {
				DateTime? am = this.EffectiveValue;
				if (am.HasValue && (am.Value.Hour >= 12))
					am = am.Value.AddHours(-12);

				value = am;
				return true;
			}
			else if (IsPM(stringValue)) {
				DateTime? pm = this.EffectiveValue;
				if (pm.HasValue && (pm.Value.Hour < 12))
					pm = pm.Value.AddHours(12);

				value = pm;
				return true;
			}
			else {
				return false;
			}
		}

		/// <summary>
		/// Determines whether the specified string value is an AM designator.
		/// </summary>
		/// <param name="stringValue">The string value to check.</param>
		/// <returns>
		/// <c>true</c> if the specified string value is an AM designator; otherwise, <c>false</c>.
		/// </returns>
		private static bool IsAM(string stringValue) {
			string amDesignator = CultureInfo.CurrentCulture.DateTimeFormat.AMDesignator;
			if (!string.IsNullOrEmpty(amDesignator)) {
				if (amDesignator.Equals(stringValue, StringComparison.CurrentCultureIgnoreCase))
					return true;
				amDesignator = amDesignator[0].ToString();
				if (amDesignator.Equals(stringValue, StringComparison.CurrentCultureIgnoreCase))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Determines whether the specified string value is a PM designator.
		/// </summary>
		/// <param name="stringValue">The string value to check.</param>
		/// <returns>
		/// <c>true</c> if the specified string value is a PM designator; otherwise, <c>false</c>.
		/// </returns>
		private static bool IsPM(string stringValue) {
			string pmDesignator = CultureInfo.CurrentCulture.DateTimeFormat.PMDesignator;
			if (!string.IsNullOrEmpty(pmDesignator)) {
				if (pmDesignator.Equals(stringValue, StringComparison.CurrentCultureIgnoreCase))
					return true;
				pmDesignator = pmDesignator[0].ToString();
				if (pmDesignator.Equals(stringValue, StringComparison.CurrentCultureIgnoreCase))
					return true;
			}
			return false;
		}
	}
}
