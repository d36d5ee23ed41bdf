/*
 * Computes the value ranges, tick steps, step counts and clamped base and reference values for one
 * row-value axis and two series axes, left and right, reading settings from xlmbQ and data
 * extremes from the model held in xNmbQ. XIGq fills the row-axis fields, XSHq the left axis (model
 * side 1) and XTHq the right axis (side -1). Each chooses every bound from one of three sources:
 * the raw data extreme when an auto bit is set, a fixed setting, or the data extreme rounded by
 * calUpper or calLower. reSetV then copies one side's results into shared protected fields, so the
 * range methods and setGridIncrementV have to run before it. The remaining helpers compare the two
 * axes, build tooltip labels and test flags.
 */
using System;

internal class zQjZ : OZChart_basic
{
  /// <summary>
  /// Left-axis results written by XSHq. These private fields reach subclasses only through reSetV,
  /// XXHq, XVHq and setGridIncrementV.
  /// </summary>
  private double leftMax;
  private double rightMax;
  private double leftMin;
  private double rightMin;
  /// <summary>
  /// Both grid increments stay 0 until setGridIncrementV divides a length by the matching step
  /// count.
  /// </summary>
  private double leftGridIncrement;
  private double rightGridIncrement;
  private double leftStep;
  private double rightStep;
  private int leftStepCount;
  private int rightStepCount;
  /// <summary>
  /// Base and reference values are clamped into [min, max] at the end of XSHq and XTHq.
  /// </summary>
  private double leftBaseValue;
  private double rightBaseValue;
  private double leftReferenceValue;
  private double rightReferenceValue;
  /// <summary>
  /// The constructor's model, held as OZChartModel1 for the row and series queries used below.
  /// </summary>
  protected oz.client.util.OZChartModel1 xNmbQ;
  /// <summary>
  /// xinbQ, xhnbQ, xjnbQ, xknbQ, xlnbQ, xMnbQ and xNnbQ receive the max, min, grid increment, step,
  /// step count, base and reference of whichever side reSetV selects.
  /// </summary>
  protected double xinbQ;
  /// <summary>
  /// xmnbQ, xPmbQ, xTmbQ and xVmbQ are the upper bound, lower bound, step and step count that XIGq
  /// derives from row values; xXmbQ and xOnbQ are its two clamped values.
  /// </summary>
  protected double xmnbQ;
  protected double xhnbQ;
  protected double xPmbQ;
  protected double xjnbQ;
  protected double xknbQ;
  protected double xTmbQ;
  protected int xlnbQ;
  protected int xVmbQ;
  protected double xMnbQ;
  protected double xNnbQ;
  protected double xXmbQ;
  protected double xOnbQ;
  protected double xPnbQ;
  protected double xQnbQ;
  protected double xZmbQ;
  protected double xRnbQ;
  protected double xSnbQ;
  protected double x2mbQ;
  protected int x3mbQ;
  protected int xTnbQ;
  protected double xUnbQ;
  protected double xVnbQ;
  protected bool xnnbQ;
  protected bool xWnbQ;
  /// <summary>
  /// Selects the stacking variant in XSHq and XTHq. Under XARq, the values 1, 2 and 3 pick the
  /// _Upper/_Lower, 2-suffixed and 3-suffixed model functions, and any other value falls back to
  /// seriesSumMax or seriesMin. Under X4Rq, 1 and 3 have their own percent functions, and the other
  /// values use the 2-suffixed ones. The constructor sets 0; with X4Rq, 0 also selects the fixed
  /// 0..100 axis.
  /// </summary>
  protected int xonbQ;
  protected bool xqnbQ;
  protected bool xpnbQ;
  protected bool xrnbQ;
  protected bool xXnbQ;
  protected bool xYnbQ;
  protected bool xsnbQ;

  /// <summary>
  /// The cast throws InvalidCastException unless m is an OZChartModel1. Every numeric field starts
  /// at 0, and the flags below are read from xlmbQ once and cached, so later setting changes are
  /// not seen by this instance.
  /// </summary>
  public zQjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t)
    : base(pDC, m, p, s, t)
  {
    this.xNmbQ = (oz.client.util.OZChartModel1) m;
    this.xhnbQ = 0.0;
    this.leftMin = 0.0;
    this.rightMin = 0.0;
    this.xPmbQ = 0.0;
    this.xinbQ = 0.0;
    this.leftMax = 0.0;
    this.rightMax = 0.0;
    this.xmnbQ = 0.0;
    this.xjnbQ = 0.0;
    this.leftGridIncrement = 0.0;
    this.rightGridIncrement = 0.0;
    this.xUnbQ = 0.0;
    this.xknbQ = 0.0;
    this.leftStep = 0.0;
    this.rightStep = 0.0;
    this.xTmbQ = 0.0;
    this.xlnbQ = 0;
    this.leftStepCount = 0;
    this.rightStepCount = 0;
    this.xVmbQ = 0;
    this.xMnbQ = 0.0;
    this.leftBaseValue = 0.0;
    this.rightBaseValue = 0.0;
    this.xXmbQ = 0.0;
    this.xNnbQ = 0.0;
    this.leftReferenceValue = 0.0;
    this.rightReferenceValue = 0.0;
    this.xOnbQ = 0.0;
    this.xPnbQ = 0.0;
    this.xQnbQ = 0.0;
    this.xZmbQ = 0.0;
    this.xRnbQ = 0.0;
    this.xSnbQ = 0.0;
    this.x2mbQ = 0.0;
    this.x3mbQ = 0;
    this.xTnbQ = 0;
    this.xUnbQ = 0.0;
    this.xqnbQ = false;
    this.xpnbQ = this.xlmbQ.XMSq();
    this.xrnbQ = false;
    this.xXnbQ = false;
    this.xYnbQ = false;
    this.xsnbQ = false;
    // Log scaling of each series axis needs its own setting and is switched off when X4Rq holds,
    // so a percent axis starts out linear.
    this.xXnbQ = this.xlmbQ.XWRq() && !this.xlmbQ.X4Rq();
    this.xYnbQ = this.xlmbQ.XXRq() && !this.xlmbQ.X4Rq();
    // The row axis is logarithmic only when XVRq holds and XzQq returns 2; a value of 3 sends XIGq
    // down the calUpperDate and Calendar path instead.
    this.xsnbQ = this.xlmbQ.XVRq() && this.xlmbQ.XzQq() == 2;
    this.xVnbQ = 0.0;
    this.x3mbQ = this.xNmbQ.getCount();
    this.xWnbQ = this.xlmbQ.XyRq();
    // xTnbQ is filled only when XAQq returns 1, from the model's row count or from XNOq; otherwise
    // it stays 0.
    this.xnnbQ = this.xlmbQ.XAQq() == 1;
    if (this.xnnbQ)
    {
      if (this.xlmbQ.XSSq())
        this.xTnbQ = this.xNmbQ.getRowCount();
      else
        this.xTnbQ = this.xlmbQ.XNOq();
    }
    this.xonbQ = 0;
  }

  /// <summary>
  /// Returns null here, so every "special" branch in XSHq and XTHq falls through to the plain
  /// series functions unless a subclass overrides this method to supply an IntArray.
  /// </summary>
  protected virtual IntArray getSpecialCheck()
  {
    return null;
  }

  protected virtual bool isAdditionalX()
  {
    return false;
  }

  /// <summary>
  /// Bits 24-31 of XaNq are the row-axis auto flags. Bit 1 takes rowMax as it stands and bit 2
  /// takes rowMin as it stands; both are ignored when XzQq is 3. Without the bit, XaQq or XbQq is
  /// used as given when it differs from -365441351.0 or 365441351.0 respectively. Otherwise the
  /// data extreme is rounded with calUpper or calLower, or with their date forms, using XMOq or
  /// XROq.
  /// </summary>
  protected void XIGq()
  {
    int autoFlags = this.xlmbQ.XaNq() >> 24 & 255;
    if (this.xlmbQ.XzQq() != 3 && (autoFlags & 1) != 0)
      this.xmnbQ = this.xNmbQ.rowMax();
    else if (this.xlmbQ.XaQq() != -365441351.0)
    {
      this.xmnbQ = this.xlmbQ.XaQq();
    }
    else
    {
      this.xmnbQ = this.xNmbQ.rowMax();
      if (this.xlmbQ.XzQq() == 3)
        this.xmnbQ = this.calUpperDate((long) this.xmnbQ, this.xlmbQ.XMOq());
      else
        this.xmnbQ = this.calUpper(this.xmnbQ, this.xlmbQ.XMOq());
    }
    if (this.xlmbQ.XzQq() != 3 && (autoFlags & 2) != 0)
      this.xPmbQ = !this.xsnbQ ? this.xNmbQ.rowMin() : this.xNmbQ.rowMin_4Log();
    else if (this.xlmbQ.XbQq() != 365441351.0)
    {
      this.xPmbQ = this.xlmbQ.XbQq();
      // A lower bound of zero or below has no logarithm, so on a log row axis the positive minimum
      // from rowMin_4Log replaces it.
      if (this.xsnbQ && this.xPmbQ <= 0.0)
        this.xPmbQ = this.xNmbQ.rowMin_4Log();
    }
    else
    {
      this.xPmbQ = !this.xsnbQ ? this.xNmbQ.rowMin() : this.xNmbQ.rowMin_4Log();
      if (this.xlmbQ.XzQq() == 3)
      {
        this.xPmbQ = this.calLowerDate((long) this.xPmbQ, this.xlmbQ.XROq());
      }
      else
      {
        this.xPmbQ = this.calLower(this.xPmbQ, this.xlmbQ.XROq());
        if (this.xsnbQ)
        {
          if (this.xPmbQ <= 0.0)
            this.xPmbQ = this.xNmbQ.rowMin_4Log();
        }
        else
        {
          // Snaps a positive rounded lower bound to zero when it is small next to the data spread.
          // With rowMin 12, rowMax 112 and calLower returning 10, the ratio is 10/100 = 0.1 ≤ 0.2,
          // so the axis starts at 0. A result of 30 (0.3) is kept. A zero range forces 0 for any
          // positive bound.
          double range = this.xNmbQ.rowMax() - this.xNmbQ.rowMin();
          if (this.xPmbQ > 0.0 && (range == 0.0 || this.xPmbQ / range <= 0.2))
            this.xPmbQ = 0.0;
        }
      }
    }
    // Bounds that were not set explicitly are widened to whole powers of ten. An upper bound of
    // 350 has log 2.54, which truncates to 2, so it becomes 10^3 = 1000. A lower bound of 35 (log
    // 1.54) becomes 10^(1-1) = 1. Exact powers stay as they are, and bounds that are not positive
    // fall back to 1.
    if (this.xsnbQ)
    {
      if (this.xlmbQ.XaQq() == -365441351.0 && this.xmnbQ > 0.0)
      {
        double exponent = Math.Log10(this.xmnbQ);
        if ((int) exponent != exponent)
          this.xmnbQ = Math.Pow(10.0, (double) ((int) exponent + 1));
      }
      if (this.xmnbQ <= 0.0)
        this.xmnbQ = 1.0;
      if (this.xlmbQ.XbQq() == 365441351.0 && this.xPmbQ > 0.0)
      {
        double exponent = Math.Log10(this.xPmbQ);
        if ((int) exponent != exponent)
          this.xPmbQ = Math.Pow(10.0, (double) ((int) exponent - 1));
      }
      if (this.xPmbQ <= 0.0)
        this.xPmbQ = 1.0;
      // Gives one step per decade: bounds 100 and 1 have a log difference of 2, so there are 2
      // steps of (100-1)/2 = 49.5. A difference below 1 truncates to 0 and is raised to 1.
      this.xVmbQ = (int) (Math.Log10(this.xmnbQ) - Math.Log10(this.xPmbQ));
      if (this.xVmbQ <= 0)
        this.xVmbQ = 1;
      this.xTmbQ = (this.xmnbQ - this.xPmbQ) / this.xVmbQ;
    }
    else if (this.xlmbQ.XzQq() == 3 || autoFlags == 0)
    {
      if (this.xlmbQ.XzQq() == 3)
      {
        this.xXmbQ = (long) this.xXmbQ;
        // getDateGap, given XgQq and both bounds, sets the count. Below 1, the upper bound is
        // rebuilt as the lower bound's time advanced by calXDate with XgQq and 1, and the count is
        // forced to 1, so that one step spans the whole axis.
        this.xVmbQ = this.getDateGap(this.xlmbQ.XgQq(), (long) this.xmnbQ, (long) this.xPmbQ);
        if (this.xVmbQ < 1)
        {
          oz.client.util.Calendar calendar = new oz.client.util.Calendar(this.xlmbQ.xUzbQ);
          calendar.setTime((long) this.xPmbQ);
          calendar.calXDate((int) this.xlmbQ.XgQq(), 1);
          this.xmnbQ = calendar.getTime();
          this.xVmbQ = 1;
        }
        this.xTmbQ = (this.xmnbQ - this.xPmbQ) / this.xVmbQ;
      }
      else if (this.xlmbQ.X1Rq())
      {
        // X1Rq fixes the step count at XSOq (at least 1) and derives the step from the bounds.
        this.xVmbQ = zyuZ.__max(1, this.xlmbQ.XSOq());
        this.xTmbQ = (this.xmnbQ - this.xPmbQ) / this.xVmbQ;
      }
      else
      {
        // Otherwise the step is fixed and the count is rounded up, ignoring an overshoot under
        // 0.01 of a step. Lower 0, upper 95 and step 10 give 9.5, so the count is 10 and the upper
        // bound grows to 100. A ratio of 10.005 also gives 10 steps, and the upper bound is pulled
        // back to exactly 100.
        this.xTmbQ = this.xlmbQ.XgQq();
        double steps = (this.xmnbQ - this.xPmbQ) / this.xTmbQ;
        this.xVmbQ = steps - (int) steps < 0.01 ? (int) steps : (int) steps + 1;
        this.xVmbQ = zyuZ.__max(1, this.xVmbQ);
        this.xmnbQ = this.xPmbQ + this.xVmbQ * this.xTmbQ;
      }
    }
    else
    {
      // calcRange takes the current bounds, the XgQq step and the XSOq count, and writes the final
      // values back through its ref arguments; the resulting count is kept at least 1.
      double upper = this.xmnbQ;
      double lower = this.xPmbQ;
      double step = this.xlmbQ.XgQq();
      int count = this.xlmbQ.XSOq();
      this.calcRange(autoFlags, upper, lower, step, ref upper, ref lower, ref step, ref count);
      this.xmnbQ = upper;
      this.xPmbQ = lower;
      this.xTmbQ = step;
      this.xVmbQ = zyuZ.__max(1, count);
      // If calcRange was not given bit 4 and X1Rq holds, the XSOq count overrides calcRange's
      // count and the step is recomputed from the final bounds.
      if ((autoFlags & 4) == 0 && this.xlmbQ.X1Rq())
      {
        this.xVmbQ = zyuZ.__max(1, this.xlmbQ.XSOq());
        this.xTmbQ = (this.xmnbQ - this.xPmbQ) / this.xVmbQ;
      }
    }
    // Clamps xXmbQ and then xOnbQ into [lower, upper]. The value -365441351.0 or anything above
    // the upper bound pins to the upper bound; 365441351.0 or anything below the lower bound pins
    // to the lower. With bounds 0..100, a setting of 150 yields 100 and -20 yields 0.
    this.xXmbQ = this.xlmbQ.XXOq();
    if (this.xXmbQ == -365441351.0 || this.xXmbQ != 365441351.0 && this.xXmbQ > this.xmnbQ)
      this.xXmbQ = this.xmnbQ;
    else if (this.xXmbQ == 365441351.0 || this.xXmbQ != -365441351.0 && this.xXmbQ < this.xPmbQ)
      this.xXmbQ = this.xPmbQ;
    this.xOnbQ = this.xlmbQ.XsNq();
    if (this.xOnbQ == -365441351.0 || this.xOnbQ != 365441351.0 && this.xOnbQ > this.xmnbQ)
      this.xOnbQ = this.xmnbQ;
    else if (this.xOnbQ == 365441351.0 || this.xOnbQ != -365441351.0 && this.xOnbQ < this.xPmbQ)
      this.xOnbQ = this.xPmbQ;
  }

  /// <summary>
  /// Does nothing when haveLR(1) is false, leaving every left field at 0. Bits 16-23 of XaNq are
  /// this axis's auto flags, with bit 1 for the maximum, bit 2 for the minimum and bit 4 passed on
  /// to calcRange. Each bound is taken from the data when its bit is set, from XFQq or XHQq when
  /// that differs from the tested value, or else from the data rounded with XKOq or XPOq.
  /// </summary>
  protected void XSHq()
  {
    if (!this.xNmbQ.haveLR(1))
      return;
    // A percent axis with xonbQ 0 is fixed at 0..100 with base 0 and XTOq steps; for example, 4
    // steps give a step of 25. This early return leaves leftReferenceValue unchanged.
    if (this.xlmbQ.X4Rq() && this.xonbQ == 0)
    {
      this.leftMax = 100.0;
      this.leftMin = 0.0;
      this.leftBaseValue = 0.0;
      this.leftStepCount = zyuZ.__max(1, this.xlmbQ.XTOq());
      this.leftStep = this.leftMax / this.leftStepCount;
      return;
    }
    IntArray special;
    int autoFlags = this.xlmbQ.XaNq() >> 16 & 255;
    if ((autoFlags & 1) != 0)
    {
      if (this.xlmbQ.XARq())
      {
        if (this.xonbQ == 1)
          this.leftMax = this.xNmbQ.seriesSumMax_Upper(1);
        else if (this.xonbQ == 2)
          this.leftMax = this.xNmbQ.seriesSumMax_Upper2(1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.leftMax = this.xNmbQ.seriesSumMax_Upper3(1, special);
          else
            this.leftMax = this.xNmbQ.seriesSumMax(1);
        }
        else
          this.leftMax = this.xNmbQ.seriesSumMax(1);
      }
      else if (this.xlmbQ.X4Rq())
      {
        if (this.xonbQ == 1)
          this.leftMax = this.xNmbQ.seriesSumMaxPercent_Upper(1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.leftMax = this.xNmbQ.seriesSumMaxPercent_Upper3(1, special);
          else
            this.leftMax = 100.0;
        }
        else
          this.leftMax = this.xNmbQ.seriesSumMaxPercent_Upper2(1);
        // If the percent maximum rounds to exactly 100 with calUpper(…, -1), it is pinned to 100
        // and bit 1 is cleared. calcRange, or the fixed-step branch when no bit remains, then
        // treats this bound as not automatic.
        if (100.0 == this.calUpper(this.leftMax, -1))
        {
          this.leftMax = 100.0;
          autoFlags &= -2;
        }
      }
      else
      {
        // A linear axis uses seriesMax. An IntArray from a subclass lifts the result to
        // seriesSumMax over that array when that value is larger.
        special = this.getSpecialCheck();
        if (special != null)
          this.leftMax = zyuZ.__max(this.xNmbQ.seriesMax(1), this.xNmbQ.seriesSumMax(1, special));
        else
          this.leftMax = this.xNmbQ.seriesMax(1);
      }
    }
    else if (this.xlmbQ.XFQq() != -365441351.0)
    {
      this.leftMax = this.xlmbQ.XFQq();
    }
    else
    {
      if (this.xlmbQ.XARq())
      {
        if (this.xonbQ == 1)
          this.leftMax = this.xNmbQ.seriesSumMax_Upper(1);
        else if (this.xonbQ == 2)
          this.leftMax = this.xNmbQ.seriesSumMax_Upper2(1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.leftMax = this.xNmbQ.seriesSumMax_Upper3(1, special);
          else
            this.leftMax = this.xNmbQ.seriesSumMax(1);
        }
        else
          this.leftMax = this.xNmbQ.seriesSumMax(1);
      }
      else if (this.xlmbQ.X4Rq())
      {
        if (this.xonbQ == 1)
          this.leftMax = this.xNmbQ.seriesSumMaxPercent_Upper(1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.leftMax = this.xNmbQ.seriesSumMaxPercent_Upper3(1, special);
          else
            this.leftMax = 100.0;
        }
        else
          this.leftMax = this.xNmbQ.seriesSumMaxPercent_Upper2(1);
      }
      else
      {
        special = this.getSpecialCheck();
        if (special != null)
          this.leftMax = zyuZ.__max(this.xNmbQ.seriesMax(1), this.xNmbQ.seriesSumMax(1, special));
        else
          this.leftMax = this.xNmbQ.seriesMax(1);
      }
      // The data maximum is rounded with XKOq; a percent axis gets a second calUpper with -1 on
      // top.
      this.leftMax = this.calUpper(this.leftMax, this.xlmbQ.XKOq());
      if (this.xlmbQ.X4Rq())
        this.leftMax = this.calUpper(this.leftMax, -1);
    }
    if ((autoFlags & 2) != 0)
    {
      if (this.xlmbQ.XARq())
      {
        if (this.xonbQ == 1)
          this.leftMin = !this.xXnbQ ? this.xNmbQ.seriesSumMax_Lower(1) : this.xNmbQ.seriesSumMax_Lower_4Log(1);
        else if (this.xonbQ == 2)
          this.leftMin = !this.xXnbQ ? this.xNmbQ.seriesSumMax_Lower2(1) : this.xNmbQ.seriesSumMax_Lower2_4Log(1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.leftMin = !this.xXnbQ ? this.xNmbQ.seriesSumMax_Lower3(1, special) : this.xNmbQ.seriesSumMax_Lower3_4Log(1, special);
          else
            this.leftMin = !this.xXnbQ ? this.xNmbQ.seriesMin(1) : this.xNmbQ.seriesMin_4Log(1);
        }
        else
          this.leftMin = !this.xXnbQ ? this.xNmbQ.seriesMin(1) : this.xNmbQ.seriesMin_4Log(1);
      }
      else if (this.xlmbQ.X4Rq())
      {
        if (this.xonbQ == 1)
          this.leftMin = this.xNmbQ.seriesSumMaxPercent_Lower(1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.leftMin = this.xNmbQ.seriesSumMaxPercent_Lower3(1, special);
          else
            this.leftMin = this.xNmbQ.seriesSumMaxPercent_Lower2(1);
        }
        else
          this.leftMin = this.xNmbQ.seriesSumMaxPercent_Lower2(1);
        // This is the mirror of the 100 pin: a minimum that rounds to exactly -100 is fixed at
        // -100 and bit 2 is cleared.
        if (-100.0 == this.calLower(this.leftMin, -1))
        {
          this.leftMin = -100.0;
          autoFlags &= -3;
        }
      }
      else if (this.xXnbQ)
        this.leftMin = this.xNmbQ.seriesMin_4Log(1);
      else
      {
        special = this.getSpecialCheck();
        if (special != null)
          this.leftMin = zyuZ.__min(this.xNmbQ.seriesMin(1), this.xNmbQ.seriesSumMin(1, special));
        else
          this.leftMin = this.xNmbQ.seriesMin(1);
      }
    }
    else if (this.xlmbQ.XHQq() != 365441351.0)
    {
      this.leftMin = this.xlmbQ.XHQq();
      // A fixed minimum at or below zero is replaced on a log axis by the positive 4Log data
      // minimum that matches the stacking mode.
      if (this.xXnbQ && this.leftMin <= 0.0)
      {
        double dataMin;
        if (this.xlmbQ.XARq())
        {
          if (this.xonbQ == 1)
            dataMin = this.xNmbQ.seriesSumMax_Lower_4Log(1);
          else if (this.xonbQ == 2)
            dataMin = this.xNmbQ.seriesSumMax_Lower2_4Log(1);
          else
            dataMin = this.xNmbQ.seriesMin_4Log(1);
        }
        else
          dataMin = this.xNmbQ.seriesMin_4Log(1);
        this.leftMin = dataMin;
      }
    }
    else
    {
      double dataMin;
      if (this.xlmbQ.XARq())
      {
        if (this.xonbQ == 1)
          dataMin = !this.xXnbQ ? this.xNmbQ.seriesSumMax_Lower(1) : this.xNmbQ.seriesSumMax_Lower_4Log(1);
        else if (this.xonbQ == 2)
          dataMin = !this.xXnbQ ? this.xNmbQ.seriesSumMax_Lower2(1) : this.xNmbQ.seriesSumMax_Lower2_4Log(1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            dataMin = !this.xXnbQ ? this.xNmbQ.seriesSumMax_Lower3(1, special) : this.xNmbQ.seriesSumMax_Lower3_4Log(1, special);
          else
            dataMin = !this.xXnbQ ? this.xNmbQ.seriesMin(1) : this.xNmbQ.seriesMin_4Log(1);
        }
        else
          dataMin = !this.xXnbQ ? this.xNmbQ.seriesMin(1) : this.xNmbQ.seriesMin_4Log(1);
      }
      else if (this.xlmbQ.X4Rq())
      {
        if (this.xonbQ == 1)
          dataMin = this.xNmbQ.seriesSumMaxPercent_Lower(1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            dataMin = this.xNmbQ.seriesSumMaxPercent_Lower3(1, special);
          else
            dataMin = this.xNmbQ.seriesSumMaxPercent_Lower2(1);
        }
        else
          dataMin = this.xNmbQ.seriesSumMaxPercent_Lower2(1);
      }
      else if (this.xXnbQ)
        dataMin = this.xNmbQ.seriesMin_4Log(1);
      else
      {
        special = this.getSpecialCheck();
        if (special != null)
          dataMin = zyuZ.__min(this.xNmbQ.seriesMin(1), this.xNmbQ.seriesSumMin(1, special));
        else
          dataMin = this.xNmbQ.seriesMin(1);
      }
      this.leftMin = dataMin;
      // On a log axis, a rounded minimum that is not positive reverts to the unrounded data
      // minimum. On a linear axis, the zero snap measures against leftMax (already rounded) minus
      // the data minimum. For example, leftMax 200, dataMin 30 and a rounded 20 give 20/170 ≈
      // 0.12, so the axis starts at 0.
      this.leftMin = this.calLower(this.leftMin, this.xlmbQ.XPOq());
      if (this.xXnbQ)
      {
        if (this.leftMin <= 0.0)
          this.leftMin = dataMin;
      }
      else
      {
        if (this.xlmbQ.X4Rq())
          this.leftMin = this.calLower(this.leftMin, -1);
        double range = this.leftMax - dataMin;
        if (this.leftMin > 0.0 && (range == 0.0 || this.leftMin / range <= 0.2))
          this.leftMin = 0.0;
      }
    }
    // Power-of-ten rounding applies to a bound only when it is automatic or no fixed value was
    // used, so an explicit XFQq or XHQq survives even if it is not a power of ten.
    if (this.xXnbQ)
    {
      if ((autoFlags & 1) != 0 || this.xlmbQ.XFQq() == -365441351.0)
      {
        if (this.leftMax > 0.0)
        {
          double exponent = Math.Log10(this.leftMax);
          if ((int) exponent != exponent)
            this.leftMax = Math.Pow(10.0, (double) ((int) exponent + 1));
        }
      }
      if (this.leftMax <= 0.0)
        this.leftMax = 1.0;
      if ((autoFlags & 2) != 0 || this.xlmbQ.XHQq() == 365441351.0)
      {
        if (this.leftMin > 0.0)
        {
          double exponent = Math.Log10(this.leftMin);
          if ((int) exponent != exponent)
            this.leftMin = Math.Pow(10.0, (double) ((int) exponent - 1));
        }
      }
      if (this.leftMin <= 0.0)
        this.leftMin = 1.0;
      // Uses the same decade count as the row axis: leftMax 1000 and leftMin 10 give 2 steps.
      this.leftStepCount = (int) (Math.Log10(this.leftMax) - Math.Log10(this.leftMin));
      if (this.leftStepCount <= 0)
        this.leftStepCount = 1;
      this.leftStep = (this.leftMax - this.leftMin) / this.leftStepCount;
    }
    else if (autoFlags == 0)
    {
      // With no auto bits, XYRq fixes the count from XTOq. Otherwise XSQq fixes the step, the
      // count is rounded up as in XIGq, and leftMax moves to leftMin plus count × step.
      if (this.xlmbQ.XYRq())
      {
        this.leftStepCount = zyuZ.__max(1, this.xlmbQ.XTOq());
        this.leftStep = (this.leftMax - this.leftMin) / this.leftStepCount;
      }
      else
      {
        this.leftStep = this.xlmbQ.XSQq();
        double steps = (this.leftMax - this.leftMin) / this.leftStep;
        this.leftStepCount = steps - (int) steps < 0.01 ? (int) steps : (int) steps + 1;
        this.leftStepCount = zyuZ.__max(1, this.leftStepCount);
        this.leftMax = this.leftMin + this.leftStepCount * this.leftStep;
      }
    }
    else
    {
      double upper = this.leftMax;
      double lower = this.leftMin;
      double step = this.xlmbQ.XSQq();
      int count = this.xlmbQ.XTOq();
      // When XSQq returns 365441351.0, bit 4 is added only to this calcRange call. The XYRq check
      // below still tests the unmodified flags.
      if (step == 365441351.0)
        this.calcRange(autoFlags | 4, upper, lower, step, ref upper, ref lower, ref step, ref count);
      else
        this.calcRange(autoFlags, upper, lower, step, ref upper, ref lower, ref step, ref count);
      this.leftMax = upper;
      this.leftMin = lower;
      this.leftStep = step;
      this.leftStepCount = zyuZ.__max(1, count);
      if ((autoFlags & 4) == 0 && this.xlmbQ.XYRq())
      {
        this.leftStepCount = zyuZ.__max(1, this.xlmbQ.XTOq());
        this.leftStep = (this.leftMax - this.leftMin) / this.leftStepCount;
      }
    }
    // Clamps the base and reference values the same way as in XIGq, against this axis's bounds.
    this.leftBaseValue = this.xlmbQ.XVOq();
    if (this.leftBaseValue == -365441351.0 || this.leftBaseValue != 365441351.0 && this.leftBaseValue > this.leftMax)
      this.leftBaseValue = this.leftMax;
    else if (this.leftBaseValue == 365441351.0 || this.leftBaseValue != -365441351.0 && this.leftBaseValue < this.leftMin)
      this.leftBaseValue = this.leftMin;
    this.leftReferenceValue = this.xlmbQ.XqNq();
    if (this.leftReferenceValue == -365441351.0 || this.leftReferenceValue != 365441351.0 && this.leftReferenceValue > this.leftMax)
      this.leftReferenceValue = this.leftMax;
    else if (this.leftReferenceValue == 365441351.0 || this.leftReferenceValue != -365441351.0 && this.leftReferenceValue < this.leftMin)
      this.leftReferenceValue = this.leftMin;
  }

  /// <summary>
  /// Mirrors XSHq for the right axis (model side -1). It uses bits 8-15 of XaNq, xYnbQ for log
  /// scaling, and the right-hand settings XUOq, XGQq, XIQq, XLOq, XQOq, XZRq, XTQq, XWOq and XrNq.
  /// </summary>
  protected void XTHq()
  {
    if (!this.xNmbQ.haveLR(-1))
      return;
    // A percent axis with xonbQ 0 is fixed at 0..100 in XUOq steps, and rightReferenceValue is
    // left unchanged.
    if (this.xlmbQ.X4Rq() && this.xonbQ == 0)
    {
      this.rightMax = 100.0;
      this.rightMin = 0.0;
      this.rightBaseValue = 0.0;
      this.rightStepCount = zyuZ.__max(1, this.xlmbQ.XUOq());
      this.rightStep = this.rightMax / this.rightStepCount;
      return;
    }
    IntArray special;
    int autoFlags = this.xlmbQ.XaNq() >> 8 & 255;
    if ((autoFlags & 1) != 0)
    {
      if (this.xlmbQ.XARq())
      {
        if (this.xonbQ == 1)
          this.rightMax = this.xNmbQ.seriesSumMax_Upper(-1);
        else if (this.xonbQ == 2)
          this.rightMax = this.xNmbQ.seriesSumMax_Upper2(-1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.rightMax = this.xNmbQ.seriesSumMax_Upper3(-1, special);
          else
            this.rightMax = this.xNmbQ.seriesSumMax(-1);
        }
        else
          this.rightMax = this.xNmbQ.seriesSumMax(-1);
      }
      else if (this.xlmbQ.X4Rq())
      {
        if (this.xonbQ == 1)
          this.rightMax = this.xNmbQ.seriesSumMaxPercent_Upper(-1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.rightMax = this.xNmbQ.seriesSumMaxPercent_Upper3(-1, special);
          else
            this.rightMax = 100.0;
        }
        else
          this.rightMax = this.xNmbQ.seriesSumMaxPercent_Upper2(-1);
        // Pins a percent maximum that rounds to exactly 100 and clears bit 1, as on the left axis.
        if (100.0 == this.calUpper(this.rightMax, -1))
        {
          this.rightMax = 100.0;
          autoFlags &= -2;
        }
      }
      else
      {
        special = this.getSpecialCheck();
        if (special != null)
          this.rightMax = zyuZ.__max(this.xNmbQ.seriesMax(-1), this.xNmbQ.seriesSumMax(-1, special));
        else
          this.rightMax = this.xNmbQ.seriesMax(-1);
      }
    }
    else if (this.xlmbQ.XGQq() != -365441351.0)
    {
      this.rightMax = this.xlmbQ.XGQq();
    }
    else
    {
      if (this.xlmbQ.XARq())
      {
        if (this.xonbQ == 1)
          this.rightMax = this.xNmbQ.seriesSumMax_Upper(-1);
        else if (this.xonbQ == 2)
          this.rightMax = this.xNmbQ.seriesSumMax_Upper2(-1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.rightMax = this.xNmbQ.seriesSumMax_Upper3(-1, special);
          else
            this.rightMax = this.xNmbQ.seriesSumMax(-1);
        }
        else
          this.rightMax = this.xNmbQ.seriesSumMax(-1);
      }
      else if (this.xlmbQ.X4Rq())
      {
        if (this.xonbQ == 1)
          this.rightMax = this.xNmbQ.seriesSumMaxPercent_Upper(-1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.rightMax = this.xNmbQ.seriesSumMaxPercent_Upper3(-1, special);
          else
            this.rightMax = 100.0;
        }
        else
          this.rightMax = this.xNmbQ.seriesSumMaxPercent_Upper2(-1);
      }
      else
      {
        special = this.getSpecialCheck();
        if (special != null)
          this.rightMax = zyuZ.__max(this.xNmbQ.seriesMax(-1), this.xNmbQ.seriesSumMax(-1, special));
        else
          this.rightMax = this.xNmbQ.seriesMax(-1);
      }
      this.rightMax = this.calUpper(this.rightMax, this.xlmbQ.XLOq());
      if (this.xlmbQ.X4Rq())
        this.rightMax = this.calUpper(this.rightMax, -1);
    }
    if ((autoFlags & 2) != 0)
    {
      if (this.xlmbQ.XARq())
      {
        if (this.xonbQ == 1)
          this.rightMin = !this.xYnbQ ? this.xNmbQ.seriesSumMax_Lower(-1) : this.xNmbQ.seriesSumMax_Lower_4Log(-1);
        else if (this.xonbQ == 2)
          this.rightMin = !this.xYnbQ ? this.xNmbQ.seriesSumMax_Lower2(-1) : this.xNmbQ.seriesSumMax_Lower2_4Log(-1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.rightMin = !this.xYnbQ ? this.xNmbQ.seriesSumMax_Lower3(-1, special) : this.xNmbQ.seriesSumMax_Lower3_4Log(-1, special);
          else
            this.rightMin = !this.xYnbQ ? this.xNmbQ.seriesMin(-1) : this.xNmbQ.seriesMin_4Log(-1);
        }
        else
          this.rightMin = !this.xYnbQ ? this.xNmbQ.seriesMin(-1) : this.xNmbQ.seriesMin_4Log(-1);
      }
      else if (this.xlmbQ.X4Rq())
      {
        if (this.xonbQ == 1)
          this.rightMin = this.xNmbQ.seriesSumMaxPercent_Lower(-1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            this.rightMin = this.xNmbQ.seriesSumMaxPercent_Lower3(-1, special);
          else
            this.rightMin = this.xNmbQ.seriesSumMaxPercent_Lower2(-1);
        }
        else
          this.rightMin = this.xNmbQ.seriesSumMaxPercent_Lower2(-1);
        if (-100.0 == this.calLower(this.rightMin, -1))
        {
          this.rightMin = -100.0;
          autoFlags &= -3;
        }
      }
      else if (this.xYnbQ)
        this.rightMin = this.xNmbQ.seriesMin_4Log(-1);
      else
      {
        special = this.getSpecialCheck();
        if (special != null)
          this.rightMin = zyuZ.__min(this.xNmbQ.seriesMin(-1), this.xNmbQ.seriesSumMin(-1, special));
        else
          this.rightMin = this.xNmbQ.seriesMin(-1);
      }
    }
    else if (this.xlmbQ.XIQq() != 365441351.0)
    {
      this.rightMin = this.xlmbQ.XIQq();
      // On a log right axis, a fixed minimum at or below zero is swapped for the positive data
      // minimum.
      if (this.xYnbQ && this.rightMin <= 0.0)
      {
        double dataMin;
        if (this.xlmbQ.XARq())
        {
          if (this.xonbQ == 1)
            dataMin = this.xNmbQ.seriesSumMax_Lower_4Log(-1);
          else if (this.xonbQ == 2)
            dataMin = this.xNmbQ.seriesSumMax_Lower2_4Log(-1);
          else
            dataMin = this.xNmbQ.seriesMin_4Log(-1);
        }
        else
          dataMin = this.xNmbQ.seriesMin_4Log(-1);
        this.rightMin = dataMin;
      }
    }
    else
    {
      double dataMin;
      if (this.xlmbQ.XARq())
      {
        if (this.xonbQ == 1)
          dataMin = !this.xYnbQ ? this.xNmbQ.seriesSumMax_Lower(-1) : this.xNmbQ.seriesSumMax_Lower_4Log(-1);
        else if (this.xonbQ == 2)
          dataMin = !this.xYnbQ ? this.xNmbQ.seriesSumMax_Lower2(-1) : this.xNmbQ.seriesSumMax_Lower2_4Log(-1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            dataMin = !this.xYnbQ ? this.xNmbQ.seriesSumMax_Lower3(-1, special) : this.xNmbQ.seriesSumMax_Lower3_4Log(-1, special);
          else
            dataMin = !this.xYnbQ ? this.xNmbQ.seriesMin(-1) : this.xNmbQ.seriesMin_4Log(-1);
        }
        else
          dataMin = !this.xYnbQ ? this.xNmbQ.seriesMin(-1) : this.xNmbQ.seriesMin_4Log(-1);
      }
      else if (this.xlmbQ.X4Rq())
      {
        if (this.xonbQ == 1)
          dataMin = this.xNmbQ.seriesSumMaxPercent_Lower(-1);
        else if (this.xonbQ == 3)
        {
          special = this.getSpecialCheck();
          if (special != null)
            dataMin = this.xNmbQ.seriesSumMaxPercent_Lower3(-1, special);
          else
            dataMin = this.xNmbQ.seriesSumMaxPercent_Lower2(-1);
        }
        else
          dataMin = this.xNmbQ.seriesSumMaxPercent_Lower2(-1);
      }
      else if (this.xYnbQ)
        dataMin = this.xNmbQ.seriesMin_4Log(-1);
      else
      {
        special = this.getSpecialCheck();
        if (special != null)
          dataMin = zyuZ.__min(this.xNmbQ.seriesMin(-1), this.xNmbQ.seriesSumMin(-1, special));
        else
          dataMin = this.xNmbQ.seriesMin(-1);
      }
      this.rightMin = dataMin;
      // Rounds with XQOq, then applies the same log fallback or the same 0.2 zero snap as on the
      // left axis.
      this.rightMin = this.calLower(this.rightMin, this.xlmbQ.XQOq());
      if (this.xYnbQ)
      {
        if (this.rightMin <= 0.0)
          this.rightMin = dataMin;
      }
      else
      {
        if (this.xlmbQ.X4Rq())
          this.rightMin = this.calLower(this.rightMin, -1);
        double range = this.rightMax - dataMin;
        if (this.rightMin > 0.0 && (range == 0.0 || this.rightMin / range <= 0.2))
          this.rightMin = 0.0;
      }
    }
    if (this.xYnbQ)
    {
      if ((autoFlags & 1) != 0 || this.xlmbQ.XGQq() == -365441351.0)
      {
        if (this.rightMax > 0.0)
        {
          double exponent = Math.Log10(this.rightMax);
          if ((int) exponent != exponent)
            this.rightMax = Math.Pow(10.0, (double) ((int) exponent + 1));
        }
      }
      if (this.rightMax <= 0.0)
        this.rightMax = 1.0;
      if ((autoFlags & 2) != 0 || this.xlmbQ.XIQq() == 365441351.0)
      {
        if (this.rightMin > 0.0)
        {
          double exponent = Math.Log10(this.rightMin);
          if ((int) exponent != exponent)
            this.rightMin = Math.Pow(10.0, (double) ((int) exponent - 1));
        }
      }
      if (this.rightMin <= 0.0)
        this.rightMin = 1.0;
      this.rightStepCount = (int) (Math.Log10(this.rightMax) - Math.Log10(this.rightMin));
      if (this.rightStepCount <= 0)
        this.rightStepCount = 1;
      this.rightStep = (this.rightMax - this.rightMin) / this.rightStepCount;
    }
    else if (autoFlags == 0)
    {
      if (this.xlmbQ.XZRq())
      {
        this.rightStepCount = zyuZ.__max(1, this.xlmbQ.XUOq());
        this.rightStep = (this.rightMax - this.rightMin) / this.rightStepCount;
      }
      else
      {
        this.rightStep = this.xlmbQ.XTQq();
        double steps = (this.rightMax - this.rightMin) / this.rightStep;
        this.rightStepCount = steps - (int) steps < 0.01 ? (int) steps : (int) steps + 1;
        this.rightStepCount = zyuZ.__max(1, this.rightStepCount);
        this.rightMax = this.rightMin + this.rightStepCount * this.rightStep;
      }
    }
    else
    {
      double upper = this.rightMax;
      double lower = this.rightMin;
      double step = this.xlmbQ.XTQq();
      int count = this.xlmbQ.XUOq();
      // Bit 4 is added for calcRange only when XTQq returns 365441351.0; the XZRq check still sees
      // the original flags.
      if (step == 365441351.0)
        this.calcRange(autoFlags | 4, upper, lower, step, ref upper, ref lower, ref step, ref count);
      else
        this.calcRange(autoFlags, upper, lower, step, ref upper, ref lower, ref step, ref count);
      this.rightMax = upper;
      this.rightMin = lower;
      this.rightStep = step;
      this.rightStepCount = zyuZ.__max(1, count);
      if ((autoFlags & 4) == 0 && this.xlmbQ.XZRq())
      {
        this.rightStepCount = zyuZ.__max(1, this.xlmbQ.XUOq());
        this.rightStep = (this.rightMax - this.rightMin) / this.rightStepCount;
      }
    }
    this.rightBaseValue = this.xlmbQ.XWOq();
    if (this.rightBaseValue == -365441351.0 || this.rightBaseValue != 365441351.0 && this.rightBaseValue > this.rightMax)
      this.rightBaseValue = this.rightMax;
    else if (this.rightBaseValue == 365441351.0 || this.rightBaseValue != -365441351.0 && this.rightBaseValue < this.rightMin)
      this.rightBaseValue = this.rightMin;
    this.rightReferenceValue = this.xlmbQ.XrNq();
    if (this.rightReferenceValue == -365441351.0 || this.rightReferenceValue != 365441351.0 && this.rightReferenceValue > this.rightMax)
      this.rightReferenceValue = this.rightMax;
    else if (this.rightReferenceValue == 365441351.0 || this.rightReferenceValue != -365441351.0 && this.rightReferenceValue < this.rightMin)
      this.rightReferenceValue = this.rightMin;
  }

  /// <summary>
  /// A negative index selects the right axis; zero or any positive index selects the left. The
  /// copied values are whatever the range methods and setGridIncrementV last stored, so calling
  /// this earlier copies the constructor's zeros. xqnbQ takes XVSq for the right axis or XUSq for
  /// the left, and xrnbQ takes that side's log flag.
  /// </summary>
  protected void reSetV(int index)
  {
    if (index < 0)
    {
      this.xinbQ = this.rightMax;
      this.xhnbQ = this.rightMin;
      this.xjnbQ = this.rightGridIncrement;
      this.xknbQ = this.rightStep;
      this.xlnbQ = this.rightStepCount;
      this.xMnbQ = this.rightBaseValue;
      this.xNnbQ = this.rightReferenceValue;
      this.xqnbQ = this.xlmbQ.XVSq();
      this.xrnbQ = this.xYnbQ;
    }
    else
    {
      this.xinbQ = this.leftMax;
      this.xhnbQ = this.leftMin;
      this.xjnbQ = this.leftGridIncrement;
      this.xknbQ = this.leftStep;
      this.xlnbQ = this.leftStepCount;
      this.xMnbQ = this.leftBaseValue;
      this.xNnbQ = this.leftReferenceValue;
      this.xqnbQ = this.xlmbQ.XUSq();
      this.xrnbQ = this.xXnbQ;
    }
  }

  /// <summary>
  /// Returns false when one axis is logarithmic and the other is not. Two log axes match only with
  /// identical bounds. Two linear axes match on grid increment and step count alone, so 0..100 and
  /// 0..50, each with 5 steps and the same increment, return true.
  /// </summary>
  protected bool XXHq()
  {
    if (this.xXnbQ != this.xYnbQ)
      return false;
    if (this.xXnbQ)
      return this.leftMax == this.rightMax && this.leftMin == this.rightMin;
    return this.rightGridIncrement == this.leftGridIncrement && this.rightStepCount == this.leftStepCount;
  }

  /// <summary>
  /// Returns the larger of the two grid increments; a side never passed to setGridIncrementV
  /// contributes 0.
  /// </summary>
  protected double XVHq()
  {
    return zyuZ.__max(this.leftGridIncrement, this.rightGridIncrement);
  }

  /// <summary>
  /// Divides v by the chosen side's step count, so v 300 over 6 steps gives 50. The side's range
  /// method has to run first so that the count is set.
  /// </summary>
  protected void setGridIncrementV(double v, bool isRight)
  {
    if (isRight)
      this.rightGridIncrement = v / this.rightStepCount;
    else
      this.leftGridIncrement = v / this.leftStepCount;
  }

  /// <summary>
  /// Returns true for more than one column; a single column counts only if its name is non-empty,
  /// and zero columns give false.
  /// </summary>
  protected bool checkColorRule(int colCnt)
  {
    if (colCnt > 1)
      return true;
    return colCnt == 1 && JavaStringMethods.length(this.xNmbQ.getColumnName(0)) > 0;
  }

  /// <summary>
  /// Builds the tooltip point for a series. A caption from the model is used when isUseCaption
  /// holds. Otherwise the name is assembled from flags, and without the data-string setting the
  /// name is null.
  /// </summary>
  protected ChartDataPoint setTooltipDataLabel(int series, double data)
  {
    double valueAt = this.xNmbQ.getValueAt(series);
    if (this.xlmbQ.isUseDataString(series))
    {
      if (this.xNmbQ.isUseCaption())
        return new ChartDataPoint(this.xNmbQ.getRowPivot(), this.xNmbQ.getColPivot(series), this.xlmbQ.truncDataStr(data), this.xNmbQ.getCaptionAt(series), valueAt, this.xlmbQ.XBSq());
      string str = "";
      ChartPosition colPivot = this.xNmbQ.getColPivot(series);
      ChartPosition rowPivot = this.xNmbQ.getRowPivot();
      // Bit 1 adds the last column-pivot key, bit 2 the last row-pivot key and bit 4 the truncated
      // data string. XWNq is inserted only after a non-empty prefix, so there is no leading
      // separator. Flags 5 with column key "Sales" and data "12" give "Sales", then XWNq, then
      // "12".
      int tooltipNameUsingFlag = this.xlmbQ.X4Nq();
      if ((tooltipNameUsingFlag & 1) != 0)
      {
        string colKey = colPivot.getKey(colPivot.getSize() - 1);
        str += colKey;
      }
      if ((tooltipNameUsingFlag & 2) != 0)
      {
        string rowKey = rowPivot.getKey(rowPivot.getSize() - 1);
        if (!zyuZ.IsEmpty(str))
          str += this.xlmbQ.XWNq();
        str += rowKey;
      }
      if ((tooltipNameUsingFlag & 4) != 0)
      {
        if (!zyuZ.IsEmpty(str))
          str += this.xlmbQ.XWNq();
        str += this.xlmbQ.truncDataStr(data);
      }
      return new ChartDataPoint(rowPivot, colPivot, this.xlmbQ.truncDataStr(data), str, valueAt, this.xlmbQ.XBSq(), false);
    }
    return new ChartDataPoint(this.xNmbQ.getRowPivot(), this.xNmbQ.getColPivot(series), this.xlmbQ.truncDataStr(data), (string) null, valueAt, this.xlmbQ.XBSq());
  }

  /// <summary>
  /// Returns true only when xnnbQ (XAQq was 1 at construction) and XeSq both hold and bit 256 of
  /// xFmbQ.XKvq() is clear.
  /// </summary>
  protected bool XWHq()
  {
    if (this.xnnbQ && this.xlmbQ.XeSq())
      return (this.xFmbQ.XKvq() & 256) == 0;
    return false;
  }
}
