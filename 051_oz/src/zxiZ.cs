/// <summary>
/// Page of a format sheet that sets the image layout attribute IMGSTYLE on the selected label
/// components. On first initialization it fills a combo box with seventeen localized style names,
/// and it preselects the current style only when every selected component has the same IMGSTYLE as
/// the sheet's label. On Apply, or on OK after initialization, it maps the chosen localized name
/// back to its IMGSTYLE value and writes it to each changeable selected component. The imageStyle
/// field carries the value between the combo and the components, and UpdateData copies it in either
/// direction. When the main frame records user actions, applying also sends a "ChangeComp" record
/// holding the old and new styles.
/// </summary>
internal class zxiZ : FormatPage
{
	/// <summary>
	/// Lists the localized style names; its item order matches the order of the mapping chains in
	/// LoadImageStyle and ApplyImageStyle.
	/// </summary>
	private oz.util.ui.JComboBox imageStyleCombo;

	/// <summary>
	/// Localized display name of the chosen style. It starts empty and stays empty until a shared,
	/// recognized style is loaded or a selection is read back from the combo.
	/// </summary>
	private string imageStyle = "";

	public zxiZ()
	{
		// With a null layout, the setBounds calls place the controls by absolute position: the
		// label at y 15 and the combo directly below it at y 35.
		setLayout(null);
		imageStyleCombo = new oz.util.ui.JComboBox();
		UILabel label = new UILabel();
		label.setText(oz.viewer.res.CStringResource.GetStringResource("chart.format.change.image.style.label"));
		label.setBounds(15d, 15d, 200d, 20d);
		label.setLabelFor(imageStyleCombo);
		@add((UIComponent)label);
		imageStyleCombo.setBounds(15d, 35d, 200d, 20d);
		imageStyleCombo.addActionListener(new System.Windows.Controls.SelectionChangedEventHandler(actionPerformed));
		@add((UIComponent)imageStyleCombo);
	}

	public override string getTitle()
	{
		return oz.viewer.ui.item.OZUIConst.getResource("chart.format.change.image");
	}

	public override bool OnInitDialog()
	{
		// xs6Q is set on the first call and never cleared here, so the combo is filled once. OnOK
		// also checks it before applying.
		if (xs6Q)
		{
			return true;
		}
		xs6Q = true;
		LoadImageStyle();
		return true;
	}

	private void LoadImageStyle()
	{
		FormatSheet parent = GetParent();
		if (parent == null)
		{
			// With no sheet or no label, the combo is left unfilled and imageStyle is not updated.
			return;
		}
		ChartLabelComponent labelComp = parent.GetLabel();
		if (labelComp == null)
		{
			return;
		}
		// Clears the combo first so that refilling it never duplicates entries.
		imageStyleCombo.removeAllItems();
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61107"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61108"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61109"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61110"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61163"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("62003"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61164"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("62004"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61165"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("62005"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61166"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61167"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61168"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61169"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61170"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61171"));
		imageStyleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("61172"));
		bool sameStyle = true;
		CompSelectionVector comps = parent.XZzq();
		int count = comps.size();
		// Checks every selected component without stopping early. A single mismatch turns
		// sameStyle off, and imageStyle then keeps its previous value.
		for (int i = 0; i < count; i++)
		{
			LabelComponent comp = (LabelComponent)(object)comps.getOZCCompAt(i);
			if (JavaStringMethods.toString(labelComp.getAttr("IMGSTYLE")) != JavaStringMethods.toString(comp.getAttr("IMGSTYLE")))
			{
				sameStyle = false;
			}
		}
		if (sameStyle)
		{
			// Maps the stored IMGSTYLE value to its localized name. An unrecognized value leaves
			// imageStyle unchanged, so the preselection falls back to whatever the field already
			// held.
			string text = JavaStringMethods.toString(labelComp.getAttr("IMGSTYLE"));
			if (text.CompareTo("Normal") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61107");
			}
			else if (text.CompareTo("Center") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61108");
			}
			else if (text.CompareTo("Fit") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61109");
			}
			else if (text.CompareTo("Tile") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61110");
			}
			else if (text.CompareTo("FitByWidth") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61163");
			}
			else if (text.CompareTo("FitByWidth_Center") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("62003");
			}
			else if (text.CompareTo("FitByHeight") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61164");
			}
			else if (text.CompareTo("FitByHeight_Center") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("62004");
			}
			else if (text.CompareTo("Isotropic") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61165");
			}
			else if (text.CompareTo("Isotropic_Center") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("62005");
			}
			else if (text.CompareTo("TopCenter") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61166");
			}
			else if (text.CompareTo("TopRight") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61167");
			}
			else if (text.CompareTo("MiddleLeft") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61168");
			}
			else if (text.CompareTo("MiddleRight") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61169");
			}
			else if (text.CompareTo("BottomLeft") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61170");
			}
			else if (text.CompareTo("BottomCenter") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61171");
			}
			else if (text.CompareTo("BottomRight") == 0)
			{
				imageStyle = oz.viewer.res.CStringResource.GetStringResource("61172");
			}
			oz.viewer.ui.item.OZUIConst.SelectString(imageStyleCombo, 0, imageStyle);
		}
		// Pushes imageStyle into the combo. It runs even when the styles differ, and in that case
		// the field's earlier value is used.
		UpdateData(compToVar: false);
	}

	private void ApplyImageStyle()
	{
		FormatSheet parent = GetParent();
		if (parent == null)
		{
			return;
		}
		// Reads the combo's current selection into imageStyle before the loop maps it.
		UpdateData(compToVar: true);
		oz.viewer.util.OZCJson oZCJson = new oz.viewer.util.OZCJson();
		oz.viewer.util.OZCJson oZCJson2 = new oz.viewer.util.OZCJson();
		oz.viewer.util.OZCJson oZCJson3 = new oz.viewer.util.OZCJson();
		oz.viewer.frame.OZCMainFrame mainFrame = parent.xC8Q;
		bool flag = false;
		// flag turns on logging. The reportname, compname and old/new image style values are
		// gathered into JSON and passed to the main frame's UserActionCommand as a single
		// "ChangeComp" record.
		if (mainFrame != null && mainFrame.isUserActionCommand())
		{
			flag = true;
		}
		if (flag)
		{
			string displayNameForTree = mainFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
			oZCJson.setAttribute("reportname", (object)displayNameForTree);
		}
		CompSelectionVector comps = parent.XZzq();
		int num = comps.size();
		for (int i = 0; i < num; i++)
		{
			LabelComponent comp = (LabelComponent)(object)comps.getOZCCompAt(i);
			// Components that are not changeable are skipped entirely. They are neither modified
			// nor logged.
			if (!comp.isChangeable())
			{
				continue;
			}
			comp.reMakeBuffer();
			if (flag)
			{
				// The compname key is overwritten for each changeable component, so it holds the
				// last one processed.
				oZCJson.setAttribute("compname", (object)comp.getName());
			}
			string text = "IMGSTYLE";
			string text2 = "";
			// This chain is the inverse of the one in LoadImageStyle. For example, if the combo
			// shows the name for resource "61163", text2 becomes "FitByWidth".
			if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61107")) == 0)
			{
				text2 = "Normal";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61108")) == 0)
			{
				text2 = "Center";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61109")) == 0)
			{
				text2 = "Fit";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61110")) == 0)
			{
				text2 = "Tile";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61163")) == 0)
			{
				text2 = "FitByWidth";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("62003")) == 0)
			{
				text2 = "FitByWidth_Center";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61164")) == 0)
			{
				text2 = "FitByHeight";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("62004")) == 0)
			{
				text2 = "FitByHeight_Center";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61165")) == 0)
			{
				text2 = "Isotropic";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("62005")) == 0)
			{
				text2 = "Isotropic_Center";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61166")) == 0)
			{
				text2 = "TopCenter";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61167")) == 0)
			{
				text2 = "TopRight";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61168")) == 0)
			{
				text2 = "MiddleLeft";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61169")) == 0)
			{
				text2 = "MiddleRight";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61170")) == 0)
			{
				text2 = "BottomLeft";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61171")) == 0)
			{
				text2 = "BottomCenter";
			}
			else if (imageStyle.CompareTo(oz.viewer.res.CStringResource.GetStringResource("61172")) == 0)
			{
				text2 = "BottomRight";
			}
			if (flag)
			{
				// Records the component's style before setAttr, which makes it the old value. Like
				// compname, each iteration overwrites this key.
				oZCJson3.setAttribute("imagestyle", (object)LabelComponent.changeImageStyleToString(comp.Xfcbq()));
			}
			// An empty text2, for example when imageStyle matches none of the localized names,
			// leaves the component's IMGSTYLE untouched.
			if (!zyuZ.IsEmpty(text2))
			{
				comp.setAttr(text, text2);
			}
			if (flag)
			{
				// Reads the style again after setAttr, so this entry holds the new value.
				oZCJson2.setAttribute("imagestyle", (object)LabelComponent.changeImageStyleToString(comp.Xfcbq()));
			}
		}
		if (flag)
		{
			oZCJson.setAttribute("newvalue", (object)oZCJson2);
			oZCJson.setAttribute("oldvalue", (object)oZCJson3);
			mainFrame.UserActionCommand("ChangeComp", oZCJson.GetString());
		}
	}

	public override bool OnApply()
	{
		// Applies the change right away and always reports success.
		ApplyImageStyle();
		return true;
	}

	public override void OnCancel()
	{
	}

	public override void OnOK()
	{
		// Only writes changes if OnInitDialog ran, so a page that was never initialized does not
		// push its empty style onto the components.
		if (xs6Q)
		{
			ApplyImageStyle();
		}
	}

	public override bool OnSetActive()
	{
		FormatSheet parent = GetParent();
		if (parent == null)
		{
			return true;
		}
		// Hides the component returned by parent.XYzq() whenever this page becomes active. When
		// there is no sheet or no such component, the page still activates.
		if (parent.XYzq() == null)
		{
			return true;
		}
		parent.XYzq().setVisible(false);
		return true;
	}

	protected override void UpdateData(bool compToVar)
	{
		// True copies the combo selection into imageStyle. False selects the entry that matches
		// imageStyle.
		if (compToVar)
		{
			imageStyle = zyuZ.valueOf(imageStyleCombo.getSelectedItem());
		}
		else
		{
			imageStyleCombo.setSelectedItem(imageStyle);
		}
	}

	public void actionPerformed(object sender, System.EventArgs actionevent)
	{
	}
}
