/*
 * Serves chart data whose row labels form a tree instead of a flat list. The row tree is built
 * once, and one depth level at a time is flattened into a list of nodes that every row query
 * reads. The inherited index field acts as a cursor into that list. first, last, next, prev, next2
 * and prev2 move it, and the name, value, width and pivot getters read the node under it. When the
 * cursor lies outside the list, these getters fall back to null, NaN, the plain period or the bare
 * pivot. Persistence writes the base model and then the row tree, in the order the stream
 * constructor reads them back.
 */
using common.io;

namespace oz.client.util
{
    internal class OZChartModel2 : OZChartModel1
    {
        /// <summary>
        /// Holds one zero entry per depth level, created only when the tree has more than one
        /// level; otherwise it is null.
        /// </summary>
        protected zWuZ XInsets;
        protected OZChartTreeNode rowTree;
        /// <summary>
        /// Nodes at the depth chosen by setDepthRow; every row accessor and cursor move reads this
        /// list.
        /// </summary>
        protected OZList<OZChartTreeNode> currentDepthX;
        /// <summary>
        /// Number of label depth levels, computed in initRowTree as getChildDepth() minus one.
        /// </summary>
        protected int alldepth_row;
        /// <summary>
        /// Depth currently selected; it starts at -1 so the first setDepthRow(0) is not skipped by
        /// its equal-value check.
        /// </summary>
        protected int depth_row;

        public OZChartModel2(OZList<zWuZ> dataV, OZList<string> columnI, OZChartTreeNode rowI)
            : this(dataV, columnI, rowI, null, null, null, null, null, false)
        {
        }

        public OZChartModel2(OZList<zWuZ> dataV, OZList<string> columnI, OZChartTreeNode rowI,
            OZList<OZList<string>> captionV, OZList<zWuZ> tErrorV, OZList<zWuZ> bErrorV,
            ChartPosition rowP, ChartPosition colP, bool deleteArray)
            : base(dataV, columnI, null, captionV, tErrorV, bErrorV, rowP, colP, deleteArray)
        {
            this.XInsets = null;
            this.currentDepthX = null;
            this.alldepth_row = 1;
            this.depth_row = -1;
            initRowTree(rowI);
        }

        public OZChartModel2(CJDataInputStream ins, int version)
            : base(ins, version)
        {
            this.XInsets = null;
            this.currentDepthX = null;
            this.alldepth_row = 1;
            this.depth_row = -1;
            // The row tree follows the base model's data in the stream, matching the order writeMe
            // uses.
            OZChartTreeNode rowNames = new OZChartTreeNode(ins, version);
            initRowTree(rowNames);
        }

        public OZChartModel2(OZChartModel2 cp)
            : base(cp)
        {
            // Without the reset the field would hold its default 0, and initRowTree's
            // setDepthRow(0) would return before filling currentDepthX for this copy.
            this.depth_row = -1;
            // The row tree is duplicated through the node's copy constructor before being built
            // for this model.
            initRowTree(new OZChartTreeNode(cp.rowTree));
        }

        public override OZDefaultChartModel Clone()
        {
            OZChartModel2 model = new OZChartModel2(this);
            return model;
        }

        public override void writeMe(CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);
            this.rowTree.writeMe(os, version);
        }

        public override ChartPosition getRowPivot()
        {
            ChartPosition v = new ChartPosition(this.rowPivot);
            // Outside the cursor range the pivot copy is returned without tree labels.
            if ((this.currentDepthX == null) || (index < 0) || (this.currentDepthX.length() <= index))
                return v;
            OZChartTreeNode tmp = this.currentDepthX.get(index);
            // Inserts the labels of the node and its ancestors, one per depth level, each at one
            // slot further from the end, starting depth_row slots from it.
            for (int i = this.depth_row; i < this.alldepth_row; i++)
            {
                v.add(tmp.getData(), v.getSize() - 1 - i);
                tmp = tmp.getParent();
            }
            return v;
        }

        public override zWuZ labelXInsets()
        {
            return this.XInsets;
        }

        public override int getDepthCountRow()
        {
            return this.alldepth_row;
        }

        public override void setDepthRow(int i)
        {
            if (this.depth_row == i) return;
            this.depth_row = i;
            // Depth i counts down from alldepth_row: with alldepth_row 3, i = 0 asks getChildDatas
            // for level 3 and i = 2 for level 1.
            this.currentDepthX = this.rowTree.getChildDatas(this.alldepth_row - i);
        }

        public override int getWidth(int period)
        {
            if ((this.currentDepthX == null) || (index < 0) || (this.currentDepthX.length() <= index))
                return period;
            // A node spans as many periods as it has leaves, e.g. 4 leaves with period 10 gives
            // width 40.
            return this.currentDepthX.get(index).getLeafCount() * period;
        }

        public override int first()
        {
            // -1 places the cursor before the first node, so the following next() lands on index
            // 0.
            index = -1;
            return 0;
        }

        public override int last()
        {
            // Places the cursor one past the last node, so a following prev2 jumps to the last
            // node.
            index = currentDepthX.length();
            return 0;
        }

        public override int next()
        {
            // Returns 0 without moving when the cursor is already on the last node.
            if (currentDepthX.length() <= (index + 1))
                return 0;
            index++;
            return 1;
        }

        public override int prev()
        {
            // At index 0 it returns 0 and leaves the cursor in place.
            if (index < 1)
                return 0;
            index--;
            return 1;
        }

        public override int next2(int inc)
        {
            if (currentDepthX.length() < 1)
                return (-1);
            // Below the top depth the step is one node, whatever inc the caller passed.
            if (depth_row > 0)
                inc = 1;
            // From before the start the cursor lands on 0, and the return value is how many nodes
            // the first step covers: with 5 nodes and inc 3 it is 3, with 2 nodes it is 2.
            if (index < 0)
            {
                index = 0;
                if (currentDepthX.length() <= (index + inc))
                    return currentDepthX.length() - index;
                return inc;
            }
            // A step that would pass the end returns -1 and leaves the cursor unmoved: with 5
            // nodes, index 3 and inc 3, 6 >= 5 gives -1.
            if (currentDepthX.length() <= (index + inc))
                return (-1);
            index += inc;
            return inc;
        }

        public override bool prev2(int inc)
        {
            if (currentDepthX.length() < 1)
                return false;
            if (depth_row > 0)
                inc = 1;
            // A cursor at or past the end, as after last(), moves to the last node instead of
            // stepping back by inc.
            if ((index + 1) > currentDepthX.length())
            {
                index = currentDepthX.length() - 1;
                return true;
            }
            // Returns false without moving when stepping back would go below 0, e.g. index 1 with
            // inc 2.
            if (index < inc)
                return false;
            index -= inc;
            return true;
        }

        public override bool isMainRow(int i, int period)
        {
            // Indices below 1 or past the last node count as main rows. Otherwise every period-th
            // index does, so with period 3 the indices 3 and 6 are main and 4 is not.
            if (i < 1 || currentDepthX.length() < (i + 1))
                return true;
            if ((i % period) == 0)
                return true;
            return false;
        }

        public override int getCount()
        {
            return currentDepthX.length();
        }

        public override int getRowCount()
        {
            return currentDepthX.length();
        }

        public override double getRowValue()
        {
            if ((currentDepthX == null) || (index < 0) || (currentDepthX.length() <= index))
                return double.NaN;
            // The current node's label is handed to zyuZ._ttof for the numeric value; NaN marks a
            // cursor outside the list.
            return zyuZ._ttof(currentDepthX.get(index).getData());
        }

        public override string getRowName()
        {
            if ((currentDepthX == null) || (index < 0) || (currentDepthX.length() <= index))
                return null;
            return currentDepthX.get(index).getData();
        }

        public override string getRowName2()
        {
            if ((currentDepthX == null) || (index < 0) || (currentDepthX.length() <= index))
                return null;
            return currentDepthX.get(index).getData();
        }

        public override string getRowName3()
        {
            if ((currentDepthX == null) || (index < 0) || (currentDepthX.length() <= index))
                return null;
            // Unlike getRowName and getRowName2, this returns the node's getAllData result.
            return currentDepthX.get(index).getAllData();
        }

        public override OZChartTreeNode getRowTree()
        {
            return this.rowTree;
        }

        public override int getType()
        {
            // Type code 2 for this row-tree model; the other models here return 4 and 12.
            return 2;
        }

        protected void initRowTree(OZChartTreeNode rowNames)
        {
            this.rowTree = rowNames;
            // With getChildDepth returning 3, alldepth_row is 2, which is above 1 and so gets
            // XInsets.
            this.alldepth_row = this.rowTree.getChildDepth() - 1;
            this.XInsets = null;
            if (this.alldepth_row > 1)
            {
                this.XInsets = new zWuZ();
                this.XInsets.setLength(this.alldepth_row);
                for (int i = 0; i < this.alldepth_row; i++)
                    this.XInsets.push(0.0);
            }
            // The tree is built before setDepthRow(0) reads its level lists through getChildDatas.
            this.rowTree.build();
            this.setDepthRow(0);
        }
    }
}
