/*
 * Solid bar shape built on Bar3DShape that sets xdqbQ to 2 after base construction. It places data
 * labels like the flat bar, plus one extra case for LABEL_POS_RIGHT.
 */
using System.Windows.Controls;

class zrkZ : Bar3DShape {
    private const int LABEL_POS_RIGHT = 10;

    #region[0~9] OZChartItem's methods

    #region[] constructor

    public zrkZ(int i, zbjZ r, double thick, int c, int patternIndex, ChartProperty p, ChartDataPoint t, int labelPos)
        : base(i, r, thick, c, patternIndex, p, t, labelPos) {
        xdqbQ = 2;
    }

    #endregion[] constructor
    #region[] initLabelPos()

    public override void initLabelPos() {
        if (xGobQ == null) return;
        // LABEL_POS_RIGHT puts the label half of x5pbQ past the xDibQ end, centred between xEibQ
        // and xFibQ minus x5pbQ, so that extent is left out of the centring.
        if (xGobQ.getLabelPos() == (LABEL_POS_RIGHT)) {
            initBarLabelPos((xcqbQ.xDibQ + x5pbQ / 2),
                            (xcqbQ.xEibQ + (xcqbQ.xFibQ - x5pbQ)) / 2, false);
        }
        else if (xlmbQ.isCenter_DataPos(xGobQ.getLabelPos(), !xAobQ)) {
            initBarLabelPos((xcqbQ.xCibQ + xcqbQ.xDibQ) / 2,
                             (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2, false);
        }
        else if (xlmbQ.isBottom_DataPos(xGobQ.getLabelPos(), !xAobQ)) {
            initBarLabelPos((xcqbQ.xCibQ),
                             (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2, false);
        }
        else {
            initBarLabelPos((xcqbQ.xDibQ),
                             (xcqbQ.xEibQ + xcqbQ.xFibQ) / 2, false);
        }
    }

    #endregion[] initLabelPos()
    #region[] getChartType()

    public override int getChartType() {
        return x6lbQ;
    }

    #endregion[] getChartType()
    #endregion[0~9] OZChartItem's methods
}
