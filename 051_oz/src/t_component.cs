// Component type 42.
/// <summary>
/// Component with a binding mode, gaps, header positions and page heights; its heights come from
/// the base type unless the bind type is I_USER_HEIGHT.
/// </summary>
internal class T_Component : OZReportForm, zVlZ {
	public const int I_NONE = 1;
	public const int I_FIXED = 2;
	/** horizontal */
	public const int I_OVERFLOW = 5;
	public const int I_FIRST = 3;
	public const int I_OTHER = 6;
	public const int I_ALL = 4;
	public const int I_USER_HEIGHT = 7;

	/** the bind types as the script names them: one, horizontal, vertical, both, horizontal and vertical limited, fit to the page height */
	public const int BIND_ONE = 1;
	public const int BIND_HORIZONTAL = 2;
	public const int BIND_VERTICAL = 3;
	public const int BIND_BOTH = 4;
	public const int BIND_HORIZONTAL_LIMITED = 5;
	public const int BIND_VERTICAL_LIMITED = 6;
	public const int BIND_FITTOPAGEHEIGHT = 7;

	private int bind_type;	// see above I_XXX
	private double vgap;
	private double hgap;
	/** is a child-component which is not set through <pagefooter>/<pageheader> */
	private bool is_child;

	public double last_header_height;
	public double last_header_pos;
	public double header_pos;
	private double height_first;
	private double height_other;

	private bool fixed_position;

	/**
	 * set to true when this component contains any large bundle
	 * bug 10996
	 */
	public bool has_large_bundle;

	/// <summary>
	/// Layout state set by the report while it places this component's regions: the space left to
	/// the right edge, the right edge and the top reached, and the stretch flag.
	/// </summary>
	public double xxTbQ;
	public double xyTbQ;
	public double xzTbQ;
	public bool xCTbQ;

	public T_Component(OZContainer p) : base(p) {
		setType(42);

		// Starts as I_NONE; BINDTYPE takes any integer, unchecked against the I_XXX values.
		bind_type = 1;
		is_child = false;
		vgap = 0;
		hgap = 0;

		last_header_height = 0;
		last_header_pos = 0;
		header_pos = 0;

		fixed_position = false;

		has_large_bundle = false;
	}

	/// <summary>
	/// Copies every field, including height_first and height_other, so a clone keeps the user
	/// heights.
	/// </summary>
	public T_Component(T_Component comp, OZContainer p) : base(comp, p) {
		bind_type = comp.bind_type;
		is_child = comp.is_child;
		vgap = comp.vgap;
		hgap = comp.hgap;

		last_header_height = comp.last_header_height;
		last_header_pos = comp.last_header_pos;
		header_pos = comp.header_pos;
		height_first = comp.height_first;
		height_other = comp.height_other;

		fixed_position = comp.fixed_position;

		has_large_bundle = comp.has_large_bundle;
	}
	public override OZCBaseComponent Clone(OZContainer p) {
		T_Component t = new T_Component(this, p);
		return t;
	}
	protected override void resetPageNumber() {
	}
	/// <summary>
	/// Delegates to the component returned by XFYq; with none, the page is an empty string.
	/// </summary>
	public override string getCurrentPage() {
		OZReportForm cc = XFYq();
		if (cc != null) {
			return cc.getCurrentPage();
		} else {
			return "";
		}
	}

	public void setFixedPosition(bool b) {
		fixed_position = b;
	}
	public bool XCMq() {
		return fixed_position;
	}

	public override bool setAttr(string name, string v) {
		// Base attributes win; only names the base rejects reach the keys below.
		if (base.setAttr(name, v)) {
			return true;
		} else if (JavaStringMethods.equals(name, "BINDTYPE")) {
			bind_type = zyuZ._ttoi(v);
		} else if (JavaStringMethods.equals(name, "HGAP")) {
			hgap = zyuZ._ttof(v);
		} else if (JavaStringMethods.equals(name, "VGAP")) {
			vgap = zyuZ._ttof(v);
		} else if (zyuZ.CompareNoCase(name, "FIXEDPOSITION") == 0) {
			fixed_position = zyuZ.CompareNoCase(v, "true") == 0;
		} else {
			return false;
		}
		return true;
	}

	public int getBindType() {
		return bind_type;
	}
	/**
	 * get vertical gap.
	 * 
	 * @return vertical gap defined in cdf-x.
	 */
	public double getVGap() {
		return vgap;
	}
	/**
	 * get horizontal gap.
	 * 
	 * @return horizontal gap defined in cdf-x.
	 */
	public double getHGap() {
		return hgap;
	}

	public void setChild(bool b) {
		is_child = b;
	}

	public bool XOabq() {
		return is_child;
	}
	
	/**
	 * set compo bind type
	 * @param type
	 */
	public void setBindType(int type) {
		bind_type = type;
	}
	/**
	 * set vertical gap
	 * @param v_gap
	 */
	public void setVGap(double v_gap) {
		vgap = v_gap;
	}
	/**
	 * set horizontal gap
	 * @param h_gap
	 */
	public void setHGap(double h_gap) {
		hgap = h_gap;
	}

	public override double getHeight_first() {
		// The setters always store, but the stored heights are read back only in I_USER_HEIGHT
		// mode.
		if (bind_type != I_USER_HEIGHT) {
			return base.getHeight_first();
		} else {
			return height_first;
		}
	}
	public override void setHeight_first(double i) {
		height_first = i;
	}

	public override double getHeight_other() {
		if (bind_type != I_USER_HEIGHT) {
			return base.getHeight_other();
		} else {
			return height_other;
		}
	}
	public override void setHeight_other(double i) {
		height_other = i;
	}

	public OZList<OZList<OZPage>> bindAll_(OZSystemDataSource sysSource, 
			bool bLargeBundle, int _pageCounter, int _pageIndex, int _pageNum, string strParentODIName, string strParentDataSetName, ref bool bParentConsumeRow) {
		// Stored before binding so bind_ can see the flag for this pass.
		has_large_bundle = bLargeBundle;
		NativeModuleRender cr = new NativeModuleRender();
		// The bind result is returned through bParentConsumeRow; the collected rows come back from
		// cr.
		bParentConsumeRow = bind_(true, sysSource, _pageCounter, _pageIndex, _pageNum, cr, strParentODIName,
				strParentDataSetName);
		OZList<OZList<OZPage>> rtn = cr.XTqq();
		return rtn;
	}
}
