using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts
{
  /// <summary>
  /// Represents a DateTime part for ticks.
  /// </summary>
  [SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
  public class DateTimeTicksPart : DateTimePartBase, Editors.Primitives.ISpinnable
  {
    private int partPrecision;

    /// <summary>
    /// Initializes the <see cref="DateTimeTicksPart"/> class.
    /// </summary>
    static DateTimeTicksPart()
    {
      DefaultStyleKeyProperty.OverrideMetadata(typeof(DateTimeTicksPart), new FrameworkPropertyMetadata(typeof(DateTimeTicksPart)));
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="DateTimeTicksPart"/> class.
    /// </summary>
    public DateTimeTicksPart()
    {
      this.UpdatePartPrecision();
    }

    /// <summary>
    /// Gets whether decrementing is possible.
    /// </summary>
    /// <value>
    /// <c>true</c> if decrementing is possible; otherwise, <c>false</c>.
    /// </value>
    public bool CanDecrement
    {
      get
      {
        if (this.DisplayValue == null)
          return true;

        var decrementedAmount = this.GetDecrementedAmount();
        return ((decrementedAmount == null) || (decrementedAmount.Value != this.DisplayValue.Value));
      }
    }

    /// <summary>
    /// Gets whether incrementing is possible.
    /// </summary>
    /// <value>
    /// <c>true</c> if incrementing is possible; otherwise, <c>false</c>.
    /// </value>
    public bool CanIncrement
    {
      get
      {
        if (this.DisplayValue == null)
          return true;

        var incrementedAmount = this.GetIncrementedAmount();
        return ((incrementedAmount == null) || (incrementedAmount.Value != this.DisplayValue.Value));
      }
    }

    /// <summary>
    /// Decreases the value.
    /// </summary>
    public void Decrement()
    {
      this.DisplayValue = this.GetDecrementedAmount();
      this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
    }

    /// <summary>
    /// Increases the value.
    /// </summary>
    public void Increment()
    {
      this.DisplayValue = this.GetIncrementedAmount();
      this.CommitChangesToValue(PartValueCommitTriggers.SpinnerChange);
    }

    /// <summary>
    /// Returns the value to use when decrementing.
    /// </summary>
    private DateTime? GetDecrementedAmount()
    {
      if (this.DisplayValue == null)
        return this.EffectiveValue;

      // Get the range limits
      var minimum = (this.Minimum != null ? this.Minimum.Value : DateTime.MinValue);
      var maximum = (this.Maximum != null ? this.Maximum.Value : DateTime.MaxValue);

      DateTime newValue;
      if (this.Format == null)
      {
        // Without a format, change the ticks directly
        newValue = this.SetTicksPreserveFractional(this.DisplayValue.Value.Ticks - 1);
        if (newValue != this.DisplayValue)
          return newValue;

        if (this.SpinBehavior == SpinBehavior.DoNothing)
          return this.DisplayValue;

        // Wrap to the maximum when the minimum was reached
        if (newValue == minimum)
          return this.SetTicksPreserveFractional(maximum.Ticks);

        return this.DisplayValue;
      }

      // Get the amount to change
      var amount = this.GetFacetAmount();

      if (this.SpinBehavior == SpinBehavior.Wrap)
        return this.Range(this.DisplayValue.Value.AddTicks(-amount));

      // Compute the fractional seconds to wrap to and the current fractional seconds
      var wrappedTicks = TimeSpan.TicksPerSecond - amount;
      var fractionalSeconds = this.DisplayValue.Value.Ticks % TimeSpan.TicksPerSecond;
      if (fractionalSeconds == 0)
      {
        if (this.SpinBehavior == SpinBehavior.DoNothing)
          return this.DisplayValue;

        return this.SetTicksPreserveFractional(wrappedTicks);
      }

      newValue = this.SetTicksPreserveFractional(fractionalSeconds - amount);
      if (newValue != this.DisplayValue)
        return newValue;

      if (this.SpinBehavior == SpinBehavior.DoNothing)
        return this.DisplayValue;

      // Wrap when the minimum was reached
      if (newValue == minimum)
        return this.SetTicksPreserveFractional(wrappedTicks);

      return this.DisplayValue;
    }

    /// <summary>
    /// Returns a <see cref="DateTime"/> with the ticks set to the specified value and all other values set to the current value.
    /// </summary>
    private DateTime SetTicksPreserveFractional(long ticks)
    {
      // If there is no format, no changes need made
      if (this.Format == null)
        return this.Range(new DateTime(ticks));

      // Otherwise, only change the fractional seconds of the effective value
      var baseToUse = this.EffectiveValue.Value;

      return baseToUse.AddTicks(ticks - (baseToUse.Ticks % TimeSpan.TicksPerSecond));
    }

    /// <summary>
    /// Returns the value to use when incrementing.
    /// </summary>
    private DateTime? GetIncrementedAmount()
    {
      if (this.DisplayValue == null)
        return this.EffectiveValue;

      // Get the range limits
      var minimum = (this.Minimum != null ? this.Minimum.Value : DateTime.MinValue);
      var maximum = (this.Maximum != null ? this.Maximum.Value : DateTime.MaxValue);

      DateTime newValue;
      if (this.Format == null)
      {
        // Without a format, change the ticks directly
        newValue = this.SetTicksPreserveFractional(this.DisplayValue.Value.Ticks + 1);
        if (newValue != this.DisplayValue)
          return newValue;

        if (this.SpinBehavior == SpinBehavior.DoNothing)
          return this.DisplayValue;

        // Wrap to the minimum when the maximum was reached
        if (newValue == maximum)
          return this.SetTicksPreserveFractional(minimum.Ticks);

        return this.DisplayValue;
      }

      // Get the amount to change
      var amount = this.GetFacetAmount();

      if (this.SpinBehavior == SpinBehavior.Wrap)
        return this.Range(this.DisplayValue.Value.AddTicks(amount));

      // Compute the fractional seconds of the last step and the current fractional seconds
      var lastStepTicks = TimeSpan.TicksPerSecond - amount;
      var fractionalSeconds = this.DisplayValue.Value.Ticks % TimeSpan.TicksPerSecond;
      if (fractionalSeconds == lastStepTicks)
      {
        if (this.SpinBehavior == SpinBehavior.DoNothing)
          return this.DisplayValue;

        return this.SetTicksPreserveFractional(0);
      }

      newValue = this.SetTicksPreserveFractional(fractionalSeconds + amount);
      if (newValue != this.DisplayValue)
        return newValue;

      if (this.SpinBehavior == SpinBehavior.DoNothing)
        return this.DisplayValue;

      // Wrap when the maximum was reached
      if (newValue == maximum)
        return this.SetTicksPreserveFractional(0);

      return this.DisplayValue;
    }

    /// <summary>
    /// Returns the amount by which to change the value.
    /// </summary>
    private long GetFacetAmount()
    {
      if (this.Format != null)
      {
        // If there is a format, compute the amount to change from the part precision
        return TimeSpan.TicksPerSecond / (long)Math.Pow(10, this.partPrecision);
      }

      // No format
      return 1;
    }

    /// <summary>
    /// Returns the first value, and raises it to the second value, returning a max value if an overflow occurs.
    /// </summary>
    private static long Pow(long value, long power)
    {
      double num = Math.Pow((double)value, (double)power);
      if (num >= long.MaxValue)
        return long.MaxValue;

      long result = (long)num;
      if (result < 0)
        return long.MaxValue;

      return result;
    }

    /// <summary>
    /// Updates the part precision based on the format.
    /// </summary>
    private void UpdatePartPrecision()
    {
      var format = this.Format;
      if (format == null)
      {
        // Count the digits of the largest ticks value
        var ticks = DateTime.MaxValue.Ticks;
        var i = 0;

        while (ticks >= Pow(10, i + 1))
          i++;

        this.partPrecision = i;
      }
      else
      {
        switch (format)
        {
          case "%f":
          case "%F":
            this.partPrecision = 1;
            break;

          case "ff":
          case "FF":
            this.partPrecision = 2;
            break;

          case "fff":
          case "FFF":
            this.partPrecision = 3;
            break;

          case "ffff":
          case "FFFF":
            this.partPrecision = 4;
            break;

          case "fffff":
          case "FFFFF":
            this.partPrecision = 5;
            break;

          case "ffffff":
          case "FFFFFF":
            this.partPrecision = 6;
            break;

          case "fffffff":
          case "FFFFFFF":
            this.partPrecision = 7;
            break;

          default:
            this.partPrecision = 0;
            break;
        }
      }

      this.Mask = string.Format(System.Globalization.CultureInfo.InvariantCulture, "%7." + this.partPrecision + "d", this.partPrecision);

      this.BeginStringValueUpdate();
      try
      {
        this.StringValue = this.GetString(this.DisplayValue);
      }
      finally
      {
        this.EndStringValueUpdate();
      }
    }

    /// <summary>
    /// Coerces the value.
    /// </summary>
    /// <param name="value">The value to coerce.</param>
    /// <returns>The coerced value.</returns>
    protected override string CoerceFormat(string value)
    {
      if (value == null)
        return null;

      switch (value)
      {
        case "f":
        case "F":
        case "ff":
        case "FF":
        case "fff":
        case "FFF":
        case "ffff":
        case "FFFF":
        case "fffff":
        case "FFFFF":
        case "ffffff":
        case "FFFFFF":
        case "fffffff":
        case "FFFFFFF":
          return (value.Length == 1) ? "%" + value : value;

        default:
          return "%7d";
      }
    }

    /// <summary>
    /// Returns the string representation of the specified value.
    /// </summary>
    /// <param name="value">The value.</param>
    /// <returns>The string representation of the specified value.</returns>
    protected sealed override string GetString(DateTime? value)
    {
      if (value != null)
      {
        if (this.Format != null)
        {
          var text = value.Value.ToString(this.Format, System.Globalization.CultureInfo.CurrentCulture);
          if (string.IsNullOrEmpty(text))
            return value.Value.ToString(this.Format.ToLowerInvariant(), System.Globalization.CultureInfo.CurrentCulture);

          return text;
        }
        else
        {
          return value.Value.Ticks.ToString(System.Globalization.CultureInfo.CurrentCulture);
        }
      }

      return null;
    }

    /// <summary>
    /// Called when the <see cref="DateTimePartBase.Format"/> property value changes.
    /// </summary>
    /// <param name="oldValue">The old value.</param>
    /// <param name="newValue">The new value.</param>
    protected override void OnFormatChanged(string oldValue, string newValue)
    {
      base.OnFormatChanged(oldValue, newValue);

      this.UpdatePartPrecision();
    }

    /// <summary>
    /// Gets the effective <see cref="DateTime"/> from the specified input string.
    /// </summary>
    /// <param name="stringValue">The string value.</param>
    /// <param name="value">The output value.</param>
    /// <returns>
    /// <c>true</c> if the string can be parsed; otherwise, <c>false</c>.
    /// </returns>
    protected override bool TryGetEffectiveValue(string stringValue, out DateTime? value)
    {
      value = null;

      if (string.IsNullOrEmpty(stringValue))
        return this.IsNullAllowed;

      if (this.Format == null)
      {
        // Parse as ticks
        long result;
        if (!long.TryParse(stringValue, out result))
          return false;

        value = this.Range(new DateTime(result));
        return true;
      }

      var actualString = stringValue;
      var normalizedDates = new[] { this.Format.ToUpperInvariant() };

      DateTime dateValue;
      if (!DateTime.TryParseExact(actualString, normalizedDates, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out dateValue))
        return false;

      // Only keep the fractional seconds of the parsed value
      value = this.SetTicksPreserveFractional(dateValue.Ticks % TimeSpan.TicksPerSecond);
      return true;
    }
  }
}
