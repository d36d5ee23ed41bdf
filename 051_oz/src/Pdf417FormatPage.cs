
/*
 * Shows and edits the PDF417 settings and image style of the barcode components selected in a
 * format sheet. OnInitDialog runs LoadValues once; LoadValues compares each attribute across the
 * selection with the sheet's label and fills the cached strings and the controls. OnApply and OnOK
 * call ApplyValues, which reads the controls back through UpdateData(true) and writes the values
 * to every changeable component. When the main frame reports a user action command, the old and
 * new values are also sent as one JSON action.
 */
using BarcodeComp = LabelComponent;
using CompCollection = CompSelectionVector;
using CompLabel = ChartLabelComponent;
using IntegerValue = OZWPFViewer_Lib.OZInteger;
using ObjectUtil = JavaStringMethods;

/// <summary>
/// The PDF417 page of the format dialog: rows, columns, error correction, scales and image style
/// of the selected barcodes.
/// </summary>
internal class Pdf417FormatPage : FormatPage
	{
	// Pairs of string resource id and image style name, in combo box order.
	private static readonly string[,] ImageStyles =
		{
		{ "61107", "Normal" },
		{ "61108", "Center" },
		{ "61109", "Fit" },
		{ "61110", "Tile" },
		{ "61163", "FitByWidth" },
		{ "62003", "FitByWidth_Center" },
		{ "61164", "FitByHeight" },
		{ "62004", "FitByHeight_Center" },
		{ "61165", "Isotropic" },
		{ "62005", "Isotropic_Center" },
		{ "61166", "TopCenter" },
		{ "61167", "TopRight" },
		{ "61168", "MiddleLeft" },
		{ "61169", "MiddleRight" },
		{ "61170", "BottomLeft" },
		{ "61171", "BottomCenter" },
		{ "61172", "BottomRight" },
		};

	private oz.util.ui.JComboBox styleCombo;
	private UITextField rowField;
	private UITextField colField;
	private UITextField eccField;
	private UITextField xScaleField;
	private UITextField yScaleField;
	/// <summary>
	/// Each string caches one control's content between UpdateData calls. An empty numeric value,
	/// such as one left blank because the selection differs, leaves that attribute unchanged on
	/// apply.
	/// </summary>
	private string styleValue = "";
	private string rowValue = "";
	private string colValue = "";
	private string eccValue = "";
	private string xScaleValue = "";
	private string yScaleValue = "";

	public Pdf417FormatPage()
		{
		// With no layout manager, the controls are placed only by the absolute bounds set in
		// AddRow.
		setLayout(null);
		styleCombo = new oz.util.ui.JComboBox();
		// Rows are 25 units apart, starting at y 15 and ending at y 140.
		AddRow("chart.format.change.417.style.label", 15d, styleCombo);
		rowField = new UITextField();
		AddRow("chart.format.change.417.row.label", 40d, rowField);
		colField = new UITextField();
		AddRow("chart.format.change.417.col.label", 65d, colField);
		eccField = new UITextField();
		AddRow("chart.format.change.417.error.label", 90d, eccField);
		xScaleField = new UITextField();
		AddRow("chart.format.change.417.x.label", 115d, xScaleField);
		yScaleField = new UITextField();
		AddRow("chart.format.change.417.y.label", 140d, yScaleField);
		}

	/// <summary>
	/// Puts a 200-wide label at x 15 and the field at x 215 on the same y, and links the label to
	/// its field.
	/// </summary>
	private void AddRow(string labelKey, double y, UIComponent field)
		{
		UILabel label = new UILabel();
		label.setText(oz.viewer.ui.item.OZUIConst.getResource(labelKey));
		label.setBounds(15d, y, 200d, 20d);
		label.setLabelFor(field);
		add(label);
		field.setBounds(215d, y, 200d, 20d);
		add(field);
		}

	public override string getTitle()
		{
		return oz.viewer.ui.item.OZUIConst.getResource("chart.format.change.barcode417");
		}

	public override bool OnInitDialog()
		{
		// xs6Q is set on the first call, so later activations keep the user's edits instead of
		// reloading them.
		if (xs6Q)
			return true;
		xs6Q = true;
		LoadValues();
		return true;
		}

	/// <summary>
	/// Compares the string forms of the two attribute values rather than the objects themselves.
	/// </summary>
	private static bool SameAttr(CompLabel label, BarcodeComp comp, string key)
		{
		return ObjectUtil.equals(ObjectUtil.toString(label.getAttr(key)), ObjectUtil.toString(comp.getAttr(key)));
		}

	private void LoadValues()
		{
		FormatSheet sheet = GetParent();
		if (sheet == null)
			return;
		CompLabel label = sheet.GetLabel();
		if (label == null)
			return;

		// The combo is refilled from ImageStyles, so each item's index matches its row in the
		// table.
		styleCombo.removeAllItems();
		for (int index = 0; index < ImageStyles.GetLength(0); index++)
			styleCombo.addItem(oz.viewer.res.CStringResource.GetStringResource(ImageStyles[index, 0]));

		// A flag stays true only if every selected component matches the label. With an empty
		// selection every flag stays true, so the label's own values are shown.
		bool sameRow = true;
		bool sameCol = true;
		bool sameEcc = true;
		bool sameXScale = true;
		bool sameYScale = true;
		bool sameStyle = true;
		CompCollection comps = sheet.XZzq();
		for (int count = comps.size(), index = 0; index < count; index++)
			{
			BarcodeComp comp = (BarcodeComp)comps.getOZCCompAt(index);
			if (!SameAttr(label, comp, "PDF417_ROWNUM"))
				sameRow = false;
			if (!SameAttr(label, comp, "PDF417_COLNUM"))
				sameCol = false;
			if (!SameAttr(label, comp, "PDF417_ECC"))
				sameEcc = false;
			if (!SameAttr(label, comp, "PDF417_XSCALE"))
				sameXScale = false;
			if (!SameAttr(label, comp, "PDF417_YSCALE"))
				sameYScale = false;
			if (!SameAttr(label, comp, "IMGSTYLE"))
				sameStyle = false;
			}

		if (sameRow)
			rowValue = ObjectUtil.toString(label.getAttr("PDF417_ROWNUM"));
		if (sameCol)
			colValue = ObjectUtil.toString(label.getAttr("PDF417_COLNUM"));
		if (sameEcc)
			eccValue = ObjectUtil.toString(label.getAttr("PDF417_ECC"));
		if (sameXScale)
			xScaleValue = ObjectUtil.toString(label.getAttr("PDF417_XSCALE"));
		if (sameYScale)
			yScaleValue = ObjectUtil.toString(label.getAttr("PDF417_YSCALE"));
		if (sameStyle)
			{
			string style = ObjectUtil.toString(label.getAttr("IMGSTYLE"));
			// Maps the internal style name, such as "Fit", to its display string. A name not in
			// the table leaves styleValue at its previous value.
			for (int index = 0; index < ImageStyles.GetLength(0); index++)
				{
				if (style.CompareTo(ImageStyles[index, 1]) == 0)
					{
					styleValue = oz.viewer.res.CStringResource.GetStringResource(ImageStyles[index, 0]);
					break;
					}
				}
			oz.viewer.ui.item.OZUIConst.SelectString(styleCombo, 0, styleValue);
			}
		// Pushes the cached strings into the controls.
		UpdateData(false);
		}

	/// <summary>
	/// Logs the old value as an int string, sets the attribute only when the new value is
	/// non-empty, then logs the new value. Any exception, such as an old value that is not an
	/// IntegerValue, is caught, so the remaining attributes and components are still processed.
	/// </summary>
	private static void ApplyIntAttr(BarcodeComp comp, string key, string jsonKey, string value, bool logAction,
		oz.viewer.util.OZCJson newValues, oz.viewer.util.OZCJson oldValues)
		{
		try
			{
			object oldValue = comp.getAttr(key);
			if (logAction)
				oldValues.setAttribute(jsonKey, StringUtil._toString<int>(((IntegerValue)oldValue).intValue()));
			if (!StringUtil.IsEmpty(value))
				comp.setAttr(key, value);
			if (logAction)
				newValues.setAttribute(jsonKey, value);
			}
		catch (System.Exception)
			{
			}
		}

	private void ApplyValues()
		{
		FormatSheet sheet = GetParent();
		if (sheet == null)
			return;
		// Copies the control contents into the cached strings before they are applied.
		UpdateData(true);
		oz.viewer.util.OZCJson action = new oz.viewer.util.OZCJson();
		oz.viewer.util.OZCJson newValues = new oz.viewer.util.OZCJson();
		oz.viewer.util.OZCJson oldValues = new oz.viewer.util.OZCJson();
		oz.viewer.frame.OZCMainFrame mainFrame = sheet.xC8Q;
		bool logAction = false;
		if (mainFrame != null && mainFrame.isUserActionCommand())
			logAction = true;
		if (logAction)
			{
			string reportName = mainFrame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
			action.setAttribute("reportname", reportName);
			}

		CompCollection comps = sheet.XZzq();
		for (int count = comps.size(), index = 0; index < count; index++)
			{
			BarcodeComp comp = (BarcodeComp)comps.getOZCCompAt(index);
			// Components that report themselves as not changeable keep their attributes.
			if (!comp.isChangeable())
				continue;
			comp.reMakeBuffer();
			// compname and the keys in newValues and oldValues are overwritten on each pass, so
			// the logged action holds the values of the last changeable component.
			if (logAction)
				action.setAttribute("compname", comp.getName());

			ApplyIntAttr(comp, "PDF417_ROWNUM", "pdf417rownum", rowValue, logAction, newValues, oldValues);
			ApplyIntAttr(comp, "PDF417_COLNUM", "pdf417colnum", colValue, logAction, newValues, oldValues);
			ApplyIntAttr(comp, "PDF417_ECC", "pdf417ecc", eccValue, logAction, newValues, oldValues);
			ApplyIntAttr(comp, "PDF417_XSCALE", "pdf417xscale", xScaleValue, logAction, newValues, oldValues);
			ApplyIntAttr(comp, "PDF417_YSCALE", "pdf417yscale", yScaleValue, logAction, newValues, oldValues);

			// "Fit" is used when the combo text matches no display string, for example when the
			// style was mixed and left empty.
			string style = "Fit";
			for (int styleIndex = 0; styleIndex < ImageStyles.GetLength(0); styleIndex++)
				{
				if (styleValue.CompareTo(oz.viewer.res.CStringResource.GetStringResource(ImageStyles[styleIndex, 0])) == 0)
					{
					style = ImageStyles[styleIndex, 1];
					break;
					}
				}
			// The old style is read before IMGSTYLE is set and the new one after it, both through
			// the same conversion.
			if (logAction)
				oldValues.setAttribute("imagestyle", BarcodeComp.changeImageStyleToString(comp.Xfcbq()));
			if (!StringUtil.IsEmpty(style))
				comp.setAttr("IMGSTYLE", style);
			if (logAction)
				newValues.setAttribute("imagestyle", BarcodeComp.changeImageStyleToString(comp.Xfcbq()));
			}

		if (logAction)
			{
			action.setAttribute("newvalue", newValues);
			action.setAttribute("oldvalue", oldValues);
			// One ChangeComp action is sent per apply, covering all components.
			mainFrame.UserActionCommand("ChangeComp", action.GetString());
			}
		}

	public override bool OnApply()
		{
		ApplyValues();
		return true;
		}

	public override void OnCancel()
		{
		}

	public override void OnOK()
		{
		// Without this check, a page that was never shown would apply its empty cached values and
		// reset the style to Fit.
		if (!xs6Q)
			return;
		ApplyValues();
		}

	public override bool OnSetActive()
		{
		FormatSheet sheet = GetParent();
		if (sheet == null)
			return true;
		if (sheet.XYzq() == null)
			return true;
		// Hides the sheet's XYzq component while this page is active.
		sheet.XYzq().setVisible(false);
		return true;
		}

	/// <summary>
	/// When compToVar is true, the controls are copied into the cached strings. Otherwise the
	/// strings are written back into the controls.
	/// </summary>
	protected override void UpdateData(bool compToVar)
		{
		if (compToVar)
			{
			styleValue = StringUtil.valueOf(styleCombo.getSelectedItem());
			rowValue = rowField.XFLbq();
			colValue = colField.XFLbq();
			eccValue = eccField.XFLbq();
			xScaleValue = xScaleField.XFLbq();
			yScaleValue = yScaleField.XFLbq();
			return;
			}
		styleCombo.setSelectedItem(styleValue);
		rowField.setText(rowValue);
		colField.setText(colValue);
		eccField.setText(eccValue);
		xScaleField.setText(xScaleValue);
		yScaleField.setText(yScaleValue);
		}
	}
