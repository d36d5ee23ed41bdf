/*
 * Turns the chart's scale and layout state into queued drawing objects for flat and depth-offset
 * charts. These objects cover axis walls and lines, background bands, grid and reference lines,
 * base-value markers, tick marks, value, row and column labels, and axis titles. paintBasic sets
 * the depth offsets xtnbQ and xVnbQ and runs commonjob; etcGraph then calls the draw methods in a
 * fixed order. No method paints directly: each adds ChartGridLine, ChartGridLineSet, ChartPolygon,
 * ChartFilledRect, ChartThinLineSet or OZChartLabel objects to the collections held by xrmbQ. The
 * scale fields xinbQ, xhnbQ, xMnbQ and the like are switched between the left and right value axes
 * by reSetV(1) and reSetV(-1), so what a method reads depends on the last reSetV call. Label loops
 * also move xNmbQ's current depth row or column and set it back to 0 afterwards.
 */
global using ChartAxisRenderer = OZ.Client.Lib.OZGChart.ChartAxisRenderer;
using System;
using System.Drawing.Imaging;
using System.Globalization;

using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;



using OZ.Client.Lib.OZGChart;

using oz.client.util;
using oz.xml.AChart;
using System.Dynamic;


using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;
using System.Drawing.Printing;
using System.Printing;
using System.Runtime.CompilerServices;
using System.Drawing.Drawing2D;



using Xceed.Wpf.Toolkit.Primitives;


namespace OZ.Client.Lib.OZGChart
{
    /// <summary>
    /// Chart renderer for axes, grids, ticks, labels and titles (2D and 3D depth)
    /// </summary>
    internal class ChartAxisRenderer : zPjZ
    {
        /// <summary>
        /// The class declares no fields of its own, so every field read by the draw methods below
        /// is inherited from zPjZ, which receives all five arguments unchanged.
        /// </summary>
        public ChartAxisRenderer(OZCDC pDC, OZDefaultChartModel m, ChartProperty p, ChartLayers s, ChartToolTipStore t) : base(pDC,m, p, s, t)
        {
            
        }

        /// <summary>
        /// Queues the labels under the horizontal axis. With xWnbQ set, the labels are column names
        /// laid out in equal column slots, possibly in several stacked depth levels, and go to
        /// xrmbQ.xkpbQ. Otherwise they are row names (xnnbQ) or values of a date, logarithmic or
        /// linear X scale, and go to xrmbQ.xjpbQ. Separator lines between stacked levels are
        /// gathered into one grey ChartThinLineSet in xrmbQ.xrpbQ.
        /// </summary>
        protected void drawXAxisLabel(OZSize d)
        {
            OZChartLabel pLABEL, pLABEL_2;
            double Y1;
            int nLCount, nColumnCount, nTickTerm_Max;

            OZList<zbjZ> pPts = null;

            int i, nDepthCount;
            double fGridWidth_MultiColumn;
            bool bStart;

            int j;
            double XX1, Y2;
            bool b_L;
            int k;
            
            // Column-label branch. Nothing is queued when XySq() is false or the model reports no
            // columns, which also keeps the 3n-1 divisor below from becoming negative.
            if (xWnbQ)
            {
                if (xlmbQ.XySq() == false)
                    return;

                nColumnCount = xNmbQ.getColumnCount();
                if (nColumnCount <= 0)
                    return;

                // Every placed label is a copy of this template from slot 10 of xTzbQ, so the
                // slant or word-wrap setting made here carries over to all copies.
                pLABEL = xlmbQ.xTzbQ.get(10).copyLabel();
                if (xlmbQ.X2Sq())
                    pLABEL.setInclined(45);
                else if (xlmbQ.XZSq())
                    pLABEL.applyWordWrap(true);

                // Y1 is the top of the label band: the graph bottom less the bottom margin
                // xGmbQ.xFibQ and the band height xZmbQ, plus two pixels. With stacked levels it
                // moves down by each level's inset.
                Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ + 2;

                // Splits the usable width into 3n-1 equal units for n columns: each column takes
                // two units, and each of the n-1 gaps takes one. Example: 290 pixels and 10
                // columns give a unit of 10, columns 20 wide, and a step of 30 between column
                // starts. drawXAxisTicks and drawGridX3D use the same formula, so labels, ticks
                // and floor lines share one slot grid.
                fGridWidth_MultiColumn = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ) / (3 * nColumnCount - 1);

                Y2 = fGridWidth_MultiColumn + fGridWidth_MultiColumn; // 이제 컬럼그셋 폭

                // Labels are placed only every nTickTerm_Max columns on the first level; after the
                // first level the term is forced to 1, so deeper levels label every column.
                nTickTerm_Max = xlmbQ.X5Oq();
                nDepthCount = xNmbQ.getDepthCountCol();
                j = 1;
                pPts = null;
                // Separators are only collected with more than one depth level. Every Add to pPts
                // below runs under i > 0, which a single level never reaches, so the null list is
                // never used.
                if (nDepthCount > 1)
                    pPts = new OZList<zbjZ>();

                for (i = 0; i < nDepthCount; i++)
                { 
                    // setDepthCol changes the current level on the shared xNmbQ; getColumnCount,
                    // getHeight and the column name getters below answer for that level.
                    xNmbQ.setDepthCol(i);

                    // A hidden level queues no labels but, with several levels, still pushes Y1
                    // down by its inset so the remaining levels keep their rows.
                    if (xNmbQ.isVisibleDepthCol() == false) // 우선 안그리는게 빠름
                    {
                        if (nDepthCount > 1)
                            Y1 += xNmbQ.labelYInsets().get(i);

                        continue;
                    }


                    // Each level restarts at the grid's left edge: left margin, Y-axis label
                    // column xPnbQ and the left gap.
                    XX1 = xGmbQ.xCibQ + xPnbQ + getGapL(); // 연속된 그리드 영역 시작좌표

                    // nLCount is the next column index that gets a label. Example with a term of 3
                    // and 8 columns: labels at 0, 3 and 6, because nLCount goes 3, 6, 9 and is
                    // advanced only after a label at a column other than 0.
                    nLCount = nTickTerm_Max;
                    nColumnCount = xNmbQ.getColumnCount();
                    b_L = false;
                    for (k = 0; k < nColumnCount; k++) 
                    {
                        if (k == 0 || k == nLCount) // TickTerm_Max 기준으로 계산
                        {
                            pLABEL_2 = pLABEL.copyLabel();
                            // j is how many column slots this header spans on the current level,
                            // as reported by getHeight; a plain column gives 1.
                            j = xNmbQ.getHeight(k);
                            // The width covers j slots times the label term, each slot being one
                            // column plus one gap. It is doubled when xxnbQ > 0, because labels
                            // then alternate between two rows and may overhang the neighbouring
                            // slots.
                            pLABEL_2.setWidth((Y2 + fGridWidth_MultiColumn) * j * nTickTerm_Max * (xxnbQ > 0 ? 2 : 1));

                            pLABEL_2.setCaption(xNmbQ.getColumnName(k));
                            pLABEL_2.setKey(xNmbQ.getColumnName3(k));
                            // Slanted or word-wrapped captions are re-measured through xFmbQ
                            // before their position is computed, so the later width-based centring
                            // uses the measured size.
                            if (xlmbQ.XZSq() || xlmbQ.X2Sq())
                                pLABEL_2.autoSizeOffSet(xFmbQ);
                            

                            // With stacked levels each label takes its level's full inset height.
                            // With one level, xxnbQ > 0 splits the band into two staggered rows,
                            // and otherwise the label fills the whole band height xZmbQ.
                            if (nDepthCount > 1)
                            {
                                pLABEL_2.setHeight(xNmbQ.labelYInsets().get(i));
                                pLABEL_2.setTop(Y1);
                            }
                            else
                            {
                                // b_L flips after every label. Labels therefore alternate between
                                // the upper row, xxnbQ high at Y1, and the lower row, which starts
                                // xxnbQ further down and takes the rest of xZmbQ.
                                if (xxnbQ > 0)
                                {
                                    if (b_L)
                                    {
                                        pLABEL_2.setHeight(xZmbQ - xxnbQ); // top y줌
                                        pLABEL_2.setTop(Y1 + xxnbQ);
                                    }
                                    else
                                    {
                                        pLABEL_2.setHeight(xxnbQ);
                                        pLABEL_2.setTop(Y1);
                                    }
                                }
                                else
                                {
                                    pLABEL_2.setHeight(xZmbQ); // top y줌
                                    pLABEL_2.setTop(Y1);
                                }
                            }
                            // 연속/개별에 따라 가로위치 조정
                            if (xlmbQ.X2Sq())
                            {
                                // Slanted labels end at the slot centre: XX1 plus half of the span
                                // less its trailing gap unit, minus the full label width. Example:
                                // unit 10, j 1 and term 1 give a span of 30, so the centre is at
                                // XX1 + 10, the middle of the 20-wide column.
                                pLABEL_2.setLeft(XX1 + ((Y2 + fGridWidth_MultiColumn) * j * nTickTerm_Max - fGridWidth_MultiColumn) / 2.0 - pLABEL_2.getWidth());
                            }
                            else
                            {
                                // Upright labels are centred on the same slot centre: half of the
                                // span less the label width and the trailing gap unit.
                                pLABEL_2.setLeft(XX1 + ((Y2 + fGridWidth_MultiColumn) * j * nTickTerm_Max - pLABEL_2.getWidth() - fGridWidth_MultiColumn) / 2.0);
                            }
                            
                            xrmbQ.xkpbQ.Add(pLABEL_2);

                            // From the second level on, two vertical separators are queued,
                            // reaching from the previous level's top down to Y1. One sits half a
                            // gap left of the slot, the other half a gap right of the last spanned
                            // column.
                            if (i > 0)
                            {
                                pPts.Add(new zbjZ(XX1 - fGridWidth_MultiColumn / 2.0, Y1 - xNmbQ.labelYInsets().get(i - 1)
                                                , XX1 - fGridWidth_MultiColumn / 2.0, Y1));

                                pPts.Add(new zbjZ(XX1 + Y2 + (Y2 + fGridWidth_MultiColumn) * (j - 1) + fGridWidth_MultiColumn / 2.0, Y1 - xNmbQ.labelYInsets().get(i - 1)
                                                , XX1 + Y2 + (Y2 + fGridWidth_MultiColumn) * (j - 1) + fGridWidth_MultiColumn / 2.0, Y1));

                            }
                            // The stagger row flips for every placed label, even when xxnbQ is 0
                            // and the flag is not read.
                            b_L = !b_L;

                            if (k != 0)
                                nLCount += nTickTerm_Max;
                        }

                        // Moves past the j slots of this entry. j is only read from getHeight at
                        // labelled columns, so columns in between advance by the last labelled
                        // value.
                        XX1 += (Y2 + fGridWidth_MultiColumn) * j;
                    }

                    // After each level Y1 drops by that level's inset, and the label term becomes
                    // 1 for all deeper levels.
                    if (nDepthCount > 1)
                    {
                        Y1 += xNmbQ.labelYInsets().get(i);
                        nTickTerm_Max = 1;
                    }
                }
                xNmbQ.setDepthCol(0); // 원래대로 돌려 놓는다..

                if (nDepthCount > 1)
                {
                    // One grey line set carries the separators of every level.
                    xrmbQ.xrpbQ.Add(new ChartThinLineSet(pPts,  zyuZ.RGB(192, 192, 192) , xlmbQ));
                }

                pLABEL = null;
            }
            else
            {
                // Value or row axis branch; nothing is queued when XnSq() is false.
                if (xlmbQ.XnSq() == false)
                    return;

                Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ + 2;
 

                // When XzRq() is off and XKRq() is on, the labels follow the value-axis reference
                // line instead of the graph bottom. Y1 becomes the lower on screen, that is the
                // larger, of the positions of xMnbQ on the left and right scales.
                if (!xlmbQ.XzRq())
                {
                    if (xlmbQ.XKRq())
                    {
                        double right_mean_l = double.NaN;
                        double right_mean_y = double.NaN;

                        // right or left
                        if (xNmbQ.haveLR(1))
                        {
                            // reSetV loads the left scale into the shared fields before xMnbQ is
                            // converted. The right scale is loaded next, so when both axes exist
                            // the right scale stays loaded afterwards.
                            reSetV(1);
                            right_mean_l = Y1 - (calV_CheckNaN(xinbQ, xMnbQ, xhnbQ));
                        }
                       
                       if (xNmbQ.haveLR(-1))
                       {
                            reSetV(-1);
                            right_mean_y = Y1 - (calV_CheckNaN(xinbQ, xMnbQ, xhnbQ));
                        }

                        // The running maximum starts at 0, so a NaN position or one equal to the
                        // baseline is ignored, and Y1 stays at the bottom when neither axis gives
                        // a usable position.
                        double zzzzz = 0;

                        if (!double.IsNaN(right_mean_l) && right_mean_l != Y1)
                            zzzzz = zyuZ.__max(zzzzz, right_mean_l);
                                    
                        if (!double.IsNaN(right_mean_y) && right_mean_y != Y1)
                            zzzzz = zyuZ.__max(zzzzz, right_mean_y);

                        if (zzzzz > 0)
                            Y1 = zzzzz;
                    }
                }

                #region X축 라벨...

                // Row-name labels: one label per row group returned by next2, then the method
                // returns without queuing any numeric labels.
                if (xnnbQ)
                {
                    pLABEL = xlmbQ.xTzbQ.get(6).copyLabel();
                    if (xlmbQ.XRSq())
                        pLABEL.setInclined(45);
                    else if (xlmbQ.XLSq())
                        pLABEL.applyWordWrap(true);

                    // X3Oq() is the group term passed to next2; drawXAxisTicks and drawGridX use
                    // the same value as their major tick term.
                    nLCount = xlmbQ.X3Oq();

                    nDepthCount = xNmbQ.getDepthCountRow();
                    j = 1;
                    pPts = null;
                    if (nDepthCount > 1)
                        pPts = new OZList<zbjZ>();

                    for (i = 0; i < nDepthCount; i++)
                    {

                        xNmbQ.setDepthRow(i);

                        // Hidden row levels queue nothing but, with several levels, push Y1 down
                        // by their inset.
                        if (xNmbQ.isVisibleDepthRow() == false)
                        {
                            if (nDepthCount > 1)
                                Y1 += xNmbQ.labelXInsets().get(i);

                            continue;
                        }

                        // first() rewinds the row cursor that next2, getRowName2 and getRowName3
                        // read, so every level walks all rows from the start.
                        xNmbQ.first();
                        XX1 = xGmbQ.xCibQ + xPnbQ + getGapL(); // 첫 그리드 영역 시작좌표
                        if (xpnbQ)
                            XX1 += xmnbQ; // 역방향일 경우 x축 max까지가서 시작..

                        b_L = false;
                        // next2 returns a positive count k for each group and 0 or less when no
                        // rows remain. j, from getWidth(k), is the number of row slots of width
                        // xUnbQ the label spans.
                        while ((k = xNmbQ.next2(nLCount)) > 0)
                        {
                            pLABEL_2 = pLABEL.copyLabel();
                            j = xNmbQ.getWidth(k);
                            // The width is j slots, doubled when xxnbQ > 0 staggers labels in two
                            // rows.
                            pLABEL_2.setWidth(xUnbQ * j * (xxnbQ > 0 ? 2 : 1));
                            pLABEL_2.setCaption(xNmbQ.getRowName2());
                            pLABEL_2.setKey(xNmbQ.getRowName3());
                            if (xlmbQ.XLSq() || xlmbQ.XRSq())
                                pLABEL_2.autoSizeOffSet(xFmbQ);

                            if (nDepthCount > 1)
                            {
                                pLABEL_2.setHeight(xNmbQ.labelXInsets().get(i));
                                pLABEL_2.setTop(Y1);
                            }
                            else
                            {
                                if (xxnbQ > 0)
                                {
                                    if (b_L)
                                    {
                                        pLABEL_2.setHeight(x2mbQ - xxnbQ); // top y줌
                                        pLABEL_2.setTop(Y1 + xxnbQ);
                                    }
                                    else
                                    {
                                        pLABEL_2.setHeight(xxnbQ);
                                        pLABEL_2.setTop(Y1);
                                    }
                                }
                                else
                                {
                                    pLABEL_2.setHeight(x2mbQ); // top y줌
                                    pLABEL_2.setTop(Y1);
                                }
                            }
                                    
                            // With isAdditionalX() the label is centred on the whole j-slot span.
                            // Without it, the label is centred on a span k slots shorter, and the
                            // separators move half a slot outward. Example: xUnbQ 20, j 3, k 1 put
                            // the centre at XX1 + 30 or XX1 + 20.
                            if (isAdditionalX())
                            {
                                // In reverse order the cursor first steps left by the span, so XX1
                                // is the left edge of this label's span when it is placed.
                                if (xpnbQ)
                                    XX1 -= xUnbQ * j; // 역방향이면, X Min으로 가서 시작...

                                // 연속/개별에 따라 가로위치 조정
                                if (xlmbQ.XRSq())
                                     pLABEL_2.setLeft(XX1 + (xUnbQ * j) / 2.0 - pLABEL_2.getWidth());
                                else pLABEL_2.setLeft(XX1 + (xUnbQ * j - pLABEL_2.getWidth()) / 2.0);

                                xrmbQ.xjpbQ.Add(pLABEL_2);

                                // Separators for stacked row levels mark both ends of the span,
                                // reaching up by the previous level's inset.
                                if (i > 0)
                                {
                                    pPts.Add(new zbjZ(XX1, Y1 - xNmbQ.labelXInsets().get(i - 1)
                                                     , XX1, Y1));
                                    pPts.Add(new zbjZ(XX1 + xUnbQ * j, Y1 - xNmbQ.labelXInsets().get(i - 1)
                                                      , XX1 + xUnbQ * j, Y1));
                               }
      
                            }
                            else
                            {
                                // 연속/개별에 따라 가로위치 조정
                                if (xlmbQ.XRSq())
                                     pLABEL_2.setLeft(XX1 + (xUnbQ * (j - k)) / 2.0 - pLABEL_2.getWidth());
                                else pLABEL_2.setLeft(XX1 + (xUnbQ * (j - k) - pLABEL_2.getWidth()) / 2.0);
                                xrmbQ.xjpbQ.Add(pLABEL_2);

                                if (i > 0)
                                {
                                    pPts.Add(new zbjZ(XX1 - xUnbQ * k / 2.0, Y1 - xNmbQ.labelXInsets().get(i - 1)
                                                      , XX1 - xUnbQ * k / 2.0, Y1));

                                    pPts.Add(new zbjZ(XX1 + xUnbQ * (j - k) + xUnbQ * k / 2.0, Y1 - xNmbQ.labelXInsets().get(i - 1)
                                                      , XX1 + xUnbQ * (j - k) + xUnbQ * k / 2.0, Y1));
                                }
                            }
                            // The stagger row flips after every label.
                            b_L = !b_L;
                            // Forward order steps right after placing. Reverse order with
                            // isAdditionalX() already stepped left before placing, so only the
                            // other reverse case steps here.
                            if (xpnbQ == false)
                                XX1 += xUnbQ * j;
                            else
                            {
                                if (isAdditionalX() == false)
                                    XX1 -= xUnbQ * j; // 역방향이면, X Min으로 가서 시작...
                            }
                        }

                        if (nDepthCount > 1)
                        {
                            Y1 += xNmbQ.labelXInsets().get(i);
                        }
                    }
                    // Sets the row depth back to 0 on the shared xNmbQ.
                    xNmbQ.setDepthRow(0);

                    if (nDepthCount > 1)
                    {
                        xrmbQ.xrpbQ.Add(new ChartThinLineSet(pPts, zyuZ.RGB(192, 192, 192), xlmbQ));
                    }
                    pLABEL = null;
                    return;
                }

                // Numeric X axis: a label every nLCount = X3Oq() scale steps, on a date, log or
                // linear scale.
                nLCount = xlmbQ.X3Oq();
                pLABEL = xlmbQ.xTzbQ.get(6).copyLabel();
                if (xlmbQ.XRSq())
                    pLABEL.setInclined(45);
                else if (xlmbQ.XLSq())
                    pLABEL.applyWordWrap(true);

                double X2, X2_COL, X1;
                X2 = 0;
                Y2 = 0;

                // Log scale: X2 counts the whole decades from the first power of ten at or above
                // xPmbQ to the last at or below xmnbQ, and each label is one decade wide. Example:
                // xPmbQ 3 and xmnbQ 2000 give ceil(0.48) = 1 and floor(3.3) = 3, so X2 is 2 and
                // the labels are 10, 100 and 1000. With X2 0 the width stays the whole axis length
                // xUnbQ*xVmbQ.
                if (xsnbQ)
                {
                    X2 = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                    Y2 = xUnbQ * xVmbQ;
                    if (X2 != 0) Y2 /= X2;
                    pLABEL.setWidth(Y2);
                }
                else
                {
                    // Linear and date scales: a label spans nLCount steps of xUnbQ pixels.
                    pLABEL.setWidth(xUnbQ * nLCount);
                }

                XX1 = xGmbQ.xCibQ + xPnbQ + getGapL(); // 첫 그리드 영역 시작좌표

                // j is the next step index that gets a label. bStart records whether any labelled
                // value equals xXmbQ exactly.
                j = nLCount;
                bStart = false;
                b_L = false;
                // Date scale, selected when XzQq() returns 3.
                if (xlmbQ.XzQq() == 3)
                {
                    // Captions are raw time values, so a template whose pattern is the plain
                    // "STRING" is given a date pattern before it is copied.
                    if (JavaStringMethods.equals(pLABEL.getPattern(), "STRING"))
                        pLABEL.setPattern("d_yyyy-MM-dd");


                    // The calendar starts at xPmbQ as a time value. It is advanced only after a
                    // placed label, by nLCount units of XgQq(), matching the jump of j, so each
                    // label shows the date at its own step.
                    oz.client.util.Calendar calX = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                    calX.setTime((long)xPmbQ);
                    double XX_DATE;

                    // Example with nLCount 3 and xVmbQ 10: labels at steps 0, 3, 6 and 9. j goes
                    // 3, 6, 9, 12 and stays put at step 0.
                    for (i = 0; i <= xVmbQ; i++)
                    {
                        if (i != 0 && i != j)
                            continue; // nLCount기준으로 캡션 그림

                        pLABEL_2 = pLABEL.copyLabel();

                        pLABEL_2.setWidth( xUnbQ * nLCount * (xxnbQ > 0 ? 2 : 1));

                        // The position comes from calV_X of the actual date rather than from
                        // i*xUnbQ, so calendar steps of uneven length still land where their
                        // values are on the axis.
                        XX_DATE = calX.getTime();
                        pLABEL_2.setCaption(zyuZ._toJavaString(XX_DATE));
                        pLABEL_2.autoSizeOffSet(xFmbQ);

                        // 연속/개별에 따라 가로위치 조정
                        if (xlmbQ.XRSq())
                             pLABEL_2.setLeft(XX1 + calV_X(xmnbQ, XX_DATE, xPmbQ) - pLABEL_2.getWidth());
                        else pLABEL_2.setLeft(XX1 + calV_X(xmnbQ, XX_DATE, xPmbQ) - pLABEL_2.getWidth() / 2);

                        // Same two-row stagger as the other label loops: upper row xxnbQ high,
                        // lower row below it.
                        if (xxnbQ > 0)
                        {
                            if (b_L)
                            {
                                pLABEL_2.setHeight(x2mbQ - xxnbQ); // top y줌
                                pLABEL_2.setTop(Y1 + xxnbQ);
                            }
                            else
                            {
                                pLABEL_2.setHeight(xxnbQ);
                                pLABEL_2.setTop(Y1);
                            }
                        }
                        else
                        {
                            pLABEL_2.setTop(Y1);
                            pLABEL_2.setHeight(x2mbQ); // top y줌
                        }

                        xrmbQ.xjpbQ.Add(pLABEL_2);

                        // A date equal to xXmbQ makes the extra xXmbQ label after the loops
                        // unnecessary.
                        if (xXmbQ == XX_DATE)
                        {
                            bStart = true;
                        }

                        calX.calXDate((int)xlmbQ.XgQq(), nLCount);
                        b_L = !b_L;
                        if (i != 0)
                            j += nLCount;
                    }
                    calX = null;
                }
                else if (xsnbQ)
                {
                    // Log scale: one label per decade, i from 0 through X2 inclusive, at 10 raised
                    // to the first power at or above xPmbQ plus i.
                    for (i = 0; i <= X2; i++)
                    {
                        pLABEL_2 = pLABEL.copyLabel();

                        // Each label is one decade wide, doubled when labels stagger.
                        pLABEL_2.setWidth(Y2 * (xxnbQ > 0 ? 2 : 1));

                        X1 = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + i);
                        pLABEL_2.setCaption(zyuZ._toJavaString(X1));
                        pLABEL_2.autoSizeOffSet(xFmbQ);


                        // 연속/개별에 따라 가로위치 조정
                        X2_COL = calV_X(xmnbQ, X1, xPmbQ);


                        // Slanted labels end at the decade's position; upright labels are centred
                        // on it.
                        if (xlmbQ.XRSq())
                            pLABEL_2.setLeft(XX1 + X2_COL - pLABEL_2.getWidth());
                        else
                            pLABEL_2.setLeft(XX1 + X2_COL - pLABEL_2.getWidth() / 2);

                        if (xxnbQ > 0)
                        {
                            if (b_L)
                            {
                                pLABEL_2.setHeight(x2mbQ - xxnbQ); // top y줌
                                pLABEL_2.setTop(Y1 + xxnbQ);
                            }
                            else
                            {
                                pLABEL_2.setHeight(xxnbQ);
                                pLABEL_2.setTop(Y1);
                            }
                        }
                        else
                        {
                            pLABEL_2.setTop(Y1);
                            pLABEL_2.setHeight(x2mbQ); // top y줌
                        }

                        xrmbQ.xjpbQ.Add(pLABEL_2);
                        b_L = !b_L;
                    }
                }
                else // 일반
                {
                    // Linear scale: the value at step i is xTmbQ*i + xPmbQ; only steps 0 and every
                    // nLCount-th get a label.
                    for (i = 0; i <= xVmbQ; i++)
                    {
                        if (i != 0 && i != j)
                            continue; // nLCount기준으로 캡션 그림

                        pLABEL_2 = pLABEL.copyLabel();


                        pLABEL_2.setWidth(xUnbQ * nLCount * (xxnbQ > 0 ? 2 : 1));
                        pLABEL_2.setCaption(zyuZ._toJavaString((xTmbQ * i) + xPmbQ));
                        pLABEL_2.autoSizeOffSet(xFmbQ);

                        // 연속/개별에 따라 가로위치 조정
                        if (xlmbQ.XRSq())
                        {
                            // In reverse order the position mirrors to xVmbQ - i units from the
                            // left, so the first value sits at the right end.
                            if (xpnbQ)
                                 pLABEL_2.setLeft(XX1 + (xUnbQ * (xVmbQ - i)) - pLABEL_2.getWidth());
                            else pLABEL_2.setLeft(XX1 + (xUnbQ * i) - pLABEL_2.getWidth());
                        }
                        else
                        {
                            if (xpnbQ)
                                 pLABEL_2.setLeft(XX1 + (xUnbQ * (xVmbQ - i)) - pLABEL_2.getWidth() / 2);
                            else pLABEL_2.setLeft(XX1 + (xUnbQ * i) - pLABEL_2.getWidth() / 2);
                        }

                        if (xxnbQ > 0)
                        {
                            if (b_L)
                            {
                                pLABEL_2.setHeight(x2mbQ - xxnbQ); // top y줌
                                pLABEL_2.setTop(Y1 + xxnbQ);
                            }
                            else
                            {
                                pLABEL_2.setHeight(xxnbQ);
                                pLABEL_2.setTop(Y1);
                            }
                        }
                        else
                        {
                            pLABEL_2.setTop(Y1);
                            pLABEL_2.setHeight(x2mbQ); // top y줌
                        }
                        xrmbQ.xjpbQ.Add(pLABEL_2);

                        // Exact floating-point comparison: xXmbQ counts as labelled only when it
                        // equals a labelled value exactly.
                        if (xXmbQ == xTmbQ * i + xPmbQ)
                        {
                            bStart = true;
                        }

                        b_L = !b_L;
                        if (i != 0)
                            j += nLCount;
                    }
                }



                // For linear and date scales, when no label matched xXmbQ, one more unstaggered
                // label with that value is placed at its scale position. Example: xPmbQ 0, xTmbQ
                // 10 and nLCount 2 label 0, 20 and 40; with xXmbQ 30 an extra label for 30 is
                // added.
                if (xsnbQ == false && !bStart)
                {
                    pLABEL_2 = pLABEL.copyLabel();
                    pLABEL_2.setWidth(xUnbQ * nLCount);
                    pLABEL_2.setCaption(zyuZ._toJavaString(xXmbQ));
                    pLABEL_2.autoSizeOffSet(xFmbQ);
                    pLABEL_2.setHeight(x2mbQ); // top y줌

                    // 연속/개별에 따라 가로위치 조정
                    if (xlmbQ.XRSq())
                        pLABEL_2.setLeft(XX1 + calV_X(xmnbQ, xXmbQ, xPmbQ) - pLABEL_2.getWidth());
                    else
                        pLABEL_2.setLeft(XX1 + calV_X(xmnbQ, xXmbQ, xPmbQ) - pLABEL_2.getWidth() / 2);

                    pLABEL_2.setTop(Y1);
                    xrmbQ.xjpbQ.Add(pLABEL_2);
                }

                #endregion

                pLABEL = null;

            }
        }

        /// <summary>
        /// Draw Third Axis (Z-axis) labels
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawZAxisLabel(OZSize d)
        {
            // Queues labels along the depth axis, which runs diagonally up and to the right from
            // the front plane's bottom-right corner: each step moves right and up by the same
            // amount. With xWnbQ set they are row names or X-scale values. In the 3D column style
            // with XySq() they are column names. Labels go to xrmbQ.xjpbQ or xkpbQ, and level
            // separators to xrmbQ.xqpbQ.
            OZChartLabel pLABEL, pLABEL_2;
            OZList<zbjZ> pPts;
            int i, j, k, nLCount, nDepthCount, nColumnCount, nTickTerm_Max;
            double XX2, Y2, Y2_COL;

            if (xWnbQ)
            {
                #region 컬럼... 
                if (xlmbQ.XnSq() == false)
                    return;

                // cccc moves every label right by the height of a sample label measured with slot
                // 6; slanted labels get no shift.
                double cccc = 0;
                if (!xlmbQ.XRSq())
                    cccc = getLabelHeight(6, "A");

                // 라벨이 그리드 영역 안에 있으니 그리드 시작을 위로..
                double XX1 = d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ + cccc;
                // Y1 is the bottom of the graph area, less the bottom margin and label band
                // height. Labels climb from it by the same amount they move right.
                double Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
                nLCount = xlmbQ.X3Oq(); // TickTerm_Max
                pLABEL = xlmbQ.xTzbQ.get(6).copyLabel();
                // Slanted the opposite way to the X-axis labels (-45), and never word-wrapped.
                if (xlmbQ.XRSq())
                    pLABEL.setInclined(-45);
                else if (xlmbQ.XLSq())
                    pLABEL.applyWordWrap(false);

                if (xnnbQ)
                {
                    nDepthCount = xNmbQ.getDepthCountRow();
                    j = 1;
                    pPts = null;
                    if (nDepthCount > 1)
                        pPts = new OZList<zbjZ>();

                    for (i = 0; i < nDepthCount; i++)
                    {
                        xNmbQ.setDepthRow(i);

                        // A hidden level queues nothing, but with several levels it still moves
                        // the start right by the previous level's inset (nothing for level 0).
                        if (xNmbQ.isVisibleDepthRow() == false)
                        {
                            if (nDepthCount > 1)
                                XX1 += i > 0 ? xNmbQ.labelXInsets().get(i - 1) : 0;

                            continue;
                        }

                        xNmbQ.first();
                        // Level i starts right of XX1 by the inset of level i-1. XX1 itself also
                        // grows by that inset after each level.
                        XX2 = XX1 + (i > 0 ? xNmbQ.labelXInsets().get(i - 1) : 0);

                        Y2 = Y1;
                        // Reverse order starts at the far end of the diagonal, xVnbQ right and up,
                        // and steps back before each label.
                        if (xpnbQ)
                        {
                            XX2 += xVnbQ;
                            Y2 -= xVnbQ;
                        }

                        while ((k = xNmbQ.next2(nLCount)) > 0)
                        {
                            j = xNmbQ.getWidth(k);
                            pLABEL_2 = pLABEL.copyLabel();
                            pLABEL_2.setCaption(xNmbQ.getRowName2());
                            pLABEL_2.setKey(xNmbQ.getRowName3());
                            // The span is applied as height here, because the label is laid along
                            // the diagonal rather than along the bottom edge.
                            pLABEL_2.setHeight(xUnbQ * j);
                            pLABEL_2.autoSizeOffSet(xFmbQ);

                            if (xpnbQ)
                            {
                                XX2 -= xUnbQ * j;
                                Y2 += xUnbQ * j;
                            }
                                
                       
                            // As on the X axis, isAdditionalX() centres the label on all j slots
                            // and otherwise on j - k slots. Slanted labels take the span's
                            // midpoint as their top, and upright ones are raised by a further half
                            // of their own height.
                            if (isAdditionalX())
                            {
                                pLABEL_2.setLeft(XX2 + (xUnbQ * j) / 2);
                                if (xlmbQ.XRSq())
                                     pLABEL_2.setTop(Y2 - (xUnbQ * j) / 2);
                                else pLABEL_2.setTop(Y2 - (xUnbQ * j + pLABEL_2.getHeight()) / 2);
                                xrmbQ.xjpbQ.Add(pLABEL_2);

                                // Separators for stacked levels are horizontal, reaching left by
                                // the previous level's inset, at both ends of the label's span on
                                // the diagonal.
                                if (i > 0)
                                {
                                    pPts.Add(new zbjZ(XX2 - (i > 0 ? xNmbQ.labelXInsets().get(i - 1) : 0), Y2
                                                       , XX2, Y2));

                                    pPts.Add(new zbjZ(XX2 + xUnbQ * j - (i > 0 ? xNmbQ.labelXInsets().get(i - 1) : 0), Y2 - xUnbQ * j
                                                       , XX2 + xUnbQ * j, Y2 - xUnbQ * j));
                                }
  
                            }
                            else
                            {
                                pLABEL_2.setLeft(XX2 + ((xUnbQ * j) - (xUnbQ * k)) / 2);

                                if (xlmbQ.XRSq())
                                     pLABEL_2.setTop(Y2 - ((xUnbQ * j) - (xUnbQ * k)) / 2);
                                else pLABEL_2.setTop(Y2 - (((xUnbQ * j) - (xUnbQ * k)) + pLABEL_2.getHeight()) / 2);
                                xrmbQ.xjpbQ.Add(pLABEL_2);

                                if (i > 0)
                                {
                                    pPts.Add(new zbjZ(XX2 - (i > 0 ? xNmbQ.labelXInsets().get(i - 1) : 0) - xUnbQ * k / 2.0,  Y2 + xUnbQ * k / 2.0
                                                        , XX2 - xUnbQ * k / 2.0,  Y2 + xUnbQ * k / 2.0));
                                    pPts.Add(new zbjZ(XX2 + xUnbQ * (j - k) - (i > 0 ? xNmbQ.labelXInsets().get(i - 1) : 0) + xUnbQ * k / 2.0, Y2 - xUnbQ * (j - k) - xUnbQ * k / 2.0
                                                       , XX2 + xUnbQ * (j - k) + xUnbQ * k / 2.0, Y2 - xUnbQ * (j - k) - xUnbQ * k / 2.0));
                                }
                            }

                            // Forward order moves along the diagonal after placing, by j slots
                            // right and j slots up.
                            if (xpnbQ == false)
                            {
                                XX2 += xUnbQ * j;
                                Y2   -= xUnbQ * j;
                            }
                        }

                        if (nDepthCount > 1)
                        {
                            XX1 += i > 0 ? xNmbQ.labelXInsets().get(i - 1) : 0;
                        }
                    }
                    // Sets the row depth back to 0 on the shared xNmbQ.
                    xNmbQ.setDepthRow(0);

                    if (nDepthCount > 1)
                    {
                        // Separators for depth labels go to xrmbQ.xqpbQ, while drawXAxisLabel puts
                        // its separators in xrpbQ.
                        xrmbQ.xqpbQ.Add(new ChartThinLineSet(pPts, zyuZ.RGB(192, 192, 192), xlmbQ));
                    }
                    pLABEL = null;
                    return;
                }


                
                // Numeric depth labels follow the same plan as drawXAxisLabel: a label every
                // nLCount steps on a date, log or linear scale, plus an xXmbQ label when no
                // regular label hit it.
                int nNextLabel = nLCount;
                bool bStart = false;
                double XX_DATE = 0;
                double X1 = 0;
                double Y = 0;

                // Log scale: X1 is the decade count and each label is one decade tall; without a
                // whole decade the height is the full axis length.
                if (xsnbQ)
                {
                    X1 = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                    Y = xUnbQ * xVmbQ;
                    if (X1 != 0)
                        Y /= X1;
                    pLABEL.setHeight(Y);
                }
                else
                {
                    pLABEL.setHeight(xUnbQ * nLCount);
                }

                if (xlmbQ.XzQq() == 3)
                {
                    if (JavaStringMethods.equals(pLABEL.getPattern(), "STRING"))
                        pLABEL.setPattern("d_yyyy-MM-dd");

                    oz.client.util.Calendar calX = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                    // The calendar starts at xPmbQ and moves by nLCount units only after each
                    // placed label, in step with nNextLabel.
                    calX.setTime((long)xPmbQ);

                    for (i = 0; i <= xVmbQ; i++)
                    {
                        if (i != 0 && i != nNextLabel)
                            continue; // _nLCount기준으로 캡션 그림

                        pLABEL_2 = pLABEL.copyLabel();

                        XX_DATE = calX.getTime();
                        pLABEL_2.setCaption(zyuZ._toJavaString(XX_DATE));
                        pLABEL_2.autoSizeOffSet(xFmbQ);


                        // 연속/개별에 따라 가로위치 조정
                        Y2_COL = calV_X(xmnbQ, XX_DATE, xPmbQ);
                        // The same offset Y2_COL moves the label right and up, putting it on the
                        // diagonal at its value.
                        pLABEL_2.setLeft(XX1 + Y2_COL);
                        if (xlmbQ.XRSq())
                             pLABEL_2.setTop(Y1 - Y2_COL);
                        else pLABEL_2.setTop(Y1 - Y2_COL - pLABEL_2.getHeight() / 2);

                        xrmbQ.xjpbQ.Add(pLABEL_2);

                        if (xXmbQ == XX_DATE)
                        {
                            bStart = true;
                        }
      
                        calX.calXDate((int)xlmbQ.XgQq(), nLCount);
                        if (i != 0)
                            nNextLabel += nLCount;
                    }
                    calX = null;
                }
                else if (xsnbQ)
                {
                    for (i = 0; i <= X1; i++)
                    {
                        pLABEL_2 = pLABEL.copyLabel();

                        // Powers of ten from the first at or above xPmbQ; no bStart tracking, and
                        // the extra xXmbQ label is skipped for log scales.
                        XX_DATE = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + i);
                        pLABEL_2.setCaption(zyuZ._toJavaString(XX_DATE));
                        pLABEL_2.autoSizeOffSet(xFmbQ);

                        // 연속/개별에 따라 가로위치 조정
                        Y2_COL = calV_X(xmnbQ, XX_DATE, xPmbQ);

                        pLABEL_2.setLeft(XX1 + Y2_COL);
                        if (xlmbQ.XRSq())
                             pLABEL_2.setTop(Y1 - Y2_COL);
                        else pLABEL_2.setTop(Y1 - Y2_COL - pLABEL_2.getHeight() / 2);

                        xrmbQ.xjpbQ.Add(pLABEL_2);

                    }
                }
                else
                {
                    for (i = 0; i <= xVmbQ; i++)
                    {
                        if (i != 0 && i != nNextLabel)
                            continue; // _nLCount기준으로 캡션 그림

                        pLABEL_2 = pLABEL.copyLabel();

                        // Linear value at step i is xTmbQ*i + xPmbQ, labelled at step 0 and every
                        // nLCount-th step.
                        pLABEL_2.setCaption(zyuZ._toJavaString((xTmbQ * i) + xPmbQ));
                        pLABEL_2.autoSizeOffSet(xFmbQ);

                        // 연속/개별에 따라 가로위치 조정
                        if (xpnbQ)
                            pLABEL_2.setLeft(XX1 + xUnbQ * (xVmbQ - i));
                        else
                            pLABEL_2.setLeft(XX1 + xUnbQ * i);

                        // The vertical position uses the same mirrored or plain step count as the
                        // horizontal one, so reversed labels run down the diagonal from its far
                        // end.
                        if (xlmbQ.XRSq())
                        {
                            if(xpnbQ)
                                 pLABEL_2.setTop(Y1 - xUnbQ * (xVmbQ - i));
                            else pLABEL_2.setTop(Y1 - xUnbQ * i);
                        }
                        else
                        {
                            if (xpnbQ)
                                 pLABEL_2.setTop(Y1 - xUnbQ * (xVmbQ - i) - pLABEL_2.getHeight() / 2);
                            else pLABEL_2.setTop(Y1 - xUnbQ * i - pLABEL_2.getHeight() / 2);
                        }
                        xrmbQ.xjpbQ.Add(pLABEL_2);

                        if (xXmbQ == xTmbQ * i + xPmbQ)
                        {
                            bStart = true;
                        }
          
                        if (i != 0)
                            nNextLabel += nLCount;
                    }
                }

                // Adds a label for xXmbQ at its diagonal position when no regular label had
                // exactly that value; never on a log scale.
                if (xsnbQ == false && !bStart)
                {

                    pLABEL_2 = pLABEL.copyLabel();
                    pLABEL_2.setCaption(zyuZ._toJavaString(xXmbQ));
                    pLABEL_2.autoSizeOffSet(xFmbQ);

                    // 연속/개별에 따라 가로위치 조정
                    Y2_COL = calV_X(xmnbQ, xXmbQ, xPmbQ);
                    pLABEL_2.setLeft(XX1 + Y2_COL);
                    if (xlmbQ.XRSq())
                         pLABEL_2.setTop(Y1 - Y2_COL);
                    else pLABEL_2.setTop(Y1 - Y2_COL - pLABEL_2.getHeight() / 2);

                    xrmbQ.xjpbQ.Add(pLABEL_2);
                }
                #endregion
                pLABEL = null;
            }
            else if (isZ3D_Style() && xlmbQ.XySq() == true)
            {
                #region 3D 멀티컬럼 모드에서 컬럼라벨 그리기...

                // 컬럼... 
                nColumnCount = xNmbQ.getColumnCount();
                // 3D column style: column names along the depth diagonal. Nothing is queued
                // without columns.
                if (nColumnCount <= 0)
                    return;

                // Y2 is the per-column depth XpNq(). Together with xtnbQ, half of it as set in
                // paintBasic, one column step along the diagonal is Y2 + xtnbQ. Example: depth 20
                // gives steps of 30.
                Y2 = xlmbQ.XpNq();
                nLCount = xlmbQ.X5Oq();

                // The walk starts one depth right of the front plane's right edge and half a depth
                // above its bottom.
                double XX1_R = d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ + Y2 ;
                double Y1_R  = d.xHibQ - xGmbQ.xFibQ - xZmbQ - Y2 / 2;

                pLABEL = xlmbQ.xTzbQ.get(10).copyLabel();
                if (xlmbQ.X2Sq())
                    pLABEL.setInclined(-45);
                else if (xlmbQ.XZSq())
                    pLABEL.applyWordWrap(false);

                nDepthCount = xNmbQ.getDepthCountCol();
                j = 1;
                pPts = null;
                if (nDepthCount > 1)
                    pPts = new OZList<zbjZ>();

                for (i = 0; i < nDepthCount; i++)
                {
                    xNmbQ.setDepthCol(i);

                    // A hidden column level shifts the start right by the previous level's inset
                    // and queues nothing.
                    if (xNmbQ.isVisibleDepthCol() == false) // 우선 안그리는게 빠름
                    {
                        if (nDepthCount > 1)
                            XX1_R += i > 0 ? xNmbQ.labelYInsets().get(i - 1) : 0;

                        continue;
                    }

                    XX2 = XX1_R + (i > 0 ? xNmbQ.labelYInsets().get(i - 1) : 0); // 연속된 그리드 영역 시작좌표
                    Y2_COL = Y1_R;
                    nTickTerm_Max = nLCount; // TickTerm_Max
                    nColumnCount = xNmbQ.getColumnCount();
                    for (k = 0; k < nColumnCount; k++)
                    {
                        if (k == 0 || k == nTickTerm_Max) // TickTerm_Max 기준으로 계산
                        {
                            // Columns are read from last to first (nColumnCount - k - 1), so the
                            // first column ends up at the far end of the diagonal.
                            j = xNmbQ.getHeight(nColumnCount - k -1) ;
                            pLABEL_2 = pLABEL.copyLabel();
                            pLABEL_2.setCaption(xNmbQ.getColumnName(nColumnCount - k - 1));
                            pLABEL_2.setKey(xNmbQ.getColumnName3(nColumnCount - k - 1));
                            // The label height spans j columns times the label term, measured in
                            // diagonal steps.
                            pLABEL_2.setHeight((Y2 + xtnbQ) * j * nLCount);
                            pLABEL_2.autoSizeOffSet(xFmbQ);

                            // Left and top move by half of the extra spanned steps, so a header
                            // spanning j columns is centred on them.
                            pLABEL_2.setLeft(XX2 + (Y2 + xtnbQ) * (j - 1) / 2.0);

                            if(xlmbQ.X2Sq())
                                 pLABEL_2.setTop(Y2_COL - (Y2 + xtnbQ) * (j - 1) / 2.0);
                            else pLABEL_2.setTop(Y2_COL - (Y2 + xtnbQ) * (j - 1) / 2.0 - pLABEL_2.getHeight()/2);
                            xrmbQ.xkpbQ.Add(pLABEL_2);

                            // Stacked column levels get two horizontal separators at the ends of
                            // the span, reaching left by the previous level's inset.
                            if (i > 0)
                            {
                                pPts.Add(new zbjZ(XX2 - Y2 - (i > 0 ? xNmbQ.labelYInsets().get(i - 1) : 0), Y2_COL + Y2 / 2.0
                                                   , XX2 - Y2, Y2_COL + Y2 / 2.0));

                                pPts.Add(new zbjZ(XX2 - Y2 - (i > 0 ? xNmbQ.labelYInsets().get(i - 1) : 0) + (Y2 + xtnbQ) * j - xtnbQ, Y2_COL + Y2 / 2.0 - (Y2 + xtnbQ) * j + xtnbQ
                                                   , XX2 - Y2 + (Y2 + xtnbQ) * j - xtnbQ, Y2_COL + Y2 / 2.0 - (Y2 + xtnbQ) * j + xtnbQ));
                                               
                            }

                            if (k != 0)
                                nTickTerm_Max += nLCount;
                        }

                        // One column step along the diagonal per column, right and up, whether or
                        // not the column got a label.
                        XX2   += (Y2 + xtnbQ) * j;
                        Y2_COL -= (Y2 + xtnbQ) * j;

                    }

                    if (nDepthCount > 1)
                    {
                        XX1_R += i > 0 ? xNmbQ.labelYInsets().get(i - 1) : 0;
                    }
                }
                pLABEL = null;
                xNmbQ.setDepthCol(0);

                if (nDepthCount > 1)
                {
                    xrmbQ.xqpbQ.Add(new ChartThinLineSet(pPts , zyuZ.RGB(192,192,192) , xlmbQ));
                }
        

                #endregion
            }
        }

        /// <summary>
        /// Draw left Y-axis title
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawYAxisTitle_L(OZSize d)
        {
            // Queues up to two left-axis titles in xrmbQ.xhpbQ, and only when a left axis exists:
            // one above the axis top with XrSq(), one along its side with XsSq().
            if (xNmbQ.haveLR(1) == false)
                return;

            OZChartLabel pLabel;
            if (xlmbQ.XrSq())
            {
                pLabel = xlmbQ.xTzbQ.get(4).copyLabel();
                pLabel.setCaption(xNmbQ.getYTitle_L());
                pLabel.autoSizeOffSet(xFmbQ);
                // Centred on the axis line at xCibQ + xPnbQ, but never left of xCibQ, because
                // __max limits the offset at 0. Example: xPnbQ 30 and a title 80 wide give
                // max(-10, 0) = 0.
                pLabel.setLeft(xGmbQ.xCibQ + zyuZ.__max(xPnbQ - pLabel.getWidth() / 2 , 0) );
                // The title's bottom sits three pixels above the plot top, lowered by half the
                // depth offset.
                pLabel.setTop( xGmbQ.xEibQ - 3 + xVnbQ / 2 - pLabel.getHeight() );
                xrmbQ.xhpbQ.Add(pLabel);
                pLabel.setKey("OZ_YLeftAxisTopTitle");

            }

            if ( xlmbQ.XsSq())
            {
                pLabel = xlmbQ.xTzbQ.get(5).copyLabel();
                pLabel.setCaption(xNmbQ.getYTitle_L2());
                pLabel.autoSizeOffSet(xFmbQ);
                pLabel.setLeft(xGmbQ.xCibQ);
                pLabel.setTop(xGmbQ.xEibQ + xVnbQ);
                // The side title spans the plotted height: from the plot top plus depth offset
                // down to the top of the X label band.
                pLabel.setHeight(d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xVnbQ - xZmbQ);
                xrmbQ.xhpbQ.Add(pLabel);
                pLabel.setKey("OZ_YLeftAxisLeftTitle");
            }
        }

        /// <summary>
        /// Draw right Y-axis title
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawYAxisTitle_R(OZSize d)
        {
            // Right-axis titles in xrmbQ.xipbQ, only when a right axis exists.
            if (xNmbQ.haveLR(-1) == false)
                return;

            OZChartLabel pLabel;
            if (xlmbQ.XrSq())
            {
                pLabel = xlmbQ.xTzbQ.get(4).copyLabel();
                pLabel.setCaption(xNmbQ.getYTitle_R());
                pLabel.autoSizeOffSet(xFmbQ);
                // Centred on the right axis line; the top title's bottom is three pixels above the
                // plot top, without the depth shift used on the left.
                pLabel.setLeft(d.xGibQ - xGmbQ.xDibQ - xQnbQ - pLabel.getWidth() / 2);
                pLabel.setTop(xGmbQ.xEibQ - 3 - pLabel.getHeight());
                xrmbQ.xipbQ.Add(pLabel);
                pLabel.setKey("OZ_YRightAxisTopTitle");
            }

            if ( xlmbQ.XsSq())
            {
                pLabel = xlmbQ.xTzbQ.get(5).copyLabel();
                pLabel.setCaption(xNmbQ.getYTitle_R2());
                pLabel.autoSizeOffSet(xFmbQ);
                // The side title starts xSnbQ right of the axis, past the right value labels,
                // whose width drawYAxisLabel_R also sets to xSnbQ.
                pLabel.setLeft(d.xGibQ - xGmbQ.xDibQ - xQnbQ + xSnbQ);
                pLabel.setTop(xGmbQ.xEibQ);
                pLabel.setHeight(d.xHibQ - xGmbQ.xEibQ - xGmbQ.xFibQ - xVnbQ - xZmbQ);
                xrmbQ.xipbQ.Add(pLabel);
                pLabel.setKey("OZ_YRightAxisRightTitle");
            }
        }

        /// <summary>
        /// Draw X-axis title
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawXAxisTitle(OZSize d)
        {
            // Up to two X-axis titles in xrmbQ.xhpbQ: one right of the axis end with XlSq(), one
            // in the bottom margin with XmSq().
            OZChartLabel pLABEL;
            if (xlmbQ.XlSq())
            {
                pLABEL = xlmbQ.xTzbQ.get(2).copyLabel();
                pLABEL.setCaption(xNmbQ.getXTitle());
                pLABEL.autoSizeOffSet(xFmbQ);
                // End-title placement: with no depth it starts past the right value labels plus 3
                // pixels. With depth it starts at the front plane's right end, moved right by the
                // larger of xwnbQ and half the depth, plus 3. In all three cases it is vertically
                // centred on the axis line.
                if (xVnbQ == 0)
                {
                    pLABEL.setLeft(d.xGibQ - xGmbQ.xDibQ - xQnbQ + xSnbQ + 3);
                    pLABEL.setTop(d.xHibQ - xGmbQ.xFibQ - xZmbQ - pLABEL.getHeight() / 2);
                }
                else if (xwnbQ > xVnbQ / 2)
                {
                    pLABEL.setLeft(d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ + xwnbQ + 3);
                    pLABEL.setTop(d.xHibQ - xGmbQ.xFibQ - xZmbQ - pLABEL.getHeight() / 2);
                }
                else
                {
                    pLABEL.setLeft(d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ / 2 + 3);
                    pLABEL.setTop(d.xHibQ - xGmbQ.xFibQ - xZmbQ - pLABEL.getHeight() / 2);
                }
                xrmbQ.xhpbQ.Add(pLABEL);
                pLABEL.setKey("OZ_XAxisRightTitle");
            }

            if ( xlmbQ.XmSq())
            {
                pLABEL = xlmbQ.xTzbQ.get(3).copyLabel();
                pLABEL.setCaption(xNmbQ.getXTitle2());
                pLABEL.autoSizeOffSet(xFmbQ);
                pLABEL.setLeft(xGmbQ.xCibQ + xPnbQ);
                // The bottom title is bottom-aligned two pixels into the bottom margin and spans
                // the plot width between the two Y label columns.
                pLABEL.setTop(d.xHibQ - xGmbQ.xFibQ - pLABEL.getHeight() + 2);
                pLABEL.setWidth(d.xGibQ - xGmbQ.xCibQ - xGmbQ.xDibQ - xPnbQ - xQnbQ);
                xrmbQ.xhpbQ.Add(pLABEL);
                pLABEL.setKey("OZ_XAxisBottomTitle");
            }
        }

        /// <summary>
        /// Draw left Y-axis ticks
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawYAxisTicks_L(OZSize d)
        {
            // Left ticks use the left scale. Without a left axis they mirror the right scale, but
            // only when XiSq() allows it.
            if (xNmbQ.haveLR(1)) {
                reSetV(1);
            } else {
                if (xlmbQ.XiSq() == false)
                    return;
                reSetV(-1);
            }

            // Y1 is the plot baseline; ticks are drawn on the vertical line X = XX1 through
            // drawThickL.
            double Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
            double XX1 = xGmbQ.xCibQ + xPnbQ;
            double Y2;

            #region Reference Axis value
            // For non-row X axes with XzRq() off and XLRq() on, the left ticks move to the X
            // position of xXmbQ, so they follow the vertical reference line. NaN or a position
            // equal to the axis keeps them at the axis.
            if (!xnnbQ)
            {
               if (!xlmbQ.XzRq())
               {
                    if (xlmbQ.XLRq())
                    {
                        double left_mean_mark = double.NaN;
                        // left
                        left_mean_mark = XX1 + getGapL() + calV_X_CheckNaN(xmnbQ, xXmbQ, xPmbQ);
                        if (!double.IsNaN(left_mean_mark) && left_mean_mark != XX1)
                            XX1 = left_mean_mark;
                    }
               }
            }
            #endregion

            // Majors use colour XZQq() with style X2Qq()/X1Qq(), and minors use XhRq() with
            // XjRq()/XiRq(). The right ticks and horizontal grid lines use the same pairs.
            int thickColor = xlmbQ.XZQq(); 
            int thinColor = xlmbQ.XhRq();

            Y2 = 0;
            
            // Log scale: minors at 2..9 times each power of ten, majors at each power. The first
            // loop fills the part below the first power, skipping values under xhnbQ. The middle
            // loop covers whole decades, and the last loop fills above the last power, skipping
            // values over xinbQ. Example: xhnbQ 3 and xinbQ 2000 give minors 3..9, majors 10, 100,
            // 1000, minors 20..90 and 200..900, then 2000.
            if (xrnbQ)
            {
                double V = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                double vIntervalLog;
                double Y2_COL;
                vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
                for (int i2 = 2; i2 <= 9; i2++) {
                    if (vIntervalLog * i2 < xhnbQ) continue;
                    Y2_COL = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                    Y2 = Y1 - Y2_COL;
                    drawThickL(xlmbQ.XjRq() , (int)xlmbQ.XiRq() , thinColor , XX1 , Y2);
                }
                
                for (int i = 0; i <= V; i++) {
                    vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                    Y2_COL = calV(xinbQ, vIntervalLog, xhnbQ);
                    Y2 = Y1 - Y2_COL;
                    drawThickL(xlmbQ.X2Qq() , (int)xlmbQ.X1Qq() , thickColor , XX1 , Y2);

                    if (i < V) {
                        for (int i2 = 2; i2 <= 9; i2++) {
                            Y2_COL = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                            Y2 = Y1 - Y2_COL;
                            drawThickL(xlmbQ.XjRq(), (int)xlmbQ.XiRq(), thinColor , XX1 , Y2);
                        }
                    }
                }
                // vIntervalLog still holds the last power reached by the loop, so these minors
                // fill from it up to xinbQ.
                if (V > 0) {
                    for (int i2 = 2; i2 <= 9; i2++) {
                        if (vIntervalLog * i2 > xinbQ) continue;
                        Y2_COL = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                        Y2 = Y1 - Y2_COL;
                        drawThickL(xlmbQ.XjRq(), (int)xlmbQ.XiRq(), thinColor, XX1, Y2);
                    }
                }

            } else {
                // Linear scale: xlnbQ steps of xjnbQ pixels, with majors every X4Oq() steps and
                // minors every X1Oq() steps after the last major. Example: majors every 4 and
                // minors every 2 give majors at 0, 4 and 8 and minors at 2 and 6. X1Oq() is a
                // modulo divisor, so it has to be non-zero.
                int vTickTerm_Max = xlmbQ.X4Oq(); 
                int vTickTerm = xlmbQ.X1Oq();
                int k2 = 0;
                int nLCount2 = vTickTerm_Max;
                for (int i = 0; i <= xlnbQ; i++) {
                    // With xqnbQ the scale runs down from the plot top plus the depth offset;
                    // otherwise it runs up from the baseline.
                    if (xqnbQ)
                        Y2 = xGmbQ.xEibQ + xVnbQ + (xjnbQ * i);
                    else
                        Y2 = Y1 - (xjnbQ * i);

                    if (i == 0 || i == nLCount2) {
                        drawThickL(xlmbQ.X2Qq() , (int)xlmbQ.X1Qq() , thickColor , XX1 , Y2);
                        if (i != 0)
                            nLCount2 += vTickTerm_Max;
                        // The sub-counter restarts at each major so the minor spacing is counted
                        // from it.
                        k2 = 0;
                    } else if ((k2 + 1) % vTickTerm == 0) {
                        k2++;
                        drawThickL(xlmbQ.XjRq() , (int)xlmbQ.XiRq() , thinColor , XX1 , Y2);
                    } else {
                        k2++;
                    }
                }
            }

            
            // An extra thick tick marks xMnbQ, unless its position is NaN or lies on the baseline.
            Y2 = Y1 - calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
            if (!double.IsNaN(Y2) && Y2!=Y1)
            {
                drawThickL(xlmbQ.X2Qq() , (int)xlmbQ.X1Qq() , thickColor , XX1 , Y2);
            }
        }

        /// <summary>
        /// Draw right Y-axis ticks
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawYAxisTicks_R(OZSize d)
        {
            // Right ticks use the right scale, or the left one when there is no right axis and
            // XiSq() allows mirroring.
            if (xNmbQ.haveLR(-1)) {
                reSetV(-1);
            } else {
                if (xlmbQ.XiSq() == false)
                    return;
                reSetV(1);
            }

            // Right ticks sit on the back plane's right edge, so the baseline is raised by the
            // depth offset xVnbQ.
            double X1 = d.xGibQ - xGmbQ.xDibQ - xQnbQ;
            double Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ;
            int thickColor = xlmbQ.XZQq(); 
            int thinColor = xlmbQ.XhRq();

            double lValY = 0;
            
            // Same log layout as the left ticks: partial decade below, whole decades, partial
            // decade above, with drawThickR in place of drawThickL.
            if (xrnbQ)
            {
                double V = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                double vIntervalLog;
                double Y2;
            	vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
            	for (int i2 = 2; i2 <= 9; i2++) {
            		if (vIntervalLog * i2 < xhnbQ)continue;
            		Y2 = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                    lValY = Y1 - Y2;
            		drawThickR(xlmbQ.XjRq() , (int)xlmbQ.XiRq() , thinColor , X1 , lValY);            
            	}
            	
            	for (int i = 0; i <= V; i++) {
            		vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
            		Y2 = calV(xinbQ, vIntervalLog, xhnbQ);
                    lValY = Y1 - Y2;
            		drawThickR(xlmbQ.X2Qq() , (int)xlmbQ.X1Qq() , thickColor , X1 , lValY);
            		
            		if (i < V) {
            			for (int i2 = 2; i2 <= 9; i2++) {
            				Y2 = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                            lValY = Y1 - Y2;
            				drawThickR(xlmbQ.XjRq() , (int)xlmbQ.XiRq() , thinColor , X1 , lValY);
            			}
            		}           		
            	}
            	if (V > 0) {
            		for (int i2 = 2; i2 <= 9; i2++) {
            			if (vIntervalLog * i2 > xinbQ)continue;
            			Y2 = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                        lValY = Y1 - Y2;
            			drawThickR(xlmbQ.XjRq() , (int)xlmbQ.XiRq() , thinColor , X1 , lValY);            
            		}
            	}

            } else {
                int nLCount = xlmbQ.X4Oq(); 
                int vTickTerm = xlmbQ.X1Oq();
                int vTick = 0;
                int nLCount2 = nLCount;
                for (int i = 0; i <= xlnbQ; i++) {
                    // Top-down scales start at the plot top without the depth offset that the left
                    // axis adds, since this edge belongs to the back plane.
                    if (xqnbQ)
                        lValY = xGmbQ.xEibQ + (xjnbQ * i);
                    else
                        lValY = Y1 - (xjnbQ * i);

                    if (i == 0 || i == nLCount2) {
                        drawThickR(xlmbQ.X2Qq() , (int)xlmbQ.X1Qq() , thickColor , X1 , lValY);
                            
                        if (i != 0)
                            nLCount2 += nLCount;
                        vTick = 0;
                    } else if ((vTick + 1) % vTickTerm == 0) {
                        vTick++;
                        drawThickR(xlmbQ.XjRq() , (int)xlmbQ.XiRq() , thinColor , X1 , lValY);
                    } else {
                        vTick++;
                    }
                
                }
            }
            
            // Extra thick tick at xMnbQ unless it is NaN or on the raised baseline.
            lValY = Y1 - calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
            if (!double.IsNaN(lValY) && lValY!=Y1)
            {
                drawThickR(xlmbQ.X2Qq() , (int)xlmbQ.X1Qq() , thickColor , X1 , lValY);
            }
        }

        /// <summary>
        /// Draw Z-axis ticks
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawZAxisTicks(OZSize d)
        {
            // Queues ticks along the depth diagonal with drawThickR. With xWnbQ set they follow
            // the row slots or the X scale; in the 3D column style there is one tick slot per
            // column. Every step moves the tick right and up by the same amount.
            int thickColor, thinColor, vTickTerm, nSubTerm, nSubCount, nLCount, k;

            if (xWnbQ)
            {
                // X-scale styles: majors XoQq() with XqQq()/XpQq(), minors XwQq() with
                // XyQq()/XxQq(), the same as the X-axis ticks.
                thickColor = xlmbQ.XoQq();
                thinColor = xlmbQ.XwQq();
                vTickTerm = xlmbQ.X3Oq();
            
                // X1, Y1 is the front end of the diagonal, the front plane's bottom-right corner.
                double X1 = d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ;
                double Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
                nSubTerm = xlmbQ.XZOq(); 
                nSubCount = 0;

                // Row axis: getGridXCount() slots of xUnbQ each. A major falls where isMainRow
                // says so, otherwise a minor every XZOq() slots, and both ends always get a major.
                if (xnnbQ) {
                    int nCount = getGridXCount();
                    double XX1 = X1;
                    double Y2 = Y1;
                    drawThickR(xlmbQ.XqQq() , (int)xlmbQ.XpQq() , thickColor , XX1 , Y2);
                    XX1 += xUnbQ;
                    Y2 -= xUnbQ;
                    for (k = 1; k < nCount; k++)
                    {
                        if (xNmbQ.isMainRow(k, vTickTerm))
                        {
                            drawThickR(xlmbQ.XqQq() , (int)xlmbQ.XpQq() , thickColor, XX1 , Y2);
                            nSubCount = 0;
                        }
                        else if ((nSubCount + 1) % nSubTerm == 0)
                        {
                            nSubCount++;
                            drawThickR(xlmbQ.XyQq() , (int)xlmbQ.XxQq() , thinColor , XX1 , Y2);
                        }
                        else
                        {
                            nSubCount++;
                        }
                        XX1 += xUnbQ;
                        Y2 -= xUnbQ;
                    }
                    drawThickR(xlmbQ.XqQq() , (int)xlmbQ.XpQq() , thickColor , XX1 , Y2);
                    return;
                } else if (xlmbQ.XzQq() == 3) {
                    double XX1_D = 0;
                    double Y2_D = 0;
                    nLCount = vTickTerm;
                    oz.client.util.Calendar calX = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                    calX.setTime((long)xPmbQ);
                    for (k = 0; k <= xVmbQ; k++) {
                        double lValX = calX.getTime();
                        XX1_D = X1 + calV_X(xmnbQ, lValX, xPmbQ);
                        Y2_D = Y1 - calV_X(xmnbQ, lValX, xPmbQ);
                        calX.calXDate((int)xlmbQ.XgQq(), 1);
                        if (k == 0 || k == nLCount) {
                            drawThickR(xlmbQ.XqQq() , (int)xlmbQ.XpQq() , thickColor , XX1_D , Y2_D);
                            if (k > 0)
                                nLCount += vTickTerm;
                            nSubCount = 0;
                        } else if ((nSubCount + 1) % nSubTerm == 0) {
                            nSubCount++;
                            drawThickR(xlmbQ.XyQq() , (int)xlmbQ.XxQq() , thinColor , XX1_D , Y2_D);
                        } else {
                            nSubCount++; 
                        }
                    }
                    calX = null;
                    // An extra major marks xXmbQ unless it falls on the start of the diagonal.
                    XX1_D = X1 + calV_X(xmnbQ,xXmbQ, xPmbQ);
                    if (XX1_D != X1) {
                        Y2_D = Y1 - calV_X(xmnbQ, xXmbQ, xPmbQ);
                        drawThickR(xlmbQ.XqQq() , (int)xlmbQ.XpQq() , thickColor , XX1_D , Y2_D);
                        return;
                    }
                } else {
                    double XX1_D = 0;
                    double Y2_D = 0;
                    // Log scale along the diagonal: same partial-decade, whole-decade,
                    // partial-decade layout as the Y ticks, with the offset applied both right and
                    // up.
                    if (xsnbQ) {
                        double V = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                        double vIntervalLog;
                        double Y2_COL;

                    	vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) -1 );
                    	for (int i2 = 2; i2 <= 9; i2++) {
                    		if (vIntervalLog * i2 < xPmbQ)continue;
                    		Y2_COL = calV_X(xmnbQ ,vIntervalLog * i2, xPmbQ);
                    		XX1_D = X1 + Y2_COL;
                            Y2_D = Y1 - Y2_COL;
                    		drawThickR(xlmbQ.XyQq() , (int)xlmbQ.XxQq() , thinColor , XX1_D , Y2_D);            
                    	}
                    	
                    	for (k = 0; k <= V; k++) {
                    		vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + k);
                    		Y2_COL = calV_X(xmnbQ, vIntervalLog, xPmbQ);
                    		XX1_D = X1 + Y2_COL;
                            Y2_D = Y1 - Y2_COL;
                    		drawThickR(xlmbQ.XqQq() , (int)xlmbQ.XpQq() , thickColor , XX1_D , Y2_D);
                    		
                    		if (k < V) {
                    			for (int i2 = 2; i2 <= 9; i2++) {
                    				Y2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                    				XX1_D = X1 + Y2_COL;
                                    Y2_D = Y1 - Y2_COL;
                    				drawThickR(xlmbQ.XyQq() , (int)xlmbQ.XxQq() , thinColor , XX1_D , Y2_D);
                    			}
                    		}           		
                    	}
                    	if (V > 0) {
                    		for (int i2 = 2; i2 <= 9; i2++) {
                    			if (vIntervalLog * i2 > xmnbQ)continue;
                    			Y2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                    			XX1_D = X1 + Y2_COL;
                                Y2_D = Y1 - Y2_COL;
                    			drawThickR(xlmbQ.XyQq() , (int)xlmbQ.XxQq() , thinColor , XX1_D , Y2_D);
                    		}
                    	}

                    } else {
                        // Linear scale: a major every X3Oq() steps and minors every XZOq() steps
                        // after it, the offset growing by xUnbQ per step in both directions.
                        nLCount = vTickTerm;
                        for (k = 0; k <= xVmbQ; k++) {
                            XX1_D = X1 + xUnbQ * k;
                            Y2_D = Y1 - xUnbQ * k;
                            if (k == 0 || k == nLCount) {
                                drawThickR(xlmbQ.XqQq() , (int)xlmbQ.XpQq() , thickColor , XX1_D , Y2_D);
                                if (k > 0)
                                    nLCount += vTickTerm;
                                nSubCount = 0;
                            } else if ((nSubCount + 1) % nSubTerm == 0) {
                                nSubCount++;
                                drawThickR(xlmbQ.XyQq() , (int)xlmbQ.XxQq() , thinColor , XX1_D , Y2_D);
                            } else {
                                nSubCount++;
                            }
                        }
                    }
                    XX1_D = X1 + calV_X(xmnbQ ,xXmbQ, xPmbQ );
                    if (XX1_D != X1) {
                        Y2_D = Y1 - calV_X(xmnbQ , xXmbQ, xPmbQ);
                        drawThickR(xlmbQ.XqQq() , (int)xlmbQ.XpQq() , thickColor , XX1_D , Y2_D);                        
                        return;
                    }
                }
            } else if (isZ3D_Style()) {
                // 3D column style: one slot per column. Each step is the depth plus xtnbQ along
                // the diagonal, starting half a depth in; majors come every X5Oq() columns and
                // minors every X2Oq().
                double Y2 = xlmbQ.XpNq();
                nLCount = xlmbQ.X5Oq();
                nSubTerm = xlmbQ.X2Oq();
                nSubCount = 0;
                thickColor = xlmbQ.XqRq();
                thinColor = xlmbQ.XvRq();

                double X1 = d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ + Y2 / 2;
                double Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ - Y2 / 2;

                int nLastCount = xNmbQ.getColumnCount();
                int vTickTerm2 = nLCount; //TickTerm_Max
                for (k = 0; k < nLastCount; k++) {
                    if (k == 0 || k == vTickTerm2) {
                        drawThickR(xlmbQ.XsRq() , (int)xlmbQ.XrRq() , thickColor , X1 , Y1);
                        if (k > 0)
                            vTickTerm2 += nLCount;
                        nSubCount = 0;
                    } else if ((nSubCount + 1) % nSubTerm == 0) {
                        nSubCount++;
                        drawThickR(xlmbQ.XxRq() , (int)xlmbQ.XwRq() , thinColor , X1 , Y1);
                    } else {
                        nSubCount++;
                    }
                    X1 += Y2 + xtnbQ;
                    Y1 -= Y2 + xtnbQ;
                }
            }
        }

        /// <summary>
        /// Draw left Y-axis value labels
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawYAxisLabel_L(OZSize d)
        {
            // Left value labels go to xrmbQ.xlpbQ, only with a left axis. reSetV(1) selects the
            // left scale before anything is read.
            if (xNmbQ.haveLR(1) == false)
                return;

            reSetV(1);
            // Needs a positive x3mbQ and XtSq() on.
            if (x3mbQ > 0 && xlmbQ.XtSq())
            {
                double Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
                // Labels fill the xRnbQ-wide column left of the axis line.
                double XX1 = xGmbQ.xCibQ + xPnbQ - xRnbQ;

                // Same reference-line shift as drawYAxisTicks_L, so the labels stay beside the
                // moved ticks.
                if (!xnnbQ && !xlmbQ.XzRq() && xlmbQ.XLRq())
                {
                    double left_mean_mark = XX1 + getGapL() + calV_X_CheckNaN(xmnbQ, xXmbQ, xPmbQ);
                    if (!double.IsNaN(left_mean_mark) && left_mean_mark != XX1)
                        XX1 = left_mean_mark;
                }

                int nLCount = xlmbQ.X4Oq();
                int nNextLabel = nLCount;
                bool bStart = false;

                OZChartLabel pLABEL = xlmbQ.xTzbQ.get(7).copyLabel();
                // Template from slot 7: slanted at 45 with XWSq(), otherwise with word wrap off.
                if (xlmbQ.XWSq())
                    pLABEL.setInclined(45);
                else
                    pLABEL.applyWordWrap(false);

                double lVal;
                OZChartLabel pLABEL_2;
                if (xrnbQ)
                {
                    // Log scale: each label is one decade tall. The total height xjnbQ*xlnbQ is
                    // split by the decade count V when V is non-zero.
                    double fHeight = xjnbQ * xlnbQ;
                    double V = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                    if (V != 0)
                        fHeight /= V;

                    for (int i = 0; i <= V; i++)
                    {
                        pLABEL_2 = pLABEL.copyLabel();
                        // Captions are the powers of ten from the first at or above xhnbQ; a NaN
                        // value gets an empty caption.
                        lVal = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                        if (!double.IsNaN(lVal))
                            pLABEL_2.setCaption(zyuZ._toJavaString(lVal));
                        else
                            pLABEL_2.setCaption("");
                        pLABEL_2.setHeight(fHeight);
                        pLABEL_2.autoSizeOffSet(xFmbQ);
                        pLABEL_2.setWidth(xRnbQ);
                        pLABEL_2.setLeft(XX1);

                        // Slanted labels hang their top at the value's position; upright labels
                        // are centred on it.
                        double Y2 = calV(xinbQ, lVal, xhnbQ);
                        if (xlmbQ.XWSq())
                            pLABEL_2.setTop(Y1 - Y2);
                        else
                            pLABEL_2.setTop(Y1 - Y2 - pLABEL_2.getHeight() / 2);
                        xrmbQ.xlpbQ.Add(pLABEL_2);
                    }
                }
                else
                {
                    for (int i = 0; i <= xlnbQ; i++)
                    {
                        if (i != 0 && i != nNextLabel)
                            continue;

                        pLABEL_2 = pLABEL.copyLabel();
                        // Linear value at step i is xknbQ*i + xhnbQ. Labels come every nLCount =
                        // X4Oq() steps, the same term as the major ticks, so each label sits on a
                        // major tick.
                        lVal = xknbQ * i + xhnbQ;
                        if (!double.IsNaN(lVal))
                            pLABEL_2.setCaption(zyuZ._toJavaString(lVal));
                        else
                            pLABEL_2.setCaption("");
                        pLABEL_2.setHeight(xjnbQ * nLCount);
                        pLABEL_2.autoSizeOffSet(xFmbQ);
                        pLABEL_2.setWidth(xRnbQ);
                        pLABEL_2.setLeft(XX1);

                        if (xlmbQ.XWSq())
                        {
                            // Top-down scales count from the plot top plus the depth offset,
                            // matching the left tick positions.
                            if (xqnbQ)
                                 pLABEL_2.setTop(xGmbQ.xEibQ + xVnbQ + xjnbQ * i);
                            else pLABEL_2.setTop(Y1 - xjnbQ * i);
                        }
                        else
                        {
                            if (xqnbQ)
                                 pLABEL_2.setTop(xGmbQ.xEibQ + xVnbQ + xjnbQ * i - pLABEL_2.getHeight() / 2);
                            else pLABEL_2.setTop(Y1 - xjnbQ * i - pLABEL_2.getHeight() / 2);
                        }
                        xrmbQ.xlpbQ.Add(pLABEL_2);

                        // Exact floating-point test: xMnbQ counts as labelled only when it equals
                        // a labelled value.
                        if (xMnbQ == xknbQ * i + xhnbQ)
                            bStart = true;

                        if (i != 0)
                            nNextLabel += nLCount;
                    }

                    // Adds a label for xMnbQ at its scale position when no regular label had that
                    // value; a NaN xMnbQ gets an empty caption.
                    if (!bStart)
                    {
                        pLABEL_2 = pLABEL.copyLabel();
                        if (!double.IsNaN(xMnbQ))
                            pLABEL_2.setCaption(zyuZ._toJavaString(xMnbQ));
                        else
                            pLABEL_2.setCaption("");
                        pLABEL_2.setHeight(xjnbQ * nLCount);
                        pLABEL_2.autoSizeOffSet(xFmbQ);
                        pLABEL_2.setWidth(xRnbQ);
                        pLABEL_2.setLeft(XX1);
                        if (xlmbQ.XWSq())
                            pLABEL_2.setTop(Y1 - calV(xinbQ, xMnbQ, xhnbQ));
                        else
                            pLABEL_2.setTop(Y1 - calV(xinbQ, xMnbQ, xhnbQ) - pLABEL_2.getHeight() / 2);
                        xrmbQ.xlpbQ.Add(pLABEL_2);
                    }
                }
                pLABEL = null;
            }
        }

        /// <summary>
        /// Draw right Y-axis value labels
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawYAxisLabel_R(OZSize d)
        {
            // Right value labels go to xrmbQ.xmpbQ, only with a right axis; reSetV(-1) selects the
            // right scale first.
            if (xNmbQ.haveLR(-1) == false)
                return;

            reSetV(-1);
            if (x3mbQ > 0 && xlmbQ.XuSq())
            {
                double X1 = d.xGibQ - xGmbQ.xDibQ - xQnbQ;
                // Right labels belong to the back plane, so their baseline is raised by xVnbQ, as
                // for the right ticks.
                double Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ;
                int nLCount = xlmbQ.X4Oq();
                int nNextLabel = nLCount;
                bool bStart = false;

                // Template from slot 12, slanted with XXSq() and otherwise not wrapped; labels are
                // xSnbQ wide and start two pixels right of the axis.
                OZChartLabel pLABEL = xlmbQ.xTzbQ.get(12).copyLabel();
                if (xlmbQ.XXSq())
                    pLABEL.setInclined(45);
                else
                    pLABEL.applyWordWrap(false);

                double lVal;
                OZChartLabel pLABEL_2;
                if (xrnbQ)
                {
                    double fHeight = xjnbQ * xlnbQ;
                    double V = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                    if (V != 0)
                        fHeight /= V;

                    for (int i = 0; i <= V; i++)
                    {
                        pLABEL_2 = pLABEL.copyLabel();
                        lVal = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                        if (!double.IsNaN(lVal))
                            pLABEL_2.setCaption(zyuZ._toJavaString(lVal));
                        else
                            pLABEL_2.setCaption("");
                        pLABEL_2.setHeight(fHeight);
                        pLABEL_2.autoSizeOffSet(xFmbQ);
                        pLABEL_2.setWidth(xSnbQ);
                        pLABEL_2.setLeft(X1 + 2);

                        double Y2 = calV(xinbQ, lVal, xhnbQ);
                        // Slanted right labels are raised by their full height so they end at the
                        // value's position; upright ones are centred on it.
                        if (xlmbQ.XXSq())
                            pLABEL_2.setTop(Y1 - Y2 - pLABEL_2.getHeight());
                        else
                            pLABEL_2.setTop(Y1 - Y2 - pLABEL_2.getHeight() / 2);
                        xrmbQ.xmpbQ.Add(pLABEL_2);
                    }
                }
                else
                {
                    for (int i = 0; i <= xlnbQ; i++)
                    {
                        if (i != 0 && i != nNextLabel)
                            continue;

                        pLABEL_2 = pLABEL.copyLabel();
                        lVal = xknbQ * i + xhnbQ;
                        if (!double.IsNaN(lVal))
                            pLABEL_2.setCaption(zyuZ._toJavaString(lVal));
                        else
                            pLABEL_2.setCaption("");
                        pLABEL_2.setHeight(xjnbQ * nLCount);
                        pLABEL_2.autoSizeOffSet(xFmbQ);
                        pLABEL_2.setWidth(xSnbQ);
                        pLABEL_2.setLeft(X1 + 2);

                        if (xlmbQ.XXSq())
                        {
                            // Top-down scales count from the plot top without the depth offset,
                            // matching drawYAxisTicks_R.
                            if (xqnbQ)
                                 pLABEL_2.setTop(xGmbQ.xEibQ + xjnbQ * i - pLABEL_2.getHeight());
                            else pLABEL_2.setTop(Y1 - xjnbQ * i - pLABEL_2.getHeight());
                        }
                        else
                        {
                            if (xqnbQ)
                                 pLABEL_2.setTop(xGmbQ.xEibQ + xjnbQ * i - pLABEL_2.getHeight() / 2);
                            else pLABEL_2.setTop(Y1 - xjnbQ * i - pLABEL_2.getHeight() / 2);
                        }
                        xrmbQ.xmpbQ.Add(pLABEL_2);

                        if (xMnbQ == xknbQ * i + xhnbQ)
                            bStart = true;

                        if (i != 0)
                            nNextLabel += nLCount;
                    }

                    // Same fallback as on the left: an xMnbQ label when no regular label matched
                    // it exactly.
                    if (!bStart)
                    {
                        pLABEL_2 = pLABEL.copyLabel();
                        if (!double.IsNaN(xMnbQ))
                            pLABEL_2.setCaption(zyuZ._toJavaString(xMnbQ));
                        else
                            pLABEL_2.setCaption("");
                        pLABEL_2.setHeight(xjnbQ * nLCount);
                        pLABEL_2.autoSizeOffSet(xFmbQ);
                        pLABEL_2.setWidth(xSnbQ);
                        pLABEL_2.setLeft(X1 + 2);
                        if (xlmbQ.XXSq())
                            pLABEL_2.setTop(Y1 - calV(xinbQ, xMnbQ, xhnbQ) - pLABEL_2.getHeight());
                        else
                            pLABEL_2.setTop(Y1 - calV(xinbQ, xMnbQ, xhnbQ) - pLABEL_2.getHeight() / 2);
                        xrmbQ.xmpbQ.Add(pLABEL_2);
                    }
                }
                pLABEL = null;
            }
        }

        /// <summary>
        /// Draw X-axis ticks
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawXAxisTicks(OZSize d)
        {
            // Queues ticks along the bottom edge with drawThickB. When XhSq() is on, the same
            // ticks are also queued along the top edge with drawThickT, shifted right by the depth
            // offset onto the back plane's top.
            bool bTop = xlmbQ.XhSq();
            double X1 = xGmbQ.xCibQ + xPnbQ;
            double Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
            int k, thickColor, thinColor, vTickTerm, nSubTerm, nSubCount, nLCount;
            double XX1;

            // Column mode: one tick slot per column centre, stepping one column plus gap with the
            // same 3n-1 split as drawXAxisLabel. Majors come every X5Oq() columns and minors every
            // X2Oq(), then the method returns.
            if (xWnbQ)
            {
                X1 += getGapL();
                int nColumnCount = xNmbQ.getColumnCount();
                if (nColumnCount <= 0)
                    return;

                vTickTerm = xlmbQ.X5Oq();
                nSubTerm = xlmbQ.X2Oq();
                nSubCount = 0;
                thickColor = xlmbQ.XqRq();
                thinColor = xlmbQ.XvRq();

                double fGap = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ) / (3 * nColumnCount - 1);
                double fColumnWidth = fGap * 2;
                int nCount = xNmbQ.getColumnCount();
                nLCount = vTickTerm;
                for (k = 0; k < nCount; k++)
                {
                    if (k == 0 || k == nLCount)
                    {
                        drawThickB(xlmbQ.XsRq(), (int)xlmbQ.XrRq(), thickColor, X1 + fColumnWidth / 2, Y1);
                        if (k > 0)
                            nLCount += vTickTerm;
                        nSubCount = 0;
                    }
                    else if ((nSubCount + 1) % nSubTerm == 0)
                    {
                        nSubCount++;
                        drawThickB(xlmbQ.XxRq(), (int)xlmbQ.XwRq(), thinColor, X1 + fColumnWidth / 2, Y1);
                    }
                    else
                    {
                        nSubCount++;
                    }
                    X1 += fColumnWidth + fGap;
                }
                return;
            }

            // Moves the tick baseline to the value-axis reference line, using the same rule as
            // drawXAxisLabel, so the ticks follow the labels.
            if (!xlmbQ.XzRq() && xlmbQ.XKRq())
            {
                double right_mean_l = double.NaN;
                double right_mean_y = double.NaN;

                if (xNmbQ.haveLR(1))
                {
                    reSetV(1);
                    right_mean_l = Y1 - calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                }
                if (xNmbQ.haveLR(-1))
                {
                    reSetV(-1);
                    right_mean_y = Y1 - calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                }

                double fMax = 0;
                if (!double.IsNaN(right_mean_l) && right_mean_l != Y1)
                    fMax = zyuZ.__max(fMax, right_mean_l);
                if (!double.IsNaN(right_mean_y) && right_mean_y != Y1)
                    fMax = zyuZ.__max(fMax, right_mean_y);

                if (fMax > 0)
                    Y1 = fMax;
            }

            // X-scale styles: majors XoQq() with XqQq()/XpQq(), minors XwQq() with XyQq()/XxQq();
            // drawGridX uses the same colours.
            thickColor = xlmbQ.XoQq();
            thinColor = xlmbQ.XwQq();
            vTickTerm = xlmbQ.X3Oq();
            nSubTerm = xlmbQ.XZOq();
            nSubCount = 0;

            // Row axis: ticks at slot boundaries including both ends. Reverse order starts xmnbQ
            // further right and steps left.
            if (xnnbQ)
            {
                int nCount = getGridXCount();
                XX1 = X1 + getGapL();
                if (xpnbQ)
                    XX1 += xmnbQ;

                drawThickB(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1, Y1);
                if (bTop)
                    drawThickT(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1 + xVnbQ, xGmbQ.xEibQ);

                if (xpnbQ)
                    XX1 -= xUnbQ;
                else
                    XX1 += xUnbQ;

                for (k = 1; k < nCount; k++)
                {
                    if (xNmbQ.isMainRow(k, vTickTerm))
                    {
                        drawThickB(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1, Y1);
                        if (bTop)
                            drawThickT(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1 + xVnbQ, xGmbQ.xEibQ);
                        nSubCount = 0;
                    }
                    else if ((nSubCount + 1) % nSubTerm == 0)
                    {
                        nSubCount++;
                        drawThickB(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1, Y1);
                        if (bTop)
                            drawThickT(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1 + xVnbQ, xGmbQ.xEibQ);
                    }
                    else
                    {
                        nSubCount++;
                    }

                    if (xpnbQ)
                        XX1 -= xUnbQ;
                    else
                        XX1 += xUnbQ;
                }

                drawThickB(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1, Y1);
                if (bTop)
                    drawThickT(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1 + xVnbQ, xGmbQ.xEibQ);
            }
            else if (xlmbQ.XzQq() == 3)
            {
                // Date scale: the calendar moves one XgQq() unit per step, and majors fall every
                // X3Oq() steps.
                X1 += getGapL();
                nLCount = vTickTerm;
                oz.client.util.Calendar calX = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                calX.setTime((long)xPmbQ);
                for (k = 0; k <= xVmbQ; k++)
                {
                    double lValX = calX.getTime();
                    XX1 = X1 + calV_X(xmnbQ, lValX, xPmbQ);
                    calX.calXDate((int)xlmbQ.XgQq(), 1);
                    if (k == 0 || k == nLCount)
                    {
                        drawThickB(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1, Y1);
                        if (bTop)
                            drawThickT(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1 + xVnbQ, xGmbQ.xEibQ);
                        if (k > 0)
                            nLCount += vTickTerm;
                        nSubCount = 0;
                    }
                    else if ((nSubCount + 1) % nSubTerm == 0)
                    {
                        nSubCount++;
                        drawThickB(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1, Y1);
                        if (bTop)
                            drawThickT(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1 + xVnbQ, xGmbQ.xEibQ);
                    }
                    else
                    {
                        nSubCount++;
                    }
                }
                calX = null;

                XX1 = X1 + calV_X(xmnbQ, xXmbQ, xPmbQ);
                if (XX1 != X1)
                    drawThickB(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1, Y1);
            }
            else
            {
                X1 += getGapL();
                // Log scale: minors in the partial decades and between powers, majors at each
                // power of ten, as on the Y axis.
                if (xsnbQ)
                {
                    double V = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                    double vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) - 1);
                    double X2_COL;
                    for (int i2 = 2; i2 <= 9; i2++)
                    {
                        if (vIntervalLog * i2 < xPmbQ) continue;
                        X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                        XX1 = X1 + X2_COL;
                        drawThickB(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1, Y1);
                        if (bTop)
                            drawThickT(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1 + xVnbQ, xGmbQ.xEibQ);
                    }

                    for (k = 0; k <= V; k++)
                    {
                        vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + k);
                        X2_COL = calV_X(xmnbQ, vIntervalLog, xPmbQ);
                        XX1 = X1 + X2_COL;
                        drawThickB(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1, Y1);
                        if (bTop)
                            drawThickT(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1 + xVnbQ, xGmbQ.xEibQ);

                        if (k < V)
                        {
                            for (int i2 = 2; i2 <= 9; i2++)
                            {
                                X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                                XX1 = X1 + X2_COL;
                                drawThickB(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1, Y1);
                                if (bTop)
                                    drawThickT(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1 + xVnbQ, xGmbQ.xEibQ);
                            }
                        }
                    }

                    if (V > 0)
                    {
                        for (int i2 = 2; i2 <= 9; i2++)
                        {
                            if (vIntervalLog * i2 > xmnbQ) continue;
                            X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                            XX1 = X1 + X2_COL;
                            drawThickB(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1, Y1);
                            if (bTop)
                                drawThickT(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1 + xVnbQ, xGmbQ.xEibQ);
                        }
                    }
                }
                else
                {
                    // Linear scale: majors every X3Oq() steps, minors every XZOq() steps after the
                    // last major, positions mirrored in reverse order.
                    nLCount = vTickTerm;
                    for (k = 0; k <= xVmbQ; k++)
                    {
                        if (xpnbQ)
                            XX1 = X1 + xUnbQ * (xVmbQ - k);
                        else
                            XX1 = X1 + xUnbQ * k;

                        if (k == 0 || k == nLCount)
                        {
                            drawThickB(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1, Y1);
                            if (bTop)
                                drawThickT(xlmbQ.XqQq(), (int)xlmbQ.XpQq(), thickColor, XX1 + xVnbQ, xGmbQ.xEibQ);
                            if (k > 0)
                                nLCount += vTickTerm;
                            nSubCount = 0;
                        }
                        else if ((nSubCount + 1) % nSubTerm == 0)
                        {
                            nSubCount++;
                            drawThickB(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1, Y1);
                            if (bTop)
                                drawThickT(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thinColor, XX1 + xVnbQ, xGmbQ.xEibQ);
                        }
                        else
                        {
                            nSubCount++;
                        }
                    }
                }

                // A tick at xXmbQ unless it lands exactly on the start of the axis.
                XX1 = X1 + calV_X(xmnbQ, xXmbQ, xPmbQ);
                if (XX1 != X1)
                    drawThickB(xlmbQ.XyQq(), (int)xlmbQ.XxQq(), thickColor, XX1, Y1);
            }
        }

        /// <summary>
        /// Fill alternating background bands between Y grid lines
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawGridRect(OZSize d)
        {
            // Fills bands between horizontal grid lines, cycling through the colours of
            // XmOq().xdpbQ: band i uses colour (i-1) mod count, so three colours over seven bands
            // give 0, 1, 2, 0, 1, 2, 0. Entries equal to -268435456 leave their band unfilled.
            IntArray pColors = xlmbQ.XmOq().xdpbQ;
            if (pColors == null || pColors.length() < 1)
                return;

            // With both value axes present nothing is filled unless XXHq() allows it, which is the
            // same rule drawGrid and drawGridY use for regular lines.
            if (xNmbQ.haveLR(1) && xNmbQ.haveLR(-1) && !XXHq())
                return;

            // fGridHeight is the pixel height of one linear band.
            double fGridHeight = XVHq();
            double prevY, curY;
            int nColor;
            int nColorCount = pColors.length();
            double X1, X2, Y1, V, vIntervalLog, Y2_COL;
            zajZ[] PTS1;

            // Depth charts: each band is a six-point shape that covers the back wall between two
            // heights plus the matching strip of the left wall, sloping down-left by xVnbQ.
            if (xlmbQ.XzRq())
            {
                X1 = xGmbQ.xCibQ + xPnbQ + xVnbQ;
                X2 = d.xGibQ - xGmbQ.xDibQ - xQnbQ;
                Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ;
                prevY = Y1;

                if (xrnbQ)
                {
                    // Log bands have their boundaries at vIntervalLog*i for i = 1..V, vIntervalLog
                    // being the power of ten one below the first power at or above xhnbQ.
                    V = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                    vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
                    for (int i = 1; i <= V; i++)
                    {
                        nColor = pColors.GetAt((i - 1) % nColorCount);
                        Y2_COL = calV(xinbQ, vIntervalLog * i, xhnbQ);
                        curY = Y1 - Y2_COL;
                        if (nColor != -268435456)
                        {
                            PTS1 = new zajZ[6];
                            PTS1[0] = new zajZ(X1 - xVnbQ, prevY + xVnbQ);
                            PTS1[1] = new zajZ(X1, prevY);
                            PTS1[2] = new zajZ(X2, prevY);
                            PTS1[3] = new zajZ(X2, curY);
                            PTS1[4] = new zajZ(X1, curY);
                            PTS1[5] = new zajZ(X1 - xVnbQ, curY + xVnbQ);
                            xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, PTS1, 6, nColor));
                        }
                        // prevY carries each band's top as the next band's bottom, so the bands
                        // tile without gaps.
                        prevY = curY;
                    }
                    return;
                }

                for (int i = 1; i <= xlnbQ; i++)
                {
                    nColor = pColors.GetAt((i - 1) % nColorCount);
                    curY = Y1 - fGridHeight * i;
                    if (nColor != -268435456)
                    {
                        PTS1 = new zajZ[6];
                        PTS1[0] = new zajZ(X1 - xVnbQ, prevY + xVnbQ);
                        PTS1[1] = new zajZ(X1, prevY);
                        PTS1[2] = new zajZ(X2, prevY);
                        PTS1[3] = new zajZ(X2, curY);
                        PTS1[4] = new zajZ(X1, curY);
                        PTS1[5] = new zajZ(X1 - xVnbQ, curY + xVnbQ);
                        xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, PTS1, 6, nColor));
                    }
                    prevY = curY;
                }
                return;
            }

            // Flat charts: bands are rectangles from the plot's left to its right edge, queued to
            // xqpbQ.
            X1 = xGmbQ.xCibQ + xPnbQ;
            X2 = d.xGibQ - xGmbQ.xDibQ - xQnbQ;
            Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
            prevY = Y1;
            zbjZ rect;

            if (xrnbQ)
            {
                V = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
                for (int i = 1; i <= V; i++)
                {
                    nColor = pColors.GetAt((i - 1) % nColorCount);
                    Y2_COL = calV(xinbQ, vIntervalLog * i, xhnbQ);
                    curY = Y1 - Y2_COL;
                    if (nColor != -268435456)
                    {
                        rect = new zbjZ(X1, curY, X2, prevY);
                        xrmbQ.xqpbQ.Add(new ChartFilledRect(rect, nColor, xlmbQ));
                    }
                    prevY = curY;
                }
                return;
            }

            for (int i = 1; i <= xlnbQ; i++)
            {
                nColor = pColors.GetAt((i - 1) % nColorCount);
                curY = Y1 - fGridHeight * i;
                if (nColor != -268435456)
                {
                    rect = new zbjZ(X1, curY, X2, prevY);
                    xrmbQ.xqpbQ.Add(new ChartFilledRect(rect, nColor, xlmbQ));
                }
                prevY = curY;
            }
        }

        /// <summary>
        /// Draw grid lines and reference lines
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawGrid(OZSize d)
        {
            double X1, X2, Y1;

            // Depth charts: each horizontal grid line is a ChartGridLineSet with two segments, one
            // across the back wall and one down-left across the left wall. The floor and side-wall
            // grids follow. Flat charts delegate to drawBaseValues, drawGridY and drawGridX in
            // that order.
            if (xlmbQ.XzRq())
            {
                X1 = xGmbQ.xCibQ + xPnbQ + xVnbQ;
                X2 = d.xGibQ - xGmbQ.xDibQ - xQnbQ;
                // X1 and Y1 are the back plane's left edge and baseline, offset by xVnbQ from the
                // front plane.
                Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ;
                double lValY = 0;
                OZList<zbjZ> pPts;

                // Regular lines are skipped when both value axes exist unless XXHq() allows them;
                // the reference lines further down are handled either way.
                if (!xNmbQ.haveLR(1) || !xNmbQ.haveLR(-1) || XXHq())
                {
                    double fGridHeight = XVHq();
                    int thickColor = xlmbQ.XZQq();
                    int thinColor = xlmbQ.XhRq();

                    if (xrnbQ)
                    {
                        // With both axes present, the right scale is loaded last and is the one
                        // the regular lines follow.
                        if (xNmbQ.haveLR(1))
                            reSetV(1);
                        if (xNmbQ.haveLR(-1))
                            reSetV(-1);

                        double V = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                        double vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
                        double Y2_COL;

                        // XwSq() enables minor lines and XvSq() major lines; the log layout
                        // matches the Y ticks.
                        if (xlmbQ.XwSq())
                        {
                            for (int i2 = 2; i2 <= 9; i2++)
                            {
                                if (vIntervalLog * i2 < xhnbQ) continue;
                                Y2_COL = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                                lValY = Y1 - Y2_COL;
                                pPts = new OZList<zbjZ>();
                                pPts.Add(new zbjZ(X1, lValY, X2, lValY));
                                pPts.Add(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                                xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, thinColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                            }
                        }

                        for (int i = 0; i <= V; i++)
                        {
                            vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                            Y2_COL = calV(xinbQ, vIntervalLog, xhnbQ);
                            lValY = Y1 - Y2_COL;
                            if (xlmbQ.XvSq())
                            {
                                pPts = new OZList<zbjZ>();
                                pPts.Add(new zbjZ(X1, lValY, X2, lValY));
                                pPts.Add(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                                xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, thickColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
                            }

                            if (xlmbQ.XwSq() && i < V)
                            {
                                for (int i2 = 2; i2 <= 9; i2++)
                                {
                                    Y2_COL = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                                    lValY = Y1 - Y2_COL;
                                    pPts = new OZList<zbjZ>();
                                    pPts.Add(new zbjZ(X1, lValY, X2, lValY));
                                    pPts.Add(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                                    xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, thinColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                                }
                            }
                        }

                        if (xlmbQ.XwSq() && V > 0)
                        {
                            for (int i2 = 2; i2 <= 9; i2++)
                            {
                                if (vIntervalLog * i2 > xinbQ) continue;
                                Y2_COL = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                                lValY = Y1 - Y2_COL;
                                pPts = new OZList<zbjZ>();
                                pPts.Add(new zbjZ(X1, lValY, X2, lValY));
                                pPts.Add(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                                xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, thinColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                            }
                        }
                    }
                    else
                    {
                        // Linear lines: majors every X4Oq() steps, minors every X1Oq() steps after
                        // the last major, top-down when xqnbQ is set.
                        int nLCount = xlmbQ.X4Oq();
                        int vTickTerm = xlmbQ.X1Oq();
                        int nSubCount = 0;
                        int nNextTick = nLCount;
                        for (int i = 0; i <= xlnbQ; i++)
                        {
                            if (xqnbQ)
                                lValY = xGmbQ.xEibQ + fGridHeight * i;
                            else
                                lValY = Y1 - fGridHeight * i;

                            if (i == 0 || i == nNextTick)
                            {
                                if (xlmbQ.XvSq())
                                {
                                    pPts = new OZList<zbjZ>();
                                    pPts.push(new zbjZ(X1, lValY, X2, lValY));
                                    pPts.push(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                                    xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, thickColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
                                }
                                if (i > 0)
                                    nNextTick += nLCount;
                                nSubCount = 0;
                            }
                            else if ((nSubCount + 1) % vTickTerm == 0)
                            {
                                nSubCount++;
                                if (xlmbQ.XwSq())
                                {
                                    pPts = new OZList<zbjZ>();
                                    pPts.push(new zbjZ(X1, lValY, X2, lValY));
                                    pPts.push(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                                    xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, thinColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                                }
                            }
                            else
                            {
                                nSubCount++;
                            }
                        }
                    }
                }

                // Reference lines per axis: xMnbQ uses X5Qq()..XCPq() on the left or
                // X8Qq()..XDPq() on the right, and xNnbQ uses XJQq()..XMQq() or XNQq()..XQQq().
                // Each axis's base values are drawn just before its xMnbQ line, and only when that
                // line is drawn.
                if (xNmbQ.haveLR(1))
                {
                    reSetV(1);
                    lValY = Y1 - calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                    if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                    {
                        drawY3DBaseValues(d, X1, X2, Y1, "Y1", 1);
                        pPts = new OZList<zbjZ>();
                        pPts.push(new zbjZ(X1, lValY, X2, lValY));
                        pPts.push(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                        xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, xlmbQ.X5Qq(), xlmbQ.X3Qq(), xlmbQ.X4Qq(), xlmbQ.XCPq(), xlmbQ));
                    }

                    lValY = Y1 - calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
                    if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                    {
                        pPts = new OZList<zbjZ>();
                        pPts.push(new zbjZ(X1, lValY, X2, lValY));
                        pPts.push(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                        xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, xlmbQ.XJQq(), xlmbQ.XKQq(), xlmbQ.XLQq(), xlmbQ.XMQq(), xlmbQ));
                    }
                }

                if (xNmbQ.haveLR(-1))
                {
                    reSetV(-1);
                    lValY = Y1 - calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                    if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                    {
                        drawY3DBaseValues(d, X1, X2, Y1, "Y2", 1);
                        pPts = new OZList<zbjZ>();
                        pPts.push(new zbjZ(X1, lValY, X2, lValY));
                        pPts.push(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                        xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, xlmbQ.X8Qq(), xlmbQ.X6Qq(), xlmbQ.X7Qq(), xlmbQ.XDPq(), xlmbQ));
                    }

                    lValY = Y1 - calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
                    if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                    {
                        pPts = new OZList<zbjZ>();
                        pPts.push(new zbjZ(X1, lValY, X2, lValY));
                        pPts.push(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                        xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, xlmbQ.XNQq(), xlmbQ.XOQq(), xlmbQ.XPQq(), xlmbQ.XQQq(), xlmbQ));
                    }
                }

                // X1, X2 and Y1 switch back to the front plane's bounds for the floor grid and the
                // depth grid.
                X1 = xGmbQ.xCibQ + xPnbQ;
                X2 = d.xGibQ - xGmbQ.xDibQ - xQnbQ;
                Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
                drawGridX3D(d, X1, X2, Y1);
                if (isZ3D_Style())
                    drawGridZ3D(d, X1, X2, Y1);
            }
            else
            {
                X1 = xGmbQ.xCibQ + xPnbQ;
                X2 = d.xGibQ - xGmbQ.xDibQ - xQnbQ;
                Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
                drawBaseValues(d, X1, X2, Y1);
                drawGridY(d, X1, X2, Y1);
                drawGridX(d, X1, X2, Y1);
            }
        }

        /// <summary>
        /// Draws X base values on the depth side when XoSq() is on. Type 1 entries become
        /// horizontal lines from a diagonal position leftward, and type 2 entries four-point
        /// polygons between two positions. Entries whose axis is not "X" are skipped, and only
        /// entries whose type equals nType are drawn.
        /// </summary>
        protected void drawZ3DBaseValues(OZSize d, double XX1, double XX2, double Y1, string strAxis, int nType)
        {
            if (xlmbQ.XoSq())
            {
                // XStart is the front end of the depth diagonal, the depth offset left of XX2.
                double XStart = XX2 - xVnbQ;
                OZList<ChartBaseValue> pBaseValues = xlmbQ.XtNq().xBmbQ;
                if (pBaseValues == null)
                    return;

                for (int i = 0; i < pBaseValues.GetCount(); i++)
                {
                    ChartBaseValue pBase = pBaseValues.GetAt(i);
                    if (!JavaStringMethods.equals(pBase.xumbQ, "X"))
                        continue;

                    if (pBase.xtmbQ == nType && nType == 1)
                    {
                        double lVal = pBase.xwmbQ;
                        if (!xnnbQ)
                        {
                            // Clamping: values above xmnbQ become xmnbQ and values below xPmbQ
                            // become xPmbQ, while the value -3.65441351E+08 maps to xmnbQ and
                            // 3.65441351E+08 to xPmbQ. Example with xPmbQ 0 and xmnbQ 100: 150
                            // becomes 100, -5 becomes 0, 40 stays 40.
                            if (lVal == -3.65441351E+08 || (lVal != 3.65441351E+08 && lVal > xmnbQ))
                                lVal = xmnbQ;
                            else if (lVal == 3.65441351E+08 || (lVal != -3.65441351E+08 && lVal < xPmbQ))
                                lVal = xPmbQ;

                            double lValX = XStart + calV_X_CheckNaN(xmnbQ, lVal, xPmbQ);
                            double lValY = Y1 - calV_X(xmnbQ, lVal, xPmbQ);
                            if (!double.IsNaN(lValX))
                            {
                                // The line keeps the height of the diagonal point and runs left to
                                // the point offset from XX1 by the same amount as from XStart.
                                zbjZ l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, pBase.xvmbQ, pBase.xzmbQ, pBase.xAmbQ, pBase.xymbQ, xlmbQ));
                            }
                        }
                    }
                    else if (pBase.xtmbQ == nType && nType == 2)
                    {
                        // Band ends are clamped the same way, each independently.
                        double lVal1 = pBase.xwmbQ;
                        double lVal2 = pBase.xxmbQ;
                        if (lVal1 == -3.65441351E+08 || (lVal1 != 3.65441351E+08 && lVal1 > xmnbQ))
                            lVal1 = xmnbQ;
                        else if (lVal1 == 3.65441351E+08 || (lVal1 != -3.65441351E+08 && lVal1 < xPmbQ))
                            lVal1 = xPmbQ;

                        if (lVal2 == -3.65441351E+08 || (lVal2 != 3.65441351E+08 && lVal2 > xmnbQ))
                            lVal2 = xmnbQ;
                        else if (lVal2 == 3.65441351E+08 || (lVal2 != -3.65441351E+08 && lVal2 < xPmbQ))
                            lVal2 = xPmbQ;

                        double lValX1 = XStart + calV_X_CheckNaN(xmnbQ, lVal1, xPmbQ);
                        double lValX2 = XStart + calV_X_CheckNaN(xmnbQ, lVal2, xPmbQ);
                        double lValY1 = Y1 - calV_X_CheckNaN(xmnbQ, lVal1, xPmbQ);
                        double lValY2 = Y1 - calV_X_CheckNaN(xmnbQ, lVal2, xPmbQ);

                        zajZ[] PTS1 = new zajZ[4];
                        PTS1[0].xT3Q = lValX1;
                        PTS1[1].xT3Q = lValX2;
                        PTS1[2].xT3Q = lValX2 - XStart + XX1;
                        PTS1[3].xT3Q = lValX1 - XStart + XX1;
                        PTS1[0].xU3Q = lValY1;
                        PTS1[1].xU3Q = lValY2;
                        PTS1[2].xU3Q = lValY2;
                        PTS1[3].xU3Q = lValY1;
                        xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, PTS1, 4, pBase.xvmbQ));
                    }
                }
            }
        }

        /// <summary>
        /// Same selection and clamping as drawZ3DBaseValues, but for the floor. Lines rise
        /// diagonally from the X position on the front edge, and bands become four-point polygons.
        /// </summary>
        protected void drawX3DBaseValues(OZSize d, double X1, double X2, double Y1, string strAxis, int nType)
        {
            if (xlmbQ.XoSq())
            {
                OZList<ChartBaseValue> pBaseValues = xlmbQ.XtNq().xBmbQ;
                if (pBaseValues == null)
                    return;

                for (int i = 0; i < pBaseValues.GetCount(); i++)
                {
                    ChartBaseValue pBase = pBaseValues.GetAt(i);
                    if (!JavaStringMethods.equals(pBase.xumbQ, "X"))
                        continue;

                    if (pBase.xtmbQ == nType && nType == 1)
                    {
                        double lVal = pBase.xwmbQ;
                        if (!xnnbQ)
                        {
                            if (lVal == -3.65441351E+08 || (lVal != 3.65441351E+08 && lVal > xmnbQ))
                                lVal = xmnbQ;
                            else if (lVal == 3.65441351E+08 || (lVal != -3.65441351E+08 && lVal < xPmbQ))
                                lVal = xPmbQ;

                            double lValX = X1 + calV_X_CheckNaN(xmnbQ, lVal, xPmbQ);
                            if (!double.IsNaN(lValX))
                            {
                                // The line goes from (lValX, Y1) up and right by xVnbQ to the back
                                // edge of the floor, and is queued to xrmbQ.xrpbQ.
                                zbjZ l = new zbjZ(lValX, Y1, lValX + xVnbQ, Y1 - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(l, pBase.xvmbQ, pBase.xzmbQ, pBase.xAmbQ, pBase.xymbQ, xlmbQ));
                            }
                        }
                    }
                    else if (pBase.xtmbQ == nType && nType == 2)
                    {
                        double lVal1 = pBase.xwmbQ;
                        double lVal2 = pBase.xxmbQ;
                        if (lVal1 == -3.65441351E+08 || (lVal1 != 3.65441351E+08 && lVal1 > xmnbQ))
                            lVal1 = xmnbQ;
                        else if (lVal1 == 3.65441351E+08 || (lVal1 != -3.65441351E+08 && lVal1 < xPmbQ))
                            lVal1 = xPmbQ;

                        if (lVal2 == -3.65441351E+08 || (lVal2 != 3.65441351E+08 && lVal2 > xmnbQ))
                            lVal2 = xmnbQ;
                        else if (lVal2 == 3.65441351E+08 || (lVal2 != -3.65441351E+08 && lVal2 < xPmbQ))
                            lVal2 = xPmbQ;

                        double lValX1 = X1 + calV_X_CheckNaN(xmnbQ, lVal1, xPmbQ);
                        double lValX2 = X1 + calV_X_CheckNaN(xmnbQ, lVal2, xPmbQ);

                        zajZ[] PTS1 = new zajZ[4];
                        PTS1[0] = new zajZ(Y1, lValX1);
                        PTS1[1] = new zajZ(Y1 + xVnbQ, lValX1 - xVnbQ);
                        PTS1[2] = new zajZ(Y1 + xVnbQ, lValX2 - xVnbQ);
                        PTS1[3] = new zajZ(Y1, lValX2);
                        xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, PTS1, 4, pBase.xvmbQ));
                    }
                }
            }
        }

        /// <summary>
        /// Draws base values for one value axis, strAxis "Y1" or "Y2", on the back and left walls;
        /// drawGrid calls it after loading that axis with reSetV.
        /// </summary>
        protected void drawY3DBaseValues(OZSize d, double X1, double X2, double Y1, string strAxis, int nType)
        {
            OZList<ChartBaseValue> pBaseValues = xlmbQ.XtNq().xBmbQ;
            if (pBaseValues == null)
                return;

            // The incoming X1, X2 and Y1 are replaced by the back plane's bounds, so the caller's
            // values have no effect.
            X1 = xGmbQ.xCibQ + xPnbQ + xVnbQ;
            X2 = d.xGibQ - xGmbQ.xDibQ - xQnbQ;
            Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ;

            for (int i = 0; i < pBaseValues.GetCount(); i++)
            {
                ChartBaseValue pBase = pBaseValues.GetAt(i);
                if (pBase.xtmbQ == nType && nType == 1)
                {
                    // C# string equality on strAxis: only entries for the requested axis are
                    // drawn.
                    if (pBase.xumbQ == strAxis)
                    {
                        double lVal = pBase.xwmbQ;
                        // Values are clamped to the currently loaded scale xhnbQ..xinbQ, with the
                        // same special values mapped to the opposite ends as on the X axis.
                        if (lVal == -3.65441351E+08 || (lVal != 3.65441351E+08 && lVal > xinbQ))
                            lVal = xinbQ;
                        else if (lVal == 3.65441351E+08 || (lVal != -3.65441351E+08 && lVal < xhnbQ))
                            lVal = xhnbQ;

                        // Lines need XvSq() and a non-NaN position and, like the 3D grid lines,
                        // consist of a back-wall segment plus a left-wall segment.
                        double lValY = Y1 - calV_CheckNaN(xinbQ, lVal, xhnbQ);
                        if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                        {
                            OZList<zbjZ> pPts = new OZList<zbjZ>();
                            pPts.Add(new zbjZ(X1, lValY, X2, lValY));
                            pPts.Add(new zbjZ(X1 - xVnbQ, lValY + xVnbQ, X1, lValY));
                            xrmbQ.xqpbQ.Add(new ChartGridLineSet(pPts, pBase.xvmbQ, pBase.xzmbQ, pBase.xAmbQ, pBase.xymbQ, xlmbQ));
                        }
                    }
                }
                else if (pBase.xtmbQ == nType && nType == 2 && pBase.xumbQ == strAxis)
                {
                    double lVal1 = pBase.xwmbQ;
                    double lVal2 = pBase.xxmbQ;
                    if (lVal1 == -3.65441351E+08 || (lVal1 != 3.65441351E+08 && lVal1 > xinbQ))
                        lVal1 = xinbQ;
                    else if (lVal1 == 3.65441351E+08 || (lVal1 != -3.65441351E+08 && lVal1 < xhnbQ))
                        lVal1 = xhnbQ;

                    if (lVal2 == -3.65441351E+08 || (lVal2 != 3.65441351E+08 && lVal2 > xinbQ))
                        lVal2 = xinbQ;
                    else if (lVal2 == 3.65441351E+08 || (lVal2 != -3.65441351E+08 && lVal2 < xhnbQ))
                        lVal2 = xhnbQ;

                    double lValY1 = Y1 - calV_CheckNaN(xinbQ, lVal1, xhnbQ);
                    double lValY2 = Y1 - calV_CheckNaN(xinbQ, lVal2, xhnbQ);

                    zajZ[] PTS1 = new zajZ[6];
                    PTS1[0] = new zajZ(lValY1 - xVnbQ, X1 + xVnbQ);
                    PTS1[1] = new zajZ(lValY1, X1);
                    PTS1[2] = new zajZ(lValY1, X2);
                    PTS1[3] = new zajZ(lValY2, X2);
                    PTS1[4] = new zajZ(lValY2 + xVnbQ, X1);
                    PTS1[5] = new zajZ(lValY2 - xVnbQ, X1 + xVnbQ);
                    xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, PTS1, 6, pBase.xvmbQ));
                }
            }
        }

        /// <summary>
        /// Flat-chart base values from XtNq().xBmbQ: type 1 entries are lines queued to xspbQ, and
        /// any other type becomes a band queued to xqpbQ. "X" entries are vertical and drawn only
        /// for non-row X axes. Other entries are horizontal, on the "Y1" scale or, for any other
        /// axis name, on the right scale.
        /// </summary>
        protected void drawBaseValues(OZSize d, double X1, double X2, double Y1)
        {
            OZList<ChartBaseValue> pBaseValues = xlmbQ.XtNq().xBmbQ;
            if (pBaseValues == null)
                return;

            for (int i = 0; i < pBaseValues.GetCount(); i++)
            {
                ChartBaseValue pBase = pBaseValues.GetAt(i);
                if (pBase.xtmbQ == 1)
                {
                    double XX1 = X1;
                    double lVal = pBase.xwmbQ;
                    if (JavaStringMethods.equals(pBase.xumbQ, "X"))
                    {
                        if (!xnnbQ)
                        {
                            // X positions include the left gap, as for the X grid lines.
                            XX1 += getGapL();
                            if (lVal == -3.65441351E+08 || (lVal != 3.65441351E+08 && lVal > xmnbQ))
                                lVal = xmnbQ;
                            else if (lVal == 3.65441351E+08 || (lVal != -3.65441351E+08 && lVal < xPmbQ))
                                lVal = xPmbQ;

                            double lValX = XX1 + calV_X_CheckNaN(xmnbQ, lVal, xPmbQ);
                            if (xlmbQ.XoSq() && !double.IsNaN(lValX))
                            {
                                zbjZ l = new zbjZ(lValX, Y1, lValX, xGmbQ.xEibQ);
                                xrmbQ.xspbQ.Add(new ChartGridLine(l, pBase.xvmbQ, pBase.xzmbQ, pBase.xAmbQ, pBase.xymbQ, xlmbQ));
                            }
                        }
                    }
                    else
                    {
                        // When the named axis does not exist, reSetV is not called and the scale
                        // loaded last is used.
                        if (JavaStringMethods.equals(pBase.xumbQ, "Y1"))
                        {
                            if (xNmbQ.haveLR(1))
                                reSetV(1);
                        }
                        else if (xNmbQ.haveLR(-1))
                        {
                            reSetV(-1);
                        }

                        // Clamped to xhnbQ..xinbQ of the loaded scale, with the special values
                        // mapped to the opposite ends.
                        if (lVal == -3.65441351E+08 || (lVal != 3.65441351E+08 && lVal > xinbQ))
                            lVal = xinbQ;
                        else if (lVal == 3.65441351E+08 || (lVal != -3.65441351E+08 && lVal < xhnbQ))
                            lVal = xhnbQ;

                        double lValY = Y1 - calV_CheckNaN(xinbQ, lVal, xhnbQ);
                        if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                        {
                            zbjZ l = new zbjZ(X1, lValY, X2, lValY);
                            xrmbQ.xspbQ.Add(new ChartGridLine(l, pBase.xvmbQ, pBase.xzmbQ, pBase.xAmbQ, pBase.xymbQ, xlmbQ));
                        }
                    }
                }
                else
                {
                    double lVal1 = pBase.xwmbQ;
                    double lVal2 = pBase.xxmbQ;
                    if (JavaStringMethods.equals(pBase.xumbQ, "X"))
                    {
                        if (!xnnbQ)
                        {
                            double XX1 = X1;
                            XX1 += getGapL();
                            if (lVal1 == -3.65441351E+08 || (lVal1 != 3.65441351E+08 && lVal1 > xmnbQ))
                                lVal1 = xmnbQ;
                            else if (lVal1 == 3.65441351E+08 || (lVal1 != -3.65441351E+08 && lVal1 < xPmbQ))
                                lVal1 = xPmbQ;

                            if (lVal2 == -3.65441351E+08 || (lVal2 != 3.65441351E+08 && lVal2 > xmnbQ))
                                lVal2 = xmnbQ;
                            else if (lVal2 == 3.65441351E+08 || (lVal2 != -3.65441351E+08 && lVal2 < xPmbQ))
                                lVal2 = xPmbQ;

                            double lValX1 = XX1 + calV_X_CheckNaN(xmnbQ, lVal1, xPmbQ);
                            double lValX2 = XX1 + calV_X_CheckNaN(xmnbQ, lVal2, xPmbQ);
                            // __min and __max order the corners, so the rectangle comes out the
                            // same whichever clamped value is larger.
                            zbjZ rect = new zbjZ(zyuZ.__min(lValX1, lValX2), zyuZ.__min(Y1, xGmbQ.xEibQ), zyuZ.__max(lValX1, lValX2), zyuZ.__max(Y1, xGmbQ.xEibQ));
                            xrmbQ.xqpbQ.Add(new ChartFilledRect(rect, pBase.xvmbQ, xlmbQ));
                        }
                    }
                    else
                    {
                        if (JavaStringMethods.equals(pBase.xumbQ, "Y1"))
                        {
                            if (xNmbQ.haveLR(1))
                                reSetV(1);
                        }
                        else if (xNmbQ.haveLR(-1))
                        {
                            reSetV(-1);
                        }

                        if (lVal1 == -3.65441351E+08 || (lVal1 != 3.65441351E+08 && lVal1 > xinbQ))
                            lVal1 = xinbQ;
                        else if (lVal1 == 3.65441351E+08 || (lVal1 != -3.65441351E+08 && lVal1 < xhnbQ))
                            lVal1 = xhnbQ;

                        if (lVal2 == -3.65441351E+08 || (lVal2 != 3.65441351E+08 && lVal2 > xinbQ))
                            lVal2 = xinbQ;
                        else if (lVal2 == 3.65441351E+08 || (lVal2 != -3.65441351E+08 && lVal2 < xhnbQ))
                            lVal2 = xhnbQ;

                        double lValY1 = Y1 - calV_CheckNaN(xinbQ, lVal1, xhnbQ);
                        double lValY2 = Y1 - calV_CheckNaN(xinbQ, lVal2, xhnbQ);
                        // Horizontal band across the full plot width between the two clamped
                        // values, corners ordered the same way.
                        zbjZ rect = new zbjZ(zyuZ.__min(X1, X2), zyuZ.__min(lValY1, lValY2), zyuZ.__max(X1, X2), zyuZ.__max(lValY1, lValY2));
                        xrmbQ.xqpbQ.Add(new ChartFilledRect(rect, pBase.xvmbQ, xlmbQ));
                    }
                }
            }
        }

        /// <summary>
        /// Flat horizontal grid lines. Regular lines go to xqpbQ under the same conditions and log
        /// or linear stepping as drawGrid's depth branch, but as single ChartGridLine segments.
        /// Reference lines for xMnbQ and xNnbQ on each axis go to xtpbQ.
        /// </summary>
        protected void drawGridY(OZSize d, double X1, double X2, double Y1)
        {
            double lValY = 0;
            zbjZ l;

            if (!xNmbQ.haveLR(1) || !xNmbQ.haveLR(-1) || XXHq())
            {
                double fGridHeight = XVHq();
                int thickColor = xlmbQ.XZQq();
                int thinColor = xlmbQ.XhRq();

                // With both axes present the right scale is loaded last, so the lines follow it.
                if (xrnbQ)
                {
                    if (xNmbQ.haveLR(1))
                        reSetV(1);
                    if (xNmbQ.haveLR(-1))
                        reSetV(-1);

                    double V = Math.Floor(Math.Log10(xinbQ)) - Math.Ceiling(Math.Log10(xhnbQ));
                    double vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) - 1);
                    double Y2_COL;

                    if (xlmbQ.XwSq())
                    {
                        for (int i2 = 2; i2 <= 9; i2++)
                        {
                            if (vIntervalLog * i2 < xhnbQ) continue;
                            Y2_COL = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                            lValY = Y1 - Y2_COL;
                            l = new zbjZ(X1, lValY, X2, lValY);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                        }
                    }

                    for (int i = 0; i <= V; i++)
                    {
                        vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xhnbQ)) + i);
                        Y2_COL = calV(xinbQ, vIntervalLog, xhnbQ);
                        lValY = Y1 - Y2_COL;
                        if (xlmbQ.XvSq())
                        {
                            l = new zbjZ(X1, lValY, X2, lValY);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
                        }

                        if (xlmbQ.XwSq() && i < V)
                        {
                            for (int i2 = 2; i2 <= 9; i2++)
                            {
                                Y2_COL = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                                lValY = Y1 - Y2_COL;
                                l = new zbjZ(X1, lValY, X2, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                            }
                        }
                    }

                    if (xlmbQ.XwSq() && V > 0)
                    {
                        for (int i2 = 2; i2 <= 9; i2++)
                        {
                            if (vIntervalLog * i2 > xinbQ) continue;
                            Y2_COL = calV(xinbQ, vIntervalLog * i2, xhnbQ);
                            lValY = Y1 - Y2_COL;
                            l = new zbjZ(X1, lValY, X2, lValY);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                        }
                    }
                }
                else
                {
                    // Linear: majors every X4Oq() steps, minors every X1Oq() steps after the last
                    // major; X1Oq() has to be non-zero because it is a modulo divisor.
                    int nLCount = xlmbQ.X4Oq();
                    int vTickTerm = xlmbQ.X1Oq();
                    int nSubCount = 0;
                    int nNextTick = nLCount;
                    for (int i = 0; i <= xlnbQ; i++)
                    {
                        if (xqnbQ)
                            lValY = xGmbQ.xEibQ + fGridHeight * i;
                        else
                            lValY = Y1 - fGridHeight * i;

                        if (i == 0 || i == nNextTick)
                        {
                            if (xlmbQ.XvSq())
                            {
                                l = new zbjZ(X1, lValY, X2, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XXQq(), xlmbQ.XYQq(), xlmbQ.XBPq(), xlmbQ));
                            }
                            if (i > 0)
                                nNextTick += nLCount;
                            nSubCount = 0;
                        }
                        else if ((nSubCount + 1) % vTickTerm == 0)
                        {
                            nSubCount++;
                            if (xlmbQ.XwSq())
                            {
                                l = new zbjZ(X1, lValY, X2, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XfRq(), xlmbQ.XgRq(), xlmbQ.XEPq(), xlmbQ));
                            }
                        }
                        else
                        {
                            nSubCount++;
                        }
                    }
                }
            }

            // Reference lines are queued only with XvSq() on and a non-NaN position; the left axis
            // uses the X5Qq()..XCPq() and XJQq()..XMQq() style sets.
            if (xNmbQ.haveLR(1))
            {
                reSetV(1);
                lValY = Y1 - calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                {
                    l = new zbjZ(X1, lValY, X2, lValY);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(l, xlmbQ.X5Qq(), xlmbQ.X3Qq(), xlmbQ.X4Qq(), xlmbQ.XCPq(), xlmbQ));
                }

                lValY = Y1 - calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
                if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                {
                    l = new zbjZ(X1, lValY, X2, lValY);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(l, xlmbQ.XJQq(), xlmbQ.XKQq(), xlmbQ.XLQq(), xlmbQ.XMQq(), xlmbQ));
                }
            }

            // The right axis uses the X8Qq()..XDPq() and XNQq()..XQQq() style sets.
            if (xNmbQ.haveLR(-1))
            {
                reSetV(-1);
                lValY = Y1 - calV_CheckNaN(xinbQ, xMnbQ, xhnbQ);
                if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                {
                    l = new zbjZ(X1, lValY, X2, lValY);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(l, xlmbQ.X8Qq(), xlmbQ.X6Qq(), xlmbQ.X7Qq(), xlmbQ.XDPq(), xlmbQ));
                }

                lValY = Y1 - calV_CheckNaN(xinbQ, xNnbQ, xhnbQ);
                if (xlmbQ.XvSq() && !double.IsNaN(lValY))
                {
                    l = new zbjZ(X1, lValY, X2, lValY);
                    xrmbQ.xtpbQ.Add(new ChartGridLine(l, xlmbQ.XNQq(), xlmbQ.XOQq(), xlmbQ.XPQq(), xlmbQ.XQQq(), xlmbQ));
                }
            }
        }

        /// <summary>
        /// Flat vertical grid lines from Y1 up to the plot top: majors need XoSq() and minors
        /// XpSq(), and both go to xrpbQ. The lines at xXmbQ and xOnbQ go to xupbQ with their own
        /// styles, except on row axes, where neither is drawn.
        /// </summary>
        protected void drawGridX(OZSize d, double X1, double X2, double Y1)
        {
            int k;
            double XX1;
            zbjZ l;
            int nNextTick;

            // Loads both value scales when the reference shift is active; with both axes the right
            // one stays loaded.
            if (!xlmbQ.XzRq() && xlmbQ.XKRq())
            {
                if (xNmbQ.haveLR(1))
                    reSetV(1);
                if (xNmbQ.haveLR(-1))
                    reSetV(-1);
            }

            int thickColor = xlmbQ.XoQq();
            int thinColor = xlmbQ.XwQq();
            int baseColor = xlmbQ.XtQq();
            int vTickTerm = xlmbQ.X3Oq();
            int nSubTerm = xlmbQ.XZOq();
            int nSubCount = 0;

            // Row axis: lines at slot boundaries, both ends included, with isMainRow deciding
            // majors and XZOq() spacing the minors after them.
            if (xnnbQ)
            {
                int nCount = getGridXCount();
                XX1 = X1 + getGapL();
                // Reverse order starts xmnbQ further right and steps left by xUnbQ.
                if (xpnbQ)
                    XX1 += xmnbQ;

                if (xlmbQ.XoSq())
                {
                    l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                }

                if (xpnbQ)
                    XX1 -= xUnbQ;
                else
                    XX1 += xUnbQ;

                for (k = 1; k < nCount; k++)
                {
                    if (xNmbQ.isMainRow(k, vTickTerm))
                    {
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                        }
                        nSubCount = 0;
                    }
                    else if ((nSubCount + 1) % nSubTerm == 0)
                    {
                        nSubCount++;
                        if (xlmbQ.XpSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }
                    else
                    {
                        nSubCount++;
                    }

                    if (xpnbQ)
                        XX1 -= xUnbQ;
                    else
                        XX1 += xUnbQ;
                }

                if (xlmbQ.XoSq())
                {
                    l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                }
            }
            else if (xlmbQ.XzQq() == 3)
            {
                // Date scale: one calendar unit of XgQq() per step, majors every X3Oq() steps.
                X1 += getGapL();
                nNextTick = vTickTerm;
                oz.client.util.Calendar calX = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                calX.setTime((long)xPmbQ);
                for (k = 0; k <= xVmbQ; k++)
                {
                    double lValX = calX.getTime();
                    XX1 = X1 + calV_X(xmnbQ, lValX, xPmbQ);
                    calX.calXDate((int)xlmbQ.XgQq(), 1);
                    if (k == 0 || k == nNextTick)
                    {
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                        }
                        if (k > 0)
                            nNextTick += vTickTerm;
                        nSubCount = 0;
                    }
                    else if ((nSubCount + 1) % nSubTerm == 0)
                    {
                        nSubCount++;
                        if (xlmbQ.XpSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }
                    else
                    {
                        nSubCount++;
                    }
                }
                calX = null;

                // The xXmbQ and xOnbQ lines are skipped when calV_X_CheckNaN gives NaN or XoSq()
                // is off.
                XX1 = X1 + calV_X_CheckNaN(xmnbQ, xXmbQ, xPmbQ);
                if (xlmbQ.XoSq() && !double.IsNaN(XX1))
                {
                    l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                    xrmbQ.xupbQ.Add(new ChartGridLine(l, baseColor, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                }

                XX1 = X1 + calV_X_CheckNaN(xmnbQ, xOnbQ, xPmbQ);
                if (xlmbQ.XoSq() && !double.IsNaN(XX1))
                {
                    l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                    xrmbQ.xupbQ.Add(new ChartGridLine(l, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                }
            }
            else
            {
                X1 += getGapL();
                // Log scale: thin lines in the partial decades and between powers, thick lines at
                // each power of ten.
                if (xsnbQ)
                {
                    double V = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                    double vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) - 1);
                    double X2_COL;

                    if (xlmbQ.XpSq())
                    {
                        for (int i2 = 2; i2 <= 9; i2++)
                        {
                            if (vIntervalLog * i2 < xPmbQ) continue;
                            X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                            XX1 = X1 + X2_COL;
                            l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }

                    for (k = 0; k <= V; k++)
                    {
                        vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + k);
                        X2_COL = calV_X(xmnbQ, vIntervalLog, xPmbQ);
                        XX1 = X1 + X2_COL;
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                        }

                        if (xlmbQ.XpSq() && k < V)
                        {
                            for (int i2 = 2; i2 <= 9; i2++)
                            {
                                X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                                XX1 = X1 + X2_COL;
                                l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                    }

                    if (xlmbQ.XpSq() && V > 0)
                    {
                        for (int i2 = 2; i2 <= 9; i2++)
                        {
                            if (vIntervalLog * i2 > xmnbQ) continue;
                            X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                            XX1 = X1 + X2_COL;
                            l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }
                }
                else
                {
                    // Linear scale: majors every X3Oq() steps and minors every XZOq() steps after
                    // each major, positions mirrored in reverse order.
                    nNextTick = vTickTerm;
                    for (k = 0; k <= xVmbQ; k++)
                    {
                        if (xpnbQ)
                            XX1 = X1 + xUnbQ * (xVmbQ - k);
                        else
                            XX1 = X1 + xUnbQ * k;

                        if (k == 0 || k == nNextTick)
                        {
                            if (xlmbQ.XoSq())
                            {
                                l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                            }
                            if (k > 0)
                                nNextTick += vTickTerm;
                            nSubCount = 0;
                        }
                        else if ((nSubCount + 1) % nSubTerm == 0)
                        {
                            nSubCount++;
                            if (xlmbQ.XpSq())
                            {
                                l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                        else
                        {
                            nSubCount++;
                        }
                    }
                }

                XX1 = X1 + calV_X_CheckNaN(xmnbQ, xXmbQ, xPmbQ);
                if (xlmbQ.XoSq() && !double.IsNaN(XX1))
                {
                    l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                    xrmbQ.xupbQ.Add(new ChartGridLine(l, baseColor, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                }

                XX1 = X1 + calV_X_CheckNaN(xmnbQ, xOnbQ, xPmbQ);
                if (xlmbQ.XoSq() && !double.IsNaN(XX1))
                {
                    l = new zbjZ(XX1, Y1, XX1, xGmbQ.xEibQ);
                    xrmbQ.xupbQ.Add(new ChartGridLine(l, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                }
            }
        }

        /// <summary>
        /// Floor grid for depth charts: each line starts on the front edge at Y1 and rises
        /// diagonally right by xVnbQ. Column mode gives one line per column centre, styled by
        /// XzSq()/XASq(). Otherwise the lines follow the X scale like drawGridX, and every line
        /// goes to xrpbQ.
        /// </summary>
        protected void drawGridX3D(OZSize d, double X1, double X2, double Y1)
        {
            int k, thickColor, thinColor, vTickTerm, nSubTerm, nSubCount, nNextTick;
            double XX1;
            zbjZ l;

            if (xWnbQ)
            {
                X1 += getGapL();
                int nColumnCount = xNmbQ.getColumnCount();
                if (nColumnCount <= 0)
                    return;

                // Same 3n-1 unit split as drawXAxisLabel and drawXAxisTicks, so floor lines meet
                // the column labels and ticks.
                double fGap = (d.xGibQ - xGmbQ.xDibQ - xGmbQ.xCibQ - xPnbQ - xQnbQ - getGapL() - getGapR() - xVnbQ + xrmbQ.xBpbQ) / (3 * nColumnCount - 1);
                double fColumnWidth = fGap * 2;
                thickColor = xlmbQ.XqRq();
                thinColor = xlmbQ.XvRq();
                vTickTerm = xlmbQ.X5Oq();
                nSubTerm = xlmbQ.X2Oq();
                nSubCount = 0;
                nNextTick = vTickTerm;
                int nCount = xNmbQ.getColumnCount();
                for (k = 0; k < nCount; k++)
                {
                    if (k == 0 || k == nNextTick)
                    {
                        if (xlmbQ.XzSq())
                        {
                            l = new zbjZ(X1 + fColumnWidth / 2, Y1, X1 + xVnbQ + fColumnWidth / 2, Y1 - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XoRq(), xlmbQ.XpRq(), xlmbQ.XFPq(), xlmbQ));
                        }
                        if (k > 0)
                            nNextTick += vTickTerm;
                        nSubCount = 0;
                    }
                    else if ((nSubCount + 1) % nSubTerm == 0)
                    {
                        nSubCount++;
                        if (xlmbQ.XASq())
                        {
                            l = new zbjZ(X1 + fColumnWidth / 2, Y1, X1 + xVnbQ + fColumnWidth / 2, Y1 - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XtRq(), xlmbQ.XuRq(), xlmbQ.XGPq(), xlmbQ));
                        }
                    }
                    else
                    {
                        nSubCount++;
                    }
                    X1 += fColumnWidth + fGap;
                }
                return;
            }

            thickColor = xlmbQ.XoQq();
            thinColor = xlmbQ.XwQq();
            int baseColor = xlmbQ.XtQq();
            vTickTerm = xlmbQ.X3Oq();
            nSubTerm = xlmbQ.XZOq();
            nSubCount = 0;

            // Row axis: diagonal lines at slot boundaries, both ends included, majors where
            // isMainRow says so.
            if (xnnbQ)
            {
                int nCount = getGridXCount();
                XX1 = X1 + getGapL();
                if (xpnbQ)
                    XX1 += xmnbQ;

                if (xlmbQ.XoSq())
                {
                    l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                }

                if (xpnbQ)
                    XX1 -= xUnbQ;
                else
                    XX1 += xUnbQ;

                for (k = 1; k < nCount; k++)
                {
                    if (xNmbQ.isMainRow(k, vTickTerm))
                    {
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                        }
                        nSubCount = 0;
                    }
                    else if ((nSubCount + 1) % nSubTerm == 0)
                    {
                        nSubCount++;
                        if (xlmbQ.XpSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }
                    else
                    {
                        nSubCount++;
                    }

                    if (xpnbQ)
                        XX1 -= xUnbQ;
                    else
                        XX1 += xUnbQ;
                }

                if (xlmbQ.XoSq())
                {
                    l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                }
            }
            else if (xlmbQ.XzQq() == 3)
            {
                // Date scale: one calendar unit per step, majors every X3Oq() steps and minors
                // every XZOq().
                X1 += getGapL();
                nNextTick = vTickTerm;
                oz.client.util.Calendar calX = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                calX.setTime((long)xPmbQ);
                for (k = 0; k <= xVmbQ; k++)
                {
                    double lValX = calX.getTime();
                    XX1 = X1 + calV_X(xmnbQ, lValX, xPmbQ);
                    calX.calXDate((int)xlmbQ.XgQq(), 1);
                    if (k == 0 || k == nNextTick)
                    {
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                        }
                        if (k > 0)
                            nNextTick += vTickTerm;
                        nSubCount = 0;
                    }
                    else if ((nSubCount + 1) % nSubTerm == 0)
                    {
                        nSubCount++;
                        if (xlmbQ.XpSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }
                    else
                    {
                        nSubCount++;
                    }
                }
                calX = null;

                // The xXmbQ and xOnbQ lines use calV_X without a NaN check and go to xrpbQ rather
                // than xupbQ.
                XX1 = X1 + calV_X(xmnbQ, xXmbQ, xPmbQ);
                if (xlmbQ.XoSq())
                {
                    l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(l, baseColor, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                }

                XX1 = X1 + calV_X(xmnbQ, xOnbQ, xPmbQ);
                if (xlmbQ.XoSq())
                {
                    l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(l, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                }
            }
            else
            {
                X1 += getGapL();
                // Log scale on the floor: same decade layout as drawGridX with diagonal segments.
                if (xsnbQ)
                {
                    double V = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                    double vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) - 1);
                    double X2_COL;

                    if (xlmbQ.XpSq())
                    {
                        for (int i2 = 2; i2 <= 9; i2++)
                        {
                            if (vIntervalLog * i2 < xPmbQ) continue;
                            X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                            XX1 = X1 + X2_COL;
                            l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }

                    for (k = 0; k <= V; k++)
                    {
                        vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + k);
                        X2_COL = calV_X(xmnbQ, vIntervalLog, xPmbQ);
                        XX1 = X1 + X2_COL;
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                        }

                        if (xlmbQ.XpSq() && k < V)
                        {
                            for (int i2 = 2; i2 <= 9; i2++)
                            {
                                X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                                XX1 = X1 + X2_COL;
                                l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                    }

                    if (xlmbQ.XpSq() && V > 0)
                    {
                        for (int i2 = 2; i2 <= 9; i2++)
                        {
                            if (vIntervalLog * i2 > xmnbQ) continue;
                            X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                            XX1 = X1 + X2_COL;
                            l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                            xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                        }
                    }
                }
                else
                {
                    // Linear floor lines, mirrored in reverse order.
                    nNextTick = vTickTerm;
                    for (k = 0; k <= xVmbQ; k++)
                    {
                        if (xpnbQ)
                            XX1 = X1 + xUnbQ * (xVmbQ - k);
                        else
                            XX1 = X1 + xUnbQ * k;

                        if (k == 0 || k == nNextTick)
                        {
                            if (xlmbQ.XoSq())
                            {
                                l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                            }
                            if (k > 0)
                                nNextTick += vTickTerm;
                            nSubCount = 0;
                        }
                        else if ((nSubCount + 1) % nSubTerm == 0)
                        {
                            nSubCount++;
                            if (xlmbQ.XpSq())
                            {
                                l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                                xrmbQ.xrpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                        else
                        {
                            nSubCount++;
                        }
                    }
                }

                XX1 = X1 + calV_X(xmnbQ, xXmbQ, xPmbQ);
                if (xlmbQ.XoSq())
                {
                    l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(l, baseColor, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                }

                XX1 = X1 + calV_X(xmnbQ, xOnbQ, xPmbQ);
                if (xlmbQ.XoSq())
                {
                    l = new zbjZ(XX1, Y1, XX1 + xVnbQ, Y1 - xVnbQ);
                    xrmbQ.xrpbQ.Add(new ChartGridLine(l, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                }
            }
        }

        /// <summary>
        /// Depth-side grid. Each line is horizontal: it runs from a point on the diagonal that
        /// starts at XStart = XX2 - xVnbQ, Y1 and climbs as it moves right, to XX1 plus the same
        /// offset. With xWnbQ the points follow the row slots or the X scale. In the 3D column
        /// style they follow the columns, stepping depth plus xtnbQ.
        /// </summary>
        protected void drawGridZ3D(OZSize d, double XX1, double XX2, double Y1)
        {
            int k, thickColor, thinColor, vTickTerm, nSubTerm, nSubCount, nNextTick;
            zbjZ l;

            if (xWnbQ)
            {
                thickColor = xlmbQ.XoQq();
                thinColor = xlmbQ.XwQq();
                int baseColor = xlmbQ.XtQq();
                vTickTerm = xlmbQ.X3Oq();
                double XStart = XX2 - xVnbQ;
                nSubTerm = xlmbQ.XZOq();
                nSubCount = 0;
                double lValX, lValY;

                // Row axis: a line at every slot boundary position that is a major or falls on the
                // minor spacing, plus both ends.
                if (xnnbQ)
                {
                    int nCount = getGridXCount();
                    lValX = XStart;
                    lValY = Y1;
                    if (xlmbQ.XoSq())
                    {
                        l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                        xrmbQ.xqpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                    }
                    lValX += xUnbQ;
                    lValY -= xUnbQ;

                    for (k = 1; k < nCount; k++)
                    {
                        if (xNmbQ.isMainRow(k, vTickTerm))
                        {
                            if (xlmbQ.XoSq())
                            {
                                l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                            }
                            nSubCount = 0;
                        }
                        else if ((nSubCount + 1) % nSubTerm == 0)
                        {
                            nSubCount++;
                            if (xlmbQ.XpSq())
                            {
                                l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                        else
                        {
                            nSubCount++;
                        }
                        lValX += xUnbQ;
                        lValY -= xUnbQ;
                    }

                    if (xlmbQ.XoSq())
                    {
                        l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                        xrmbQ.xqpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                    }
                }
                else if (xlmbQ.XzQq() == 3)
                {
                    // Date scale: one calendar unit per step, majors every X3Oq() steps.
                    nNextTick = vTickTerm;
                    oz.client.util.Calendar calX = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                    calX.setTime((long)xPmbQ);
                    for (k = 0; k <= xVmbQ; k++)
                    {
                        double lValDate = calX.getTime();
                        lValX = XStart + calV_X(xmnbQ, lValDate, xPmbQ);
                        lValY = Y1 - calV_X(xmnbQ, lValDate, xPmbQ);
                        calX.calXDate((int)xlmbQ.XgQq(), 1);
                        if (k == 0 || k == nNextTick)
                        {
                            if (xlmbQ.XoSq())
                            {
                                l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                            }
                            if (k > 0)
                                nNextTick += vTickTerm;
                            nSubCount = 0;
                        }
                        else if ((nSubCount + 1) % nSubTerm == 0)
                        {
                            nSubCount++;
                            if (xlmbQ.XpSq())
                            {
                                l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                        else
                        {
                            nSubCount++;
                        }
                    }
                    calX = null;

                    lValX = XStart + calV_X(xmnbQ, xXmbQ, xPmbQ);
                    // The xXmbQ and xOnbQ lines are skipped when their position equals XStart.
                    if (lValX != XStart)
                    {
                        lValY = Y1 - calV_X(xmnbQ, xXmbQ, xPmbQ);
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(l, baseColor, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                        }
                    }

                    lValX = XStart + calV_X(xmnbQ, xOnbQ, xPmbQ);
                    if (lValX != XStart)
                    {
                        lValY = Y1 - calV_X(xmnbQ, xOnbQ, xPmbQ);
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(l, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                        }
                    }
                }
                else
                {
                    // Log scale along the depth side: minors in the partial decades and between
                    // powers, majors at powers of ten.
                    if (xsnbQ)
                    {
                        double V = Math.Floor(Math.Log10(xmnbQ)) - Math.Ceiling(Math.Log10(xPmbQ));
                        double vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) - 1);
                        double X2_COL;

                        if (xlmbQ.XpSq())
                        {
                            for (int i2 = 2; i2 <= 9; i2++)
                            {
                                if (vIntervalLog * i2 < xPmbQ) continue;
                                X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                                lValX = XStart + X2_COL;
                                lValY = Y1 - X2_COL;
                                l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }

                        for (k = 0; k <= V; k++)
                        {
                            vIntervalLog = Math.Pow(10, Math.Ceiling(Math.Log10(xPmbQ)) + k);
                            X2_COL = calV_X(xmnbQ, vIntervalLog, xPmbQ);
                            lValX = XStart + X2_COL;
                            lValY = Y1 - X2_COL;
                            if (xlmbQ.XoSq())
                            {
                                l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                            }

                            if (xlmbQ.XpSq() && k < V)
                            {
                                for (int i2 = 2; i2 <= 9; i2++)
                                {
                                    X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                                    lValX = XStart + X2_COL;
                                    lValY = Y1 - X2_COL;
                                    l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                    xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                                }
                            }
                        }

                        if (xlmbQ.XpSq() && V > 0)
                        {
                            for (int i2 = 2; i2 <= 9; i2++)
                            {
                                if (vIntervalLog * i2 > xmnbQ) continue;
                                X2_COL = calV_X(xmnbQ, vIntervalLog * i2, xPmbQ);
                                lValX = XStart + X2_COL;
                                lValY = Y1 - X2_COL;
                                l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                            }
                        }
                    }
                    else
                    {
                        nNextTick = vTickTerm;
                        for (k = 0; k <= xVmbQ; k++)
                        {
                            // Linear scale: the diagonal point moves xUnbQ right and up per step.
                            lValX = XStart + xUnbQ * k;
                            lValY = Y1 - xUnbQ * k;
                            if (k == 0 || k == nNextTick)
                            {
                                if (xlmbQ.XoSq())
                                {
                                    l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                    xrmbQ.xqpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XmQq(), xlmbQ.XnQq(), xlmbQ.XyPq(), xlmbQ));
                                }
                                if (k > 0)
                                    nNextTick += vTickTerm;
                                nSubCount = 0;
                            }
                            else if ((nSubCount + 1) % nSubTerm == 0)
                            {
                                nSubCount++;
                                if (xlmbQ.XpSq())
                                {
                                    l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                                    xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XuQq(), xlmbQ.XvQq(), xlmbQ.XAPq(), xlmbQ));
                                }
                            }
                            else
                            {
                                nSubCount++;
                            }
                        }
                    }

                    lValX = XStart + calV_X(xmnbQ, xXmbQ, xPmbQ);
                    if (lValX != XStart)
                    {
                        lValY = Y1 - calV_X(xmnbQ, xXmbQ, xPmbQ);
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(l, baseColor, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ));
                        }
                    }

                    lValX = XStart + calV_X(xmnbQ, xOnbQ, xPmbQ);
                    if (lValX != XStart)
                    {
                        lValY = Y1 - calV_X(xmnbQ, xOnbQ, xPmbQ);
                        if (xlmbQ.XoSq())
                        {
                            l = new zbjZ(lValX, lValY, lValX - XStart + XX1, lValY);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(l, xlmbQ.XcQq(), xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ));
                        }
                    }
                }
            }
            else if (isZ3D_Style())
            {
                // 3D column style: the walk starts half a depth in from the front end, one line
                // per column step of depth plus xtnbQ. Majors every X5Oq() columns and minors
                // every X2Oq(), styled by XzSq()/XASq().
                double fDepth = xlmbQ.XpNq();
                double lValX = XX2 - xVnbQ + fDepth / 2;
                double lValY = Y1 - fDepth / 2;
                thickColor = xlmbQ.XqRq();
                thinColor = xlmbQ.XvRq();
                vTickTerm = xlmbQ.X5Oq();
                nSubTerm = xlmbQ.X2Oq();
                nSubCount = 0;
                nNextTick = vTickTerm;
                int nCount = xNmbQ.getColumnCount();
                for (k = 0; k < nCount; k++)
                {
                    if (k == 0 || k == nNextTick)
                    {
                        if (xlmbQ.XzSq())
                        {
                            // lValX - XX2 + xVnbQ is the same offset from the diagonal's front
                            // end, so the line's left end is XX1 moved by that offset.
                            l = new zbjZ(lValX, lValY, lValX - XX2 + xVnbQ + XX1, lValY);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(l, thickColor, xlmbQ.XoRq(), xlmbQ.XpRq(), xlmbQ.XFPq(), xlmbQ));
                        }
                        if (k > 0)
                            nNextTick += vTickTerm;
                        nSubCount = 0;
                    }
                    else if ((nSubCount + 1) % nSubTerm == 0)
                    {
                        nSubCount++;
                        if (xlmbQ.XASq())
                        {
                            l = new zbjZ(lValX, lValY, lValX - XX2 + xVnbQ + XX1, lValY);
                            xrmbQ.xqpbQ.Add(new ChartGridLine(l, thinColor, xlmbQ.XtRq(), xlmbQ.XuRq(), xlmbQ.XGPq(), xlmbQ));
                        }
                    }
                    else
                    {
                        nSubCount++;
                    }
                    lValX += fDepth + xtnbQ;
                    lValY -= fDepth + xtnbQ;
                }
            }
        }

        /// <summary>
        /// Number of row slots the X grid walks: xTnbQ, or one less when isAdditionalX() is false.
        /// The grid and tick loops run k from 1 below it and then queue a closing line, so both
        /// ends are always drawn.
        /// </summary>
        protected virtual int getGridXCount()
        {
            if (!isAdditionalX())
                return xTnbQ - 1;
            return xTnbQ;
        }

        /// <summary>
        /// Draw axis lines
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected void drawAxis(OZSize d)
        {
            double Y1, YY1, X1, X2;
            zbjZ l;

            // Depth charts: filled wall polygons queued to xqpbQ for the back wall (XxSq), the
            // left and right side walls (XqSq, each needing its own axis or XiSq()) and the floor
            // (XkSq).
            if (xlmbQ.XzRq() == true)
            {
                zajZ[] PTS1;
                if (xlmbQ.XxSq())
                {
                    PTS1 = new zajZ[5];

                    PTS1[0] = new zajZ(xGmbQ.xCibQ + xPnbQ + xVnbQ, xGmbQ.xEibQ);
                    PTS1[1] = new zajZ(xGmbQ.xCibQ + xPnbQ + xVnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ);
                    PTS1[2] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ);
                    PTS1[3] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ, xGmbQ.xEibQ );
                    // The fifth point repeats the first, closing the outline.
                    PTS1[4] = new zajZ(PTS1[0]);

                    // With XCRq() set the fill colour becomes -268435456; each wall has its own
                    // flag and colour getters in the same pattern.
                    int iFC = xlmbQ.XCRq() ? -268435456 : xlmbQ.XlNq();
                    xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, PTS1, 5, iFC, xlmbQ.XmNq(), xlmbQ.XnNq()));
                }
                if (xlmbQ.XqSq())
                {
                    if (xNmbQ.haveLR(1) || (xlmbQ.XiSq()))
                    {
                        // left

                        PTS1 = new zajZ[5];

                        PTS1[0] = new zajZ(xGmbQ.xCibQ + xPnbQ, xGmbQ.xEibQ + xVnbQ);
                        PTS1[1] = new zajZ(xGmbQ.xCibQ + xPnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ);
                        PTS1[2] = new zajZ(xGmbQ.xCibQ + xPnbQ + xVnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ);
                        PTS1[3] = new zajZ(xGmbQ.xCibQ + xPnbQ + xVnbQ, xGmbQ.xEibQ);
                        PTS1[4] = new zajZ(PTS1[0]);

                        int iFC = xlmbQ.XSRq() ? -268435456 : xlmbQ.XoOq();
                        xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, PTS1, 5, iFC, xlmbQ.XpOq(), xlmbQ.XqOq()));
                    }

                    if (xNmbQ.haveLR(-1) || (xlmbQ.XiSq()))
                    {
                        // right
                        PTS1 = new zajZ[5];

                        PTS1[0] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ , xGmbQ.xEibQ + xVnbQ);
                        PTS1[1] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ);
                        PTS1[2] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ);
                        PTS1[3] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ , xGmbQ.xEibQ );
                        PTS1[4] = new zajZ(PTS1[0]);

                        int iFC = xlmbQ.XaSq() ? -268435456 : xlmbQ.XlPq();
                        xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ,PTS1, 5, iFC, xlmbQ.XmPq(), xlmbQ.XnPq()));
                    }
                }
                if (xlmbQ.XkSq())
                {
                    PTS1 = new zajZ[5];
                    PTS1[0] = new zajZ(xGmbQ.xCibQ + xPnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ);
                    PTS1[1] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ);
                    PTS1[2] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ);
                    PTS1[3] = new zajZ(xGmbQ.xCibQ + xPnbQ + xVnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ );
                    PTS1[4] = new zajZ(PTS1[0]);

                    int iFC = xlmbQ.XERq() ? -268435456 : xlmbQ.XwNq();
                    xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, PTS1, 5, iFC, xlmbQ.XxNq(), xlmbQ.XyNq()));
                }
            }

            // For all charts, axis lines go to xspbQ: vertical lines at the left and right with
            // XqSq(), the bottom line with XkSq(), and a top line when XhSq() is also on.
            if (xlmbQ.XqSq())
            {
                if (xNmbQ.haveLR(1) || (xlmbQ.XiSq()))
                {
                    // left
                    l = new zbjZ(xGmbQ.xCibQ + xPnbQ, xGmbQ.xEibQ + xVnbQ, xGmbQ.xCibQ + xPnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ);
                    xrmbQ.xspbQ.Add(new ChartGridLine(l, xlmbQ.XBQq(), xlmbQ.XCQq(), xlmbQ.XDQq(), xlmbQ.XEQq(), xlmbQ));
                }

                // The right line sits at the front plane's right edge, xVnbQ left of the back
                // wall.
                if (xNmbQ.haveLR(-1) || (xlmbQ.XiSq()))
                {
                    // right
                    l = new zbjZ(d.xGibQ- xGmbQ.xDibQ - xQnbQ - xVnbQ, xGmbQ.xEibQ + xVnbQ
                                , d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ);
                    xrmbQ.xspbQ.Add(new ChartGridLine(l, xlmbQ.XBQq(), xlmbQ.XCQq(), xlmbQ.XDQq(), xlmbQ.XEQq(), xlmbQ));
                }       
            }

            if (xlmbQ.XkSq())
            {
                X1 = xGmbQ.xCibQ + xPnbQ;
                X2 = d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ;

                YY1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;

                Y1 = d.xHibQ - xGmbQ.xFibQ - xZmbQ;
                // YY1 and Y1 are equal, so this is the horizontal bottom line across the front
                // plane.
                l = new zbjZ(X1, YY1, X2, Y1);
                xrmbQ.xspbQ.Add(new ChartGridLine(l, xlmbQ.X6Pq(), xlmbQ.X7Pq(), xlmbQ.X8Pq(), xlmbQ.X9Pq(), xlmbQ));

                // The top line lies at the plot top xEibQ, using the same X range and style as the
                // bottom line.
                if (xlmbQ.XhSq())
                {
                    Y1 = xGmbQ.xEibQ ;

                    l = new zbjZ(X1, Y1, X2, xGmbQ.xEibQ);
                    xrmbQ.xspbQ.Add(new ChartGridLine(l, xlmbQ.X6Pq(), xlmbQ.X7Pq(), xlmbQ.X8Pq(), xlmbQ.X9Pq(), xlmbQ));
                }

            }
        }

        /// <summary>
        /// Draw additional graph elements; does nothing here.
        /// </summary>
        /// <param name="d">Graph bounds</param>
        protected virtual void basicGraph(OZSize d)
        {

        }

        /// <summary>
        /// Fills the plot background and then queues every axis part in a fixed order. The
        /// background is filled when XNRq() is set: a six-point outline covering back wall, floor
        /// and left wall on depth charts, or a rectangle on flat charts.
        /// </summary>
        protected void etcGraph(OZSize d)
        {
            if (xlmbQ.XNRq())
            {
                if (xlmbQ.XzRq())
                {
                    var PTS1 = new zajZ[6];
                    PTS1[0] = new zajZ(xGmbQ.xCibQ + xPnbQ, xGmbQ.xEibQ + xVnbQ);
                    PTS1[1] = new zajZ(xGmbQ.xCibQ + xPnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ);
                    PTS1[2] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ - xVnbQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ);
                    PTS1[3] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ , d.xHibQ - xGmbQ.xFibQ - xZmbQ - xVnbQ);
                    PTS1[4] = new zajZ(d.xGibQ - xGmbQ.xDibQ - xQnbQ, xGmbQ.xEibQ);
                    PTS1[5] = new zajZ(xGmbQ.xCibQ + xPnbQ + xVnbQ, xGmbQ.xEibQ);
                    xrmbQ.xqpbQ.Add(new ChartPolygon(xlmbQ, PTS1, 6, xlmbQ.XuNq()));
                }
                else
                {
                    xrmbQ.xqpbQ.Add(new ChartFilledRect(new zbjZ(xGmbQ.xCibQ + xPnbQ, xGmbQ.xEibQ, d.xGibQ - xQnbQ - xGmbQ.xDibQ, d.xHibQ - xGmbQ.xFibQ - xZmbQ)
                        , xlmbQ.XuNq() , xlmbQ));
                }

            }


            // With a positive xrmbQ.xBpbQ, two rectangles from top 0 to d.xHibQ are set on xrmbQ:
            // xCpbQ between the inner edges of the gaps and xDpbQ across the full front plot
            // width, each one pixel wider on both sides.
            if ( xrmbQ.xBpbQ > 0)
            {
                xrmbQ.xCpbQ.SetRect(xGmbQ.xCibQ + xPnbQ + getGapL() - 1, 0, d.xGibQ - xQnbQ- xGmbQ.xDibQ - xVnbQ - getGapR() + 1, d.xHibQ);
                xrmbQ.xDpbQ.SetRect(xGmbQ.xCibQ + xPnbQ - 1       , 0, d.xGibQ - xQnbQ- xGmbQ.xDibQ - xVnbQ + 1, d.xHibQ);
            }

            // Background, bands, walls and grid lines all go to xqpbQ, and the calls run in that
            // order, so the bands are queued ahead of the walls and grid lines.
            drawGridRect(d);

            drawLegend(d, true);
            drawAxis(d);
            drawGrid(d);

            // Each left and right tick or label method calls reSetV for its own axis, so its
            // output does not depend on the scale left loaded by drawGrid.
            drawYAxisTicks_L(d);
            drawYAxisLabel_L(d);
            drawYAxisTitle_L(d);
            drawYAxisTicks_R(d);
            drawYAxisLabel_R(d);
            drawYAxisTitle_R(d);

            // The X axis follows the Y axes; drawXAxisTicks and drawXAxisLabel may load both
            // scales again for the reference-line shift.
            drawXAxisTicks(d);
            drawXAxisLabel(d);
            drawXAxisTitle(d);

            // The depth axis comes last; its ticks and labels use the depth offsets set in
            // paintBasic.
            drawZAxisTicks(d);
            drawZAxisLabel(d);
        }

        


        /// <summary>
        /// Right-side inset for the X end title. It is zero on the left or without the title.
        /// Otherwise it is the label band height plus half the title height plus the bottom margin:
        /// xZmbQ 20, a title 14 high and xFibQ 10 give 37.
        /// </summary>
        protected override double getLabelXInsets_Col_Legend(bool isLeft, bool haveXAxis) {
            double _nLabelXInsets;
            if ( isLeft ) {
                _nLabelXInsets = 0;
            } else if ( xlmbQ.XlSq() && haveXAxis != false ) {
                if ( getXTitle_Width_Legend() > 0 ) {
                    double vHeight = getLabelHeight(2, xNmbQ.getXTitle());
                    _nLabelXInsets = xZmbQ + vHeight/2 + xGmbQ.xFibQ ;
                } else {
                    _nLabelXInsets = 0;
                }
            } else {
                _nLabelXInsets = 0;
            }

            return _nLabelXInsets;
        }

        ///// <summary>
        ///// 기본 축과 그리드, legend 등을 그린다. Title, label, tick등도 포함
        ///// </summary>
        public  override void paintBasic(OZSize d){

            // Entry point. It clears alwaysLeft, sets the depth offsets every draw method reads,
            // runs the shared setup in commonjob, then queues axes, grids and labels through
            // etcGraph and any extra graph through basicGraph.
            xNmbQ.alwaysLeft = false;

            // 3D column style: xtnbQ is half the per-column depth, and xVnbQ is the total
            // diagonal, n steps of depth plus half-depth less one trailing half-depth. Example:
            // depth 20 and 4 columns give xtnbQ 10 and xVnbQ 30*4 - 10 = 110.
            if (isZ3D_Style())
            {
                //Column Only
                xtnbQ = xlmbQ.XpNq() / 2;
                xVnbQ = (xlmbQ.XpNq() + xtnbQ) * xNmbQ.getColumnCount() - xtnbQ;
            }
            else if (xlmbQ.XzRq())
            {
                // Other depth charts use the depth XpNq() itself as the back-plane offset.
                xVnbQ = xlmbQ.XpNq();
            }
            else
            {
                // Flat charts: the offset is 0, so every xVnbQ term in the draw methods drops out
                // and the front and back planes coincide.
                xVnbQ = 0;
            }

            commonjob( d, true);    // 공통부분 처리

            etcGraph(d);            // 가이드라인, tick, label, title 출력
            basicGraph(d);          // 추가된 그래프...

        }
    }
}
