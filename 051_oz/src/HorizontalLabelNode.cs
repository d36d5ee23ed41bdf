/*
 * Wraps one chart label as a leaf of the label layout tree, measured along x. Min is its left
 * edge, max is left plus width, the center is the midpoint, and offset moves the left edge.
 */
using System;
using oz.client.util;
internal class HorizontalLabelNode: ILabelLayoutNode
{
	//for V Range Axis : 
	//10 1    3             5 ...
	
	private OZChartLabel xz8Q;
	public HorizontalLabelNode(OZChartLabel label) {
		xz8Q = label;
	}
	
	public void offset(double d) {
		xz8Q.setLeft(xz8Q.getLeft() + d);
	}
	
	public double getCenter() {
		return xz8Q.getLeft() + xz8Q.getWidth() / 2;
	}
	public double getMin() {
		return xz8Q.getLeft();
	}
	public double getMax() {
		return xz8Q.getLeft() + xz8Q.getWidth();
	}
	
	public double getSize() {
		return xz8Q.getWidth();
	}
	
	/// <summary>
	/// A leaf never absorbs a neighbor, so two overlapping leaves make the root build a new
	/// LabelLayoutGroup around them.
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
