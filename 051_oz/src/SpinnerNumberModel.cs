/// <summary>
/// Stores the step size, bounds and current value of a numeric spinner. The step, maximum and
/// minimum setters also copy the new value to the NumericUpDown given to setTarget, but only if a
/// target is already attached, so values set before setTarget are not pushed at that time. When
/// xYxdQ is true, NaN formats as "" and empty text parses to NaN, so an empty field stands for
/// having no value.
/// </summary>
internal class SpinnerNumberModel
{
    private double stepSize = 1.0;
    private double maximum;
    private double minimum;
    private double currentValue;
    public bool xYxdQ = false;
    private CustomControlLibrary.NumericUpDown target;

    public void setTarget(CustomControlLibrary.NumericUpDown target)
    {
        this.target = target;
    }

    public virtual void setStepSize(double number)
    {
        this.stepSize = number;
        if (this.target != null)
        {
            this.target.Change = this.stepSize;
        }
    }
    public virtual double getStepSize()
    {
        return this.stepSize;
    }

    public virtual void setMaximum(double max)
    {
        this.maximum = max;
        if (this.target != null)
        {
            this.target.Maximum = this.maximum;
        }
    }
    public virtual double getMaximum()
    {
        return this.maximum;
    }

    public virtual void setMinimum(double min)
    {
        this.minimum = min;
        if (this.target != null)
        {
            this.target.Minimum = this.minimum;
        }
    }
    public virtual double getMinimum()
    {
        return this.minimum;
    }

    /// <summary>
    /// Stores the value as given: it is not checked against the bounds and is not passed to the
    /// target.
    /// </summary>
    public virtual void setValue(double value)
    {
        this.currentValue = value;
    }
    public virtual double getValue()
    {
        return this.currentValue;
    }

    public virtual string formatValue(double value)
    {
        if (this.xYxdQ && double.IsNaN(value))
        {
            return "";
        }

        return zyuZ._toStringTrim(value);
    }
    public virtual double parseValue(string value)
    {
        if (this.xYxdQ && zyuZ.isEmpty(value))
        {
            return double.NaN;
        }

        return zyuZ._ttof(value);
    }
}
