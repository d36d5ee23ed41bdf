using System;
/// <summary>
/// A node of the chart's label layout along one axis: a single label (HorizontalLabelNode, VerticalLabelNode) or a group of
/// nodes (LabelLayoutGroup) that is moved and spread as one.
/// </summary>
internal interface ILabelLayoutNode
{
	void offset(double d);
	double getCenter();
	double getMin();
	double getMax();
	double getSize();
	bool TryAddHead(ILabelLayoutNode item);
	bool TryAddTail(ILabelLayoutNode item);
	void sortItems();
	void offSetItems(bool bVertical);
	int getLeafCount();
	OZChartLabel getMinLeaf();
	OZChartLabel getMaxLeaf();
}
