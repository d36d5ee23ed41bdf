/*
 * Provides a spinnable hour part for a date-time editor. Typed text is checked by TryParseHour,
 * and spinner steps come from GetIncrementedValue or GetDecrementedValue. Either result is written
 * to DisplayValue and then committed with the SpinnerChange trigger. Every computed hour goes
 * through GetHourValue, which shifts EffectiveValue by whole hours so the date, minutes and
 * seconds carry over. Is12HourClock compares Format with a fixed string and switches parsing and
 * spinning between the 1–12 and 0–23 rules.
 */
namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
    public class DateTimeHourPart : QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives.DateTimePartBase, QuaneniaSoftware.Windows.Controls.Editors.Primitives.ISpinnable {
        static DateTimeHourPart() => System.Windows.FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeHourPart), (System.Windows.PropertyMetadata)new System.Windows.FrameworkPropertyMetadata((object)typeof(DateTimeHourPart)));
        public DateTimeHourPart() {
            // The input mask comes from a fixed ConvertText string.
            Mask = global::Module.ConvertText("", 18);
        }
        /// <summary>
        /// Spinning is allowed when there is no display value or the step yields null; otherwise it
        /// is allowed only if the step changes the value, so a blocked NoWrap boundary disables it.
        /// </summary>
        public bool CanDecrement {
            get {
                if (!DisplayValue.HasValue)
                    return true;
                System.Nullable<System.DateTime> newValue = GetDecrementedValue();
                if (!newValue.HasValue)
                    return true;
                return newValue.Value != DisplayValue.Value;
            }
        }
        public bool CanIncrement {
            get {
                if (!DisplayValue.HasValue)
                    return true;
                System.Nullable<System.DateTime> newValue = GetIncrementedValue();
                if (!newValue.HasValue)
                    return true;
                return newValue.Value != DisplayValue.Value;
            }
        }
        public void Decrement() {
            DisplayValue = GetDecrementedValue();
            CommitChangesToValue(QuaneniaSoftware.Windows.Controls.Editors.PartValueCommitTriggers.SpinnerChange);
        }
        public void Increment() {
            DisplayValue = GetIncrementedValue();
            CommitChangesToValue(QuaneniaSoftware.Windows.Controls.Editors.PartValueCommitTriggers.SpinnerChange);
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private System.Nullable<System.DateTime> GetDecrementedValue() {
            if (!DisplayValue.HasValue)
                return EffectiveValue;
            if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.Wrap)
                return new System.Nullable<System.DateTime>(Range(DisplayValue.Value.AddHours(-1)));
            int hour = DisplayValue.Value.Hour;
            System.DateTime newValue;
            if (Is12HourClock) {
                // In 12-hour mode stepping down stays in the same half of the day: hour 0 becomes
                // 11 and hour 12 becomes 23, whatever the SpinBehavior.
                if (hour == 0)
                    return new System.Nullable<System.DateTime>(GetHourValue(11, true));
                if (hour == 12)
                    return new System.Nullable<System.DateTime>(GetHourValue(23, true));
                if (hour == 1) {
                    if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                        return DisplayValue;
                    return new System.Nullable<System.DateTime>(GetHourValue(0, true));
                }
                if (hour == 13) {
                    if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                        return DisplayValue;
                    return new System.Nullable<System.DateTime>(GetHourValue(12, true));
                }
                // If Range left the stepped value equal to DisplayValue, the step was blocked;
                // NoWrap stays put, while reaching Minimum jumps to the last hour of the current
                // half-day.
                newValue = GetHourValue(hour - 1, true);
                if (newValue != DisplayValue)
                    return new System.Nullable<System.DateTime>(newValue);
                if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                    return DisplayValue;
                if (newValue == Minimum)
                    return new System.Nullable<System.DateTime>(GetHourValue(hour < 12 ? 11 : 23, true));
                return DisplayValue;
            }
            if (hour == 0) {
                // In 24-hour mode, midnight wraps to 23 on the same date unless NoWrap is set.
                if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                    return DisplayValue;
                return new System.Nullable<System.DateTime>(GetHourValue(23, true));
            }
            newValue = GetHourValue(hour - 1, true);
            if (newValue != DisplayValue)
                return new System.Nullable<System.DateTime>(newValue);
            if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                return DisplayValue;
            if (newValue == Minimum)
                return new System.Nullable<System.DateTime>(GetHourValue(23, true));
            return DisplayValue;
        }
        /// <summary>
        /// Reads EffectiveValue.Value, so a value must be present. With is24Hour false on a 12-hour
        /// clock, hour is a clock hour placed in the current half-day: at 15:00, 3 gives 15, and at
        /// 09:00, 12 gives 0.
        /// </summary>
        private System.DateTime GetHourValue(int hour, bool is24Hour) {
            System.DateTime current = EffectiveValue.Value;
            hour = QuaneniaSoftware.Windows.Data.MathHelper.Range(hour, 0, 23);
            if (!is24Hour && Is12HourClock) {
                hour = QuaneniaSoftware.Windows.Data.MathHelper.Range(hour, 1, 12);
                if (current.Hour < 12) {
                    if (hour == 12)
                        hour = 0;
                }
                else if (hour != 12) {
                    hour += 12;
                }
            }
            // Moves by the hour difference so only the hour changes, e.g. 14:30 with hour 9 gives
            // AddHours(-5), which is 09:30 on the same day.
            return Range(current.AddHours((double)(hour - current.Hour)));
        }
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        private System.Nullable<System.DateTime> GetIncrementedValue() {
            if (!DisplayValue.HasValue)
                return EffectiveValue;
            if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.Wrap)
                return new System.Nullable<System.DateTime>(Range(DisplayValue.Value.AddHours(1)));
            int hour = DisplayValue.Value.Hour;
            System.DateTime newValue;
            if (Is12HourClock) {
                // In 12-hour mode 11 becomes 0 and 23 becomes 12, keeping the half-day; stepping
                // up from 0 or 12 is blocked under NoWrap.
                if (hour == 11)
                    return new System.Nullable<System.DateTime>(GetHourValue(0, true));
                if (hour == 23)
                    return new System.Nullable<System.DateTime>(GetHourValue(12, true));
                if (hour == 0) {
                    if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                        return DisplayValue;
                    return new System.Nullable<System.DateTime>(GetHourValue(1, true));
                }
                if (hour == 12) {
                    if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                        return DisplayValue;
                    return new System.Nullable<System.DateTime>(GetHourValue(13, true));
                }
                // If Range blocked the step, NoWrap stays put, while reaching Maximum jumps back
                // to the first hour of the current half-day.
                newValue = GetHourValue(hour + 1, true);
                if (newValue != DisplayValue)
                    return new System.Nullable<System.DateTime>(newValue);
                if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                    return DisplayValue;
                if (newValue == Maximum)
                    return new System.Nullable<System.DateTime>(GetHourValue(hour < 12 ? 0 : 12, true));
                return DisplayValue;
            }
            if (hour == 23) {
                // In 24-hour mode, 23 wraps to 0 on the same date unless NoWrap is set.
                if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                    return DisplayValue;
                return new System.Nullable<System.DateTime>(GetHourValue(0, true));
            }
            newValue = GetHourValue(hour + 1, true);
            if (newValue != DisplayValue)
                return new System.Nullable<System.DateTime>(newValue);
            if (this.SpinBehavior == QuaneniaSoftware.Windows.Controls.Editors.SpinBehavior.NoWrap)
                return DisplayValue;
            if (newValue == Maximum)
                return new System.Nullable<System.DateTime>(GetHourValue(0, true));
            return DisplayValue;
        }
        private bool Is12HourClock {
            get {
                // Only an exact match of Format with this fixed string enables the 12-hour rules.
                return global::Module.ConvertText("", 2) == Format;
            }
        }
        /// <summary>
        /// Accepts integers from 1 to 12 on a 12-hour clock and from 0 to 23 otherwise, so "0" and
        /// "13" fail in 12-hour mode.
        /// </summary>
        private bool TryParseHour(string text, out int hour) {
            if (int.TryParse(text, out hour)) {
                if (hour < 0)
                    return false;
                if (Is12HourClock) {
                    if (hour < 1)
                        return false;
                    return hour <= 12;
                }
                return hour <= 23;
            }
            return false;
        }
        /// <summary>
        /// Every branch returns the same fixed string, so the coerced format does not depend on
        /// value, null included.
        /// </summary>
        protected override string CoerceFormat(string value) {
            if (global::Module.ConvertText("", 3) == value)
                return global::Module.ConvertText("", 3);
            if (value != null) {
                if (value.StartsWith(global::Module.ConvertText("", 3), System.StringComparison.Ordinal))
                    return global::Module.ConvertText("", 3);
            }
            return global::Module.ConvertText("", 3);
        }
        protected override bool IsValidText(string text) {
            // Empty text and one fixed string count as valid, unfinished input; anything else must
            // parse as an hour.
            if (string.IsNullOrEmpty(text) || global::Module.ConvertText("", 19) == text)
                return true;
            return TryParseHour(text, out int hour);
        }
        protected override bool TryGetEffectiveValue(string stringValue, out System.Nullable<System.DateTime> value) {
            value = default;
            if (string.IsNullOrEmpty(stringValue))
                return IsNullAllowed;
            if (TryParseHour(stringValue, out int hour)) {
                // is24Hour is true only off the 12-hour clock, so on a 12-hour clock a typed "3"
                // becomes 03 or 15, depending on the current half-day.
                value = new System.Nullable<System.DateTime>(GetHourValue(hour, !Is12HourClock));
                return true;
            }
            return false;
        }
    }
}
