/*
 * Defines a chart model whose series (columns) come from a tree of names. The tree fixes how many
 * levels exist and which level is shown, and column count, names, heights and pivots are answered
 * from the nodes of that level. Every constructor path ends in initColTree, which builds the tree,
 * sizes the label y adjustments and selects level 0. writeMe writes the base model and then the
 * tree, the order the stream constructor reads them back.
 */
using System;
using common.io;
#pragma warning disable 108

namespace oz.client.util
{
    //*****************************************************************
    //*
    //*   系列名チャートモデル
    //*
    //*****************************************************************

    class OZChartModel5 : OZChartModel2
	{

        private zWuZ YInsets;// ラベルのyの調整

        OZChartTreeNode colTree;			// 系列層
        private OZList<OZChartTreeNode> currentDepthY;

		int alldepth_col = 1;			// 系列側の階層の深さ
		/// <summary>
		/// Starts at −1 so that the setDepthCol(0) call in initColTree is never skipped by its
		/// equality check.
		/// </summary>
		int depth_col = -1;			// 現在の系列側の表示階層

		public OZChartModel5(OZList<zWuZ> dataV, OZChartTreeNode columnI, OZChartTreeNode rowI) : this(dataV,columnI,rowI,null,null,null,null,null,false)
		{
		}

		/// <summary>
		/// The base receives null for the column data, since the series tree is held here instead.
		/// </summary>
		public OZChartModel5(OZList<zWuZ> dataV, OZChartTreeNode columnI, OZChartTreeNode rowI, OZList<OZList<String>> captionV, OZList<zWuZ> tErrorV, OZList<zWuZ> bErrorV, ChartPosition rowP, ChartPosition colP, bool deleteArray) : base(dataV,null,rowI,captionV,tErrorV,bErrorV,rowP,colP,deleteArray)
		{
            YInsets = null;
 			currentDepthY = null;
			initColTree(columnI);
		}

		public OZChartModel5(CJDataInputStream ins, int version) : base(ins, version)
		{
 			currentDepthY = null;
			 YInsets = null;

			OZChartTreeNode colNames = new OZChartTreeNode(ins, version);			// 系列層

			initColTree(colNames);
		}

		public OZChartModel5(OZChartModel5 cp) : base(cp)
		{
			initColTree(new OZChartTreeNode(cp.colTree));
		}

		public override OZDefaultChartModel Clone()
		{
			OZChartModel5 ret = new OZChartModel5(this);	// copy constructur nanode @clone() nanishinakatta
			return ret;
		}

		public override void writeMe(CJDataOutputStream os, int version)
		{
			base.writeMe(os, version);
			colTree.writeMe(os, version);
		}

		public override ChartPosition getColPivot(int column)
		{
			ChartPosition myColPivot;

			myColPivot = new ChartPosition(colPivot);

			if (currentDepthY == null || column < 0 || currentDepthY.GetCount() <= column)
			{
				return myColPivot;
			}

			OZChartTreeNode current = currentDepthY.@get(column);
			// This walks up from the column node, depth_col levels above the leaves, to the top
			// level and inserts each name nearer the front, starting depth_col slots from the end.
			for (int i = depth_col; i < alldepth_col; i++)
			{
				myColPivot.@add(current.getData(), myColPivot.getSize() - 1 - i);
				current = current.getParent();
			}
			return myColPivot;
		}

        public override zWuZ labelYInsets() { return YInsets; }	// ラベルのyの調整

        public override int getDepthCountCol()
		{
			return alldepth_col;
		}

		public override void setDepthCol(int i)
		{
			// Selecting level i loads the nodes alldepth_col − i levels down from the root; asking
			// for the current level again does nothing.
			if (depth_col == i)
			{
				return;
			}
			depth_col = i;
			if (currentDepthY != null)
			{
				currentDepthY = null;
			}
			currentDepthY = colTree.getChildDatas(alldepth_col - i);
		}

		public override int getHeight(int column)
		{
			// A column that is out of range counts as height one; otherwise the height is the
			// node's leaf count.
			if (currentDepthY == null || column < 0 || currentDepthY.length() <= column)
			{
				return 1;
			} 
			
				return currentDepthY.@get(column).getLeafCount();

		}

		public override int getColumnCount()
		{
			// Relies on currentDepthY, which initColTree sets through setDepthCol(0).
			return currentDepthY.length();
		}

		public override String getColumnName(int column)
		{
			if (currentDepthY == null || column < 0 || currentDepthY.length() <= column)
			{
				return null;
			}
			return currentDepthY.@get(column).getData();
		}
		public override String getColumnName3(int column)
		{
			if (currentDepthY == null || column < 0 || currentDepthY.length() <= column)
			{
				return null;
			}
			return currentDepthY.@get(column).getAllData();
		}

		// 系列をグループ化する対応
		public override OZChartTreeNode getColTree() {
			return colTree;
		}


	public override int getType()
	{
		return 5;
	}

	// called from constructor no sub-class override
	protected void initColTree(OZChartTreeNode columnNames)
		{
			colTree = columnNames;
			// alldepth_col is one less than the tree's child depth; with a child depth of 3 it is
			// 2.
			alldepth_col = colTree.getChildDepth() - 1;

            // ラベルのyの調整
            if (YInsets != null)
            {
                YInsets = null;
            }
            // Label y adjustments exist only with more than one level. YInsets is then sized with
            // SetCount and receives alldepth_col zeros through push.
            if (alldepth_col > 1)
            {
                YInsets = new zWuZ();
                YInsets.SetCount(alldepth_col);
                for (int i = 0; i < alldepth_col; i++)
                {
                    YInsets.push(0);
                }
            }

            // The tree is built before setDepthCol(0) reads its levels.
            colTree.build();
			setDepthCol(0);
		}
	}

}
