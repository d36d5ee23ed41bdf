using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Lays out the consolidated items of a <see cref="SlottedItemsControl"/> in its template: the items of the left slot
	/// at the left, those of the right slot at the right, and those of the centre slot in between, in a scroll viewer
	/// that takes the remaining width.
	/// </summary>
	public class SlottedItemsPresenter : FrameworkElement {
		private readonly Grid root = new Grid();
		private readonly SlotPanel leftPanel = new SlotPanel();
		private readonly SlotPanel centerPanel = new SlotPanel();
		private readonly SlotPanel rightPanel = new SlotPanel();
		private readonly ScrollViewer scrollViewer = new AutomationInvisibleScrollViewer();
		private SlottedItemsControl slottedItemsControl;

		/// <summary>Initializes a new instance of the <see cref="SlottedItemsPresenter"/> class.</summary>
		public SlottedItemsPresenter() {
			this.root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			this.root.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			this.root.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
			this.scrollViewer.HorizontalScrollBarVisibility = ScrollBarVisibility.Hidden;
			this.scrollViewer.VerticalScrollBarVisibility = ScrollBarVisibility.Disabled;
			this.scrollViewer.Focusable = false;
			this.scrollViewer.Content = this.centerPanel;
			Grid.SetColumn(this.leftPanel, 0);
			Grid.SetColumn(this.scrollViewer, 1);
			Grid.SetColumn(this.rightPanel, 2);
			this.root.Children.Add(this.leftPanel);
			this.root.Children.Add(this.scrollViewer);
			this.root.Children.Add(this.rightPanel);
			this.AddVisualChild(this.root);
		}

		/// <summary>Gets the scroll viewer of the centre slot.</summary>
		public ScrollViewer ScrollViewer {
			get { return this.scrollViewer; }
		}

		/// <summary>Gets or sets the control whose items are presented.</summary>
		public SlottedItemsControl SlottedItemsControl {
			get { return this.slottedItemsControl; }
			set {
				if (this.slottedItemsControl == value) return;
				if (this.slottedItemsControl != null)
					((INotifyCollectionChanged)this.slottedItemsControl.ConsolidatedItems).CollectionChanged -= this.OnConsolidatedItemsChanged;
				this.slottedItemsControl = value;
				if (value != null) {
					((INotifyCollectionChanged)value.ConsolidatedItems).CollectionChanged += this.OnConsolidatedItemsChanged;
					this.leftPanel.SetBinding(FrameworkElement.MarginProperty, new Binding("LeftSlotMargin") { Source = value });
					this.scrollViewer.SetBinding(FrameworkElement.MarginProperty, new Binding("CenterSlotMargin") { Source = value });
					this.centerPanel.SetBinding(FrameworkElement.HorizontalAlignmentProperty, new Binding("CenterSlotHorizontalAlignment") { Source = value });
					this.rightPanel.SetBinding(FrameworkElement.MarginProperty, new Binding("RightSlotMargin") { Source = value });
				}
				else {
					BindingOperations.ClearAllBindings(this.leftPanel);
					BindingOperations.ClearAllBindings(this.scrollViewer);
					BindingOperations.ClearAllBindings(this.centerPanel);
					BindingOperations.ClearAllBindings(this.rightPanel);
				}
				this.UpdateItems();
			}
		}

		/// <summary>Gets the number of visual children: one.</summary>
		protected override int VisualChildrenCount {
			get { return 1; }
		}

		/// <summary>Lets go of the control and of its items.</summary>
		public void ReleaseReferences() {
			this.SlottedItemsControl = null;
		}

		/// <summary>Returns the root of the layout.</summary>
		protected override Visual GetVisualChild(int index) {
			if (index != 0) throw new ArgumentOutOfRangeException("index");
			return this.root;
		}

		/// <summary>Arranges the layout.</summary>
		protected override Size ArrangeOverride(Size finalSize) {
			this.root.Arrange(new Rect(finalSize));
			return finalSize;
		}

		/// <summary>Measures the layout.</summary>
		protected override Size MeasureOverride(Size availableSize) {
			this.root.Measure(availableSize);
			return this.root.DesiredSize;
		}

		/// <summary>Returns a <see cref="SlottedItemsPresenterAutomationPeer"/>.</summary>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new SlottedItemsPresenterAutomationPeer(this);
		}

		private void OnConsolidatedItemsChanged(object sender, NotifyCollectionChangedEventArgs e) {
			this.UpdateItems();
		}

		private void UpdateItems() {
			this.leftPanel.Children.Clear();
			this.centerPanel.Children.Clear();
			this.rightPanel.Children.Clear();
			if (this.slottedItemsControl == null) return;
			foreach (object item in this.slottedItemsControl.ConsolidatedItems) {
				UIElement element = item as UIElement ?? new ContentPresenter { Content = item };
				ItemPlacementSlot slot = (item is DependencyObject) ? SlottedItemsControl.GetItemPlacementSlot((DependencyObject)item) : ItemPlacementSlot.Center;
				switch (slot) {
					case ItemPlacementSlot.Left:
						this.leftPanel.Children.Add(element);
						break;
					case ItemPlacementSlot.Right:
						this.rightPanel.Children.Add(element);
						break;
					default:
						this.centerPanel.Children.Add(element);
						break;
				}
			}
		}

		/// <summary>A horizontal panel that hosts items without becoming their logical parent: they stay the logical children of the control.</summary>
		private sealed class SlotPanel : StackPanel {
			public SlotPanel() {
				this.Orientation = Orientation.Horizontal;
			}

			protected override UIElementCollection CreateUIElementCollection(FrameworkElement logicalParent) {
				return new UIElementCollection(this, null);
			}
		}
	}
}
