/*
 * Model type 11: it keeps OZChartModel2's data and storage but changes how the index cursor moves
 * over currentDepthX. The cursor steps by one whenever depth_row is above 1. At depth_row 1, a
 * period's width is the leaf count of the nodes it covers.
 */
using common.io;

namespace oz.client.util
{
    internal class OZChartModel_DoubleBind : OZChartModel2
    {
        public OZChartModel_DoubleBind(OZList<zWuZ> dataV, OZList<string> columnI, OZChartTreeNode rowI)
            : this(dataV, columnI, rowI, (OZList<OZList<string>>)null, (OZList<zWuZ>)null, (OZList<zWuZ>)null, (ChartPosition)null, (ChartPosition)null, false)
        {
        }

        public OZChartModel_DoubleBind(OZList<zWuZ> dataV, OZList<string> columnI, OZChartTreeNode rowI, OZList<OZList<string>> captionV, OZList<zWuZ> tErrorV, OZList<zWuZ> bErrorV, ChartPosition rowP, ChartPosition colP, bool deleteArray)
            : base(dataV, columnI, rowI, captionV, tErrorV, bErrorV, rowP, colP, deleteArray)
        {
        }

        public OZChartModel_DoubleBind(CJDataInputStream ins, int version)
            : base(ins, version)
        {
        }

        public OZChartModel_DoubleBind(OZChartModel_DoubleBind cmdb)
            : base(cmdb)
        {
        }
        public override void writeMe(CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);
        }



        /// <summary>
        /// The first call (index below 0) puts the cursor on 0 and returns the step, or the nodes
        /// left if fewer: 2 with length 2 and inc 3. Later calls never take a partial step. With
        /// length 5, index 0 and inc 3, the index moves to 3, and the next call returns -1.
        /// </summary>
        public override int next2(int inc)
        {
            if (currentDepthX.length() < 1)
            {
                return -1;
            }
            if (depth_row > 1)
            {
                inc = 1;
            }
            if (index < 0)
            {
                index = 0;
                if (currentDepthX.length() <= index + inc)
                {
                    return currentDepthX.length() - index;
                }
                return inc;
            }
            if (currentDepthX.length() <= index + inc)
            {
                return -1;
            }
            index += inc;
            return inc;
        }

        public override bool prev2(int inc)
        {
            if (currentDepthX.length() < 1)
            {
                return false;
            }
            if (depth_row > 1)
            {
                inc = 1;
            }
            // An index past the end is pulled back to the last node, and this counts as a
            // successful move.
            if (index + 1 > currentDepthX.length())
            {
                index = currentDepthX.length() - 1;
                return true;
            }
            if (index < inc)
            {
                return false;
            }
            index -= inc;
            return true;
        }

        public override int getWidth(int period)
        {
            if (depth_row != 1)
            {
                return base.getWidth(period);
            }
            // Returns 1 for an invalid cursor. Otherwise it sums leaf counts from index onward:
            // with leaf counts 2, 3, 1, index 0 and period 2, the width is 5.
            if (currentDepthX == null || index < 0 || currentDepthX.length() <= index)
            {
                return 1;
            }
            int width = 0;
            for (int i = 0; i < period; i++)
            {
                if (currentDepthX.length() <= index + i)
                {
                    break;
                }
                width += currentDepthX.get(index + i).getLeafCount();
            }
            return width;
        }

        public override bool isVisibleDepthRow()
        {
            if (depth_row == 0)
            {
                return false;
            }
            return true;
        }

        public override bool isMainRow(int i, int period)
        {
            if (i < 1 || currentDepthX.length() < i + 1)
            {
                return true;
            }
            // Node i counts as a main row when it is the first child of its parent, compared by
            // reference; out-of-range i also counts.
            if ((object)currentDepthX.get(i).getParent().elementAt2TreeNode(0) == (object)currentDepthX.get(i))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Must match case 11 in ChartRootUnitShape's stream constructor for a stored chart to read
        /// back as this class.
        /// </summary>
        public override int getType()
        {
            return 11;
        }
    }
}
