/*
 * Works out how many fixed column and row title cells fit inside the crosstab's bounds, stamps
 * copies of the main title template shapes onto a page, and loads a grouped dataset into a cross
 * table. In that table each row is keyed by its row and column pivot values, and its value fields
 * are folded into per-key summaries. setAttr and setVAttr must run first, because they set the
 * counts, layout mode and flags that the other methods read. makeCTData makes one pass over the
 * dataset group, merging rows that share a key, then computes accumulation and percentage columns;
 * on success it clears the dataset field. makeTree builds the row and column trees from the pivot
 * lists and then adds a value subtree under each top-level node.
 */
using OZUtil = zyuZ;
using OZStringUtil = zyuZ;
using OZXCrossTree = ChatTree;
using OZPageItem = OZCBaseComponent;
using OZArray = zuZ.mk.DoubleArrayList;
using OZShape = LabelComponent;
using ShapeCellID = OZTableCellInfo;
using OZDataSet = OZGroupedDataSet;
using OZPDC = OZCDC;
using OZAttributeData = OZ.GroupSummary;
using OZNumberArray = IntArray;
using OZFieldNotFoundException = OZDataBindException;
using OZBaseException = System.Exception;
using OZInternalException = OZBindStoppedException;
using OZDebugUtil = ViewerException;
using OZCellShape = CrossTabLabel;
using OZSummaryCell = OZCrossTabShape;
using OZInteger = OZWPFViewer_Lib.OZInteger;
using OZDoublePositive = OZWPFViewer_Lib.OZDouble;
	using oz.client.util;

	// Cross Tab Type
	internal partial class CrosstabComponent : OZContainer
	{
        //=-------------------------------------------------------------------
        // Crosstab이 생성한 Cell들 중에서 실제로 출력되는 Cell들만 선택한다.
        //--------------------------------------------------------------------
		public void IsPossibleSetFixedValueCells(OZXCrossTree pRowTree, OZXCrossTree pColTree)
		{
			// x5LbQ and x4LbQ act as running counts of the columns and rows placed by the two
			// loops below. Both are zeroed again at the end, so after the call only xKLbQ, xJLbQ
			// and any reported errors have changed.
			x5LbQ = 0;
			x4LbQ = 0;

			// One limit object serves both passes; each branch sets all four edges before it is
			// read, so nothing leaks from one band to the next.
			OZLimit shapeLimit = new OZLimit();

			//-----------------------------
			//1. first check fixed cells for column
			//-----------------------------
			// "계"에 대한 영역을 구함
			double valueWidth = 0;
			// With x4KbQ true (LAYOUT "2" in setVAttr), each total block spans all xsLbQ value
			// cells; otherwise it spans one. Example: xsLbQ=3, xKLbQ=2 reads xVLbQ indexes
			// 0,1,2,3,4,5 when true, and only 0 and 3 when false.
			int valueLoopCount = x4KbQ ? xsLbQ : 1;
			for (int r = 0; r < xKLbQ; r++)
			{
				for (int c = 0; c < valueLoopCount; c++)
					valueWidth += xVLbQ.GetAt(xsLbQ * r + c).getWidth();
			}

			// Each pass places one band of columns, adds its count to x5LbQ, and stops once x3LbQ
			// columns are covered; setting xKLbQ to 0 also ends the loop.
			while (xKLbQ > 0)
			{
				if (x5LbQ >= x3LbQ)
					break;

				// The first band starts at the LEFTBASIS offset xRLbQ inside xLLbQ. Later bands
				// use xLLbQ's rows when FIXEDPOSITION (xTLbQ) is set and xMLbQ's otherwise. With
				// FIXEDTITLE (xeLbQ) they start after the basis plus valueWidth, leaving room for
				// the repeated fixed area.
				if (x5LbQ == 0)
				{
					shapeLimit.setTop(xLLbQ.getTop());
					shapeLimit.setBottom(xLLbQ.getBottom());
					shapeLimit.setLeft(xRLbQ);
					shapeLimit.setRight(xLLbQ.getRight());
				}
				else
				{
					if (xTLbQ == true)
					{
						shapeLimit.setTop(xLLbQ.getTop());
						shapeLimit.setBottom(xLLbQ.getBottom());
						if (xeLbQ == true)
							shapeLimit.setLeft(xMLbQ.getLeft() + xRLbQ + valueWidth);
						else
							shapeLimit.setLeft(xMLbQ.getLeft());
						shapeLimit.setRight(xLLbQ.getRight());
					}
					else
					{
						shapeLimit.setTop(xMLbQ.getTop());
						shapeLimit.setBottom(xMLbQ.getBottom());
						if (xeLbQ == true)
							shapeLimit.setLeft(xMLbQ.getLeft() + xRLbQ + valueWidth);
						else
							shapeLimit.setLeft(xMLbQ.getLeft());
						shapeLimit.setRight(xMLbQ.getRight());
					}
				}

				int nColcount = 0;
				// For the first band, or with a fixed position, xLLbQ's left edge is taken out of
				// the width, because those bands are measured against xLLbQ.
				if (x5LbQ == 0 || xTLbQ == true)
					nColcount = getColCount(x5LbQ, shapeLimit.getWidth() - xLLbQ.getLeft());
				else
					nColcount = getColCount(x5LbQ, shapeLimit.getWidth());

                // Zero means not even one title column fits. Without the break, x5LbQ would never
                // grow and the loop would not end; zeroing xKLbQ records that no fixed columns
                // remain.
                if (nColcount < 1)
				{
					// Cell 크기가 너무 커서 Title Cell 1개도 나타내지 못하는 경우
					xKLbQ = 0;
					OZUtil.SEND_ERROR("CrossTab Error: Can't display column cells because Fixed column cell size is too big!!");
					break;
				}
				x5LbQ += nColcount;
			}
			//-----------------------------
			//2. second check fixed cells for row
			//-----------------------------
			// "계"에 대한 영역을 구함
			double valueHeight = 0;
			// The row pass swaps the roles of the two loop counts. Example with x3LbQ=4, xsLbQ=2:
			// with x4KbQ false, c=0 reads indexes 0 and 4 and c=1 reads 8 and 12; with x4KbQ true,
			// c=0 reads 0 and c=1 reads 8.
			int valueHeightLoopCount = 0;
			int valueHeightLoopCount1 = 0;
			if (x4KbQ)
			{
				valueHeightLoopCount = 1;
				valueHeightLoopCount1 = xsLbQ;
			}
			else
			{
				valueHeightLoopCount = xsLbQ;
				valueHeightLoopCount1 = 1;
			}
			for (int c = 0; c < xJLbQ; c++)
			{
				for (int r = 0; r < valueHeightLoopCount; r++)
					valueHeight += xVLbQ.GetAt(x3LbQ * valueHeightLoopCount1 * (c * valueHeightLoopCount + r)).getHeight();
			}
			// Mirrors the column loop: bands of rows are added to x4LbQ until x2LbQ rows are
			// covered or xJLbQ is set to 0.
			while (xJLbQ > 0)
			{
				if (x4LbQ >= x2LbQ)
					break;

				if (x4LbQ == 0)
				{
					shapeLimit.setLeft(xLLbQ.getLeft());
					shapeLimit.setRight(xLLbQ.getRight());
					// The first band starts at the TOPBASIS offset xSLbQ; later bands start at 0,
					// or below the basis plus valueHeight when FIXEDTITLE is set.
					shapeLimit.setTop(xSLbQ);
					shapeLimit.setBottom(xLLbQ.getBottom());
				}
				else
				{
					if (xTLbQ == true)
					{
						shapeLimit.setLeft(xLLbQ.getLeft());
						shapeLimit.setRight(xLLbQ.getRight());
						if (xeLbQ == true)
							shapeLimit.setTop(xSLbQ + valueHeight);
						else
							shapeLimit.setTop(0.0);
						shapeLimit.setBottom(xLLbQ.getBottom());
					}
					else
					{
						shapeLimit.setLeft(xMLbQ.getLeft());
						shapeLimit.setRight(xMLbQ.getRight());
						if (xeLbQ == true)
							shapeLimit.setTop(xSLbQ + valueHeight);
						else
							shapeLimit.setTop(0.0);
						shapeLimit.setBottom(xMLbQ.getBottom());
					}
				}
				// A zero bottom edge leaves no room at all, so the row pass ends quietly without
				// reporting an error.
				if (shapeLimit.getBottom() == 0.0)
					break;

				int nRowcount = 0;
				// Height is reduced by the top of whichever bounds the band was built from: xLLbQ
				// for the first or fixed band, xMLbQ otherwise.
				if (x4LbQ == 0 || xTLbQ == true)
					nRowcount = getRowCount(x4LbQ, shapeLimit.getHeight() - xLLbQ.getTop());
				else
					nRowcount = getRowCount(x4LbQ, shapeLimit.getHeight() - xMLbQ.getTop());

				// As with columns, a zero count would stall the loop, so fixed rows are dropped
				// and an error is sent.
				if (nRowcount < 1) // Cell 크기가 너무 커서 Title Cell 1개도 나타내지 못하는 경우
				{
					xJLbQ = 0;
					OZUtil.SEND_ERROR("CrossTab Error: Can't display row cells because fixed row cell size is too big!!");
					break;
				}
				x4LbQ += nRowcount;
			}
            
			//-----------------------------
			// set currect fix flag
			//-----------------------------
			x5LbQ = 0;
			x4LbQ = 0;

		}


        //=-------------------------------------------------------------------
        //  Title Cell Shape들을 생성하여 page를 채운다.
        //  cell range 정보도 넣어준다.
        //--------------------------------------------------------------------
		private void makeMainTitleShapes(OZLimit tmpLimit, OZList<OZPageItem> page,
			int rIdx, int cIdx, int nCellIndexID,
			int totalDepthW, int totalDepthH, OZArray pColSpan)
		{
			xhMbQ = int.MinValue;
			xgMbQ = int.MinValue;

			OZShape shape;

			// Each template shape in xQLbQ is copied, so the templates stay unchanged, then given
			// to the owner page and offset by tmpLimit's top-left corner.
			for (int i = 0; i < xQLbQ.size(); i++) {
				shape = (OZShape)xQLbQ.get(i).copyMe();
				shape.setOwner(this.mOwnerPage);
				shape.setTop(shape.getTop() + tmpLimit.getTop());
				// With ROWPIVOTHEXTEND (xcMbQ) set, how shapes are widened depends on TitleType
				// (xdMbQ). Types 1 and 3 add xjMbQ to each shape. Type 2 widens each shape by its
				// own xiMbQ entry and shifts it right by the entries of the shapes before it.
				// Example: xiMbQ=[5,10,15] moves shape 2 right by 15 and widens it by 15.
				if (xcMbQ) {
					if (xdMbQ == 2) {
						double w = 0;
						for (int k = 0; k < i; k++)
							w += xiMbQ.get(k);
						shape.setLeft(shape.getLeft() + tmpLimit.getLeft() + w);
					}
					else
						shape.setLeft(shape.getLeft() + tmpLimit.getLeft());

					switch (xdMbQ) {
						case 1:
						case 3:
							shape.setWidth(shape.getWidth() + xjMbQ);
							break;
						case 2:
							shape.setWidth(shape.getWidth() + xiMbQ.get(i));
							break;
					}
				} 
				else {
					shape.setLeft(shape.getLeft() + tmpLimit.getLeft());
				}

				shape.setBindCaption();

				// Type 1 gives each shape index 0,0 spanning totalDepthW by totalDepthH. Type 2
				// puts i in the first index with spans 1 and totalDepthH. Type 3 puts i in the
				// second index with spans totalDepthW and 1. Any other type sets no cell index
				// here.
				switch (xdMbQ) {
					case 1:
						shape.SetCellIndex(nCellIndexID, 0, 0, totalDepthW, totalDepthH);
						break;
					case 2:
						shape.SetCellIndex(nCellIndexID, i, 0, 1, totalDepthH);
						break;
					case 3:
						shape.SetCellIndex(nCellIndexID, 0, i, totalDepthW, 1);
						break;
				}

				OZShape tmpShape = shape;

				// OUTER_LINE_TYPE (xeMbQ) 1 copies the component's top border only to cell row 0
				// of the first block (rIdx 0), and its left border only to cell column 0 of the
				// first block (cIdx 0). The top-left radius goes only where both hold. Type 2
				// ignores rIdx and cIdx, so every block gets the outer edges. Other values leave
				// the borders as copied.
				switch (xeMbQ) {
					case 1:
						if (shape.GetCellIDData().mRowIndex == 0 && rIdx == 0) {
							shape.setBorderTop(getBorderTop());
							shape.setBorderDashTop(getBorderDashTop());
							shape.setBorderDashOffsetTop(getBorderDashOffsetTop());
							if (shape.GetCellIDData().mColIndex == 0 && cIdx == 0) {
								shape.setBorderRadiusTopLeft(getBorderRadiusTopLeft());
							}
						}
						if (shape.GetCellIDData().mColIndex == 0 && cIdx == 0) {
							shape.setBorderLeft(getBorderLeft());
							shape.setBorderDashLeft(getBorderDashLeft());
							shape.setBorderDashOffsetLeft(getBorderDashOffsetLeft());
						}
						break;

					case 2:
						if (shape.GetCellIDData().mRowIndex == 0) {
							shape.setBorderTop(getBorderTop());
							shape.setBorderDashTop(getBorderDashTop());
							shape.setBorderDashOffsetTop(getBorderDashOffsetTop());
							if (shape.GetCellIDData().mColIndex == 0) {
								shape.setBorderRadiusTopLeft(getBorderRadiusTopLeft());
							}
						}
						if (shape.GetCellIDData().mColIndex == 0) {
							shape.setBorderLeft(getBorderLeft());
							shape.setBorderDashLeft(getBorderDashLeft());
							shape.setBorderDashOffsetLeft(getBorderDashOffsetLeft());
						}
						break;
				}

				// Records each shape's left and right x positions in pColSpan, at its start column
				// and at its start plus span. Example: column 1 with span 2, left 30 and width 40
				// sets [1]=30 and [3]=70. Later shapes overwrite shared indexes.
				if (pColSpan != null) {
					ShapeCellID cellid = shape.GetCellIDData();
					pColSpan.SetAtGrow(cellid.mColIndex, shape.getLeft());
					pColSpan.SetAtGrow(cellid.mColIndex + cellid.mNumOfCols,
						shape.getLeft() + shape.getWidth());
				}
				page.push(tmpShape);
			}
		}

		/// <summary>
		/// Length of the cross key. Without x6LbQ it is row pivots plus column pivots; with it, it
		/// is one side plus one, chosen by x8LbQ, and both x7LbQ branches give the same result.
		/// Example with xqLbQ=2 and xrLbQ=3: 5 without x6LbQ, 3 with x8LbQ, 4 without x8LbQ.
		/// </summary>
		private int getTitleNumVector() {
			if (!x6LbQ) {
				return xqLbQ + xrLbQ;
			}
			else {
				if (x7LbQ) {
					if (x8LbQ) {
						return xqLbQ + 1;
					}
					else {
						return xrLbQ + 1;
					}
				}
				else {
					if (x8LbQ) {
						return xqLbQ + 1;
					}
					else {
						return xrLbQ + 1;
					}
				}
			}
		}

		/// <summary>
		/// The group index is kept only when the given dataset is the one already held in xkjbQ;
		/// any other dataset resets it to group 0.
		/// </summary>
		public void setUpDataSet(OZDataSet ozds, int gds)
		{
			if (xkjbQ == ozds) {
				x6ubQ = gds;
			}
			else {
				x6ubQ = 0;
			}
		}

		public override OZDataSet getJScriptDataSource(ref int gds)
		{
			gds = x6ubQ;
			return xkjbQ;
		}

		/// <summary>
		/// Returns false, with no table built, when there is no dataset, the group holds no data,
		/// or a field or key error occurs. On success xCLbQ holds the merged rows and xkjbQ is
		/// cleared.
		/// </summary>
		public bool makeCTData(OZPDC pDC, OZDataSet ozds, int gds)
		{
			xFmbQ = pDC;
			OZCDataKey tmpKey;
			OZAttributeData tmpAttr;

			int tmpRowPivotSize = xqLbQ;

			if (xkjbQ == null)
				return false;

			// For the same dataset the group cursor is rewound. For another one, a negative group
			// index first has its position set to 0,0.
			if (xkjbQ == ozds) {
				xkjbQ.first(x6ubQ);
			}
			else {
				if (xkjbQ.getGroupIndex(x6ubQ) < 0) {
					xkjbQ.setGroupPosition(x6ubQ, 0, 0);
				}
				else {
					xkjbQ.first(x6ubQ);
				}
			}

			if (!xkjbQ.isContainData(x6ubQ)) {
				return false;
			}

			bool tmpIgnoreNullData = true;
			// With CONVERTED (xbMbQ) set, null rows are kept during the load, and the previous
			// setting is put back after a successful pass.
			if (xbMbQ) {
				tmpIgnoreNullData = xkjbQ.getIgnoreNullData();
				xkjbQ.setIgnoreNullData(false);
			}

			//이전 버전 Compatible //
			if (x6LbQ && x7LbQ) {
				if (x8LbQ) {
					tmpAttr = new OZAttributeData();
					tmpAttr.setInvisible(true);
					tmpAttr.setNoSummaryBind(true);
					this.addRowPivots(tmpAttr);
					xqLbQ++;
					tmpRowPivotSize++;
				}
				else {
					tmpAttr = new OZAttributeData();
					tmpAttr.setInvisible(true);
					tmpAttr.setNoSummaryBind(true);
					this.addColPivots(tmpAttr);
					xrLbQ++;
				}
			}
			//------------------//

			OZNumberArray tmpSummaryValueType = new OZNumberArray();
			// Gives each value field a type code: 2 for the numeric field types listed when the
			// summary is one of the nine names, 3 for every other case. If a field type lookup
			// throws, the remaining rows are consumed and the load fails.
			try {
				for (int i = 0; i < xsLbQ; i++) {
					tmpAttr = xpLbQ.GetAt(i);
					switch (xkjbQ.getFieldType(tmpAttr.getFieldName())) {
						// Number
						case -6:
						case -5:
						case 2:
						case 3:
						case 4:
						case 5:
						case 6:
						case 7:
						case 8:
							if (
								OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "SUM") || 
								OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "H_ACC") ||
								OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "H_PER") || 
								OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "V_ACC") ||
								OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "V_PER") || 
								OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "AVG") ||
								OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "MAX") ||
								OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "MIN") || 
								OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "CNT")
								) 
							{
								tmpSummaryValueType.Add(2);
							} 
							else 
							{
								tmpSummaryValueType.Add(3);
							}
							break;

						// String
						default:
							tmpSummaryValueType.Add(3);
							break;
					}
				}
			} catch (OZException e) {
				OZUtil.SEND_ERROR("CrossTab Error : " + e.getErrorMessage());
				while (xkjbQ.nextRow(x6ubQ)) {}
				return false;
			}

			// Pivots are passed to the table as hash codes of their field names, in pivot order.
			OZNumberArray tmpRowPivotName = new OZNumberArray();
			for (int i = 0; i < xnLbQ.GetSize(); i++) {
				tmpAttr = xnLbQ.GetAt(i);
				tmpRowPivotName.Add(tmpAttr.GetFieldNameHashcode());
			}
			OZNumberArray tmpColPivotName = new OZNumberArray();
			for (int i = 0; i < xoLbQ.GetSize(); i++) {
				tmpAttr = xoLbQ.GetAt(i);
				tmpColPivotName.Add(tmpAttr.GetFieldNameHashcode());
			}

			// One more type-2 slot is added after the xsLbQ value slots; index xsLbQ later
			// receives the source row number (put_double below).
			tmpSummaryValueType.Add(2);
			int tmpCrossKeySize = getTitleNumVector();
			xCLbQ = new OZDataTable_Cross(-1, xkjbQ.getRowCount(x6ubQ),
				tmpRowPivotName, tmpColPivotName, tmpSummaryValueType, 
				tmpCrossKeySize, tmpRowPivotSize, mApp.getDes());

			// tmpHash holds a running sum and tmpAvgHash a running count for each AVG cell. The
			// key is the full key text plus the field name plus the value index, so two AVG fields
			// on the same field stay separate.
			JavaMap<string, double> tmpHash = new JavaMap<string, double>();
			JavaMap<string, double> tmpAvgHash = new JavaMap<string, double>();

			while (xkjbQ.nextRow(x6ubQ))
			{
				tmpKey = new OZCDataKey(tmpCrossKeySize);
				try {
					// Plain mode puts row pivot values at slots 0..xqLbQ-1 and column pivot values
					// after them. A missing field is skipped silently and leaves its slot unset.
					if (!x6LbQ) {
						for (int i = 0; i < xqLbQ; i++) {
							try{
								tmpKey.add(
									xkjbQ.getString(x6ubQ,
									xkjbQ.getFieldIndex(
									xnLbQ.get(i).getFieldName())), i);
							} catch (OZFieldNotFoundException e) { }
						}

						for (int i = 0; i < xrLbQ; i++) {
							try {
								tmpKey.add(xkjbQ.getString(x6ubQ,
									xkjbQ.getFieldIndex(
									xoLbQ.get(i).getFieldName())), i + xqLbQ);
							} catch (OZFieldNotFoundException e) { }
						}
					}
					else {
						// List mode with a row dummy fills the real row pivots except the last.
						// The last row slot gets the running counter x9LbQ, so every record gets
						// its own key, and "dummy" fills the single column slot. Example: xqLbQ=2
						// after the increment gives key [field value, "0", "dummy"], then [..,
						// "1", ..].
						if (x7LbQ) {
							if (x8LbQ) {
								for (int i = 0; i < xqLbQ - 1; i++) {
									try{
										tmpKey.add(
											xkjbQ.getString(x6ubQ,
												xkjbQ.getFieldIndex(xnLbQ.get(i).getFieldName())),i);
									} catch (OZFieldNotFoundException e) { }
								}
								tmpKey.add(OZUtil._toString(x9LbQ++), xqLbQ - 1);
								tmpKey.add("dummy", xqLbQ);
							}
							else {
								tmpKey.add("dummy", 0);
								for (int i = 0; i < xrLbQ - 1; i++) {
									try{
										tmpKey.add(
											xkjbQ.getString(x6ubQ,
												xkjbQ.getFieldIndex(xoLbQ.get(i).getFieldName())),i + xqLbQ);
									} catch (OZFieldNotFoundException e) { }
								}
								tmpKey.add(OZUtil._toString(x9LbQ++), xrLbQ - 1 + xqLbQ);
							}
						}
						else {
							if (x8LbQ) {
								for (int i = 0; i < xqLbQ; i++) {
									try {
										tmpKey.add(xkjbQ.getString(x6ubQ,
											xkjbQ.getFieldIndex(xnLbQ.get(i).getFieldName())), i);
									} catch (OZFieldNotFoundException e) { }
								}
								tmpKey.add("dummy", xqLbQ);
							}
							else {
								tmpKey.add("dummy", 0);
								for (int i = 0; i < xrLbQ; i++) {
									try{
										tmpKey.add(
											xkjbQ.getString(x6ubQ,
											xkjbQ.getFieldIndex(xoLbQ.get(i).getFieldName())),i + xqLbQ);
									} catch (OZFieldNotFoundException e) { }
								}
							}
						}
					}
				} 
				catch (OZException e) 
				{
					OZUtil.SEND_ERROR("CrossTab Error : " + e.GetErrorMessageSuper());
					while (xkjbQ.nextRow(x6ubQ)) { }
					tmpKey = null;
					xCLbQ = null;
					return false;
				}

				bool r;
				try
				{
					// A key with no parts ends the whole load with false, not just this row.
					if (tmpKey.getSize() == 0)
					{
						while (xkjbQ.nextRow(x6ubQ)) { }
						tmpKey = null;
						xCLbQ = null;
						return false;
					}
					r = xCLbQ.init(tmpKey, xkjbQ.getCurrentRow(x6ubQ)); 
				} 
				catch (OZInternalException e) 
				{
					// OZInternalException is passed on to the caller. Any other exception drains
					// the rows and fails the load; the more specific catch must stay first.
					throw e;
				} 
				catch (OZBaseException ignored) 
				{
					while (xkjbQ.nextRow(x6ubQ)) { }
					tmpKey = null;
					xCLbQ = null;
					return false;
				}

				// When init returns true, this row is folded into values already stored for the
				// key (read with get_String). Otherwise the else branch stores the row's own
				// values as the first entries.
				if (r) 
				{
					for (int i = 0; i < xsLbQ; i++) 
					{
						tmpAttr = xpLbQ.get(i);
						string field = tmpAttr.getFieldName();
						string v = xCLbQ.get_String(i);
						// The sum-style summaries add numbers. The marker string stands for no
						// value yet, so the row's value starts the sum. If the stored value fails
						// to parse, the row's value replaces it; if that fails too, the slot keeps
						// its old text, because continue skips put_String.
						if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "SUM") ||
							OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "H_ACC") ||
							OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "H_PER") ||
							OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "V_ACC") ||
							OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "V_PER"))
						{
							try {
								if (OZStringUtil.equals(v, "^%OZ_VIRTUAL_NULL$#")) {
									v = OZUtil.valueOf(OZUtil._ttof(xkjbQ.getString(x6ubQ,
										xkjbQ.getFieldIndex(field))));
								} else {
									v = OZUtil.valueOf(
										OZUtil._ttof(v) + OZUtil._ttof(xkjbQ.getString(
										x6ubQ, xkjbQ.getFieldIndex(field))));
								}
							} catch (OZFieldNotFoundException e)
							{
								continue;
							} catch (OZBaseException e) {
								try {
									v = OZUtil.valueOf(OZUtil._ttof(xkjbQ.getString(
										x6ubQ, xkjbQ.getFieldIndex(field))));
								}
								catch (OZBaseException ex) {
									OZDebugUtil.printStackTrace_Debug(e);
									continue;
								}
							}
						} 
						else if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "AVG"))
						{
							// Example: rows 4, 6, 8 under one key. The first row stores "4". The
							// second makes sum 10 and count 2, giving "5". The third gives sum 18
							// and count 3, giving "6". If parsing the stored text fails on the
							// first merge, only the row's value starts the sum.
							string key = tmpKey.getAllKey() + field + OZUtil._toString(i);

							int nCount = 1;
							try
							{
								double newCount;
								double oldValue;
								double newValue = OZUtil._ttof(xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field)));
								if (!tmpHash.containsKey(key)) {
									try {
										newValue = OZUtil._ttof(v) + newValue;
									} catch (OZBaseException ex) {
										OZDebugUtil.printStackTrace_Debug(ex);
									}
								} else {
									oldValue = tmpHash.get(key);
									newValue = oldValue + newValue;
								}
								tmpHash.put(key, newValue);

								// The first merge counts 2, the stored first row plus this one,
								// unless the first value was the marker and CONVERTED is off; then
								// only this row counts.
								if (!tmpAvgHash.containsKey(key)) {
									// ^%OZ_VIRTUAL_NULL$#이 들어왔을 경우 0값으로 계산을 해주는데 아래 텍스트와 같이 Null 아닌 데이터가 카운트가 되도록 수정함.
									if(!xbMbQ && OZStringUtil.equals(v, "^%OZ_VIRTUAL_NULL$#"))
										nCount = 1;
									else
										nCount = 2;
								} else {
									newCount = tmpAvgHash.get(key);
									nCount = (int)newCount + 1;
								}
								tmpAvgHash.put(key, nCount);
								v = (newValue / nCount).ToString();
							} catch (OZBaseException ex) {
								// With CONVERTED set, a row whose value cannot be read still
								// raises the count, but the stored text is not updated for that
								// row.
								if(xbMbQ) {
									if (!tmpAvgHash.containsKey(key)) {
										nCount = 2;
									}else {
										nCount = (int)tmpAvgHash.get(key);
										nCount++;
									}
									tmpAvgHash.put(key, nCount);
								}
								continue;
							}
						}
						else if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "MAX"))
						{
							try
							{
								// MAX and MIN keep the row's original string, not a reformatted
								// number. A stored value that fails to parse is replaced by the
								// row's string.
								if (OZStringUtil.equals(v, "^%OZ_VIRTUAL_NULL$#")) {
									v = xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
								} else if (OZUtil._ttof(v) < OZUtil._ttof(xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field)))) {
									v = xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
								}
							} catch (OZFieldNotFoundException e) {
								continue;
							} catch (OZBaseException e) {
								try {
									v = xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
								} catch (OZBaseException e1) {
									continue;
								}
							}
						}
						else if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "MIN"))
						{
							try {
								if (OZStringUtil.equals(v, "^%OZ_VIRTUAL_NULL$#")) {
									v = xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
								} else if (OZUtil._ttof(v) > OZUtil._ttof(xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field)))) {
									v = xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
								}
							} catch (OZFieldNotFoundException e) {
								continue;
							} catch (OZBaseException e) {
								try {
									v = xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
								} catch (OZBaseException e1) {
									continue;
								}
							}
						}
						else if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "CNT"))
						{
							try {
								// Without CONVERTED, reading the field first means an unreadable
								// field skips the count instead of adding one. "1" replaces the
								// marker, and any other value is parsed and increased by one.
								if(!xbMbQ)
									xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
								if (v.Equals("^%OZ_VIRTUAL_NULL$#")) {
									v = "1";
								} else {
									v = OZUtil._toString(OZUtil._ttoi(v) + 1);
								}
							} catch (OZFieldNotFoundException e) {
								continue;
							} catch (OZBaseException e) {
								try {
									xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
								} catch (OZBaseException e1) {
									continue;
								}
							}
						}
						else {
							// Any other summary keeps all values as text, joined by newlines in
							// row order.
							try {
								if (OZStringUtil.equals(v, "^%OZ_VIRTUAL_NULL$#")) {
									v = xkjbQ.getString(x6ubQ,
										xkjbQ.getFieldIndex(field));
								} else {
									v = v + "\n" + xkjbQ.getString(x6ubQ,
										xkjbQ.getFieldIndex(field));
								}
							} catch (OZFieldNotFoundException e) {
								continue;
							}
						}
						xCLbQ.put_String(i, v);
					}
				} 
				else {
					// First row for a key: CNT starts at "1", or "0" when CONVERTED is off and the
					// field cannot be read. Other fields store the raw value, or the marker when
					// unreadable, so a later row can take its place.
					for (int j = 0; j < xsLbQ; j++) {
						tmpAttr = xpLbQ.get(j);
						string field = tmpAttr.getFieldName();
						string v = "";
						if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "CNT")) {
							v = "1";
							if(!xbMbQ) {
								try {
									xkjbQ.getString(x6ubQ, xkjbQ.getFieldIndex(field));
								} catch (OZException e) {
									while (xkjbQ.nextRow(x6ubQ)) { }
									tmpKey = null;
									xCLbQ = null;
									return false;
								} catch (OZBaseException e) {
									v = "0";
								}
							}
						} else {
							try {
								v = xkjbQ
									.getString(x6ubQ,
									xkjbQ.getFieldIndex(field));
							} catch (OZException e) {
								while (xkjbQ.nextRow(x6ubQ)) { }
								tmpKey = null;
								xCLbQ = null;
								return false;
							} catch (OZBaseException e) {
								v = "^%OZ_VIRTUAL_NULL$#";
							}
						}
						xCLbQ.put_String(j, v);
					}
					xCLbQ.put_double(xsLbQ, xkjbQ.getCurrentRow(x6ubQ));
				}
				tmpKey = null;
			}

			// Accumulations and percentages need every row merged, so they run only after the
			// loop, once per value field.
			for (int i = 0; i < xsLbQ; i++) 
			{
				tmpAttr = xpLbQ.get(i);
				if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "H_ACC")) 
				{
					xCLbQ.calHacc(i);
				} 
				else if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "V_ACC"))
				{
					xCLbQ.calVacc(i);
				} 
				else if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "H_PER")) 
				{
					xCLbQ.calHper(i);
				}
				else if (OZStringUtil.equals(tmpAttr.GetSummaryStringBind(), "V_PER")) 
				{
					xCLbQ.calVper(i);
				}
			}
			
			if(xbMbQ)
			{
				xkjbQ.setIgnoreNullData(tmpIgnoreNullData);
			}
			
			// Clearing the dataset means a second call returns false at the null check until a
			// dataset is set again.
			xkjbQ = null;
			return true;

		}

		/// <summary>
		/// Reading the final index sets x1LbQ to null, so any later call finds no list.
		/// </summary>
		public double getLimitBottom(int limitBottomIdx)
		{
			double v = x1LbQ.get(limitBottomIdx);
			if (limitBottomIdx + 1 >= x1LbQ.size()) {
				x1LbQ = null;
			}
			return v;
		}

		// attribute
		public override bool setAttr(string name, string v) 
		{
			// The base class gets the name first. Names are matched ignoring case, except ODINAME,
			// which goes through OZStringUtil.equals. Boolean attributes are true only for "true"
			// in any case; any other value gives false.
			if (base.setAttr(name, v))
			{
				return true;
			}
			if (OZUtil.CompareNoCase(name, "DATASET") == 0)
			{
				x8KbQ = v;
			}
			else if (OZStringUtil.equals(name, "ODINAME"))
			{
				setODIName(v);
			}
			else if (OZUtil.CompareNoCase(name, "FIXEDTITLE") == 0)
			{
				xeLbQ = OZUtil.CompareNoCase(v, "true") == 0;
			}
			else if (OZUtil.CompareNoCase(name, "AUTOSIZE") == 0)
			{
				xUrQ = OZUtil.CompareNoCase(v, "true") == 0;
			}
			else if (OZUtil.CompareNoCase(name, "ROWCNT") == 0)
			{
				setRowNum(OZUtil._ttoi(v));
			}
			else if (OZUtil.CompareNoCase(name, "COLCNT") == 0)
			{
				setColNum(OZUtil._ttoi(v));
			}
			else if (OZUtil.CompareNoCase(name, "VALUECNT") == 0)
			{
				// VALUECNT also replaces xpLbQ with a new empty vector, dropping value attributes
				// added earlier, so it must be set before they are added.
				xsLbQ = OZUtil._ttoi(v);
				xpLbQ = new OZVector<OZAttributeData>();
			}
			else if (OZUtil.CompareNoCase(name, "ROWCELLCNT") == 0)
			{
				xALbQ = OZUtil._ttoi(v);
			}
			else if (OZUtil.CompareNoCase(name, "COLCELLCNT") == 0)
			{
				xBLbQ = OZUtil._ttoi(v);
			}
			else if (OZUtil.CompareNoCase(name, "LEFTBASIS") == 0)
			{
				xRLbQ = OZUtil._ttof(v);
			}
			else if (OZUtil.CompareNoCase(name, "TOPBASIS") == 0)
			{
				xSLbQ = OZUtil._ttof(v);
			}
			else if (OZUtil.CompareNoCase(name, "ISLIST") == 0)
			{
				x7LbQ = OZUtil.CompareNoCase(v, "true") == 0;
			}
			else if (OZUtil.CompareNoCase(name, "DUMMYCHK") == 0)
			{
				x8LbQ = OZUtil.CompareNoCase(v, "true") == 0;
			}
			else if (OZUtil.CompareNoCase(name, "FIXEDPOSITION") == 0)
			{
				xTLbQ = OZUtil.CompareNoCase(v, "true") == 0;
			}
			else if (OZUtil.CompareNoCase(name, "MERGECELL") == 0)
			{
				xaMbQ = OZUtil.CompareNoCase(v, "true") == 0;
			}
			else if (OZUtil.CompareNoCase(name, "CONVERTED") == 0)
			{
				xbMbQ = OZUtil.CompareNoCase(v, "true") == 0;
			}
			else if (OZUtil.CompareNoCase(name, "TitleType") == 0)
			{
				xdMbQ = OZUtil._ttoi(v);
			}
			else if (OZUtil.CompareNoCase(name, "OUTER_LINE_TYPE") == 0)
			{
				xeMbQ = OZUtil._ttoi(v);
			}
			else if (OZUtil.CompareNoCase(name, "ROWPIVOTHEXTEND") == 0)
			{
				xcMbQ = OZUtil.CompareNoCase(v, "true") == 0;
			}
			else if (OZUtil.CompareNoCase(name, "FITTORIGHTMARGIN") == 0)
			{
				xfMbQ = OZUtil._ttoi(v);
			}
			else
			{
				// Unrecognised names return false, so callers can tell which attributes this class
				// handles.
				return false;
			}
			return true;
		}

		public override object getAttr(string name)
		{
			// CONVERTED, TitleType and OUTER_LINE_TYPE can be set but are not read back here; they
			// fall through to NOT_FOUND. ROWCNT and COLCNT report xqLbQ and xrLbQ, which
			// makeCTData may have raised by one for the hidden pivot.
			object v = base.getAttr(name);
			if (v != OZUtil.NOT_FOUND)
				return v;

			if (OZUtil.CompareNoCase(name, "DATASET") == 0)
			{
				return x8KbQ;
			}
			else if (OZStringUtil.equals(name, "ODINAME"))
			{
				return getODIName();
			}
			else if (OZUtil.CompareNoCase(name, "FIXEDTITLE") == 0)
			{
				return xeLbQ;
			}
			else if (OZUtil.CompareNoCase(name, "AUTOSIZE") == 0)
			{
				return xUrQ;
			}
			else if (OZUtil.CompareNoCase(name, "ROWCNT") == 0)
			{
				return new OZInteger(xqLbQ);
			}
			else if (OZUtil.CompareNoCase(name, "COLCNT") == 0)
			{
				return new OZInteger(xrLbQ);
			}
			else if (OZUtil.CompareNoCase(name, "VALUECNT") == 0)
			{
				return new OZInteger(xsLbQ);
			}
			else if (OZUtil.CompareNoCase(name, "ROWCELLCNT") == 0)
			{
				return new OZInteger(xALbQ);
			}
			else if (OZUtil.CompareNoCase(name, "COLCELLCNT") == 0)
			{
				return new OZInteger(xBLbQ);
			}
			else if (OZUtil.CompareNoCase(name, "LEFTBASIS") == 0)
			{
				return new OZDoublePositive(xRLbQ);
			}
			else if (OZUtil.CompareNoCase(name, "TOPBASIS") == 0)
			{
				return new OZDoublePositive(xSLbQ);
			}
			else if (OZUtil.CompareNoCase(name, "ISLIST") == 0)
			{
				return x7LbQ;
			}
			else if (OZUtil.CompareNoCase(name, "DUMMYCHK") == 0)
			{
				return x8LbQ;
			}
			else if (OZUtil.CompareNoCase(name, "FIXEDPOSITION") == 0)
			{
				return xTLbQ;
			}
			else if (OZUtil.CompareNoCase(name, "MERGECELL") == 0)
			{
				return xaMbQ;
			}
			else if (OZUtil.CompareNoCase(name, "ROWPIVOTHEXTEND") == 0)
			{
				return xcMbQ;
			}
			else if (OZUtil.CompareNoCase(name, "FITTORIGHTMARGIN") == 0)
			{
				return new OZInteger(xfMbQ);
			}
			else 
			{
				return OZUtil.NOT_FOUND;
			}
		}

		public void initNativePivots()
		{
			// Starts both pivot lists empty; makeCTData later reads these lists to build each
			// row's key.
			xnLbQ = new OZVector<OZAttributeData>();
			xoLbQ = new OZVector<OZAttributeData>();
		}

		public void setVAttr(string name, string v)
		{
			// The first call builds the cell-shape grid from the ROWCELLCNT, COLCELLCNT and
			// VALUECNT values current at that moment. xzLbQ blocks rebuilding, so those counts
			// must be set before the first setVAttr.
			if (!xzLbQ)
			{
				xyLbQ = new OZList<OZList<OZList<OZCellShape>>>(xALbQ);
				for (int row = 0; row < xyLbQ.size(); row++)
				{
					OZList<OZList<OZCellShape>> col = new OZList<OZList<OZCellShape>>(xBLbQ);
					xyLbQ.set(row, col);

					col = xyLbQ.get(row);

					for (int cl = 0; cl < col.size(); cl++)
					{
						OZVector<OZCellShape> s = new OZVector<OZCellShape>(xsLbQ);
						col.set(cl, s);
					}
				}
				xzLbQ = true;
			}

			if (OZUtil.CompareNoCase(name, "LAYOUT") == 0)
			{
				// LAYOUT "2" sets x4KbQ and sizes the summary lists by column cell count; "1"
				// clears it and sizes them by row cell count. Any other value changes neither.
				// IsPossibleSetFixedValueCells later reads x4KbQ to choose its loop order.
				if (OZStringUtil.equals(v, "2"))
				{
					x4KbQ = true;
					xxLbQ = new OZList<OZList<OZSummaryCell>>(xBLbQ);
					for (int cl = 0; cl < xxLbQ.size(); cl++)
					{
						OZVector<OZSummaryCell> s = new OZVector<OZSummaryCell>(xsLbQ);
						xxLbQ.set(cl, s);
					}
				}
				else if (OZStringUtil.equals(v, "1")) 
				{
					x4KbQ = false;
					xxLbQ = new OZList<OZList<OZSummaryCell>>(xALbQ);
					for (int cl = 0; cl < xxLbQ.size(); cl++)
					{
						OZVector<OZSummaryCell> s = new OZVector<OZSummaryCell>(xsLbQ);
						xxLbQ.set(cl, s);
					}
				}
			}
			else if (OZUtil.CompareNoCase(name, "SHOWTITLE") == 0) 
			{
				xNLbQ = OZUtil.CompareNoCase(v, "true") == 0;
			}
		}

        //=-------------------------------------------------------------------
        //  RowTree와 ColTree를 만들고 VTree도 만든다.
        //--------------------------------------------------------------------
		private bool makeTree(OZXCrossTree pRowTree, OZXCrossTree pColTree) 
		{
			// Title Search Vector 생성
			OZCIntSearchKey key = new OZCIntSearchKey(getTitleNumVector());

			// X축 pivot 정보로 RowTree  만들기
			if (!rowTreeMaking(pRowTree, -1, xqLbQ - 1, key,  pRowTree.getRoot()))
				return false;

			// Y축 pivot 정보로 ColTree  만들기
			if (!colTreeMaking(pColTree, -1, xrLbQ - 1, key, pColTree.getRoot()))
				return false;

			// rowVTree 만들기
			pRowTree.setCurNode(pRowTree.getVRoot());
			// If either tree build fails, the method returns before this point, so no value
			// subtrees are made.
			OZXCrossNode ptNode = pRowTree.getRoot();
			pRowTree.setCurNode(ptNode);

			OZList<OZXCrossNode> lsVector = ptNode.getChildrenVector();
			int number = ptNode.getNumOfChildren();

			// Each top-level child of the root gets a value subtree, sized by that child's number
			// of leaves.
			for (int i = 0; i < number; i++) 
			{
				OZXCrossNode head = lsVector.get(i);
				rowVTadd(pRowTree, head, head.getNumOfLeaves());
			}
			
			// colVTree 만들기
			pColTree.setCurNode(pColTree.getVRoot());
			ptNode = pColTree.getRoot();
			pColTree.setCurNode(ptNode);

			lsVector = ptNode.getChildrenVector();
			number = ptNode.getNumOfChildren();

			for (int i = 0; i < number; i++) 
			{
				OZXCrossNode head = lsVector.get(i);
				colVTadd(pColTree, head, head.getNumOfLeaves());
			}

			return true;
		}
	}
