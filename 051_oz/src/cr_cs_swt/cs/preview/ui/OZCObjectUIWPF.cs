/*
 * Builds, styles, positions and removes one WPF input control for a report input component,
 * choosing the control class from the component's numeric type code. Create makes the control.
 * UpdateControl then copies caption, colors, alignment, font and border from the component,
 * ReposControl places it for a view offset and scale, and UpdateValue pushes the current value.
 * Each of these returns early while m_control is null, as it is before Create and after
 * DestroyControl. UpdateInputEnable sets the enabled state and a gray or text-colored foreground,
 * and most UI work is dispatched through UIHelper.InvokeUI.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using oz.viewer.view;
using cr_cs_swt.cs.preview.ui;
using oz.cframework.cp.io;
using OZUtil = zyuZ;
namespace cr_cs_swt.cs.preview.ui
{
	internal class OZCObjectUIWPF : OZCObjectUI
	{
		/// <summary>
		/// Type codes compared with m_component.getType(); the switches below map each one to its
		/// own UI class, and CT_LISTBOX gets no control from Create.
		/// </summary>
		private const int CT_BUTTON = 51;
		private const int CT_CHECKBOX = 52;
		private const int CT_RADIOBUTTON = 53;
		private const int CT_TEXTBOX = 54;
		private const int CT_COMBOBOX = 55;
		private const int CT_LISTBOX = 56;
		private const int CT_SIGNPAD = 57;
		private const int CT_COMMANDBUTTON = 58;
		private const int CT_DATETIMEPICKER = 59;
		private const int CT_NUMERICUPDOWN = 60;
		private const int CT_IMAGEPICKER = 82;
		private const int CT_TEXTPOPUP = 87;
		private const int CT_VOICERECORDER = 88;

		/// <summary>
		/// Bit flags tested against report.inputOptions: OPTION_INPUT_VALIGN lets text boxes take
		/// the component's vertical alignment, and OPTION_DISABLE_INPUT makes a disabled text box
		/// or spinner fully disabled rather than only read-only.
		/// </summary>
		private const int OPTION_INPUT_VALIGN = 1;
		private const int OPTION_DISABLE_INPUT = 1024;

		/// <summary>
		/// The wrapped control made by Create; null before Create, when the type gets no control or
		/// is hidden on this screen, and after DestroyControl.
		/// </summary>
		protected JComponent m_control;
		/// <summary>
		/// Last font built by SetFont, cleared together with the control.
		/// </summary>
		protected JFont m_font;

		public OZCObjectUIWPF(OZCPage pPage, OZCComponent comp) : this(pPage, comp, JColor.defaultColor.getRGB(), false)
		{
		}

		public OZCObjectUIWPF(OZCPage pPage, OZCComponent comp, int nColor, bool bOption) : base(pPage, comp, nColor, bOption)
		{
			m_control = null;
			m_font = null;
		}

		/// <summary>
		/// Casts the shared component to OZCInputComponent on each read; a component of another
		/// class throws InvalidCastException here.
		/// </summary>
		private OZCInputComponent InputComponent
		{
			get { return (OZCInputComponent)m_component; }
		}

		/// <summary>
		/// Disposal only removes the on-screen control, through DestroyControl.
		/// </summary>
		public override void dispose()
		{
			DestroyControl();
		}

		/// <summary>
		/// Removes the WPF element from its parent Panel, when it has one, on the UI thread. It
		/// then drops the control and font references so that later update calls return early.
		/// </summary>
		public void DestroyControl()
		{
			if (m_control != null)
			{
				if (m_control.getParent() != null && m_control.getParent().getOriginal() != null)
				{
					UIHelper.InvokeUI(new UIHelper.InvokeUIDelegate(() =>
					{
						Panel parentPanel = (Panel)m_control.getParent().getOriginal();
						parentPanel.Children.Remove((UIElement)m_control.getOriginal());
					}));
				}
				m_control = null;
			}
			m_font = null;
		}

		/// <summary>
		/// True when the component is shown in the report's current multi-screen mode; Create
		/// builds no control when this is false.
		/// </summary>
		private bool IsVisibleOnScreen()
		{
			return m_component.IsMultiScreenVisible(m_component.report.isMultiScreenMode());
		}

		/// <summary>
		/// Runs construction on the UI thread. A return inside the lambda leaves only the lambda,
		/// so Create returns true whether or not a control was made, and callers must check
		/// GetControl for null. The enable state is report input enabled and multi-screen enabled
		/// together; it is passed to Start_ChangeProp and applied by UpdateInputEnable.
		/// </summary>
		public bool Create(OZRect rect, OZCViewerReportView pParentWnd)
		{
			UIHelper.InvokeUI(new UIHelper.InvokeUIDelegate(() =>
			{
				bool bInputEnabled = m_component.report.isInputEnabled();
				bool bMultiScreen = m_component.report.isMultiScreenMode();
				bool bEnable = bInputEnabled && m_component.IsMultiScreenEnable(bMultiScreen);
				object[] savedProps = m_component.Start_ChangeProp(bEnable);
				try
				{
					switch (m_component.getType())
					{
						case CT_BUTTON:
						case CT_COMMANDBUTTON:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZButtonUI(InputComponent, pParentWnd, rect);
							break;
						case CT_CHECKBOX:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZCheckBoxUI((OZCCheckBox)m_component, pParentWnd, rect);
							break;
						case CT_RADIOBUTTON:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZRadioButtonUI((OZCRadioButton)m_component, pParentWnd, rect);
							break;
						case CT_TEXTBOX:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZTextBoxUI((OZCTextBox)m_component, pParentWnd, rect);
							break;
						case CT_COMBOBOX:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZComboBoxUI((OZCComboBox)m_component, pParentWnd, rect);
							break;
						case CT_DATETIMEPICKER:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZDateTimePickerUI((OZCDateTimePicker)m_component, pParentWnd, rect);
							break;
						case CT_NUMERICUPDOWN:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZNumericUpDownUI((OZCNumericUpDown)m_component, pParentWnd, rect);
							break;
						case CT_SIGNPAD:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZSignPadUI((OZCSignPad)m_component, pParentWnd, rect);
							break;
						case CT_IMAGEPICKER:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZImagePickerUI((OZCImagePicker)m_component, pParentWnd, rect);
							break;
						case CT_TEXTPOPUP:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZTextPopupUI((OZCTextPopup)m_component, pParentWnd, rect);
							break;
						case CT_VOICERECORDER:
							if (!IsVisibleOnScreen())
								return;
							m_control = new OZVoiceRecorderUI((OZCVoiceRecorder)m_component, pParentWnd, rect);
							break;
						// Covers CT_LISTBOX and unknown codes: no control is made, and the finally
						// block still restores the saved properties.
						default:
							return;
					}
					// Applied right after construction so a new control starts with the right
					// enabled state and foreground.
					UpdateInputEnable(bEnable);
				}
				finally
				{
					// End_ChangeProp runs only for a non-null result from Start_ChangeProp, and it
					// also runs on the early returns above.
					if (savedProps != null)
						m_component.End_ChangeProp(savedProps);
				}
			}));
			return true;
		}

		/// <summary>
		/// Builds a font from the component's OZFont. The name goes through the report's font map
		/// when there is one and is then converted with the charset. The size is scaled and
		/// truncated, so size 10 at scale 1.25 gives 12.
		/// </summary>
		public void SetFont(double scale)
		{
			if (m_control == null)
				return;
			UIHelper.InvokeUI(new UIHelper.InvokeUIDelegate(() =>
			{
				OZFont ozFont = InputComponent.getOZFont();
				string fontName = ozFont.getFontName();
				if (m_component.report.fontMap != null)
					fontName = m_component.report.fontMap.Lookup(ozFont.getFontName());
				fontName = OZFont.s_getInternalFontName(fontName, ozFont.getCharset());
				m_font = new JFont(fontName, ozFont.getStyle(), (int)(ozFont.getSize() * scale));
				m_control.setFont(m_font);
			}));
		}

		/// <summary>
		/// Unscaled font, the same as scale 1.
		/// </summary>
		public void SetFont()
		{
			SetFont(1d);
		}

		public void UpdateUIToolTipText(string s)
		{
			if (GetControl() != null)
				GetControl().setToolTipText(s);
		}

		/// <summary>
		/// Enabled controls use the component's text color; disabled ones use a fixed gray of RGB
		/// 160,160,160.
		/// </summary>
		private JColor GetForeground(bool bEnabled)
		{
			if (bEnabled)
				return new JColor(m_component.getTextColor());
			return new JColor(OZUtil.RGB(160, 160, 160));
		}

		/// <summary>
		/// Shared by the button-like types. It sets the text color unconditionally; UpdateControl
		/// calls UpdateInputEnable afterwards, so a disabled control still ends up gray.
		/// </summary>
		private void UpdateButtonText()
		{
			JButton button = (JButton)m_control;
			button.setText(InputComponent.getCaption());
			button.setVerticalAlignment(GetVerticalAlignment());
			button.setHorizontalAlignment(GetHorizontalAlignment());
			button.setForeground(new JColor(m_component.getTextColor()));
		}

		/// <summary>
		/// Changes the native WPF border only when the component has no border object and the
		/// report has no custom border; otherwise the existing thickness is left alone. isNoFrame
		/// gives 0, and any other frame gets frameWidth: 2 for combo boxes and spinners, 1 for date
		/// pickers.
		/// </summary>
		private void UpdateFrameBorder(double frameWidth)
		{
			if (InputComponent.getBorderObject() == null && !m_component.report.useCustomBorder())
			{
				Control control = (Control)m_control.getOriginal();
				if (InputComponent.isNoFrame())
					control.BorderThickness = new Thickness(0d);
				else
					control.BorderThickness = new Thickness(frameWidth);
			}
		}

		/// <summary>
		/// A dropdown count of 0, or one at least equal to the item count, shows all items; any
		/// smaller count caps the list. With 5 items, 0 or 8 gives 5 and 3 gives 3, so this must
		/// run after the items are loaded.
		/// </summary>
		private void UpdateComboRowCount()
		{
			oz.util.ui.JComboBox combo = (oz.util.ui.JComboBox)m_control;
			int rowCount = ((OZCComboBox)m_component).getDropDownCount();
			if (rowCount == 0 || rowCount >= combo.getItemCount())
				combo.setMaximumRowCount(combo.getItemCount());
			else
				combo.setMaximumRowCount(rowCount);
		}

		/// <summary>
		/// Refreshes the control from the component on the UI thread. The view scale is read from
		/// the parent cast to OZViewPanel, so the control must already sit in such a panel or the
		/// cast fails.
		/// </summary>
		public void UpdateControl()
		{
			if (m_control == null)
				return;
			UIHelper.InvokeUI(new UIHelper.InvokeUIDelegate(() =>
			{
				bool bInputEnabled = m_component.report.isInputEnabled();
				bool bMultiScreen = m_component.report.isMultiScreenMode();
				bool bEnable = bInputEnabled && m_component.IsMultiScreenEnable(bMultiScreen);
				object[] savedProps = m_component.Start_ChangeProp(bEnable);
				try
				{
					double viewScale = ((OZCViewerReportView.OZViewPanel)m_control.getParent()).pView.getScale(null);
					SetFont(viewScale);
					switch (m_component.getType())
					{
						case CT_BUTTON:
						case CT_COMMANDBUTTON:
							((OZButtonUI)m_control).updateStyle();
							UpdateButtonText();
							break;
						case CT_TEXTPOPUP:
							((OZTextPopupUI)m_control).updateStyle();
							UpdateButtonText();
							break;
						case CT_VOICERECORDER:
							((OZVoiceRecorderUI)m_control).updateStyle();
							UpdateButtonText();
							break;
						case CT_SIGNPAD:
							((OZSignPadUI)m_control).updateStyle();
							UpdateButtonText();
							break;
						case CT_IMAGEPICKER:
							((OZImagePickerUI)m_control).updateStyle();
							UpdateButtonText();
							break;
						case CT_CHECKBOX:
						{
							JCheckBox checkBox = (JCheckBox)m_control;
							checkBox.setText(InputComponent.getCaption());
							checkBox.setVerticalAlignment(GetVerticalAlignment());
							checkBox.setHorizontalAlignment(GetHorizontalAlignment());
							checkBox.setBackground(new JColor(m_component.getFillColor()));
							checkBox.setForeground(new JColor(m_component.getTextColor()));
							break;
						}
						case CT_RADIOBUTTON:
						{
							JRadioButton radioButton = (JRadioButton)m_control;
							radioButton.setText(InputComponent.getCaption());
							radioButton.setVerticalAlignment(GetVerticalAlignment());
							radioButton.setHorizontalAlignment(GetHorizontalAlignment());
							radioButton.setBackground(new JColor(m_component.getFillColor()));
							radioButton.setForeground(new JColor(m_component.getTextColor()));
							break;
						}
						case CT_TEXTBOX:
						{
							OZTextBoxUI textUI = (OZTextBoxUI)m_control;
							OZCTextBox textComp = (OZCTextBox)m_component;
							// resetTextComponent comes first because the inner component is then
							// cast by password state: JTextArea for plain text, JPasswordField for
							// passwords.
							textUI.resetTextComponent();
							// Multi-line text wraps, scrolls vertically and accepts Return;
							// single-line plain text does none of these. Password fields skip both
							// branches.
							if (textComp.isMultiLine() && !textComp.isPassword())
							{
								JTextArea area = (JTextArea)textUI.textComponent;
								area.setLineWrap(true);
								area.setHorizontalScrollBarPolicy(ScrollBarVisibility.Disabled);
								area.setVerticalScrollBarPolicy(ScrollBarVisibility.Auto);
								((TextBox)textUI.textComponent.getOriginal()).AcceptsReturn = true;
							}
							else if (!textComp.isPassword())
							{
								JTextArea area = (JTextArea)textUI.textComponent;
								area.setLineWrap(false);
								area.setHorizontalScrollBarPolicy(ScrollBarVisibility.Disabled);
								area.setVerticalScrollBarPolicy(ScrollBarVisibility.Disabled);
								((TextBox)textUI.textComponent.getOriginal()).AcceptsReturn = false;
							}
							textUI.SetWindowText(textComp.getCaption());
							if (!textComp.isPassword())
							{
								JTextArea area = (JTextArea)textUI.textComponent;
								area.setAlignStyle(GetHorizontalAlignment());
								area.setBackground(new JColor(m_component.getFillColor()));
								area.setForeground(new JColor(m_component.getTextColor()));
								area.setMaxCharacter(textComp.getMaxLength());
							}
							else
							{
								JPasswordField passwordField = (JPasswordField)textUI.textComponent;
								passwordField.setAlignStyle(GetHorizontalAlignment());
								passwordField.setBackground(new JColor(m_component.getFillColor()));
								passwordField.setForeground(new JColor(m_component.getTextColor()));
								passwordField.setMaxCharacter(textComp.getMaxLength());
							}
							// Transparent when the component asks for it or the report uses custom
							// borders.
							textUI.setTransparent(m_component.isTransparent() || m_component.report.useCustomBorder());
							Control textControl = (Control)textUI.textComponent.getOriginal();
							// The inner box loses its 1-pixel border for no frame, a border
							// object, or custom report borders.
							if (InputComponent.isNoFrame() || InputComponent.getBorderObject() != null || m_component.report.useCustomBorder())
								textControl.BorderThickness = new Thickness(0d);
							else
								textControl.BorderThickness = new Thickness(1d);
							// Applies only with OPTION_INPUT_VALIGN set; multi-line plain text is
							// pinned to the top whatever the component's alignment is.
							if ((m_component.report.inputOptions & OPTION_INPUT_VALIGN) != 0)
							{
								if (textComp.isMultiLine() && !textComp.isPassword())
									textControl.VerticalContentAlignment = VerticalAlignment.Top;
								else
									textUI.setVerticalAlignment(GetInputVerticalAlignment());
							}
							break;
						}
						case CT_COMBOBOX:
						{
							OZComboBoxUI comboUI = (OZComboBoxUI)m_control;
							oz.util.ui.JComboBox combo = (oz.util.ui.JComboBox)m_control;
							OZCComboBox comboComp = (OZCComboBox)m_component;
							// Items are rebuilt between beginUpdate and endUpdate, and the
							// selection is restored only when the list is not empty.
							comboUI.beginUpdate();
							combo.removeAllItems();
							comboUI.addItems();
							comboUI.endUpdate();
							if (combo.getItemCount() > 0)
								combo.setSelectedIndex(comboComp.getSelectedIndex());
							// Text direction 1 sets orientation 0 and mirrors the horizontal
							// alignment, so Left becomes Right and Right becomes Left while Center
							// stays.
							if (comboComp.getTextDirection() == 1)
							{
								combo.setComponentOrientation(0);
								HorizontalAlignment align = GetHorizontalAlignment();
								if (align == HorizontalAlignment.Left)
									align = HorizontalAlignment.Right;
								else if (align == HorizontalAlignment.Right)
									align = HorizontalAlignment.Left;
								((Control)m_control.getOriginal()).HorizontalContentAlignment = align;
							}
							else
							{
								combo.setComponentOrientation(1);
								((Control)m_control.getOriginal()).HorizontalContentAlignment = GetHorizontalAlignment();
							}
							combo.setVerticalAlignment(GetInputVerticalAlignment());
							combo.setBackground(new JColor(m_component.getFillColor()));
							combo.setForeground(new JColor(m_component.getTextColor()));
							comboUI.setTransparent(m_component.isTransparent() || m_component.report.useCustomBorder());
							// Row count is set after the items are reloaded, since it depends on
							// the item count.
							UpdateComboRowCount();
							UpdateFrameBorder(2d);
							break;
						}
						case CT_DATETIMEPICKER:
						{
							OZDateTimePickerUI picker = (OZDateTimePickerUI)m_control;
							picker.setHorizontalAlignment(GetHorizontalAlignment());
							picker.setVerticalAlignment(GetInputVerticalAlignment());
							picker.setBackground(new JColor(m_component.getFillColor()));
							picker.setForeground(new JColor(m_component.getTextColor()));
							picker.SetPattern(((OZCDateTimePicker)m_component).getPattern());
							picker.setTransparent(m_component.isTransparent() || m_component.report.useCustomBorder());
							UpdateFrameBorder(1d);
							break;
						}
						case CT_NUMERICUPDOWN:
						{
							OZNumericUpDownUI spinner = (OZNumericUpDownUI)m_control;
							OZCNumericUpDown spinnerComp = (OZCNumericUpDown)m_component;
							spinner.getModel().setMaximum(spinnerComp.getMaximum());
							spinner.getModel().setMinimum(spinnerComp.getMinimum());
							spinner.getModel().setStepSize(spinnerComp.getIncrement());
							spinner.setHorizontalAlignment(GetHorizontalAlignment());
							spinner.setVerticalAlignment(GetInputVerticalAlignment());
							spinner.setBackground(new JColor(m_component.getFillColor()));
							spinner.setForeground(new JColor(m_component.getTextColor()));
							spinner.setTransparent(m_component.isTransparent() || m_component.report.useCustomBorder());
							// The shown text is refreshed after the range and step change.
							spinner.updateValueText();
							UpdateFrameBorder(2d);
							break;
						}
						// Create never makes a control for CT_LISTBOX, so with m_control null this
						// method has already returned.
						case CT_LISTBOX:
							break;
					}
					// Runs last so that its gray foreground for the disabled state overrides the
					// text colors set above.
					UpdateInputEnable(bEnable);
				}
				finally
				{
					if (savedProps != null)
						m_component.End_ChangeProp(savedProps);
				}
			}));
		}

		/// <summary>
		/// Places the control in view pixels. With a border object or custom border, each edge is
		/// inset by the margins and the scaled border widths. Otherwise width and height are the
		/// rounded right or bottom edge minus the rounded left or top edge, so offsetX and offsetY
		/// cancel out; fixed-size types instead use their own scaled width and height plus 1.
		/// </summary>
		private void SetControlBounds(OZPoint offSet, double scale, bool bFixedSize)
		{
			var offsetX = OZUtil._round(offSet.x * scale);
			var offsetY = OZUtil._round(offSet.y * scale);
			OZCInputComponent input = InputComponent;
			if (input.getBorderObject() != null || m_component.report.useCustomBorder())
			{
				OZRect borders = input.getBorders(scale);
				int left = (int)(OZUtil._round((getLeft() + input.getMarginLeft()) * scale) + offsetX) + borders.left;
				int top = (int)(OZUtil._round((getTop() + input.getMarginTop()) * scale) + offsetY) + borders.top;
				int width = (int)OZUtil._round((getWidth() + getLeft() - input.getMarginRight()) * scale) - borders.right - left + (int)offsetX;
				int height = (int)OZUtil._round((getHeight() + getTop() - input.getMarginBottom()) * scale) - borders.bottom - top + (int)offsetY;
				m_control.setBounds((double)left, (double)top, (double)width, (double)height);
			}
			else
			{
				int left = (int)(OZUtil._round(getLeft() * scale) + offsetX);
				int top = (int)(OZUtil._round(getTop() * scale) + offsetY);
				int width, height;
				if (bFixedSize)
				{
					width = (int)OZUtil._round(getWidth() * scale) + 1;
					height = (int)OZUtil._round(getHeight() * scale) + 1;
				}
				else
				{
					width = (int)OZUtil._round((getWidth() + getLeft()) * scale) - left + (int)offsetX;
					height = (int)OZUtil._round((getHeight() + getTop()) * scale) - top + (int)offsetY;
				}
				m_control.setBounds((double)left, (double)top, (double)width, (double)height);
			}
		}

		/// <summary>
		/// Signature pads and image pickers keep a fixed scaled size. Combo boxes recompute rows
		/// and bounds before the font and skip the repaint; list boxes and unknown types are left
		/// untouched.
		/// </summary>
		public void ReposControl(OZPoint offSet, double scale)
		{
			if (m_control == null)
				return;
			UIHelper.InvokeUI(new UIHelper.InvokeUIDelegate(() =>
			{
				int type = m_component.getType();
				switch (type)
				{
					case CT_BUTTON:
					case CT_CHECKBOX:
					case CT_RADIOBUTTON:
					case CT_TEXTBOX:
					case CT_SIGNPAD:
					case CT_COMMANDBUTTON:
					case CT_DATETIMEPICKER:
					case CT_NUMERICUPDOWN:
					case CT_IMAGEPICKER:
					case CT_TEXTPOPUP:
					case CT_VOICERECORDER:
						SetFont(scale);
						SetControlBounds(offSet, scale, type == CT_SIGNPAD || type == CT_IMAGEPICKER);
						m_control.repaint();
						break;
					case CT_COMBOBOX:
						UpdateComboRowCount();
						SetControlBounds(offSet, scale, false);
						SetFont(scale);
						break;
				}
			}));
		}

		public JComponent GetControl()
		{
			return m_control;
		}

		/// <summary>
		/// Vertical code 1 or 4 means top, 2 means bottom, and any other value means center. Used
		/// for the captions of buttons, check boxes and radio buttons.
		/// </summary>
		private VerticalAlignment GetVerticalAlignment()
		{
			switch (InputComponent.getVertAlign())
			{
				case 1:
				case 4:
					return VerticalAlignment.Top;
				case 2:
					return VerticalAlignment.Bottom;
				default:
					return VerticalAlignment.Center;
			}
		}

		/// <summary>
		/// Same as GetVerticalAlignment except that code 4 falls to center. Used by text boxes,
		/// combo boxes, date pickers and spinners.
		/// </summary>
		private VerticalAlignment GetInputVerticalAlignment()
		{
			switch (InputComponent.getVertAlign())
			{
				case 1:
					return VerticalAlignment.Top;
				case 2:
					return VerticalAlignment.Bottom;
				default:
					return VerticalAlignment.Center;
			}
		}

		/// <summary>
		/// Horizontal code 1 or 4 means left, 2 means right, and any other value means center.
		/// </summary>
		private HorizontalAlignment GetHorizontalAlignment()
		{
			switch (InputComponent.getHorzAlign())
			{
				case 1:
				case 4:
					return HorizontalAlignment.Left;
				case 2:
					return HorizontalAlignment.Right;
				default:
					return HorizontalAlignment.Center;
			}
		}

		/// <summary>
		/// Pushes the component's current value into the control. Unlike the methods around it, it
		/// does not go through UIHelper.InvokeUI, so it runs on the caller's thread. Types with no
		/// case here, such as buttons, keep what they show.
		/// </summary>
		public void UpdateValue()
		{
			if (m_control == null)
				return;
			switch (m_component.getType())
			{
				case CT_RADIOBUTTON:
				{
					OZRadioButtonUI radioButton = (OZRadioButtonUI)m_control;
					radioButton.setSelected(((OZCRadioButton)m_component).isChecked());
					radioButton.repaint();
					break;
				}
				case CT_CHECKBOX:
				{
					OZCheckBoxUI checkBox = (OZCheckBoxUI)m_control;
					checkBox.setSelected(((OZCCheckBox)m_component).isChecked());
					checkBox.repaint();
					break;
				}
				case CT_SIGNPAD:
					((OZSignPadUI)m_control).UpdateValue();
					((OZSignPadUI)m_control).repaint();
					break;
				case CT_IMAGEPICKER:
					((OZImagePickerUI)m_control).UpdateValue();
					((OZImagePickerUI)m_control).repaint();
					break;
				case CT_TEXTBOX:
					((OZTextBoxUI)m_control).SetWindowText(((OZCTextBox)m_component).getCaption());
					break;
				case CT_COMBOBOX:
				{
					OZComboBoxUI comboUI = (OZComboBoxUI)m_control;
					OZCComboBox comboComp = (OZCComboBox)m_component;
					// The selection is copied only when the list is non-empty and the index is
					// below the item count.
					if (comboUI.getItemCount() != 0 && comboUI.getItemCount() > comboComp.getSelectedIndex())
						comboUI.setSelectedIndex(comboComp.getSelectedIndex());
					break;
				}
				case CT_NUMERICUPDOWN:
				{
					OZNumericUpDownUI spinner = (OZNumericUpDownUI)m_control;
					CustomControlLibrary.NumericUpDown numeric = (CustomControlLibrary.NumericUpDown)m_control.getOriginal();
					// bIgnoreChange stays true while the value and text are written and is reset
					// afterwards. An empty caption with allow-null gives NaN and keeps the empty
					// text; any other caption is parsed with _ttof and shown as its formatted
					// number.
					spinner.bIgnoreChange = true;
					string caption = InputComponent.getCaption();
					if (InputComponent.isAllowNull() && OZUtil.isEmpty(caption))
					{
						spinner.setValue(double.NaN);
						numeric.ValueString = caption;
					}
					else
					{
						spinner.setValue(OZUtil._ttof(caption));
						numeric.ValueString = OZUtil._toStringTrim(OZUtil._ttof(caption));
					}
					spinner.bIgnoreChange = false;
					break;
				}
				case CT_DATETIMEPICKER:
					((OZDateTimePickerUI)m_control).SetWindowText(InputComponent.getCaption());
					break;
				case CT_TEXTPOPUP:
				{
					string caption = InputComponent.getCaption();
					// The popup text changes for a non-empty caption, and for an empty one only
					// when null is allowed.
					if (InputComponent.isAllowNull() || !OZUtil.isEmpty(caption))
						((OZTextPopupUI)m_control).setText(caption);
					break;
				}
			}
		}

		/// <summary>
		/// Counts '\r' characters at indexes below start, to move between TextBox offsets where a
		/// line break is "\r\n" and offsets that have no '\r'. For "ab\r\ncd", start 5 counts the
		/// '\r' at index 2 and returns 1; a start of 0 or less returns 0.
		/// </summary>
		private int CalCRCountBefore(string str, int start)
		{
			if (start < 1)
				return 0;
			int count = 0;
			int pos = str.IndexOf('\r');
			while (pos >= 0 && pos < start)
			{
				count++;
				pos = str.IndexOf('\r', pos + 1);
			}
			return count;
		}

		/// <summary>
		/// Returns the WPF TextBox only for a text box whose inner component is a JTextArea (so not
		/// a password field) and which holds keyboard focus; otherwise null.
		/// </summary>
		private TextBox GetFocusedTextBox()
		{
			if (m_component.getType() != CT_TEXTBOX)
				return null;
			OZTextBoxUI textUI = (OZTextBoxUI)m_control;
			if (!(textUI.textComponent is JTextArea))
				return null;
			TextBox textBox = (TextBox)textUI.textComponent.getOriginal();
			if (!ReferenceEquals(Keyboard.FocusedElement, textBox))
				return null;
			return textBox;
		}

		/// <summary>
		/// Type 1 gives the caret, 2 the selection start and 3 the selection length, all with '\r'
		/// removed. It returns -1 for no control, no focused text box, or another type. For
		/// "ab\r\ncd" with selection start 1 and length 4, type 2 gives 1 and type 3 gives 4 minus
		/// the one '\r' in the range, so 3.
		/// </summary>
		public int GetTextSelection(int type)
		{
			if (m_control == null)
				return -1;
			TextBox textBox = GetFocusedTextBox();
			if (textBox == null)
				return -1;
			switch (type)
			{
				case 1:
					return textBox.CaretIndex - CalCRCountBefore(textBox.Text, textBox.CaretIndex);
				case 2:
					return textBox.SelectionStart - CalCRCountBefore(textBox.Text, textBox.SelectionStart);
				case 3:
					return textBox.SelectionLength - CalCRCountBefore(textBox.Text, textBox.SelectionStart + textBox.SelectionLength) + CalCRCountBefore(textBox.Text, textBox.SelectionStart);
			}
			return -1;
		}

		/// <summary>
		/// Maps offsets without '\r' back to TextBox offsets by adding the '\r' count before each
		/// end, then clamps. For "ab\r\ncd", start 4 and length 1 become 5 and 1, which selects
		/// 'd'. A start past the text becomes an empty selection at the end, an overlong length is
		/// cut at the end, and a negative length selects to the end.
		/// </summary>
		public void SetTextSelection(int start, int len)
		{
			if (m_control == null)
				return;
			TextBox textBox = GetFocusedTextBox();
			if (textBox == null)
				return;
			int selStart = start + CalCRCountBefore(textBox.Text, start);
			int selEnd = start + len + CalCRCountBefore(textBox.Text, start + len);
			start = selStart;
			len = selEnd - selStart;
			int textLength = textBox.Text.Length;
			if (start > textLength)
			{
				start = textLength;
				len = 0;
			}
			if (start + len > textLength)
				len = textLength - start;
			textBox.Select(start, len < 0 ? textLength - start : len);
		}

		/// <summary>
		/// True only when pWnd is the very same control object.
		/// </summary>
		public override bool IsOwnerWithControl(JComponent pWnd)
		{
			if (m_control == null)
				return false;
			return ReferenceEquals(m_control, pWnd);
		}

		/// <summary>
		/// Focus is requested on the UI thread, and only while the control is enabled.
		/// </summary>
		public override void setFocus()
		{
			if (m_control == null)
				return;
			UIHelper.InvokeUI(new UIHelper.InvokeUIDelegate(() =>
			{
				if (m_control.isEnabled())
					m_control.requestFocusInWindow();
			}));
		}

		/// <summary>
		/// Sets the enabled state per type on the UI thread and picks the foreground from the
		/// result, gray when disabled.
		/// </summary>
		public void UpdateInputEnable(bool bEnable)
		{
			if (m_control == null)
				return;
			UIHelper.InvokeUI(new UIHelper.InvokeUIDelegate(() =>
			{
				switch (m_component.getType())
				{
					case CT_BUTTON:
					{
						JButton button = (JButton)m_control;
						button.setEnabled(bEnable);
						button.setForeground(GetForeground(button.isEnabled()));
						button.repaint();
						break;
					}
					case CT_CHECKBOX:
					{
						JCheckBox checkBox = (JCheckBox)m_control;
						checkBox.setEnabled(bEnable);
						checkBox.setForeground(GetForeground(checkBox.isEnabled()));
						checkBox.repaint();
						break;
					}
					case CT_RADIOBUTTON:
					{
						JRadioButton radioButton = (JRadioButton)m_control;
						radioButton.setEnabled(bEnable);
						radioButton.setForeground(GetForeground(radioButton.isEnabled()));
						radioButton.repaint();
						break;
					}
					case CT_TEXTBOX:
					{
						OZTextBoxUI textUI = (OZTextBoxUI)m_control;
						OZCTextBox textComp = (OZCTextBox)m_component;
						// With OPTION_DISABLE_INPUT the whole text box follows bEnable. Without
						// it, the control stays enabled by report input and multi-screen state
						// while bEnable only switches editing, and the text is gray unless it is
						// both enabled and editable.
						if ((m_component.report.inputOptions & OPTION_DISABLE_INPUT) != 0)
						{
							textUI.setEnabled(bEnable);
							if (!textComp.isPassword())
							{
								JTextArea area = (JTextArea)textUI.textComponent;
								area.setForeground(GetForeground(textUI.isEnabled()));
								area.repaint();
							}
							else
							{
								JPasswordField passwordField = (JPasswordField)textUI.textComponent;
								passwordField.setForeground(GetForeground(textUI.isEnabled()));
								passwordField.repaint();
							}
						}
						else
						{
							bool bInputEnabled = m_component.report.isInputEnabled();
							bool bMultiScreen = m_component.report.isMultiScreenMode();
							textUI.setEnabled(bInputEnabled && InputComponent._IsMultiScreenEnable(bMultiScreen));
							if (!textComp.isPassword())
							{
								JTextArea area = (JTextArea)textUI.textComponent;
								area.setEditable(bEnable);
								area.setForeground(GetForeground(textUI.isEnabled() && area.isEditable()));
								area.repaint();
							}
							else
							{
								JPasswordField passwordField = (JPasswordField)textUI.textComponent;
								passwordField.setEditable(bEnable);
								passwordField.setForeground(GetForeground(textUI.isEnabled() && passwordField.isEditable()));
								passwordField.repaint();
							}
						}
						break;
					}
					case CT_COMBOBOX:
					{
						oz.util.ui.JComboBox combo = (oz.util.ui.JComboBox)m_control;
						combo.setEnabled(bEnable);
						combo.setForeground(GetForeground(combo.isEnabled()));
						combo.repaint();
						break;
					}
					case CT_SIGNPAD:
					case CT_COMMANDBUTTON:
					case CT_IMAGEPICKER:
					case CT_TEXTPOPUP:
					case CT_VOICERECORDER:
					{
						JButton button = (JButton)m_control;
						// Outside Environment.s_beForm these types are always disabled and gray,
						// whatever bEnable is.
						if (!oz.cframework.cp.io.Environment.s_beForm)
						{
							button.setEnabled(false);
							button.setForeground(GetForeground(false));
						}
						else
						{
							button.setEnabled(bEnable);
							button.setForeground(GetForeground(button.isEnabled()));
						}
						button.repaint();
						break;
					}
					case CT_DATETIMEPICKER:
					{
						OZDateTimePickerUI picker = (OZDateTimePickerUI)m_control;
						if (!oz.cframework.cp.io.Environment.s_beForm)
						{
							picker.setEnabled(false);
							picker.setForeground(GetForeground(false));
						}
						else
						{
							picker.setEnabled(bEnable);
							picker.setForeground(GetForeground(picker.isEnabled()));
						}
						picker.repaint();
						break;
					}
					case CT_NUMERICUPDOWN:
					{
						OZNumericUpDownUI spinner = (OZNumericUpDownUI)m_control;
						// The spinner follows a three-way rule. It is disabled outside s_beForm
						// and follows bEnable fully with OPTION_DISABLE_INPUT. Otherwise it is
						// enabled by report state, with bEnable only setting whether it is
						// editable.
						if (!oz.cframework.cp.io.Environment.s_beForm)
						{
							spinner.setEnabled(false);
							spinner.setForeground(GetForeground(false));
						}
						else if ((m_component.report.inputOptions & OPTION_DISABLE_INPUT) != 0)
						{
							spinner.setEnabled(bEnable);
							spinner.setForeground(GetForeground(spinner.isEnabled()));
						}
						else
						{
							bool bInputEnabled = m_component.report.isInputEnabled();
							bool bMultiScreen = m_component.report.isMultiScreenMode();
							spinner.setEnabled(bInputEnabled && InputComponent._IsMultiScreenEnable(bMultiScreen));
							spinner.setEditable(bEnable);
							spinner.setForeground(GetForeground(spinner.isEnabled() && spinner.isEditable()));
						}
						spinner.repaint();
						break;
					}
					case CT_LISTBOX:
						break;
				}
			}));
		}
	}
}
