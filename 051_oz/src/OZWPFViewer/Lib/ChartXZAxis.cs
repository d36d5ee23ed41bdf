// The 3D chart builder names this category axis zZjZ.
global using zZjZ = OZWPFViewer.Lib.ChartXZAxis;
using System;
using oz.client.util;

namespace OZWPFViewer.Lib
{
    /// <summary>
    /// Builds the vertices for a 3D chart's x and z category axes, creates the title and axis
    /// labels once, and places those labels on each paint from the projected coordinates in xuobQ.
    /// The vertex list has 8 leading slots, then 4 per x tick, then 4 per z tick. paintData_2 and
    /// paintShape address ticks by exactly this layout.
    /// </summary>
    class ChartXZAxis : Box3DShape
    {
        /** count of labels on x axis */
        protected int m_xCount;
        /** count of labels on z axis */
        protected int m_zCount;
        /** labels on x axis */
        protected OZList<OZChartLabel> m_xLabels = null;
        /** labels on z axis */
        protected OZList<OZChartLabel> m_zLabels = null;
        /** XLabel on RightTitle */
        protected OZChartLabel m_rightTitle = null;
        /** XLabel on BottomTitle */
        protected OZChartLabel m_bottomTitle = null;
        /** height of the x label area */
        protected double m_xInsets;
        /** height */
        protected double m_height;
        protected double m_xIncrement;
        /// <summary>
        /// Kept so that painting can walk the rows and columns again. Painting moves the model's
        /// depth row and column cursors and resets both to 0 when done.
        /// </summary>
        protected OZChartModel1 m_model;
        /// <summary>
        /// Picks the span of each x label in ticks: the cell's full width when true, or that width
        /// minus the cell count from next2 when false.
        /// </summary>
        protected bool m_additionalX;

        /**
         * @param name Name on Title
         * @param name2 Name on BottomTitle
         * @param R Box3D Object to store World Coordinate information.
         * @param Xcount labels Count on x Axis
         * @param XIncrement interval between labels on x Axis
         * @param Zcount labels  Count on z Axis
         * @param ZIncrement interval between labels on z Axis
         */
        public ChartXZAxis(string name, string name2, Box3D R, int Xcount,
                double XIncrement,
                int Zcount, double ZIncrement, OZChartModel1 model, double XInsets, bool bAdditionalX)
            : base(name, 8
                    + Xcount * 4
                    + Zcount * 4, R)
        {
            m_model = model;
            bool bNegative = xlmbQ.XMSq();

            m_height = R.xYrQ;
            m_xInsets = XInsets;

            m_xCount = Xcount;
            m_zCount = Zcount;
            m_xIncrement = XIncrement;
            m_additionalX = bAdditionalX;

            double Xgap = xlmbQ.getGapL();

            int i;
            // Each x tick adds four vertices at the same x. At height R.xKrbQ they sit at z
            // -R.xLrbQ - R.xeQ and then -R.xLrbQ; at height R.xKrbQ + R.xYrQ they sit at z
            // -R.xLrbQ and then -R.xLrbQ - R.xeQ. paintData_2 anchors x labels on the third of
            // these.
            for (i = 0; i < Xcount; i++)
            {

                // With bNegative, tick i goes to slot Xcount-1-i, so the order runs backwards.
                // With Xcount 3, tick 0 lands at R.xMrQ + Xgap + 2*XIncrement and tick 2 at R.xMrQ
                // + Xgap.
                if (bNegative)
                {
                    addVert(R.xMrQ + Xgap + XIncrement
                            * (Xcount - 1 - i), R.xKrbQ, -R
                            .xLrbQ
                            - R.xeQ);
                    addVert(R.xMrQ + Xgap + XIncrement
                            * (Xcount - 1 - i), R.xKrbQ, -R
                            .xLrbQ);
                    addVert(R.xMrQ + Xgap + XIncrement
                            * (Xcount - 1 - i), R.xKrbQ
                            + R.xYrQ, -R.xLrbQ);
                    addVert(R.xMrQ + Xgap + XIncrement
                            * (Xcount - 1 - i), R.xKrbQ
                            + R.xYrQ, -R.xLrbQ
                            - R.xeQ);
                }
                else
                {
                    addVert(R.xMrQ + Xgap + XIncrement
                            * i, R.xKrbQ, -R.xLrbQ
                            - R.xeQ);
                    addVert(R.xMrQ + Xgap + XIncrement
                            * i, R.xKrbQ, -R.xLrbQ);
                    addVert(R.xMrQ + Xgap + XIncrement
                            * i, R.xKrbQ + R.xYrQ,
                            -R.xLrbQ);
                    addVert(R.xMrQ + Xgap + XIncrement
                            * i, R.xKrbQ + R.xYrQ,
                            -R.xLrbQ - R.xeQ);
                }
            }

            // Each z tick adds a rectangle in the plane z = -R.xLrbQ - ZIncrement*i, spanning x
            // from R.xMrQ to R.xMrQ + R.xMrbQ at both heights. The second vertex (right end,
            // bottom) anchors the z labels.
            for (i = 0; i < Zcount; i++)
            {
                addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ
                        - ZIncrement * i);
                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R
                        .xLrbQ
                        - ZIncrement * i);
                addVert(R.xMrQ + R.xMrbQ, R.xKrbQ
                        + R.xYrQ, -R.xLrbQ - ZIncrement * i);
                addVert(R.xMrQ, R.xKrbQ + R.xYrQ,
                        -R.xLrbQ - ZIncrement * i);

            }

            xLobQ = xlmbQ.X6Pq();

            // Titles exist only when their flag is on. paintData_2 reads the same flags before
            // using them, so a flag turned on after construction would meet a null title.
            if (xlmbQ.XlSq())
            {
                m_rightTitle = (OZChartLabel)(xlmbQ.xTzbQ.get(2)).copyLabel();
                m_rightTitle.setCaption(name);
                m_rightTitle.autoSizeOffSet(R.xFmbQ, 51);

            }
            else
            {
                m_rightTitle = null;
            }
            if (xlmbQ.XmSq())
            {
                m_bottomTitle = (OZChartLabel)(xlmbQ.xTzbQ.get(3)).copyLabel();
                m_bottomTitle.setCaption(name2);
                m_bottomTitle.autoSizeOffSet(R.xFmbQ, 51);
                // The bottom title is as wide as R.xMrbQ, the x span of the z tick rectangles.
                m_bottomTitle.setWidth(R.xMrbQ);
            }
            else
            {
                m_bottomTitle = null;
            }

            if (xlmbQ.XnSq())
            {
                OZChartLabel lb = (OZChartLabel)(xlmbQ.xTzbQ.get(6)).copyLabel();
                if (xlmbQ.XRSq())
                {
                    //Turn xLabels 45 degrees
                    lb.setInclined(45);
                }
                else if (xlmbQ.XLSq())
                {
                    lb.applyWordWrap(true);
                }
                // One label is made per cell from next2, over every visible depth row in order.
                // paintData_2 reads m_xLabels by a running index in the same order, so both walks
                // must visit rows and cells identically.
                m_xLabels = new OZList<OZChartLabel>();

                // cc is the same step that paintShape uses as the major tick ruler on x.
                int cc = xlmbQ.X3Oq();

                int MaxDepthCount = model.getDepthCountRow();

                for (i = 0; i < MaxDepthCount; i++)
                {
                    model.setDepthRow(i);
                    if (model.isVisibleDepthRow())
                    {
                        model.first();
                        int nCellCnt;
                        int width = 1;
                        while ((nCellCnt = model.next2(cc)) > 0)
                        {
                            OZChartLabel _lb = (OZChartLabel)lb.copyLabel();
                            // The label covers getWidth(nCellCnt) ticks: a width of 3 with
                            // XIncrement 20 gives 60.
                            width = model.getWidth(nCellCnt);
                            _lb.setWidth(XIncrement * width);
                            _lb.setCaption(model.getRowName2());
                            _lb.setKey(model.getRowName3());
                            _lb.autoSizeOffSet(R.xFmbQ, 51);
                            // With several depth levels, each level takes its own height from
                            // labelXInsets; a single level uses XInsets.
                            if (MaxDepthCount > 1)
                            {
                                _lb.setHeight(model.labelXInsets().get(i));
                            }
                            else
                            {
                                _lb.setHeight(XInsets);
                            }
                            m_xLabels.push(_lb);
                        }
                    }
                }

                // Restores the depth row cursor so later reads of the model start at level 0.
                model.setDepthRow(0);
                lb = null;
            }
            else
            {
                m_xLabels = null;
            }

            if (xlmbQ.XySq())
            {
                m_zLabels = new OZList<OZChartLabel>();

                // Labels are made only at column 0 and then every cb columns: st starts at cb and
                // grows by cb after each later hit. With 7 columns and cb 3, labels go at 0, 3 and
                // 6. With cb 0, only column 0 gets one.
                int count = 0;
                int cb = xlmbQ.X5Oq();
                OZChartLabel lb = (OZChartLabel)(xlmbQ.xTzbQ.get(10)).copyLabel();
                if (xlmbQ.X2Sq())
                {
                    lb.setInclined(-45);
                }
                else if (xlmbQ.XZSq())
                {
                    lb.applyWordWrap(false);
                }
                // Each z label is as tall as the cb z ticks it stands for.
                lb.setHeight(ZIncrement * cb);

                int MaxDepthCount = model.getDepthCountCol();
                for (i = 0; i < MaxDepthCount; i++)
                {
                    model.setDepthCol(i);
                    if (model.isVisibleDepthCol())
                    {
                        count = model.getColumnCount();

                        int st = cb;
                        for (int j = 0; j < count; j++)
                        {
                            if (j == 0 || j == st)
                            {
                                OZChartLabel _lb = (OZChartLabel)lb.copyLabel();
                                // Columns are read in reverse, so j = 0 takes the last column.
                                _lb.setCaption(model.getColumnName(count - j - 1));
                                _lb.setKey(model.getColumnName3(count - j - 1));
                                _lb.autoSizeOffSet(R.xFmbQ, 51);
                                m_zLabels.push(_lb);
                                if (j != 0)
                                {
                                    st += cb;
                                }
                            }
                        }
                    }
                }
                lb = null;
                model.setDepthCol(0);
            }
            else
            {
                m_zLabels = null;
            }

            return;
        }

        
        /// <summary>
        /// Painting and hit testing share paintData_2; here a device context is given, so labels
        /// are drawn.
        /// </summary>
        override public void paintData(OZCDC pDC)
        {
            paintData_2(pDC, null);
        }

        /// <summary>
        /// xuobQ holds three numbers per vertex, so vertex v's x and y are at 3*v and 3*v+1. When
        /// pDC is null, labels are added to shapes instead of painted, and no separator lines are
        /// drawn. Label positions are updated on the stored objects in both cases.
        /// </summary>
        public void paintData_2(OZCDC pDC, OZList<OZChartLabel> shapes)
        {
           
            if (!XaGq())
            {
                return;
            }

            if (xlmbQ.XlSq())
            {

                // The right title's left edge is at vertex 2's x, and it is centred vertically
                // between the y values of vertices 1 and 2.
                m_rightTitle.setLeft(xuobQ[6]);
                m_rightTitle.setTop(
                        (xuobQ[4] + xuobQ[7]) / 2
                                - m_rightTitle.getHeight() / 2);
                if (pDC != null)
                    m_rightTitle.paintData(pDC);
                else
                    shapes.Add(m_rightTitle);
            }

            if (xlmbQ.XmSq())
            {
                // The bottom title is centred between vertices 2 and 3 in x. Its bottom edge sits
                // m_xInsets below their mid height.
                m_bottomTitle.setLeft((xuobQ[6] + xuobQ[9]) / 2 - m_bottomTitle.getWidth() / 2);
                m_bottomTitle.setTop((xuobQ[7] + xuobQ[10]) / 2 + m_xInsets - m_bottomTitle.getHeight());
                if (pDC != null)
                    m_bottomTitle.paintData(pDC);
                else
                    shapes.Add(m_bottomTitle);
            }
            OZChartLabel label;
            if (xlmbQ.XnSq())
            {
                int cc = xlmbQ.X3Oq();
                // xLabelHeight sums the heights of depth levels already passed, hidden ones
                // included, so each level sits lower than the one before.
                double xLabelHeight = 0;
                int MaxDepthCount = m_model.getDepthCountRow();
                int i;
                int width = 1;
                // itemindex runs across all levels in constructor order. itemcount is the tick
                // where the current cell starts and grows by each cell's width.
                int itemindex = 0;
                int j;
                int itemcount = 0;

                for (i = 0; i < MaxDepthCount; i++)
                {
                    m_model.setDepthRow(i);
                    if (!m_model.isVisibleDepthRow())
                    {
                        if (MaxDepthCount > 1)
                            xLabelHeight += m_model.labelXInsets().get(i);
                        continue;
                    }
                    m_model.first();
                    itemcount = 0;
                    int nCellCnt;
                    while ((nCellCnt = m_model.next2(cc)) > 0)
                    {
                        label = m_xLabels.GetAt(itemindex);
                        itemindex++;

                        width = m_model.getWidth(nCellCnt);

                        // Start in xuobQ of the third vertex of the tick group at itemcount.
                        j = (8 + itemcount * 4 + 2) * 3;

                        if (xlmbQ.XiDq() % 10 == 1)
                        {
                            // Clamped so that itemcount + nn never exceeds m_xCount - 1. With
                            // m_xCount 5, itemcount 3 and nn 3, 4 < 6, so nn becomes 1.
                            int nn = m_additionalX ? width : width - nCellCnt;

                            if (m_xCount - 1 < nn + itemcount)
                            {
                                nn = m_xCount - 1 - itemcount;
                            }

                            // An inclined label ends at the span's midpoint; an upright one is
                            // centred on it.
                            if (xlmbQ.XRSq() )
                            {
                                label.setLeft((xuobQ[j] + xuobQ[j + 9 * nn]) / 2 - label.getWidth());                                
                            }
                            else
                            {
                                label.setLeft((xuobQ[j] + xuobQ[j + 9 * nn] - label.getWidth()) / 2);
                            }

                            label.setTop((xuobQ[j + 1] + xuobQ[j + 9 * nn + 1]) / 2 + 2 + xLabelHeight);

                            // From the second level on, grey lines as tall as the previous level
                            // join this label to the level above, here at both ends of its span.
                            if (pDC != null && i > 0)
                            {
                                drawThickLine(pDC, xuobQ[j], xuobQ[j + 1] + 2 + xLabelHeight - m_model.labelXInsets().get(i - 1), xuobQ[j], xuobQ[j + 1] + 2 + xLabelHeight, zyuZ.RGB(192, 192, 192), 1);
                                drawThickLine(pDC, (xuobQ[j + 9 * nn]), (xuobQ[j + 9 * nn + 1]) + 2 + xLabelHeight - m_model.labelXInsets().get(i - 1), (xuobQ[j + 9 * nn]), (xuobQ[j + 9 * nn + 1]) + 2 + xLabelHeight, zyuZ.RGB(192, 192, 192), 1);
                            }

                        }
                        else
                        {                            
                            int nn = m_additionalX ? width : width - nCellCnt; 
                            if (m_xCount - 1 < nn + itemcount)
                            {
                                nn = m_xCount - 1 - itemcount;
                            }
                            if (xlmbQ.XRSq())
                            {
                                label.setLeft((xuobQ[j] + xuobQ[j + 9 * nn]) / 2 - label.getWidth());
                            }
                            else
                            {
                                label.setLeft((xuobQ[j] + xuobQ[j + 9 * nn] - label.getWidth()) / 2);
                            }

                            label.setTop((xuobQ[j + 1] + xuobQ[j + 9 * nn + 1]) / 2 + 2 + xLabelHeight);
                            if (pDC != null && i > 0)
                            {
                                // Here the separators sit halfway between two points. ss, capped
                                // at itemcount, picks the earlier one, and s2, clamped like nn,
                                // the later one.
                                int ss = nCellCnt;
                                if (itemcount - ss < 0)
                                    ss = itemcount;
                                drawThickLine(pDC, (xuobQ[j] + xuobQ[j - 9 * ss]) / 2, (xuobQ[j + 1] + xuobQ[j - 9 * ss + 1]) / 2 + 2 + xLabelHeight - m_model.labelXInsets().get(i - 1), (xuobQ[j] + xuobQ[j - 9 * ss]) / 2, (xuobQ[j + 1] + xuobQ[j - 9 * ss + 1]) / 2 + 2 + xLabelHeight, zyuZ.RGB(192, 192, 192), 1);
                                int s2 = width;
                                if (m_xCount - 1 < s2 + itemcount)
                                {
                                    s2 = m_xCount - 1 - itemcount;
                                }
                                drawThickLine(pDC, (xuobQ[j + 9 * s2] + xuobQ[j + 9 * nn]) / 2, (xuobQ[j + 9 * s2 + 1] + xuobQ[j + 9 * nn + 1]) / 2 + 2 + xLabelHeight - m_model.labelXInsets().get(i - 1), (xuobQ[j + 9 * s2] + xuobQ[j + 9 * nn]) / 2, (xuobQ[j + 9 * s2 + 1] + xuobQ[j + 9 * nn + 1]) / 2 + 2 + xLabelHeight, zyuZ.RGB(192, 192, 192), 1);
                            }
                        }
                        if (pDC != null)
                            label.paintData(pDC);
                        else
                            shapes.Add(label);

                        itemcount += width;
                    }
                    // Adds this level's height so the next level's labels start below it.
                    if (MaxDepthCount > 1)
                        xLabelHeight += m_model.labelXInsets().get(i);
                }
                m_model.setDepthRow(0);
            }

            if (xlmbQ.XySq())
            {
                int count = 0;
                int cc = xlmbQ.X5Oq();
                double yLabelWidth = 0;
                // Index of the first z tick vertex, after the 8 leading slots and 4 per x tick.
                int CountX = 8 + m_xCount * 4;
                int MaxDepthCount = m_model.getDepthCountCol();

                int nheight = 1;
                int itemindex = 0;
                int j;
                int itemcount = 0;

                for (int i = 0; i < MaxDepthCount; i++)
                {
                    m_model.setDepthCol(i);
                    if (!m_model.isVisibleDepthCol())
                    {
                        if (MaxDepthCount > 1)
                            yLabelWidth += m_model.labelYInsets().get(i);
                        continue;
                    }

                    count = m_model.getColumnCount();
                    // Same selection as the constructor (column 0, then every cc columns), so
                    // itemindex meets the z labels in build order. itemcount counts every column,
                    // labelled or not, so it always equals k.
                    int st = cc;
                    itemcount = 0;
                    for (int k = 0; k < count; k++)
                    {
                        if (k == 0 || k == st)
                        {
                            label = m_zLabels.GetAt(itemindex);
                            itemindex++;

                            nheight = m_model.getHeight(count - k - 1);
                            // Start in xuobQ of the second vertex of z tick itemcount.
                            j = (CountX + itemcount * 4 + 1) * 3;

                            if (xlmbQ.X2Sq())
                            {
                                // The span ends nheight*cc ticks on. If that reaches m_zCount,
                                // vertex 5 (indices 15 and 16) is the far end instead. With
                                // m_zCount 6, itemcount 4, nheight 1 and cc 3, 7 >= 6, so vertex 5
                                // is used.
                                if (itemcount + nheight * cc >= m_zCount)
                                {
                                    // yLabelWidth moves deeper levels to the right; 3 adds a fixed
                                    // gap.
                                    label.setLeft(yLabelWidth
                                            + (xuobQ[j] + xuobQ[15]) / 2 + 3);
                                    label.setTop((xuobQ[j + 1] + xuobQ[16]) / 2);
                                }
                                else
                                {
                                    label.setLeft(yLabelWidth
                                            + (xuobQ[j] + xuobQ[j + nheight * cc * 4
                                                    * 3]) / 2 + 3);
                                    label.setTop((xuobQ[j + 1] + xuobQ[j + nheight * cc
                                            * 4 * 3 + 1]) / 2);
                                }
                            }
                            else
                            {

                                // Upright labels are centred vertically on the midpoint; inclined
                                // ones take their top from it.
                                if (itemcount + nheight * cc >= m_zCount)
                                {
                                    label.setLeft(yLabelWidth
                                            + (xuobQ[j] + xuobQ[15]) / 2 + 3);
                                    label.setTop((xuobQ[j + 1] + xuobQ[16]) / 2
                                            - label.getHeight() / 2);
                                }
                                else
                                {
                                    label.setLeft(yLabelWidth + (xuobQ[j]
                                            + xuobQ[j + nheight * cc * 4 * 3]) / 2 + 3
                                    );
                                    label.setTop((xuobQ[j + 1] + xuobQ[j + nheight * cc * 4 * 3 + 1]) / 2
                                            - label.getHeight() / 2);
                                }
                            }

                            // Grey horizontal lines, as long as the previous level's width, mark
                            // the start and end of this label's span.
                            if (pDC != null && i > 0)
                            {
                                drawThickLine(pDC, yLabelWidth + xuobQ[j] - (i > 0 ? m_model.labelYInsets().get(i - 1) : 0), xuobQ[j + 1], yLabelWidth + xuobQ[j], xuobQ[j + 1], zyuZ.RGB(192, 192, 192), 1);
                                if (itemcount + nheight * cc >= m_zCount)
                                {
                                    drawThickLine(pDC, yLabelWidth + xuobQ[15] - (i > 0 ? m_model.labelYInsets().get(i - 1) : 0), xuobQ[16], yLabelWidth + xuobQ[15], xuobQ[16], zyuZ.RGB(192, 192, 192), 1);
                                }
                                else
                                {
                                    drawThickLine(pDC, yLabelWidth + xuobQ[j + nheight * cc * 4 * 3] - (i > 0 ? m_model.labelYInsets().get(i - 1) : 0), xuobQ[j + nheight * cc * 4 * 3 + 1], yLabelWidth + xuobQ[j + nheight * cc * 4 * 3], xuobQ[j + nheight * cc * 4 * 3 + 1], zyuZ.RGB(192, 192, 192), 1);
                                }
                            }

                            if (pDC != null)
                                label.paintData(pDC);
                            else
                                shapes.Add(label);
                            if (k != 0)
                            {
                                st += cc;
                            }


                        }
                        itemcount++; 
                    }
                    if (MaxDepthCount > 1)
                        yLabelWidth += m_model.labelYInsets().get(i);
                }
                m_model.setDepthCol(0);
            }


        }
        
        /// <summary>
        /// Draws the box when XkSq() is true, then the tick marks; labels come from paintData. Each
        /// tick index passed to paintAxisTick is the first vertex of its group of four.
        /// </summary>
        public override void paintShape(OZCDC pDC)
        {

            if (!XaGq())
            {
                return;
            }

            if (xlmbQ.XkSq())
            {
                base.paintShape(pDC);
            }

            //XAxis
            int ruler = xlmbQ.X3Oq();
            int tick = xlmbQ.XZOq();
            int j = 0;
            // Major ticks fall at position 0 and then every ruler positions. j counts positions
            // since the last major tick, and a minor tick is drawn when j+1 is a multiple of tick.
            // With ruler 4 and tick 2, majors fall at 0, 4, 8 and minors at 2 and 6.
            int k = ruler;
            int i = 1;
            for (; i < m_xCount + 1; i++)
            {
                if (i == 1 || i - 1 == k)
                {
                    if (xlmbQ.XoSq())
                    {
                        paintAxisTick(pDC, 8 + (i - 1) * 4, xZ3Q);
                    }
                    if (i != 1)
                    {
                        k += ruler;
                    }
                    j = 0;
                }
                else if ((j + 1) % tick == 0)
                {
                    j++;
                    if (xlmbQ.XpSq())
                    {
                        paintAxisTick(pDC, 8 + (i - 1) * 4, xlmbQ.XwQq());
                    }
                }
                else
                {
                    j++;
                }
            }

            //z axis
            ruler = xlmbQ.X5Oq();
            tick = xlmbQ.X2Oq();
            j = 0;
            k = ruler;
            // z tick groups follow the x ones. The same major and minor rule applies, using X5Oq
            // and X2Oq.
            int num = 8 + m_xCount * 4;

            for (i = 1; i < m_zCount + 1; i++)
            {
                if (i == 1 || i - 1 == k)
                {
                    if (xlmbQ.XzSq())
                    {
                        paintAxisTick(pDC, num + (i - 1) * 4, xlmbQ.XqRq());
                    }
                    if (i != 1)
                    {
                        k += ruler;
                    }
                    j = 0;
                }
                else if ((j + 1) % tick == 0)
                {
                    j++;
                    if (xlmbQ.XASq())
                    {
                        paintAxisTick(pDC, num + (i - 1) * 4, xlmbQ.XvRq());
                    }
                }
                else
                {
                    j++;
                }
            }
        }

        /// <summary>
        /// Sets label positions without painting, then tests labels from last added to first, so a
        /// later label wins where labels overlap. Returns null when none holds the point.
        /// </summary>
        public override OZChartItem findCompByPos(double X, double Y)
        {
            OZList<OZChartLabel> shapes = new OZList<OZChartLabel>();
            paintData_2(null, shapes);
            for (int i = shapes.size() - 1; i > -1; i--)
            {
                OZChartItem lm = shapes.get(i).contains(X, Y);
                if (lm != null)
                    return lm;
            }
            return null;
       }

        /// <summary>
        /// These getters return null when the matching labels or titles were switched off at
        /// construction.
        /// </summary>
        public override OZList<OZChartLabel> GetXAxisLabels()
        {
            return m_xLabels;
        }

        public override OZList<OZChartLabel> GetZAxisLabels()
        {
            return m_zLabels;
        }
        public override OZChartLabel GetXAxisBottomTitleLabel()
        {
            return m_bottomTitle;
        }

        public override OZChartLabel GetXAxisRightTitleLabel()
        {
            return m_rightTitle;
        }


    }
}
