using CustomControlLibrary;
using oz.viewer.ui.util;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using TString = zyuZ;
using TObject = JavaStringMethods;

namespace oz.util.ui
{

	/// <summary>
	/// Wraps a WPF ComboBox. With a renderer set, each item is a drawn Layout and its text lives in
	/// renderData at the same index, so the two lists must be changed together.
	/// </summary>
	internal class JComboBox : UIControlHandlerSWT
	{
		public const int RIGHT_TO_LEFT = 0;
		public const int LEFT_TO_RIGHT = 1;
		public const VerticalAlignment TOP_ALIGNMENT = VerticalAlignment.Top;

		private ComboBox _this;

		/// <summary>
		/// XamlのMaximumRowCountとして用意されているプロパティでは値を最少4行までしか設定できないため、
		/// OZにあわせてsetMaximumRowCountを上書き
		/// </summary>
		private int m_nMaximumRowCount;

		/// <summary>
		/// this component's renderer (JComboEditor only).
		/// </summary>
		private OZComboBoxRenderer renderer;

		public JComboBox() : this(false)
		{
		}


		private TList<string> renderData = new TList<string>();
		protected bool userCreatedEvent = true;

		/// <summary>
		/// Constructor for JComboBox
		/// </summary>
		/// <param name="bClassic">use classic control</param>
		public JComboBox(bool bClassic)
		{
            if (bClassic)
            {
                _this = new ClassicComboBox();
            }
            else
            {
                _this = new ComboBox();
            }
            _this.Padding = new Thickness(3, 0, 3, 0);
            _this.VerticalContentAlignment = VerticalAlignment.Center;
            _this.DropDownOpened += UpdateHeight;
		}

		public JComboBox(UIElement ui)
		{
            _this = (ComboBox)ui;
		}

		/// <summary>
		/// Constructor for JComboBox
		/// </summary>
		/// <param name="data">Data for building combobox.</param>
		public JComboBox(object[] data)
		{
			_this = new ComboBox(); 
			if (data != null)
            {
				for (int i = 0; i < data.Length; i++)
                {
                    _this.Items.Add(data[i]);
                }
            }
		}

		private void UpdateHeight(object sender, EventArgs e)
		{
			ComboBox combobox = (ComboBox)sender;
			// invokeの必要があるのが注意点。DropDownOpenedイベント内でやるだとまだItemがnullなのでNGだった。
			// DropDownOpenedイベントで独自のイベントハンドラーでOpenPopupActionを行い、Popup.OpenイベントでMaxDropDownHeightを変更するのが理想なのかも。
			// dummyItemも悪くない方法。
			combobox.Dispatcher.BeginInvoke(DispatcherPriority.Input, new Action(() =>
			{
				// Deferred at Input priority because item containers do not exist yet while
				// DropDownOpened runs; row 0's rendered height is then read after layout.
				var t = combobox.ItemContainerGenerator.ContainerFromIndex(0) as UIElement;
				// A row count of 0 or less leaves MaxDropDownHeight untouched, as does a first row
				// not yet generated or of zero height.
				if (m_nMaximumRowCount > 0 && t != null)
				{
					var w = t.RenderSize;
					if (w.Height > 0.0)
					{
						// Example: rows 20 high with a row count of 3 give a drop-down 60 high,
						// below the WPF minimum of about four rows.
						combobox.MaxDropDownHeight = t.RenderSize.Height * m_nMaximumRowCount;
					}
				}
			}));
		}

		/// <summary>The items' text changed its format: the box is measured again.</summary>
		internal void notifyFormatChange()
		{
			getOriginal().InvalidateMeasure();
		}

		internal void setMaximumRowCount(int p)
		{
			this.m_nMaximumRowCount = p;
			if (_this.IsDropDownOpen)
			{
				// An open list is resized at once; a closed one picks up the new count on its next
				// DropDownOpened.
				UpdateHeight(_this, null);
			}
		}

		public object getSelectedItem()
		{
			if (renderer != null)
			{
				// SelectedIndex is -1 when nothing is selected, which would throw on renderData.
				if (_this.SelectedIndex == -1)
				{
					return null;
				}
				// Returns the stored text, not the drawn element held in Items.
				return renderData[_this.SelectedIndex];
			}

			object retObj = null;
			retObj = _this.SelectedItem;
			return retObj;
		}

		public void addItem(Object str)
		{
			if (renderer != null)
			{
				string text = TString.valueOf(str);
				// The item is drawn on a canvas whose ToString gives back the text, so code
				// reading Items as strings still sees it.
				Layout g = new Layout(new RenderCnvas(text));
				// Drawn 20 narrower and 7 lower than the combo box, leaving room for the arrow and
				// padding.
				g.setSize(getWidth() - 20, getHeight() - 7);
				renderer.update(text, g.getGraphics());
				_this.Items.Add(g.getOriginal());
				renderData.Add(text);
			}
			else
			{
				_this.Items.Add(str);
			}

		}

		public void addActionListener(SelectionChangedEventHandler handler)
		{
			// actionは情報を付属
			_this.SelectionChanged += handler;
		}
		/// <summary>
		/// Removes an ActionListener.
		/// </summary>
		/// <param name="handler">the listener to remove</param>
		public void removeActionListener(SelectionChangedEventHandler handler)
		{
			// actionは情報を付属
			_this.SelectionChanged -= handler;
		}

		public int getSelectedIndex()
		{
			return _this.SelectedIndex;
		}

		/// <summary>
		/// Determines whether the JComboBox field is editable. An editable JComboBox allows the user to type into the field or select an item from the list,
		/// while a non-editable JComboBox only allows the user to select from the list. The default is false.
		/// </summary>
		/// <param name="edit">a boolean value, where true indicates that the JComboBox field is editable and false indicates that it is not editable</param>
		public void setEditable(bool edit)
		{
			_this.IsEditable = edit;
		}

		internal void setSelectedIndex(int nSel)
		{
			// Cleared only while SelectedIndex is set, so SelectionChanged handlers fired by this
			// call see isUserCreatedEvent as false.
			userCreatedEvent = false;
			_this.SelectedIndex = nSel;
			userCreatedEvent = true;
		}

		internal object getItemAt(int i)
		{
			if (renderer != null)
			{
				// Only valid while renderData stays index-aligned with Items.
				return renderData[i];
			}
			else
			{
				return _this.Items[i];
			}
		}

		internal int getItemCount()
		{
			// Counts Items, which the renderer path keeps equal to renderData.Count.
			return _this.Items.Count;
		}

		internal void addKeyListener(KeyEventHandler up, KeyEventHandler down)
		{
			if (up != null)
			{
				_this.KeyUp += up;
			}
			if (down != null)
			{
				_this.KeyDown += down;
			}
		}

		internal virtual void setText(string str)
		{
			_this.Text = str;
		}

		internal string getText()
		{
			return _this.Text;
		}

		public void setIsTextSearchEnabled(bool b)
		{
			_this.IsTextSearchEnabled = b;
		}

		public void setAlignmentY(VerticalAlignment v)
		{
			_this.VerticalAlignment = v;
		}

		/// <summary>
		/// Check if the combo value changed by the user or automatically
		/// </summary>
		/// <returns></returns>
		public bool isUserCreatedEvent()
		{
			return userCreatedEvent;
		}

		public void addKeyListener(KeyEventHandler handler)
		{
			_this.KeyDown += handler;
		}

		public void removeAllItems()
		{
			_this.Items.Clear();
			if (renderer != null)
			{
				// renderData is only filled while a renderer is set, so clearing it only then
				// keeps both lists empty together.
				renderData.Clear();
			}
		}

		public void setPopupWidth(int width)
		{
		}

		public void setForeground(OZColor c)
		{
			_this.Foreground = c.getBrush();
		}

		public void setBackground(OZColor c)
		{
			_this.Background = c.getBrush();
		}

		internal void setAutoscrolls(bool p)
		{
		}

		internal void setComponentOrientation(int p)
		{
			// 0 matches RIGHT_TO_LEFT; any other value gives left to right.
			if (p == 0)
            {
				_this.FlowDirection = FlowDirection.RightToLeft;
			}
			else
            {
				_this.FlowDirection = FlowDirection.LeftToRight;
			}
		}

		public override FrameworkElement getOriginal()
		{
			if (xywdQ != null)
			{
				return xywdQ;
			}
			return _this;
		}

		public override void setEnabled(bool enabled)
		{
			_this.IsEnabled = enabled;
		}

		public override bool isEnabled()
		{
			return _this.IsEnabled;
		}

		internal void setSelectedItem(object p)
		{
			if (renderer != null)
			{
				// Matches by text; the first equal entry wins, and no match leaves the selection
				// unchanged.
				for (int i = renderData.Count, j = 0; j < i; j++)
				{
					if (TObject.equals(renderData[j], TString.valueOf(p)))
					{
						_this.SelectedIndex = j;
						return;
					}
				}
			}
			else
			{
				_this.SelectedItem = p;
			}
		}

		/// <summary>
		/// Set the combobox renderer.  
		/// </summary>
		/// <param name="renderer">OZ original ComboBoxRenderer.</param>
		public void setRenderer(OZComboBoxRenderer renderer)
		{
			// Affects only items added afterwards; items already in the list are not redrawn or
			// recorded in renderData.
			this.renderer = renderer;
		}

		/// <summary>
		/// Internal use. do nothing.
		/// </summary>
		/// <param name="p"></param>
		internal void setFocusable(bool p)
		{
		}

		internal bool isChild(object child)
		{
			// Throws if child is not a ComboBoxItem, since the cast result is dereferenced.
			return _this.Items.Contains((child as ComboBoxItem).Content);
		}

		internal virtual void setVerticalAlignment(VerticalAlignment v)
		{
			_this.VerticalAlignment = v;
		}
		public void addFocusListener(RoutedEventHandler getFocus, RoutedEventHandler lostFocus)
		{
			if (getFocus != null)
			{
				_this.GotFocus += getFocus;
			}
			if (lostFocus != null)
			{
				_this.LostFocus += lostFocus;
			}
		}

		/// <summary>
		/// Canvas that reports its item text through ToString.
		/// </summary>
		private class RenderCnvas : Canvas
		{
			private String myself = "";

			public RenderCnvas(string data)
			{
				myself = data;
			}
			public override String ToString()
			{
				return myself;
			}
		}
	}
}
