/*
 * Serves chart data whose column labels form a tree, while the rows stay a flat list handled by
 * the base model. After the column tree is built, setDepthCol selects one depth level and stores
 * its nodes in a list. The column name, height and pivot getters index that list directly by their
 * column argument. For an index outside the list they return null, 1 or the bare pivot. writeMe
 * emits the base model and then the column tree, the order in which the stream constructor reads
 * them.
 */
using common.io;

namespace oz.client.util
{
    internal class OZChartModel4 : OZChartModel1
    {
        private zWuZ YInsets;
        private OZChartTreeNode colTree;
        private OZList<OZChartTreeNode> currentDepthY;
        /// <summary>
        /// Number of label levels, set in initColTree to getChildDepth() minus one; setDepthCol
        /// counts down from it.
        /// </summary>
        private int alldepth_col;
        /// <summary>
        /// Starts at -1 so the first setDepthCol(0) passes its equal-value check.
        /// </summary>
        private int depth_col;

        public OZChartModel4(OZList<zWuZ> dataV, OZChartTreeNode columnI, OZList<string> rowI)
            : this(dataV, columnI, rowI, null, null, null, null, null, false)
        {
        }

        public OZChartModel4(OZList<zWuZ> dataV, OZChartTreeNode columnI, OZList<string> rowI,
            OZList<OZList<string>> captionV, OZList<zWuZ> tErrorV, OZList<zWuZ> bErrorV,
            ChartPosition rowP, ChartPosition colP, bool deleteArray)
            : base(dataV, null, rowI, captionV, tErrorV, bErrorV, rowP, colP, deleteArray)
        {
            this.YInsets = null;
            this.currentDepthY = null;
            this.alldepth_col = 1;
            this.depth_col = -1;
            initColTree(columnI);
        }

        public OZChartModel4(CJDataInputStream ins, int version)
            : base(ins, version)
        {
            this.YInsets = null;
            this.currentDepthY = null;
            this.alldepth_col = 1;
            this.depth_col = -1;
            // The column tree is read after the base data, matching writeMe.
            OZChartTreeNode columnNames = new OZChartTreeNode(ins, version);
            initColTree(columnNames);
        }

        public OZChartModel4(OZChartModel4 cp)
            : base(cp)
        {
            // Without the -1 the field would still be 0, and initColTree's setDepthCol(0) would
            // return before filling currentDepthY.
            this.depth_col = -1;
            initColTree(new OZChartTreeNode(cp.colTree));
        }

        public override OZDefaultChartModel Clone()
        {
            OZChartModel4 model = new OZChartModel4(this);
            return model;
        }

        public override void writeMe(CJDataOutputStream os, int version)
        {
            base.writeMe(os, version);
            this.colTree.writeMe(os, version);
        }

        public override ChartPosition getColPivot(int column)
        {
            ChartPosition v = new ChartPosition(this.colPivot);
            if ((this.currentDepthY == null) || (column < 0) || (this.currentDepthY.GetCount() <= column))
                return v;
            OZChartTreeNode tmp = this.currentDepthY.get(column);
            // Each pass inserts at one slot further from the end while climbing one parent up,
            // starting depth_col slots from it, so labels are inserted walking up from the node
            // toward the root.
            for (int i = this.depth_col; i < this.alldepth_col; i++)
            {
                v.add(tmp.getData(), v.getSize() - 1 - i);
                tmp = tmp.getParent();
            }
            return v;
        }

        public override zWuZ labelYInsets()
        {
            return this.YInsets;
        }

        public override int getDepthCountCol()
        {
            return this.alldepth_col;
        }

        public override void setDepthCol(int i)
        {
            if (this.depth_col == i) return;
            this.depth_col = i;
            // With alldepth_col 2, i = 0 reads level 2 of the tree and i = 1 reads level 1.
            this.currentDepthY = this.colTree.getChildDatas(this.alldepth_col - i);
        }

        public override int getHeight(int column)
        {
            if ((this.currentDepthY == null) || (column < 0) || (this.currentDepthY.GetCount() <= column))
                return 1;
            // Height is the node's leaf count, so a column node over 3 leaves reports 3; out of
            // range it is 1.
            return this.currentDepthY.get(column).getLeafCount();
        }

        public override int getColumnCount()
        {
            return this.currentDepthY.length();
        }

        public override string getColumnName(int column)
        {
            if ((this.currentDepthY == null) || (column < 0) || (this.currentDepthY.length() <= column))
                return null;
            return this.currentDepthY.get(column).getData();
        }

        public override string getColumnName3(int column)
        {
            if ((this.currentDepthY == null) || (column < 0) || (this.currentDepthY.length() <= column))
                return null;
            return this.currentDepthY.get(column).getAllData();
        }

        public override OZChartTreeNode getColTree()
        {
            return this.colTree;
        }

        public override int getType()
        {
            // Type code 4 distinguishes this column-tree model from the other model kinds.
            return 4;
        }

        protected void initColTree(OZChartTreeNode columnNames)
        {
            this.colTree = columnNames;
            this.alldepth_col = this.colTree.getChildDepth() - 1;
            this.YInsets = null;
            // A single-level tree leaves YInsets null; deeper trees get one zero per level.
            if (this.alldepth_col > 1)
            {
                this.YInsets = new zWuZ();
                this.YInsets.SetCount(this.alldepth_col);
                for (int i = 0; i < this.alldepth_col; i++)
                    this.YInsets.push(0.0);
            }
            // Building must come before setDepthCol reads the level lists.
            this.colTree.build();
            setDepthCol(0);
        }
    }
}
