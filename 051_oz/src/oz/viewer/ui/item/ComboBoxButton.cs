/*
 * Builds a toolbar control pair: a main button whose clicks go to the frame controller's listener,
 * and a narrow arrow button that opens a popup of zoom and page-display choices. The popup and its
 * eight items are static and shared by every instance. Only the instance that finds the menu empty
 * builds it. The items sit in two radio groups, five zoom modes and three page layouts, and each
 * item forwards its click to the controller and hides the menu. Before showing the menu, the arrow
 * handler selects the items that match the current document's options and places the menu by the
 * toolbar's dock position.
 */
using System;

using OZActionEvent = System.EventArgs;

namespace oz.viewer.ui.item
{
	using MenuItem = oz.viewer.ui.item.OZCheckBoxMenuItem;
	using OZSystem = zyuZ;
	using Button = ButtonItem;
	using PopupMenu = OZPopupMenu;
	internal class ComboBoxButton
	{
		private oz.viewer.frame.OZCMainFrame frame;

		private const long serialVersionUID = - 4292178400990101412L;

		/// <summary>
		/// Width of the arrow button. setAutoSize gives it this width and the main button's height.
		/// </summary>
		public const int COMBO_BUTTON_WIDTH = 12;

		private Button button;

		private Button comboBox;

		private bool isDropDownStyle;

		/// <summary>
		/// Shared by all instances, so enabling or selecting an item affects every ComboBoxButton.
		/// </summary>
		private static readonly PopupMenu viewMenu = new PopupMenu();

		public static readonly MenuItem realSizeItem = new MenuItem();

		public static readonly MenuItem screenItem = new MenuItem();

		public static readonly MenuItem widthItem = new MenuItem();

		public static readonly MenuItem contentsItem = new MenuItem();

		public static readonly MenuItem pirntWidthItem = new MenuItem();

		public static readonly MenuItem singlePageItem = new MenuItem();

		public static readonly MenuItem singlePageContinuousItem = new MenuItem();

		public static readonly MenuItem continuousItem = new MenuItem();

		public void SetButtonEnabled(bool enabled)
		{
			if(button != null)
			{
				button.setEnabled(enabled);
			}
			if(comboBox != null)
			{
				comboBox.setEnabled(enabled);
			}
		}

		/// <summary>
		/// Touches only the five zoom items; the page layout items keep their state.
		/// </summary>
		public void SetMenuItemEnabled(bool enabled)
		{
			if(comboBox != null)
			{
				ComboBoxButton.realSizeItem.setEnabled(enabled);
				ComboBoxButton.screenItem.setEnabled(enabled);
				ComboBoxButton.widthItem.setEnabled(enabled);
				ComboBoxButton.contentsItem.setEnabled(enabled);
				ComboBoxButton.pirntWidthItem.setEnabled(enabled);
			}
		}

		public ComboBoxButton(oz.viewer.frame.OZCMainFrame frame)
		{
			this.frame = frame;
			// Later instances find the menu non-empty and skip this, so item listeners stay bound
			// to the frame of the instance that built the menu.
			if(ComboBoxButton.viewMenu.getComponentCount() == 0)
			{
				ButtonGroup sep;
				sep = new ButtonGroup();
				this.setMenuItem(viewMenu, ComboBoxButton.realSizeItem, "realSize.label");
				sep.add(ComboBoxButton.realSizeItem);
				this.setMenuItem(viewMenu, ComboBoxButton.screenItem, "screen.label");
				sep.add(ComboBoxButton.screenItem);
				this.setMenuItem(viewMenu, ComboBoxButton.widthItem, "width.label");
				sep.add(ComboBoxButton.widthItem);
				this.setMenuItem(viewMenu, ComboBoxButton.contentsItem, "contents.label");
				sep.add(ComboBoxButton.contentsItem);
				this.setMenuItem(viewMenu, ComboBoxButton.pirntWidthItem, "pirntWidth.label");
				sep.add(ComboBoxButton.pirntWidthItem);
				ComboBoxButton.realSizeItem.setSelected(true);
				// A new ButtonGroup starts after the separator, making the page layout items a
				// radio group separate from the zoom items.
				viewMenu.addSeparator();
				sep = new ButtonGroup();
				this.setMenuItem(viewMenu, ComboBoxButton.singlePageItem, "singlePage.label");
				sep.add(ComboBoxButton.singlePageItem);
				this.setMenuItem(viewMenu, ComboBoxButton.singlePageContinuousItem, "singlePageContinuous.label");
				sep.add(ComboBoxButton.singlePageContinuousItem);
				this.setMenuItem(viewMenu, ComboBoxButton.continuousItem, "continuous.label");
				sep.add(ComboBoxButton.continuousItem);
				ComboBoxButton.singlePageItem.setSelected(true);
			}
			button = new Button();
			button.setVerticalAlignment(System.Windows.VerticalAlignment.Center);
			button.setHorizontalAlignment(System.Windows.HorizontalAlignment.Center);
			button.addActionListener(new System.Windows.RoutedEventHandler(this.frame.getController().listener.actionPerformed));
			button.registerKeyboardAction(new System.EventHandler(this.frame.getController().listener.actionPerformed), System.Windows.Input.Key.Enter);
			comboBox = new Button();

			ImageIcon comboBoxButtonIcon = new ImageIcon(OZSystem.getImage("combobutton.png"));
			comboBox.setIcon(comboBoxButtonIcon, null);

			comboBox.setVerticalAlignment(System.Windows.VerticalAlignment.Center);
			comboBox.setHorizontalAlignment(System.Windows.HorizontalAlignment.Center);
			comboBox.addActionListener(new System.Windows.RoutedEventHandler(this.actionPerformed));
			comboBox.registerKeyboardAction(new System.EventHandler(this.actionPerformed), System.Windows.Input.Key.Enter);
		}

		/// <summary>
		/// Reads this.frame, so the constructor must assign frame before building the menu. One
		/// listener sends the click to the controller, and the other hides the shared menu.
		/// </summary>
		private void setMenuItem(PopupMenu menu, MenuItem item, string label)
		{
			item.addActionListener(new System.Windows.RoutedEventHandler(this.frame.getController().listener.actionPerformed));
			item.addActionListener(new System.Windows.RoutedEventHandler((System.Object sender, System.Windows.RoutedEventArgs e) =>
				ComboBoxButton.viewMenu.hide()));
			item.setText(OZUIConst.getResource(label));
			menu.add(item);
		}

		public void setAutoSize(Dimension2D buttonSize)
		{
			button.setPreferredSize(buttonSize);
			comboBox.setPreferredSize(new Dimension2D(COMBO_BUTTON_WIDTH, buttonSize.height));
		}

		public void changeDropDownStyle()
		{
			isDropDownStyle = true;
		}

		public void setButtonsBorderPainted(bool b)
		{
			button.setBorderPainted(false);
			button.setFocusPainted(false);
			comboBox.setBorderPainted(false);
			comboBox.setFocusPainted(false);
		}

		public void setButtonToolTipText(string tooltip)
		{
			button.setToolTipText(tooltip);
			comboBox.setToolTipText(tooltip);
		}

		public void setButtonBackground(OZColor c)
		{
			button.setBackground(c);
			comboBox.setBackground(c);
		}

		public Button getButton()
		{
			return button;
		}

		/// <summary>
		/// Only the arrow button is handled here. View modes 100 to 104 select the matching zoom
		/// item, and page display 1, 17 or 16 selects a layout item. Any other value leaves the
		/// current selection.
		/// </summary>
		public void actionPerformed(System.Object sender, OZActionEvent e)
		{
			if(sender == comboBox.getOriginal())
			{
				if(this.frame != null && this.frame.GetDocument() != null)
				{
					oz.viewer.doc.OZCViewerReportDoc doc = this.frame.GetDocument();
					int viewMode = doc.GetOptAll().GetOptApplet().GetViewMode();
					switch(viewMode)
					{
						case 101:
						{
							ComboBoxButton.screenItem.setSelected(true);
						}
						break;
						case 102:
						{
							ComboBoxButton.widthItem.setSelected(true);
						}
						break;
						case 103:
						{
							ComboBoxButton.contentsItem.setSelected(true);
						}
						break;
						case 104:
						{
							ComboBoxButton.pirntWidthItem.setSelected(true);
						}
						break;
						case 100:
						{
							ComboBoxButton.realSizeItem.setSelected(true);
						}
						break;
						default: break;
					}
					int pageDisplay = doc.GetOptAll().GetOptApplet().GetPageDisplay();
					switch(pageDisplay)
					{
						case 1:
						{
							ComboBoxButton.singlePageItem.setSelected(true);
						}
						break;
						case 17:
						{
							ComboBoxButton.singlePageContinuousItem.setSelected(true);
						}
						break;
						case 16:
						{
							ComboBoxButton.continuousItem.setSelected(true);
						}
						break;
						default: break;
					}
				}
				// At dock position 4, x comes from the toolbar. At 3, y is the bottom of the frame
				// panel less the toolbar height and, if shown, the status bar height, so 0 + 600 -
				// 30 - 20 = 550. In every other position the menu opens just below the arrow.
				if(this.frame.GetToolBar().dwDockPos == 4)
				{
					viewMenu.show(comboBox, this.frame.GetToolBar().getX(), comboBox.getY() + comboBox.getHeight());
				}
				else
				{
					if(this.frame.GetToolBar().dwDockPos == 3)
					{
						double y = this.frame.thisPanel.getY() + this.frame.thisPanel.getHeight();
						y -= this.frame.GetToolBar().getHeight();
						if(this.frame.m_wndStatusBar.isVisible())
						{
							y -= this.frame.m_wndStatusBar.getHeight();
						}
						viewMenu.show(comboBox, comboBox.getX(), y);
					}
					else
					{
						viewMenu.show(comboBox, comboBox.getX(), comboBox.getY() + comboBox.getHeight());
					}
				}
			}
		}

		/// <summary>
		/// Both buttons are always added, but the arrow is visible only if changeDropDownStyle was
		/// called beforehand.
		/// </summary>
		public void addForThis(OZToolBar toolBar)
		{
			toolBar.add(button);
			toolBar.add(comboBox);
			if(this.isDropDownStyle)
			{
				comboBox.setVisible(true);
			}
			else
			{
				comboBox.setVisible(false);
			}
		}

		public void registerKeyboardAction(System.EventHandler handler, System.Windows.Input.Key key)
		{
		}
	}
}
