// The 3D chart builder names this labelled numeric depth-first X axis z2jZ.
global using z2jZ = OZWPFViewer_Lib.Chart3DShape1;
using System;

namespace OZWPFViewer_Lib
{
    /// <summary>
    /// 3D 차트에 공통 기능 가진 클래스.
    /// </summary>
    class Chart3DShape1 : Box3DShape
    {
        /// <summary>
        /// Number of four-vertex groups built for the X slots. The paint methods also use 8 +
        /// xCount * 4 as the vertex index where the depth-axis groups begin.
        /// </summary>
        protected int xCount; //X축 갯수.
        /// <summary>
        /// Number of depth-axis ticks in the linear and calendar layouts. In those layouts the
        /// origin group comes right after them at group index zCount, and xAxisLabels[zCount] is
        /// the origin label.
        /// </summary>
        protected int zCount; //Z축 데이터 갯수.
        /// <summary>
        /// One label per labelled column group, in the order the constructor visits the visible
        /// depth columns. paintData reads them back with a running index, so both loops must walk
        /// the model the same way.
        /// </summary>
        protected OZList<OZChartLabel> zAxisLabels; //Z축 축 Label
        /// <summary>
        /// Depth-axis tick labels in the same order as the depth vertex groups. The linear and
        /// calendar layouts add one more label at the end, for origin.
        /// </summary>
        protected OZList<OZChartLabel> xAxisLabels;//X축 축 Label.
        protected OZChartLabel rightTitleLabel;//X축 오른쪽 타이틀 라벨.
        protected OZChartLabel bottomTitleLabel;//X축 하단 타이틀 라벨.
        protected double titleOffset;//하단 타이틀 라벨 offset
        protected double shapeHeight;
        /// <summary>
        /// Shared with paintData, which also moves the model's current depth column with
        /// setDepthCol. Both methods put it back to column 0 when they finish.
        /// </summary>
        protected oz.client.util.OZChartModel1 chartModel;
        /// <summary>
        /// Selects the logarithmic tick and label layout in paintData and paintShape. That layout
        /// has to match the vertex groups the constructor built.
        /// </summary>
        protected bool logXAxis = false;
        /// <summary>
        /// Kept from Hmax and Hmin so the paint methods can recompute numLogScale and the count of
        /// first-decade minor ticks that the constructor used.
        /// </summary>
        protected long maxValue;
        protected long minValue;
        /// <summary>
        /// Builds vertices in a fixed order that the paint methods index into: four per X slot,
        /// then four per depth-axis tick, then one group for origin and one for baseLine_X. Each
        /// depth group is a rectangle spanning R.xMrbQ in x and R.xYrQ in y, at some depth below
        /// -R.xLrbQ. The count 16 + Xcount * 4 + Zcount * 4 passed to the base equals the 8
        /// vertices the paint code skips, plus the X and depth groups, plus the two 4-vertex groups
        /// for origin and baseline. The labels are then copied from templates in xlmbQ.xTzbQ and
        /// kept for paintData.
        /// </summary>
        public Chart3DShape1(String name, String name2, Box3D R, int Zcount, double ZIncrement, int Xcount, double XIncrement,
                double HIncre, long Hmin, long Hmax, double origin, double baseLine_X, double XInsets, oz.client.util.OZChartModel1 model, int numY_X, bool m_bLogXAxis
                )
            : base(name, 16 + Xcount * 4 + Zcount * 4, R)
        {

            chartModel = model;
            // When true, the depth axis runs the other way: Hmax is placed at offset 0 and smaller
            // values at larger offsets. Every layout branch below checks this flag.
            bool tmpBoundValue = xlmbQ.XMSq();
            shapeHeight = R.xYrQ;
            titleOffset = XInsets;
            xCount = Xcount;
            zCount = Zcount;
            logXAxis = m_bLogXAxis;
            maxValue = Hmax;

            minValue = Hmin;
            // Offset added to the x position of every X slot.
            double gap_L = xlmbQ.getGapL();
            // Each X slot's rectangle sits one third of the way into the slot. For example, with
            // R.xMrQ = 10, gap_L = 5, XIncrement = 30 and i = 2, x = 10 + 5 + 60 + 10 = 85. The
            // four vertices go around the y range R.xKrbQ to R.xKrbQ + R.xYrQ and the depth range
            // -R.xLrbQ to -R.xLrbQ - R.xeQ. Their order matters because paintData reads the vertex
            // at offset 2 of a group.
            for (int i = 0; i < Xcount; i++)
            {
                addVert(R.xMrQ + gap_L + XIncrement * i + XIncrement / 3, R.xKrbQ, -R.xLrbQ - R.xeQ);
                addVert(R.xMrQ + gap_L + XIncrement * i + XIncrement / 3, R.xKrbQ, -R.xLrbQ);
                addVert(R.xMrQ + gap_L + XIncrement * i + XIncrement / 3, R.xKrbQ + R.xYrQ, -R.xLrbQ);
                addVert(R.xMrQ + gap_L + XIncrement * i + XIncrement / 3, R.xKrbQ + R.xYrQ, -R.xLrbQ - R.xeQ);
            }
            double tmpTime;
            oz.client.util.Calendar tmpCal;
            double numLogScale = 0;
            // XzQq() == 3 selects the calendar layout. Each tick's offset is its time distance
            // from Hmin, in HIncre units, times ZIncrement. For example, with Hmin = 0, HIncre =
            // 10, ZIncrement = 20 and a tick time of 30, the group sits at depth -R.xLrbQ - 60.
            if (xlmbQ.XzQq() == 3)
            { //날짜축
                tmpCal = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                tmpCal.setTime(Hmin);


                for (int i = 0; i < Zcount; i++)
                {
                    tmpTime = tmpCal.getTime();
                    if (tmpBoundValue == true)
                    {

                        // The reversed case measures from Hmax instead, so later times sit at
                        // smaller offsets.
                        addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - ((Hmax - tmpTime) / HIncre) * (ZIncrement));
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - ((Hmax - tmpTime) / HIncre) * (ZIncrement));
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ((Hmax - tmpTime) / HIncre) * (ZIncrement));
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ((Hmax - tmpTime) / HIncre) * (ZIncrement));
                    }
                    else
                    {
                        addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - ((tmpTime - Hmin) / HIncre) * (ZIncrement));
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - ((tmpTime - Hmin) / HIncre) * (ZIncrement));
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ((tmpTime - Hmin) / HIncre) * (ZIncrement));
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ((tmpTime - Hmin) / HIncre) * (ZIncrement));
                    }

                    // Advances tmpCal so the next getTime returns the following tick. The label
                    // code later repeats this walk from Hmin, so label k matches vertex group k.
                    tmpCal.calXDate((int)xlmbQ.XgQq(), 1);
                }
                tmpCal = null;
            }
            else if (m_bLogXAxis)
            {
                // Counts the whole decades between Hmin and Hmax. With Hmin = 5 and Hmax = 2000,
                // ceil(log10 5) = 1 and floor(log10 2000) = 3, so numLogScale = 2. It is 0 when
                // Hmin is not positive.
                numLogScale = Hmin > 0 ? Math.Floor(Math.Log10(Hmax)) - Math.Ceiling(Math.Log10(Hmin)) : 0;
                // Starts one decade below the first power of ten at or above Hmin (1 for Hmin =
                // 5). The loop below then adds the minor ticks 2..9 of that decade that fall
                // within Hmin..Hmax; in the example these are 5, 6, 7, 8 and 9.
                double ScaleMax = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) - 1);
                for (double j = 2; j <= 9; j++)
                {
                    if ((ScaleMax * j) < Hmin || (ScaleMax * j) > Hmax) continue;
                    double scale;
                    double logMaxRes;
                    double logMinRes;
                    // A tick's offset is its share of the log range times the axis length
                    // ZIncrement * numY_X. For tick 100 with Hmin = 5 and Hmax = 2000, the share
                    // is (log10 100 - log10 5) / (log10 2000 - log10 5) = 1.301 / 2.602 = 0.5, so
                    // the tick sits halfway along. The reversed mode measures from Hmax instead.
                    if (Hmax > 0 && ScaleMax * j > 0 && Hmin > 0)
                    {
                        if (tmpBoundValue == false)
                            logMaxRes = Math.Log10(ScaleMax * j) - Math.Log10(Hmin);
                        else
                            logMaxRes = Math.Log10(Hmax) - Math.Log10(ScaleMax * j);
                        // A negative share is clamped to 0. An empty or inverted range (logMinRes
                        // <= 0) also gives 0.
                        if (logMaxRes < 0)
                            scale = 0;
                        else
                        {
                            logMinRes = Math.Log10(Hmax) - Math.Log10(Hmin);
                            if (logMinRes <= 0)
                                scale = (0);
                            else
                                scale = (logMaxRes / logMinRes) * (ZIncrement * numY_X);
                        }
                    }
                    else
                    {
                        // With a non-positive bound no logarithm can be taken, so the tick goes to
                        // one end: the full axis length when reversed, otherwise 0.
                        if (tmpBoundValue == true)
                            scale = ZIncrement * numY_X;
                        else
                            scale = 0;
                    }
                    addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - scale);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - scale);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - scale);
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - scale);
                }

                // Adds one group per power of ten, starting at 10^ceil(log10 Hmin), numLogScale +
                // 1 in all (10, 100 and 1000 in the example). Every power except the last is
                // followed by eight minor groups for 2..9 times that power. These minors need no
                // range check because they lie between that power and the next one, which is still
                // at most Hmax.
                for (int i = 0; i <= numLogScale; i++)
                {
                    ScaleMax = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) + i);
                    double scale;
                    double logMaxRes;
                    double logMinRes;
                    if (Hmax > 0 && ScaleMax > 0 && Hmin > 0)
                    {
                        if (tmpBoundValue == false)
                            logMaxRes = Math.Log10(ScaleMax) - Math.Log10(Hmin);
                        else
                            logMaxRes = Math.Log10(Hmax) - Math.Log10(ScaleMax);
                        if (logMaxRes < 0)
                            scale = (0);
                        else
                        {
                            logMinRes = Math.Log10(Hmax) - Math.Log10(Hmin);
                            if (logMinRes <= 0)
                                scale = (0);
                            else
                                scale = (logMaxRes / logMinRes) * (ZIncrement * numY_X);

                        }
                    }
                    else
                    {
                        if (tmpBoundValue == true)
                            scale = (ZIncrement * numY_X);
                        else
                            scale = (0);
                    }
                    addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - scale);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - scale);
                    addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - scale);
                    addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - scale);

                    if (i < numLogScale)
                    {
                        for (double j = 2; j <= 9; j++)
                        {
                            if (Hmax > 0 && ScaleMax * j > 0 && Hmin > 0)
                            {
                                if (tmpBoundValue == false)
                                    logMaxRes = Math.Log10(ScaleMax * j) - Math.Log10(Hmin);
                                else
                                    logMaxRes = Math.Log10(Hmax) - Math.Log10(ScaleMax * j);
                                if (logMaxRes < 0)
                                    scale = (0);
                                else
                                {
                                    logMinRes = Math.Log10(Hmax) - Math.Log10(Hmin);
                                    if (logMinRes <= 0)
                                        scale = (0);
                                    else
                                        scale = (logMaxRes / logMinRes) * (ZIncrement * numY_X);
                                }
                            }
                            else
                            {
                                if (tmpBoundValue == true)
                                    scale = ZIncrement * numY_X;
                                else
                                    scale = 0;
                            }
                            addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - scale);
                            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - scale);
                            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - scale);
                            addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - scale);
                        }
                    }
                }
                // After the loop, ScaleMax holds the last power of ten (1000 in the example). This
                // step adds that decade's minors up to Hmax, here only 2000, giving 5 + 3 + 16 + 1
                // = 25 depth groups in the example. The label code and the tick code both repeat
                // this exact sequence.
                if (numLogScale > 0)
                {
                    for (double j = 2; j <= 9; j++)
                    {
                        if ((ScaleMax * j) > Hmax) break;
                        double scale;
                        double logMaxRes;
                        double logMinRes;
                        if (Hmax > 0 && ScaleMax * j > 0 && Hmin > 0)
                        {
                            if (tmpBoundValue == false)
                                logMaxRes = Math.Log10(ScaleMax * j) - Math.Log10(Hmin);
                            else
                                logMaxRes = Math.Log10(Hmax) - Math.Log10(ScaleMax * j);
                            if (logMaxRes < 0)
                                scale = 0;
                            else
                            {
                                logMinRes = Math.Log10(Hmax) - Math.Log10(Hmin);
                                if (logMinRes <= 0)
                                    scale = 0;
                                else
                                    scale = (logMaxRes / logMinRes) * (ZIncrement * numY_X);
                            }
                        }
                        else
                        {
                            if (tmpBoundValue == true)
                                scale = ZIncrement * numY_X;
                            else
                                scale = 0;
                        }
                        addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - scale);
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - scale);
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - scale);
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - scale);
                    }
                }
            }
            else
            {// 숫자축

                // Linear layout: tick i sits at ZIncrement * i, or at ZIncrement * (Zcount - 1 -
                // i) when reversed. With Zcount = 5 and ZIncrement = 20, the reversed first tick
                // is at offset 80 and the last at 0.
                for (int i = 0; i < Zcount; i++)
                {

                    if (tmpBoundValue == true)
                    {

                        addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - ZIncrement * (Zcount - 1 - i));
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - ZIncrement * (Zcount - 1 - i));
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * (Zcount - 1 - i));
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * (Zcount - 1 - i));
                    }
                    else
                    {
                        addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - ZIncrement * i);
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - ZIncrement * i);
                        addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * i);
                        addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - ZIncrement * i);
                    }
                }
            }
            // t1 and t3 are the depth offsets of origin and baseLine_X, mapped like the linear
            // ticks. With Hmin = 0, HIncre = 10, ZIncrement = 20 and origin = 25, t1 = 50. In log
            // mode, t1 is also multiplied by numY_X.
            double t1 = 0, t3 = 0;
            if (tmpBoundValue == true)
            {
                if (m_bLogXAxis)
                {
                    t1 = (Hmax - origin) / HIncre * ZIncrement * numY_X;
                    t3 = (Hmax - baseLine_X) / HIncre * ZIncrement * numY_X;
                }
                else {
                    t1 = (Hmax - origin) / HIncre * ZIncrement;
                    t3 = (Hmax - baseLine_X) / HIncre * ZIncrement;
                }
            }
            else
            {
                if (m_bLogXAxis)
                {
                    t1 = (origin - Hmin) / HIncre * ZIncrement * numY_X;
                    t3 = (baseLine_X - Hmin) / HIncre * ZIncrement;
                }
                else
                {

                    t1 = (origin - Hmin) / HIncre * ZIncrement;
                    t3 = (baseLine_X - Hmin) / HIncre * ZIncrement;
                }
            }

            // These two groups are the last vertices. In the linear and calendar layouts they are
            // depth groups zCount and zCount + 1, which is where paintShape draws the dashed ticks
            // and paintData places the origin label.
            addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - t1);//origin
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - t1);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - t1);

            addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - t1);


            addVert(R.xMrQ, R.xKrbQ, -R.xLrbQ - t3);//baseLine_X(X's 0)
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ, -R.xLrbQ - t3);
            addVert(R.xMrQ + R.xMrbQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - t3);

            addVert(R.xMrQ, R.xKrbQ + R.xYrQ, -R.xLrbQ - t3);

            //labels

            xLobQ = xlmbQ.X6Pq();

            // The right title is a copy of template 2 with the caption name. It stays null when
            // the flag is off, and paintData checks the same flag before using it.
            if (xlmbQ.XlSq())
            { //Right Title
                rightTitleLabel = xlmbQ.xTzbQ.get(2).copyLabel();
                rightTitleLabel.setCaption(name);
                rightTitleLabel.autoSizeOffSet(R.xFmbQ, 51);
            }
            else
                rightTitleLabel = null;

            // The bottom title copies template 3, takes the caption name2, and is given the box
            // width R.xMrbQ.
            if (xlmbQ.XmSq())
            { //Bottom Title
                bottomTitleLabel = xlmbQ.xTzbQ.get(3).copyLabel();
                bottomTitleLabel.setCaption(name2);
                bottomTitleLabel.autoSizeOffSet(R.xFmbQ, 51);
                bottomTitleLabel.setWidth(R.xMrbQ);
            }
            else
                bottomTitleLabel = null;

            // Column labels are copied from template 10, optionally inclined 45 degrees or
            // word-wrapped. Each visible depth column gets one label per column group.
            if (xlmbQ.XySq())
            {
                OZChartLabel xlabel = xlmbQ.xTzbQ.get(10).copyLabel();
                if (xlmbQ.XRSq())
                {
                    xlabel.setInclined(45);
                }
                else if (xlmbQ.XZSq())
                {
                    xlabel.applyWordWrap(true);
                }

                zAxisLabels = new OZList<OZChartLabel>();

                int depthCount = model.getDepthCountCol();
                int tmpHeight = 1;




                // Hidden depth columns get no labels. paintData skips them the same way, so its
                // running label index stays aligned with this list.
                for (int col = 0; col < depthCount; col++)
                {
                    model.setDepthCol(col);
                    if (model.isVisibleDepthCol() == false)
                    {
                        continue;
                    }
                    int numCol = model.getColumnCount();
                    int tmpCountCol = xlmbQ.X5Oq();
                    int aaaa = tmpCountCol;

                    // Labels go on columns 0, t, 2t, ..., where t is X5Oq(). aaaa starts at t and
                    // moves on by t after each labelled column past 0, so with t = 3 and seven
                    // columns, columns 0, 3 and 6 get labels.
                    for (int i = 0; i < numCol; i++)
                    {
                        if (i == 0 || i == aaaa)
                        {
                            tmpHeight = model.getHeight(i);

                            OZChartLabel colLabel = xlabel.copyLabel();
                            // The width spans tmpHeight * t X slots at two thirds of a slot each.
                            // For example, XIncrement = 30, tmpHeight = 1 and t = 3 give a width
                            // of 60.
                            colLabel.setWidth(XIncrement * tmpHeight * tmpCountCol * 2 / 3.0);
                            colLabel.setCaption(model.getColumnName(i));
                            colLabel.setKey(model.getColumnName3(i));
                            colLabel.autoSizeOffSet(R.xFmbQ, 51);
                            // With several depth levels, each level's label height comes from
                            // labelYInsets. With a single level it uses XInsets, the same value
                            // kept as titleOffset.
                            if (depthCount > 1)
                            {
                                colLabel.setHeight(model.labelYInsets()[col]);
                            }
                            else
                            {
                                colLabel.setHeight(XInsets);
                            }
                            zAxisLabels.Add(colLabel);

                            if (i != 0)
                                aaaa += tmpCountCol;
                        }
                    }
                }

                // Restores the model's current depth column, because setDepthCol above changed
                // shared model state.
                model.setDepthCol(0);

               
            }
            else
            {
                zAxisLabels = null;
            }

            OZChartLabel xlabel1 = null;

            // X-axis labels are copied from template 6 in the same order as the depth vertex
            // groups, so label k belongs to group k; paintData relies on this pairing.
            if (xlmbQ.XnSq())
            { //X axis label
                xAxisLabels = new OZList<OZChartLabel>();
                double tmpCount = xlmbQ.X3Oq();
                OZChartLabel tmpLabel = xlmbQ.xTzbQ.get(6).copyLabel();
                if (xlmbQ.X2Sq())
                {
                    tmpLabel.setInclined(-45);
                }
                else if (xlmbQ.XLSq())
                {
                    tmpLabel.applyWordWrap(false);
                }

                if (xlmbQ.XzQq() == 3)
                { //날짜
                    // Each label's height covers X3Oq() ticks, which is the spacing at which
                    // paintData shows labels.
                    tmpLabel.setHeight(ZIncrement * tmpCount);
                    // A template pattern of "STRING" is replaced with the date pattern shown, for
                    // the time values captioned below.
                    if ("STRING".Equals(tmpLabel.getPattern()))
                    {
                        tmpLabel.setPattern("d_yyyy-MM-dd");
                    }
                    tmpCal = new oz.client.util.Calendar(xlmbQ.xUzbQ);
                    tmpCal.setTime(Hmin);

                    for (int i = 0; i < Zcount; i++)
                    {
                        tmpTime = tmpCal.getTime();
                        xlabel1 = tmpLabel.copyLabel();
                        xlabel1.setCaption(zyuZ._toJavaString(tmpTime));
                        xlabel1.autoSizeOffSet(R.xFmbQ, 51);
                        xAxisLabels.Add(xlabel1);

                        tmpCal.calXDate((int)xlmbQ.XgQq(), 1);
                    }

                    tmpCal = null;
                }
                else if (m_bLogXAxis)
                {
                    // The log labels mirror the vertex loops one for one. Minor ticks get empty
                    // captions and each power of ten gets its value, so in the example labels 5,
                    // 14 and 23 read 10, 100 and 1000.
                    double scaleMax;
                    double tmpTempNumScaleGap = ZIncrement * numY_X;
                    // The label height is the axis length per decade. When numLogScale is 0, the
                    // whole axis length is used and the division is skipped.
                    if (numLogScale != 0)
                    {
                        tmpTempNumScaleGap /= numLogScale;
                    }
                    tmpLabel.setHeight(tmpTempNumScaleGap);
                    scaleMax = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) - 1);
                    int tmpCount3 = 0;
                    for (double j = 2; j <= 9; j++)
                    {
                        if ((scaleMax * j) < Hmin || (scaleMax * j) > Hmax) continue;
                        xlabel1 = tmpLabel.copyLabel();
                        xlabel1.setCaption("");
                        xlabel1.autoSizeOffSet(R.xFmbQ, 51);
                        xAxisLabels.Add(xlabel1);
                        tmpCount3 += 1;
                    }
                    for (int i = 0; i <= numLogScale; i++)
                    {
                        scaleMax = Math.Pow(10, Math.Ceiling(Math.Log10(Hmin)) + i);

                        xlabel1 = tmpLabel.copyLabel();
                        xlabel1.setCaption(zyuZ._toJavaString(scaleMax));
                        xlabel1.autoSizeOffSet(R.xFmbQ, 51);
                        xAxisLabels.Add(xlabel1);

                        if (i < numLogScale)
                        {
                            for (double j = 2; j <= 9; j++)
                            {
                                xlabel1 = tmpLabel.copyLabel();
                                xlabel1.setCaption("");
                                xlabel1.autoSizeOffSet(R.xFmbQ, 51);
                                xAxisLabels.Add(xlabel1);
                            }
                        }
                    }
                    if (numLogScale > 0)
                    {
                        for (double j = 2; j <= 9; j++)
                        {
                            if ((scaleMax * j) > Hmax) break;
                            xlabel1 = tmpLabel.copyLabel();
                            xlabel1.setCaption("");
                            xlabel1.autoSizeOffSet(R.xFmbQ, 51);
                            xAxisLabels.Add(xlabel1);
                        }
                    }
                }
                else
                {
                    tmpLabel.setHeight(ZIncrement * tmpCount);
                    for (int i = 0; i < Zcount; i++)
                    {
                        xlabel1 = tmpLabel.copyLabel();
                        // The caption of tick i is Hmin + HIncre * i, for example 0, 10, 20 for
                        // Hmin = 0 and HIncre = 10.
                        xlabel1.setCaption(zyuZ._toJavaString(HIncre * i + Hmin));
                        xlabel1.autoSizeOffSet(R.xFmbQ, 51);
                        xAxisLabels.Add(xlabel1);
                    }
                }
                // The linear and calendar layouts get one more label at index Zcount showing
                // origin, which paintData places on the origin group.
                if (!m_bLogXAxis)
                {
                    xlabel1 = tmpLabel.copyLabel();
                    xlabel1.setCaption(zyuZ._toJavaString(origin));
                    xlabel1.autoSizeOffSet(R.xFmbQ, 51);
                    xAxisLabels.Add(xlabel1);
                }
                tmpLabel = null;

            }
            else {
                xAxisLabels = null;
            }
        }

        /// <summary>
        /// Draws to pDC. The overload that takes a list is also called with a null pDC to collect
        /// the label objects instead of drawing them.
        /// </summary>
        public override void paintData(OZCDC pDC)
        {
            paintData(pDC, null);
        }
        /// <summary>
        /// Positions each existing label from xuobQ and either paints it (when pDC is non-null) or
        /// appends it to shapes. xuobQ holds three values per vertex, read as x at offset 0 and y
        /// at offset 1, so vertex v's x is xuobQ[v * 3]. Each label is used only under the same
        /// xlmbQ flag that created it in the constructor.
        /// </summary>
        public void paintData(OZCDC pDC, OZList<OZChartLabel> shapes)
        {
            if (XaGq() == false)
                return;
            if (xlmbQ.XlSq())
            { //Right Title
                // The right title's left edge is at the x of vertex 2, and it is centered
                // vertically between the y values of vertices 1 and 2.
                rightTitleLabel.setLeft(xuobQ[6]);
                rightTitleLabel.setTop((xuobQ[4] + xuobQ[7]) / 2 - rightTitleLabel.getHeight() / 2);
                if (pDC != null)
                    rightTitleLabel.paintData(pDC);
                else
                    shapes.Add(rightTitleLabel);
            }
            if (xlmbQ.XmSq())
            { //Bottom Title
                // The bottom title is centered between vertices 2 and 3 in x. Its top is
                // titleOffset below the midpoint of their y values, minus its own height.
                bottomTitleLabel.setLeft((xuobQ[6] + xuobQ[9]) / 2 - bottomTitleLabel.getWidth() / 2);
                bottomTitleLabel.setTop((xuobQ[7] + xuobQ[10]) / 2 + titleOffset - bottomTitleLabel.getHeight());
                if (pDC != null)
                    bottomTitleLabel.paintData(pDC);
                else
                    shapes.Add(bottomTitleLabel);
            }
            if (xlmbQ.XySq())
            { //Z axis label

                // first_y grows by each depth level's inset, hidden levels included, so the labels
                // of later levels stack lower. tongeIndex walks zAxisLabels in the constructor's
                // order.
                int numCol = 0;
                int tmpCountCol = xlmbQ.X5Oq();
                double first_y = 0;
                int first_x = 8;
                OZChartLabel xlabel;
                int depthCount = chartModel.getDepthCountCol();
                int tmpHeight = 1;
                int totalLabel = 0;
                int tongeIndex = 0;
                for (int col = 0; col < depthCount; col++)
                {
                    chartModel.setDepthCol(col);
                    if (chartModel.isVisibleDepthCol() == false)
                    {
                        if (depthCount > 1)
                        {
                            first_y += chartModel.labelYInsets()[col];
                        }
                        continue;
                    }
                    numCol = chartModel.getColumnCount();
                    int aaaa = tmpCountCol;
                    totalLabel = 0;
                    for (int i = 0; i < numCol; i++)
                    {
                        if (i == 0 || i == aaaa)
                        {
                            xlabel = zAxisLabels[tongeIndex++];
                            tmpHeight = chartModel.getHeight(i);
                            // index addresses the vertex at offset 2 of X group totalLabel, the
                            // slot where this column group starts.
                            int index = (first_x + totalLabel * 4 + 2) * 3;
                            // The label spans tmpCountCol * (tmpHeight - 1) more slots, clamped to
                            // the last X slot. With tmpCountCol = 3, tmpHeight = 2, totalLabel = 6
                            // and xCount = 8, the span of 3 is cut to 1. The label is then placed
                            // against the midpoint of the start slot and the end slot.
                            int tongeInverseValue = tmpCountCol * (tmpHeight - 1);

                            if (xCount - 1 < tongeInverseValue + totalLabel)
                            {
                                tongeInverseValue = xCount - 1 - totalLabel;
                            }


                            if (xlmbQ.X2Sq() == true)
                            {//rotate
                                // When X2Sq() is set, the label's right edge is put at the
                                // midpoint instead of centering the label on it.
                                xlabel.setLeft((xuobQ[index] + xuobQ[index + tongeInverseValue * 4 * 3]) / 2 - xlabel.getWidth());
                            }
                            else
                            {
                                xlabel.setLeft(((xuobQ[index] + xuobQ[index + tongeInverseValue * 4 * 3] - xlabel.getWidth())) / 2);
                            }

                            // The top goes 2 units below the midpoint y, plus first_y for the
                            // depth level.
                            xlabel.setTop(first_y + (xuobQ[index + 1] + xuobQ[index + tongeInverseValue * 4 * 3 + 1]) / 2 + 2);

                            // From the second depth level on, two grey vertical lines of width 1
                            // join this level to the one above; each is as tall as the previous
                            // level's inset. Nothing is drawn when only collecting labels.
                            if (pDC != null && col > 0)
                            {
                                // The first line sits between this group's start slot and the slot
                                // tmpCountCol earlier. The offset is clamped to totalLabel so the
                                // index never reaches before the first X group.
                                int tongOffset = tmpCountCol;
                                if (totalLabel - tongOffset < 0)
                                {
                                    tongOffset = totalLabel;
                                }

                                drawThickLine(pDC, (xuobQ[index] + xuobQ[index - tongOffset * 4 * 3]) / 2, (xuobQ[index + 1] + xuobQ[index - tongOffset * 4 * 3 + 1]) / 2 + 2 + first_y - chartModel.labelYInsets()[col - 1], (xuobQ[index] + xuobQ[index - tongOffset * 4 * 3]) / 2, (xuobQ[index + 1] + xuobQ[index - tongOffset * 4 * 3 + 1]) / 2 + 2 + first_y, zyuZ.RGB(192, 192, 192), 1);


                                // The second line sits between the start slot of the next group
                                // and the label's end slot, again clamped to the last X slot.
                                int tongOffset2 = tmpCountCol * tmpHeight;
                                if (xCount - 1 < tongOffset2 + totalLabel)
                                {
                                    tongOffset2 = xCount - 1 - totalLabel;
                                }




                                drawThickLine(pDC, (xuobQ[index + tongOffset2 * 4 * 3] + xuobQ[index + tongeInverseValue * 4 * 3]) / 2, (xuobQ[index + tongOffset2 * 4 * 3 + 1] + xuobQ[index + tongeInverseValue * 4 * 3 + 1]) / 2 + 2 + first_y - chartModel.labelYInsets()[col - 1], (xuobQ[index + tongOffset2 * 4 * 3] + xuobQ[index + tongeInverseValue * 4 * 3]) / 2, (xuobQ[index + tongOffset2 * 4 * 3 + 1] + xuobQ[index + tongeInverseValue * 4 * 3 + 1]) / 2 + 2 + first_y, zyuZ.RGB(192, 192, 192), 1);

                            }

                            if (pDC != null)
                                xlabel.paintData(pDC);
                            else
                                shapes.Add(xlabel);

                       
                            if (i != 0)
                                aaaa += tmpCountCol;

                            // Counted for labelled columns only, so totalLabel is the X
                            // slot where the next group starts.
                            totalLabel += tmpCountCol * tmpHeight;
                        }
                    }
                    // first_y changes only when there are several levels; with a single level it
                    // stays 0.
                    if (depthCount > 1)
                    {
                        first_y += chartModel.labelYInsets()[col];
                    }
                }
                // Leaves the model on depth column 0, as the constructor does.
                chartModel.setDepthCol(0);

            }
            if (xlmbQ.XnSq())
            { //X axis label

                // The depth groups start after the X groups. index addresses the vertex at offset
                // 1 of a group, the corner at (R.xMrQ, R.xKrbQ) for that depth.
                int first_x = 8 + xCount * 4;
                int index = (first_x + 1) * 3;
                // Label 0 is drawn in every layout, 3 units right of its vertex. XRSq() puts the
                // label's top at the vertex y; otherwise the label is centered on it.
                OZChartLabel xlabel = xAxisLabels[0];
                xlabel.setLeft(xuobQ[index] + 3);
                if (xlmbQ.XRSq())
                {
                    xlabel.setTop(xuobQ[index + 1]);
                }
                else
                {
                    xlabel.setTop(xuobQ[index + 1] - xlabel.getHeight() / 2);
                }
                if (pDC != null)
                    xlabel.paintData(pDC);
                else
                    shapes.Add(xlabel);

                int tmpCount2 = 0;

                // Recomputes the constructor's log layout from minValue and maxValue to find the
                // labels that carry a power of ten. It skips the in-range minors of the first
                // decade, then draws one label per decade and steps over its eight minors.
                if (logXAxis)
                {
                    double numLogScale = minValue > 0 ? Math.Floor(Math.Log10(maxValue)) - Math.Ceiling(Math.Log10(minValue)) : 0;
                    double scaleMax = Math.Pow(10, Math.Ceiling(Math.Log10(minValue)) - 1);
                    tmpCount2 = 0;
                    for (double j = 2; j <= 9; j++)
                    {
                        if ((scaleMax * j) < minValue || (scaleMax * j) > maxValue) continue;
                        tmpCount2 += 1;
                    }
                    // In the example, tmpCount2 starts at 5 and the loop draws labels 5, 14 and
                    // 23.
                    for (int i = 1; i <= numLogScale + 1; i++)
                    {
                        index = (first_x + tmpCount2 * 4 + 1) * 3;
                        xlabel = xAxisLabels[tmpCount2];
                        xlabel.setLeft(xuobQ[index] + 3);
                        if (xlmbQ.XRSq())
                        {
                            xlabel.setTop(xuobQ[index + 1]);
                        }
                        else
                        {
                            xlabel.setTop(xuobQ[index + 1] - xlabel.getHeight() / 2);
                        }
                        if (pDC != null)
                            xlabel.paintData(pDC);
                        else
                            shapes.Add(xlabel);

                        tmpCount2 += 1;

                        if (i < numLogScale + 1)
                        {
                            for (double j = 2; j <= 9; j++)
                            {
                                tmpCount2 += 1;
                            }
                        }
                    }
                }
                else
                {
                    // Draws every X3Oq()-th label after label 0, then the origin label at index
                    // zCount. With X3Oq() = 2 and zCount = 5, those are labels 2, 4 and 5. X3Oq()
                    // must be positive for the loop to advance.
                    int tmpCount = xlmbQ.X3Oq();
                    for (tmpCount2 = tmpCount; tmpCount2 < zCount; tmpCount2 += tmpCount)
                    {
                        index = (first_x + tmpCount2 * 4 + 1) * 3;
                        xlabel = xAxisLabels[tmpCount2];
                        xlabel.setLeft(xuobQ[index] + 3);
                        if (xlmbQ.XRSq())
                        {
                            xlabel.setTop(xuobQ[index + 1]);
                        }
                        else
                        {
                            xlabel.setTop(xuobQ[index + 1] - xlabel.getHeight() / 2);
                        }
                        if (pDC != null)
                            xlabel.paintData(pDC);
                        else
                            shapes.Add(xlabel);
                    }

                    index = (first_x + zCount * 4 + 1) * 3;
                    xlabel = xAxisLabels[zCount];
                    xlabel.setLeft(xuobQ[index] + 3);
                    if (xlmbQ.XRSq())
                    {
                        xlabel.setTop(xuobQ[index + 1]);
                    }
                    else
                    {
                        xlabel.setTop(xuobQ[index + 1] - xlabel.getHeight() / 2);
                    }

                    if (pDC != null)
                    {
                        xlabel.paintData(pDC);
                    }
                    else
                    {
                        shapes.Add(xlabel);
                    }
                }
            }
        }
        /// <summary>
        /// The hit test covers labels only. It gathers them through paintData without drawing and
        /// checks from the last added back to the first, so a later label wins where labels
        /// overlap. It returns null when no label contains the point.
        /// </summary>
        public override OZChartItem findCompByPos(double X, double Y)
        {
            OZList<OZChartLabel> tmpV = new OZList<OZChartLabel>();
            paintData(null, tmpV);
            for (int i = tmpV.GetCount() - 1; i > -1; i--)
            {
                OZChartItem comp = tmpV.GetAt(i).contains(X, Y);
                if (comp != null)
                    return comp;
            }
            return null;
        }

        /// <summary>
        /// Draws the box when XkSq() is set, then the ticks for the X slots and the depth groups,
        /// using the same group indexing as paintData.
        /// </summary>
        public override void paintShape(OZCDC pDC)
        {
            if (XaGq() == false)
                return;
            if (xlmbQ.XkSq())
            {
                base.paintShape(pDC);
            }
            //X axis tick..
            int tmpCount = xlmbQ.X5Oq();
            int displayFlag = xlmbQ.X2Oq();
            int tmpIter = 0;
            // Main ticks fall on slot 0 and on every X5Oq()-th slot after it; between them, every
            // X2Oq()-th slot gets a minor tick. With X5Oq() = 4 and X2Oq() = 2, slots 0, 4 and 8
            // get main ticks and slots 2 and 6 get minor ones. X2Oq() must not be 0, since the
            // integer modulo would throw.
            int bbbb = tmpCount;
            int first_x = 8;

            for (int i = 1; i < xCount + 1; i++)
            {
                if (i == 1 || i - 1 == bbbb)
                {
                    if (xlmbQ.XzSq())
                    {
                        paintAxisTick(pDC, first_x + (i - 1) * 4, xlmbQ.XqRq());
                    }
                    if (i != 1)
                        bbbb += tmpCount;
                    tmpIter = 0;
                }
                else if ((tmpIter + 1) % displayFlag == 0)
                {
                    tmpIter++;
                    if (xlmbQ.XASq())
                    {
                        paintAxisTick(pDC, first_x + (i - 1) * 4, xlmbQ.XvRq());
                    }
                }
                else
                {
                    tmpIter++;
                }
            }

            first_x = 8 + xCount * 4;

            // Log ticks walk the same group sequence as the constructor. Minor ticks are drawn in
            // the XwQq() style when XpSq() is set, and powers of ten with xZ3Q when XoSq() is set.
            // tmpCount2 advances even when a tick is not drawn, so later ticks stay on their own
            // groups.
            if (logXAxis)
            {
                double numLogScale = minValue > 0 ? Math.Floor(Math.Log10(maxValue)) - Math.Ceiling(Math.Log10(minValue)) : 0;
                double scaleMax = Math.Pow(10, Math.Ceiling(Math.Log10(minValue)) - 1);
                int tmpCount2 = 0;
                for (double j = 2; j <= 9; j++)
                {
                    if ((scaleMax * j) < minValue || (scaleMax * j) > maxValue) continue;
                    if (xlmbQ.XpSq())
                    {
                        // Log ticks index tmpCount2, the same vertex group as the label index
                        // used in paintData.
                        paintAxisTick(pDC, first_x + tmpCount2 * 4, xlmbQ.XwQq());
                    }
                    tmpCount2 += 1;
                }
                for (int i = 1; i <= numLogScale + 1; i++)
                {
                    // Holds the current power of ten. After the loop it is the last one, which the
                    // trailing minor loop below multiplies.
                    scaleMax = Math.Pow(10, Math.Ceiling(Math.Log10(minValue)) + i - 1);
                    if (xlmbQ.XoSq())
                    {
                        paintAxisTick(pDC, first_x + tmpCount2 * 4, xZ3Q);
                    }
                    tmpCount2 += 1;
                    if (i < numLogScale + 1)
                    {
                        for (double j = 2; j <= 9; j++)
                        {
                            if (xlmbQ.XpSq())
                            {
                                paintAxisTick(pDC, first_x + tmpCount2 * 4, xlmbQ.XwQq());
                            }
                            tmpCount2 += 1;
                        }
                    }
                }
                if (xlmbQ.XpSq() && numLogScale > 0)
                {
                    for (double j = 2; j <= 9; j++)
                    {
                        if ((scaleMax * j) > maxValue) break;
                        paintAxisTick(pDC, first_x + tmpCount2 * 4, xlmbQ.XwQq());
                        tmpCount2 += 1;
                    }
                }
            }
            else
            {
                tmpCount = xlmbQ.X3Oq();
                displayFlag = xlmbQ.X2Oq();
                tmpIter = 0;
                bbbb = tmpCount;

                // Uses the same main and minor pattern as the X ticks over the zCount depth
                // groups, with X3Oq() as the main spacing.
                for (int i = 1; i < zCount + 1; i++)
                {
                    if (i == 1 || i - 1 == bbbb)
                    {
                        if (xlmbQ.XoSq())
                        {
                            paintAxisTick(pDC, first_x + (i - 1) * 4, xZ3Q);
                        }
                        if (i != 1)
                            bbbb += tmpCount;
                        tmpIter = 0;
                        continue;
                    }
                    if ((tmpIter + 1) % displayFlag == 0)
                    {
                        tmpIter++;
                        if (xlmbQ.XpSq())
                        {
                            paintAxisTick(pDC, first_x + (i - 1) * 4, xlmbQ.XwQq());
                        }
                    }
                    else
                        tmpIter++;
                }

                // The dashed ticks mark the origin group at index zCount and the baseline group
                // right after it, each drawn with its own four style values.
                if (xlmbQ.XoSq())
                {
                    paintAxisDashTick(pDC, first_x + zCount * 4, xlmbQ.XrQq(), xlmbQ.XsQq(), xlmbQ.XzPq(), xlmbQ.XtQq());
                    paintAxisDashTick(pDC, first_x + (zCount + 1) * 4, xlmbQ.XdQq(), xlmbQ.XeQq(), xlmbQ.XfQq(), xlmbQ.XcQq());
                }
            }
        }

        /// <summary>
        /// Returns null when the X-axis label flag was off at construction.
        /// </summary>
        public override OZList<OZChartLabel> GetXAxisLabels()
        {
            return xAxisLabels;
        }
        public override OZList<OZChartLabel> GetZAxisLabels()
        {
            return zAxisLabels;
        }
        /// <summary>
        /// Returns null when the bottom title flag was off at construction.
        /// </summary>
        public override OZChartLabel GetXAxisBottomTitleLabel()
        {
            return bottomTitleLabel;
        }
        public override OZChartLabel GetXAxisRightTitleLabel()
        {
            return rightTitleLabel;
        }
    }
}
