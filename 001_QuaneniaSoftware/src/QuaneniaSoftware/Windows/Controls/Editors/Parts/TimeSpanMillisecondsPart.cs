/*
 * Edits the milliseconds of a time span as one spinnable text part of up to three digits. It shows
 * the absolute milliseconds, so a negative span still reads as 0 to 999. Spinning and typing both
 * rebuild the whole span from EffectiveValue through SetMilliseconds, which changes only the
 * millisecond component and clamps the result with Range. Decrement and Increment place the
 * adjusted span in DisplayValue, then commit it as a spinner change. MinDigits sets the zero
 * padding of the shown text.
 */
using System;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

    /// <summary>
    /// Represents the milliseconds of a <see cref="TimeSpan"/>.
    /// </summary>
    public class TimeSpanMillisecondsPart : TimeSpanPartBase, ISpinnable {
        /// <summary>
        /// Shares the seconds part's property. A change recomputes the format string and refreshes
        /// the shown text.
        /// </summary>
        public static readonly DependencyProperty MinDigitsProperty = TimeSpanSecondsPart.MinDigitsProperty.AddOwner(typeof(TimeSpanMillisecondsPart), new FrameworkPropertyMetadata(1, PropertyChanged));
        private string formatString;
        static TimeSpanMillisecondsPart() => DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanMillisecondsPart), new FrameworkPropertyMetadata(typeof(TimeSpanMillisecondsPart)));
        public TimeSpanMillisecondsPart() {
            Mask = @"\d{1,3}";
            this.UpdateFormatString();
        }
        public bool CanDecrement {
            get {
                // With nothing displayed, spinning can always start, because the adjustment then
                // loads EffectiveValue.
                if (DisplayValue == null)
                    return true;
                // Spinning counts as possible when the adjustment would give a different span; a
                // null result from the adjustment also counts.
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
            // In Wrap mode the whole span steps by one millisecond and is clamped, instead of
            // cycling the part within 0 to 999 as below.
            if (SpinBehavior == SpinBehavior.Wrap)
                return Range(TimeSpanHelper.AddMillisecondsPreservingSign(DisplayValue.Value, -1.0));
            if (DisplayValue.Value.Milliseconds != 0) {
                TimeSpan timeSpan = SetMilliseconds(Math.Abs(DisplayValue.Value.Milliseconds) - 1);
                // An unchanged result means Range clamped the step. At the minimum, every mode
                // except NoWrap wraps the part to 999.
                if (timeSpan != DisplayValue)
                    return timeSpan;
                if ((SpinBehavior != SpinBehavior.NoWrap) && (timeSpan == Minimum))
                    return SetMilliseconds(999);
                return DisplayValue;
            }
            // At 0 ms, NoWrap stays put and the other modes wrap to 999.
            if (SpinBehavior == SpinBehavior.NoWrap)
                return DisplayValue;
            return SetMilliseconds(999);
        }
        private TimeSpan? AdjustUp() {
            if (DisplayValue == null)
                return EffectiveValue;
            if (SpinBehavior == SpinBehavior.Wrap)
                return Range(TimeSpanHelper.AddMillisecondsPreservingSign(DisplayValue.Value, 1.0));
            // Mirrors AdjustDown. At 999, NoWrap stays put and the other modes go to 0. When Range
            // clamps the step at the maximum, those modes also wrap to 0.
            if (Math.Abs(DisplayValue.Value.Milliseconds) != 999) {
                TimeSpan timeSpan = SetMilliseconds(Math.Abs(DisplayValue.Value.Milliseconds) + 1);
                if (timeSpan != DisplayValue)
                    return timeSpan;
                if ((SpinBehavior != SpinBehavior.NoWrap) && (timeSpan == Maximum))
                    return SetMilliseconds(0);
                return DisplayValue;
            }
            if (SpinBehavior == SpinBehavior.NoWrap)
                return DisplayValue;
            return SetMilliseconds(0);
        }
        /// <summary>
        /// Requires EffectiveValue to have a value. The target is clamped to 0–999, and the step is
        /// computed on the magnitude, then negated for negative spans. Example: -00:00:01.250 with
        /// a target of 300 gives current 250 and change 50, and -50 is passed to the helper.
        /// </summary>
        private TimeSpan SetMilliseconds(int milliseconds) {
            TimeSpan value = EffectiveValue.Value;
            int current = Math.Abs(value.Milliseconds);
            double change = MathHelper.Range(milliseconds, 0, 999) - current;
            return Range(TimeSpanHelper.AddMillisecondsPreservingSign(value, (value.Ticks < 0) ? -change : change));
        }
        private static void PropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            TimeSpanMillisecondsPart p = d as TimeSpanMillisecondsPart;
            if (p != null)
                p.UpdateFormatString();
        }
        /// <summary>
        /// Accepts only whole numbers from 0 to 999, parsed with current culture settings.
        /// </summary>
        private static bool TryParse(string text, out int intValue) => int.TryParse(text, out intValue) && (intValue >= 0) && (intValue <= 999);
        private void UpdateFormatString() {
            // Padding is capped at the three available digits. MinDigits 5 gives D3, so 7 ms shows
            // as 007; MinDigits 1 gives D1 and shows 7.
            this.formatString = string.Format(CultureInfo.InvariantCulture, "D{0}", Math.Min(MinDigits, 3));
            // The finally keeps EndStringValueUpdate paired with BeginStringValueUpdate even if
            // GetString throws.
            BeginStringValueUpdate();
            try {
                StringValue = GetString(DisplayValue);
            } finally { EndStringValueUpdate(); }
        }
        protected sealed override string GetString(TimeSpan? value) => value == null ? null : Math.Abs(value.Value.Milliseconds).ToString(this.formatString, CultureInfo.CurrentCulture);
        protected override bool IsValidText(string text) => string.IsNullOrEmpty(text) || TryParse(text, out int v);
        public int MinDigits {
            get => (int)GetValue(MinDigitsProperty);
            set => SetValue(MinDigitsProperty, value);
        }
        protected override bool TryGetEffectiveValue(string stringValue, out TimeSpan? value) {
            value = null;
            // Empty text yields null and succeeds only when IsNullAllowed. Otherwise, text outside
            // 0–999 fails, and a valid number replaces only the millisecond component of
            // EffectiveValue.
            if (!string.IsNullOrEmpty(stringValue)) {
                int v;
                if (!TryParse(stringValue, out v))
                    return false;
                value = SetMilliseconds(v);
            } else
                return IsNullAllowed;
            return true;
        }
    }
}
