/*
 * Keeps a tree of string-labelled chart nodes and gives it copy, serialization, traversal and
 * padding operations. Each node holds its label, a parent link and a child list that is null for a
 * leaf, so a root is any node with no parent. Child links and parent links are kept in step by the
 * add, insert and remove methods. The stream constructor and writeMe use the same depth-first
 * layout. A child count of -1 marks a null child list, so a round trip keeps a null list apart
 * from an empty one.
 */
namespace oz.client.util {
	class OZChartTreeNode {
		public OZChartTreeNode() {
			data = "";
			allData = "";
			parent = null;
			childs = null;
		}
		public OZChartTreeNode(string s) {
			data = s;
			allData = "";
			parent = null;
			childs = null;
		}
		/// <summary>
		/// Deep-copies the label and the whole subtree, and the copy becomes a new root. allData is
		/// not assigned here, but getAllData sets it before it is read.
		/// </summary>
		public OZChartTreeNode(OZChartTreeNode cp) {
			parent = null;
			data = cp.data;
			// Each copied child is attached through addElement_TreeNode, which points its parent
			// link at this new node.
			if (cp.childs != null) {
				childs = new OZList<OZChartTreeNode>();
				for (int i = 0; i < cp.childs.length(); i++) {
					OZChartTreeNode child = cp.childs.get(i);
					OZChartTreeNode child2 = new OZChartTreeNode(child);
					addElement_TreeNode(child2);
				}
			}
			else {
				childs = null;
			}
		}
		public OZChartTreeNode(common.io.CJDataInputStream ins, int version) {
			parent = null;
			childs = null;
			allData = "";
			data = ins.readUTF2();
			int n = ins.readInt();
			// Any negative count leaves childs null, so the node reads back as a leaf. A count of
			// 0 gives an empty but non-null list.
			if (n < 0) {
				return;
			}
			childs = new OZList<OZChartTreeNode>();
			for (int i = 0; i < n; i++) {
				OZChartTreeNode node = new OZChartTreeNode(ins, version);
				node.parent = this;
				childs.push(node);
			}
		}
		public void writeMe(common.io.CJDataOutputStream os, int version) {
			os.writeUTF2(data);
			// Writes -1 for a null child list, which matches the check in the stream constructor.
			int n = childs == null ? -1 : childs.GetCount();
			os.writeInt(n);
			for (int i = 0; i < n; i++) {
				childs.GetAt(i).writeMe(os, version);
			}
		}
		public string getData() {
			return data;
		}
		public bool isRoot() {
			return parent == null;
		}
		public bool isLeaf() {
			return childs == null;
		}
		/// <summary>
		/// Builds a detached chain that copies this node and its ancestors below the root, and returns
		/// the copy of this node. Called on a root, it returns null; called on a direct child of a
		/// root, it returns a lone copy of that child.
		/// </summary>
		public OZChartTreeNode getCopyParent() {
			if (parent == null) {
				return null;
			}
			OZChartTreeNode root = new OZChartTreeNode(data);
			OZChartTreeNode p = parent.getCopyParent();
			if (p == null) {
				return root;
			}
			p.addElement_TreeNode(root);
			return root;
		}
		/// <summary>
		/// A node whose child list is empty but not null also returns itself here, even though
		/// isLeaf reports false for it.
		/// </summary>
		public OZChartTreeNode getFirstLeaf() {
			if (childs == null) {
				return this;
			}
			if (0 < childs.length()) {
				OZChartTreeNode child = childs.GetAt(0);
				return child.getFirstLeaf();
			}
			return this;
		}
		public OZChartTreeNode getParent() {
			return parent;
		}
		/// <summary>
		/// Counts parent links up to the root. A root gives 0 and a child of a root gives 1.
		/// </summary>
		public int getDepth() {
			OZChartTreeNode p = parent;
			int nCount = 0;
			while (p != null) {
				p = p.parent;
				nCount++;
			}
			return nCount;
		}
		public int getCount() {
			if (childs == null) {
				return 0;
			}
			return childs.length();
		}
		public void removeFromParent() {
			if (parent == null) {
				return;
			}
			parent.removeElement(this);
		}
		/// <summary>
		/// Children are matched by reference. A child that is not in the list is still detached.
		/// When the list empties it is set back to null, so the node counts as a leaf again.
		/// </summary>
		public OZChartTreeNode removeElement(OZChartTreeNode child) {
			if (childs == null) {
				child.parent = null;
				return child;
			}
			int nsize = childs.length();
			for (int i = 0; i < nsize; i++) {
				if (childs.GetAt(i) == child) {
					childs.RemoveAt(i);
					break;
				}
			}
			if (childs.length() < 1) {
				childs = null;
			}
			child.parent = null;
			return child;
		}
		/// <summary>
		/// The child's old parent, if any, keeps it in its own list, because only the parent link
		/// is overwritten.
		/// </summary>
		public OZChartTreeNode addElement_TreeNode(OZChartTreeNode child) {
			if (childs == null) {
				childs = new OZList<OZChartTreeNode>();
			}
			childs.Add(child);
			child.parent = this;
			return child;
		}
		public OZChartTreeNode addElement_String(string s) {
			return addElement_TreeNode(new OZChartTreeNode(s));
		}
		public OZChartTreeNode insertElementAt_TreeNode(OZChartTreeNode child, int index) {
			if (childs == null) {
				childs = new OZList<OZChartTreeNode>();
			}
			childs.InsertAt(index, child);
			child.parent = this;
			return child;
		}
		public OZChartTreeNode insertElementAt_String(string s, int index) {
			return insertElementAt_TreeNode(new OZChartTreeNode(s), index);
		}
		public OZChartTreeNode elementAt2TreeNode(int index) {
			if (childs == null) {
				return null;
			}
			return childs.GetAt(index);
		}
		public OZList<OZChartTreeNode> elementAt2TreeNodeArray() {
			return childs;
		}
		/// <summary>
		/// Pads the subtree so every branch reaches the same depth. With a root that has a leaf A
		/// and a child B that has one leaf, the depth is 3. build_1(3) then gives A one blank
		/// child, and B is left as it is.
		/// </summary>
		public void build() {
			int nDepth = getChildDepth();
			if (nDepth < 2) {
				return;
			}
			build_1(nDepth);
		}
		/// <summary>
		/// A leaf counts as 1. A node with an empty non-null list counts as 0.
		/// </summary>
		public int getLeafCount() {
			if (childs == null) {
				return 1;
			}
			int count = 0;
			for (int i = 0; i < childs.length(); i++) {
				OZChartTreeNode tree = childs.GetAt(i);
				count += tree.getLeafCount();
			}
			return count;
		}
		/// <summary>
		/// A leaf counts as 1, and each level above it adds 1 after its children are combined
		/// through zyuZ.__max.
		/// </summary>
		public int getChildDepth() {
			if (childs == null) {
				return 1;
			}
			int a = 0;
			for (int i = 0; i < childs.length(); i++) {
				OZChartTreeNode tree = childs.GetAt(i);
				a = zyuZ.__max(a, tree.getChildDepth());
			}
			a++;
			return a;
		}
		/// <summary>
		/// depth is measured from the root and turned into a depth relative to this node. On a
		/// root, getChildDatas(2) collects the grandchildren. If depth is not greater than this
		/// node's own depth, no level matches and the list comes back empty.
		/// </summary>
		public OZList<OZChartTreeNode> getChildDatas(int depth) {
			if (depth == 0) {
				return null;
			}
			OZList<OZChartTreeNode> v = new OZList<OZChartTreeNode>();
			grabChildDatas(v, depth - getDepth());
			return v;
		}
		/// <summary>
		/// Collects the descendants in preorder, without this node. With descending set, sibling
		/// order flips at every level. For a root with A(A1,A2) and B, ascending gives A,A1,A2,B
		/// and descending gives B,A,A2,A1.
		/// </summary>
		public OZList<OZChartTreeNode> grabDescendantNode(bool descending) {
			OZList<OZChartTreeNode> v = new OZList<OZChartTreeNode>();
			if (childs == null) {
				return v;
			}
			if (descending) {
				for (int i = childs.length() - 1; i >= 0; i--) {
					childs.GetAt(i).grabDescendantNode_2(v, descending);
				}
			}
			else {
				for (int j = 0; j < childs.length(); j++) {
					childs.GetAt(j).grabDescendantNode_2(v, descending);
				}
			}
			return v;
		}
		/// <summary>
		/// Joins the labels from the highest non-root ancestor down to this node with a fixed
		/// separator, leaving out the root's label. The result is cached in allData, and each call
		/// rebuilds it.
		/// </summary>
		public string getAllData() {
			allData = data;
			if (parent == null || parent.isRoot()) {
				return data;
			}
			OZChartTreeNode p;
			for (p = parent; p != null && !p.isRoot(); p = p.parent) {
				allData = p.data + "#%$oz*&^" + allData;
			}
			return allData;
		}
		private void grabChildDatas(OZList<OZChartTreeNode> v, int d) {
			if (childs == null) {
				return;
			}
			if (d == 1) {
				for (int i = 0; i < childs.length(); i++) {
					OZChartTreeNode n = childs.GetAt(i);
					v.Add(n);
				}
			}
			else {
				for (int j = 0; j < childs.length(); j++) {
					OZChartTreeNode n2 = childs.GetAt(j);
					n2.grabChildDatas(v, d - 1);
				}
			}
		}
		private void grabDescendantNode_2(OZList<OZChartTreeNode> v, bool descending) {
			v.Add(this);
			if (childs == null) {
				return;
			}
			if (descending) {
				for (int i = childs.GetCount() - 1; i >= 0; i--) {
					childs.GetAt(i).grabDescendantNode_2(v, descending);
				}
			}
			else {
				for (int j = 0; j < childs.GetCount(); j++) {
					childs.GetAt(j).grabDescendantNode_2(v, descending);
				}
			}
		}
		/// <summary>
		/// Adds one blank child to a node that has no child list. It recurses only while more than
		/// two levels remain, so the padding stops one level above the target depth.
		/// </summary>
		private void build_1(int depth) {
			if (childs == null) {
				addElement_String("");
			}
			if (depth > 2) {
				for (int i = 0; i < childs.length(); i++) {
					OZChartTreeNode c = childs.GetAt(i);
					c.build_1(depth - 1);
				}
			}
		}
		private string data;
		private string allData;
		/// <summary>
		/// A null value marks a leaf. The remove methods keep it null rather than empty.
		/// </summary>
		private OZList<OZChartTreeNode> childs;
		private OZChartTreeNode parent;
	}
}
