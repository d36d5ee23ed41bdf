/*
 * Spreads chart labels so that ones overlapping along one axis are pushed apart and kept inside a
 * range. MakeManagers builds one root per label index across the series, and one per side when
 * bLeftRight is set. Add wraps each label in a leaf. X7Iq then repeatedly sorts, merges
 * overlapping neighbors into groups and packs each group around its center until nothing overlaps.
 * Finally it pushes outer nodes back inside the bounds.
 */
using oz.client.util;
internal class LabelLayoutRoot: LabelLayoutGroup
{
	/// <summary>
	/// A vertical root wraps labels in VerticalLabelNode (spread by top), horizontal in HorizontalLabelNode (spread by left).
	/// </summary>
	protected bool xrqbQ ; // ver true;  hor false;
	
	public LabelLayoutRoot(bool bVertical, double _min, double _max) {
		xrqbQ = bVertical;
		xoqbQ = _min;
		xpqbQ = _max;
	}
	
	public void Add(OZChartLabel label) {
		ILabelLayoutNode t;
		if(xrqbQ) t = new VerticalLabelNode(label); //Vertical
		else t = new HorizontalLabelNode(label);	//Horizontal
		
		xmqbQ.Add(t);
		// The bounds widen to cover each added label, so the boundary pass moves only labels that
		// spreading pushed outside.
		xoqbQ =  zyuZ.__min(t.getMin(), xoqbQ);
		xpqbQ =  zyuZ.__max(t.getMax(), xpqbQ);
	}
	
	/// <summary>
	/// Makes one left-to-right pass that merges each node whose min lies below the previous node's
	/// max, and returns true if anything merged. It tries a.TryAddTail first, then c.TryAddHead;
	/// otherwise a new group replaces a at a's index.
	/// </summary>
	private bool X5Iq() {
		if(xmqbQ.GetCount() < 2) return false;
		
		ILabelLayoutNode a = xmqbQ.GetAt(0);
		bool b = false;
		
		for(int i=1; i<xmqbQ.GetCount(); i++) {
			ILabelLayoutNode c = xmqbQ.GetAt(i);

			if(a.getMax() > c.getMin()) {
				//TryAddTail> TryAddHead > new
				if(a.TryAddTail(c)) {
					xmqbQ.RemoveAt(i);
					// Decrementing i keeps a as the merged node and makes the next iteration look
					// at the following element.
					i--;
				}else if(c.TryAddHead(a)) {
					xmqbQ.RemoveAt(i - 1);
					
					a = c;
					i--;
				}else {
					xmqbQ.RemoveAt(i);
					i--;
					
					LabelLayoutGroup cB = new LabelLayoutGroup();
					cB.initWithItems(a, c);
					a = cB;
					
					xmqbQ.SetAt(i, a);
				}
				b = true;
			}else {
				a = c;
			}
		}
		return b;
	}

	public void X7Iq() {
		//check interfere
		while(true) {
			sortItems();
			if(!X5Iq()) break;
			
			int count = xmqbQ.GetCount();
			for(int i=0; i<count; i++) {
				ILabelLayoutNode t = xmqbQ.GetAt(i);
				t.offSetItems(xrqbQ);
			}
		}
		
		//check boundary
		for(int i=0; i<xmqbQ.GetCount(); i++) {
			ILabelLayoutNode cur = xmqbQ.GetAt(i);
			if(cur.getMin() < xoqbQ) {
				double t = cur.getSize(); 
				cur.offset(xoqbQ + t / 2 - cur.getCenter());
				// Each node moved in from the low side raises the limit by its size, so the next
				// one is stacked after it. The high-side pass below does the same downward.
				xoqbQ = xoqbQ + t;
			}			
		}
		
		for(int i=xmqbQ.GetCount() - 1; i>=0; i--) {
			ILabelLayoutNode item = xmqbQ.GetAt(i);
			if(item.getMax() > xpqbQ) {
				double t = item.getSize();
				item.offset(xpqbQ - t / 2 - item.getCenter());
				xpqbQ = xpqbQ - t;
			}
		}
	}

	/// <summary>
	/// When bLeftRight is set, series with a non-negative getLRIndex go to the first pass and the
	/// others to the second; otherwise every series is in the first pass. Items must be
	/// ChartSeriesShape and their children BarDataShape, or the casts throw.
	/// </summary>
	public static void MakeManagers(oz.client.util.OZChartModel1 model, OZChartItemList comps, bool bVertical,double _min, double _max, bool bLeftRight)
	{
		OZList<OZChartItem> charts = comps.XeGq();
		int iLabelSetCount = 0;
		
		ChartSeriesShape t;
		//get max number of laber count
		for(int i=0; i<charts.GetCount(); i++) {
			t = (ChartSeriesShape) charts.GetAt(i);
			if(t.xLqbQ != null) {
				OZList<OZChartItem> labels = t.xLqbQ.XeGq();
				if(iLabelSetCount < labels.GetCount()) {
					iLabelSetCount = labels.GetCount();
				}
			}
		}
		
		//left part
		for(int i=0; i<iLabelSetCount; i++) {
			LabelLayoutRoot fA = new LabelLayoutRoot(bVertical, _min, _max);
			for(int j=0; j<charts.GetCount(); j++) {
				t = (ChartSeriesShape) charts.GetAt(j);
				if(t.xLqbQ != null) {
					if(bLeftRight) {
						if(model.getLRIndex(t.XCJq()) < 0) continue;
					}
					
					OZList<OZChartItem> k = t.xLqbQ.XeGq();
					if(i >= k.GetCount()) continue;	//label count may differ in each chart
					
					BarDataShape labelSets = (BarDataShape) k.GetAt(i);
					if(!labelSets.XaGq()) continue;

					OZChartLabel label = labelSets.GetLabel();
					if(label == null) continue;
					if(!label.IsVisible()) continue;
					// Labels that are hidden, missing, invisible, or at label position 10 are left
					// where they are.
					if(label.getLabelPos() == 10) continue;
					
					fA.Add(label);
				}
			}
			//check interfere
			fA.X7Iq();
		}

		//right part for dual scale
		if(bLeftRight) {
			for(int i=0; i<iLabelSetCount; i++) {
				LabelLayoutRoot fA = new LabelLayoutRoot(bVertical, _min, _max);
				for(int j=0; j<charts.GetCount(); j++) {
					t = (ChartSeriesShape) charts.GetAt(j);
					if(t.xLqbQ != null) {
						if(model.getLRIndex(t.XCJq()) >= 0) continue;
					
						OZList<OZChartItem> k = t.xLqbQ.XeGq();
						if(i >= k.GetCount()) continue;	//label count may differ in each chart
						
						BarDataShape labelSets = (BarDataShape) k.GetAt(i);
						if(!labelSets.XaGq()) continue;
	
						OZChartLabel label = labelSets.GetLabel();
						if(label == null) continue;
						if(!label.IsVisible()) continue;
						if(label.getLabelPos() == 10) continue;
						
						fA.Add(label);
						
					}
				}
				//check interfere
				fA.X7Iq();
			}
		}
	}
}
