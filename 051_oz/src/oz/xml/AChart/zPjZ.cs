/*
 * Computes the layout of an axis chart before drawing: the plot width per X interval, the depth
 * offset, and the room reserved for X, Y and depth-axis labels and titles. commonjob drives it. It
 * sets the margins and depth offset first. It then measures the depth, left and right labels,
 * applies the minimum left width, and fixes the X interval size. Only then does it measure the X
 * labels, because their slot widths depend on that interval size. Finally it fixes the vertical
 * scales and titles. The methods share state through inherited fields: xUnbQ, xZmbQ, xPnbQ, xQnbQ,
 * xRnbQ, xSnbQ and xVnbQ, plus the fields declared here. Those must be computed in that order,
 * since each later step subtracts earlier insets from the available size.
 */
global using zPjZ = oz.xml.AChart.zPjZ;
using System;
using oz.client.util;

namespace oz.xml.AChart
{
    /// <summary>
    /// Adds to the inherited layout the depth-offset and label-inset arithmetic, plus the
    /// value-to-pixel conversions for the X axis and the vertical axes.
    /// </summary>
    class zPjZ : zQjZ
    {
        #region nns
        /// <summary>
        /// Spacing added after each depth step; the constructor sets it to 5. commonjob adds it to
        /// xlmbQ.XpNq() per step and subtracts one trailing spacing, so 3 steps of 10 give (10 + 5)
        /// * 3 - 5 = 40.
        /// </summary>
        protected double xtnbQ;
        /// <summary>
        /// Value read from the chart property in the constructor and used as the divisor for xvnbQ.
        /// </summary>
        protected double xunbQ;
        /// <summary>
        /// Quotient of p.X8Nq() and xunbQ. It is 0 when xunbQ is 0, so construction never divides
        /// by zero.
        /// </summary>
        protected double xvnbQ;
        /// <summary>
        /// Largest distance that a depth-axis label reaches past the depth offset, found by
        /// calcLabelZInset. commonjob raises the right inset xQnbQ to at least this value, and
        /// getXTitle_Width_Legend uses it as well.
        /// </summary>
        protected double xwnbQ;
        /// <summary>
        /// Height of the first label row when X labels alternate between two rows. calcLabelXInset
        /// resets it to 0, so it stays 0 when labels are not staggered, and the second row's height
        /// is stacked on top of it.
        /// </summary>
        protected double xxnbQ;
        #endregion

        #region cns
        /// <summary>
        /// Passes every argument to the base constructor, then sets the local spacing and ratio
        /// fields. The other fields start at zero until commonjob runs.
        /// </summary>
        public zPjZ(OZCDC pDC, oz.client.util.OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC, m, p, s, t)
        {
            xwnbQ = 0;
            xtnbQ = 5;
            xxnbQ = 0;

            // Guard against division by zero: if p.X6Nq() returns 0, the ratio is defined as 0
            // instead of an infinity or NaN.
            xunbQ = p.X6Nq();
            if (xunbQ == 0)
            {
                xvnbQ = 0;
            }
            else
            {
                xvnbQ = p.X8Nq() / xunbQ;
            }
        }
        #endregion

        #region fns
        /// <summary>
        /// Returns true whenever xWnbQ is set. Otherwise it checks the chart kind from xlmbQ.XiDq()
        /// against a fixed list of codes. calcLabelZInset uses it to decide whether column names
        /// need depth-label room when xWnbQ is false.
        /// </summary>
        protected virtual Boolean isZ3D_Style()
        {
            if (xWnbQ) 
            {
                return true;
            }

            int eChart = xlmbQ.XiDq();
            switch (eChart)
            {
                case 0x47:
                case 0x110:
                case 0x112:
                case 0x114:
                case 0x28:
                case 0x2c:
                case 0x1d7:
                case 0x1d8:
                case 0x1da:
                case 0x1dc:
                case 0x1b8:
                case 0x1bc:
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Divides the usable horizontal length into t category intervals. t is xTnbQ when
        /// isAdditionalX() holds and xTnbQ - 1 otherwise, never less than 1. For example, xTnbQ = 4
        /// without the additional slot gives t = 3, and a usable width of 300 gives xUnbQ = 100.
        /// </summary>
        protected virtual void calcTickInterval(OZSize d)
        {
            int t = 1;
            if (isAdditionalX())
            {
                t = xTnbQ > 0 ? xTnbQ : 1;
            } else
            {
                t = xTnbQ - 1 > 0 ? xTnbQ - 1 : 1;
            }
            
            // With xWnbQ set, the length being divided is the depth offset xVnbQ rather than the
            // plot width.
            if (xWnbQ)
            {
                xUnbQ = xVnbQ / (double)t;
            } else
            {
                // Usable width is the total width minus both outer margins, both label insets,
                // both gaps and the depth offset, plus xrmbQ.xBpbQ. calibrateGraph_X and commonjob
                // repeat the same expression.
                xUnbQ = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ) / (double)t;
            }
            // Stores the total length back in xmnbQ, so xmnbQ = xUnbQ * t (300 in the example
            // above).
            xmnbQ = xUnbQ * t;
        }

        /// <summary>
        /// Value-axis counterpart of calcTickInterval. It divides the same usable length, or the
        /// depth offset when xWnbQ is set, into xVmbQ intervals, so xUnbQ becomes pixels per
        /// interval. xVmbQ must be nonzero or the result is infinite.
        /// </summary>
        protected virtual void calibrateGraph_X(OZSize d)
        {
            if (xWnbQ)
            {
                xUnbQ = xVnbQ / (double) xVmbQ;
            }
            else
            {
                xUnbQ = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ) / (double)xVmbQ;
            }
        }
        
        /// <summary>
        /// Sizes the left vertical scale only when a left axis exists. The plot height passed on is
        /// the total height minus both vertical margins, the depth offset and the X-label reserve
        /// xZmbQ, so calcLabelXInset must run first.
        /// </summary>
        protected virtual void calibrateGraph_L(OZSize d) {
            if(!xNmbQ.haveLR( 1 ))
                return;
        
            double h = xVnbQ + xZmbQ;
            setGridIncrementV( (d.xHibQ - xGmbQ.xFibQ - xGmbQ.xEibQ - h), false );
        }
    
        /// <summary>
        /// Mirror of calibrateGraph_L for the right axis. It uses the same height and passes true
        /// so setGridIncrementV sets up the right side.
        /// </summary>
        protected virtual void calibrateGraph_R(OZSize d) {
            if(!xNmbQ.haveLR( -1 ))
                return;
        
            double h = xVnbQ + xZmbQ;
            setGridIncrementV( (d.xHibQ - xGmbQ.xFibQ - xGmbQ.xEibQ - h) , true);
        }
    
        /// <summary>
        /// Converts an X value n into a pixel distance along the axis. With xpnbQ set it measures
        /// from the upper end u; otherwise it measures from the lower end l. Values before the
        /// measuring end, or a degenerate range, give 0.
        /// </summary>
        protected double calV_X(double u, double n, double l)
        {
            // Logarithmic branch. The distance is the fraction of decades between the end and n,
            // scaled to the full axis length xUnbQ * xVmbQ.
            if(xsnbQ)
            {
                // Logarithms need positive inputs. A nonpositive input maps to the measuring end,
                // which is 0 or the full length depending on xpnbQ.
                if(u <= 0 || n <= 0 || l <= 0)
                {
                    if(xpnbQ == false)
                        return 0;
                    else
                        return xUnbQ * xVmbQ;
                }
    
                // Example: l = 1, n = 100, xPmbQ = 1, xmnbQ = 1000 and a length of 300 give t = 2,
                // t2 = 3, and a result of 2 / 3 * 300 = 200.
                double t = xpnbQ ? (Math.Log10(u) - Math.Log10(n)) : (Math.Log10(n) - Math.Log10(l));
                if(t < 0)
                    return 0;

                double t2 = Math.Log10(xmnbQ) - Math.Log10(xPmbQ);
                if(t2 <= 0)
                    return 0;

                return t / t2 * (xUnbQ*xVmbQ);
            }
            else
            {
                // Linear branch: value difference divided by the value step xTmbQ, times pixels
                // per interval xUnbQ. For example, n - l = 25, xTmbQ = 10 and xUnbQ = 40 give 100.
                double t = xpnbQ ? u - n : n - l;
                if((xTmbQ == 0) || t < 0)
                    return 0;

                return t / xTmbQ * xUnbQ;
            }
        }
    
        /// <summary>
        /// Same mapping as calV_X, but it returns NaN when the step xTmbQ is 0 or a logarithmic
        /// input is nonpositive. Callers can then tell an unplottable value apart from a real
        /// distance of 0.
        /// </summary>
        protected double calV_X_CheckNaN(double u, double n, double l)
        {
            if(xTmbQ == 0)
                return double.NaN;
                
            if(xsnbQ)
            {
                if(u <= 0 || n <= 0 || l <= 0)
                {
                    return double.NaN;
                }

                double t = xpnbQ ? (Math.Log10(u) - Math.Log10(n)) : (Math.Log10(n) - Math.Log10(l));
                if(t < 0)
                    return 0;
            
                double t2 = Math.Log10(xmnbQ) - Math.Log10(xPmbQ);
                if(t2 <= 0)
                    return 0;

                return t / t2 * (xUnbQ*xVmbQ);
            }
            else
            {
                double t = xpnbQ ? u - n : n - l;
                if((xTmbQ == 0) || t < 0)
                    return 0;

                return t / xTmbQ * xUnbQ;
            }
        }
    
        /// <summary>
        /// Vertical counterpart of calV_X. xrnbQ selects the log scale, xqnbQ the measuring end,
        /// xhnbQ..xinbQ the value range, xknbQ the step, xjnbQ the pixels per step and xlnbQ the
        /// step count. It reads whichever axis reSetV last selected.
        /// </summary>
        protected double calV(double u, double n, double l)
        {
            if(xrnbQ)
            {
                if(u <= 0 || n <= 0 || l <= 0)
                {
                    if(xqnbQ == false)
                        return 0;
                    else
                        return xjnbQ * xlnbQ;
                }
    
                // Example: with xqnbQ false, l = 10, n = 100, xhnbQ = 10, xinbQ = 10000 and a
                // length of 300, t = 1, t2 = 3, and the result is 100.
                double t = xqnbQ ? (Math.Log10(u) - Math.Log10(n)) : (Math.Log10(n) - Math.Log10(l));
                if(t < 0)
                    return 0;
            
                double t2 = Math.Log10(xinbQ) - Math.Log10(xhnbQ);
                if(t2 <= 0)
                    return 0;

                return t / t2 * (xjnbQ * xlnbQ);
            }
            else
            {
                double t = xqnbQ ? (u - n) : (n - l);
                if((xknbQ == 0) || t < 0)
                    return 0;

                return t / xknbQ * xjnbQ;
            }
        }
    
        /// <summary>
        /// NaN-returning variant of calV: a zero step or a nonpositive log input yields NaN instead
        /// of 0 or the full length.
        /// </summary>
        protected double calV_CheckNaN(double u, double n, double l)
        {
            if(xknbQ == 0)
                return double.NaN;
                
            if(xrnbQ)
            {
                if(u <= 0 || n <= 0 || l <= 0)
                {
                    return double.NaN;
                }

                double t = xqnbQ ? (Math.Log10(u) - Math.Log10(n)) : (Math.Log10(n) - Math.Log10(l));
                if(t < 0)
                    return 0;

                double t2 = Math.Log10(xinbQ) - Math.Log10(xhnbQ);
                if(t2 <= 0)
                    return 0;

                return t / t2 * (xjnbQ * xlnbQ);
            }
            else
            {
                double t = xqnbQ ? u - n : n - l;
                if((xknbQ == 0) || t < 0)
                    return 0;

                return t / xknbQ * xjnbQ;
            }
        }
    
        /// <summary>
        /// Sets xZmbQ, the height reserved below the plot for X labels, and x2mbQ, that height
        /// before any title is added. It sizes each label against the width of its slot. It
        /// staggers labels into two rows when a slot is too narrow and staggering is allowed. When
        /// the vertical axes cross above their minimum, it can shrink the reserve to the part of
        /// the labels that hangs below the plot.
        /// </summary>
        protected virtual void calcLabelXInset(OZSize d)
        {
            // Starts with no second row. Every path below that never staggers leaves this 0, so
            // adding it later changes nothing.
            xxnbQ = 0;
            
            if (xWnbQ)
            {
                // Here the labels are column names along the depth direction. Without them only a
                // 2-pixel reserve is kept.
                if (!xlmbQ.XySq())
                {
                    xZmbQ = 2;
                }
                else
                {
                    int colCnt = xNmbQ.getColumnCount();
                    if (colCnt > 0)
                    {
                        // Each column takes three units and the last trailing unit is dropped, so
                        // n columns share the width as n * 3 - 1 units. For example, 4 columns
                        // over a width of 220 give 20 per unit.
                        double w = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ) / (colCnt * 3-1);
                        calcLabelXInset2Type(d, w);
                    }
                }
            }
            else if (!xlmbQ.XnSq())
            {
                xZmbQ = 2;
            }
            else
            {
                xZmbQ = 2;
                
                // Works on a copy of label style 6, so autosizing and the angle, width and caption
                // changes below do not alter the shared style.
                OZChartLabel preLabel = xlmbQ.xTzbQ.get(6).copyLabel();
                
                if(xlmbQ.XRSq())
                    preLabel.setInclined(45);
                
                // Only every gap-th tick gets a label: index 0, then gap, 2 * gap and so on.
                int gap = xlmbQ.X3Oq();
                Boolean bValid = xlmbQ.XRRq();
                
                // Test pass. Staggering is used only if it is allowed and at least one label is
                // wider than its single-width slot. bValid becomes true on the first label that
                // overflows, which stops the scan.
                if(bValid){
                    bValid = false;
                    // Category axis: tested only with a single depth level, walking the visible
                    // row names in steps of gap and using each item's span as its slot width.
                    if(xnnbQ){
                        if(xNmbQ.getDepthCountRow() == 1){
                            xNmbQ.setDepthRow(0);
                            if(xNmbQ.isVisibleDepthRow()) {
                                xNmbQ.first();
                                int l;
                                double s = 0;
                                while((l = xNmbQ.next2(gap)) > 0){
                                    s = xUnbQ * (bValid ? 2 : 1) * xNmbQ.getWidth(l);
                                    preLabel.setCaption(xNmbQ.getRowName2());
                                    preLabel.autoSizeOffSet(xFmbQ, 51);
                                    if(s < preLabel.getWidth())
                                    {
                                        bValid = true;
                                        break;
                                    }
                                }
                            }
                        }
                    } else if(xlmbQ.XzQq() == 3){
                        // Date axis: a raw string pattern is replaced by a date pattern so
                        // captions show formatted dates. The calendar starts at the axis minimum
                        // xPmbQ and moves forward gap units per labelled tick.
                        if(JavaStringMethods.equals(preLabel.getPattern(), "STRING"))
                            preLabel.setPattern( "d_yyyy-MM-dd" );

                        oz.client.util.Calendar calendar = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                        calendar.setTime( (long)xPmbQ );

                        int m = gap;
                        for(int u1 = 0; u1 <= xVmbQ; u1++) {
                            if(u1 == 0 || u1 == m) {
                                double d8 = xUnbQ * gap * (bValid ? 2 : 1);
                                preLabel.setCaption( zyuZ._toJavaString(calendar.getTime()) );
                                preLabel.autoSizeOffSet(xFmbQ, 51);
                                if(d8 < preLabel.getWidth()){
                                    bValid = true;
                                    break;
                                }
                                calendar.calXDate( (int)xlmbQ.XgQq(), gap );
                                if(u1 != 0)
                                    m += gap;
                            }
                        }
                        calendar = null;
                    } else if(xsnbQ){
                        // Log axis: one label per whole decade between ceil(log10 min) and
                        // floor(log10 max). Each gets an equal share of the axis length; if that
                        // span is 0 the full length is used for the single label.
                        double l = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                        double d1 = xUnbQ * xVmbQ;
                        if(l != 0)
                            d1 /= l;

                        for(int i = 0; i <= l; i++) {
                            double d9 = d1 * (bValid ? 2 : 1);
                            preLabel.setCaption( zyuZ._toJavaString(Math.Pow(10d, Math.Ceiling(Math.Log10(xPmbQ)) + i)) );
                            preLabel.autoSizeOffSet( xFmbQ, 51 );
                            if(d9 < preLabel.getWidth()){
                                bValid = true;
                                break;
                            }
                        }
                    } else {
                        // Linear axis: label values are xPmbQ plus j steps of xTmbQ, tested at
                        // every gap-th tick.
                        int k = gap;
                        for(int j = 0; j <= xVmbQ; j++)
                            if(j == 0 || j == k) {
                                double d10 = xUnbQ * gap * (bValid ? 2 : 1);
                                preLabel.setCaption( zyuZ._toJavaString(xTmbQ * j + xPmbQ) );
                                preLabel.autoSizeOffSet( xFmbQ, 51 );
                                if(d10 < preLabel.getWidth()){
                                    bValid = true;
                                    break;
                                }
                                if(j != 0)
                                    k += gap;
                            }
                    }
                    // Zero size, so the next autosize measures from scratch and is not limited by
                    // the test pass.
                    preLabel.setWidth(0);
                    preLabel.setHeight(0);
                }
                
                // Word wrap is applied only to labels that are not inclined.
                if(xlmbQ.XLSq() && !xlmbQ.XRSq()) {
                    preLabel.applyWordWrap(true);
                }
                
                // Alternates per labelled item. When staggered, even items go into the first row
                // (xxnbQ) and odd items into the second. Slots are twice as wide in that case,
                // because neighbours sit in different rows.
                Boolean bFlag = false;
                
                // Categories: xZmbQ becomes the sum of the heights of the visible depth levels.
                // Each level is at least 2 pixels high, plus xxnbQ.
                if(xnnbQ){
                    xZmbQ = 0;
                    int t = xNmbQ.getDepthCountRow();
                    for(int i1 = 0; i1 < t; i1++){
                        xNmbQ.setDepthRow(i1);
                        if(!xNmbQ.isVisibleDepthRow()){
                            // With several levels, hidden ones record a zero inset so per-level
                            // offsets stay aligned with level indices.
                            if(t > 1)
                                xNmbQ.labelXInsets().set(i1, 0.0D);
                        } else {
                            xNmbQ.first();
                            double d6 = 2D;
                            int j1;
                            while((j1 = xNmbQ.next2(gap)) > 0){
                                preLabel.setWidth(xUnbQ * (bValid ? 2 : 1) * xNmbQ.getWidth(j1));
                                preLabel.setCaption(xNmbQ.getRowName2());
                                preLabel.autoSizeOffSet(xFmbQ, 51);
                                if(bValid && !bFlag)
                                    xxnbQ = zyuZ.__max(xxnbQ, preLabel.getHeight());
                                else
                                    d6 = zyuZ.__max(d6, preLabel.getHeight());
                                bFlag = !bFlag;
                            }
                            d6 += xxnbQ;
                            // Per-level heights are kept only when there is more than one level. A
                            // single level just uses xZmbQ.
                            if(t > 1)
                                xNmbQ.labelXInsets().set(i1, d6);
                            xZmbQ += d6;
                        }
                    }
                    // Restores level 0 as the current level for later code that reads the model.
                    xNmbQ.setDepthRow( 0 );
                } else if(xlmbQ.XzQq() == 3){
                    if(JavaStringMethods.equals(preLabel.getPattern(), "STRING"))
                        preLabel.setPattern( "d_yyyy-MM-dd" );
                    
                    oz.client.util.Calendar calendar = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                    calendar.setTime( (long)xPmbQ );

                    int l = gap;
                    for(int j1 = 0; j1 <= xVmbQ; j1++)
                        if(j1 == 0 || j1 == l) {
                            preLabel.setWidth(xUnbQ * gap * (bValid ? 2 : 1));
                            preLabel.setCaption( zyuZ._toJavaString(calendar.getTime()) );
                            preLabel.autoSizeOffSet( xFmbQ, 51 );
                            if(bValid && !bFlag)
                                xxnbQ = zyuZ.__max(xxnbQ, preLabel.getHeight());
                            else
                                xZmbQ = zyuZ.__max(xZmbQ, preLabel.getHeight());
                            calendar.calXDate( (int)xlmbQ.XgQq(), gap );
                            if(j1 != 0)
                                l += gap;
                            bFlag = !bFlag;
                        }
                    // The reserve is the taller second row stacked on the first row's height, or
                    // only the single-row maximum when not staggered.
                    xZmbQ += xxnbQ;
                    calendar = null;
                } else {
                    if(xsnbQ){
                        // Same decade enumeration as the test pass above, now recording label
                        // heights instead of testing widths.
                        double d2 = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                        double d4 = xUnbQ * xVmbQ;
                        if(d2 != 0)
                            d4 /= d2;
                        for(int k = 0; k <= d2; k++) {
                            double d11 = d4 * (bValid ? 2 : 1);
                            preLabel.setWidth(d11);
                            preLabel.setCaption( zyuZ._toJavaString(Math.Pow(10d, Math.Ceiling(Math.Log10(xPmbQ)) + k)) );
                            preLabel.autoSizeOffSet( xFmbQ, 51 );
                            if(bValid && !bFlag)
                                xxnbQ = zyuZ.__max(xxnbQ, preLabel.getHeight());
                            else
                                xZmbQ = zyuZ.__max(xZmbQ, preLabel.getHeight());
                            bFlag = !bFlag;
                        }
                    } else {
                        int j = gap;
                        for(int l = 0; l <= xVmbQ; l++) {
                            if(l == 0 || l == j) {
                                preLabel.setWidth( (xUnbQ * gap * (bValid ? 2 : 1)) );
                                preLabel.setCaption( zyuZ._toJavaString(xTmbQ * l + xPmbQ) );
                                preLabel.autoSizeOffSet( xFmbQ, 51 );
                                if(bValid && !bFlag)
                                    xxnbQ = zyuZ.__max(xxnbQ, preLabel.getHeight());
                                else
                                    xZmbQ = zyuZ.__max(xZmbQ, preLabel.getHeight());
                                if(l != 0)
                                    j += gap;
                                bFlag = !bFlag;
                            }
                        }
                    }
                    xZmbQ += xxnbQ;
                }

                preLabel = null;

                // Refits the reserve per vertical axis when the axes cross the X axis at xMnbQ.
                // The labels hang from the crossing point, so only the part below the plot bottom
                // needs room. If the crossing equals the minimum xhnbQ or the step is 0, the full
                // label height is kept.
                if(!xlmbQ.XzRq() && xlmbQ.XKRq()) {
                    double l2 = 0;
                    double j3 = 0;
                    if(xNmbQ.haveLR(1))
                    {
                        l2 = xZmbQ;
                        reSetV(1);
                        if ((xMnbQ != xhnbQ) && xknbQ!= 0)
                        {
                            double d12 = 1;
                            l2 = 0;
                            // Grows the reserve one pixel at a time. Each step rescales the axis,
                            // because a shorter plot moves the crossing point. It stops at the
                            // first reserve where the reserve plus the crossing height covers the
                            // label height. For example, labels 30 high crossing about 20 above
                            // the bottom stop near 10.
                            while (true)
                            {
                                setGridIncrementV((d.xHibQ - xGmbQ.xFibQ - xGmbQ.xEibQ - l2), false);
                                reSetV(1);
                                d12 =  xZmbQ- calV(xinbQ, xMnbQ, xhnbQ) - l2;
                                if (d12 <= 0)
                                    break;
                                l2++;
                            }
                        }
                    }
                    if(xNmbQ.haveLR(-1)) {
                        j3 = xZmbQ;
                        reSetV(-1);
                        if ((xMnbQ != xhnbQ) && xknbQ != 0) {
                            double d13 = 1;
                            j3 = 0;
                            while (true)
                            {
                                setGridIncrementV((d.xHibQ - xGmbQ.xFibQ - xGmbQ.xEibQ - j3), true);
                                reSetV(-1);
                                d13 = xZmbQ - calV(xinbQ, xMnbQ, xhnbQ) - j3;
                                if (d13 <= 0)
                                    break;
                                j3++;
                            }
                        }
                    }
                    // x2mbQ keeps the full label height for drawing, while xZmbQ becomes the
                    // larger of the two axes' fitted reserves. If neither axis exists, both stay
                    // 0.
                    x2mbQ = xZmbQ;
                    xZmbQ = zyuZ.__max(l2, j3);
                    if(xlmbQ.XmSq() && JavaStringMethods.length(xNmbQ.getXTitle2()) > 0)
                        xZmbQ += getLabelHeight(3, xNmbQ.getXTitle2());
                    return;
                }
            }
            // Usual exit: the label height is recorded unchanged, and the bottom X title height is
            // added to the reserve when that title is shown and non-empty.
            x2mbQ = xZmbQ;
            if(xlmbQ.XmSq() && JavaStringMethods.length(xNmbQ.getXTitle2()) > 0)
                xZmbQ += getLabelHeight(3, xNmbQ.getXTitle2());

            return ;
        }
          
        /// <summary>
        /// Measures column-name labels for charts laid out with xWnbQ, where each column is given 3
        /// * gapZ of width. It adds each visible column depth level's height into xZmbQ and stores
        /// the per-level heights in labelYInsets when there are several levels.
        /// </summary>
        protected void calcLabelXInset2Type(OZSize d, double gapZ)
        {
            xZmbQ = 0;
            
            OZChartLabel preLabel = xlmbQ.xTzbQ.get(10).copyLabel();
            
            if(xlmbQ.X2Sq())
                preLabel.setInclined(45);
            
            // A column body is two units wide and the spacing one unit, so (ww + gapZ) is three
            // units per column.
            double ww = gapZ * 2;
            
            int gap = xlmbQ.X5Oq();
            int depthCnt = xNmbQ.getDepthCountCol();
            Boolean bValid = xlmbQ.XRRq();

            // Staggering is considered only with a single column depth level.
            if (depthCnt > 1)
                bValid = false;

            if(bValid)
            {
                bValid = false;

                xNmbQ.setDepthCol(0);
                if (xNmbQ.isVisibleDepthCol())
                {
                    int di = gap;
                    int cntCol = xNmbQ.getColumnCount();
                    
                    Boolean bFlag = false;
                    for (int i = 0; i < cntCol; i++)
                    {
                        if (i == 0 || i == di)
                        {
                            // When called from calcLabelXInset, xxnbQ is still 0 here, so the test
                            // uses single-width slots. The width also scales by the label step and
                            // the column's span.
                            double nn = (ww + gapZ) * gap * xNmbQ.getHeight(i) * (xxnbQ > 0 ? 2 : 1);
                            preLabel.setCaption(xNmbQ.getColumnName(i));
                            preLabel.autoSizeOffSet(xFmbQ, 51);

                            if (nn < preLabel.getWidth())
                            {
                                bValid = true;
                                break;
                            }

                            bFlag = !bFlag;
                            if (i != 0)
                                di += gap;
                        }
                    }
                }
                preLabel.setWidth(0);
                preLabel.setHeight(0);
            }

            if (xlmbQ.XZSq() && !xlmbQ.X2Sq())
            {
                preLabel.applyWordWrap(true);
            }

            gap = xlmbQ.X5Oq();
            for (int ll = 0; ll < depthCnt; ll++)
            {
                xNmbQ.setDepthCol(ll);
                if (!xNmbQ.isVisibleDepthCol())
                {
                    if (depthCnt > 1)
                        xNmbQ.labelYInsets().set(ll, 0);
                    continue;
                }

                // Each visible level reserves at least 2 pixels.
                double nRsv = 2;
                int di = gap;
                int cntCol = xNmbQ.getColumnCount();
                    
                Boolean bFlag = false;
                for (int i = 0; i < cntCol; i++)
                {
                    if (i == 0 || i == di)
                    {
                        // From the first staggered label on, xxnbQ is positive, so later slots are
                        // measured at double width.
                        preLabel.setWidth((ww + gapZ) * gap * xNmbQ.getHeight(i) * (xxnbQ > 0 ? 2 : 1));
                        preLabel.setCaption(xNmbQ.getColumnName(i));
                        preLabel.autoSizeOffSet(xFmbQ, 51);

                        if (bValid && !bFlag)
                        {
                            xxnbQ = zyuZ.__max(xxnbQ, preLabel.getHeight());
                        } else
                        {
                            nRsv = zyuZ.__max(nRsv, preLabel.getHeight());
                        }

                        bFlag = !bFlag;

                        if (i != 0)
                            di += gap;
                    }
                }
                // The first row's height is stacked onto this level's reserve, matching
                // calcLabelXInset.
                nRsv += xxnbQ;
                if (depthCnt > 1)
                    xNmbQ.labelYInsets().set(ll, nRsv);
                xZmbQ += nRsv;

                // Only the first level is thinned by the configured step; deeper levels label
                // every column.
                gap = 1;
            }
            
            xNmbQ.setDepthCol( 0 );
            preLabel = null;
        }
            

        /// <summary>
        /// Sets the top margin xImbQ: 5 or 0 depending on xlmbQ.XvOq(). It is enlarged to fit
        /// vertical axis titles when they are shown. The result is added to xGmbQ.xEibQ, so it must
        /// run after xGmbQ is set and only once per layout.
        /// </summary>
        protected void XGGq()
        {
            if(xlmbQ.XvOq() == 2)
                xImbQ = 5;
            else
                xImbQ = 0;
            
            if(xlmbQ.XrSq())
            {
                if(xNmbQ.haveLR( 1 ) && JavaStringMethods.length(xNmbQ.getYTitle_L()) != 0) {
                    double a = getLabelHeight( 4, xNmbQ.getYTitle_L() );
                    // The left title may overlap the upper half of the depth offset. For example,
                    // a title 20 high with xVnbQ = 10 needs 15; anything negative is clamped to 0.
                    xImbQ = a - xVnbQ / 2 > 0 ? a - xVnbQ / 2 : 0;
                }
                if(xNmbQ.haveLR( -1 ) && JavaStringMethods.length(xNmbQ.getYTitle_R()) != 0) {
                    double a2 = getLabelHeight( 4, xNmbQ.getYTitle_R() );
                    // The right title gets no depth allowance, so its full height competes with
                    // the left result.
                    xImbQ = zyuZ.__max(xImbQ, a2);
                }
            }
            xGmbQ.xEibQ += xImbQ;
        }

        /// <summary>
        /// Computes xPnbQ, the width needed for the left value labels plus 4 pixels of padding,
        /// with a 2-pixel minimum. xRnbQ keeps that width before the left title is added. reSetV(1)
        /// must come first so the scale fields describe the left axis.
        /// </summary>
        protected virtual void calcLabelYInset_L() 
        {
            if(!xNmbQ.haveLR( 1 ))
                return;

            reSetV(1);

            if(!xlmbQ.XtSq()) {
                xPnbQ = 2;
            }
            else
            {
                xPnbQ = 2;
                
                double d31 = xPnbQ;
                OZChartLabel preLabel = xlmbQ.xTzbQ.get(7).copyLabel();

                if(xlmbQ.XWSq())
                    preLabel.setInclined(45);
                else{
                    preLabel.applyWordWrap(false);
                }
                
                // Log axis: one label per decade, each with an equal share of the axis height.
                if(xXnbQ) {
                    double d1 = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                    double d8 = xjnbQ * xlnbQ;
                    if(d1 != 0)
                        d8 /= d1;
                    for(int i = 0; i <= d1; i++) {
                        double d16 = Math.Pow(10d, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                        // A NaN value gets an empty caption, so it still takes part in the width
                        // measurement without printing NaN.
                        if(!double.IsNaN(d16))
                            preLabel.setCaption( zyuZ._toJavaString(d16) );
                        else
                            preLabel.setCaption("");
                        preLabel.setHeight(d8);
                        preLabel.autoSizeOffSet( xFmbQ, 51 );
                        d31 = preLabel.getWidth()+4;
                        xPnbQ = zyuZ.__max(xPnbQ, d31);
                    }

                } else {
                    // Linear axis: every X4Oq()-th tick is labelled, with the value at tick l
                    // being xhnbQ + l * xknbQ and a slot height of that many steps.
                    int j = xlmbQ.X4Oq();
                    int k = j;
                    for(int l = 0; l <= xlnbQ; l++) {
                        if(l == 0 || l == k) {
                            double d17 = xknbQ * l + xhnbQ;
                            if(!double.IsNaN(d17))
                                preLabel.setCaption( zyuZ._toJavaString(d17) );
                            else
                                preLabel.setCaption("");
                            preLabel.setHeight(xjnbQ * j);
                            preLabel.autoSizeOffSet( xFmbQ, 51 );
                            d31 = preLabel.getWidth()+4;
                            xPnbQ = zyuZ.__max(xPnbQ, d31);
                            if(l != 0)
                                k += j;
                        }
                    }
                }

                preLabel = null;
            }
        
            // Label-only width, used by commonjob as the minimum when refitting the left inset,
            // before the optional left title widens xPnbQ.
            xRnbQ = xPnbQ;
            if(xlmbQ.XsSq() && JavaStringMethods.length(xNmbQ.getYTitle_L2()) > 0)
                xPnbQ += getLabelWidth(5, xNmbQ.getYTitle_L2());
            return ;
        }

        /// <summary>
        /// Mirror of calcLabelYInset_L for the right axis. It produces xQnbQ and xSnbQ from label
        /// style 12, with xYnbQ selecting the log scale. reSetV(-1) switches the shared scale
        /// fields to the right axis.
        /// </summary>
        protected virtual void calcLabelYInset_R()
        {
            if(!xNmbQ.haveLR( -1 ))
                return ;
            
            reSetV(-1);

            if(!xlmbQ.XuSq()) {
                xQnbQ = 2;
            }
            else
            {
                xQnbQ = 2;
                
                double d31 = xQnbQ;
                OZChartLabel preLabel = xlmbQ.xTzbQ.get(12).copyLabel();
                
                if(xlmbQ.XXSq())
                    preLabel.setInclined(45);
                else{
                    preLabel.applyWordWrap(false);
                }
                
                if(xYnbQ) {
                    double d1 = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                    double d8 = xjnbQ * xlnbQ;
                    if(d1 != 0)
                        d8 /= d1;
                    for(int i = 0; i <= d1; i++) {
                        double d16 = Math.Pow(10d, Math.Ceiling(Math.Log10( xhnbQ )) + i);
                        if(!double.IsNaN(d16))
                            preLabel.setCaption( zyuZ._toJavaString(d16) );
                        else
                            preLabel.setCaption("");
                        preLabel.setHeight(d8);
                        preLabel.autoSizeOffSet( xFmbQ, 51 );
                        d31 = preLabel.getWidth()+4;
                        xQnbQ = zyuZ.__max(xQnbQ, d31);
                    }
                } else {
                    int j = xlmbQ.X4Oq();
                    int k = j;
                    for(int l = 0; l <= xlnbQ; l++) {
                        if(l == 0 || l == k) {
                            double d17 = xknbQ * l + xhnbQ;
                            if(!double.IsNaN(d17))
                                preLabel.setCaption( zyuZ._toJavaString(d17) );
                            else
                                preLabel.setCaption("");
                            preLabel.setHeight(xjnbQ * j);
                            preLabel.autoSizeOffSet( xFmbQ, 51 );
                            d31 = preLabel.getWidth()+4;
                            xQnbQ = zyuZ.__max(xQnbQ, d31);
                            if(l != 0)
                                k += j;
                        }
                    }
                }

                preLabel = null;
            }
            
            // Right label width before the title. getXTitle_Width_Legend uses it to judge how far
            // the X title overhangs.
            xSnbQ = xQnbQ;
            if(xlmbQ.XsSq() && JavaStringMethods.length(xNmbQ.getYTitle_R2()) > 0)
                xQnbQ += getLabelWidth(5, xNmbQ.getYTitle_R2());

            return ;
        }

        /// <summary>
        /// Runs the whole layout pass. The order matters: the depth offset and horizontal scale
        /// come first, then margins, depth labels, Y labels, legend, minimum left width, the final
        /// X scale, X labels, vertical scales and titles. Each step reads the insets set by the
        /// steps before it.
        /// </summary>
        protected void commonjob(OZSize d, Boolean haveXAxis)
        {
            // Margins are fetched fresh on each pass. XGGq then adds the top-margin allowance to
            // this object.
            xGmbQ = xlmbQ.XlOq();

            if (xWnbQ)
            {
                if (xnnbQ) 
                {
                    // Category depth: one step per xTnbQ, so the offset is steps * (XpNq +
                    // spacing) minus the trailing spacing.
                    xVnbQ = (xlmbQ.XpNq() + xtnbQ) * xTnbQ - xtnbQ;
                    calcTickInterval(d);
                } else
                {
                    XIGq();

                    int numTick = 0;
                    if (xsnbQ)
                    {
                        double n5 = 0;

                        // Counts ticks on a log axis. n5 is the number of whole decades, and n6
                        // starts one decade below the first whole power of ten.
                        n5 = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                        double n6 = Math.Pow(10.0, Math.Ceiling(Math.Log10(xPmbQ)) - 1);
                        int n7 = 0;

                        // Counts the minor multiples 2 to 9 of that lower power that still lie at
                        // or above the minimum.
                        for (int j2 = 2; j2 <= 9; j2++)
                        {
                            if (n6 * j2 >= xPmbQ)
                            {
                                n7++;
                            }
                        }

                        // Adds one tick per decade boundary, plus 8 minor ticks between each pair
                        // of boundaries. For a minimum of 1 and a maximum of 1000 this gives 4 + 3
                        // * 8 = 28, with no extra ticks from below or above.
                        for (int j = 0; j <= n5; j++)
                        {
                            n6 = Math.Pow(10.0, Math.Ceiling(Math.Log10(xPmbQ)) + j);

                            n7++;
                            if (j < n5)
                            {
                                for (int j2 = 2; j2 <= 9; j2++)
                                {
                                    n7++;
                                }
                            }
                        }

                        // After the loop n6 is the last whole power. Its multiples up to the
                        // maximum are added as trailing minor ticks.
                        if (n5 > 0)
                        {
                            for (int j2 = 2; j2 <= 9; j2++)
                            {
                                if (n6 * j2 <= xmnbQ)
                                {
                                    n7++;
                                }
                            }
                        }

                        numTick = n7;
                    } else
                    {
                        numTick = xVmbQ;
                    }

                    // Value axis along the depth: the offset uses the tick count instead of the
                    // category count.
                    xVnbQ = (xlmbQ.XpNq() + xtnbQ) * numTick - xtnbQ;
                    calibrateGraph_X(d);
                }
            }
                
            XjGq();
            XGGq();
            XhGq();
                
            calcLabelZInset(d);
            XSHq();
            calcLabelYInset_L();
            XTHq();
            calcLabelYInset_R();
            // The right inset must also hold the depth labels' overhang computed by
            // calcLabelZInset.
            xQnbQ = zyuZ.__max(xQnbQ, xwnbQ);

            calLegend( d, haveXAxis );

            // Label-only left width, kept before the minimum-width adjustment and reused by the
            // crossing refit below.
            double minimum_left = xRnbQ;
            double minAxisLeftWidth = xlmbQ.XrOq();
            // Enforces a minimum left axis width. If that width would leave negative plot width,
            // it is lowered so the plot keeps 2 pixels. For example, xCibQ = 5, xPnbQ = 20 and a
            // minimum of 50 raise xPnbQ to 45 and xRnbQ by 25.
            if (xGmbQ.xCibQ + xPnbQ < minAxisLeftWidth)
            {
                double maximum_left = d.xGibQ - xGmbQ.xDibQ - minAxisLeftWidth - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ;
                if (maximum_left < 0)
                {
                    minAxisLeftWidth = d.xGibQ - xGmbQ.xDibQ - 2.0 - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ;
                }
                
                xRnbQ += minAxisLeftWidth - xGmbQ.xCibQ - xPnbQ;
                xPnbQ = minAxisLeftWidth - xGmbQ.xCibQ;
            }

            if (!xWnbQ)
            {
                if (xnnbQ) {
                    calcTickInterval(d);
                } else
                {
                    XIGq();
                    // Refits the left inset when the vertical axis crosses the X axis at xXmbQ
                    // rather than at its minimum. Labels of width minimum_left then hang from that
                    // crossing, and only their overhang past the left edge needs room.
                    if (!xnnbQ && !xlmbQ.XzRq() && xlmbQ.XLRq()) {
                        double d53 = xRnbQ;
                        if(xXmbQ != xPmbQ && xTmbQ != 0) {
                            // Width available when the left label room is taken out again, so the
                            // search can add it back one pixel at a time.
                            double d42 = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - getGapL() - getGapR() - xVnbQ - xPnbQ + minimum_left - xQnbQ) + xrmbQ.xBpbQ;

                            double d43 = 1;
                            d53 = 0;
                            // Each step recomputes pixels per interval for the narrower plot. It
                            // stops at the first reserve d53 where the reserve plus the crossing
                            // distance covers the label width. If the refit is skipped, d53 keeps
                            // the full label width.
                            while (true)
                            {
                                xUnbQ = (d42 - d53)/(double)xVmbQ;
                                d43 = minimum_left - calV_X(xmnbQ, xXmbQ, xPmbQ) - d53;
                                if (d43 <= 0)
                                    break;
                                d53++;
                            }
                        }
                        xPnbQ = d53;
                        if (xlmbQ.XsSq() && JavaStringMethods.length(xNmbQ.getYTitle_L2()) > 0)
                            xPnbQ += getLabelWidth(5, xNmbQ.getYTitle_L2());
                    
                        // The minimum left width is enforced again, because the refit can shrink
                        // xPnbQ below it.
                        minAxisLeftWidth = xlmbQ.XrOq();
                        if(xGmbQ.xCibQ + xPnbQ < minAxisLeftWidth)
                        {
                            double d20 = d.xGibQ - xGmbQ.xDibQ - minAxisLeftWidth - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ;
                            if(d20 < 0)
                            {
                                minAxisLeftWidth = d.xGibQ - xGmbQ.xDibQ - 2 - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ;
                            }
                            xPnbQ = minAxisLeftWidth - xGmbQ.xCibQ;
                        }
                    }
                    calibrateGraph_X(d);  
                }
            }
            
            // X labels are measured only now, because their slot widths depend on the final xUnbQ.
            // The vertical calibrations then depend on the resulting xZmbQ.
            calcLabelXInset( d );
            calibrateGraph_L( d );
            calibrateGraph_R( d );
            drawTitle( d );

            drawBottomTitle(d);
        }
        #endregion

        #region nns
        /// <summary>
        /// Computes xwnbQ, how far depth-axis labels extend past the depth offset. For xWnbQ charts
        /// these are the X-direction labels, laid along the depth. For other charts that pass
        /// isZ3D_Style they are the column names. With several depth levels, each level's label
        /// width is stored in labelXInsets or labelYInsets and stacked onto the next level.
        /// </summary>
        protected void calcLabelZInset(OZSize d)
        {
            int gap;
            OZChartLabel preLabel;
            int cntRows;
            int i;
            
            if (xWnbQ)
            {
                if (!xlmbQ.XnSq())
                    return;
                
                double parcent = 0;
                
                if (!xlmbQ.XRSq()) {
                    // Upright labels get one text line's height as extra allowance; inclined
                    // labels do not.
                    parcent = getLabelHeight(6, "A");
                }
                
                gap = xlmbQ.X3Oq();

                preLabel = xlmbQ.xTzbQ.get(6).copyLabel();

                if (xlmbQ.XRSq())
                {
                    preLabel.setInclined(-45);
                } else if (xlmbQ.XLSq()) {
                    preLabel.applyWordWrap(false);
                }

                // Categories: each label's reach is its width minus the depth offset, plus its
                // offset along the axis. rsv accumulates the spans of the items before it.
                if (xnnbQ)
                {
                    int cntDepth = xNmbQ.getDepthCountRow();
                    int j = 1;
                    double zLabel = 0;
                    for (i = 0; i < cntDepth; i++)
                    {
                        xNmbQ.setDepthRow(i);
                        if (!xNmbQ.isVisibleDepthRow())
                        {
                            if (cntDepth > 1)
                                xNmbQ.labelXInsets().set(i, 0);
                            continue;
                        }
                        
                        xNmbQ.first();
                        double label = 0;
                        double mLabel = 0;
                        double rsv = 0;
                        int m;
                        while((m = xNmbQ.next2(gap)) > 0) {
                            j = xNmbQ.getWidth(m);
                            preLabel.setCaption(xNmbQ.getRowName2());
                            preLabel.setHeight(xUnbQ * j);
                            preLabel.autoSizeOffSet( xFmbQ, 51 );

                            zLabel = preLabel.getWidth();
                        
                            mLabel = zyuZ.__max(mLabel, zLabel);
                            // With the additional slot, the label sits at the centre of its span;
                            // otherwise the offset is measured with xNmbQ.next2's return value
                            // subtracted from the span.
                            if (isAdditionalX()) {
                                label = zyuZ.__max(zLabel - xVnbQ + parcent + (rsv + xUnbQ * j/2), label);
                            } else {
                                label = zyuZ.__max(zLabel - xVnbQ + parcent + (rsv + xUnbQ * (j - m)/2), label);
                            }
                            rsv += (xUnbQ * j);
                        }

                        if(cntDepth > 1)
                            xNmbQ.labelXInsets().set(i, mLabel);
                        // Levels after the first are pushed out by the previous level's label
                        // width.
                        if(i > 0)
                            label += xNmbQ.labelXInsets().get(i - 1);
                        xwnbQ = zyuZ.__max(xwnbQ, label);
                    }
                    xNmbQ.setDepthRow( 0 );
                } else if(xlmbQ.XzQq() == 3) {
                    if(JavaStringMethods.equals(preLabel.getPattern(), "STRING"))
                        preLabel.setPattern( "d_yyyy-MM-dd" );
                    
                    oz.client.util.Calendar calendar = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                    calendar.setTime( (long)xPmbQ );

                    int l = gap;
                    {
                        double col;

                        for (int i1 = 0; i1 <= xVmbQ; i1++)
                        {
                            if (i1 == 0 || i1 == l)
                            {
                                col = calendar.getTime();
                                                        
                                preLabel.setCaption( zyuZ._toJavaString(col) );
                                preLabel.setHeight(xUnbQ * gap);
                                preLabel.autoSizeOffSet(xFmbQ, 51);

                                // Date labels are placed with calV_X, using the calendar time as
                                // the axis value.
                                xwnbQ = zyuZ.__max(preLabel.getWidth() - xVnbQ + parcent + calV_X(xmnbQ, col, xPmbQ), xwnbQ);

                                calendar.calXDate( (int)xlmbQ.XgQq(), gap );
                                if(i1 != 0)
                                    l += gap;
                            }
                        }
                    }
                    calendar = null;
                } else {
                    if(xsnbQ) {
                        double decades = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                        double d2 = xUnbQ * xVmbQ;
                        if(decades != 0)
                            d2 /= decades;
                        for(int k = 0; k <= decades; k++) {
                            preLabel.setCaption( zyuZ._toJavaString(Math.Pow(10d, Math.Ceiling(Math.Log10(xPmbQ)) + k)) );
                            preLabel.setHeight( d2 );
                            preLabel.autoSizeOffSet( xFmbQ, 51 );

                            // Log labels sit at equal decade spacing, so label k is offset by k
                            // times the per-decade length.
                            xwnbQ = zyuZ.__max(preLabel.getWidth() - xVnbQ + parcent + (d2 * k), xwnbQ);
                        }
                    } else {
                        int j1 = gap;
                        for(int u = 0; u <= xVmbQ; u++)
                            if(u == 0 || u == j1) {
                                preLabel.setCaption( zyuZ._toJavaString(xTmbQ * u + xPmbQ) );
                                preLabel.setHeight( xUnbQ * gap );
                                preLabel.autoSizeOffSet( xFmbQ, 51 );
                                // Linear labels sit u intervals along the axis.
                                xwnbQ = zyuZ.__max(preLabel.getWidth() - xVnbQ + parcent + (xUnbQ * u), xwnbQ);
                                if(u != 0) {
                                    j1 += gap;
                                }
                            }
                    }
                }
                preLabel = null;

                return;

            }
            
            // Reached only when xWnbQ is false, so here isZ3D_Style depends on the chart kind
            // alone.
            if(isZ3D_Style() && xlmbQ.XySq())
            {
                double px = xlmbQ.XpNq();

                gap = xlmbQ.X5Oq();

                // With no columns there is nothing to measure and xwnbQ keeps its value.
                cntRows = xNmbQ.getColumnCount();

                if (cntRows <= 0)
                    return;
                
                preLabel = xlmbQ.xTzbQ.get(10).copyLabel();

                if (xlmbQ.X2Sq())
                {
                    preLabel.setInclined(-45);
                } else if (xlmbQ.XZSq()) {
                    preLabel.applyWordWrap(false);
                }
                    
                int cntDepth = xNmbQ.getDepthCountCol();
                int j = 1;
                double zLabel = 0;
                for(i = 0; i < cntDepth; i++)
                {
                    xNmbQ.setDepthCol(i);
                    if (!xNmbQ.isVisibleDepthCol())
                    {
                        if (cntDepth > 1)
                            xNmbQ.labelYInsets().set(i, 0);
                        continue;
                    }
                        
                    double label = 0;
                    double mLabel = 0;
                    double rsv = 0;
                    int l = gap;
                    cntRows = xNmbQ.getColumnCount();
                    for(int r = 0; r < cntRows; r++){
                        if(r == 0 || r == l) {
                            j = xNmbQ.getHeight(r);
                            // Column names are taken in reverse order so they match the order
                            // along the depth.
                            preLabel.setCaption( xNmbQ.getColumnName( cntRows - r - 1 ) );
                            preLabel.setHeight((px + xtnbQ) * j * gap);
                            preLabel.autoSizeOffSet( xFmbQ, 51 );
                
                            zLabel = preLabel.getWidth();

                            mLabel = zyuZ.__max(mLabel, zLabel);
                            // Each column is XpNq plus spacing deep. The label is centred on its
                            // span and offset by the depths of all earlier columns.
                            label = zyuZ.__max(zLabel + rsv + ((px + xtnbQ) * (j - 1)/2) - xVnbQ, label);
                            if(r != 0)
                                l += gap;
                        }
                        // Depth accumulates for every column, labelled or not, so skipped columns
                        // still move later labels outward.
                        rsv += (px + xtnbQ) * j;
                    }

                    if(cntDepth > 1)
                        xNmbQ.labelYInsets().set(i, mLabel);
                    if(i > 0)
                        label += xNmbQ.labelYInsets().get(i - 1);
                    xwnbQ = zyuZ.__max(xwnbQ, label);
                }
                preLabel = null;
                xNmbQ.setDepthCol( 0 );
                return;
            }
        }
        #endregion

        #region ols
        /// <summary>
        /// Returns how far the X title, plus 6 pixels, reaches beyond the right-side room, never
        /// below 0. For example, with no depth, a title 100 wide, xQnbQ = 40 and xSnbQ = 30 give
        /// 100 - 40 + 30 = 90.
        /// </summary>
        protected override double getXTitle_Width_Legend()
        {
            double xTitle_Width = 0;

            if (xlmbQ.XlSq() && JavaStringMethods.length(xNmbQ.getXTitle()) > 0)
                xTitle_Width = getLabelWidth(2, xNmbQ.getXTitle()) + 6;
                
            if (xVnbQ == 0)
            {
                return zyuZ.__max(xTitle_Width - xQnbQ + xSnbQ, 0);
            } else
            {
                // With depth, when depth labels reach past half the offset their overhang counts.
                // Otherwise the title is measured past the offset's midpoint and then against the
                // right inset.
                if(xwnbQ > xVnbQ/2)
                {
                    return zyuZ.__max(xTitle_Width + xwnbQ - xVnbQ - xQnbQ, 0);
                } else
                {
                    return zyuZ.__max(zyuZ.__max(xTitle_Width - xVnbQ/2, 0) - xQnbQ, 0);
                }
            }
        }
        #endregion
    }
}
