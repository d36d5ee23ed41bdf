using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Automation.Peers;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using System.Globalization;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class DoublePart : DoublePartBase<double?>, ISpinnable {

        /// <summary>
        /// Initializes the <see cref="DoublePart"/> class.
        /// </summary>
        static DoublePart() {
			// Register our metadata with the DefaultStyleKeyProperty and specify our class type
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DoublePart), new FrameworkPropertyMetadata(typeof(DoublePart)));
		}

		/// <summary>
		/// Gets whether the <see cref="Decrement"/> method will have an affect.
		/// </summary>
		public bool CanDecrement {
			get {
				if (SpinBehavior != SpinBehavior.Normal)
					return true;

				if (DisplayValue == null)
					return true;

				return (EffectivePartMinimum != DisplayValue.Value);
			}
		}

		/// <summary>
		/// Gets whether the <see cref="Increment"/> method will have an affect.
		/// </summary>
		public bool CanIncrement {
			get {
				if (SpinBehavior != SpinBehavior.Normal)
					return true;

				if (DisplayValue == null)
					return true;

				return (EffectivePartMaximum != DisplayValue.Value);
			}
		}

		/// <summary>
		/// Decrements the value.
		/// </summary>
		public void Decrement() {
			if (DisplayValue != null)
				DisplayValue = DoubleHelper.Decrement(DisplayValue.Value, EffectivePartMinimum, EffectivePartMaximum, StepValue, SpinBehavior);
			else
				DisplayValue = EffectiveValue;

			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
		}

		/// <summary>
		/// Increments the value.
		/// </summary>
		public void Increment() {
			if (DisplayValue != null)
				DisplayValue = DoubleHelper.Increment(DisplayValue.Value, EffectivePartMinimum, EffectivePartMaximum, StepValue, SpinBehavior);
			else
				DisplayValue = EffectiveValue;

			CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
        }

        /// <summary>
        /// Gets whether negative values are allowed.
        /// </summary>
        /// <value>
        /// <c>true</c> if negative values are allowed; otherwise, <c>false</c>.
        /// </value>
        protected override bool AllowNegativeValues {
            get {
                if (base.AllowNegativeValues)
                    return EffectivePartMinimum < 0;
                else
                    return false;
            }
        }

        /// <summary>
        /// Gets the effective part's maximum value.
        /// </summary>
        protected virtual double EffectivePartMaximum {
            get {
                if (Maximum == null) {
                    return double.MaxValue;
                }
                else
                    return Maximum.Value;
            }
        }

        /// <summary>
        /// Gets the effective part's minimum value.
        /// </summary>
        protected virtual double EffectivePartMinimum {
            get {
                if (Minimum == null) {
                    return double.MinValue;
                }
                else
                    return Minimum.Value;
            }
        }

        /// <summary>
        /// Returns the string representation of a value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>
        /// The string representation of a value.
        /// </returns>
        protected override string GetString(double? value) {
			if (value == null)
				return null;
			else
				return value.Value.ToString(Format, CultureInfo.CurrentCulture);
		}

		/// <summary>
		/// Returns whether the specified string value can be converted to a value.
		/// </summary>
		/// <param name="stringValue">The string value.</param>
		/// <param name="value">When this method returns, contains the value that <paramref name="stringValue"/> was converted to, if the conversion succeeded; or <see langword="null"/> if the conversion failed.</param>
		/// <returns>
		/// true if the specified string value can be converted to a value; otherwise, false.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out double? value) {
			value = null;
			if (string.IsNullOrEmpty(stringValue)) {
				return IsNullAllowed;
			}

			double doubleValue;
			if (!TryParse(stringValue, out doubleValue))
				return false;

			value = doubleValue;
			return true;
		}
	}
}
