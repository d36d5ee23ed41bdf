using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows.Automation.Peers;
using System.Windows.Threading;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Properties.Shared;
using QuaneniaSoftware.Windows;
using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows.Controls;
using QuaneniaSoftware.Windows.Data;
using QuaneniaSoftware.Windows.Controls.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
    /// <summary>Represents the seconds part of a <see cref="TimeSpanValueBox" />.</summary>
    /// <remarks>TimeSpan parts are:
    /// <list type="bullet">
    /// <item><see cref="TimeSpanDayPart" />: Part with a Mask of "d"</item>
    /// <item><see cref="TimeSpanHourPart" />: Part with a Mask of "h"|"H"</item>
    /// <item><see cref="TimeSpanMinutePart" />: Part with a Mask of "m"</item>
    /// <item><see cref="TimeSpanSecondsPart" />: Part with a Mask of "s"</item>
    /// <item><see cref="TimeSpanFractionalSecondsPart" />: Part with a Mask of "f"</item>
    /// </list></remarks>
    [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class TimeSpanSecondsPart : TimeSpanPartBase, ISpinnable {
        /// <summary>Identifies the <see cref="MinDigits" /> dependency property.</summary>
        public static readonly DependencyProperty MinDigitsProperty = DependencyProperty.Register("MinDigits", typeof(int), typeof(TimeSpanSecondsPart), new FrameworkPropertyMetadata(1, PropertyChanged), ValidateMinDigits);

        private string formatString;


        /// <summary>Initializes the <see cref="TimeSpanSecondsPart" /> class.</summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static TimeSpanSecondsPart() => DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanSecondsPart), new FrameworkPropertyMetadata(typeof(TimeSpanSecondsPart)));


        /// <summary>Initializes a new instance of the <see cref="TimeSpanSecondsPart" /> class.</summary>
        public TimeSpanSecondsPart() {
            Mask = "s";

            this.UpdateFormatString();
        }


        /// <summary>Gets whether the part can be decremented.</summary>
        /// <value><c>true</c> if the part can be decremented; otherwise, <c>false</c>.</value>
        public bool CanDecrement {
            get {
                if (DisplayValue == null)
                    return true;

                TimeSpan? compareValue = this.AdjustDown();
                if (compareValue == null)
                    return true;
                else
                    return (compareValue.Value != DisplayValue.Value);
            }
        }

        /// <summary>Gets whether the part can be incremented.</summary>
        /// <value><c>true</c> if the part can be incremented; otherwise, <c>false</c>.</value>
        public bool CanIncrement {
            get {
                if (DisplayValue == null)
                    return true;

                TimeSpan? compareValue = this.AdjustUp();
                if (compareValue == null)
                    return true;
                else
                    return (compareValue.Value != DisplayValue.Value);
            }
        }

        /// <summary>Decrements the part.</summary>
        public void Decrement() {
            DisplayValue = this.AdjustDown();
            CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
        }

        /// <summary>Increments the part.</summary>
        public void Increment() {
            DisplayValue = this.AdjustUp();
            CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
        }

        private TimeSpan? AdjustDown() {
            if (DisplayValue == null)
                return EffectiveValue;
            if (SpinBehavior == SpinBehavior.Wrap)
                return Range(TimeSpanHelper.AddSecondsPreservingSign(DisplayValue.Value, -1.0));
            if (DisplayValue.Value.Seconds != 0) {
                TimeSpan timeSpan = SetSeconds(Math.Abs(DisplayValue.Value.Seconds) - 1);
                if (timeSpan != DisplayValue)
                    return timeSpan;
                if ((SpinBehavior != SpinBehavior.NoWrap) && (timeSpan == Minimum))
                    return SetSeconds(59);
                return DisplayValue;
            }
            if (SpinBehavior == SpinBehavior.NoWrap)
                return DisplayValue;
            return SetSeconds(59);
        }

        private TimeSpan? AdjustUp() {
            if (DisplayValue == null)
                return EffectiveValue;
            if (SpinBehavior == SpinBehavior.Wrap)
                return Range(TimeSpanHelper.AddSecondsPreservingSign(DisplayValue.Value, 1.0));
            if (DisplayValue.Value.Seconds != 59) {
                TimeSpan timeSpan = SetSeconds(Math.Abs(DisplayValue.Value.Seconds) + 1);
                if (timeSpan != DisplayValue)
                    return timeSpan;
                if ((SpinBehavior != SpinBehavior.NoWrap) && (timeSpan == Maximum))
                    return SetSeconds(0);
                return DisplayValue;
            }
            if (SpinBehavior == SpinBehavior.NoWrap)
                return DisplayValue;
            return SetSeconds(0);
        }

        private TimeSpan SetSeconds(int seconds) {
            TimeSpan value = EffectiveValue.Value;
            double change = MathHelper.Range(seconds, 0, 59) - Math.Abs(value.Seconds);
            return Range(TimeSpanHelper.AddSecondsPreservingSign(value, (value.Ticks < 0) ? -change : change));
        }

        private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            TimeSpanSecondsPart p = d as TimeSpanSecondsPart;
            if (p != null)
                p.UpdateFormatString();
        }

        private static bool TryParse(string text, out int intValue) => int.TryParse(text, out intValue) && (intValue >= 0) && (intValue <= 59);

        private static bool ValidateMinDigits(object value) => ValidationHelper.ValidateInt32IsBetweenInclusive(value, 1, 10);

        private void UpdateFormatString() {
            this.formatString = string.Format(CultureInfo.InvariantCulture, "D{0}", Math.Min(MinDigits, 2));
            BeginStringValueUpdate();
            try {
                StringValue = GetString(DisplayValue);
            } finally { EndStringValueUpdate(); }
        }

        /// <summary>Gets the display string for the specified value.</summary>
        /// <param name="value">The value for which to get the display string.</param>
        /// <returns>The display string for the specified value.</returns>
        protected sealed override string GetString(TimeSpan? value) => value == null ? null : Math.Abs(value.Value.Seconds).ToString(this.formatString, CultureInfo.CurrentCulture);

        /// <summary>Gets whether the specified text is valid.</summary>
        /// <param name="text">The text to check.</param>
        /// <returns><c>true</c> if the text is valid; otherwise, <c>false</c>.</returns>
        protected override bool IsValidText(string text) => string.IsNullOrEmpty(text) || TryParse(text, out int v);

        /// <summary>Gets or sets the minimum digits to require.</summary>
        /// <value>The minimum digits to require.</value>
        public int MinDigits {
            get => (int)GetValue(MinDigitsProperty);
            set => SetValue(MinDigitsProperty, value);
        }

        /// <summary>Tries to get the effective value based on the string value.</summary>
        /// <param name="stringValue">The string value to use to build the effective value.</param>
        /// <param name="value">The effective value.</param>
        /// <returns><c>true</c> if the effective value is valid; otherwise, <c>false</c>.</returns>
        protected override bool TryGetEffectiveValue(string stringValue, out TimeSpan? value) {
            value = null;
            if (!string.IsNullOrEmpty(stringValue)) {
                int v;
                if (!TryParse(stringValue, out v))
                    return false;
                value = SetSeconds(v);
            } else
                return IsNullAllowed;
            return true;
        }
    }
}
