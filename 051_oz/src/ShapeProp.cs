/*
 * Runs a modal dialog that edits foreground colour, fill colour, line thickness, transparency,
 * line type and tooltip text for a selection of shape components. initProperty sorts the selection
 * into lines, rectangles or a mix, compares every item with the first, and keeps a m_bSame flag
 * for each property along with the shared values. DoModal then fills the combo boxes, disables
 * controls that do not fit the type and shows the dialog. On OK or Cancel, UpdateData(true) copies
 * the controls back into the string fields before the caller's delegate runs. updateProperty
 * writes only the properties whose flag is still true to each changeable item, and can report old
 * and new values through UserActionCommand.
 */
using System;

using oz.viewer.frame;
using oz.viewer.res;
using oz.viewer.ui.item;
using oz.viewer.util;
using oz.util.ui;

internal class ShapeProp : zNBZ
{
	/// <summary>
	/// Type codes after normalisation: raw component types 85 and 86 map to OBJECT_LINE and
	/// OBJECT_LINE_EX, and 83 and 84 to OBJECT_RECT and OBJECT_RECT_EX; OBJECT_MIXED means lines
	/// and non-lines were both selected.
	/// </summary>
	private const int OBJECT_MIXED = 0;
	private const int OBJECT_LINE = 25;
	private const int OBJECT_RECT = 23;
	private const int OBJECT_RECT_EX = 24;
	private const int OBJECT_LINE_EX = 49;
	/// <summary>
	/// Each m_bSame flag stays true only while every selected item matches the first; false means
	/// the dialog leaves that property alone on update.
	/// </summary>
	private bool m_bSameColor;
	private bool m_bSameFillColor;
	private bool m_bSameLineWidth;
	private bool m_bSameTransparent;
	private bool m_bSameFlushing;
	private bool m_bSameTooltipText;
	private int m_nFirstObjectType;
	/// <summary>
	/// Foreground and fill colours are kept as ints for OZColor and for the setters, and the colour
	/// dialogs overwrite them.
	/// </summary>
	private int m_iComp;
	private int m_iFillColor;
	private OZCMainFrame m_parent;
	private JComboBox m_colorOpaqueBox;
	private JComboBox m_colorLineTypeBox;
	private ColorButton m_btnTxtColor;
	private ColorButton m_btnFillColor;
	private UITextField m_boxLineWidth;
	private zFBZ m_btnDefOK;
	private zFBZ m_btnDefCancel;
	private zFBZ m_btnTooltipText;
	/// <summary>
	/// Display strings for the current values; "---" stands for values that differ across the
	/// selection.
	/// </summary>
	private string m_strLineWidth;
	private String m_strFillColorStr;
	private String m_strLineTypeStr;
	private String m_strTooltipText;
	/// <summary>
	/// Caller delegates stored by DoModal and invoked from actionPerformed after the dialog hides.
	/// </summary>
	private DialogDelegate mOk;
	private DialogDelegate mCancel;

	/// <summary>
	/// Lays out a fixed 250x220 window with absolute positions, a label at x 10 and a control at x
	/// 115 on each 25-pixel row from y 10 to y 135, and OK and Cancel buttons on y 165.
	/// </summary>
	public ShapeProp(OZCMainFrame pParent) : base(pParent.getTopComponent())
	{
		m_strLineWidth = "";
		m_strFillColorStr = "---";
		m_strLineTypeStr = "---";
		m_parent = pParent;

		// All flags start true, so every property counts as shared until initProperty finds a
		// difference.
		m_bSameColor = m_bSameFillColor = m_bSameLineWidth = m_bSameTransparent = m_bSameFlushing = m_bSameTooltipText = true;
		m_nFirstObjectType = OBJECT_MIXED;

		setModal(true);
		setResizable(false);

		setLayout(null);
		setTitle(OZUIConst.getResource("shape.edit.title"));
		setSize(250, 220);

		OZUIConst.CenterWindow(m_parent, this);

		// TextColor
		m_btnTxtColor = new ColorButton();
		m_btnTxtColor.setBounds(115, 10, 120, 20);
		m_btnTxtColor.addActionListener(actionPerformed);
		add(m_btnTxtColor);

		UILabel l = new UILabel();
		l.setText(OZUIConst.getResource("shape.foreground.color.text"));
		l.setLabelFor(m_btnTxtColor);
		l.setBounds(10, 10, 100, 20);
		add(l);

		// FillColor
		m_btnFillColor = new ColorButton();
		m_btnFillColor.setBounds(115, 35, 120, 20);
		m_btnFillColor.addActionListener(actionPerformed);
		add(m_btnFillColor);

		l = new UILabel();
		l.setText(OZUIConst.getResource("shape.background.color.text"));
		l.setLabelFor(m_btnFillColor);
		l.setBounds(10, 35, 100, 20);
		add(l);

		// LineWidth
		m_boxLineWidth = new UITextField();
		m_boxLineWidth.setBounds(115, 60, 120, 20);
		add(m_boxLineWidth);

		l = new UILabel();
		l.setText(OZUIConst.getResource("shape.thickness.color.text"));
		l.setLabelFor(m_boxLineWidth);
		l.setBounds(10, 60, 100, 20);
		add(l);

		// transparent
		m_colorOpaqueBox = new JComboBox();
		m_colorOpaqueBox.setBounds(115, 85, 120, 20);
		add(m_colorOpaqueBox);

		l = new UILabel();
		l.setText(OZUIConst.getResource("shape.opaque.color.text"));
		l.setLabelFor(m_colorOpaqueBox);
		l.setBounds(10, 85, 100, 20);
		add(l);

		// LineType
		m_colorLineTypeBox = new JComboBox();
		m_colorLineTypeBox.setBounds(115, 110, 120, 20);
		add(m_colorLineTypeBox);

		l = new UILabel();
		l.setText(OZUIConst.getResource("shape.line.type.color.text"));
		l.setLabelFor(m_colorLineTypeBox);
		l.setBounds(10, 110, 100, 20);
		add(l);

		// tooltipText
		m_btnTooltipText = new zFBZ();
		m_btnTooltipText.setText("...");
		m_btnTooltipText.addActionListener(actionPerformed);
		m_btnTooltipText.setBounds(115, 135, 120, 20);
		add(m_btnTooltipText);

		l = new UILabel();
		l.setText(CStringResource.GetStringResource("1160")); // tooltip text
		l.setLabelFor(m_btnTooltipText);
		l.setBounds(10, 135, 100, 20);
		add(l);

		// OK button
		m_btnDefOK = new zFBZ();
		m_btnDefOK.setText(CStringResource.GetStringResource("60014"));
		m_btnDefOK.setBounds(70, 165, 80, 20);
		m_btnDefOK.addActionListener(actionPerformed);
		add(m_btnDefOK);

		// Cancel button
		m_btnDefCancel = new zFBZ();
		m_btnDefCancel.setText(CStringResource.GetStringResource("60015"));
		m_btnDefCancel.setBounds(155, 165, 80, 20);
		m_btnDefCancel.addActionListener(actionPerformed);
		add(m_btnDefCancel);

		// OK becomes the default button, and ESC gets its key action through OZUIConst.
		XLtcq().setDefaultButton(m_btnDefOK);
		OZUIConst.addESCKeyAction(this);
	}

	/// <summary>
	/// Reads item 0 before anything else, so the list must hold at least one item.
	/// </summary>
	public void initProperty(CompSelectionVector list)
	{
		m_nFirstObjectType = list.getOZCCompAt(0).getType();

		// A raw type outside 83 to 86 is kept as it is and matches none of the line or rectangle
		// cases below.
		if (m_nFirstObjectType == 85) m_nFirstObjectType = OBJECT_LINE;
		else if (m_nFirstObjectType == 86) m_nFirstObjectType = OBJECT_LINE_EX;
		else if (m_nFirstObjectType == 83) m_nFirstObjectType = OBJECT_RECT;
		else if (m_nFirstObjectType == 84) m_nFirstObjectType = OBJECT_RECT_EX;

		int bAllSame = -1;

		// Only a mix of line and non-line items gives OBJECT_MIXED; for example types 83 then 85
		// give OBJECT_RECT, then the second item is a line code, so the result is mixed. Two
		// different non-line types stay unmixed.
		for (int i = 1; i < list.size(); i++)
		{
			bAllSame = list.getOZCCompAt(i).getType();
			if (m_nFirstObjectType == OBJECT_LINE || m_nFirstObjectType == OBJECT_LINE_EX)
			{
				if (bAllSame == OBJECT_LINE || bAllSame == OBJECT_LINE_EX || bAllSame == 85 || bAllSame == 86) continue;
				m_nFirstObjectType = OBJECT_MIXED;
				break;
			}
			else if (bAllSame == OBJECT_LINE || bAllSame == OBJECT_LINE_EX || bAllSame == 85 || bAllSame == 86)
			{
				m_nFirstObjectType = OBJECT_MIXED;
				break;
			}
		}

		// init attribute
		int bFirstTextColor, bFirstFillColor = 16777215;
		double dFirstLineWidth;
		bool bFirstTransparent = false;
		int nFirstLineType = -1;

		z5mZ pObject = (z5mZ)list.getOZCCompAt(0);

		// The RGBtoi result is the value compared against the other items; its itoRGB form is what
		// the colour button and setLineColor use.
		bFirstTextColor = zyuZ.RGBtoi(pObject.Xqmbq());
		m_iComp = zyuZ.itoRGB(bFirstTextColor);

		dFirstLineWidth = pObject.Xrmbq();
		String bFirstTooltipText = pObject.XIYq();

		int j;
		switch (m_nFirstObjectType)
		{
			case OBJECT_LINE:
			case OBJECT_LINE_EX:
				nFirstLineType = ((zJmZ)pObject).Xwabq();
				break;
			case OBJECT_RECT:
			case OBJECT_RECT_EX:
				// bFirstTransparent holds the negated isTransparent value, so true here means
				// opaque; the comparison below negates the same way.
				bFirstTransparent = !pObject.isTransparent();
				bFirstFillColor = zyuZ.RGBtoi(pObject.getFillColor());
				m_iFillColor = zyuZ.itoRGB(bFirstFillColor);
				break;
		}

		// Set boundary check value
		for (j = 1; j < list.size(); j++)
		{
			pObject = (z5mZ)list.getOZCCompAt(j);

			// 글자색 체크
			if (m_bSameColor == true)
			{
				if (bFirstTextColor != zyuZ.RGBtoi(pObject.Xqmbq()))
					m_bSameColor = false;
			}

			// 선굵기 체크
			if (m_bSameLineWidth == true)
			{
				if (dFirstLineWidth != pObject.Xrmbq())
					m_bSameLineWidth = false;
			}

			// 툴팁 텍스트
			if (m_bSameTooltipText == true)
			{
				if (JavaStringMethods.equals(bFirstTooltipText, pObject.XIYq()) == false)
					m_bSameTooltipText = false;
			}

			switch (m_nFirstObjectType)
			{
				case OBJECT_LINE:
				case OBJECT_LINE_EX:
					if (m_bSameFlushing == true)
					{
						if (nFirstLineType != ((zJmZ)pObject).Xwabq())
							m_bSameFlushing = false;
					}
					break;
				case OBJECT_RECT:
				case OBJECT_RECT_EX:
					if (m_bSameTransparent == true)
					{
						if (bFirstTransparent != !pObject.isTransparent())
							m_bSameTransparent = false;
					}

					if (m_bSameFillColor == true)
					{
						if (bFirstFillColor != zyuZ.RGBtoi(pObject.getFillColor()))
							m_bSameFillColor = false;
					}
					break;
			}
		}

		// Controls for differing values keep their defaults: the colour button keeps its initial
		// background, and the width text stays empty.
		if (m_bSameColor == true)
		{
			m_btnTxtColor.setBackground(new OZColor(m_iComp));
		}

		if (m_bSameLineWidth == true)
		{
			m_strLineWidth = zyuZ._toString(dFirstLineWidth);
		}

		switch (m_nFirstObjectType)
		{
			case OBJECT_LINE:
			case OBJECT_LINE_EX:
				if (m_bSameFlushing == true)
				{
					// Line types 1 to 4 map to resource strings 61092, 61093, 61122 and 61123;
					// updateProperty maps them back by comparing these same strings.
					switch (nFirstLineType)
					{
						case 1: m_strLineTypeStr = CStringResource.GetStringResource("61092"); break;
						case 2: m_strLineTypeStr = CStringResource.GetStringResource("61093"); break;
						case 3: m_strLineTypeStr = CStringResource.GetStringResource("61122"); break;
						case 4: m_strLineTypeStr = CStringResource.GetStringResource("61123"); break;
					}
				}
				break;
			case OBJECT_RECT:
			case OBJECT_RECT_EX:
				if (m_bSameTransparent == true)
				{
					// The negated value is used here, so true selects resource 61091 and false
					// selects 61090; updateProperty turns 61090 into setTransparent(true).
					if (bFirstTransparent == true)
						m_strFillColorStr = CStringResource.GetStringResource("61091"); // 불투명
					else
						m_strFillColorStr = CStringResource.GetStringResource("61090"); // 투명
				}
				if (m_bSameFillColor == true)
				{
					m_btnFillColor.setBackground(new OZColor(m_iFillColor));
				}
				break;
		}

		if (m_bSameTooltipText == true)
		{
			// This reads the last item visited, which gives the shared text because the flag means
			// every item has the same tooltip.
			m_strTooltipText = pObject.XIYq();
		}
	}

	/// <summary>
	/// Items whose isChangeable is false are skipped entirely.
	/// </summary>
	public void updateProperty(CompSelectionVector list)
	{
		z5mZ pObject;

		OZCJson jObject = new OZCJson();
		OZCJson jObjectModify = new OZCJson();
		OZCJson jObjectOldValue = new OZCJson();
		// Logging runs only when the frame reports user-action commands; the report name is then
		// taken from the document's connection options.
		if (m_parent != null && m_parent.isUserActionCommand())
		{
			String sReportName = m_parent.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
			jObject.setAttribute("reportname", sReportName);
		}

		for (int i = 0; i < list.size(); i++)
		{
			pObject = (z5mZ)list.getOZCCompAt(i);

			if (pObject.isChangeable() == true)
			{
				if (m_parent != null && m_parent.isUserActionCommand())
				{
					jObject.setAttribute("compname", pObject.getName());
				}

				if (m_bSameColor == true)
				{
					if (m_parent != null && m_parent.isUserActionCommand())
					{
						jObjectOldValue.setAttribute("linecolor", OZCDC.RGBToString(pObject.getTextColor()));
					}
					// 글자 색 변경
					pObject.setLineColor(m_iComp);
					if (m_parent != null && m_parent.isUserActionCommand())
					{
						jObjectModify.setAttribute("linecolor", OZCDC.RGBToString(m_iComp));
					}
				}

				// The width text is parsed per item; if _ttof throws, the catch drops the
				// exception, and this item keeps its thickness with no old or new width recorded.
				double dLineWidth;

				if (m_bSameLineWidth == true)
				{
					try
					{
                        dLineWidth = zyuZ._ttof(m_strLineWidth);
						if (m_parent != null && m_parent.isUserActionCommand())
						{
							jObjectOldValue.setAttribute("penthickness", zyuZ._toString(pObject.Xrmbq()));
						}
						pObject.setThickness(dLineWidth);
						if (m_parent != null && m_parent.isUserActionCommand())
						{
							jObjectModify.setAttribute("penthickness", zyuZ._toString(dLineWidth));
						}
					}
					catch (Exception)
					{
					}
				}

				switch (m_nFirstObjectType)
				{
					case OBJECT_LINE:
					case OBJECT_LINE_EX:
						{
							// A "---" selection matches none of the four strings, so the line type
							// is left as it is while the new-value entry still records the current
							// type.
							if (m_bSameFlushing == true)
							{
								if (JavaStringMethods.equals(m_strLineTypeStr, CStringResource.GetStringResource("61092")))
								{
									if (m_parent != null && m_parent.isUserActionCommand())
									{
										jObjectOldValue.setAttribute("linetype", pObject.getLineTypeString(((zJmZ)pObject).Xwabq()));
									}
									((zJmZ)pObject).setLineType(1);
								}
								else if (JavaStringMethods.equals(m_strLineTypeStr, CStringResource.GetStringResource("61093")))
								{
									if (m_parent != null && m_parent.isUserActionCommand())
									{
										jObjectOldValue.setAttribute("linetype", pObject.getLineTypeString(((zJmZ)pObject).Xwabq()));
									}
									((zJmZ)pObject).setLineType(2);
								}
								else if (JavaStringMethods.equals(m_strLineTypeStr, CStringResource.GetStringResource("61122")))
								{
									if (m_parent != null && m_parent.isUserActionCommand())
									{
										jObjectOldValue.setAttribute("linetype", pObject.getLineTypeString(((zJmZ)pObject).Xwabq()));
									}
									((zJmZ)pObject).setLineType(3);
								}
								else if (JavaStringMethods.equals(m_strLineTypeStr, CStringResource.GetStringResource("61123")))
								{
									if (m_parent != null && m_parent.isUserActionCommand())
									{
										jObjectOldValue.setAttribute("linetype", pObject.getLineTypeString(((zJmZ)pObject).Xwabq()));
									}
									((zJmZ)pObject).setLineType(4);
								}
								if (m_parent != null && m_parent.isUserActionCommand())
								{
									jObjectModify.setAttribute("linetype", pObject.getLineTypeString(((zJmZ)pObject).Xwabq()));
								}
							}
							break;
						}
				}

				switch (m_nFirstObjectType)
				{
					case OBJECT_RECT:
					case OBJECT_RECT_EX:
						{
							if (m_bSameTransparent == true)
							{
								// Resource 61090 sets transparent and 61091 sets opaque; the
								// logged new value is true only for 61090.
								if (JavaStringMethods.equals(m_strFillColorStr, CStringResource.GetStringResource("61090")))//투명
								{
									if (m_parent != null && m_parent.isUserActionCommand())
									{
										jObjectOldValue.setAttribute("transparent", zyuZ._toString_Bool(pObject.isTransparent()));
									}
									pObject.setTransparent(true);
									if (m_parent != null && m_parent.isUserActionCommand())
									{
										jObjectModify.setAttribute("transparent", (m_strFillColorStr.CompareTo(CStringResource.GetStringResource("61090")) == 0), true);
									}
								}
								else if (JavaStringMethods.equals(m_strFillColorStr, CStringResource.GetStringResource("61091")))//불투명
								{
									if (m_parent != null && m_parent.isUserActionCommand())
									{
										jObjectOldValue.setAttribute("transparent", zyuZ._toString_Bool(pObject.isTransparent()));
									}
									pObject.setTransparent(false);
									if (m_parent != null && m_parent.isUserActionCommand())
									{
										jObjectModify.setAttribute("transparent", (m_strFillColorStr.CompareTo(CStringResource.GetStringResource("61090")) == 0), true);
									}
								}
							}

							if (m_bSameFillColor == true)
							{
								if (m_parent != null && m_parent.isUserActionCommand())
								{
									jObjectOldValue.setAttribute("backcolor", OZCDC.RGBToString(pObject.getFillColor()));
								}
								pObject.setFillColor(m_iFillColor);
								if (m_parent != null && m_parent.isUserActionCommand())
								{
									jObjectModify.setAttribute("backcolor", OZCDC.RGBToString(m_iFillColor));
								}
							}
							break;
						}
				}

				// The old tooltip is logged before the change and the new one after it, so both
				// entries exist even when the tooltip is not shared.
				if (m_parent.isUserActionCommand())
				{
					jObjectOldValue.setAttribute("tooltiptext", pObject.XIYq());
				}

				if (m_bSameTooltipText == true)
				{
					pObject.setTooltipText(m_strTooltipText);
				}

				if (m_parent.isUserActionCommand())
				{
					jObjectModify.setAttribute("tooltiptext", pObject.XIYq());
				}
			}
		}
		// Old and new values are nested under one object and sent as a single ChangeComp command.
		if (m_parent != null && m_parent.isUserActionCommand())
		{
			jObject.setAttribute("newvalue", jObjectModify);
			jObject.setAttribute("oldvalue", jObjectOldValue);
			m_parent.UserActionCommand("ChangeComp", jObject.GetString());
		}
	}
	
	/// <summary>
	/// Only the OK delegate updates the stored colour and the button, so a cancelled colour dialog
	/// changes nothing.
	/// </summary>
	private void SelFillColor()
	{
		OZColorDialog.showDialog(this, OZUIConst.getResource("color.text.message"), new OZColor(m_iFillColor),
			delegate(OZColor tmpColor) //OkButtonClicked
			{
				m_iFillColor = tmpColor.XF6bq();
				m_btnFillColor.setBackground(tmpColor);
			},
				null,
				null);
	}

	private void SelTextColor()
	{
		OZColorDialog.showDialog(this, OZUIConst.getResource("color.text.message"), new OZColor(m_iComp),
		delegate(OZColor tmpColor) //OkButtonClicked
		{
			m_iComp = tmpColor.XF6bq();
			m_btnTxtColor.setBackground(tmpColor);
		},
			null,
			null);
	}

	/// <summary>
	/// "---" is added last to both combo boxes, so a value that differs across items can still be
	/// shown as selected.
	/// </summary>
	private bool OnInitDialog()
	{
		m_colorOpaqueBox.removeAllItems();
		m_colorOpaqueBox.addItem(CStringResource.GetStringResource("61090"));
		m_colorOpaqueBox.addItem(CStringResource.GetStringResource("61091"));
		m_colorOpaqueBox.addItem("---");
		OZUIConst.SelectString(m_colorOpaqueBox, 0, m_strFillColorStr);

		m_colorLineTypeBox.removeAllItems();
		m_colorLineTypeBox.addItem(CStringResource.GetStringResource("61092"));
		m_colorLineTypeBox.addItem(CStringResource.GetStringResource("61093"));
		m_colorLineTypeBox.addItem(CStringResource.GetStringResource("61122"));
		m_colorLineTypeBox.addItem(CStringResource.GetStringResource("61123"));
		m_colorLineTypeBox.addItem("---");
		OZUIConst.SelectString(m_colorLineTypeBox, 0, m_strLineTypeStr);

		// Mixed selections disable line type, transparency and fill colour; lines disable the
		// rectangle-only controls, and rectangles disable the line type box.
		switch (m_nFirstObjectType)
		{
			case OBJECT_MIXED:
				m_colorLineTypeBox.setEnabled(false);
				m_colorOpaqueBox.setEnabled(false);
				m_btnFillColor.setEnabled(false);
				break;
			case OBJECT_LINE:
			case OBJECT_LINE_EX:
				m_colorOpaqueBox.setEnabled(false);
				m_btnFillColor.setEnabled(false);
				break;
			case OBJECT_RECT:
			case OBJECT_RECT_EX:
				m_colorLineTypeBox.setEnabled(false);
				break;
		}

		// Only the line width text is pushed here; the combo boxes were selected above.
		UpdateData(false);
		m_btnTooltipText.setEnabled(m_bSameTooltipText);

		return true;
	}


	/// <summary>
	/// true copies the width text and both combo selections into the string fields; false only
	/// writes the width string into its text box.
	/// </summary>
	public void UpdateData(bool compToVar)
	{
		if (compToVar == true)
		{
			m_strLineWidth = m_boxLineWidth.XFLbq();
			m_strFillColorStr = (string)m_colorOpaqueBox.getSelectedItem();
			m_strLineTypeStr = (string)m_colorLineTypeBox.getSelectedItem();
		}
		else
		{
			m_boxLineWidth.setText(m_strLineWidth);
		}
	}

	/// <summary>
	/// The combo boxes are filled and controls enabled before the delegates are stored and the
	/// dialog is shown.
	/// </summary>
	public void DoModal(DialogDelegate ok, DialogDelegate cancel, EventHandler closed)
	{
		OnInitDialog();

		mOk = ok;
		mCancel = cancel;
		addCloseListener(closed);
		setVisible(true);
	}

	/// <summary>
	/// Senders are matched against each button's getOriginal(); both OK and Cancel copy the
	/// controls into the fields before the delegate is called, and only when that delegate is not
	/// null.
	/// </summary>
	public void actionPerformed(Object sender, EventArgs ae)
	{
		if (sender == (object)m_btnDefOK.getOriginal())
		{
			setVisible(false);
			if (mOk != null)
			{
				UpdateData(true);
				mOk();
			}
		}
		else if (sender == (object)m_btnDefCancel.getOriginal())
		{
			setVisible(false);
			if (mCancel != null)
			{
				UpdateData(true);
				mCancel();
			}
		}
		else if (sender == (object)m_btnFillColor.getOriginal())
		{
			SelFillColor();
		}
		else if (sender == (object)m_btnTxtColor.getOriginal())
		{
			SelTextColor();
		}
		else if (sender == (object)m_btnTooltipText.getOriginal())
		{
			selectTooltipText();
		}
	}

	/// <summary>
	/// The tooltip field changes only when the editor's OK returns text that differs from the
	/// current value.
	/// </summary>
	private void selectTooltipText()
	{
		String dlgText = CStringResource.GetStringResource("1160"); // tooltip text
		TextEditDialog MLTDlg = new TextEditDialog(dlgText, m_strTooltipText, this);
	
		MLTDlg.DoModal(
			delegate() //OkButtonClicked
		{
			if (m_strTooltipText.CompareTo(MLTDlg.GetValue()) != 0)
			{
				m_strTooltipText = MLTDlg.GetValue();
			}
		});
	}
}
