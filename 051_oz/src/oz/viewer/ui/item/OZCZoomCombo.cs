/*
 * Provides the editable zoom percentage box of the toolbar. Picking a list entry, or pressing
 * Enter, Home, End or an arrow key in the text, turns the text into a zoom value and checks it
 * against the document's applet zoom limits; the controller is then told to apply it. Escape
 * restores the current zoom. setText selects a matching item, or else reuses or appends a single
 * custom entry, and clears userCreatedEvent while doing so.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

using oz.viewer.frame;
using oz.viewer.util;

namespace oz.viewer.ui.item
{
	using NumberUtil = zyuZ;

	internal class OZCZoomCombo : oz.util.ui.JComboBox
	{
		private const long serialVersionUID = -4327438241867420140L;

		protected OZCMainFrameController controller;

		public OZCZoomCombo(OZCMainFrameController m)
		{
			controller = m;

			ComboBox control = getOriginal() as ComboBox;
			control.IsTextSearchEnabled = false;
			control.IsReadOnly = false;
			control.DisplayMemberPath = "Value";
			setAlignmentY(VerticalAlignment.Top);


			this.setPreferredSize(new Dimension2D(65,22));
			addActionListener(this.actionPerformed);
			addKeyListener(new KeyEventHandler(this.keyPressed));
			setVerticalAlignment(VerticalAlignment.Center);
			setEditable(true);

			setToolTipText(OZUIConst.getResource("enlarged.small.percent.text"));
		}

		public void actionPerformed(object sender, EventArgs ae)
		{
			if (!isUserCreatedEvent())
				return;
			
			int index = getSelectedIndex();
			if(index >= 0)
			{
				// The chosen item's value string, for example "150%", is written back as text
				// before the controller is notified.
				String text = (String)((ComboBoxValue) getSelectedItem()).value;
			
				SetZoomString(text);
				controller.OnZoomSelection();
			}
		}

		public bool SetZOOMString()
		{
			string str = GetWindowTextWithOutSymbol();
			int dZoom = 0;
			try
			{
				dZoom = Convertor.strToInt(str);
				// With a minimum of 50, typing "30%" gives 30, so the text becomes "50%" and true
				// is returned without the item lookup below.
				if(dZoom < controller.mf.GetDocument().GetOptAll().GetOptApplet().GetZoomMin())
				{
					str = NumberUtil._round(controller.mf.GetDocument().GetOptAll().GetOptApplet().GetZoomMin()) + "%";
					setText(str);
					return true;
				}
				
				// Values below 20 or above 100000, and any exception while parsing, clear the
				// selection and return false, so the caller skips OnZoomSelection.
				if((dZoom < 20) || (dZoom > 100000))
				{
					throw new Exception();
				}
			}
			catch(Exception)
			{
				setSelectedIndex(- 1);
				
				return false;
			}

			bool isFind = false;
			int i;
			for(i = 0 ; i < getItemCount() ; i++)
			{
				if(NumberUtil.valueOf(((ComboBoxValue)getItemAt(i)).key).Equals(NumberUtil.valueOf(dZoom)))
				{
					isFind = true;
					break;
				}
			}
			
			if(isFind == false)
			{
				// An unlisted valid value is appended and selected; for example, 137 becomes the
				// entry "137%".
				addItem(new ComboBoxValue(dZoom, dZoom + "%"));
				setSelectedIndex(getItemCount() - 1);
			}
			
			return true;
		}

		public bool SetZoomString(int nZoom)
		{
			// Values under 20 are rejected outright; values outside the applet minimum or maximum
			// are replaced by the current zoom, not by the nearest limit.
			if(nZoom < 20)
			{
				return false;
			}

			if(nZoom < controller.mf.GetDocument().GetOptAll().GetOptApplet().GetZoomMin())
			{
				nZoom = (int)controller.mf.GetDocument().GetOptAll().GetOptApplet().GetZoom();
			}

			if(nZoom > controller.mf.GetDocument().GetOptAll().GetOptApplet().GetZoomMax())
			{
				nZoom = (int)controller.mf.GetDocument().GetOptAll().GetOptApplet().GetZoom();
			}

			SetZoomString(NumberUtil.valueOf(nZoom) + "%");
			
			return true;
		}

		public void SetZoomString(string str)
		{
			setText(str);
		}

		internal override void setText(string str)
		{
			ComboBox baseElement = base.getOriginal() as ComboBox;
			bool isFind = false;

			// All list access runs through the UI dispatcher; matching compares str with each
			// item's ToString, which is its value text.
			UIInvoker.InvokeUI(() =>
			{
				
				int size = baseElement.Items.Count;
				for(int i=0; i < size; i++)
				{
					if(zyuZ.equals(str, baseElement.Items[i].ToString()))
					{
						// Clearing the flag makes actionPerformed ignore the selection change
						// raised here.
						userCreatedEvent = false;
						baseElement.SelectedIndex = i;
						baseElement.UpdateLayout();
						baseElement.Text = str;
						userCreatedEvent = true;
						isFind = true;
						break;
					}
				}

				if(isFind == false)
				{
					UIInvoker.InvokeUIDelegate UpdateUI = null;

					for(int i = 0; i < size; i++)
					{
						// Only one custom slot is used: the first custom item is replaced with the
						// new text rather than another being added.
						if((baseElement.Items[i] as ComboBoxValue).isCutomValue)
						{
							userCreatedEvent = false;
							if (UpdateUI == null)
							{
								UpdateUI = () =>
								{
									baseElement.Items[i] = new ComboBoxValue(JavaStringMethods.substring(str, 0, str.Length), str) { isCutomValue = true };
									baseElement.SelectedIndex = i;
								};
							}
							UIInvoker.InvokeUI(UpdateUI);
							userCreatedEvent = true;
							isFind = true;
							break;
						}
					}

					if(isFind == false)
					{
						userCreatedEvent = false;
						if (UpdateUI == null)
						{
							UpdateUI = () =>
							{
								baseElement.Items.Add(new ComboBoxValue(JavaStringMethods.substring(str, 0, str.Length), str) { isCutomValue = true });
								// size was read before the add, so it is the index of the appended
								// item.
								baseElement.SelectedIndex = size;
							};
						}
						
						UIInvoker.InvokeUI(UpdateUI);
						userCreatedEvent = true;
					}
				}
			});

		}
		
		public string GetWindowTextWithOutSymbol()
		{
			string str = getText();

			if(str == null)
			{
				return "";
			}

			if(str.EndsWith("%"))
			{
				str = JavaStringMethods.substring(str, 0, JavaStringMethods.length(str) - 1);
			}
			
			return str;
		}
		
		public void keyPressed(object sender, KeyEventArgs e)
		{
			switch(e.Key)
			{
				case Key.Enter:
				case Key.End:
				case Key.Home:
				case Key.Left:
				case Key.Up:
				case Key.Right:
				case Key.Down:
					if(SetZOOMString())
					{
						controller.OnZoomSelection();
					}

					break;
				case Key.Escape:
					// Escape resets the text to the current zoom rounded to a whole percent,
					// returns focus to the active view and hides open dialogs.
					var str = (int)NumberUtil._round(controller.mf.GetDocument().GetOptAll().GetOptApplet().GetZoom()) + "%";

					controller.mf.GetToolBar().m_wndComboZoom.SetZoomString(str);
					
					if (controller.mf.GetAcitveView() != null)
					{
						controller.mf.GetAcitveView().SetFocus();
					}
					controller.mf.HideAllDialogs();

					break;
			}
		}
	}
}
