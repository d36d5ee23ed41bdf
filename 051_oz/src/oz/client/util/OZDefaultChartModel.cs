/*
 * Holds a chart's caption flag and title strings and serializes them in one fixed order. Its row,
 * column and value accessors return 0 or null here and are virtual, so a subclass can supply real
 * data. getRowTree and getColTree read those accessors once and keep the resulting single-level
 * trees in private fields. Nothing in this class resets those fields, so the first tree built is
 * returned for the life of the object.
 */
namespace oz.client.util {
	class OZDefaultChartModel {
		public OZDefaultChartModel() {
			useCaption = true;
			title = "";
			lTitle = "";
			lTitle_Pie = "";
			xTitle = "";
			xTitle2 = "";
			yTitle_L = "";
			yTitle_L2 = "";
			yTitle_R = "";
			yTitle_R2 = "";
			bTitle = "";
			row_root = null;
			col_root = null;
		}
		/// <summary>
		/// Copies the caption flag and the titles but not the cached trees, which the copy builds
		/// again from its own accessors.
		/// </summary>
		public OZDefaultChartModel(OZDefaultChartModel cm) {
			useCaption = cm.useCaption;
			title = cm.title;
			lTitle = cm.lTitle;
			lTitle_Pie = cm.lTitle_Pie;
			xTitle = cm.xTitle;
			xTitle2 = cm.xTitle2;
			yTitle_L = cm.yTitle_L;
			yTitle_L2 = cm.yTitle_L2;
			yTitle_R = cm.yTitle_R;
			yTitle_R2 = cm.yTitle_R2;
			bTitle = cm.bTitle;
			row_root = null;
			col_root = null;
		}
		/// <summary>
		/// The read order must match writeMe field for field. A change to one needs the same change
		/// to the other.
		/// </summary>
		public OZDefaultChartModel(common.io.CJDataInputStream ins, int version) {
			row_root = null;
			col_root = null;
			useCaption = ins.readBoolean();
			title = ins.readUTF2();
			lTitle = ins.readUTF2();
			lTitle_Pie = ins.readUTF2();
			xTitle = ins.readUTF2();
			xTitle2 = ins.readUTF2();
			yTitle_L = ins.readUTF2();
			yTitle_L2 = ins.readUTF2();
			yTitle_R = ins.readUTF2();
			yTitle_R2 = ins.readUTF2();
			bTitle = ins.readUTF2();
		}
		public virtual OZDefaultChartModel Clone() {
			return null;
		}
		public virtual void writeMe(common.io.CJDataOutputStream os, int version) {
			os.writeBoolean(useCaption);
			os.writeUTF2(title);
			os.writeUTF2(lTitle);
			os.writeUTF2(lTitle_Pie);
			os.writeUTF2(xTitle);
			os.writeUTF2(xTitle2);
			os.writeUTF2(yTitle_L);
			os.writeUTF2(yTitle_L2);
			os.writeUTF2(yTitle_R);
			os.writeUTF2(yTitle_R2);
			os.writeUTF2(bTitle);
		}
		public void setUseCaption(bool b) {
			useCaption = b;
		}
		public bool isUseCaption() {
			return useCaption;
		}
		public string getTitle() {
			return title;
		}
		/// <summary>
		/// Each title setter stores its value after passing it through zyuZ.Trim.
		/// </summary>
		public void setTitle(string s) {
			title = zyuZ.Trim(s);
		}
		public string getLegendTitle() {
			return lTitle;
		}
		public void setLegendTitle(string s) {
			lTitle = zyuZ.Trim(s);
		}
		public string getLegendTitle_Pie() {
			return lTitle_Pie;
		}
		public void setLegendTitle_Pie(string s) {
			lTitle_Pie = zyuZ.Trim(s);
		}
		public string getXTitle() {
			return xTitle;
		}
		public void setXTitle(string s) {
			xTitle = zyuZ.Trim(s);
		}
		public string getXTitle2() {
			return xTitle2;
		}
		public void setXTitle2(string s) {
			xTitle2 = zyuZ.Trim(s);
		}
		public string getBottomTitle() {
			return bTitle;
		}
		public void setBottomTitle(string s) {
			bTitle = zyuZ.Trim(s);
		}
		public string getYTitle_L() {
			return yTitle_L;
		}
		public void setYTitle_L(string s) {
			yTitle_L = zyuZ.Trim(s);
		}
		public string getYTitle_L2() {
			return yTitle_L2;
		}
		public void setYTitle_L2(string s) {
			yTitle_L2 = zyuZ.Trim(s);
		}
		public string getYTitle_R() {
			return yTitle_R;
		}
		public void setYTitle_R(string s) {
			yTitle_R = zyuZ.Trim(s);
		}
		public string getYTitle_R2() {
			return yTitle_R2;
		}
		public void setYTitle_R2(string s) {
			yTitle_R2 = zyuZ.Trim(s);
		}
		public virtual int first() {
			return 0;
		}
		public virtual int last() {
			return 0;
		}
		public virtual int next() {
			return 0;
		}
		public virtual int prev() {
			return 0;
		}
		public virtual int next2(int i) {
			return 0;
		}
		public virtual int getColumnCount() {
			return 0;
		}
		public virtual string getColumnName(int column) {
			return null;
		}
		public virtual int getCount() {
			return 0;
		}
		public virtual int getRowCount() {
			return 0;
		}
		public virtual string getRowName2() {
			return null;
		}
		public virtual string getRowName() {
			return null;
		}
		/// <summary>
		/// Shorthand for the two-argument form with id 0.
		/// </summary>
		public virtual double getValueAt(int column) {
			return getValueAt(column, 0);
		}
		public virtual double getValueAt(int column, int id) {
			return 0;
		}
		public virtual int getType() {
			return 0;
		}
		/// <summary>
		/// Uses the cursor methods: first() moves to the start and next2(1) steps while it returns
		/// a positive value. With exactly one row, a missing row or an empty row name gives null. A
		/// null result is not cached, so the next call checks again.
		/// </summary>
		public virtual OZChartTreeNode getRowTree() {
			if (row_root != null) {
				return row_root;
			}
			if (getRowCount() == 1) {
				first();
				if (next2(1) > 0) {
					if (JavaStringMethods.length(getRowName2()) < 1) {
						return null;
					}
				}
				else {
					return null;
				}
			}
			row_root = new OZChartTreeNode();
			// first() is called again so the loop starts from the row that the single-row check
			// may already have stepped past.
			first();
			while (next2(1) > 0) {
				// Each row name becomes one child of the root, in cursor order.
				row_root.addElement_String(getRowName2());
			}
			return row_root;
		}
		public virtual OZChartTreeNode getColTree() {
			if (col_root != null) {
				return col_root;
			}
			// A single column with an empty name gives null, and that result is not cached.
			if (getColumnCount() == 1 && JavaStringMethods.length(getColumnName(0)) < 1) {
				return null;
			}
			col_root = new OZChartTreeNode();
			// Each column name becomes one child of the root, in index order.
			for (int i = 0; i < getColumnCount(); i++) {
				col_root.addElement_String(getColumnName(i));
			}
			return col_root;
		}
		public const int NORMAL_1_STYLE = 1;
		public const int NORMAL_2_STYLE = 2;
		public const int NORMAL_3_STYLE = 3;
		public const int NORMAL_4_STYLE = 4;
		public const int NORMAL_5_STYLE = 5;
		public const int DOUBLE_1_STYLE = 11;
		public const int DOUBLE_2_STYLE = 12;
		private OZChartTreeNode col_root;
		private OZChartTreeNode row_root;
		protected bool useCaption;
		protected string title;
		protected string lTitle;
		protected string lTitle_Pie;
		protected string xTitle;
		protected string xTitle2;
		protected string yTitle_L;
		protected string yTitle_L2;
		protected string yTitle_R;
		protected string yTitle_R2;
		protected string bTitle;
	}
}
