/*
 * Adds a column tree to the double-bind chart model, which receives the row tree through the base
 * constructor. The column hierarchy is built here, one depth level is selected into a node list,
 * and column names, heights and pivots are read from that list by column index. Out-of-range
 * columns get null names, height 1 and the unmodified pivot. The stream constructor reads the base
 * model and then the column tree, matching the order writeMe writes them. getType reports code 12
 * for this model.
 */
using common.io;

namespace oz.client.util
{
    internal class OZChartModel_DoubleBind2 : OZChartModel_DoubleBind
    {
        private zWuZ YInsets;
        private OZChartTreeNode colTree;
        private OZList<OZChartTreeNode> currentDepthY;
        private int alldepth_col;
        private int depth_col;

        public OZChartModel_DoubleBind2(OZList<zWuZ> dataV, OZChartTreeNode columnI, OZChartTreeNode rowI,
            OZList<OZList<string>> captionV,
            OZList<zWuZ> tErrorV, OZList<zWuZ> bErrorV,
            ChartPosition rowP, ChartPosition colP)
            : this(dataV, columnI, rowI, captionV, tErrorV, bErrorV, rowP, colP, false)
        {
        }

        public OZChartModel_DoubleBind2(OZList<zWuZ> dataV, OZChartTreeNode columnI, OZChartTreeNode rowI,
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

        public OZChartModel_DoubleBind2(OZChartModel_DoubleBind2 cp)
            : base(cp)
        {
            // -1 keeps setDepthCol(0) in initColTree from returning early on the default value 0.
            this.depth_col = -1;
            // The copy passes cp's own column tree object, not a new node made from it, so both
            // models hold and build that same tree.
            initColTree(cp.colTree);
        }

        public OZChartModel_DoubleBind2(CJDataInputStream ins, int version)
            : base(ins, version)
        {
            this.YInsets = null;
            this.currentDepthY = null;
            this.alldepth_col = 1;
            this.depth_col = -1;
            // The column tree is read after the base data, the order in which writeMe writes them.
            initColTree(new OZChartTreeNode(ins, version));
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
            // Inserts the labels of the column node and its ancestors, one per depth level, each
            // at one slot further from the end, starting depth_col slots from it.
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
            if (this.currentDepthY != null)
            {
                this.currentDepthY = null;
            }
            // getChildDatas is asked for level alldepth_col - i, e.g. level 3 for i = 0 when
            // alldepth_col is 3.
            this.currentDepthY = this.colTree.getChildDatas(this.alldepth_col - i);
        }

        public override int getHeight(int column)
        {
            if ((this.currentDepthY == null) || (column < 0) || (this.currentDepthY.length() <= column))
                return 1;
            // Leaf count of the column node, e.g. 5 leaves give height 5.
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
            // Type code 12 identifies this model kind.
            return 12;
        }

        protected void initColTree(OZChartTreeNode columnNames)
        {
            this.colTree = columnNames;
            // For a tree reporting getChildDepth 2, alldepth_col is 1 and YInsets stays null.
            this.alldepth_col = this.colTree.getChildDepth() - 1;
            if (this.YInsets != null)
            {
                this.YInsets = null;
            }
            if (this.alldepth_col > 1)
            {
                this.YInsets = new zWuZ();
                this.YInsets.SetCount(this.alldepth_col);
                for (int i = 0; i < this.alldepth_col; i++)
                    this.YInsets.push(0.0);
            }
            // The tree is built before setDepthCol(0) takes its first level list.
            this.colTree.build();
            setDepthCol(0);
        }
    }
}
