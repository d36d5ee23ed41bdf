/*
 * Holds a run of overlapping layout nodes and caches a leaf-weighted center plus min and max
 * extents along one axis. Nodes join through initWithItems, TryAddHead or TryAddTail, each of
 * which updates the cached values and marks the order dirty. sortItems then orders the children by
 * center, and offSetItems packs them end to end around that center. offset moves every child and
 * the cached bounds by the same amount, so the cache stays consistent with the children.
 */
using System;
using oz.client.util;
//
//collection of ILabelLayoutNode (can be HorizontalLabelNode or VerticalLabelNode)
//   ex) 
//      15   1       3                5    ... : can be HorizontalLabelNode
//      ------       -------------- 
//        10             4            40: can be LabelLayoutGroup; which includes HorizontalLabelNode
//      ---------------------------    
//                   30                      : can be LabelLayoutGroup; which includes LabelLayoutGroup, HorizontalLabelNode
//      --------------------------------------
//

internal class LabelLayoutGroup: ILabelLayoutNode
{
	protected double xnqbQ;
	protected double xoqbQ;
	protected double xpqbQ;
	/// <summary>
	/// True while the children may be out of center order; sortItems sorts only while it is set and
	/// clears it afterwards.
	/// </summary>
	protected bool xqqbQ;
	//collection of HorizontalLabelNode or LabelLayoutGroup
	protected OZList<ILabelLayoutNode> xmqbQ = new OZList<ILabelLayoutNode>();
	
	public LabelLayoutGroup() {
		xqqbQ = true;
		xnqbQ = 0;//center
		xoqbQ = 0;//min
		xpqbQ = 0;//max
	}

	public double getCenter() {
		return xnqbQ;
	}
	public double getMin() {
		return xoqbQ;
	}
	public double getMax() {
		return xpqbQ;
	}
	public double getSize() {
		return xpqbQ - xoqbQ;
	}
			
	public void initWithItems(ILabelLayoutNode a, ILabelLayoutNode b) {
		//[init] TryAddHead or TryAddTail
		xmqbQ.Add(a);
		xmqbQ.Add(b);

		// The center is weighted by leaf count: a leaf centred at 10 and a group of two leaves
		// centred at 40 give (10 + 80) / 3 = 30.
		xnqbQ = (a.getCenter() * a.getLeafCount() + b.getCenter() * b.getLeafCount()) / (a.getLeafCount() + b.getLeafCount());
		xoqbQ = zyuZ.__min(a.getMin(), b.getMin());
		xpqbQ = zyuZ.__max(a.getMax(), b.getMax());
		xqqbQ = true;
	}
	
	public bool TryAddHead(ILabelLayoutNode item) {
		int total_count = getLeafCount();
		// The leaf count is read before the insert, so the old center keeps its own weight. The
		// item goes to index 0 regardless of where it lies, and sortItems fixes the order later.
		xnqbQ = (item.getCenter() * item.getLeafCount() + xnqbQ * total_count) / (total_count + item.getLeafCount());
		xoqbQ = zyuZ.__min(item.getMin(), xoqbQ);
		xpqbQ = zyuZ.__max(item.getMax(), xpqbQ);

		xmqbQ.InsertAt(0, item);		
		xqqbQ = true;

		// Groups always accept, so when the root merges a node into a group, it never needs to
		// create a new one.
		return true;
	}
	
	public bool TryAddTail(ILabelLayoutNode item) {
		int total_count = getLeafCount();
		xnqbQ = (item.getCenter()* item.getLeafCount() + xnqbQ * total_count) / (total_count + item.getLeafCount());
		xoqbQ = zyuZ.__min(item.getMin(), xoqbQ);
		xpqbQ = zyuZ.__max(item.getMax(), xpqbQ);
		xmqbQ.Add(item);		
		xqqbQ = true;

		return true;
	}

	public void offset(double d) {
		int count = xmqbQ.GetCount();
		ILabelLayoutNode item;
		for(int i=0; i<count; i++) {
			item = xmqbQ.GetAt(i);
			item.offset(d);
		}
		
		xnqbQ += d;
		xoqbQ += d;
		xpqbQ += d;
	}

	public int getLeafCount() {
		int total_count = 0;
		ILabelLayoutNode item;
		for(int i=0, ie=xmqbQ.GetCount(); i<ie; i++){
			item = xmqbQ.GetAt(i);
			total_count += item.getLeafCount();
		}
		return total_count;
	}

	public void sortItems() {
		int count = xmqbQ.GetCount();
		if(count < 2)  return;
		
		if(xqqbQ) {
			int i;
			ILabelLayoutNode t;
			
			bool bswap = false;
			// Bubble sort: passes repeat until one of them makes no swap, which leaves bswap true
			// and ends the loop.
			while(!bswap) {
				bswap = true;
				for(i=1; i<count; i++) {
					if( xmqbQ.@get(i-1).getCenter() > xmqbQ.@get(i).getCenter()) {
						t = xmqbQ.@get(i-1);
						xmqbQ.@set(i-1, xmqbQ.@get(i));
						xmqbQ.@set(i, t);
						
						bswap = false;
					}
				}
			}
			
			xqqbQ = false;
		}
	}
		
	//if interval of two neighbors is 0, they are considered duplitate
	//  in this case, dup terms are not counted with their size during determining size of  current layer
	//  by doing this, neighbor labels may overlap.
	public void offSetItems(bool bVertical) {
		int count = xmqbQ.GetCount();
		int i;

		double total_size = 0;
		OZChartLabel prevLabel = null;
		zWuZ dup_sizeA = new zWuZ();
		for(i=0; i<count; i++) {
			ILabelLayoutNode item = xmqbQ.GetAt(i);
			double dup_size = 0;

			// Neighbors whose positions differ by less than 0.1 along the axis and whose captions
			// are equal count as duplicates. The current label's size is dropped from the total
			// and later used to pull the item back over its predecessor.
			if(prevLabel != null) {
				OZChartLabel curLabel = item.getMinLeaf();
				if( (bVertical && System.Math.Abs(curLabel.getTop() - prevLabel.getTop()) < 0.1) ||
					(!bVertical && System.Math.Abs(curLabel.getLeft() -prevLabel.getLeft()) < 0.1) ) {
					//test text difference
					if(JavaStringMethods.equals(curLabel.getCaption(), prevLabel.getCaption())) {
						dup_size = bVertical ? curLabel.getHeight() : curLabel.getWidth();
					}
				}
			}

			prevLabel = item.getMaxLeaf();
			total_size = total_size +( item.getSize() - dup_size);
			dup_sizeA.Add(dup_size);
		}

		// Example: children of size 20 and 30 around center 50 give a total of 50, min 25 and max
		// 75. The first child is then centred at 35 and the second at 60.
		xoqbQ = xnqbQ - total_size / 2;
		xpqbQ = xnqbQ + total_size / 2;
		double prev_pos = xoqbQ;

		for(i=0; i<count; i++) {
			ILabelLayoutNode item = xmqbQ.GetAt(i);

			double dup_size = dup_sizeA.GetAt(i);
			prev_pos = prev_pos - dup_size;

			//for cur item
			double item_size = item.getSize();
			// Shifts the child by the gap between its target center and its current center, which
			// moves all of its leaves.
			item.offset(prev_pos + item_size / 2 - item.getCenter());
			prev_pos = prev_pos + item_size;
		}
	}
	
	/// <summary>
	/// Needs at least one child; groups made by initWithItems start with two.
	/// </summary>
	public OZChartLabel getMinLeaf() {
		return xmqbQ.GetAt(0).getMinLeaf();
	}
	
	public OZChartLabel getMaxLeaf() {
		return xmqbQ.GetAt(xmqbQ.GetCount() - 1).getMaxLeaf();
	}
}
