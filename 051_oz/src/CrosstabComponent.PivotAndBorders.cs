internal partial class CrosstabComponent : OZContainer
{

    public void XdLq()
	{
		runscript_(XGYq(), null, 0);
	}

	/// <summary>
	/// Swaps the field settings of two pivot levels, each picked by an axis and a depth. Axis 0
	/// picks the row list xnLbQ and any other axis value picks the column list xoLbQ. Each depth is
	/// checked against its own list before swapPivot runs. For example, Pivot(0, 1, 1, 0) exchanges
	/// the row level at depth 1 with the column level at depth 0. Neither node moves, so the layout
	/// shapes stay where they are.
	/// </summary>
	public void Pivot(int fromAxis, int fromDepth, int toAxis, int toDepth)
	{
		if (fromAxis < 0 || toAxis < 0 || fromDepth < 0 || toDepth < 0) 
		{
			zyuZ.SEND_ERROR("Error: Pivot: depth < 0");
			return;
		}
		
		// Naming the same level twice is a no-op and sends no error.
		if(fromAxis == toAxis && fromDepth == toDepth) return;
		if(fromAxis == 0)	//row
		{
			if(fromDepth >= xnLbQ.size())
			{
				zyuZ.SEND_ERROR("Error: Pivot: depth > pivot length");
				return;
			}
			if(toAxis == 0)	//to row
			{
				if(toDepth >= xnLbQ.size())
				{
					zyuZ.SEND_ERROR("Error: Pivot: depth > pivot length");
					return;
				}
				swapPivot(xnLbQ.get(fromDepth), xnLbQ.get(toDepth));
			}
			else //to col
			{
				if(toDepth >= xoLbQ.size())
				{
					zyuZ.SEND_ERROR("Error: Pivot: depth > pivot length");
					return;
				}
				swapPivot(xnLbQ.get(fromDepth), xoLbQ.get(toDepth));
			}
		}
		else	//column
		{
			if(fromDepth >= xoLbQ.size())
			{
				zyuZ.SEND_ERROR("Error: Pivot: depth > pivot length");
				return;
			}
			if(toAxis == 0)	//to row
			{
				if(toDepth >= xnLbQ.size())
				{
					zyuZ.SEND_ERROR("Error: Pivot: depth > pivot length");
					return;
				}
				swapPivot(xoLbQ.get(fromDepth), xnLbQ.get(toDepth));
			}
			else //to col
			{
				if(toDepth >= xoLbQ.size())
				{
					zyuZ.SEND_ERROR("Error: Pivot: depth > pivot length");
					return;
				}
				swapPivot(xoLbQ.get(fromDepth), xoLbQ.get(toDepth));
			}
		}
	}

    /// <summary>
    /// Deletes one pivot level from the row axis (axis 0) or the column axis (any other value). Its
    /// cells are cut out of the xyLbQ grid, and the remaining cells, header shapes and title lines
    /// move by the width and height the level took up. When the level is the last one on its axis,
    /// it is kept as a NON placeholder instead of being dropped from the list. Every error returns
    /// before any state changes.
    /// </summary>
    public void removePivot(int axis, int depth)
	{
		if(depth < 0)
		{
			zyuZ.SEND_ERROR("Error: removePivot: depth < 0");
			return;
		}
		zZmZ pMainNode;
		int i, j, prevStart, delStart, delEnd, tempi, i1, j1;
		double xOffset = 0, yOffset = 0;
		OZList<OZList<OZList<CrossTabLabel>>> temp;
		CrossTabLabel pGridText;
		OZCrossTabShape pFieldText;
		zZmZ pNode;
		
		
		if(axis == 0)	//row
		{
			if(depth >= xnLbQ.size())
			{
				zyuZ.SEND_ERROR("Error: removePivot: depth > pivot length");
				return;
			}
			// x6LbQ set with x8LbQ clear is the state this method leaves once the last row level
			// has been turned into a NON placeholder, so there is nothing left to remove.
			if(x6LbQ && !x8LbQ) //no pivot
			{
				zyuZ.SEND_ERROR("Error: removePivot: no pivot to remove");
				return;
			}
			// Both flags set is the state left once the column side is a placeholder, so the only
			// remaining row level must stay.
			if(x6LbQ && x8LbQ && xqLbQ == 1)
			{
				zyuZ.SEND_ERROR("Error: removePivot: no pivot to remove");
				return;
			}
			
			pMainNode = xnLbQ.get(depth);
			
			// xOffset is the width of the level's title shape, and summary levels add none.
			// yOffset is the sum of the heights of its XIhbq field shapes, and NON levels add
			// none.
			if(pMainNode.X4abq())	xOffset = 0;
			else xOffset = pMainNode.XFhbq().getWidth();
			if(zyuZ.CompareNoCase(pMainNode.xfTbQ.get(0), "NON") == 0)	yOffset = 0;
			else
			{
				for(i = 0; i < pMainNode.XIhbq(); i++)
				{
					yOffset += pMainNode.xgTbQ.get(i).getHeight();
				}
			}
			
			// A NON level has no grid rows of its own. delStart = xALbQ puts the delete range past
			// the last row, so every row is kept and only shifted left.
			if(zyuZ.CompareNoCase(pMainNode.xfTbQ.get(0), "NON") == 0)	//NON
			{
				delStart = xALbQ;
				temp = new OZList<OZList<OZList<CrossTabLabel>>>(xALbQ);
				for(i = 0; i < xALbQ; i++)
				{
					OZList<OZList<CrossTabLabel>> twe2 = new OZList<OZList<CrossTabLabel>>(xBLbQ);
					temp.set(i, twe2);
					for(j = 0; j < xBLbQ; j++)
					{
						OZList<CrossTabLabel> tempk = new OZList<CrossTabLabel>(xsLbQ);
						temp.get(i).set(j, tempk);
					}
				}
			}
			else
			{
				// Otherwise the new grid is XIhbq rows shorter, and getDelPoint gives the first
				// row to drop.
				delStart = getDelPoint(xnLbQ, depth);
				temp = new OZList<OZList<OZList<CrossTabLabel>>>(xALbQ - pMainNode.XIhbq());
				for(i = 0; i < xALbQ - pMainNode.XIhbq(); i++)
				{
					OZList<OZList<CrossTabLabel>> twe3 = new OZList<OZList<CrossTabLabel>>(xBLbQ);
					temp.set(i, twe3);
					for(j = 0; j < xBLbQ; j++)
					{
						OZList<CrossTabLabel> tempk2 = new OZList<CrossTabLabel>(xsLbQ);
						temp.get(i).set(j, tempk2);
					}
				}
			}
			
			// For example, delStart 6 and XIhbq 2 give delEnd 7, so rows 6 and 7 are dropped.
			delEnd = delStart + pMainNode.XIhbq() - 1;
			int nTempYindex = 0;
			
			int te;
			i1 = (te = nTempYindex);
			j1 = te;
			tempi = te;
			// Rows before the range only move left. Rows after it also move up by yOffset to close
			// the gap. tempi counts rows written into temp, so the kept rows pack together.
			for(i = 0; i < xALbQ; i++)
			{
				if(i < delStart)
				{
					j1 = 0;
					for(j = 0; j < xBLbQ; j++)
					{
						i1 = 0;
						for(prevStart = 0; prevStart < xsLbQ; prevStart++)
						{
							pGridText = xyLbQ.get(i).get(j).get(prevStart);
							pGridText.setLeft(pGridText.getLeft() - xOffset);
							temp.get(tempi).get(j1).set(i1, pGridText);
							i1++;
						}
						j1++;
					}
					tempi++;
				}
				else if(i > delEnd)
				{
					j1 = 0;
					for(j = 0; j < xBLbQ; j++)
					{
						i1 = 0;
						for(prevStart = 0; prevStart < xsLbQ; prevStart++)
						{
							pGridText = xyLbQ.get(i).get(j).get(prevStart);
							pGridText.setLeft(pGridText.getLeft() - xOffset);
							pGridText.setTop(pGridText.getTop() - yOffset);
							temp.get(tempi).get(j1).set(i1, pGridText);
							i1++;
						}
						j1++;
					}
					tempi++;
				}
			}
			// The row count changes only after the copy loop, which still has to read the old
			// xALbQ rows. It must change before the xxLbQ loop below, which sizes by the new
			// count.
			if(zyuZ.CompareNoCase(pMainNode.xfTbQ.get(0), "NON") != 0)
			{
				xALbQ -= pMainNode.XIhbq();
			}
			
			xyLbQ = temp;
			
						
			// Shallower levels span the removed one, so their title shapes lose yOffset of height,
			// and their field shapes lose xOffset of width.
			for(i = 0; i < depth; i++)
			{
				pNode = xnLbQ.get(i);
				
				if(!pNode.X4abq())	//not summary
				{
					pNode.XFhbq().setHeight(pNode.XFhbq().getHeight() - yOffset);
					
					if(zyuZ.CompareNoCase(pNode.xfTbQ.get(0), "NON") != 0 && xOffset != 0)	//not NON
					{
						for(j = 0; j < pNode.XIhbq(); j++)
						{
							pFieldText = pNode.xgTbQ.get(j);
							pFieldText.setWidth(pFieldText.getWidth() - xOffset);
						}
					}
				}
			}
			// Deeper row levels, the column headers and the xxLbQ shapes sit to the right of the
			// removed header column. All of them move left by its width.
			if(xOffset != 0)
			{
				for(i = depth + 1; i < xnLbQ.size(); i++)
				{
					pNode = xnLbQ.get(i);
					if(pNode != null && !pNode.X4abq())	//not summary
					{
						pNode.XFhbq().setLeft(pNode.XFhbq().getLeft() - xOffset);
						
						if(zyuZ.CompareNoCase(pNode.xfTbQ.get(0), "NON") != 0)	//not NON
						{
							for(j = 0; j < pNode.XIhbq(); j++)
							{
								pFieldText = pNode.xgTbQ.get(j);
								pFieldText.setLeft(pFieldText.getLeft() - xOffset);
							}
						}
					}
				}

				// The column headers move only unless both x6LbQ and x8LbQ are set.
				if(!x6LbQ || !x8LbQ)
				{
					for(i = 0; i < xoLbQ.size(); i++)
					{
						pNode = xoLbQ.get(i);
						if(!pNode.X4abq())	//not summary
						{
							pNode.XFhbq().setLeft(pNode.XFhbq().getLeft() - xOffset);
							
							if(zyuZ.CompareNoCase(pNode.xfTbQ.get(0), "NON") != 0)	//not NON
							{
								for(j = 0; j < pNode.XIhbq(); j++)
								{
									pFieldText = pNode.xgTbQ.get(j);
									pFieldText.setLeft(pFieldText.getLeft() - xOffset);
								}
							}
						}
					}
				}
				// When x4KbQ is clear, xxLbQ is indexed by grid row, using the already reduced
				// xALbQ.
				if(xNLbQ && !x4KbQ)
				{
					for(i = 0; i < xALbQ; i++)
					{
						for(j = 0; j < xsLbQ; j++)
						{
							pFieldText = xxLbQ.get(i).get(j);
							pFieldText.setLeft(pFieldText.getLeft() - xOffset);
						}
					}
				}
			}
			// xRLbQ loses the removed width, and the title line shapes are then resized to match.
			xRLbQ -= xOffset;
			remakeMainTitleShapes(true, depth, xnLbQ.size(), xOffset, yOffset);
			
			// Removing the last row level turns node 0 into a one-field NON placeholder with field
			// ID 0 and summary ID -1. Setting x6LbQ and clearing x8LbQ makes a later row removal
			// fail at the first guard.
			if(xqLbQ == 1)
			{
				OZList<string> twe4 = new OZList<string>();
				twe4.push("NON");
				xnLbQ.get(0).xfTbQ = twe4;
				xnLbQ.get(0).xhTbQ = 1;
				xnLbQ.get(0).setFieldID(0);
				xnLbQ.get(0).setSummaryID(-1);
				xnLbQ.get(0).setFieldName("#%$oz*&amp;^");
				x6LbQ = true;
				x8LbQ = false;
				// When x7LbQ is set, xoLbQ is rebuilt with one more slot than xrLbQ, and only the
				// first xrLbQ column nodes are copied into it.
				if(x7LbQ) //don't hide grand total
				{
					OZList<zZmZ> rp = new OZList<zZmZ>(xrLbQ + 1);
					for(i = 0;  i < xrLbQ; i++) rp.set(i, xoLbQ.get(i));
					xoLbQ = rp;
				}
			}
			else
			{
				// The count is decremented first, so the loop bound xqLbQ + 1 still covers every
				// old node, and the node at depth is skipped.
				xqLbQ--;
				OZList<zZmZ> np = new OZList<zZmZ>(xqLbQ);
				j = 0;
				for(i = 0; i < xqLbQ + 1; i++)
				{
					pNode = xnLbQ.get(i);
					if(i < depth)
					{
						for(prevStart=0;prevStart < pNode.xfTbQ.size(); prevStart++)
						{
							// Shallower nodes keep positions in xiTbQ. Any position at or beyond
							// the removed level's field count is pulled back by that count.
							if(pNode.xiTbQ[prevStart] >= pMainNode.XIhbq())
								pNode.xiTbQ[prevStart] -= pMainNode.XIhbq();
						}
						np.set(j++, pNode);
					}
					else if(i > depth)
					{
						np.set(j++, pNode);
					}
				}
				// The new deepest level gets field ID 0.
				np.get(xqLbQ - 1).setFieldID(0);
				xnLbQ = np;
			}
		}
		else	//column
		{
			// The column branch mirrors the row branch with the axes swapped. xOffset comes from
			// field widths, yOffset from the title height, and whole grid columns are dropped.
			if(depth >= xoLbQ.size())
			{
				zyuZ.SEND_ERROR("Error: removePivot: depth > pivot length");
				return;
			}
			// Both flags set means the column side is already a placeholder. x6LbQ set with x8LbQ
			// clear means the rows are a placeholder, so the only column level must stay.
			if(x6LbQ && x8LbQ)
			{
				zyuZ.SEND_ERROR("Error: removePivot: no pivot to remove");
				return;
			}
			
			if(x6LbQ && !x8LbQ && xrLbQ == 1)
			{
				zyuZ.SEND_ERROR("Error: removePivot: no pivot to remove");
				return;
			}
			
			pMainNode = xoLbQ.get(depth);

			if(pMainNode.X4abq())	yOffset = 0;
			else yOffset = pMainNode.XFhbq().getHeight();
			if(zyuZ.CompareNoCase(pMainNode.xfTbQ.get(0), "NON") == 0)	xOffset = 0;
			else
			{
				for(i = 0; i < pMainNode.XIhbq(); i++)
				{
					xOffset += pMainNode.xgTbQ.get(i).getWidth();
				}
			}
			
			// A NON column level drops no grid columns. delStart = xBLbQ keeps them all, and they
			// only move up.
			if(zyuZ.CompareNoCase(pMainNode.xfTbQ.get(0), "NON") == 0)	//NON
			{
				delStart = xBLbQ;
				temp = new OZList<OZList<OZList<CrossTabLabel>>>(xALbQ);
				for(i=0;i < xALbQ;i++)
				{
					OZList<OZList<CrossTabLabel>> twe5  = new OZList<OZList<CrossTabLabel>>(xBLbQ);
					temp.set(i, twe5);
					for(j=0;j < xBLbQ;j++)
					{
						OZList<CrossTabLabel> twe5k  = new OZList<CrossTabLabel>(xsLbQ);
						temp.get(i).set(j, twe5k);
					}
				}
			}
			else
			{
				delStart = getDelPoint(xoLbQ, depth);
				temp = new OZList<OZList<OZList<CrossTabLabel>>>(xALbQ);
				for(i=0;i < xALbQ;i++)
				{
					OZList<OZList<CrossTabLabel>> twe6 = new OZList<OZList<CrossTabLabel>>(xBLbQ - pMainNode.XIhbq());
					temp.set(i, twe6);
					for(j=0;j < xBLbQ - pMainNode.XIhbq();j++)
					{
						OZList<CrossTabLabel> twe6k = new OZList<CrossTabLabel>(xsLbQ);
						temp.get(i).set(j, twe6k);
					}
				}
			}
			delEnd = delStart + pMainNode.XIhbq() - 1;
			int nTempXindex = 0;
			
						
			int te2;
			i1 = (te2 = nTempXindex);
			j1 = te2;
			tempi = te2;
			// The grid is walked column by column, and tempi counts the kept columns. Columns
			// before the range only move up, and columns after it also move left by xOffset.
			for(j = 0; j < xBLbQ; j++)
			{
				if(j < delStart)
				{
					i1 = 0;
					for(i = 0; i < xALbQ; i++)
					{
						j1 = 0;
						for(prevStart = 0; prevStart < xsLbQ; prevStart++)
						{
							pGridText = xyLbQ.get(i).get(j).get(prevStart);
							pGridText.setTop(pGridText.getTop() - yOffset);
							temp.get(i1).get(tempi).set(j1, pGridText);
							j1++;
						}
						i1++;
					}
					tempi++;
				}
				else if(j > delEnd)
				{
					i1 = 0;
					for(i = 0; i < xALbQ; i++)
					{
						j1 = 0;
						for(prevStart = 0; prevStart < xsLbQ; prevStart++)
						{
							pGridText = xyLbQ.get(i).get(j).get(prevStart);
							pGridText.setLeft(pGridText.getLeft() - xOffset);
							pGridText.setTop(pGridText.getTop() - yOffset);
							temp.get(i1).get(tempi).set(j1, pGridText);
							j1++;
						}
						i1++;
					}
					tempi++;
				}
			}
			// xBLbQ shrinks only after the copy, which reads the old column count. It must shrink
			// before the xxLbQ loop, which sizes by grid column.
			if(zyuZ.CompareNoCase(pMainNode.xfTbQ.get(0), "NON") != 0)
			{
				xBLbQ -= pMainNode.XIhbq();
			}
			
			xyLbQ = temp;
			
						
			// Shallower column levels span the removed one, so their title shapes lose xOffset of
			// width, and their field shapes lose yOffset of height.
			for(i = 0; i < depth; i++)
			{
				pNode = xoLbQ.get(i);
				
				if(!pNode.X4abq())	//not summary
				{
					pNode.XFhbq().setWidth(pNode.XFhbq().getWidth() - xOffset);
					
					if(zyuZ.CompareNoCase(pNode.xfTbQ.get(0), "NON") != 0 && yOffset != 0)	//not NON
					{
						for(j = 0; j < pNode.XIhbq(); j++)
						{
							pFieldText = pNode.xgTbQ.get(j);
							pFieldText.setHeight(pFieldText.getHeight() - yOffset);
						}
					}
				}
			}
			
			// Deeper column levels, the row headers (unless x6LbQ is set and x8LbQ clear) and the
			// xxLbQ shapes move up by the removed height.
			if(yOffset != 0)
			{
				for(i = depth + 1; i < xoLbQ.size(); i++)
				{
					pNode = xoLbQ.get(i);
					if(pNode != null && !pNode.X4abq())	//not summary
					{
						pNode.XFhbq().setTop(pNode.XFhbq().getTop() - yOffset);
						
						if(zyuZ.CompareNoCase(pNode.xfTbQ.get(0), "NON") != 0)	//not NON
						{
							for(j = 0; j < pNode.XIhbq(); j++)
							{
								pFieldText = pNode.xgTbQ.get(j);
								pFieldText.setTop(pFieldText.getTop() - yOffset);
							}
						}
					}
				}
				if(!x6LbQ || x8LbQ)
				{
					for(i = 0; i < xnLbQ.size(); i++)
					{
						pNode = xnLbQ.get(i);
						if(!pNode.X4abq())	//not summary
						{
							pNode.XFhbq().setTop(pNode.XFhbq().getTop() - yOffset);
							
							if(zyuZ.CompareNoCase(pNode.xfTbQ.get(0), "NON") != 0)	//not NON
							{
								for(j = 0; j < pNode.XIhbq(); j++)
								{
									pFieldText = pNode.xgTbQ.get(j);
									pFieldText.setTop(pFieldText.getTop() - yOffset);
								}
							}
						}
					}
				}
				if(xNLbQ && x4KbQ)
				{
					for(i = 0; i < xBLbQ; i++)
					{
						for(j = 0; j < xsLbQ; j++)
						{
							pFieldText = xxLbQ.get(i).get(j);
							pFieldText.setTop(pFieldText.getTop() - yOffset);
						}
					}
				}
			}
			xSLbQ -= yOffset;
			remakeMainTitleShapes(false, depth, xoLbQ.size(), xOffset, yOffset);
			
			// Removing the last column level makes node 0 a NON placeholder, and it sets both
			// flags, the state the column guard rejects.
			if(xrLbQ == 1)
			{
				OZList<string> twe7 = new OZList<string>();
				twe7.push("NON");
				xoLbQ.get(0).xfTbQ = twe7;
				xoLbQ.get(0).xhTbQ = 1;
				xoLbQ.get(0).setFieldID(0);
				xoLbQ.get(0).setSummaryID(-1);
				xoLbQ.get(0).setFieldName("#%$oz*&amp;^");
				x6LbQ = true;
				x8LbQ = true;
				if(x7LbQ)	//don't hide grand total
				{
					OZList<zZmZ> rp = new OZList<zZmZ>(xqLbQ + 1);
					for(i = 0;  i < xqLbQ; i++) rp.set(i, xnLbQ.get(i));
					xnLbQ = rp;
				}
			}
			else
			{
				// The removed node is skipped. Shallower nodes' xiTbQ positions are pulled back by
				// its field count, and the new last node gets field ID 0.
				xrLbQ--;
				OZList<zZmZ> np = new OZList<zZmZ>(xrLbQ);
				j = 0;
				for(i = 0; i < xrLbQ + 1; i++)
				{
					pNode = xoLbQ.get(i);
					if(i < depth)
					{
						for(prevStart=0;prevStart < pNode.xfTbQ.size(); prevStart++)
						{
							if(pNode.xiTbQ[prevStart] >= pMainNode.XIhbq())
								pNode.xiTbQ[prevStart] -= pMainNode.XIhbq();
						}
						np.set(j++, pNode);
					}
					else if(i > depth)
					{
						np.set(j++, pNode);
					}
				}
				np.get(xrLbQ - 1).setFieldID(0);
				xoLbQ = np;
			}
		}
		
	}    
	
	/// <summary>
	/// Exchanges the field settings of two levels without moving the nodes. It refuses when their
	/// summary flags differ, when their field counts differ, or when exactly one is NON. All checks
	/// run before any write, so a refused swap changes nothing.
	/// </summary>
	private void swapPivot(zZmZ fromField, zZmZ toField)
	{
		if(fromField.X4abq() != toField.X4abq())
		{
			zyuZ.SEND_ERROR("Error: Pivot: can't pivot");
			return;
		}
		if(fromField.XIhbq() != toField.XIhbq())
		{
			zyuZ.SEND_ERROR("Error: Pivot: can't pivot");
			return;
		}
		if(zyuZ.CompareNoCase(fromField.xfTbQ.get(0), "NON") == 0 &&
			zyuZ.CompareNoCase(toField.xfTbQ.get(0), "NON") != 0)
		{
			zyuZ.SEND_ERROR("Error: Pivot: can't pivot");
			return;
		}
		if(zyuZ.CompareNoCase(toField.xfTbQ.get(0), "NON") == 0 &&
			zyuZ.CompareNoCase(fromField.xfTbQ.get(0), "NON") != 0)
		{
			zyuZ.SEND_ERROR("Error: Pivot: can't pivot");
			return;
		}
		
		// Only the field list, sort type, field name, both force-new-page flags and omit-sum are
		// swapped. The field shapes, xiTbQ and field ID stay with their node.
		OZList<string> temp = fromField.xfTbQ;
		fromField.xfTbQ = toField.xfTbQ;
		toField.xfTbQ = temp;
		
		int nTemp = fromField.XHhbq();
		fromField.setSortType(toField.XHhbq());
		toField.setSortType(nTemp);
		string xTemp = fromField.getFieldName();
		fromField.setFieldName(toField.getFieldName());
		toField.setFieldName(xTemp);
		bool bTemp = fromField.X9Kq();
		fromField.setForceNewPage(toField.X9Kq());
		toField.setForceNewPage(bTemp);
		bTemp = fromField.X2abq();
		fromField.setForceNewPageByPivot(toField.X2abq());
		toField.setForceNewPageByPivot(bTemp);
		bTemp = fromField.XOhbq();
		fromField.setOmitSum(toField.XOhbq());
		toField.setOmitSum(bTemp);
	}
	
    /// <summary>
    /// Gives the grid index where the level at depth begins. It starts at 1 and adds the field
    /// count of each non-NON level deeper than depth. For example, with three levels, removing
    /// depth 0 when depths 1 and 2 have 2 and 3 fields returns 1 + 3 + 2 = 6.
    /// </summary>
    private int getDelPoint(OZList<zZmZ> p, int depth)
	{
		int nDelX = 1;
		int i;
		
		for(i = p.size() - 1; i > depth;i--)
		{
			if(zyuZ.CompareNoCase(p.get(i).xfTbQ.get(0), "NON") != 0)	//not NON
				nDelX += p.get(i).XIhbq();
		}
		
		return nDelX;
	}
	
    /// <summary>
    /// Fixes the title line shapes in xQLbQ after a level is removed. xdMbQ picks the layout: mode
    /// 1 shrinks the first shape, one mode shrinks every shape, and the other shifts the shapes
    /// after depth and deletes the one at depth. Which mode does which depends on isRow.
    /// </summary>
    private void remakeMainTitleShapes(bool isRow, int depth, int length, double xOffset, double yOffset)
	{
		int i;
		// The length is read once, before RemoveAt, so the bounds checks use the size the list had
		// before the removal.
		int xLen = xQLbQ.size();
		
		if(xLen > 0)
		{
			if(isRow)
			{
				switch(xdMbQ)
				{
					case 1:
						xQLbQ.get(0).setWidth(xQLbQ.get(0).getWidth() - xOffset);
						break;
					case 2:
						for(i=depth + 1; i < xLen; i++)
						{
							xQLbQ.get(i).setLeft(xQLbQ.get(i).getLeft() - xOffset);
						}
						if(xLen > depth)
							xQLbQ.RemoveAt(depth);
						break;
					case 3:
						for(i=0; i<xQLbQ.size(); i++)
						{
							xQLbQ.get(i).setWidth(xQLbQ.get(i).getWidth() - xOffset);
						}
						break;
					default:
						break;
				}
			}
			else
			{
				switch(xdMbQ)
				{
					case 1:
						xQLbQ.get(0).setHeight(xQLbQ.get(0).getHeight() - yOffset);
						break;
					case 2:
						for(i=0; i<xQLbQ.size(); i++)
						{
							xQLbQ.get(i).setHeight(xQLbQ.get(i).getHeight() - yOffset);
						}
						break;
					case 3:
						for(i=depth + 1; i < xLen; i++)
						{
							xQLbQ.get(i).setTop(xQLbQ.get(i).getTop() - yOffset);
						}
						if(xLen > depth)
							xQLbQ.RemoveAt(depth);
						break;
					default:
						break;
				}
				
			}
		}
		return;
	}
		
	/// <summary>
	/// Walks up the parent chain and stops at the first parent whose X7abq is true. A parent is
	/// shifted right only when the grandparent's X7abq is false and the parent's X3abq is false.
	/// The shift is the sum of xiMbQ entries 0 to X1abq - 1, so with X1abq 2 and widths 30 and 40,
	/// left grows by 70. The parent is then marked to grow, and the walk recurses from it.
	/// </summary>
	private void AddParentWidth(OZXCrossNode pNode)
	{
		OZXCrossNode pParantNode = pNode.XDYq();
		
		if(pParantNode.X7abq())
		{
			return;
		}
				
		int nChildCount = 0;
		double dWidth = 0;
		
		if(!pParantNode.XDYq().X7abq() && !pParantNode.X3abq())
		{
			nChildCount = pParantNode.X1abq();
			for(int i = 0; i < nChildCount; i++)
			{
				dWidth += xiMbQ.get(i);
			}
			pParantNode.setLeft(pParantNode.getLeft() + dWidth);
			pParantNode.SetGrowPosition(true);
			AddParentWidth(pParantNode);
		}
	}
	
	/// <summary>
	/// Each border setting lives in the xmKbQ store under its own key. Put calls return the store
	/// to keep, so every setter assigns the result back.
	/// </summary>
	public void setBorderTop(OZBorderThick i)
	{
		xmKbQ = xmKbQ.PutObject(xpFbQ, i);
	}
	public OZBorderThick getBorderTop()
	{
		return (OZBorderThick)xmKbQ.GetObject(xpFbQ);
	}
	
	public void setBorderLeft(OZBorderThick i)
	{
		xmKbQ = xmKbQ.PutObject(xoFbQ, i);
	}
	public OZBorderThick getBorderLeft()
	{
		return (OZBorderThick)xmKbQ.GetObject(xoFbQ);
	}
	
	public void setBorderBottom(OZBorderThick i)
	{
		xmKbQ = xmKbQ.PutObject(xrFbQ, i);
	}
	
	public OZBorderThick getBorderBottom()
	{
		return (OZBorderThick)xmKbQ.GetObject(xrFbQ);
	}
	
	public void setBorderRight(OZBorderThick i)
	{
		xmKbQ = xmKbQ.PutObject(xqFbQ, i);
	}
	
	public OZBorderThick getBorderRight()
	{
		return (OZBorderThick)xmKbQ.GetObject(xqFbQ);
	}
	
	public void setBorderDashTop(OZStrokeDash i)
	{
		xmKbQ = xmKbQ.PutObject(xEFbQ, i);
	}
	/// <summary>
	/// Reads the top dash under the same key setBorderDashTop writes. XgMq, XfMq and XlMq do the
	/// same for left, bottom and right.
	/// </summary>
	public OZStrokeDash XmMq()
	{
		return (OZStrokeDash)xmKbQ.GetObject(xEFbQ);
	}
	
	public void setBorderDashLeft(OZStrokeDash i)
	{
		xmKbQ = xmKbQ.PutObject(xDFbQ, i);
	}
	
	public OZStrokeDash XgMq()
	{
		return (OZStrokeDash)xmKbQ.GetObject(xDFbQ);
	}
	
	public void setBorderDashBottom(OZStrokeDash i)
	{
		xmKbQ = xmKbQ.PutObject(xGFbQ, i);
	}
	
	public OZStrokeDash XfMq()
	{
		return (OZStrokeDash)xmKbQ.GetObject(xGFbQ);
	}
	
	public void setBorderDashRight(OZStrokeDash i)
	{
		xmKbQ = xmKbQ.PutObject(xFFbQ, i);
	}
	
	public OZStrokeDash XlMq()
	{
		return (OZStrokeDash)xmKbQ.GetObject(xFFbQ);
	}
	
	public void setBorderDashOffsetTop(double i)
	{
		xmKbQ = xmKbQ.PutFloat(xIFbQ, i);
	}
	/// <summary>
	/// Reads the top dash offset. XiMq, XhMq and XjMq read the left, bottom and right offsets
	/// stored by the matching setters.
	/// </summary>
	public double XkMq()
	{
		return (double)xmKbQ.GetFloat(xIFbQ);
	}
	
	public void setBorderDashOffsetLeft(double i)
	{
		xmKbQ = xmKbQ.PutFloat(xHFbQ, i);
	}
	
	public double XiMq()
	{
		return (double)xmKbQ.GetFloat(xHFbQ);
	}
	
	public void setBorderDashOffsetBottom(double i)
	{
		xmKbQ = xmKbQ.PutFloat(xKFbQ, i);
	}
	
	public double XhMq()
	{
		return (double)xmKbQ.GetFloat(xKFbQ);
	}
	
	public void setBorderDashOffsetRight(double i)
	{
		xmKbQ = xmKbQ.PutFloat(xJFbQ, i);
	}
	
	public double XjMq()
	{
		return (double)xmKbQ.GetFloat(xJFbQ);
	}
 
	/// <summary>
	/// Reads the top-left radius, the key setBorderRadiusTopLeft writes. XqMq, XoMq and XnMq read
	/// top-right, bottom-right and bottom-left.
	/// </summary>
	public OZBorderRadius XpMq()
	{
		return (OZBorderRadius)xmKbQ.GetObject(xJJbQ);
	}

	public void setBorderRadiusTopLeft(OZBorderRadius i)
	{
		xmKbQ = xmKbQ.PutObject(xJJbQ, i);
	}
	public OZBorderRadius XqMq()
	{
		return (OZBorderRadius)xmKbQ.GetObject(xKJbQ);
	}

	public void setBorderRadiusTopRight(OZBorderRadius i)
	{
		xmKbQ = xmKbQ.PutObject(xKJbQ, i);
	}
	public OZBorderRadius XoMq()
	{
		return (OZBorderRadius)xmKbQ.GetObject(xLJbQ);
	}

	public void setBorderRadiusBottomRight(OZBorderRadius i)
	{
		xmKbQ = xmKbQ.PutObject(xLJbQ, i);
	}
	public OZBorderRadius XnMq()
	{
		return (OZBorderRadius)xmKbQ.GetObject(xMJbQ);
	}

	public void setBorderRadiusBottomLeft(OZBorderRadius i)
	{
		xmKbQ = xmKbQ.PutObject(xMJbQ, i);
	}

	/// <summary>
	/// Each getter here returns the field that the setter below it writes.
	/// </summary>
	public bool Xq2q()
	{
		return xcMbQ;
	}
	
	public void setRowPivotHExtend(bool b)
	{
		xcMbQ = b;
	}
	
	public int Xj2q()
	{
		return xeMbQ; 
	}
	public void setOuterLineType(int ntype)
	{
		xeMbQ = ntype;
	}
	
	public int Xe2q()
	{
		return xKLbQ;
	}
	
	public void setFixedTopLevelColumnCount(int i)
	{
		xKLbQ = i;
	}
	
	public int Xf2q()
	{
		return xJLbQ;
	}
	
	public void setFixedTopLevelRowCount(int i)
	{
		xJLbQ = i;
	}
	
	/// <summary>
	/// Applies the template to the base container first, then to every owned shape. That covers the
	/// title shapes and field shapes of non-summary row and column levels, the xxLbQ shapes, every
	/// grid cell, and the title line shapes. Null entries are skipped.
	/// </summary>
	public override void setTemplate(OZReportTemplate pTemplate)
	{
		base.setTemplate(pTemplate);
		int i;
		int j;
		int k;
		zZmZ pBaseNode;
		OZCrossTabShape pBaseText;
		CrossTabLabel pGridText;
		LineShape pObject;
		
		for(i=0; i < xnLbQ.GetSize(); i++)
		{
			pBaseNode = xnLbQ.GetAt(i);
			if(pBaseNode != null && !pBaseNode.X4abq())	//not summary
			{
				OZCrossTabShape pFieldText = pBaseNode.XFhbq();
				pFieldText.setTemplate(pTemplate);
				for(j = 0; j < pBaseNode.xhTbQ; j++)
				{
					pBaseText = pBaseNode.xgTbQ.GetAt(j);
					if(pBaseText != null)
					{
						pBaseText.setTemplate(pTemplate);
					}
				}
			}
		}
		for(i=0; i < xoLbQ.GetSize(); i++)
		{
			pBaseNode = xoLbQ.GetAt(i);
			if(pBaseNode != null && !pBaseNode.X4abq())	//not summary
			{
				OZCrossTabShape pFieldText = pBaseNode.XFhbq();
				pFieldText.setTemplate(pTemplate);
				for(j = 0; j < pBaseNode.xhTbQ; j++)
				{
					pBaseText = pBaseNode.xgTbQ.GetAt(j);
					if(pBaseText != null)
					{
						pBaseText.setTemplate(pTemplate);
					}
				}
			}
		}
		// xxLbQ has one row per grid column when x4KbQ is set, and one per grid row otherwise.
		// This matches how removePivot shifts it.
		if(xNLbQ)
		{
			if(x4KbQ)
			{
				for(i = 0; i < xBLbQ; i++)
				{
					for(j = 0; j < xsLbQ; j++)
					{
						pBaseText = xxLbQ.get(i).get(j);
						if(pBaseText != null)
						{
							pBaseText.setTemplate(pTemplate);
						}
					}
				}
			}
			else
			{
				for(i = 0; i < xALbQ; i++)
				{
					for(j = 0; j < xsLbQ; j++)
					{
						pBaseText = xxLbQ.get(i).get(j);
						if(pBaseText != null)
						{
							pBaseText.setTemplate(pTemplate);
						}
					}
				}
			}
		}
		// The loop walks all xALbQ by xBLbQ by xsLbQ grid cells.
		for(i = 0; i < xALbQ; i++)
		{
			for(j = 0; j < xBLbQ; j++)
			{
				for(k = 0; k < xsLbQ; k++)
				{
					pGridText = xyLbQ.get(i).get(j).get(k);
					if(pGridText != null)
					{
						pGridText.setTemplate(pTemplate);
					}
				}
			}
		}
		
		for(i = 0; i < xQLbQ.GetSize(); i++)
		{
			pObject = xQLbQ.get(i);
			if(pObject != null)
			{
				pObject.setTemplate(pTemplate);
			}
		}
	}

	// The names the cross-tab's title shapes read the dashes, dash offsets and top left radius by.
	public OZStrokeDash getBorderDashTop() { return XmMq(); }
	public double getBorderDashOffsetTop() { return XkMq(); }
	public OZBorderRadius getBorderRadiusTopLeft() { return XpMq(); }
	public OZStrokeDash getBorderDashLeft() { return XgMq(); }
	public double getBorderDashOffsetLeft() { return XiMq(); }
}
