using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

  [SuppressMessage("Microsoft.Naming", "CA1709:IdentifiersShouldBeCasedCorrectly", MessageId = "AMPM")]
  [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  public class TimeSpanSignPart : TimeSpanPartBase, ISpinnable {

    #region Class Constructor

    /// <summary>
    /// Initializes the <see cref="TimeSpanSignPart"/> class.
    /// </summary>
    [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
    static TimeSpanSignPart() {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(TimeSpanSignPart), new FrameworkPropertyMetadata(typeof(TimeSpanSignPart)));

      string positiveSign = CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
      string negativeSign = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;
      if (!string.IsNullOrEmpty(positiveSign))
        if (!string.IsNullOrEmpty(negativeSign))
          signs = new[] { positiveSign, negativeSign };
        else
          signs = new[] { positiveSign };
      else {
        if (!string.IsNullOrEmpty(negativeSign))
          signs = new[] { negativeSign };
      }
    }

    #endregion

    #region Methods

    private static bool IsNegativeSign(string value) {
      string s = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;
      return ((!string.IsNullOrEmpty(s)) && (s.Equals(value, StringComparison.CurrentCultureIgnoreCase)));
    }

    private static bool IsPositiveSign(string value) {
      string s = CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
      return ((!string.IsNullOrEmpty(s)) && (s.Equals(value, StringComparison.CurrentCultureIgnoreCase)));
    }

    #endregion

    #region Properties

    /// <summary>
    /// Gets whether the part can be decremented.
    /// </summary>
    /// <value>True if the part can be decremented; otherwise false.</value>
    
    public bool CanDecrement {
      get {
        if (this.SpinBehavior == SpinBehavior.Standard)
          return (!IsPositiveSign(this.StringValue));
        else
          return true;
      }
    }

    /// <summary>
    /// Gets whether the part can be incremented.
    /// </summary>
    /// <value>True if the part can be incremented; otherwise false.</value>
    
    public bool CanIncrement {
      get {
        if (this.SpinBehavior == SpinBehavior.Standard)
          return (!IsNegativeSign(this.StringValue));
        else
          return true;
      }
    }
    #pragma warning disable 1591

    public void Decrement() {
      if (!IsPositiveSign(this.StringValue))
        this.StringValue = CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
      else if ((this.SpinBehavior != SpinBehavior.Standard) && (!IsNegativeSign(this.StringValue)))
        this.StringValue = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;

      base.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
    }

    public void Increment() {
      if (!IsNegativeSign(this.StringValue))
        this.StringValue = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;
      else if ((this.SpinBehavior != SpinBehavior.Standard) && (!IsPositiveSign(this.StringValue)))
        this.StringValue = CultureInfo.CurrentCulture.NumberFormat.PositiveSign;

      base.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
    }

    #pragma warning restore 1591

    #endregion

    #region Overrides

    /// <summary>
    /// Gets the string for a <see cref="TimeSpan"/> value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The sign for the value.</returns>
    protected sealed override string GetString(TimeSpan? value) {
      if (!value.HasValue)
        return null;

      if (value.Value.TotalMilliseconds < 0)
        return CultureInfo.CurrentCulture.NumberFormat.NegativeSign;

      return CultureInfo.CurrentCulture.NumberFormat.PositiveSign;
    }

    private static readonly string[] signs;

    /// <summary>
    /// Gets an enumerable group of valid positive and negative signs.
    /// </summary>
    
    public static IEnumerable<string> Signs => signs;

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

      if (IsPositiveSign(stringValue)) {
        var currentValue = this.EffectiveValue;
        if (!currentValue.HasValue) {
          value = currentValue;
        } else {
          if (currentValue.Value.TotalMilliseconds < 0) {
            TimeSpan timeSpan = currentValue.Value;
            currentValue = timeSpan.Negate();
          }

          value = currentValue;
        }

        return true;
      }

      if (IsNegativeSign(stringValue)) {
        var currentValue = this.EffectiveValue;
        if (!currentValue.HasValue) {
          value = currentValue;
        } else {
          if (currentValue.Value.TotalMilliseconds > 0) {
            TimeSpan timeSpan = currentValue.Value;
            currentValue = timeSpan.Negate();
          }

          value = currentValue;
        }

        return true;
      }

      value = null;
      return false;
    }

    #endregion

  }
}
