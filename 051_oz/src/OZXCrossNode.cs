/*
 * Holds one node of a cross-tab header tree and draws the titles of its ancestors. Each node keeps
 * a key, a parent link, one list shared by children and leaves, and an OZCrossTabShape label whose
 * position and size the geometry methods read and write. addParentHeight and addParentWidth push
 * size growth up through the ancestors. The row and column draw methods walk from a node toward
 * the node marked by Xfbbq, copying each visible ancestor's label into a title list. These walks
 * dereference the parent and the label without null checks, so setParent, Xfbbq on the top node
 * and setNodeLabel must have run first.
 */
using System;

class OZXCrossNode
{
    static readonly LabelComponent defaultShape = null;

    /// <summary>
    /// Returned by XRabq; the parameterless constructor sets it to -1.
    /// </summary>
    private int index;
    private OZXCrossNode parent;
    private OZCrossTabShape label;
    private bool forceNewPage;
    private bool forceNewPageByPivot;
    private bool invisible;
    private String key = "";
    private String summaryType = "";
    /// <summary>
    /// Receives both addToChild and addToLeaf entries in insertion order. childCount and leafCount
    /// count the two kinds separately, so the list length is their sum.
    /// </summary>
    private OZList<OZXCrossNode> children;
    private int nodeType;
    private int titleID;
    private int childCount;
    private int leafCount;
    private bool root;
    private bool growPosition;
    /// <summary>
    /// Handed to the label by setNodeLabel and returned by XPabq.
    /// </summary>
    private int datasetRow;

    public OZXCrossNode() : this(string.Empty, -1, 0) { }
    /// <summary>
    /// nodeType starts at 1, the value for which setNodeLabel and the draw methods copy the key
    /// into the label's caption.
    /// </summary>
    public OZXCrossNode(String key, int idx , int _dataset_row)
    {
        children = new OZList<OZXCrossNode>();
        forceNewPage = false;
        forceNewPageByPivot = false;
        invisible = false;
        nodeType = 1;
        titleID = 0;
        childCount = 0;
        leafCount = 0;
        root = false;
        this.key = key;
        index = idx;
        growPosition = false;
        parent = null;

        this.datasetRow = _dataset_row;
    }
    public OZCrossTabShape XTabq()
    {
        return label;
    }
    public void setForceNewPage(bool b)
    {
        forceNewPage = b;
    }
    /// <summary>
    /// Returns the flag from setForceNewPage. The rowDrawParent and colDrawParent walks return true
    /// at a parent where this flag is set, unless largeBundle is true.
    /// </summary>
    public bool X9Kq()
    {
        return forceNewPage;
    }
    public void setInvisible(bool b)
    {
        invisible = b;
    }
    /// <summary>
    /// Returns the setInvisible flag. Invisible ancestors get no title in the draw methods, and
    /// X1abq and the width and height merges do not count them.
    /// </summary>
    public bool X4abq()
    {
        return invisible;
    }
    public void setNodeType(int t)
    {
        nodeType = t;
    }
    public int XUabq()
    {
        return nodeType;
    }
    public void setSummaryType(String t)
    {
        summaryType = t;
    }
    public String XXabq()
    {
        return summaryType;
    }
    public String XSabq()
    {
        return key;
    }
    public int XRabq()
    {
        return index;
    }
    /// <summary>
    /// Counts only addToChild calls, not leaves; X6abq, X5abq and the merge tests all use this
    /// count.
    /// </summary>
    public int XQabq()
    {
        return childCount;
    }
    public int XZabq()
    {
        return leafCount;
    }
    public void setParent(OZXCrossNode p)
    {
        parent = p;
    }
    public OZXCrossNode XDYq()
    {
        return parent;
    }
    public void addToChild(OZXCrossNode c)
    {
        children.push(c);
        childCount++;
    }
    /// <summary>
    /// Leaves go into the same list as children but raise only leafCount, so X6abq still reports a
    /// node that has only leaves as having no children.
    /// </summary>
    public void addToLeaf(OZXCrossNode c)
    {
        children.push(c);
        leafCount++;
    }
    public OZList<OZXCrossNode> XOabq()
    {
        return children;
    }
    public void Xfbbq()
    {
        root = true;
    }
    public bool X7abq()
    {
        return root;
    }
    public bool X6abq()
    {
        if (childCount == 0)
        {
            return true;
        }
        return false;
    }
    public void setTitleID(int i)
    {
        titleID = i;
    }
    public int XYabq()
    {
        return titleID;
    }
    /// <summary>
    /// These size and position accessors forward to label, which stays null until setNodeLabel
    /// receives a shape.
    /// </summary>
    public void setHeight(double h)
    {
        label.setHeight(h);
    }
    public double getHeight()
    {
        return label.getHeight();
    }
    public void setWidth(double w)
    {
        label.setWidth(w);
    }
    public double getWidth()
    {
        return label.getWidth();
    }
    public void etTop(double t)
    {
        label.setTop(t);
    }
    public double getTop()
    {
        return label.getTop();
    }
    public void setLeft(double l)
    {
        label.setLeft(l);
    }
    public double getLeft()
    {
        return label.getLeft();
    }
    public void SetGrowPosition(bool bSet)
    {
        growPosition = bSet;
    }
    public bool X3abq()
    {
        return growPosition;
    }
    /// <summary>
    /// Walks from the parent upward, growing each ancestor below the top node by h and by
    /// nCellHeight cells, and leaves this node itself unchanged. For example, if parent P is 20
    /// high and sits directly under the top node, addParentHeight(10, 3, 1) makes P 30 high and
    /// adds 1 to P's xMubQ. The walk then stops because P's parent is the top node.
    /// </summary>
    public void addParentHeight(double h, int nCellStart, int nCellHeight)
    {
        OZXCrossNode parentNode = XDYq();
        if (parentNode.X7abq())
        {
            return;
        }
        parentNode.setHeight(parentNode.getHeight() + h);

        OZTableCellInfo cellIndex = parentNode.label.XVbbq();
        if (cellIndex != null)
        {
            cellIndex.xMubQ += nCellHeight;
            // While xNubQ is negative, the call sets xNubQ to 0 and xKubQ to nCellStart; later
            // calls see 0 and only add to xMubQ.
            if (cellIndex.xNubQ < 0)
            {
                cellIndex.xNubQ = 0;
                cellIndex.xKubQ = nCellStart;
            }
        }
        else
        {
            // With no cell info yet, one is created with start nCellStart and span nCellHeight,
            // matching the xKubQ and xMubQ updates in the branch above.
            parentNode.label.SetCellIndex(0, 0, nCellStart, 0, nCellHeight);
        }
        parentNode.addParentHeight(h, nCellStart, nCellHeight);
    }
    /// <summary>
    /// Same walk as addParentHeight along the other axis: widths grow by h and xLubQ by nCellWidth,
    /// and a first call sets xJubQ to nCellStart.
    /// </summary>
    public void addParentWidth(double h, int nCellStart, int nCellWidth)
    {
        OZXCrossNode parentNode = XDYq();
        if (parentNode.X7abq())
        {
            return;
        }
        parentNode.setWidth(parentNode.getWidth() + h);

        OZTableCellInfo cellIndex = parentNode.label.XVbbq();
        if (cellIndex != null)
        {
            cellIndex.xLubQ += nCellWidth;
            if (cellIndex.xNubQ < 0)
            {
                cellIndex.xNubQ = 0;
                cellIndex.xJubQ = nCellStart;
            }
        }
        else
        {
            parentNode.label.SetCellIndex(0, nCellStart, 0, nCellWidth, 0);
        }
        parentNode.addParentWidth(h, nCellStart, nCellWidth);
    }
    /// <summary>
    /// Treats the entry at index childCount-1 of the parent's list as the last child. That entry is
    /// the last addToChild node only if no addToLeaf push came before it.
    /// </summary>
    public bool X5abq()
    {
        OZXCrossNode parentNode = XDYq();
        OZList<OZXCrossNode> siblings = parentNode.XOabq();
        OZXCrossNode lastChild = siblings.get(parentNode.XQabq() - 1);
        if (this == lastChild)
        {
            return true;
        }
        return false;
    }
    /// <summary>
    /// Counts visible nodes from this one up to, but not including, the top node, starting at -1.
    /// For example, if this node is visible, its parent invisible and its grandparent visible,
    /// followed by the top node, the result is -1+1+1 = 1. The draw methods use this number as the
    /// title's cell index on the axis it does not span.
    /// </summary>
    public int X1abq()
    {
        int n = -1;
        for (OZXCrossNode node = this; node != null; node = node.XDYq())
        {
            if (node.X7abq())
            {
                break;
            }
            if (!node.X4abq())
            {
                n++;
            }
        }
        return n;
    }
    /// <summary>
    /// Follows the parent chain while the parent is not the top node, has exactly one child and
    /// shares n's key. Each visible parent's width is added to cur and counted in nIncCellSize;
    /// invisible parents extend the chain but add nothing. For example, suppose P's parent Q is
    /// visible, 40 wide, with one child of the same key, and Q's parent has a different key. Then
    /// getNPWidth(P, 30, ref k) returns 70 and leaves k at 1.
    /// </summary>
    public static double getNPWidth(OZXCrossNode n, double cur, ref int nIncCellSize)
    {
        OZXCrossNode parentNode = n.XDYq();
        if(parentNode.X7abq() == false && parentNode.XQabq() == 1 && JavaStringMethods.equals(parentNode.XSabq() , n.XSabq())){
            if (parentNode.X4abq() == false)
            {
                cur += parentNode.getWidth();
                nIncCellSize++;
            }
            return getNPWidth(parentNode, cur, ref nIncCellSize);
        }
        return cur;
    }
    /// <summary>
    /// Same walk as getNPWidth, but it sums heights for the column titles.
    /// </summary>
    public static double getNPHeight(OZXCrossNode n, double cur, ref int nIncCellSize)
    {
        OZXCrossNode parentNode = n.XDYq();
        if (parentNode.X7abq() == false && parentNode.XQabq() == 1 && JavaStringMethods.equals(parentNode.XSabq(), n.XSabq()))
        {
            if (parentNode.X4abq() == false)
            {
                cur += parentNode.getHeight();
                nIncCellSize++;
            }
            return getNPHeight(parentNode, cur, ref nIncCellSize);
        }
        return cur;
    }
    /// <summary>
    /// True when this node is the last child of a parent that has forceNewPage set, or of a parent
    /// that is itself such a last child, checked up the chain. The top node gives false.
    /// </summary>
    private bool isLastChildOfNewPage()
    {
        if (X7abq())
        {
            return false;
        }
        if (X5abq())
        {
            OZXCrossNode parentNode = XDYq();
            if (parentNode.X9Kq() || parentNode.isLastChildOfNewPage())
            {
                return true;
            }
        }
        return false;
    }
    public bool rowDrawParent(OZLimit limit, double position, OZList<OZCBaseComponent> rowTitle, bool largeBundle, bool mergeCell, int nValPivotNum)
    {
        return this.rowDrawParent(limit, position, rowTitle, largeBundle, mergeCell, nValPivotNum, 0);
    }
    /// <summary>
    /// Returns true at once if the parent has forceNewPage set and largeBundle is false, or if the
    /// parent is a last child under such a parent. Otherwise it returns the result of continuing
    /// the walk. The walk moves one level up only when the parent is the last child of a parent
    /// that is not the top node.
    /// </summary>
    public bool rowDrawParent(OZLimit limit, double position, OZList<OZCBaseComponent> rowTitle, bool largeBundle, bool mergeCell, int nValPivotNum, int nFixedTopLevelRowCount)
    {
        OZCBaseComponent title;
        bool flag = false;
        OZXCrossNode parentNode = XDYq();
        if (parentNode.X7abq())
        {
            return false;
        }
        if (parentNode.X9Kq() && !largeBundle)
        {
            flag = true;
            return flag;
        }
        if (parentNode.isLastChildOfNewPage())
        {
            return true;
        }
        if (!parentNode.X4abq())
        {
            // When a visible parent has this visible node as its only child, with the same key, no
            // title is added for the parent. The walk continues upward from the parent only if the
            // parent is a last child.
            if (mergeCell && parentNode.XQabq() == 1 && JavaStringMethods.equals(parentNode.XSabq(), XSabq()) && !X4abq())
            {
                if (parentNode.X5abq() && !parentNode.XDYq().X7abq())
                {
                    flag = parentNode.rowDrawParent(limit, position, rowTitle, largeBundle, mergeCell, nValPivotNum);
                }
                return flag;
            }
            title = parentNode.XTabq().copyMe();
            // The copy is placed so that its bottom edge meets position.
            title.setTop(position - title.getHeight());
            if (parentNode.XUabq() == 1)
            {
                ((OZCrossTabShape)title).setCaption2(parentNode.XSabq());
            }
            OZTableCellInfo cellIndex = parentNode.XTabq().XVbbq();
            ((LabelComponent)title).SetCellIndex(0, parentNode.X1abq(), cellIndex.xKubQ + nFixedTopLevelRowCount * nValPivotNum, 1, cellIndex.xMubQ);
            if (mergeCell)
            {
                int n = 0;
                // Widens the title over ancestors that have a single child with the same key. For
                // example, with a parent 40 wide at left 100 and one merged ancestor 30 wide, n1
                // is 70. The title then moves to left 70 and becomes 70 wide, its xJubQ drops by 1
                // and its xLubQ grows by 1.
                double n1 = getNPWidth(parentNode, parentNode.getWidth(), ref n);
                if (n1 > parentNode.getWidth())
                {
                    title.setLeft(title.getLeft() - n1 + parentNode.getWidth());
                    title.setWidth(n1);
                    ((LabelComponent)title).XVbbq().xJubQ = ((LabelComponent)title).XVbbq().xJubQ - (int)n;
                    ((LabelComponent)title).XVbbq().xLubQ = ((LabelComponent)title).XVbbq().xLubQ + (int)n;
                }
                double n2 = 0;
                double n3 = 0;
                String s = "";
                int _i = rowTitle.length();
                if (_i > 0)
                {
                    s = ((OZCrossTabShape)rowTitle.get(_i - 1)).getCaption();
                    n2 = ((OZCrossTabShape)rowTitle.get(_i - 1)).getWidth();
                    n3 = ((OZCrossTabShape)rowTitle.get(_i - 1)).getLeft();
                }
                // If the last title in the list already has the parent's key as its caption, the
                // new copy is added only when that earlier title is no wider or lies further
                // right; otherwise the copy is not added.
                if (JavaStringMethods.equals(s, parentNode.XSabq()))
                {
                    if (n2 <= title.getWidth() || n3 > title.getLeft())
                    {
                        rowTitle.push(title);
                    }
                }
                else
                {
                    rowTitle.push(title);
                }
            }
            else
            {
                rowTitle.push(title);
            }
        }
        if (parentNode.X5abq() && !parentNode.XDYq().X7abq())
        {
            flag = parentNode.rowDrawParent(limit, position, rowTitle, largeBundle, mergeCell, nValPivotNum, nFixedTopLevelRowCount);
        }
        if (flag)
        {
            return true;
        }
        return flag;
    }
    public void rowDrawAllParent(OZLimit limit, double position, OZList<OZCBaseComponent> rowTitle, bool mergeCell, int nValPivotNum)
    {
        rowDrawAllParent(limit, position, rowTitle, mergeCell, nValPivotNum, 0);
    }
    /// <summary>
    /// Unlike rowDrawParent, this walks every ancestor up to the top node with no page-break checks
    /// and no last-child condition, adding a title for each visible one under the same merge and
    /// caption rules.
    /// </summary>
    public void rowDrawAllParent(OZLimit limit, double position, OZList<OZCBaseComponent> rowTitle, bool mergeCell, int nValPivotNum, int nFixedTopLevelRowCount)
    {
        OZCBaseComponent title;
        OZXCrossNode parentNode = XDYq();
        if (parentNode.X7abq())
        {
            return;
        }
        if (!parentNode.X4abq())
        {
            if (mergeCell && parentNode.XQabq() == 1 && JavaStringMethods.equals(parentNode.XSabq() , XSabq()) && !X4abq())
            {
                parentNode.rowDrawAllParent(limit, position, rowTitle, mergeCell, nValPivotNum);
                return;
            }
            title = parentNode.XTabq().copyMe();
            title.setTop(position - title.getHeight());
            if (parentNode.XUabq() == 1)
            {
                ((OZCrossTabShape)title).setCaption2(parentNode.XSabq());
            }
            OZTableCellInfo cellIndex = parentNode.XTabq().XVbbq();
            ((LabelComponent)title).SetCellIndex(0, parentNode.X1abq(), cellIndex.xKubQ + nFixedTopLevelRowCount * nValPivotNum, 1, cellIndex.xMubQ);
            if (mergeCell)
            {
                int n = 0;
                double n1 = getNPWidth(parentNode, parentNode.getWidth(), ref n);
                if (n1 > parentNode.getWidth())
                {
                    title.setLeft(title.getLeft() - n1 + parentNode.getWidth());
                    title.setWidth(n1);
                    ((LabelComponent)title).XVbbq().xJubQ = ((LabelComponent)title).XVbbq().xJubQ - (int)n;
                    ((LabelComponent)title).XVbbq().xLubQ = ((LabelComponent)title).XVbbq().xLubQ + (int)n;
                }
                double n2 = 0;
                double n3 = 0;
                String s = "";
                int _i = rowTitle.length();
                if (_i > 0)
                {
                    s = ((OZCrossTabShape)rowTitle.get(_i - 1)).getCaption();
                    n2 = ((OZCrossTabShape)rowTitle.get(_i - 1)).getWidth();
                    n3 = ((OZCrossTabShape)rowTitle.get(_i - 1)).getLeft();
                }
                if (JavaStringMethods.equals(s, parentNode.XSabq()))
                {
                    if (n2 <= title.getWidth() || n3 > title.getLeft())
                    {
                        rowTitle.push(title);
                    }
                }
                else
                {
                    rowTitle.push(title);
                }
            }
            else
            {
                rowTitle.push(title);
            }
        }
        parentNode.rowDrawAllParent(limit, position, rowTitle, mergeCell, nValPivotNum, nFixedTopLevelRowCount);
    }
    public bool colDrawParent(OZLimit limit, double position, OZList<OZCBaseComponent> colTitle, bool largeBundle, bool mergeCell)
    {
        return this.colDrawParent(limit, position, colTitle, largeBundle, mergeCell, 0, 0);
    }
    public bool colDrawParent(OZLimit limit, double position, OZList<OZCBaseComponent> colTitle, bool largeBundle, bool mergeCell, int nPivotNum)
    {
        return this.colDrawParent(limit, position, colTitle, largeBundle, mergeCell, nPivotNum, 0);
    }
    /// <summary>
    /// Column counterpart of rowDrawParent with the axes swapped. The copy's right edge meets
    /// position, and its start on the width axis is xJubQ plus nFixedTopLevelColumnCount *
    /// nPivotNum. Its other index comes from X1abq, and merging uses getNPHeight.
    /// </summary>
    public bool colDrawParent(OZLimit limit, double position, OZList<OZCBaseComponent> colTitle, bool largeBundle, bool mergeCell, int nPivotNum, int nFixedTopLevelColumnCount)
    {
        OZCBaseComponent title;
        bool flag = false;
        OZXCrossNode parentNode = XDYq();
        if (parentNode.X7abq())
        {
            return false;
        }
        if (parentNode.X9Kq() && !largeBundle)
        {
            flag = true;
            return flag;
        }
        if (parentNode.isLastChildOfNewPage())
        {
            return true;
        }
        if (!parentNode.X4abq())
        {
            if (mergeCell && parentNode.XQabq() == 1 && JavaStringMethods.equals(parentNode.XSabq(), XSabq()) && !X4abq())
            {
                if (parentNode.X5abq() && !parentNode.XDYq().X7abq())
                {
                    flag = parentNode.colDrawParent(limit, position, colTitle, largeBundle, mergeCell);
                }
                return flag;
            }
            title = parentNode.XTabq().copyMe();
            title.setLeft(position - title.getWidth());
            if (parentNode.XUabq() == 1)
            {
                ((OZCrossTabShape)title).setCaption2(parentNode.XSabq());
            }
            OZTableCellInfo cellIndex = parentNode.XTabq().XVbbq();
            ((LabelComponent)title).SetCellIndex(0, cellIndex.xJubQ + nFixedTopLevelColumnCount * nPivotNum, parentNode.X1abq(), cellIndex.xLubQ, 1);
            if (mergeCell)
            {
                int n = 0;
                double n1 = getNPHeight(parentNode, parentNode.getHeight(), ref n);
                if (n1 > parentNode.getHeight())
                {
                    title.setTop(title.getTop() - n1 + parentNode.getHeight());
                    title.setHeight(n1);
                    ((LabelComponent)title).XVbbq().xKubQ = ((LabelComponent)title).XVbbq().xKubQ - ((int)n);
                    ((LabelComponent)title).XVbbq().xMubQ += ((int)n);
                }
                double n2 = 0;
                double n3 = 0;
                String s = "";
                int _i = colTitle.length();
                if (colTitle.length() > 0)
                {
                    s = ((OZCrossTabShape)colTitle.get(_i - 1)).getCaption();
                    n2 = ((OZCrossTabShape)colTitle.get(_i - 1)).getHeight();
                    n3 = ((OZCrossTabShape)colTitle.get(_i - 1)).getTop();
                }
                // Here a copy with the same caption is added only when the earlier title is
                // strictly shorter or has a larger top, so equal heights drop the copy, unlike the
                // <= test for rows.
                if (JavaStringMethods.equals(s , parentNode.XSabq()))
                {
                    if (n2 < (double)title.getHeight() || n3 > title.getTop())
                    {
                        colTitle.push(title);
                    }
                }
                else
                {
                    colTitle.push(title);
                }
            }
            else
            {
                colTitle.push(title);
            }
        }
        if (parentNode.X5abq() && !parentNode.XDYq().X7abq())
        {
            flag = parentNode.colDrawParent(limit, position, colTitle, largeBundle, mergeCell, nPivotNum, nFixedTopLevelColumnCount);
        }
        if (flag)
        {
            return true;
        }
        return flag;
    }
    public void colDrawAllParent(OZLimit limit, double position, OZList<OZCBaseComponent> colTitle, bool mergeCell)
    {
        colDrawAllParent(limit, position, colTitle, mergeCell, 0, 0);
    }
    public void colDrawAllParent(OZLimit limit, double position, OZList<OZCBaseComponent> colTitle, bool mergeCell, int nPivotNum)
    {
        colDrawAllParent(limit, position, colTitle, mergeCell, nPivotNum, 0);
    }
    /// <summary>
    /// Column counterpart of rowDrawAllParent: every visible ancestor up to the top node gets a
    /// title, with getNPHeight merging and no page-break checks.
    /// </summary>
    public void colDrawAllParent(OZLimit limit, double position, OZList<OZCBaseComponent> colTitle, bool mergeCell, int nPivotNum, int nFixedTopLevelColumnCount)
    {
        OZCBaseComponent title;
        OZXCrossNode parentNode = XDYq();
        if (parentNode.X7abq())
        {
            return;
        }
        if (!parentNode.X4abq())
        {
            if (mergeCell && parentNode.XQabq() == 1 && JavaStringMethods.equals(parentNode.XSabq() , XSabq()) && !X4abq())
            {
                parentNode.colDrawAllParent(limit, position, colTitle, mergeCell);
                return;
            }
            title = parentNode.XTabq().copyMe();
            title.setLeft(position - title.getWidth());
            if (parentNode.XUabq() == 1)
            {
                ((OZCrossTabShape)title).setCaption2(parentNode.XSabq());
            }
            OZTableCellInfo cellIndex = parentNode.XTabq().XVbbq();
            ((LabelComponent)title).SetCellIndex(0, cellIndex.xJubQ + nFixedTopLevelColumnCount * nPivotNum, parentNode.X1abq(), cellIndex.xLubQ, 1);
            if (mergeCell)
            {
                int n = 0;
                double n1 = getNPHeight(parentNode, parentNode.getHeight(), ref n);
                if (n1 > parentNode.getHeight())
                {
                    title.setTop(title.getTop() - n1 + parentNode.getHeight());
                    title.setHeight(n1);
                    ((LabelComponent)title).XVbbq().xKubQ = ((LabelComponent)title).XVbbq().xKubQ - n;
                    ((LabelComponent)title).XVbbq().xMubQ += n;
                }
                double n2 = 0;
                double n3 = 0;
                string s = "";
                int _i = colTitle.length();
                if (_i > 0)
                {
                    s = ((OZCrossTabShape)colTitle.get(_i - 1)).getCaption();
                    n2 = ((OZCrossTabShape)colTitle.get(_i - 1)).getHeight();
                    n3 = ((OZCrossTabShape)colTitle.get(_i - 1)).getTop();
                }
                if (JavaStringMethods.equals(s , parentNode.XSabq()))
                {
                    if (n2 < title.getHeight() || n3 > title.getTop())
                    {
                        colTitle.push(title);
                    }
                }
                else
                {
                    colTitle.push(title);
                }
            }
            else
            {
                colTitle.push(title);
            }
        }
        parentNode.colDrawAllParent(limit, position, colTitle, mergeCell, nPivotNum, nFixedTopLevelColumnCount);
    }
    /// <summary>
    /// Also points the label's x4YbQ back at this node and gives the label datasetRow.
    /// </summary>
    public void setNodeLabel(OZCrossTabShape l)
    {
        label = l;
        if (label != null)
        {
            label.x4YbQ = this;
            label.setDataRowIndex(datasetRow);
            if(XUabq()==1){
                label.setCaption_internal(XSabq());
                if(JavaStringMethods.length(label.getCaption()) > 0){
                    // For a non-empty caption whose key is not "dummy", the label's Xvbbq runs. If
                    // Xoebq then reports true, each CRLF pair in the caption becomes a single LF.
                    if(JavaStringMethods.equals(XSabq() , "dummy")==false){
                        label.Xvbbq();
                        if(label.Xoebq()){
                            label.setCaption_internal( zyuZ.Replace(label.getCaption() , "\r\n", "\n"));
                        }
                    }
                }
            }
        }
    }
    public int XPabq()
    {
        return datasetRow;
    }
    public void setForceNewPageByPivot(bool b)
    {
        forceNewPageByPivot = b;
    }
    public bool X2abq()
    {
        return forceNewPageByPivot;
    }

    // The names the cross-tab reads a node's children and leaves by.
    public OZList<OZXCrossNode> getChildrenVector() { return XOabq(); }
    /// <summary>
    /// Counts only nodes added through addToChild.
    /// </summary>
    public int getNumOfChildren() { return XQabq(); }
    /// <summary>
    /// Counts only nodes added through addToLeaf.
    /// </summary>
    public int getNumOfLeaves() { return XZabq(); }
}
