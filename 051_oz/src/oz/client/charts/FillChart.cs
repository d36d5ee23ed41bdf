/*
 * Builds the drawable shapes for a combined chart in which each series is drawn as a line, bar,
 * area or step fill, optionally stacked as running totals or as percentages. The constructor fixes
 * the side padding dLengthPer and the stacking flag xonbQ from the series styles. basicGraph then
 * walks the series in a fixed order and calls basicSeries with running-total arrays that carry
 * stack heights from one series to the next. basicSeries turns each category's value into
 * coordinates and returns one series shape, which basicGraph stores by index in xsmbQ and appends
 * in draw order to xopbQ. The gap, tick and grid overrides keep the type-509 clustered-bar layout
 * consistent.
 */
global using zFjZ = oz.client.charts.FillChart;
using System;
using oz.client.util;

namespace oz.client.charts
{
    /// <summary>
    /// The fields below are set by the constructor and again by basicGraph, and basicSeries reads
    /// them for every series. basicGraph recomputes the side indices and resets the ordinals before
    /// its first basicSeries call, so basicSeries depends on that order.
    /// </summary>
    internal class FillChart : zBjZ
    {
        /// <summary>
        /// Extra room added to both side gaps through getGapL and getGapR. When categories are
        /// placed by value (xnnbQ false), it is also the offset that centres fixed-width bars on
        /// their point. It is zero with no series, with no bar series, or when xnnbQ is set and
        /// bars exist.
        /// </summary>
        private double dLengthPer;
        /// <summary>
        /// Zero-based ordinal of the current style-1 series among those built so far in one
        /// basicGraph pass. basicSeries raises it, and the side-by-side bar layout uses it to pick
        /// the bar's slot; it is -1 before the first bar.
        /// </summary>
        private int m_nNegCount;
        /// <summary>
        /// Counted like m_nNegCount, but for style-4 series; reset to -1 on each basicGraph pass.
        /// </summary>
        private int m_nPosCount;
        /// <summary>
        /// Counted like m_nNegCount, but for style-8 series.
        /// </summary>
        private int m_nNegThirdIndex;
        /// <summary>
        /// Set only when xnnbQ is on and at least one bar series exists; isAdditionalX returns it
        /// when XRQq is neither 1 nor 2.
        /// </summary>
        private bool m_bForce;
        /// <summary>
        /// Highest series index whose LR index is zero or more (the last series on that side), or
        /// -1 if there is none; percentage stacking pins that series' total to 100.
        /// </summary>
        private int m_nNegFirstIndex;
        /// <summary>
        /// Highest series index whose LR index is below zero, or -1 if there is none; it is used
        /// like m_nNegFirstIndex.
        /// </summary>
        private int m_nNegSecondIndex;
        /// <summary>
        /// Number of series with an LR index of zero or more whose class style is 1. Together with
        /// m_nPosSecondIndex, it decides whether stacked bars split into two stacks standing side
        /// by side.
        /// </summary>
        private int m_nPosFirstIndex;
        /// <summary>
        /// Number of series with an LR index below zero whose class style is 1.
        /// </summary>
        private int m_nPosSecondIndex;

        /// <summary>
        /// Only fixes layout state from the model; no shapes are made until basicGraph runs.
        /// </summary>
        public FillChart(OZCDC pDC, OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t)
            : base(pDC, m, p, s, t)
        {
            this.m_bForce = false;
            // The ordinals start at -1, so the first increment in basicSeries yields 0.
            this.m_nNegCount = -1;
            this.m_nPosCount = -1;
            this.m_nNegThirdIndex = -1;

            int nSeriesCount = this.xNmbQ.getColumnCount();

            // With no series nothing is drawn, so no side padding is reserved.
            if (nSeriesCount < 1)
            {
                this.dLengthPer = 0.0d;
            }
            else
            {
                // nBarCnt counts the bar series; with none, no room for bars is reserved.
                int nBarCnt = this.xlmbQ.getCustomBarCnt(nSeriesCount);

                if (nBarCnt > 0)
                {
                    // In the running-total (XARq) and percentage (X4Rq) modes, the padding depends
                    // on how the bar series split across the two LR sides.
                    if (this.xlmbQ.XARq() || this.xlmbQ.X4Rq())
                    {
                        // By-value placement: reserve one full bar width when both LR sides hold
                        // style-1 series, since two stacks then share a point; otherwise reserve
                        // half a width for a single centred stack.
                        if (!this.xnnbQ)
                        {
                            this.m_nNegFirstIndex = -1;
                            this.m_nNegSecondIndex = -1;
                            this.m_nPosFirstIndex = 0;
                            this.m_nPosSecondIndex = 0;
                            // Example: LR indices [0, 0, -1] with class styles [1, 4, 1] give
                            // m_nNegFirstIndex 1, m_nNegSecondIndex 2 and one style-1 series per
                            // side, so dLengthPer becomes XoNq.
                            for (int i = 0; i < nSeriesCount; ++i)
                            {
                                bool bPositive = this.xNmbQ.getLRIndex(i) >= 0;
                                int nCusStyle = this.xlmbQ.getCustomStyle_ToClass(i);

                                if (bPositive)
                                {
                                    // Because i only grows, this ends up holding the last index
                                    // seen on this side.
                                    if (this.m_nNegFirstIndex < i)
                                    {
                                        this.m_nNegFirstIndex = i;
                                    }
                                    if (nCusStyle == 1)
                                    {
                                        ++this.m_nPosFirstIndex;
                                    }
                                }
                                else
                                {
                                    if (this.m_nNegSecondIndex < i)
                                    {
                                        this.m_nNegSecondIndex = i;
                                    }
                                    if (nCusStyle == 1)
                                    {
                                        ++this.m_nPosSecondIndex;
                                    }
                                }
                            }

                            if ((m_nPosFirstIndex > 0) && (m_nPosSecondIndex > 0))
                            {
                                this.dLengthPer = this.xlmbQ.XoNq();
                            }
                            else
                            {
                                this.dLengthPer = this.xlmbQ.XoNq() / 2.0d;
                            }
                        }
                        else
                        {
                            // With xnnbQ set, this value is cleared again below whenever bars
                            // exist.
                            this.dLengthPer = this.xlmbQ.XoNq() / 2.0d;
                        }
                    }
                    else if (this.xlmbQ.XPNq() == 2)
                    {
                        // XPNq 2 stacks the bars through the sign-split totals in basicSeries, so
                        // one centred stack needs half a bar width on each side.
                        this.dLengthPer = this.xlmbQ.XoNq() / 2.0d;
                    }
                    else if (!this.xnnbQ)
                    {
                        // By-value placement: room for nBarCnt bars of width XoNq, half on each
                        // side. For example, 10 * 3 / 2 = 15, which centres the side-by-side
                        // cluster that basicSeries builds when XPNq is 1.
                        this.dLengthPer = this.xlmbQ.XoNq() * nBarCnt / 2.0d;
                    }
                    else
                    {
                        // Category placement without a stacking mode: bar widths come from the
                        // category step xUnbQ, so no fixed padding is added.
                        this.dLengthPer = 0.0d;
                    }
                }
                else
                {
                    this.dLengthPer = 0.0d;
                }

                // Overrides every branch above: category placement with bars always clears the
                // padding and sets m_bForce, which isAdditionalX may return.
                if (this.xnnbQ && nBarCnt > 0)
                {
                    this.m_bForce = true;
                    this.dLengthPer = 0.0d;
                }
            }

            // In the stacking modes, decide xonbQ. A value of 3 turns on the sign-split stacking
            // basicSeries uses for types 11 and 21, and it is also what getSpecialCheck and the
            // percentage sums test; 0 leaves the plain per-side totals.
            if (this.xlmbQ.XARq() || this.xlmbQ.X4Rq())
            {
                this.xonbQ = 3;
                // bMinusOnly stays true while only style-1 series have been seen on this side.
                bool bMinusOnly = true;

                // First side (LR index zero or more): xonbQ stays 3 only if every style-1 series
                // comes before all other styles. Styles [1, 1, 4] keep 3, while [4, 1] drop it to
                // 0.
                for (int i = 0; i < nSeriesCount; ++i)
                {
                    if (this.xNmbQ.getLRIndex(i) < 0)
                    {
                        continue;
                    }

                    if (this.xlmbQ.getCustomStyle_ToClass(i) == 1)
                    {
                        if (!bMinusOnly)
                        {
                            this.xonbQ = 0;
                            break;
                        }

                        this.xonbQ = 3;
                    }
                    else
                    {
                        bMinusOnly = false;
                    }
                }

                // The other side (LR index below zero) gets the same check, but only if the first
                // side passed.
                if (this.xonbQ == 3)
                {
                    bMinusOnly = true;
                    for (int i = 0; i < nSeriesCount; ++i)
                    {
                        if (this.xNmbQ.getLRIndex(i) >= 0)
                        {
                            continue;
                        }

                        if (this.xlmbQ.getCustomStyle_ToClass(i) == 1)
                        {
                            if (!bMinusOnly)
                            {
                                this.xonbQ = 0;
                                break;
                            }

                            this.xonbQ = 3;
                        }
                        else
                        {
                            bMinusOnly = false;
                        }
                    }
                }

                // Negative data forces xonbQ back to 3, whose stacking keeps values of each sign
                // in separate totals.
                if ((this.xonbQ == 0) && (this.xNmbQ.hasMinus()))
                {
                    this.xonbQ = 3;
                }
            }
        }

        /// <summary>
        /// Reports to the base class that this chart has no 3-D style.
        /// </summary>
        protected override bool isZ3D_Style()
        {
            return false;
        }

        /// <summary>
        /// Decides whether category positions get the extra half-step handling in basicSeries
        /// (dShiftX and dOffX). The type-509 cluster layout answers false; otherwise XRQq 1 means
        /// true, 2 means false, and any other value falls back to m_bForce.
        /// </summary>
        protected override bool isAdditionalX()
        {
            // This is the same four-part test as in calcTickInterval, getGridXCount and the
            // side-by-side bar branch of basicSeries; keep them in step when changing it.
            if (this.xlmbQ.XRQq() == 2 && this.xlmbQ.XiDq() == 509 &&
                this.xlmbQ.XPNq() == 1 && this.xlmbQ.getCustomBarCnt(this.xNmbQ.getColumnCount()) > 1)
            {
                return false;
            }

            int nSubType = this.xlmbQ.XRQq();

            if (nSubType == 1)
            {
                return true;
            }
            else if (nSubType == 2)
            {
                return false;
            }
            else
            {
                return this.m_bForce;
            }
        }

        /// <summary>
        /// Builds every series shape and the draw list. Order matters here: the side indices are
        /// recomputed before any basicSeries call, the ordinal counters are reset, and each style
        /// group stacks from zeroed running totals.
        /// </summary>
        protected override void basicGraph(OZSize pDC)
        {
            int nSeriesCount = this.xNmbQ.getColumnCount();

            // With no series it returns before xsmbQ is replaced, so the earlier lists remain.
            if (nSeriesCount < 1)
            {
                return;
            }

            // Running totals per category, one array per LR side, so series on each side stack
            // independently. Their length x3mbQ matches the category index nIndex used in
            // basicSeries.
            zWuZ dPosLastDataArr = new zWuZ(this.x3mbQ);
            zWuZ dNegLastDataArr = new zWuZ(this.x3mbQ);

            // tmpX is the far edge of the span after the left margin, xPnbQ and the left gap;
            // basicSeries places each point at tmpX minus its category offset.
            double dTmpX = pDC.xHibQ - this.xGmbQ.xFibQ - this.xPnbQ - this.getGapL();
            // tmpY is the value-axis origin to which every offset from calV is added.
            double dTmpY = this.xGmbQ.xCibQ + this.xZmbQ;

            for (int i = 0; i < this.x3mbQ; ++i)
            {
                dPosLastDataArr.set(i, 0.0d);
                dNegLastDataArr.set(i, 0.0d);
            }

            // Recomputed here even though the constructor may have set these already. The
            // constructor does so only for by-value stacking with bars, while basicSeries reads
            // these fields in every mode.
            this.m_nNegFirstIndex = -1;
            this.m_nNegSecondIndex = -1;
            this.m_nPosFirstIndex = 0;
            this.m_nPosSecondIndex = 0;

            for (int i = 0; i < nSeriesCount; ++i)
            {
                bool bPositive = this.xNmbQ.getLRIndex(i) >= 0;
                int nCusStyle = this.xlmbQ.getCustomStyle_ToClass(i);

                if (bPositive)
                {
                    if (this.m_nNegFirstIndex < i)
                    {
                        this.m_nNegFirstIndex = i;
                    }

                    if (nCusStyle == 1)
                    {
                        ++this.m_nPosFirstIndex;
                    }
                }
                else
                {
                    if (this.m_nNegSecondIndex < i)
                    {
                        this.m_nNegSecondIndex = i;
                    }

                    if (nCusStyle == 1)
                    {
                        ++this.m_nPosSecondIndex;
                    }
                }
            }

            // Reset the per-style ordinals so each pass numbers bars from 0 again.
            this.m_nNegCount = -1;
            this.m_nPosCount = -1;
            this.m_nNegThirdIndex = -1;

            // xsmbQ has one slot per series index, holding null where no shape was made; xopbQ
            // receives the same shapes in draw order.
            this.xrmbQ.xopbQ.xsmbQ = new OZList<OZChartItem>();
            this.xrmbQ.xopbQ.xsmbQ.SetCount(nSeriesCount);

            ChartDataShape pSD;

            // Stacking modes: all series are built in index order, so running totals grow from
            // series 0 upward on each side.
            if (this.xlmbQ.XARq() || this.xlmbQ.X4Rq())
            {
                // Class styles per series, handed to basicSeries and on to sumForX_Custom as its
                // specialCheck argument.
                IntArray vtCusStyle = new IntArray();

                for (int i = 0; i < nSeriesCount; ++i)
                {
                    vtCusStyle.Add(this.xlmbQ.getCustomStyle_ToClass(i));
                }

                // Second-level totals for sign-split stacking: the ...1 arrays collect values of
                // zero or more, and the ...2 arrays collect negative values, each per side.
                zWuZ dPosLastDataArr1 = new zWuZ(this.x3mbQ);
                zWuZ dPosLastDataArr2 = new zWuZ(this.x3mbQ);
                zWuZ dNegLastDataArr1 = new zWuZ(this.x3mbQ);
                zWuZ dNegLastDataArr2 = new zWuZ(this.x3mbQ);

                for (int i = 0; i < this.x3mbQ; ++i)
                {
                    dPosLastDataArr1.set(i, 0.0d);
                    dPosLastDataArr2.set(i, 0.0d);
                    dNegLastDataArr1.set(i, 0.0d);
                    dNegLastDataArr2.set(i, 0.0d);
                }

                // All series on one LR side share that side's three arrays, so their heights
                // accumulate together.
                for (int i = 0; i < nSeriesCount; ++i)
                {
                    if (this.xNmbQ.getLRIndex(i) >= 0)
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dPosLastDataArr, dPosLastDataArr1, dPosLastDataArr2, dTmpX, dTmpY, vtCusStyle);
                    }
                    else
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dNegLastDataArr, dNegLastDataArr1, dNegLastDataArr2, dTmpX, dTmpY, vtCusStyle);
                    }

                    this.xrmbQ.xopbQ.xsmbQ.SetAt(i, pSD);
                }

                // The draw list first gets styles 1, 4 and 8 in index order, then every other
                // style in index order; null shapes are left out.
                for (int i = 0; i < nSeriesCount; ++i)
                {
                    int nBarStyle = this.xlmbQ.getCustomStyle_ToClass(i);

                    if (nBarStyle != 1 && nBarStyle != 4 && nBarStyle != 8)
                    {
                        continue;
                    }

                    if (this.xrmbQ.xopbQ.xsmbQ.get(i) != null)
                    {
                        this.xrmbQ.xopbQ.Add(this.xrmbQ.xopbQ.xsmbQ.get(i));
                    }
                }

                for (int i = 0; i < nSeriesCount; ++i)
                {
                    int nBarStyle = this.xlmbQ.getCustomStyle_ToClass(i);

                    if (nBarStyle == 1)
                        continue;
                    if (nBarStyle == 4)
                        continue;
                    if (nBarStyle == 8)
                        continue;

                    if (this.xrmbQ.xopbQ.xsmbQ.get(i) != null)
                    {
                        this.xrmbQ.xopbQ.Add(this.xrmbQ.xopbQ.xsmbQ.get(i));
                    }
                }
            }
            else
            {
                // Non-stacking modes: style groups 4, 8 and 1 are each built in their own pass
                // with freshly zeroed totals, so, for example, areas stack only on other areas.
                zWuZ dPosPercentData1 = new zWuZ(this.x3mbQ);
                zWuZ dPosPercentData2 = new zWuZ(this.x3mbQ);
                zWuZ dNegPercentData1 = new zWuZ(this.x3mbQ);
                zWuZ dNegPercentData2 = new zWuZ(this.x3mbQ);

                for (int i = 0; i < this.x3mbQ; ++i)
                {
                    dPosPercentData1.set(i, 0.0d);
                    dPosPercentData2.set(i, 0.0d);
                    dNegPercentData1.set(i, 0.0d);
                    dNegPercentData2.set(i, 0.0d);
                }

                // Style-4 (area) series are built in index order, so totals accumulate upward from
                // the lowest index.
                for (int i = 0; i < nSeriesCount; ++i)
                {
                    int nStyle = this.xlmbQ.getCustomStyle_ToInt(i);

                    if (nStyle != 4)
                        continue;

                    if (this.xNmbQ.getLRIndex(i) >= 0)
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dPosLastDataArr, dPosPercentData1, dPosPercentData2, dTmpX, dTmpY, null);
                    }
                    else
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dNegLastDataArr, dNegPercentData1, dNegPercentData2, dTmpX, dTmpY, null);
                    }

                    this.xrmbQ.xopbQ.xsmbQ.SetAt(i, pSD);
                }

                // Appended in reverse index order, so the series built last enters the draw list
                // first.
                for (int i = nSeriesCount - 1; i >= 0; --i)
                {
                    int nStyle = this.xlmbQ.getCustomStyle_ToInt(i);

                    if (nStyle != 4)
                        continue;

                    if (this.xrmbQ.xopbQ.xsmbQ.GetAt(i) != null)
                    {
                        this.xrmbQ.xopbQ.Add(this.xrmbQ.xopbQ.xsmbQ.GetAt(i));
                    }
                }

                // Zeroed again so the next group does not start on top of the area totals.
                for (int i = 0; i < this.x3mbQ; ++i)
                {
                    dPosLastDataArr.set(i, 0.0d);
                    dNegLastDataArr.set(i, 0.0d);

                    dPosPercentData1.set(i, 0.0d);
                    dPosPercentData2.set(i, 0.0d);
                    dNegPercentData1.set(i, 0.0d);
                    dNegPercentData2.set(i, 0.0d);
                }

                // Style-8 (step) series follow the same build-then-reverse pattern.
                for (int i = 0; i < nSeriesCount; ++i)
                {
                    int nStyle = this.xlmbQ.getCustomStyle_ToInt(i);

                    if (nStyle != 8)
                        continue;

                    if (this.xNmbQ.getLRIndex(i) >= 0)
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dPosLastDataArr, dPosPercentData1, dPosPercentData2, dTmpX, dTmpY, null);
                    }
                    else
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dNegLastDataArr, dNegPercentData1, dNegPercentData2, dTmpX, dTmpY, null);
                    }

                    this.xrmbQ.xopbQ.xsmbQ.SetAt(i, pSD);
                }

                for (int i = nSeriesCount - 1; i >= 0; --i)
                {
                    int nStyle = this.xlmbQ.getCustomStyle_ToInt(i);

                    if (nStyle != 8)
                        continue;

                    if (this.xrmbQ.xopbQ.xsmbQ.GetAt(i) != null)
                    {
                        this.xrmbQ.xopbQ.Add(this.xrmbQ.xopbQ.xsmbQ.GetAt(i));
                    }
                }

                // Zeroed before the bar group for the same reason.
                for (int i = 0; i < this.x3mbQ; ++i)
                {
                    dPosLastDataArr.set(i, 0.0d);
                    dNegLastDataArr.set(i, 0.0d);

                    dPosPercentData1.set(i, 0.0d);
                    dPosPercentData2.set(i, 0.0d);
                    dNegPercentData1.set(i, 0.0d);
                    dNegPercentData2.set(i, 0.0d);
                }

                // Style-1 (bar) series follow the same pattern.
                for (int i = 0; i < nSeriesCount; ++i)
                {
                    int nStyle = this.xlmbQ.getCustomStyle_ToInt(i);

                    if (nStyle != 1)
                        continue;

                    if (this.xNmbQ.getLRIndex(i) >= 0)
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dPosLastDataArr, dPosPercentData1, dPosPercentData2, dTmpX, dTmpY, null);
                    }
                    else
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dNegLastDataArr, dNegPercentData1, dNegPercentData2, dTmpX, dTmpY, null);
                    }

                    this.xrmbQ.xopbQ.xsmbQ.SetAt(i, pSD);
                }

                for (int i = nSeriesCount - 1; i >= 0; --i)
                {
                    int nStyle = this.xlmbQ.getCustomStyle_ToInt(i);

                    if (nStyle != 1)
                        continue;

                    if (this.xrmbQ.xopbQ.xsmbQ.GetAt(i) != null)
                    {
                        this.xrmbQ.xopbQ.Add(this.xrmbQ.xopbQ.xsmbQ.GetAt(i));
                    }
                }

                // The remaining styles start from zero totals; the percentage arrays are not reset
                // because these calls pass null for them.
                for (int i = 0; i < this.x3mbQ; ++i)
                {
                    dPosLastDataArr.set(i, 0.0d);
                    dNegLastDataArr.set(i, 0.0d);
                }

                // Other styles get no extra arrays and are appended in index order as they are
                // built; xsmbQ records the result even when it is null.
                for (int i = 0; i < nSeriesCount; ++i)
                {
                    int nStyle = this.xlmbQ.getCustomStyle_ToInt(i);

                    if (nStyle == 1
                        || nStyle == 4
                        || nStyle == 8)
                        continue;

                    if (this.xNmbQ.getLRIndex(i) >= 0)
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dPosLastDataArr, null, null, dTmpX, dTmpY, null);
                    }
                    else
                    {
                        pSD = this.basicSeries(pDC, nSeriesCount, i, dNegLastDataArr, null, null, dTmpX, dTmpY, null);
                    }

                    if (pSD != null)
                    {
                        this.xrmbQ.xopbQ.Add(pSD);
                    }

                    this.xrmbQ.xopbQ.xsmbQ.SetAt(i, pSD);
                }
            }
        }

        /// <summary>
        /// Builds one series across all categories and returns its shape, or null for a type with
        /// no case. lastDataArr holds the side's running total per category, lastDataArr1/2 split
        /// totals by sign where sign-split stacking is used, and specialCheck goes to
        /// sumForX_Custom. The result also depends on caller state: the side indices, the ordinals
        /// and xonbQ.
        /// </summary>
        protected ChartDataShape basicSeries(OZSize pDC, int count, int series, zWuZ lastDataArr, zWuZ lastDataArr1, zWuZ lastDataArr2, double tmpX, double tmpY, IntArray specialCheck)
        {
            // Counts of bar, area and step series; a count above 1 together with XPNq 2 turns on
            // stacking for that type below.
            int nBarCount = this.xlmbQ.getCustomBarCnt(count);
            int nAreaCnt = this.xlmbQ.getCustomAreaCnt(count);
            int nStepCount = this.xlmbQ.getCustomStepCnt(count);

            int nLR = this.xNmbQ.getLRIndex(series);
            // reSetV gets the series' LR index before the first calV call below.
            this.reSetV(nLR);

            // The LR side selects both the sign passed to the percentage sums and the slot of a
            // two-stack bar pair.
            bool bPositive = (this.xNmbQ.getLRIndex(series) >= 0);

            bool labelVisible = this.xlmbQ.XaYq();
            // Offset of xMnbQ on the value axis; single bars and area fills start from it.
            double dBasevalue = this.calV(this.xinbQ, this.xMnbQ, this.xhnbQ);

            OZList<zbjZ> vtLine = new OZList<zbjZ>();
            zbjZ pNDL;
            zbjZ pPrevBar = null;
            OZList<zajZ> fpg = new OZList<zajZ>();

            int nChartType;

            // Type codes ending in 9 (such as 509) mix styles per series. Each series' own style
            // becomes its chart type and the matching ordinal is raised, so the first style-1
            // series gets m_nNegCount 0 and the second gets 1.
            if (this.xlmbQ.XiDq() % 10 == 9)
            {
                nChartType = this.xlmbQ.getCustomStyle_ToInt(series);
                if (nChartType == 1)
                {
                    ++this.m_nNegCount;
                }
                else if (nChartType == 4)
                {
                    ++this.m_nPosCount;
                }
                else if (nChartType == 8)
                {
                    ++this.m_nNegThirdIndex;
                }
            }
            else
            {
                // Any other chart draws every series in its own style, whose horizontal code runs
                // 500 above the style code (508, the step chart, is style 8).
                nChartType = this.xlmbQ.XiDq() - 500;
            }

            // bShow marks types whose markers are shown and later get their extents reset;
            // bCustomStack turns on sign-split stacking for types 11 and 21 when xonbQ is 3.
            bool bShow = false;
            bool bCustomStack = false;

            switch (nChartType)
            {
                case 0:
                case 10:
                case 20:
                    bShow = true;
                    break;
                case 2:
                case 12:
                case 22:
                    bShow = true;
                    break;
                case 11:
                case 21:
                    if (this.xonbQ == 3)
                    {
                        bCustomStack = true;
                    }
                    bShow = false;
                    break;
                default:
                    bShow = false;
                    break;
            }

            ChartDataPoint pPrevTooltip = null;
            double dCategoryPos = 0.0d;
            // Far end of the category span, to which the last step of a step fill runs.
            double dEndX = this.xGmbQ.xEibQ + this.xQnbQ + this.getGapR();
            double dPrevValue = 0.0d;
            bool bNull;
            bool bPrevNull = false;
            bool bBroken = false;
            double dCurData;
            double dRealData;
            double dRowValue = 0.0d;
            double dData;
            double dStartY = 0.0d;
            double dX;
            double dPrevX = 0.0d;
            // The two previous positions are kept for the step fill, whose edges fall halfway
            // between neighbouring points.
            double dPrevPrevX = 0.0d;
            double dFirstX = 0.0d;
            double dOffX = 0.0d;
            // nIndex is the category index into the running arrays; it starts at -1 and is raised
            // before each row is looked at.
            int nIndex = -1;
            // Number of category steps the current row spans, as returned by next().
            int nCategoryCnt = 1;
            double dShiftX = 0.0d;

            // Category placement starts at the first category's offset; with isAdditionalX, every
            // shape is also shifted back by half a step.
            if (this.xnnbQ)
            {
                dCategoryPos += this.xUnbQ * this.xNmbQ.first();
                if (this.isAdditionalX())
                {
                    dShiftX = this.xUnbQ / 2.0d;
                }
            }
            else
            {
                // first() is called in both modes before the next() loop, but only category
                // placement uses its result.
                this.xNmbQ.first();
            }

            double dLastY = 0.0d;
            double dY = Double.NaN, dY2 = Double.NaN;
            // Smallest distance kept between a line point and its error-bar end: XfPq plus one.
            double dLineWidth = this.xlmbQ.XfPq() + 1.0d;

            OZChartItemList sct = new OZChartItemList();

            double dSingleBarW = 0.0d;
            double dCalcWidth, dBarW, dGapW, dBarPos;
            double dTErr, dBErr;
            ChartDataPoint sct_tool;

            // next() returns the span of the next row, and 0 once the rows run out.
            while ((nCategoryCnt = this.xNmbQ.next()) > 0)
            {
                // Raised before the skip below, so a skipped row still uses up its slot in the
                // running arrays.
                ++nIndex;

                // Error-bar ends stay NaN unless a case sets them.
                dY = Double.NaN;
                dY2 = Double.NaN;

                dCurData = this.xNmbQ.getValueAt(series);
                dRealData = dCurData;

                // By-value placement needs a row value; rows without one are skipped entirely,
                // leaving the previous point's state unchanged.
                if (!this.xnnbQ)
                {
                    dRowValue = this.xNmbQ.getRowValue();

                    if (Double.IsNaN(dRowValue))
                    {
                        continue;
                    }
                }

                bool bEmpty = false;
                // A missing value still yields a shape, placed at xinbQ or xhnbQ depending on
                // xqnbQ, and is hidden later. bEmpty marks by-value rows the model does not flag
                // as empty (getEmptyAt false), which the line case handles like category
                // placement.
                bNull = Double.IsNaN(dRealData);
                if (bNull)
                {
                    if (!this.xnnbQ && !this.xNmbQ.getEmptyAt(series))
                    {
                        bEmpty = true;
                    }

                    if (this.xqnbQ)
                    {
                        dRealData = this.xinbQ;
                    }
                    else
                    {
                        dRealData = this.xhnbQ;
                    }
                }

                // Sign-split stacking in running-total mode: values of zero or more add to
                // lastDataArr1, negatives to lastDataArr2, and the segment runs from the old total
                // to the new one. Example without xqnbQ: a total of 5 plus a value of 3 gives
                // dLastY = calV(5), dStartY = calV(8), and dData is their difference.
                if (this.xlmbQ.XARq() && bCustomStack)
                {
                    if (!bNull)
                    {
                        if (dRealData >= 0.0d)
                        {
                            // xqnbQ swaps which of the old and new totals lands in dStartY and
                            // which in dLastY.
                            if (this.xqnbQ)
                            {
                                dStartY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                            }
                            else
                            {
                                dLastY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                            }

                            lastDataArr1.set(nIndex, lastDataArr1.get(nIndex) + dRealData);
                            dRealData = lastDataArr1.get(nIndex);

                            if (this.xqnbQ)
                            {
                                dLastY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                            }
                            else
                            {
                                dStartY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                            }

                            dData = (dStartY - dLastY);
                        }
                        else
                        {
                            if (this.xqnbQ)
                            {
                                dLastY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                            }
                            else
                            {
                                dStartY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                            }

                            lastDataArr2.set(nIndex, lastDataArr2.get(nIndex) + dRealData);
                            dRealData = lastDataArr2.get(nIndex);

                            if (this.xqnbQ)
                            {
                                dStartY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                            }
                            else
                            {
                                dLastY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                            }

                            dData = (dStartY - dLastY);
                        }
                    }
                    else
                    {
                        // A missing value adds nothing; it gives a zero-height segment at the
                        // current top of the positive total.
                        dRealData = lastDataArr1.get(nIndex);
                        dStartY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                        dData = 0.0d;
                    }
                }
                else if (this.xlmbQ.XARq())
                {
                    // Plain running total on the series' side; a missing value adds nothing but
                    // still places the point at the current total.
                    dStartY = 0.0d;
                    if (this.xqnbQ)
                    {
                        dStartY = this.calV(this.xinbQ, lastDataArr.get(nIndex), this.xhnbQ);
                    }
                    else
                    {
                        // Series 0 starts from offset 0 rather than from calV of a zero total.
                        dLastY = series == 0 ? 0.0d : this.calV(this.xinbQ, lastDataArr.get(nIndex), this.xhnbQ);
                    }

                    if (!bNull)
                    {
                        lastDataArr.set(nIndex, lastDataArr.get(nIndex) + dRealData);
                    }

                    dRealData = lastDataArr.get(nIndex);

                    if (this.xqnbQ)
                    {
                        dLastY = this.calV(this.xinbQ, lastDataArr.get(nIndex), this.xhnbQ);
                    }
                    else
                    {
                        dStartY = this.calV(this.xinbQ, lastDataArr.get(nIndex), this.xhnbQ);
                    }

                    dData = (dStartY - dLastY);
                }
                else if (this.xlmbQ.X4Rq() && bCustomStack)
                {
                    // Sign-split percentage stacking: the value becomes a share of sumForX_Custom
                    // for its side (30 of 120 is 25) and then stacks by sign as in the
                    // running-total case.
                    if (!bNull)
                    {
                        double dSum = this.xNmbQ.sumForX_Custom((bPositive) ? 1 : -1, specialCheck, true);

                        // A zero sum marks the point missing, which hides its shape later; the
                        // value is not turned into a percentage.
                        if (dSum == 0.0d)
                        {
                            bNull = true;
                        }
                        else
                        {
                            dRealData = dRealData / dSum * 100.0d;
                        }

                        if (dRealData >= 0.0d)
                        {
                            dStartY = 0.0d;
                            if (this.xqnbQ)
                            {
                                dStartY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                            }
                            else
                            {
                                dLastY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                            }

                            lastDataArr1.set(nIndex, lastDataArr1.get(nIndex) + dRealData);
                            dRealData = lastDataArr1.get(nIndex);

                            // While the negative total is still zero, the last series on either
                            // side is pinned to exactly 100 instead of the accumulated sum.
                            if (lastDataArr2.get(nIndex) == 0.0d)
                            {
                                dRealData = series == this.m_nNegFirstIndex || series == this.m_nNegSecondIndex ? 100.0d : dRealData;
                            }

                            if (this.xqnbQ)
                            {
                                dLastY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                            }
                            else
                            {
                                dStartY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                            }

                            dData = (dStartY - dLastY);
                        }
                        else
                        {
                            if (this.xqnbQ)
                            {
                                dLastY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                            }
                            else
                            {
                                dStartY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                            }

                            lastDataArr2.set(nIndex, lastDataArr2.get(nIndex) + dRealData);
                            dRealData = lastDataArr2.get(nIndex);

                            // This mirrors the positive case: the last series is pinned to -100
                            // while the positive total is zero.
                            if (lastDataArr1.get(nIndex) == 0.0d)
                            {
                                dRealData = series == this.m_nNegFirstIndex || series == this.m_nNegSecondIndex ? -100.0d : dRealData;
                            }

                            if (this.xqnbQ)
                            {
                                dStartY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                            }
                            else
                            {
                                dLastY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                            }

                            dData = (dStartY - dLastY);
                        }
                    }
                    else
                    {
                        // As above, a missing value gives a zero-height segment at the positive
                        // total.
                        dRealData = lastDataArr1.get(nIndex);
                        dStartY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                        dData = 0.0d;
                    }
                }
                else if (this.xlmbQ.X4Rq())
                {
                    // Plain percentage stacking on one running total per side.
                    if (this.xqnbQ)
                    {
                        dLastY = this.calV(this.xinbQ, lastDataArr.get(nIndex), this.xhnbQ);
                    }
                    else
                    {
                        dLastY = series == 0 ? 0.0d : this.calV(this.xinbQ, lastDataArr.get(nIndex), this.xhnbQ);
                    }

                    if (!bNull)
                    {
                        double dSum = 0.0d;

                        // With xonbQ 3 the side is summed by sumForX_Custom with its flag false;
                        // otherwise sumForX sums it.
                        if (this.xonbQ == 3)
                        {
                            dSum = this.xNmbQ.sumForX_Custom((bPositive) ? 1 : -1, specialCheck, false);
                        }
                        else
                        {
                            dSum = this.xNmbQ.sumForX((bPositive) ? 1 : -1);
                        }

                        if (dSum == 0.0d)
                        {
                            bNull = true;
                        }
                        else
                        {
                            dRealData = dRealData / dSum * 100.0d;
                        }

                        lastDataArr.set(nIndex, lastDataArr.get(nIndex) + dRealData);
                    }

                    dRealData = lastDataArr.get(nIndex);

                    // The last series of either side ends at 100 when xhnbQ is 0, whatever the
                    // accumulated sum.
                    if ((series == this.m_nNegFirstIndex) || (series == this.m_nNegSecondIndex))
                    {
                        if (this.xhnbQ == 0.0d)
                        {
                            dRealData = 100.0d;
                        }
                    }

                    dStartY = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                    dData = (dStartY - dLastY);
                }
                else
                {
                    // No stacking: the point's own offset is both the segment length and its end.
                    dData = this.calV(this.xinbQ, dRealData, this.xhnbQ);
                    dStartY = dData;
                }

                // Offsets are clamped at 0, so values past the start of the axis sit on it.
                dData = zyuZ.__max(dData, 0.0d);
                dStartY = zyuZ.__max(dStartY, 0.0d);

                // Category placement: points are xUnbQ apart, advanced by each row's span. For
                // example, xUnbQ 20, first() 0 and one-step rows give dX 0, 20, 40.
                if (this.xnnbQ)
                {
                    // xpnbQ reverses the order, measuring from the far end xmnbQ; with
                    // isAdditionalX the point moves one more span, and dOffX marks the other end
                    // of its step.
                    if (this.xpnbQ)
                    {
                        dX = this.xmnbQ - dCategoryPos;
                        if (nIndex == 0)
                        {
                            dFirstX = dX;
                        }

                        if (this.isAdditionalX())
                        {
                            dX -= this.xUnbQ * nCategoryCnt;
                            dOffX = dX;
                        }
                        else
                        {
                            dOffX = dX;
                        }
                    }
                    else
                    {
                        dX = dCategoryPos;
                        if (nIndex == 0)
                        {
                            dFirstX = dX;
                        }

                        if (this.isAdditionalX())
                        {
                            dOffX = dX + this.xUnbQ * nCategoryCnt;
                        }
                        else
                        {
                            dOffX = dX;
                        }
                    }

                    // Advanced after use, so the next row starts where this one ends.
                    dCategoryPos += this.xUnbQ * nCategoryCnt;
                }
                else
                {
                    // By-value placement maps the row value through calV_X, clamped at 0; there is
                    // no span, so dOffX is the point itself.
                    dX = this.calV_X(this.xmnbQ, dRowValue, this.xPmbQ);
                    dX = zyuZ.__max(dX, 0.0d);

                    if (nIndex == 0)
                    {
                        dFirstX = dX;
                    }

                    dOffX = dX;
                }

                switch (nChartType)
                {
                    case 0:
                    case 2:
                    case 5:
                    case 10:
                    case 12:
                    case 15:
                    case 20:
                    case 22:
                    case 25:
                        // Line and marker types. Outside the stacking modes a missing point can
                        // break the line; in the stacking modes every point is joined to the
                        // previous one.
                        if (!this.xlmbQ.XARq() && !this.xlmbQ.X4Rq())
                        {
                            // Category placement or an unflagged empty row: a missing point's
                            // segment is built but not kept, and it marks the line broken. The
                            // first point after a gap adds a zero-length segment at itself, which
                            // starts the next run.
                            if (this.xnnbQ || bEmpty)
                            {
                                if (bNull)
                                {
                                    pNDL = new zbjZ(tmpY + dPrevValue, -dShiftX + (tmpX - dPrevX), tmpY + dStartY, -dShiftX + (tmpX - dX));
                                    bBroken = true;
                                }
                                else if (bPrevNull)
                                {
                                    pNDL = new zbjZ(tmpY + dStartY, -dShiftX + (tmpX - dX), tmpY + dStartY, -dShiftX + (tmpX - dX));
                                    vtLine.push(new zbjZ(pNDL));
                                }
                                else
                                {
                                    pNDL = new zbjZ(tmpY + dPrevValue, -dShiftX + (tmpX - dPrevX), tmpY + dStartY, -dShiftX + (tmpX - dX));
                                    vtLine.push(new zbjZ(pNDL));
                                }
                            }
                            else if (!bNull)
                            {
                                // By-value placement bridges missing points. After a break, a
                                // zero-length segment restarts the line; after a gap, the new
                                // segment starts from the last kept segment's xDibQ and xFibQ;
                                // otherwise it starts from the previous point.
                                if (bBroken)
                                {
                                    pNDL = new zbjZ(tmpY + dData, tmpX - dX, tmpY + dData, tmpX - dX);
                                }
                                else if (bPrevNull && vtLine.GetCount() > 0)
                                {
                                    pNDL = new zbjZ(vtLine.GetAt(vtLine.GetCount() - 1).xDibQ, vtLine.GetAt(vtLine.GetCount() - 1).xFibQ, tmpY + dData, tmpX - dX);
                                }
                                else
                                {
                                    pNDL = new zbjZ(tmpY + dPrevValue, tmpX - dPrevX, tmpY + dData, tmpX - dX);
                                }

                                vtLine.Add(new zbjZ(pNDL));
                                bBroken = false;
                            }
                            else
                            {
                                // A missing by-value point gets a segment only for its marker; the
                                // line itself is not extended.
                                pNDL = new zbjZ(tmpY + dPrevValue, tmpX - dPrevX, tmpY + dData, tmpX - dX);
                            }
                        }
                        else
                        {
                            pNDL = new zbjZ(tmpY + dPrevValue, -dShiftX + (tmpX - dPrevX), tmpY + dStartY, -dShiftX + (tmpX - dX));
                            vtLine.push(new zbjZ(pNDL));
                        }

                        // Top error end: calV of the value plus the error, clamped at 0, then kept
                        // at least dLineWidth beyond the point; xqnbQ flips which direction counts
                        // as beyond.
                        dTErr = this.xNmbQ.getTErrorAt(series);
                        if (Double.IsNaN(dTErr) || dTErr <= 0.0d)
                        {
                            dY = Double.NaN;
                        }
                        else
                        {
                            dY = this.calV(this.xinbQ, dRealData + dTErr, this.xhnbQ);

                            dY = zyuZ.__max(dY, 0.0d);

                            if (this.xqnbQ)
                            {
                                dY = zyuZ.__min(dY, dData - dLineWidth);
                            }
                            else
                            {
                                dY = zyuZ.__max(dY, dData + dLineWidth);
                            }

                            dY = tmpY + dY;
                        }

                        // The bottom error end mirrors the top one, using the value minus the
                        // error.
                        dBErr = this.xNmbQ.getBErrorAt(series);
                        if (Double.IsNaN(dBErr) || dBErr <= 0.0d)
                        {
                            dY2 = Double.NaN;
                        }
                        else
                        {
                            dY2 = this.calV(this.xinbQ, dRealData - dBErr, this.xhnbQ);

                            dY2 = zyuZ.__max(dY2, 0.0d);

                            if (this.xqnbQ)
                            {
                                dY2 = zyuZ.__max(dY2, dData + dLineWidth);
                            }
                            else
                            {
                                dY2 = zyuZ.__min(dY2, dData - dLineWidth);
                            }

                            dY2 = tmpY + dY2;
                        }

                        sct_tool = this.setTooltipDataLabel(series, dRealData);
                        ErrorBarMarker tmp = new ErrorBarMarker(series, pNDL, dY, dY2, tmpY, this.xlmbQ.getSeriesColor(series), this.xlmbQ, sct_tool, this.xlmbQ.getDataStringPos2(1));
                        // bShow decides whether the marker itself is shown; addToolTip is still
                        // called for hidden markers when labels are on.
                        tmp.SetShow(bShow);
                        tmp.initLabelPos();
                        sct.Add(tmp);

                        // A missing point still adds its marker to sct, but hidden and without a
                        // tooltip.
                        if (bNull)
                        {
                            tmp.SetVisible(false);
                        }
                        else if (labelVisible)
                        {
                            this.xEmbQ.addToolTip(tmp);
                        }

                        break;
                    case 8:
                        if (fpg == null)
                        {
                            fpg = new OZList<zajZ>();
                        }

                        // Stacked steps when several step series exist and XPNq is 2: totals split
                        // by sign with no xqnbQ swap, and a missing point drops to the base.
                        if (nStepCount > 1 && this.xlmbQ.XPNq() == 2)
                        {
                            if (!bNull)
                            {
                                if (dRealData >= 0.0d)
                                {
                                    lastDataArr1.set(nIndex, lastDataArr1.get(nIndex) + dRealData);
                                    dStartY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                                }
                                else
                                {
                                    lastDataArr2.set(nIndex, lastDataArr2.get(nIndex) + dRealData);
                                    dStartY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                                }
                            }
                            else
                            {
                                dData = 0.0d;
                                dStartY = 0.0d;
                            }
                        }

                        // Step outline: the first point rises from the base at the start edge,
                        // later points step at the midpoint between neighbours, and the last runs
                        // to the end edge and back down to the base. With xpnbQ, the start edge is
                        // the first point itself and the end lies xmnbQ beyond dEndX.
                        if (this.xpnbQ)
                        {
                            if (nIndex == 0)
                            {
                                fpg.push(new zajZ(tmpY, -dShiftX + tmpX - dX));
                                fpg.push(new zajZ(tmpY + dStartY, -dShiftX + tmpX - dX));
                            }
                            else if (nIndex == this.x3mbQ - 1)
                            {
                                // tmpX - dX - (dPrevX - dX) / 2 equals tmpX - (dPrevX + dX) / 2,
                                // so only the start and end edges differ from the other order.
                                fpg.push(new zajZ(tmpY + dPrevValue, -dShiftX + (tmpX - dX - (dPrevX - dX) / 2.0d)));
                                fpg.push(new zajZ(tmpY + dStartY, -dShiftX + (tmpX - dX - (dPrevX - dX) / 2.0d)));
                                fpg.push(new zajZ(tmpY + dStartY, -dShiftX + dEndX + this.xmnbQ));
                                fpg.push(new zajZ(tmpY, -dShiftX + dEndX + this.xmnbQ));
                            }
                            else
                            {
                                fpg.push(new zajZ(tmpY + dPrevValue, -dShiftX + (tmpX - dX - (dPrevX - dX) / 2.0d)));
                                fpg.push(new zajZ(tmpY + dStartY, -dShiftX + (tmpX - dX - (dPrevX - dX) / 2.0d)));
                            }
                        }
                        else if (nIndex == 0)
                        {
                            fpg.push(new zajZ(tmpY, -dShiftX + tmpX));
                            fpg.push(new zajZ(tmpY + dStartY, -dShiftX + tmpX));
                        }
                        else if (nIndex == this.x3mbQ - 1)
                        {
                            // For example, dPrevX 20 and dX 40 put the step at tmpX - 30, rising
                            // there from the previous level to the new one.
                            fpg.push(new zajZ(tmpY + dPrevValue, -dShiftX + (tmpX - (dPrevX + dX) / 2.0d)));
                            fpg.push(new zajZ(tmpY + dStartY, -dShiftX + (tmpX - (dPrevX + dX) / 2.0d)));
                            fpg.push(new zajZ(tmpY + dStartY, -dShiftX + dEndX));
                            fpg.push(new zajZ(tmpY, -dShiftX + dEndX));
                        }
                        else
                        {
                            fpg.push(new zajZ(tmpY + dPrevValue, -dShiftX + (tmpX - (dPrevX + dX) / 2.0d)));
                            fpg.push(new zajZ(tmpY + dStartY, -dShiftX + (tmpX - (dPrevX + dX) / 2.0d)));
                        }

                        sct_tool = this.setTooltipDataLabel(series, dRealData);
                        OZColumnTypeCell tmpStep = null;

                        // Each point finishes the cell of the previous point, whose far edge is
                        // only known now; the first such cell starts at tmpX, and later ones start
                        // at the earlier midpoint.
                        if (nIndex == 1)
                        {
                            tmpStep = new OZColumnTypeCell(series, new zbjZ(tmpY, -dShiftX + (tmpX - (dPrevX + dX) / 2.0d), tmpY + dPrevValue, -dShiftX + tmpX), this.xlmbQ.getSeriesColor(series), nIndex - 1, this.xlmbQ, pPrevTooltip, this.xlmbQ.getDataStringPos2(3));
                        }
                        else if (nIndex > 1)
                        {
                            tmpStep = new OZColumnTypeCell(series, new zbjZ(tmpY, -dShiftX + (tmpX - (dPrevX + dX) / 2.0d), tmpY + dPrevValue, -dShiftX + (tmpX - (dPrevX + dPrevPrevX) / 2.0d)), this.xlmbQ.getSeriesColor(series), nIndex - 1, this.xlmbQ, pPrevTooltip, this.xlmbQ.getDataStringPos2(3));
                        }

                        if (tmpStep != null)
                        {
                            tmpStep.SetShow(false);
                            tmpStep.initLabelPos();
                            sct.Add(tmpStep);

                            if (bPrevNull)
                            {
                                tmpStep.SetVisible(false);
                            }
                            else if (labelVisible)
                            {
                                this.xEmbQ.addToolTip(tmpStep);
                            }
                        }

                        // The last point's own cell runs from its midpoint to dEndX.
                        if (nIndex == this.x3mbQ - 1)
                        {
                            tmpStep = new OZColumnTypeCell(series, new zbjZ(tmpY, -dShiftX + dEndX, tmpY + dStartY, -dShiftX + (tmpX - (dPrevX + dX) / 2.0d)), this.xlmbQ.getSeriesColor(series), nIndex, this.xlmbQ, sct_tool, this.xlmbQ.getDataStringPos2(3));
                            tmpStep.SetShow(false);
                            tmpStep.initLabelPos();
                            sct.Add(tmpStep);

                            if (bNull)
                            {
                                tmpStep.SetVisible(false);
                            }
                            else if (labelVisible)
                            {
                                this.xEmbQ.addToolTip(tmpStep);
                            }
                        }

                        // Kept for the previous point's cell, which is built on the next row.
                        pPrevTooltip = sct_tool;
                        break;
                    case 4:
                    case 14:
                    case 24:
                        if (fpg == null)
                        {
                            fpg = new OZList<zajZ>();
                        }

                        zajZ pt = null;

                        // Stacked areas when several area series exist and XPNq is 2, split by
                        // sign as for steps.
                        if (nAreaCnt > 1 && this.xlmbQ.XPNq() == 2)
                        {
                            if (!bNull)
                            {
                                if (dRealData >= 0.0d)
                                {
                                    lastDataArr1.set(nIndex, lastDataArr1.get(nIndex) + dRealData);
                                    dStartY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                                }
                                else
                                {
                                    lastDataArr2.set(nIndex, lastDataArr2.get(nIndex) + dRealData);
                                    dStartY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                                }
                            }
                            else
                            {
                                dData = 0.0d;
                                dStartY = 0.0d;
                            }

                            pt = new zajZ(tmpY + dStartY, -dShiftX + (tmpX - dX));

                            // Missing by-value points are left out of the outline. The first kept
                            // point is preceded by a base point at dBasevalue, so the fill starts
                            // on the base line.
                            if (this.xnnbQ || !bNull)
                            {
                                if (fpg.GetCount() == 0)
                                {
                                    fpg.Add(new zajZ(tmpY + dBasevalue, -dShiftX + (tmpX - dX)));
                                }
                                fpg.Add(new zajZ(pt));
                            }
                        }
                        else
                        {
                            pt = new zajZ(tmpY + dStartY, -dShiftX + (tmpX - dX));

                            if (this.xnnbQ || !bNull)
                            {
                                if (fpg.GetCount() == 0)
                                {
                                    fpg.Add(new zajZ(tmpY + dBasevalue, -dShiftX + (tmpX - dX)));
                                }
                                fpg.Add(new zajZ(pt));
                            }
                        }

                        sct_tool = this.setTooltipDataLabel(series, dRealData);
                        // Marker carrying the point's tooltip and label; it is never shown itself.
                        ChartPointMarker tmpPointChart = new ChartPointMarker(series, pt, tmpY, this.xlmbQ.getSeriesColor(series), this.xlmbQ, sct_tool, this.xlmbQ.getDataStringPos2(1));
                        tmpPointChart.SetShow(false);
                        tmpPointChart.initLabelPos();
                        sct.Add(tmpPointChart);

                        if (bNull)
                        {
                            tmpPointChart.SetVisible(false);
                        }
                        else if (labelVisible)
                        {
                            this.xEmbQ.addToolTip(tmpPointChart);
                        }
                        break;
                    case 1:
                        // Bars span from the base offset to the value offset, with dBarEnd the
                        // larger of the two; isReverse marks values below the base.
                        dData = zyuZ.__min(dData, dStartY);

                        double dBarEnd = dStartY > dBasevalue ? tmpY + dStartY : tmpY + dBasevalue;
                        double dBarLength = Math.Abs(dStartY - dBasevalue);
                        int nLabelPos = 1;
                        bool isReverse = dStartY < dBasevalue;

                        if (nBarCount > 1)
                        {
                            // Side-by-side bars (XPNq 1).
                            if (this.xlmbQ.XPNq() == 1)
                            {
                                if (this.xnnbQ)
                                {
                                    // Each bar's share of the step: with xUnbQ 100, xunbQ 20,
                                    // xvnbQ 0.5 and 4 bars, (100 - 20 + 10) / 4 - 10 = 12.5. If
                                    // XoNq caps the width lower, the gap widens to fill the step:
                                    // width 10 gives (100 - 40) / (3 * 0.5 + 1) = 24, and 4 * 10 +
                                    // 3 * 0.5 * 24 + 24 = 100.
                                    dCalcWidth = (this.xUnbQ - this.xunbQ + this.xvnbQ * this.xunbQ) / nBarCount - this.xvnbQ * this.xunbQ;
                                    dBarW = zyuZ.__min(dCalcWidth, this.xlmbQ.XoNq());
                                    dBarW = zyuZ.__max(dBarW, 0.0d);

                                    if (dBarW == dCalcWidth)
                                    {
                                        dGapW = this.xunbQ;
                                    }
                                    else
                                    {
                                        dGapW = (this.xUnbQ - dBarW * nBarCount) / ((nBarCount - 1) * this.xvnbQ + 1.0d);
                                    }

                                    // The type-509 cluster layout needs no half-step shift;
                                    // otherwise shift by half a step unless isAdditionalX already
                                    // moved the point.
                                    if (this.xlmbQ.XRQq() == 2 && this.xlmbQ.XiDq() == 509 &&
                                        this.xlmbQ.XPNq() == 1 && this.xlmbQ.getCustomBarCnt(this.xNmbQ.getColumnCount()) > 1)
                                    {
                                        dShiftX = 0.0d;
                                    }
                                    else if (!this.isAdditionalX())
                                    {
                                        dShiftX = this.xUnbQ / 2.0d;
                                    }
                                    else
                                    {
                                        dShiftX = 0.0d;
                                    }

                                    // Bar k = m_nNegCount sits k slots of (width + xvnbQ * gap)
                                    // back from the shifted point, after half an outer gap and its
                                    // own width.
                                    dBarPos = tmpX - dX - (dBarW + this.xvnbQ * dGapW) * this.m_nNegCount - dGapW / 2.0d - dBarW + dShiftX;
                                    pNDL = new zbjZ(dBarEnd - dBarLength, dBarPos, dBarEnd, dBarPos + dBarW);
                                }
                                else
                                {
                                    // By value: bars of width XoNq laid side by side from
                                    // dLengthPer. With XoNq 10 and 3 bars (dLengthPer 15), bar 0
                                    // spans offsets 5 to 15, bar 1 spans -5 to 5, and bar 2 spans
                                    // -15 to -5 around the point.
                                    pNDL = new zbjZ(dBarEnd - dBarLength, tmpX - dX + this.dLengthPer - this.xlmbQ.XoNq() * (this.m_nNegCount + 1), dBarEnd, tmpX - dX + this.dLengthPer - this.xlmbQ.XoNq() * this.m_nNegCount);
                                }

                                nLabelPos = 1;
                            }
                            else
                            {
                                // Stacked bars (XPNq not 1): totals split by sign as in sign-split
                                // stacking, and isReverse depends on both the sign and xqnbQ.
                                if (!bNull)
                                {
                                    if (dRealData >= 0.0d)
                                    {
                                        if (this.xqnbQ)
                                        {
                                            dStartY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                                        }
                                        else
                                        {
                                            dLastY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                                        }

                                        lastDataArr1.set(nIndex, lastDataArr1.get(nIndex) + dRealData);

                                        if (this.xqnbQ)
                                        {
                                            dLastY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                                        }
                                        else
                                        {
                                            dStartY = this.calV(this.xinbQ, lastDataArr1.get(nIndex), this.xhnbQ);
                                        }

                                        dData = dStartY - dLastY;
                                        isReverse = this.xqnbQ;
                                    }
                                    else
                                    {
                                        if (this.xqnbQ)
                                        {
                                            dLastY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                                        }
                                        else
                                        {
                                            dStartY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                                        }

                                        lastDataArr2.set(nIndex, lastDataArr2.get(nIndex) + dRealData);

                                        if (this.xqnbQ)
                                        {
                                            dStartY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                                        }
                                        else
                                        {
                                            dLastY = this.calV(this.xinbQ, lastDataArr2.get(nIndex), this.xhnbQ);
                                        }

                                        dData = dStartY - dLastY;
                                        isReverse = !this.xqnbQ;
                                    }
                                }
                                else
                                {
                                    dData = 0.0d;
                                    dStartY = 0.0d;
                                }

                                // Single bar width: on category placement, the step minus its gap,
                                // capped by XoNq; by value, just XoNq.
                                dSingleBarW = this.xnnbQ ? zyuZ.__min(this.xUnbQ - this.xunbQ, this.xlmbQ.XoNq()) : this.xlmbQ.XoNq();
                                dSingleBarW = zyuZ.__max(dSingleBarW, 0.0d);

                                if (this.xnnbQ)
                                {
                                    // With style-1 series on both LR sides, two stacks stand side
                                    // by side, using the two-bar form of the width formula; LR
                                    // zero or more takes slot 0 and below zero takes slot 1.
                                    if (this.m_nPosFirstIndex > 0 && this.m_nPosSecondIndex > 0)
                                    {
                                        dCalcWidth = (this.xUnbQ - this.xunbQ + this.xvnbQ * this.xunbQ) / 2.0d - this.xvnbQ * this.xunbQ;
                                        dBarW = zyuZ.__min(dCalcWidth, this.xlmbQ.XoNq());
                                        dBarW = zyuZ.__max(dBarW, 0.0d);

                                        if (dBarW == dCalcWidth)
                                        {
                                            dGapW = this.xunbQ;
                                        }
                                        else
                                        {
                                            dGapW = (this.xUnbQ - dBarW * 2.0d) / (this.xvnbQ + 1.0d);
                                        }

                                        if (!this.isAdditionalX())
                                        {
                                            dShiftX = this.xUnbQ / 2.0d;
                                        }
                                        else
                                        {
                                            dShiftX = 0.0d;
                                        }

                                        dBarPos = tmpX - dX - (dBarW + this.xvnbQ * dGapW) * (bPositive ? 0 : 1) - dGapW / 2.0d - dBarW + dShiftX;
                                        pNDL = new zbjZ(tmpY + dStartY - dData, dBarPos, tmpY + dStartY, dBarPos + dBarW);
                                    }
                                    else
                                    {
                                        pNDL = new zbjZ(tmpY + dStartY - dData, -dShiftX + (tmpX - dX - dSingleBarW / 2.0d), tmpY + dStartY, -dShiftX + (tmpX - dX + dSingleBarW / 2.0d));
                                    }
                                }
                                else if (this.m_nPosFirstIndex > 0 && this.m_nPosSecondIndex > 0)
                                {
                                    // By value, the two stacks sit on either side of the point,
                                    // with dLengthPer equal to one bar width.
                                    pNDL = new zbjZ(tmpY + dStartY - dData, tmpX - dX + this.dLengthPer - dSingleBarW * ((bPositive ? 0 : 1) + 1), tmpY + dStartY, tmpX - dX + this.dLengthPer - dSingleBarW * (bPositive ? 0 : 1));
                                }
                                else
                                {
                                    // Otherwise, one stack is centred on the point.
                                    pNDL = new zbjZ(tmpY + dStartY - dData, -dShiftX + (tmpX - dX - dSingleBarW / 2.0d), tmpY + dStartY, -dShiftX + (tmpX - dX + dSingleBarW / 2.0d));
                                }

                                nLabelPos = 3;
                            }
                        }
                        else
                        {
                            // Only one bar series: a single centred bar from the base to the
                            // value.
                            dSingleBarW = this.xnnbQ ? zyuZ.__min(this.xUnbQ - this.xunbQ, this.xlmbQ.XoNq()) : this.xlmbQ.XoNq();
                            dSingleBarW = zyuZ.__max(dSingleBarW, 0.0d);
                            pNDL = new zbjZ(dBarEnd - dBarLength, -dShiftX + (tmpX - dX - dSingleBarW / 2.0d), dBarEnd, -dShiftX + (tmpX - dX + dSingleBarW / 2.0d));
                            nLabelPos = 1;
                        }

                        sct_tool = this.setTooltipDataLabel(series, dRealData);

                        // For bars, the error ends are clamped only to the bar end, with no
                        // line-width margin.
                        dTErr = this.xNmbQ.getTErrorAt(series);
                        if (Double.IsNaN(dTErr) || dTErr <= 0.0d)
                        {
                            dY = Double.NaN;
                        }
                        else
                        {
                            dY = this.calV(this.xinbQ, dRealData + dTErr, this.xhnbQ);
                            dY = zyuZ.__max(dY, 0.0d);

                            if (this.xqnbQ)
                            {
                                dY = zyuZ.__min(dY, dData);
                            }
                            else
                            {
                                dY = zyuZ.__max(dY, dData);
                            }

                            dY = tmpY + dY;
                        }

                        dBErr = this.xNmbQ.getBErrorAt(series);
                        if (Double.IsNaN(dBErr) || dBErr <= 0.0d)
                        {
                            dY2 = Double.NaN;
                        }
                        else
                        {
                            dY2 = this.calV(this.xinbQ, dRealData - dBErr, this.xhnbQ);
                            dY2 = zyuZ.__max(dY2, 0.0d);

                            if (this.xqnbQ)
                            {
                                dY2 = zyuZ.__max(dY2, dData);
                            }
                            else
                            {
                                dY2 = zyuZ.__min(dY2, dData);
                            }

                            dY2 = tmpY + dY2;
                        }

                        // Label position 1 is used for single or side-by-side bars and 3 for
                        // stacked ones.
                        ErrorBarColumnCell db = new ErrorBarColumnCell(series, pNDL, dY, dY2, this.xlmbQ.getSeriesColor(series), series, this.xlmbQ, sct_tool, this.xlmbQ.getDataStringPos2(nLabelPos));
                        db.setReversePos(isReverse);
                        sct.Add(db);

                        if (bNull)
                        {
                            db.SetVisible(false);
                        }
                        else if (labelVisible)
                        {
                            this.xEmbQ.addToolTip(db);
                        }

                        break;
                    case 11:
                    case 21:
                        // Stacked column types: heights come from the stacking branches above, and
                        // placement matches the stacked-bar layout.
                        dData = zyuZ.__min(dData, dStartY);

                        dSingleBarW = this.xnnbQ ? zyuZ.__min(this.xUnbQ - this.xunbQ, this.xlmbQ.XoNq()) : this.xlmbQ.XoNq();
                        dSingleBarW = zyuZ.__max(dSingleBarW, 0.0d);

                        if (this.xnnbQ)
                        {
                            if (this.m_nPosFirstIndex > 0 && this.m_nPosSecondIndex > 0)
                            {
                                dCalcWidth = (this.xUnbQ - this.xunbQ + this.xvnbQ * this.xunbQ) / 2.0d - this.xvnbQ * this.xunbQ;
                                dBarW = zyuZ.__min(dCalcWidth, this.xlmbQ.XoNq());
                                dBarW = zyuZ.__max(dBarW, 0.0d);

                                if (dBarW == dCalcWidth)
                                {
                                    dGapW = this.xunbQ;
                                }
                                else
                                {
                                    dGapW = (this.xUnbQ - dBarW * 2.0d) / (this.xvnbQ + 1.0d);
                                }

                                if (!this.isAdditionalX())
                                {
                                    dShiftX = this.xUnbQ / 2.0d;
                                }
                                else
                                {
                                    dShiftX = 0.0d;
                                }

                                dBarPos = tmpX - dX - (dBarW + this.xvnbQ * dGapW) * (bPositive ? 0 : 1) - dGapW / 2.0d - dBarW + dShiftX;
                                pNDL = new zbjZ(tmpY + dStartY - dData, dBarPos, tmpY + dStartY, dBarPos + dBarW);
                            }
                            else
                            {
                                pNDL = new zbjZ(tmpY + dStartY - dData, -dShiftX + (tmpX - dX - dSingleBarW / 2.0d), tmpY + dStartY, -dShiftX + (tmpX - dX + dSingleBarW / 2.0d));
                            }
                        }
                        else if (this.m_nPosFirstIndex > 0 && this.m_nPosSecondIndex > 0)
                        {
                            pNDL = new zbjZ(tmpY + dStartY - dData, tmpX - dX + this.dLengthPer - dSingleBarW * ((bPositive ? 0 : 1) + 1), tmpY + dStartY, tmpX - dX + this.dLengthPer - dSingleBarW * (bPositive ? 0 : 1));
                        }
                        else
                        {
                            pNDL = new zbjZ(tmpY + dStartY - dData, -dShiftX + (tmpX - dX - dSingleBarW / 2.0d), tmpY + dStartY, -dShiftX + (tmpX - dX + dSingleBarW / 2.0d));
                        }

                        sct_tool = this.setTooltipDataLabel(series, dRealData);
                        OZColumnTypeCell dr = new OZColumnTypeCell(series, pNDL, this.xlmbQ.getSeriesColor(series), series, this.xlmbQ, sct_tool, this.xlmbQ.getDataStringPos2(3));
                        dr.initLabelPos();
                        sct.Add(dr);

                        if (bNull)
                        {
                            dr.SetVisible(false);
                        }
                        else if (labelVisible)
                        {
                            this.xEmbQ.addToolTip(dr);
                        }

                        // Connector lines are drawn between neighbouring bars when XjSq is on,
                        // unless both points are missing; their ends are the previous and current
                        // bar edges chosen by xqnbQ and xpnbQ.
                        if (!bNull || !bPrevNull)
                        {
                            if (this.xlmbQ.XjSq() && pPrevBar != null
                                && (nChartType == 11 || nChartType == 21 || nChartType == 212 || nChartType == 222))
                            {
                                double dFromX = this.xqnbQ ? pPrevBar.xCibQ : pPrevBar.xDibQ;
                                double dFromY = this.xpnbQ ? pPrevBar.xFibQ : pPrevBar.xEibQ;
                                double dToX = this.xqnbQ ? pNDL.xCibQ : pNDL.xDibQ;
                                double dToY = this.xpnbQ ? pNDL.xEibQ : pNDL.xFibQ;
                                this.xrmbQ.xvpbQ.Add(new ChartGridLine(new zbjZ(dFromX, dFromY, dToX, dToY), this.xlmbQ.XsPq(), this.xlmbQ.XtPq(), this.xlmbQ.XuPq(), this.xlmbQ.XvPq(), this.xlmbQ));
                            }
                        }

                        // pPrevBar is updated even for missing points.
                        pPrevBar = pNDL;
                        break;
                }

                // Carried to the next row; rows skipped for a missing row value do not update
                // these.
                dPrevPrevX = dPrevX;
                dPrevX = dX;
                dPrevValue = dStartY;
                bPrevNull = bNull;
            }

            // For shown marker types, each marker's extent along the category axis is reset to
            // reach halfway to its neighbours' xFibQ. The first starts at tmpX - dFirstX and the
            // last ends at tmpX - dOffX.
            if (bShow)
            {
                var vtList = sct.XeGq();
                int size = vtList.GetCount();

                for (int i = 0; i < size; i++)
                {
                    BarDataShape dsc = (BarDataShape)vtList.GetAt(i);

                    if (i == 0)
                    {
                        dsc.xcqbQ.xCibQ = tmpX - dFirstX;
                    }
                    else
                    {
                        dsc.xcqbQ.xCibQ = (dsc.xcqbQ.xFibQ + ((BarDataShape)vtList.GetAt(i - 1)).xcqbQ.xFibQ) / 2.0d;
                    }

                    if (i == size - 1)
                    {
                        dsc.xcqbQ.xEibQ = tmpX - dOffX;
                    }
                    else
                    {
                        dsc.xcqbQ.xEibQ = (dsc.xcqbQ.xFibQ + ((BarDataShape)vtList.GetAt(i + 1)).xcqbQ.xFibQ) / 2.0d;
                    }
                }
            }

            int tmpSize;

            // One shape per type; types with no case return null, which basicGraph leaves out of
            // xopbQ.
            switch (nChartType)
            {
                case 0:
                case 5:
                case 10:
                case 15:
                case 20:
                case 25:
                    return new LineSeriesShape(series, vtLine, this.xlmbQ.getSeriesColor(series), this.xlmbQ, sct, this.xNmbQ.getColPivot(series));

                case 4:
                case 14:
                case 24:
                    // Closes the area outline: the added point takes xT3Q from the first point and
                    // xU3Q from the last.
                    if (fpg.length() != 0)
                    {
                        fpg.add(new zajZ(fpg.get(0).xT3Q, fpg.get(fpg.length() - 1).xU3Q));
                    }

                    tmpSize = fpg.length();
                    return new ChartAreaShape(series, new OZShapePolygon(fpg, tmpSize), this.xlmbQ.getSeriesColor(series), this.xlmbQ, sct, this.xNmbQ.getColPivot(series), true);

                case 8:
                    // The step outline already ends on the base line at dEndX, pushed with the
                    // last category.
                    tmpSize = fpg.length();
                    return new ChartAreaShape(series, new OZShapePolygon(fpg, tmpSize), this.xlmbQ.getSeriesColor(series), this.xlmbQ, sct, this.xNmbQ.getColPivot(series), true);

                case 2:
                case 12:
                case 22:
                    return new zVkZ(series, this.xlmbQ.getSeriesColor(series), this.xlmbQ, sct, this.xNmbQ.getColPivot(series));

                case 1:
                case 11:
                case 21:
                    return new zKkZ(series, this.xlmbQ.getSeriesColor(series), this.xlmbQ, sct, this.xNmbQ.getColPivot(series));

                default:
                    return null;
            }
        }

        protected override double getGapL()
        {
            // The padding is added on both sides, so a centred cluster has room at either end.
            return this.xlmbQ.getGapL() + this.dLengthPer;
        }

        protected override double getGapR()
        {
            return this.xlmbQ.getGapR() + this.dLengthPer;
        }

        /// <summary>
        /// Returns class styles when xonbQ is 3, and integer styles when several bar, area or step
        /// series stack (XARq, X4Rq or XPNq 2). It returns null otherwise, including when there are
        /// no series.
        /// </summary>
        protected override IntArray getSpecialCheck()
        {
            int nSeriesCount = this.xNmbQ.getColumnCount();

            if (nSeriesCount < 1)
            {
                return null;
            }

            IntArray specialArr;
            int i;

            if (this.xonbQ == 3)
            {
                specialArr = new IntArray();
                for (i = 0; i < nSeriesCount; i++)
                {
                    specialArr.Add(this.xlmbQ.getCustomStyle_ToClass(i));
                }
                return specialArr;
            }

            int nBarCount = this.xlmbQ.getCustomBarCnt(nSeriesCount);

            int nAreaCnt = this.xlmbQ.getCustomAreaCnt(nSeriesCount);
            int nStepCount = this.xlmbQ.getCustomStepCnt(nSeriesCount);

            if ((nBarCount > 1) || (nAreaCnt > 1) || (nStepCount > 1))
            {
                if ((this.xlmbQ.XARq()) || (this.xlmbQ.X4Rq()) || (this.xlmbQ.XPNq() == 2))
                {
                    specialArr = new IntArray();
                    for (i = 0; i < nSeriesCount; i++)
                    {
                        specialArr.Add(this.xlmbQ.getCustomStyle_ToInt(i));
                    }
                    return specialArr;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        protected override void calcTickInterval(OZSize pDC)
        {
            // The type-509 cluster layout divides the span into equal steps itself instead of
            // using the base calculation.
            if (this.xlmbQ.XRQq() == 2
                && this.xlmbQ.XiDq() == 509
                && this.xlmbQ.XPNq() == 1
                && this.xlmbQ.getCustomBarCnt(this.xNmbQ.getColumnCount()) > 1)
            {
                int nTickCnt = this.getGridXCount();
                // At least one step, so the division below never divides by zero.
                nTickCnt = (nTickCnt > 0) ? nTickCnt : 1;

                // With xWnbQ, xVnbQ is the whole span; otherwise the span is what remains of xHibQ
                // after both margins, xPnbQ, xQnbQ, xVnbQ and both gaps. For example, 600
                // remaining with 4 ticks gives xUnbQ 150.
                if (this.xWnbQ)
                {
                    this.xUnbQ = (double)this.xVnbQ / nTickCnt;
                }
                else
                {
                    this.xUnbQ = (double)(pDC.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ
                        - xPnbQ - xQnbQ - this.xVnbQ - getGapL() - getGapR()) / nTickCnt;
                }

                // xmnbQ is the full span again, the far end from which reversed category placement
                // measures.
                this.xmnbQ = (this.xUnbQ) * nTickCnt;

                return;
            }

            base.calcTickInterval(pDC);
        }

        /// <summary>
        /// The horizontal type-509 clustered bar layout uses xTnbQ as its grid count.
        /// </summary>
        protected override int getGridXCount()
        {
            // Returning xTnbQ here supplies the tick count that calcTickInterval divides the span
            // by.
            if (xlmbQ.XRQq() == 2
               && xlmbQ.XiDq() == 509
               && xlmbQ.XPNq() == 1
               && xlmbQ.getCustomBarCnt(this.xNmbQ.getColumnCount()) > 1)
            {
                return this.xTnbQ;
            }

            return base.getGridXCount();
        }
    }
}
