/*
 * Format page that edits clip, word wrap, wrap type and tooltip for the labels selected in the
 * parent FormatSheet. LoadSettings compares each selected label with the sheet's primary label,
 * and any box whose value differs across the selection is shown in the partial state.
 * ApplySettings writes every non-partial choice back to each changeable label. When the frame
 * records user actions, it also sends the old and new values as one JSON "ChangeComp" command.
 * OnInitDialog loads only once, guarded by xs6Q, and OnOK applies only after that load; xt6Q, set
 * through SetLabelWizMode, decides whether the wrap controls are used at all.
 */
using System;
using System.Windows;

using oz.viewer.ui.util;
using oz.viewer.util;
using oz.viewer.ui.item;
using oz.viewer.res;
using oz.viewer.view;
using oz.viewer.frame;

internal class zmiZ : FormatPage
{
	/// <summary>
	/// Wrap-type codes: Character and Line are separate bits that can be combined (2|4 = 6), and
	/// Word (1) stands for neither bit being set.
	/// </summary>
	private const int WordWrapWord = 1;
	private const int WordWrapCharacter = 2;
	private const int WordWrapLine = 4;
	/// <summary>
	/// getType() value for which the label is handled as an OZTextBoxComponent with a multi-line
	/// setting.
	/// </summary>
	private const int ComponentTypeMultiLine = 54;
	private const int ContentField = 2;
	private const int PropertyChanged = 16;

	/// <summary>
	/// When false, LoadSettings disables every wrap control and ApplySettings leaves word wrap and
	/// wrap type untouched.
	/// </summary>
	public bool xt6Q;
	/// <summary>
	/// Stays true until some selected label's tooltip differs from the primary label's; when false,
	/// the tooltip button is disabled and tooltips are not written.
	/// </summary>
	private bool sameTooltipText;
	private string tooltipText = "";
	public oz.viewer.ui.util.OZTriCheckBox xw6Q;
	public oz.viewer.ui.util.OZTriCheckBox xx6Q;
	public UIPanel xy6Q;
	public oz.viewer.ui.util.OZTriCheckBox xz6Q;
	public oz.viewer.ui.util.OZTriCheckBox xA6Q;
	private zFBZ tooltipButton;
	
	
	public zmiZ()
	{
		xt6Q = false;
		
		sameTooltipText = true;
		
		// With a null layout, each control is placed by the absolute coordinates passed to
		// setBounds.
		setLayout(null);
		{
			xx6Q = new OZTriCheckBox();
			xx6Q.setText(CStringResource.GetStringResource("3190"));
			xx6Q.setBounds(15, 15, 200, 20);

			xx6Q.addActionListener(new RoutedEventHandler(this.actionPerformed));
			add(xx6Q);
			
			
			xw6Q = new OZTriCheckBox();
			xw6Q.setText(CStringResource.GetStringResource("3191"));
			xw6Q.setBounds(15, 45, 200, 20);

			xw6Q.addActionListener(new RoutedEventHandler(this.actionPerformed));
			add(xw6Q);
			
			
			// Group panel for the two wrap-type boxes; their bounds are relative to this panel,
			// and neither box has an action listener.
			xy6Q = new UIPanel();
			xy6Q.setLayout(null);
			xy6Q.setBorder(BorderFactory.createTitledBorder(OZUIConst.edgeBorder(), CStringResource.GetStringResource("3186")));
			xy6Q.setBounds(30, 70, 250, 80);
			add(xy6Q);
			
			
			xz6Q = new OZTriCheckBox();
			xz6Q.setText(CStringResource.GetStringResource("7"));
			xz6Q.setBounds(10, 22, 200, 20);
			xy6Q.add(xz6Q);
			
			
			xA6Q = new OZTriCheckBox();
			xA6Q.setText(CStringResource.GetStringResource("3002"));
			xA6Q.setBounds(10, 47, 200, 20);
			xy6Q.add(xA6Q);
			
			
			tooltipButton = new zFBZ();
			tooltipButton.setText(CStringResource.GetStringResource("3194"));

			tooltipButton.addActionListener(new RoutedEventHandler(this.actionPerformed));
			tooltipButton.setBounds(15, 155, 170, 20);
			add(tooltipButton);
		}
	}
	
	public void SetLabelWizMode(bool bLabelWizMode)
	{
		xt6Q = bLabelWizMode;
	}
	public override string getTitle()
	{
		return OZUIConst.getResource("chart.format.change.etc");
	}
	public override bool OnApply()
	{
		ApplySettings();
		return true;
	}
	public override void  OnCancel()
	{
	}
	public override void  OnOK()
	{
		// Without this guard, an untouched page would overwrite the labels with the boxes' default
		// states; OnApply has no such guard.
		if (!xs6Q)
		{
			return ;
		}
		ApplySettings();
	}
	public override bool OnSetActive()
	{
		FormatSheet parent = GetParent();
		if (parent == null)
		{
			return true;
		}
		// Hides the component returned by the parent's XYzq each time this page becomes active.
		parent.XYzq().setVisible(false);
		return true;
	}
	public override bool OnInitDialog()
	{
		if (xs6Q)
		{
			return true;
		}
		xs6Q = true;
		
		LoadSettings();
		return true;
	}
	private void  LoadSettings()
	{
		FormatSheet parent = GetParent();
		if (parent == null)
		{
			return ;
		}
		ChartLabelComponent comp = parent.GetLabel();
		if (comp == null)
		{
			return ;
		}
		// For a multi-line primary label, the word wrap box is relabelled to show that it controls
		// the multi-line setting.
		if (comp.getType() == ComponentTypeMultiLine)
		{
			xw6Q.setText("MultiLine");
		}
		
		// Each flag starts true and is cleared by the first disagreement. bMLT follows the
		// Character bit and bTT the Line bit, so if the primary is Word (1) and another label is
		// Character (2), only bMLT is cleared because neither has the Line bit.
		bool bClip = true, bWordWrap = true, bWordWrapType = true, bMLT = true, bTT = true;
		CompSelectionVector comps = parent.XZzq();
		int size = comps.size(), i;
		for (i = 0; i < size; i++)
		{
			// The cast throws InvalidCastException if a selected component is not a
			// LabelComponent.
			LabelComponent tmpComp = (LabelComponent) comps.getOZCCompAt(i);
			if (comp.X7Mq() != tmpComp.isClip())
			{
				bClip = false;
			}
			if (comp.isWordWrap() != tmpComp.isWordWrap())
			{
				bWordWrap = false;
			}
			
			if (comp.getWordWrapType() != tmpComp.getWordWrapType())
			{
				bWordWrapType = false;
				switch (comp.getWordWrapType())
				{
					
					case WordWrapWord: 
						if (tmpComp.getWordWrapType() == WordWrapCharacter)
						{
							bMLT = false;
						}
						else if (tmpComp.getWordWrapType() == WordWrapLine)
						{
							bTT = false;
						}
						else if (tmpComp.getWordWrapType() == (WordWrapCharacter | WordWrapLine))
						{
							bMLT = false;
							bTT = false;
						}
						break;
					
					case WordWrapCharacter: 
						if (tmpComp.getWordWrapType() == WordWrapWord)
						{
							bMLT = false;
						}
						else if (tmpComp.getWordWrapType() == WordWrapLine)
						{
							bMLT = false;
							bTT = false;
						}
						else if (tmpComp.getWordWrapType() == (WordWrapCharacter | WordWrapLine))
						{
							bTT = false;
						}
						break;
					
					case WordWrapLine: 
						if (tmpComp.getWordWrapType() == WordWrapWord)
						{
							bTT = false;
						}
						else if (tmpComp.getWordWrapType() == WordWrapCharacter)
						{
							bTT = false;
							bMLT = false;
						}
						else if (tmpComp.getWordWrapType() == (WordWrapCharacter | WordWrapLine))
						{
							bMLT = false;
						}
						break;
					
					case WordWrapCharacter | WordWrapLine: 
						if (tmpComp.getWordWrapType() == WordWrapWord)
						{
							bMLT = false;
							bTT = false;
						}
						else if (tmpComp.getWordWrapType() == WordWrapCharacter)
						{
							bTT = false;
						}
						else if (tmpComp.getWordWrapType() == WordWrapLine)
						{
							bMLT = false;
						}
						break;
					}
			}
			if (!JavaStringMethods.equals(comp.XIYq(), tmpComp.XIYq()))
			{
				sameTooltipText = false;
			}
		}
		// Only in label wizard mode are the clip, word wrap and wrap-type boxes filled from the
		// selection.
		if (xt6Q)
		{
			if (bClip)
			{
				// A multi-line primary disables the clip box and leaves its state unchanged.
				if (comp.getType() == ComponentTypeMultiLine)
				{
					xx6Q.setEnabled(false);
				}
				else
				{
					xx6Q.setSelected(comp.X7Mq());
				}
			}
			else
			{
				xx6Q.setState(OZTriCheckBox.PARTIAL_SELECTED);
			}
			
			if (bWordWrap)
			{
				xw6Q.setSelected(comp.isWordWrap());
			}
			else
			{
				xw6Q.setState(OZTriCheckBox.PARTIAL_SELECTED);
			}
			
			if (bWordWrapType)
			{
				switch (comp.getWordWrapType())
				{
					
					case WordWrapWord: 
						xz6Q.setSelected(false);
						xA6Q.setSelected(false);
						break;
					
					case WordWrapCharacter: 
						xz6Q.setSelected(true);
						xA6Q.setSelected(false);
						break;
					
					case WordWrapLine: 
						xz6Q.setSelected(false);
						xA6Q.setSelected(true);
						break;
					
					case WordWrapCharacter | WordWrapLine: 
						xz6Q.setSelected(true);
						xA6Q.setSelected(true);
						break;
					}
			}
			else
			{
				// Mixed wrap types: each box takes the primary's bit if that bit matches across
				// the whole selection, and is otherwise partial.
				if (bMLT)
				{
					switch (comp.getWordWrapType())
					{
						
						case WordWrapWord: 
							xz6Q.setSelected(false);
							break;
						
						case WordWrapCharacter: 
							xz6Q.setSelected(true);
							break;
						
						case WordWrapLine: 
							xz6Q.setSelected(false);
							break;
						
						case WordWrapCharacter | WordWrapLine: 
							xz6Q.setSelected(true);
							break;
						}
				}
				else
				{
					xz6Q.setState(OZTriCheckBox.PARTIAL_SELECTED);
				}
				if (bTT)
				{
					switch (comp.getWordWrapType())
					{
						
						case WordWrapWord: 
							xA6Q.setSelected(false);
							break;
						
						case WordWrapCharacter: 
							xA6Q.setSelected(false);
							break;
						
						case WordWrapLine: 
							xA6Q.setSelected(true);
							break;
						
						case WordWrapCharacter | WordWrapLine: 
							xA6Q.setSelected(true);
							break;
						}
				}
				else
				{
					xA6Q.setState(OZTriCheckBox.PARTIAL_SELECTED);
				}
			}
			// bClip is reused here to hold the word wrap box's value, which enables or disables
			// the wrap-type boxes just as UpdateWordWrapTypeEnabled does.
			bClip = xw6Q.X9Bq();
			xz6Q.setEnabled(bClip);
			xA6Q.setEnabled(bClip);
		}
		else
		{
			// Outside wizard mode, the clip box is offered only when Xtcbq() equals ContentField,
			// and all wrap controls are disabled.
			if (ContentField == comp.Xtcbq())
			{
				if (bClip)
				{
					xx6Q.setSelected(comp.isClip());
				}
				else
				{
					xx6Q.setState(OZTriCheckBox.PARTIAL_SELECTED);
				}
			}
			else
			{
				xx6Q.setEnabled(false);
			}
			xw6Q.setEnabled(false);
			xy6Q.setEnabled(false);
			xz6Q.setEnabled(false);
			xA6Q.setEnabled(false);
		}
		
		if (sameTooltipText)
		{
			tooltipText = comp.XIYq();
		}
		tooltipButton.setEnabled(sameTooltipText);
		
		
		// UpdateData is empty in this class, so this call changes nothing.
		UpdateData(false);
	}
	private void  ApplySettings()
	{
		FormatSheet parent = GetParent();
		if (parent == null)
		{
			return ;
		}
		UpdateData(true);
		oz.viewer.util.OZCJson modiJs = new oz.viewer.util.OZCJson();
		oz.viewer.util.OZCJson newJs = new oz.viewer.util.OZCJson();
		oz.viewer.util.OZCJson oldJs = new oz.viewer.util.OZCJson();
		oz.viewer.frame.OZCMainFrame frame = parent.xC8Q;
		// Recording happens only when a frame exists and reports user-action commands.
		bool record = false;
		if (frame != null)
		{
			if (frame.isUserActionCommand() == true)
			{
				record = true;
			}
		}
		
		string reportname = null;
		if (record)
		{
			reportname = frame.GetDocument().GetOptAll().GetOptConnection().GetDisplayNameForTree();
			modiJs.setAttribute("reportname", reportname);
		}
		CompSelectionVector comps = parent.XZzq();
		int size = comps.size(), i;
		for (i = 0; i < size; i++)
		{
			LabelComponent tmat2 = (LabelComponent) comps.getOZCCompAt(i);
			// Labels that are not changeable are skipped entirely and appear in neither the JSON
			// nor the edits.
			if (tmat2.isChangeable() == false)
			{
				continue;
			}
			tmat2.reMakeBuffer();
			
			if (record)
			{
				modiJs.setAttribute("compname", tmat2.getName());
			}
			
			if (record)
			{
				oldJs.setAttribute("clip", zyuZ._toString_Bool(tmat2.isClip()));
			}
			// A partial clip box keeps each label's own clip value.
			if (OZTriCheckBox.PARTIAL_SELECTED != xx6Q.getState())
			{
				tmat2.setClip(xx6Q.X9Bq());
			}
			if (record)
			{
				newJs.setAttribute("clip", zyuZ._toString_Bool(tmat2.isClip()));
			}
			
			if (record)
			{
				oldJs.setAttribute("wordwrap", zyuZ._toString_Bool(tmat2.isWordWrap()));
			}
			if (xt6Q && OZTriCheckBox.PARTIAL_SELECTED != xw6Q.getState())
			{
				// Multi-line labels get setMultiLine instead of setWordWrap, and the report view
				// is told through UpdateIC with the PropertyChanged code so it can refresh the
				// text box.
				if (tmat2.getType() == ComponentTypeMultiLine)
				{
					((OZTextBoxComponent) tmat2).setMultiLine(xw6Q.X9Bq());
					
					OZCViewerReportView view = tmat2.xmjbQ.Xwkbq().GetReportView();
					view.UpdateIC((OZTextBoxComponent) tmat2, PropertyChanged);
				}
				else
				{
					tmat2.setWordWrap(xw6Q.X9Bq());
				}
			}
			if (record)
			{
				newJs.setAttribute("wordwrap", zyuZ._toString_Bool(tmat2.isWordWrap()));
			}
			
			// The wrap mode is written to every label from the two boxes; a box showing a mixed
			// state keeps that label's own bit.
			if (xt6Q)
			{
				int curType = tmat2.getWordWrapType();
				// A partial box keeps this label's own bit, while a set box forces it. For
				// example, if xz6Q is partial, xA6Q is checked and the label is Character (2),
				// withNotify is true (2&2), much1 is true, and the result is 2|4 = 6.
				bool withNotify = OZTriCheckBox.PARTIAL_SELECTED == xz6Q.getState() ? (curType & WordWrapCharacter) != 0 : xz6Q.X9Bq();
				bool much1 = OZTriCheckBox.PARTIAL_SELECTED == xA6Q.getState() ? (curType & WordWrapLine) != 0 : xA6Q.X9Bq();
				int wordwrapType = 0;
				if (withNotify)
				{
					wordwrapType |= WordWrapCharacter;
				}
				if (much1)
				{
					wordwrapType |= WordWrapLine;
				}
				
				// Clearing both bits yields Word (1), never 0.
				if (wordwrapType == 0)
				{
					wordwrapType = WordWrapWord;
				}
				string wordwrapTypeStr = zyuZ._toString<int>(wordwrapType);
				if (record)
				{
					oldJs.setAttribute("wordwraptype", TextComponent.getWordWrapTypeString(tmat2.getWordWrapType()));
				}
				if (!zyuZ.IsEmpty(wordwrapTypeStr))
				{
					tmat2.setAttr("WORDWRAPTYPE", wordwrapTypeStr);
				}
				if (record)
				{
					newJs.setAttribute("wordwraptype", TextComponent.getWordWrapTypeString(tmat2.getWordWrapType()));
				}
			}
			
			if (record)
			{
				oldJs.setAttribute("tooltiptext", tmat2.XIYq());
			}
			// Writes tooltipText, which may have been edited in the dialog, only when all labels
			// started with the same tooltip.
			if (sameTooltipText)
			{
				tmat2.setTooltipText(tooltipText);
			}
			
			if (record)
			{
				newJs.setAttribute("tooltiptext", tmat2.XIYq());
			}
		}
		if (record)
		{
			modiJs.setAttribute("newvalue", newJs);
			modiJs.setAttribute("oldvalue", oldJs);
			// One command is sent after the loop; the per-label keys were set again on each pass.
			frame.UserActionCommand("ChangeComp", modiJs.GetString());
		}
	}
	/// <summary>
	/// Called when the word wrap box is clicked, so the wrap-type boxes follow its checked value.
	/// </summary>
	private void  UpdateWordWrapTypeEnabled()
	{
		bool tmpOK = xw6Q.X9Bq();
		xz6Q.setEnabled(tmpOK);
		xA6Q.setEnabled(tmpOK);
	}
	private void  EditTooltipText()
	{
		string szTitle = CStringResource.GetStringResource("1160");
        TextEditDialog MLTDlg = new TextEditDialog(szTitle, tooltipText, GetParent());
		
		
        // The callback keeps the dialog's text only when it differs; labels receive it later
        // through ApplySettings.
        MLTDlg.DoModal(new zNBZ.DialogDelegate(
            delegate
            {
                if (tooltipText.CompareTo(MLTDlg.GetValue()) != 0)
                {
                    tooltipText = MLTDlg.GetValue();
                }
            }
            ));
	}
	protected override void  UpdateData(bool compToVar)
	{
	}

    /// <summary>
    /// Senders are compared with each wrapper's underlying control. A clip click does nothing, a
    /// word wrap click refreshes the wrap-type boxes, and the tooltip button opens the editor.
    /// </summary>
    public void actionPerformed(object sender, EventArgs ae)
    {
        if (sender == xx6Q.getOriginal())
        {
            return;
        }
        else if (sender == xw6Q.getOriginal())
        {
            UpdateWordWrapTypeEnabled();
            return;
        }
        else if (sender == tooltipButton.getOriginal())
        {
            EditTooltipText();
        }
    }
}
