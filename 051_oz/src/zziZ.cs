/*
 * Edits two attributes, DM_ENCODING and DM_MARGIN, of the selected label components on one tab of
 * the format dialog, using a combo with two encoding choices and a margin text field. Values load
 * once, the first time the page is initialized, into encodingText and marginText and from there
 * into the controls. On OK they are read back and written to each changeable selected component.
 * When the frame reports a user-action command, the old and new values are also sent as a
 * ChangeComp command.
 */
using System;
using System.Windows.Controls;
using oz.cframework.cp.io;
using oz.util.ui;
using oz.viewer.frame;
using oz.viewer.res;
using oz.viewer.ui.item;
using oz.viewer.util;

// class: zziZ
internal class zziZ : FormatPage
{
	private oz.util.ui.JComboBox encodingCombo;

	private string encodingText = ""; //$NON-NLS-1$
	private UITextField marginField;

	private string marginText = ""; //$NON-NLS-1$

	public zziZ()
	{
		setLayout(null);

		var label = new UILabel();
		label.setText(OZUIConst.getResource("chart.format.change.qr.encoding.label"));
		label.setBounds(15, 15, 200, 20);
		add(label);

		encodingCombo = new oz.util.ui.JComboBox();
		encodingCombo.setBounds(215, 15, 200, 20);
		add(encodingCombo);
		label.setLabelFor(encodingCombo);

		label = new UILabel();
		label.setText(OZUIConst.getResource("chart.format.change.qr.margion"));
		label.setBounds(15, 40, 200, 20);
		add(label);

		marginField = new UITextField();
		marginField.setBounds(215, 40, 200, 20);
		add(marginField);
		label.setLabelFor(marginField);
	}

	public override string getTitle()
	{
		return OZUIConst.getResource("chart.format.change.barcodeqr"); //$NON-NLS-1$
	}

	/// <summary>
	/// The xs6Q flag makes loading happen only on the first activation, so later tab switches keep
	/// what the user typed.
	/// </summary>
	public override bool OnInitDialog()
	{
		if(xs6Q)
		{
			return true;
		}
		xs6Q = true;

		LoadSettings();
		return true;
	}

	private void LoadSettings()
	{
		FormatSheet pDialog = GetParent();
		if(pDialog == null)
		{
			return;
		}
		ChartLabelComponent pLabel = pDialog.GetLabel();
		if(pLabel == null)
		{
			return;
		}

		encodingCombo.removeAllItems();
		encodingCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("62010")); //$NON-NLS-1$
		encodingCombo.addItem(oz.viewer.res.CStringResource.GetStringResource("62011")); //$NON-NLS-1$

		// A flag stays true only if every selected component has the same value as the dialog's
		// label; otherwise the stored text stays as it was, initially empty.
		bool encoding = true;
		bool margin = true;

		CompSelectionVector pSelectionList = pDialog.XZzq();
		int cntItem = pSelectionList.size();
		for(int i = 0 ; i < cntItem ; i++)
		{
			LabelComponent pObj = (LabelComponent) pSelectionList.getOZCCompAt(i);
			if(!JavaStringMethods.equals(JavaStringMethods.toString(pLabel.getAttr("DM_ENCODING")), JavaStringMethods.toString(pObj //$NON-NLS-1$
					.getAttr("DM_ENCODING"))))
			{
				encoding = false;
			}
			if(!JavaStringMethods.equals(JavaStringMethods.toString(pLabel.getAttr("DM_MARGIN")), JavaStringMethods.toString(pObj //$NON-NLS-1$
					.getAttr("DM_MARGIN"))))
			{
				margin = false;
			}
		}

		if(encoding)
		{
			string val = JavaStringMethods.toString(pLabel.getAttr("DM_ENCODING")); //$NON-NLS-1$
			// Attribute 0 selects the first combo entry (resource 62010) and 1 the second (62011);
			// any other value keeps the previous encodingText.
			if(val.CompareTo("0") == 0) //$NON-NLS-1$
			{
				encodingText = oz.viewer.res.CStringResource.GetStringResource("62010"); //$NON-NLS-1$
			}
			else if(val.CompareTo("1") == 0) { //$NON-NLS-1$
				encodingText = oz.viewer.res.CStringResource.GetStringResource("62011"); //$NON-NLS-1$
			}
			OZUIConst.SelectString(encodingCombo, 0, encodingText);
		}
		if(margin)
		{
			marginText = JavaStringMethods.toString(pLabel.getAttr("DM_MARGIN")); //$NON-NLS-1$
		}
		UpdateData(false);
	} // func: LoadSettings end

	private void ApplySettings()
	{
		FormatSheet pDialog = GetParent();
		if(pDialog == null)
		{
			return;
		}
		UpdateData(true);

		OZCJson json = new OZCJson();
		OZCJson new_json = new OZCJson();
		OZCJson old_json = new OZCJson();

		OZCMainFrame pFrame = pDialog.xC8Q;
		// undoLog is true only when a frame exists and reports a user-action command, and only
		// then is any JSON filled in or sent.
		bool undoLog = false;
		if(pFrame != null && pFrame.isUserActionCommand())
		{
			undoLog = true;
		}
		if(undoLog)
		{
			string libName = pFrame.GetDocument().GetOptAll().GetOptConnection()
					.GetDisplayNameForTree();
			json.setAttribute("reportname", libName);
		}

		string strAttrName;
		string strAttrValue = "";
		CompSelectionVector pSelectionList = pDialog.XZzq();
		int cntItem = pSelectionList.size();
		for(int i = 0 ; i < cntItem ; i++)
		{
			LabelComponent comp = (LabelComponent) pSelectionList.getOZCCompAt(i);
			if(comp.isChangeable()) {
				comp.reMakeBuffer();
				if(undoLog)
				{
					// compname, like the old and new values below, is overwritten on each pass, so
					// the logged command carries the last changeable component's entries.
					json.setAttribute("compname", comp.getName());
				}
				strAttrName = "DM_ENCODING"; //$NON-NLS-1$
				// Any selection other than the 62011 text, including an empty one, writes 0.
				strAttrValue = "0";
				if(encodingText.CompareTo(oz.viewer.res.CStringResource.GetStringResource("62011")) == 0) { //$NON-NLS-1$
					strAttrValue = "1";
				}

				if(undoLog)
				{
					old_json.setAttribute("datamatrixencoding", comp.X5bbq() == 0 ? "UTF-8"
							: "ANSI");
				}
				if(!zyuZ.IsEmpty(strAttrValue)) {
					comp.setAttr(strAttrName, strAttrValue);
				}
				if(undoLog)
				{
					new_json.setAttribute("datamatrixencoding", comp.X5bbq() == 0 ? "UTF-8"
							: "ANSI");
				}
				strAttrName = "DM_MARGIN"; //$NON-NLS-1$

				if(undoLog)
				{
					old_json.setAttribute("datamatrixmargin", zyuZ._toString(comp.XZbbq()));
				}
				// An empty margin leaves the attribute unchanged, yet the empty text is still
				// logged as the new value.
				if(!zyuZ.IsEmpty(marginText)) {
					comp.setAttr(strAttrName, marginText);
				}
				if(undoLog)
				{
					new_json.setAttribute("datamatrixmargin", marginText);
				}
			}
		}
		if(undoLog)
		{
			json.setAttribute("newvalue", new_json);
			json.setAttribute("oldvalue", old_json);
			pFrame.UserActionCommand("ChangeComp", json.GetString());
		}

	} // func: ApplySettings end

	public override bool OnApply()
	{
		ApplySettings();
		return true;
	}

	public override void OnCancel() { }

	public override void OnOK()
	{
		// A page that was never initialized has nothing loaded, so OK writes nothing from it.
		if(!xs6Q)
		{
			return;
		}
		ApplySettings();

		return;
	}

	public override bool OnSetActive()
	{
		FormatSheet pDialog = GetParent();
		if(pDialog == null)
		{
			return true;
		}
		if(pDialog.XYzq() == null)
		{
			return true;
		}
		// This page hides the shared preview while it is active.
		pDialog.XYzq().setVisible(false);
		return true;
	}

	/// <summary>
	/// true copies the controls into encodingText and marginText; false pushes those fields back
	/// into the controls.
	/// </summary>
	protected override void UpdateData(bool compToVar)
	{
		if(compToVar)
		{
			encodingText = zyuZ.valueOf(encodingCombo.getSelectedItem());
			marginText = marginField.XFLbq();
		}
		else
		{
			encodingCombo.setSelectedItem(encodingText);
			marginField.setText(marginText);
		}
	}
} // class: zziZ
