/*
 * Edits the sub-second fraction of a TimeSpan as a masked, spinnable text part.
 * TryParseTicksPortion reads typed text as the leading digits of a seven-digit tick fraction,
 * SetTicks merges that fraction into the current effective value while keeping its whole seconds
 * and sign, and GetString formats it back. Spinning moves the fraction by one unit of the last
 * visible digit. Standard stops at either end of the fraction, Wrap adds the step across second
 * boundaries, and any other behavior cycles the fraction between zero and its last step. Changing
 * MaxDigits or AreTrailingZerosRemoved reruns SynchronizePart, which rebuilds the mask and the
 * displayed text.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.ComponentModel;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using QuaneniaSoftware.Windows.Data;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

  [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  public class TimeSpanTicksPart : TimeSpanPartBase, ISpinnable {

    #region Class Constructor

    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static TimeSpanTicksPart() {
      // The default of false keeps trailing zeros, and any change reformats the text through the
      // changed callback.
      AreTrailingZerosRemovedProperty = DependencyProperty.Register(QuaneniaLicensing.Base_Internal2(660), typeof(bool), typeof(TimeSpanTicksPart), new FrameworkPropertyMetadata(false, AreTrailingZerosRemovedPropertyChanged));
      // The default of one digit gives a step of a tenth of a second. The validate callback limits
      // values to 1 through 7, and WPF rejects any other value with an ArgumentException when it
      // is set.
      MaxDigitsProperty = DependencyProperty.Register(QuaneniaLicensing.Base_Internal2(1899), typeof(int), typeof(TimeSpanTicksPart), new FrameworkPropertyMetadata(1, MaxDigitsPropertyChanged), MaxDigitsPropertyValidate);

      DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanTicksPart), 
        new FrameworkPropertyMetadata(typeof(TimeSpanTicksPart)));
    }

    #endregion

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="TimeSpanTicksPart"/> class.
    /// </summary>
    public TimeSpanTicksPart() : base() {
      // Builds the mask and text for the default MaxDigits, because the changed callbacks only run
      // when a value actually changes.
      this.SynchronizePart();
    }

    #endregion
    
    #region Methods

    /// <summary>
    /// With no display value, the effective value is returned unchanged. In Wrap mode the step is
    /// subtracted from the whole value and then clamped by Range. Otherwise only the fraction is
    /// lowered: Standard stops at zero or when Range pins the value, and other modes jump to
    /// lastTicks.
    /// </summary>
    private TimeSpan? GetDecrementValue() {
      var value = this.DisplayValue;
      if (value == null)
        return this.EffectiveValue;

      TimeSpan minimum = (this.Minimum.HasValue ? this.Minimum.Value : TimeSpan.MinValue);
      int increment = this.GetSmallTickIncrement();
      if (this.SpinBehavior == SpinBehavior.Wrap)
        return this.Range(TimeSpanHelper.AddTicksPreservingSign(this.DisplayValue.Value, -increment));

      // lastTicks is the largest fraction reachable in whole steps. If TicksPerSecond is
      // 10,000,000 and MaxDigits is 3, it is 9,990,000.
      int lastTicks = (int)(TimeSpanHelper.TicksPerSecond - increment);
      int ticks = (int)(Math.Abs(this.DisplayValue.Value.Ticks) % TimeSpanHelper.TicksPerSecond);
      if (ticks != 0) {
        TimeSpan newValue = this.SetTicks(ticks - increment);
        if (newValue != this.DisplayValue)
          return newValue;

        // A clamped step that leaves the value unchanged counts as a stop, unless a non-Standard
        // mode is sitting exactly at the minimum, in which case it wraps to lastTicks.
        if ((this.SpinBehavior == SpinBehavior.Standard) || (newValue != minimum))
          return this.DisplayValue;
      }
      else if (this.SpinBehavior == SpinBehavior.Standard)
        return this.DisplayValue;

      return this.SetTicks(lastTicks);
    }

    /// <summary>
    /// Requires EffectiveValue to have a value. The delta is negated for negative spans, so for
    /// -1.25 s, setting the fraction to 3,000,000 adds -500,000 ticks and gives -1.3 s.
    /// </summary>
    private TimeSpan SetTicks(int ticks) {
      TimeSpan timeSpan = this.EffectiveValue.Value;
      int change = ticks - (int)(Math.Abs(timeSpan.Ticks) % TimeSpanHelper.TicksPerSecond);
      return this.Range(TimeSpanHelper.AddTicksPreservingSign(timeSpan, (timeSpan.Ticks < 0) ? -change : change));
    }

    /// <summary>
    /// Mirrors GetDecrementValue. Standard stops at lastTicks or when clamped, and other modes
    /// cycle back to a zero fraction, including when a step is clamped at the maximum.
    /// </summary>
    private TimeSpan? GetIncrementValue() {
      var value = this.DisplayValue;
      if (value == null)
        return this.EffectiveValue;

      TimeSpan maximum = (this.Maximum.HasValue ? this.Maximum.Value : TimeSpan.MaxValue);
      int increment = this.GetSmallTickIncrement();
      if (this.SpinBehavior == SpinBehavior.Wrap)
        return this.Range(TimeSpanHelper.AddTicksPreservingSign(this.DisplayValue.Value, increment));

      int lastTicks = (int)(TimeSpanHelper.TicksPerSecond - increment);
      int ticks = (int)(Math.Abs(this.DisplayValue.Value.Ticks) % TimeSpanHelper.TicksPerSecond);
      if (ticks != lastTicks) {
        TimeSpan newValue = this.SetTicks(ticks + increment);
        if (newValue != this.DisplayValue)
          return newValue;

        if ((this.SpinBehavior == SpinBehavior.Standard) || (newValue != maximum))
          return this.DisplayValue;
      }
      else if (this.SpinBehavior == SpinBehavior.Standard)
        return this.DisplayValue;

      return this.SetTicks(0);
    }
    
    /// <summary>
    /// Divides a second by 10 raised to MaxDigits, so the step is one unit of the last shown digit.
    /// With MaxDigits 7 it is a single tick.
    /// </summary>
    private int GetSmallTickIncrement() {
      return (int)(TimeSpanHelper.TicksPerSecond / System.Math.Pow(10, this.MaxDigits));
    }

    private static void AreTrailingZerosRemovedPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args) {
      var part = sender as TimeSpanTicksPart;
      if (part != null)
        part.SynchronizePart();
    }

    private static void MaxDigitsPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args) {
      var part = sender as TimeSpanTicksPart;
      if (part != null)
        part.SynchronizePart();
    }

    private static bool MaxDigitsPropertyValidate(object value) {
      return ValidationHelper.ValidateInt32IsBetweenInclusive(value, 1, 7);
    }
    
    /// <summary>
    /// Right-pads the number to seven digits, so "25" becomes 2,500,000. Longer text skips the
    /// padding and is reduced modulo TicksPerSecond. Signed text such as "-5" becomes negative and
    /// is rejected.
    /// </summary>
    private static bool TryParseTicksPortion(string text, out int value) {
      if ((!int.TryParse(text, out value)))
        return false;

      int i = 7 - text.Length;
      while (i-- > 0)
        value = value * 10;

      value = (int)((long)value % TimeSpanHelper.TicksPerSecond);
      if ((value < 0))
        return false;

      return (value <= 9999999);
    }

    private void SynchronizePart() {
      int maxDigits = this.MaxDigits;
      // The mask pattern is formatted with MaxDigits, so the digit count the mask allows follows
      // the property.
      this.Mask = string.Format(System.Globalization.CultureInfo.InvariantCulture, QuaneniaLicensing.Base_Internal2(1572), maxDigits);

      // The text is rewritten between BeginStringValueUpdate and EndStringValueUpdate, and the end
      // call sits in finally so the update is closed even if formatting throws.
      BeginStringValueUpdate();
      try {
        this.StringValue = GetString(this.DisplayValue);
      } finally {
        EndStringValueUpdate();
      }
    }

    #endregion

    #region Properties

    public bool AreTrailingZerosRemoved {
      get {
        return (bool)GetValue(AreTrailingZerosRemovedProperty);
      }
      set {
        SetValue(AreTrailingZerosRemovedProperty, value);
      }
    }
    #pragma warning disable 1591

    /// <summary>
    /// Gets whether the part can be decremented.
    /// </summary>
    /// <value>True if the part can be decremented; otherwise false.</value>
    public bool CanDecrement {
      // True while nothing is displayed, so spinning can start. Otherwise it is true only when
      // GetDecrementValue would produce a different value.
      get {
        var displayValue = this.DisplayValue;
        if (displayValue == null)
          return true;

        var decrementValue = GetDecrementValue();
        if (decrementValue != null) {
          var timeSpan = decrementValue.Value;
          var timeSpan2 = this.DisplayValue.Value;
          return timeSpan != timeSpan2;
        }
        else {
          return true;
        }
      }
    }

    /// <summary>
    /// Gets whether the part can be incremented.
    /// </summary>
    /// <value>True if the part can be incremented; otherwise false.</value>
    public bool CanIncrement {
      // Same test as CanDecrement, made against GetIncrementValue.
      get {
        var displayValue = this.DisplayValue;
        if (displayValue == null)
          return true;

        var incrementValue = GetIncrementValue();
        if (incrementValue != null) {
          var timeSpan = incrementValue.Value;
          var timeSpan2 = this.DisplayValue.Value;
          return timeSpan != timeSpan2;
        }
        else {
          return true;
        }
      }
    }

    public void Decrement() {
      // The spun value goes to DisplayValue first, and only then is it committed with the spinner
      // trigger.
      this.DisplayValue = this.GetDecrementValue();
      this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
    }

    public void Increment() {
      this.DisplayValue = this.GetIncrementValue();
      this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
    }

    #pragma warning restore 1591
    
    public static readonly DependencyProperty AreTrailingZerosRemovedProperty;
    public static readonly DependencyProperty MaxDigitsProperty;
    #endregion
    #region Overrides

    /// <summary>
    /// Gets the string for a <see cref="TimeSpan"/> value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The ticks portion of the value as a string.</returns>
    
    protected sealed override string GetString(TimeSpan? value) {
      if (value == null)
        return null;

      // Only the tick fraction is shown, cut to MaxDigits digits, with trailing zeros dropped when
      // AreTrailingZerosRemoved is set.
      return TimeSpanHelper.FormatTicks(value.Value.Ticks, this.MaxDigits, this.AreTrailingZerosRemoved);
    }

    /// <summary>
    /// Gets whether a string value is a valid representation of a value for the part.
    /// </summary>
    /// <param name="text">The value as a string.</param>
    /// <returns>A value indicating whether the value is valid.</returns>
    
    protected override bool IsValidText(string text) {
      // Empty text passes here, and TryGetEffectiveValue then decides from IsNullAllowed whether a
      // null value is accepted.
      if (string.IsNullOrEmpty(text))
        return true;

      int value;
      return TryParseTicksPortion(text, out value);
    }

    public int MaxDigits {
      get {
        return (int)GetValue(MaxDigitsProperty);
      }
      set {
        SetValue(MaxDigitsProperty, value);
      }
    }

    /// <summary>
    /// Tries to get the effective value from the specified string value.
    /// </summary>
    /// <param name="stringValue">The string value.</param>
    /// <param name="value">The resulting effective value.</param>
    /// <returns>
    /// True if the string value was successfully converted to an effective value; otherwise false.
    /// </returns>
    
    
    protected override bool TryGetEffectiveValue(string stringValue, out TimeSpan? value) {
      if (string.IsNullOrEmpty(stringValue)) {
        value = null;
        return this.IsNullAllowed;
      }

      int i;
      if (!TryParseTicksPortion(stringValue, out i)) {
        value = null;
        return false;
      }

      // Typed digits replace only the fraction of the current effective value, so 1.5 s with "25"
      // entered becomes 1.25 s.
      value = this.SetTicks(i);
      return true;
    }

    #endregion
  }  
}
