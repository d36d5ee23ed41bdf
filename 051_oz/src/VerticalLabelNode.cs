/*
 * Wraps one chart label as a leaf of the label layout tree, measured along y. Min is its top, max
 * is top plus height, the center is the midpoint, and offset moves the top.
 */
using System;
using oz.client.util;
internal class VerticalLabelNode: ILabelLayoutNode
{
	//for H Range Axis 
	//     15
	//     14
	//     13
	//     11  9  7  5 3 1 6 ...
	
	private OZChartLabel xz8Q;
	public VerticalLabelNode(OZChartLabel label) {
		xz8Q = label;
	}
	
	public void offset(double d) {
		xz8Q.setTop(xz8Q.getTop() + d);
	}
	
	public double getCenter() {
		return xz8Q.getTop() + xz8Q.getHeight() / 2;
	}
	public double getMin() {
		return xz8Q.getTop();
	}
	public double getMax() {
		return xz8Q.getTop() + xz8Q.getHeight();
	}
	public double getSize() {
	
		return xz8Q.getHeight();
	}

	/// <summary>
	/// Never absorbs a neighbor and counts as exactly one leaf, so overlapping vertical leaves are
	/// joined by a new LabelLayoutGroup.
	/// </summary>
	public bool TryAddHead(ILabelLayoutNode item) {
		return false;
	}
	
	public bool TryAddTail(ILabelLayoutNode item) {
		return false;
	}
	
	public void sortItems() {}
	
	public void offSetItems(bool bVertical) {}
	
	public int getLeafCount() {
		return 1;
	}
	
	public OZChartLabel getMinLeaf() {
		return xz8Q;
	}
	
	public OZChartLabel getMaxLeaf() {
		return xz8Q;
	}
}
