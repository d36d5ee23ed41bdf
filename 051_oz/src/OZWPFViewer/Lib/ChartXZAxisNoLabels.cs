// The 3D chart builder names this unlabelled copy of the category axis z6jZ.
global using z6jZ = OZWPFViewer.Lib.ChartXZAxisNoLabels;
using oz.client.util;

namespace OZWPFViewer.Lib
{
    /// <summary>
    /// Same axis vertices and tick drawing as ChartXZAxis, but no titles or labels are ever built,
    /// so painting draws only the box and ticks.
    /// </summary>
    class ChartXZAxisNoLabels : Box3DShape
    {

        protected int m_xCount;
        protected int m_zCount;
        protected double m_xInsets;
        protected double m_height;
        protected double m_xIncrement;
        protected OZChartModel1 m_model;
        protected bool m_additionalX;

        /// <summary>
        /// The vertex count passed to the base must match the adds below: 8 leading slots, 4 per x
        /// tick, 4 per z tick. paintShape finds ticks by these indices.
        /// </summary>
        public ChartXZAxisNoLabels(string name, string name2, Box3D R, int Xcount,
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
            for (i = 0; i < Xcount; i++)
            {

                // With bNegative, tick i sits at slot Xcount-1-i. With Xcount 4, tick 0 lands at
                // R.xMrQ + Xgap + 3*XIncrement.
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

            // Each z tick spans x from R.xMrQ to R.xMrQ + R.xMrbQ at both heights, in the plane z
            // = -R.xLrbQ - ZIncrement*i.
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

        }


        /// <summary>
        /// Draws nothing, as this axis has no labels.
        /// </summary>
        override  public void paintData(OZCDC pDC) { }

        /// <summary>
        /// Nothing is drawn when XaGq() is false. The box is drawn only when XkSq() is true.
        /// </summary>
        override public void paintShape(OZCDC pDC)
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
            int k = ruler;
            int i = 1;
            // Major x ticks fall at 0 and then every X3Oq positions. j counts positions since the
            // last major tick, and a minor tick is drawn when j+1 is a multiple of XZOq, which
            // must not be 0. With ruler 3 and tick 1, majors fall at 0 and 3, minors at 1 and 2.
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
            // z tick groups follow the x ones, so their vertex index starts at 8 + m_xCount*4.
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


    }
}
