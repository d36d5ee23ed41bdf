/// <summary>
/// Holds the state shared by one data point's bar: its rectangle barRect, an optional caption label
/// with an optional leader line, the reversed flag and the direction. The constructor creates the
/// label only when labels are enabled and the point has a caption. setLabelPos and setReversePos
/// store their value and rerun the virtual initLabelPos, which picks an anchor point and passes it
/// to initBarLabelPos to place the label and leader line. paintData draws the label and leader
/// line; the bar body, hit tests and chart type come from subclasses. contains here returns null,
/// so tooltip hits need an override.
/// </summary>
internal class BarDataShape : ChartDataShape, IChartToolTip
{
    protected const int VerticalDirection = 1;

    protected const int HorizontalDirection = 2;

    public zbjZ barRect;

    protected OZChartLabel label;

    protected bool reversed;

    protected int direction;

    private ChartDataPoint data;

    protected ChartStraightLine leaderLine;

    // The names the chart piece classes (CylinderBarShape, z2kZ, zXkZ, LeaderLineDataShape, ...) use for the same state.
    public zbjZ xcqbQ { get => barRect; set => barRect = value; }
    protected OZChartLabel xGobQ { get => label; set => label = value; }
    protected bool xAobQ => reversed;
    protected int xdqbQ { get => direction; set => direction = value; }

    public BarDataShape(int i, zbjZ r, int c, ChartProperty p, ChartDataPoint t, int labelPos) : base(i, c, p)
    {
        data = t;
        barRect = r;
        // The label is built from entry 9 of xlmbQ.xTzbQ. When labels are off, data is null or it
        // has no caption, label stays null and the label methods below return early.
        if (xlmbQ.XeSq() && data != null && data.getCaption() != null)
        {
            label = xlmbQ.xTzbQ.@get(9).copyLabel();
            label.setLabelPos(labelPos);
            if (data.x1qbQ)
            {
                label.setCaption(data.getCaption());
            }
            else
            {
                label.setCaption_internal(data.getCaption());
            }

            label.setKey(data.getKey());
            label.autoSizeOffSet(p.xFmbQ, 51);
        }
        else
        {
            label = null;
        }

        reversed = false;
        // New bars start as VerticalDirection and not reversed; the xdqbQ property lets other code
        // change direction.
        direction = 1;
        leaderLine = null;
    }

    protected void initBarLabelPos(double X, double Y)
    {
        initBarLabelPos(X, Y, true);
    }

    protected void initBarLabelPos(double X, double Y, bool verti)
    {
        if (label != null)
        {
            // Positions 1, 4, 7 and 10 give align 1, positions 2, 5 and 8 give 0, and positions 3,
            // 6 and 9 give −1; any other value keeps 1. Reversed bars flip the sign, so position 1
            // then aligns as −1.
            int align = 1;
            int labelPos = label.getLabelPos();
            switch (labelPos)
            {
                case 1:
                case 4:
                case 7:
                case 10:
                    align = 1;
                    break;
                case 2:
                case 5:
                case 8:
                    align = 0;
                    break;
                case 3:
                case 6:
                case 9:
                    align = -1;
                    break;
            }

            if (reversed)
            {
                align *= -1;
            }

            double lineLength = 0d;
            double lineOffset = 0d;
            int lineColor;
            // Only position 10 gets a leader line. Its length and gap come from XZNq and XYNq,
            // both negated when reversed, and the line lies between the anchor and the label.
            if (labelPos == 10)
            {
                lineLength = xlmbQ.XZNq() * (reversed ? -1 : 1);
                lineOffset = xlmbQ.XYNq() * (reversed ? -1 : 1);
                lineColor = zyuZ.RGB(0, 0, 0);
                // The black set above is always replaced by one of these two branches.
                if (xlmbQ.XJRq())
                {
                    lineColor = xZ3Q;
                }
                else
                {
                    lineColor = xlmbQ.XXNq();
                }

                if (verti)
                {
                    leaderLine = new ChartStraightLine(new zbjZ(X, Y - lineLength - lineOffset, X, Y - lineOffset), lineColor, xlmbQ, xlmbQ.X1Nq());
                }
                else
                {
                    leaderLine = new ChartStraightLine(new zbjZ(X + lineLength + lineOffset, Y, X + lineOffset, Y), lineColor, xlmbQ, xlmbQ.X1Nq());
                }
            }

            double top;
            if (verti)
            {
                if (align > 0)
                {
                    top = Y - label.getHeight();
                }
                else if (align == 0)
                {
                    top = Y - label.getHeight() / 2d;
                }
                else
                {
                    top = Y;
                }

                label.setLeft(X - label.getWidth() / 2d);
                label.setTop(top - lineLength - lineOffset);
                return;
            }

            double left;
            // Horizontal labels get align 1 with left at X, 0 centred on X and −1 ending at X.
            // They then shift by line plus gap and centre on Y.
            if (align > 0)
            {
                left = X;
            }
            else if (align == 0)
            {
                left = X - label.getWidth() / 2d;
            }
            else
            {
                left = X - label.getWidth();
            }

            label.setLeft(left + lineLength + lineOffset);
            label.setTop(Y - label.getHeight() / 2d);
        }
    }

    public OZChartLabel GetLabel()
    {
        return label;
    }

    public virtual void initLabelPos()
    {
        if (label == null)
        {
            return;
        }

        // !reversed is passed to both position checks. When neither matches, the anchor is the
        // midpoint of the xEibQ edge.
        if (xlmbQ.isCenter_DataPos(label.getLabelPos(), !reversed))
        {
            initBarLabelPos((barRect.xCibQ + barRect.xDibQ) / 2d, (barRect.xEibQ + barRect.xFibQ) / 2d);
            return;
        }

        if (xlmbQ.isBottom_DataPos(label.getLabelPos(), !reversed))
        {
            initBarLabelPos((barRect.xCibQ + barRect.xDibQ) / 2d, barRect.xFibQ);
            return;
        }

        initBarLabelPos((barRect.xCibQ + barRect.xDibQ) / 2d, barRect.xEibQ);
    }

    public void setLabelPos(int t)
    {
        if (label == null)
        {
            return;
        }

        label.setLabelPos(t);
        initLabelPos();
    }

    public override string getKey()
    {
        if (data != null)
        {
            return data.getKey();
        }

        return "";
    }

    public void setReversePos(bool b)
    {
        if (label == null)
        {
            return;
        }

        // With no label the flag is not stored, so reversed keeps its old value.
        reversed = b;
        initLabelPos();
    }

    public virtual bool removal()
    {
        return false;
    }

    public override OZChartItem contains(double X, double Y)
    {
        return null;
    }

    public bool containsToolTip(double X, double Y)
    {
        // This depends on an overridden contains; with the base version it is always false.
        if (contains(X, Y) != null)
        {
            return true;
        }

        return false;
    }

    public virtual bool checkToolTipInRect(zbjZ rect)
    {
        return checkInRect(rect);
    }

    public override void paintData(OZCDC pDC)
    {
        if (!XaGq())
        {
            return;
        }

        if (label != null && label.IsVisible())
        {
            label.paintData(pDC);
            if (leaderLine != null)
            {
                leaderLine.paintShape(pDC);
            }
        }
    }

    public override OZChartItem containsLabel(double X, double Y)
    {
        if (!XaGq())
        {
            return null;
        }

        if (label != null)
        {
            return label.contains(X, Y);
        }

        return null;
    }

    public ChartDataPoint getData()
    {
        return data;
    }

    public string getToolTip()
    {
        if (data != null)
        {
            return data.getToolTip();
        }

        return "";
    }

    public virtual void SetTooltipText(string strTooltip)
    {
        getData().setScriptCaption(strTooltip);
    }

    public virtual void Offset(double x, double y)
    {
        // Shifts barRect in place and moves the label by its left and top; subclasses extend this
        // for their own polygons.
        if (barRect != null)
        {
            barRect.OffsetRect(x, y);
        }

        if (label != null)
        {
            label.setLeft(label.getLeft() + x);
            label.setTop(label.getTop() + y);
        }

        if (leaderLine != null)
        {
            leaderLine.Offset(x, y);
        }
    }
}
