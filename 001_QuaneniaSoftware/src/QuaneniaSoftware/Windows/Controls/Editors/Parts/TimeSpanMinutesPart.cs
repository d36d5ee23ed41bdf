/*
 * Edits the minutes of a time span as one spinnable text part of up to two digits. It shows the
 * absolute minutes, so a negative span still reads as 0 to 59. Typing and spinning both rebuild
 * the whole span from EffectiveValue through SetMinutes, which changes only the minute component
 * and clamps the result with Range. Decrement and Increment put the adjusted span into
 * DisplayValue and commit it as a spinner change. MinDigits sets the zero padding.
 */
using System;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

    /// <summary>
    /// Represents the minutes of a <see cref="TimeSpan"/>.
    /// </summary>
    public class TimeSpanMinutesPart : TimeSpanPartBase, ISpinnable {
        /// <summary>
        /// Shares the seconds part's property. A change rebuilds the format string and refreshes
        /// the shown text.
        /// </summary>
        public static readonly DependencyProperty MinDigitsProperty = TimeSpanSecondsPart.MinDigitsProperty.AddOwner(typeof(TimeSpanMinutesPart), new FrameworkPropertyMetadata(1, PropertyChanged));
        private string formatString;
        static TimeSpanMinutesPart() => DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanMinutesPart), new FrameworkPropertyMetadata(typeof(TimeSpanMinutesPart)));
        public TimeSpanMinutesPart() {
            Mask = @"\d{1,2}";
            this.UpdateFormatString();
        }
        public bool CanDecrement {
            get {
                // Nothing displayed means spinning can start, since the adjustment then returns
                // EffectiveValue.
                if (DisplayValue == null)
                    return true;
                // Possible only when the step would change the span, or when the adjustment yields
                // null.
                TimeSpan? compareValue = this.AdjustDown();
                return (compareValue == null) || (compareValue.Value != DisplayValue.Value);
            }
        }
        public bool CanIncrement {
            get {
                if (DisplayValue == null)
                    return true;
                TimeSpan? compareValue = this.AdjustUp();
                return (compareValue == null) || (compareValue.Value != DisplayValue.Value);
            }
        }
        public void Decrement() {
            DisplayValue = this.AdjustDown();
            CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
        }
        public void Increment() {
            DisplayValue = this.AdjustUp();
            CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
        }
        private TimeSpan? AdjustDown() {
            if (DisplayValue == null)
                return EffectiveValue;
            // Wrap steps the whole span by one minute through the helper and clamps it, instead of
            // cycling this part within 0 to 59.
            if (SpinBehavior == SpinBehavior.Wrap)
                return Range(TimeSpanHelper.AddMinutesPreservingSign(DisplayValue.Value, -1.0));
            if (DisplayValue.Value.Minutes != 0) {
                TimeSpan timeSpan = SetMinutes(Math.Abs(DisplayValue.Value.Minutes) - 1);
                // Equal to DisplayValue means Range clamped the step. If that happened at Minimum,
                // every mode except NoWrap wraps the part to 59.
                if (timeSpan != DisplayValue)
                    return timeSpan;
                if ((SpinBehavior != SpinBehavior.NoWrap) && (timeSpan == Minimum))
                    return SetMinutes(59);
                return DisplayValue;
            }
            // At 0 minutes, NoWrap keeps the value and the other modes jump to 59.
            if (SpinBehavior == SpinBehavior.NoWrap)
                return DisplayValue;
            return SetMinutes(59);
        }
        private TimeSpan? AdjustUp() {
            if (DisplayValue == null)
                return EffectiveValue;
            if (SpinBehavior == SpinBehavior.Wrap)
                return Range(TimeSpanHelper.AddMinutesPreservingSign(DisplayValue.Value, 1.0));
            // Mirrors AdjustDown. At 59, NoWrap keeps the value and the other modes jump to 0. A
            // step clamped at Maximum also wraps to 0 outside NoWrap.
            if (Math.Abs(DisplayValue.Value.Minutes) != 59) {
                TimeSpan timeSpan = SetMinutes(Math.Abs(DisplayValue.Value.Minutes) + 1);
                if (timeSpan != DisplayValue)
                    return timeSpan;
                if ((SpinBehavior != SpinBehavior.NoWrap) && (timeSpan == Maximum))
                    return SetMinutes(0);
                return DisplayValue;
            }
            if (SpinBehavior == SpinBehavior.NoWrap)
                return DisplayValue;
            return SetMinutes(0);
        }
        /// <summary>
        /// EffectiveValue must have a value. The target is clamped to 0–59, and the difference is
        /// taken on magnitudes, then negated for negative spans. Example: -02:10:00 with a target
        /// of 15 gives current 10 and change 5, and -5 goes to the helper.
        /// </summary>
        private TimeSpan SetMinutes(int minutes) {
            TimeSpan value = EffectiveValue.Value;
            int current = Math.Abs(value.Minutes);
            double change = MathHelper.Range(minutes, 0, 59) - current;
            return Range(TimeSpanHelper.AddMinutesPreservingSign(value, (value.Ticks < 0) ? -change : change));
        }
        private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            TimeSpanMinutesPart p = d as TimeSpanMinutesPart;
            if (p != null)
                p.UpdateFormatString();
        }
        /// <summary>
        /// Only whole numbers from 0 to 59 pass, parsed with current culture settings.
        /// </summary>
        private static bool TryParse(string text, out int intValue) => int.TryParse(text, out intValue) && (intValue >= 0) && (intValue <= 59);
        private void UpdateFormatString() {
            // Padding is limited to two digits. MinDigits 3 gives D2, so 5 minutes shows as 05;
            // MinDigits 1 gives D1 and shows 5.
            this.formatString = string.Format(CultureInfo.InvariantCulture, "D{0}", Math.Min(MinDigits, 2));
            // The finally pairs EndStringValueUpdate with BeginStringValueUpdate even when
            // GetString throws.
            BeginStringValueUpdate();
            try {
                StringValue = GetString(DisplayValue);
            } finally { EndStringValueUpdate(); }
        }
        protected sealed override string GetString(TimeSpan? value) => value == null ? null : Math.Abs(value.Value.Minutes).ToString(this.formatString, CultureInfo.CurrentCulture);
        protected override bool IsValidText(string text) => string.IsNullOrEmpty(text) || TryParse(text, out int v);
        public int MinDigits {
            get => (int)GetValue(MinDigitsProperty);
            set => SetValue(MinDigitsProperty, value);
        }
        protected override bool TryGetEffectiveValue(string stringValue, out TimeSpan? value) {
            value = null;
            // Empty text gives null and is accepted only when IsNullAllowed. Otherwise, numbers
            // outside 0–59 fail, and a valid number replaces just the minute component of
            // EffectiveValue.
            if (!string.IsNullOrEmpty(stringValue)) {
                int v;
                if (!TryParse(stringValue, out v))
                    return false;
                value = SetMinutes(v);
            } else
                return IsNullAllowed;
            return true;
        }
    }
}
