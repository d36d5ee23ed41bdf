using QuaneniaSoftware.Windows.Media;
using QuaneniaSoftware.Windows;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Represents a data-driven <see cref="Control"/> that positions its items in to left, right, and center slots.
	/// </summary>
	[ContentProperty("Items")]
	[TemplatePart(Name = "PART_ItemsPresenter", Type = typeof(SlottedItemsPresenter))]
	public abstract class SlottedItemsControl: Control, ILogicalParent {
		
		private const string PART_ItemsPresenter = "PART_ItemsPresenter";

		private DeferrableObservableCollection<object> internalConsolidatedItems;
		private ReadOnlyObservableCollection<object> consolidatedItems;
		private SlottedItemCollection regenerateableDefaultItems;
		private ReadOnlyObservableCollection<object> defaultItems;
		private SlottedItemCollection items;
		private SlottedItemCollection itemsSourceItems;

		/// <summary>Identifies the <see cref="CenterSlotHorizontalAlignment"/> dependency property.</summary>
		public static readonly DependencyProperty CenterSlotHorizontalAlignmentProperty = DependencyProperty.Register("CenterSlotHorizontalAlignment", typeof(HorizontalAlignment), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(HorizontalAlignment.Stretch));

		/// <summary>Identifies the <see cref="CenterSlotMargin"/> dependency property.</summary>
		public static readonly DependencyProperty CenterSlotMarginProperty = DependencyProperty.Register("CenterSlotMargin", typeof(Thickness), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(new Thickness(0)));

		/// <summary>Identifies the <c>ItemsPlacementOrder</c> dependency property.</summary>
		public static readonly DependencyProperty ItemPlacementOrderProperty = DependencyProperty.RegisterAttached("ItemPlacementOrder", typeof(int), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(0, ItemPlacementOrderProperty_Changed));

		/// <summary>Identifies the <c>ItemsPlacementSlot</c> dependency property.</summary>
		public static readonly DependencyProperty ItemPlacementSlotProperty = DependencyProperty.RegisterAttached("ItemPlacementSlot", typeof(ItemPlacementSlot), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(ItemPlacementSlot.Center, ItemPlacementSlotProperty_Changed));

		/// <summary>Identifies the <see cref="ItemsSource"/> dependency property.</summary>
		public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(null, ItemsSourceProperty_Changed));

		/// <summary>Identifies the <see cref="LeftSlotMargin"/> dependency property.</summary>
		public static readonly DependencyProperty LeftSlotMarginProperty = DependencyProperty.Register("LeftSlotMargin", typeof(Thickness), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(new Thickness(0)));

		/// <summary>Identifies the <see cref="RightSlotMargin"/> dependency property.</summary>
		public static readonly DependencyProperty RightSlotMarginProperty = DependencyProperty.Register("RightSlotMargin", typeof(Thickness), typeof(SlottedItemsControl), new FrameworkPropertyMetadata(new Thickness(0)));

		private SlottedItemsPresenter itemsPresenter;

		/// <summary>
		/// Initializes a new instance of the <see cref="SlottedItemsControl"/> class.
		/// </summary>
		protected SlottedItemsControl() : base() {
			this.internalConsolidatedItems = new DeferrableObservableCollection<object>(new ItemPlacementComparer(), true);
			this.consolidatedItems = new ReadOnlyObservableCollection<object>(this.internalConsolidatedItems);

			this.items = new SlottedItemCollection(this);
			this.items.CollectionChanged += new NotifyCollectionChangedEventHandler(this.Items_CollectionChanged);

			this.Loaded += new RoutedEventHandler(this.SlottedItemsControl_Loaded);
		}

		/// <summary>
		/// Adds the specified child object.
		/// </summary>
		/// <param name="child">The child object to add.</param>
		void ILogicalParent.AddLogicalChild(object child) {
			this.AddLogicalChild(child);
		}

		/// <summary>
		/// Removes the specified child object.
		/// </summary>
		/// <param name="child">The child object to remove.</param>
		void ILogicalParent.RemoveLogicalChild(object child) {
			this.RemoveLogicalChild(child);
		}

		private static IEnumerable<object> ConvertToObjectEnumerable(IEnumerable from) {
			foreach(object obj in from)
				yield return obj;
		}

		/// <summary>
		/// Gets the <see cref="SlottedItemsPresenter"/> that hosts the <see cref="SlottedItemsControl"/>.
		/// </summary>
		/// <value>The <see cref="SlottedItemsPresenter"/> that hosts the <see cref="SlottedItemsControl"/>.</value>
		protected SlottedItemsPresenter ItemsPresenter {
			get {
				return this.itemsPresenter;
			}
			private set {
				this.itemsPresenter = value;
			}
		}

		private void DefaultItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			UpdateConsolidatedItems();
		}

		private static void ItemPlacementOrderProperty_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			SlottedItemsControl parent;
			parent = LogicalTreeHelper.GetParent(d) as SlottedItemsControl;
			if (parent != null) {
				parent.UpdateConsolidatedItems();
				return;
			}
			parent = VisualTreeHelperExtended.GetAncestor(d, typeof(SlottedItemsControl)) as SlottedItemsControl;
			if (parent != null) {
				parent.UpdateConsolidatedItems();
				return;
			}
		}

		private static void ItemPlacementSlotProperty_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			SlottedItemsControl parent;
			parent = LogicalTreeHelper.GetParent(d) as SlottedItemsControl;
			if (parent != null) {
				parent.UpdateConsolidatedItems();
				return;
			}
			parent = VisualTreeHelperExtended.GetAncestor(d, typeof(SlottedItemsControl)) as SlottedItemsControl;
			if (parent != null) {
				parent.UpdateConsolidatedItems();
				return;
			}
		}

		private void Items_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			UpdateConsolidatedItems();
		}

		private void ItemsSourceItems_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e) {
			UpdateItemsSourceItems();
			UpdateConsolidatedItems();
		}

		private static void ItemsSourceProperty_Changed(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			SlottedItemsControl control;
			control = d as SlottedItemsControl;
			if (control != null) {
				INotifyCollectionChanged incc;
				incc = e.OldValue as INotifyCollectionChanged;
				if (incc != null)
					incc.CollectionChanged -= control.ItemsSourceItems_CollectionChanged;

				incc = e.NewValue as INotifyCollectionChanged;
				if (incc != null)
					incc.CollectionChanged += control.ItemsSourceItems_CollectionChanged;

				control.UpdateItemsSourceItems();
				control.UpdateConsolidatedItems();
			}
		}

		private void SlottedItemsControl_Loaded(object sender, RoutedEventArgs e) {
			UpdateConsolidatedItems();
		}

		private void UpdateConsolidatedItems() {
			if (this.IsLoaded) {
				this.internalConsolidatedItems.BeginUpdate();
				try {
					this.internalConsolidatedItems.Clear();
					this.internalConsolidatedItems.AddRange(this.DefaultItems);
					this.internalConsolidatedItems.AddRange(this.Items);
					if (this.itemsSourceItems != null)
						this.internalConsolidatedItems.AddRange(this.itemsSourceItems);
				}
				finally {
					this.internalConsolidatedItems.EndUpdate();
				}
			}
		}

		private void UpdateItemsSourceItems() {
			if (this.ItemsSource == null) {
				if (this.itemsSourceItems != null) {
					this.itemsSourceItems.Clear();
					this.itemsSourceItems = null;
				}
			}
			else {
				if (this.itemsSourceItems != null)
					this.itemsSourceItems.Clear();
				else
					this.itemsSourceItems = new SlottedItemCollection(this);
				this.itemsSourceItems.AddRange(ConvertToObjectEnumerable(this.ItemsSource));
			}
		}


		/// <summary>
		/// Gets or sets the <see cref="HorizontalAlignment"/> for the center slot.
		/// </summary>
		/// <value>The <see cref="HorizontalAlignment"/> for the center slot.</value>
		public HorizontalAlignment CenterSlotHorizontalAlignment {
			get { return (HorizontalAlignment)this.GetValue(SlottedItemsControl.CenterSlotHorizontalAlignmentProperty); }
			set { this.SetValue(SlottedItemsControl.CenterSlotHorizontalAlignmentProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Thickness"/> for the center slot.
		/// </summary>
		/// <value>The <see cref="Thickness"/> for the center slot.</value>
		public Thickness CenterSlotMargin {
			get { return (Thickness)this.GetValue(SlottedItemsControl.CenterSlotMarginProperty); }
			set { this.SetValue(SlottedItemsControl.CenterSlotMarginProperty, value); }
		}

		/// <summary>
		/// Gets the items that are multi-placed in the control.
		/// </summary>
		/// <value>The consolidated items that are multi-placed in the control.</value>
		public ReadOnlyObservableCollection<object> ConsolidatedItems {
			get {
				return this.consolidatedItems;
			}
		}

		/// <summary>
		/// Gets the default items that always exist in the control.
		/// </summary>
		/// <value>The default items that always exist in the control.</value>
		public ReadOnlyObservableCollection<object> DefaultItems {
			get {
				if (this.defaultItems == null) {
					if (this.regenerateableDefaultItems == null) {
						this.regenerateableDefaultItems = new SlottedItemCollection(this);
						this.GenerateDefaultItems(this.regenerateableDefaultItems);
						this.regenerateableDefaultItems.CollectionChanged += new NotifyCollectionChangedEventHandler(this.DefaultItems_CollectionChanged);
					}
					this.defaultItems = new ReadOnlyObservableCollection<object>(this.regenerateableDefaultItems);
				}
				return this.defaultItems;
			}
		}

		/// <summary>
		/// Generates the default items.
		/// </summary>
		/// <param name="defaultItems">The collection to update with default items.</param>
		[SuppressMessage("Microsoft.Maintainability", "CA1500:VariableNamesShouldNotMatchFieldNames", MessageId = "defaultItems")]
		protected virtual void GenerateDefaultItems(SlottedItemCollection defaultItems) {
		}

		/// <summary>
		/// Gets the internal consolidated items.
		/// </summary>
		/// <value>The internal consolidated items.</value>
		protected DeferrableObservableCollection<object> InternalConsolidatedItems {
			get {
				return this.internalConsolidatedItems;
			}
		}

		/// <summary>
		/// Gets the z-order of the provided item.
		/// </summary>
		/// <param name="obj">The occurrence of the attached property whose value is to be retrieved.</param>
		/// <returns>The z-order of the provided item.</returns>
		[AttachedPropertyBrowsableForChildren(IncludeDescendants = true)]
		public static int GetItemPlacementOrder(DependencyObject obj) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			return (int)obj.GetValue(ItemPlacementOrderProperty);
		}

		/// <summary>
		/// Sets the z-order for the provided item.
		/// </summary>
		/// <param name="obj">The occurrence of the attached property whose value is to be retrieved.</param>
		/// <param name="value">The value of the property.</param>
		public static void SetItemPlacementOrder(DependencyObject obj, int value) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			obj.SetValue(ItemPlacementOrderProperty, value);
		}

		/// <summary>
		/// Gets the slot for which the provided item should be placed in.
		/// </summary>
		/// <param name="obj">The occurrence of the attached property whose value is to be retrieved.</param>
		/// <returns>The slot for which the provided item should be placed in.</returns>
		[AttachedPropertyBrowsableForChildren(IncludeDescendants = true)]
		public static ItemPlacementSlot GetItemPlacementSlot(DependencyObject obj) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			return (ItemPlacementSlot)obj.GetValue(ItemPlacementSlotProperty);
		}

		/// <summary>
		/// Sets the slot for which the provided item should be placed in.
		/// </summary>
		/// <param name="obj">The occurrence of the attached property whose value is to be retrieved.</param>
		/// <param name="value">The value of the property.</param>
		public static void SetItemPlacementSlot(DependencyObject obj, ItemPlacementSlot value) {
			if (obj == null)
				throw new ArgumentNullException("obj");
			obj.SetValue(ItemPlacementSlotProperty, value);
		}

		/// <summary>
		/// Gets the items in the <see cref="SlottedItemsControl"/> accounting for default and <see cref="ItemsSource"/> items.
		/// </summary>
		/// <value>The items in the <see cref="SlottedItemsControl"/> accounting for default and <see cref="ItemsSource"/> items.</value>
		public SlottedItemCollection Items {
			get {
				return this.items;
			}
		}

		/// <summary>
		/// Gets or sets an <see cref="IEnumerable"/> value that is used to generate the content of the <see cref="SlottedItemsControl"/>.
		/// </summary>
		/// <value>An <see cref="IEnumerable"/> value that is used to generate the content of the <see cref="SlottedItemsControl"/>.</value>
		public IEnumerable ItemsSource {
			get { return (IEnumerable)this.GetValue(SlottedItemsControl.ItemsSourceProperty); }
			set { this.SetValue(SlottedItemsControl.ItemsSourceProperty, value); }
		}

		/// <summary>
		/// Gets or sets the <see cref="Thickness"/> for the left slot.
		/// </summary>
		/// <value>The <see cref="Thickness"/> for the left slot.</value>
		public Thickness LeftSlotMargin {
			get { return (Thickness)this.GetValue(SlottedItemsControl.LeftSlotMarginProperty); }
			set { this.SetValue(SlottedItemsControl.LeftSlotMarginProperty, value); }
		}

		/// <summary>
		/// Gets an enumerator to the logical children of this element.
		/// </summary>
		/// <value>An enumerator for logical children of this element.</value>
		protected override IEnumerator LogicalChildren {
			get {
				return LogicalTreeHelperExtended.Merge(base.LogicalChildren, this.ConsolidatedItems);
			}
		}

		/// <summary>
		/// Invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.
		/// </summary>
		public override void OnApplyTemplate() {
			base.OnApplyTemplate();
			this.ItemsPresenter = this.GetTemplateChild(PART_ItemsPresenter) as SlottedItemsPresenter;
			if (this.ItemsPresenter != null)
				this.ItemsPresenter.SlottedItemsControl = this;
		}

		/// <summary>
		/// Called by the framework when the template for a <see cref="T:System.Windows.Controls.Control"/> has changed (before changes to the properties of the template are processed). 
		/// </summary>
		/// <param name="oldTemplate">The old template.</param>
		/// <param name="newTemplate">The new template.</param>
		protected override void OnTemplateChanged(ControlTemplate oldTemplate, ControlTemplate newTemplate) {
			base.OnTemplateChanged(oldTemplate, newTemplate);
			if (this.ItemsPresenter != null) {
				this.ItemsPresenter.ReleaseReferences();
				this.ItemsPresenter = null;
			}
		}

		/// <summary>
		/// Gets or sets the <see cref="Thickness"/> for the right slot.
		/// </summary>
		/// <value>The <see cref="Thickness"/> for the right slot.</value>
		public Thickness RightSlotMargin {
			get { return (Thickness)this.GetValue(SlottedItemsControl.RightSlotMarginProperty); }
			set { this.SetValue(SlottedItemsControl.RightSlotMarginProperty, value); }
		}

		/// <summary>
		/// Updates the default items.
		/// </summary>
		protected void UpdateDefaultItems() {
			if (this.regenerateableDefaultItems != null) {
				this.regenerateableDefaultItems.BeginUpdate();
				try {
					this.regenerateableDefaultItems.Clear();
					this.GenerateDefaultItems(this.regenerateableDefaultItems);
				}
				finally {
					this.regenerateableDefaultItems.EndUpdate();
				}
			}
		}

		#region ItemPlacementComparer Class

		/// <summary>
		/// A custom comparer that sorts items by slot and then order within a slot.
		/// </summary>
		private class ItemPlacementComparer: IComparer<object>, IComparer {

			/// <summary>
			/// Performs a comparison of two objects of the same type and returns a value indicating whether one object is less than, equal to, or greater than the other.
			/// </summary>
			/// <param name="x">The first object to compare.</param>
			/// <param name="y">The second object to compare.</param>
			/// <returns>
			/// A signed integer that indicates the relative values of the <paramref name="x"/> and <paramref name="y"/> parameters, as shown in the following table. Value Meaning Less than zero <paramref name="x"/> is less than <paramref name="y"/>. Zero <paramref name="x"/> equals <paramref name="y"/>. Greater than zero <paramref name="x"/> is greater than <paramref name="y"/>. 
			/// </returns>
			public int Compare(object x, object y) {
				ItemPlacementSlot xSlot = ItemPlacementSlot.Center;
				int xOrder = 0;
				DependencyObject xd = x as DependencyObject;
				if (xd != null) {
					xSlot = SlottedItemsControl.GetItemPlacementSlot(xd);
					xOrder = SlottedItemsControl.GetItemPlacementOrder(xd);
				}

				ItemPlacementSlot ySlot = ItemPlacementSlot.Center;
				int yOrder = 0;
				DependencyObject yd = y as DependencyObject;
				if (yd != null) {
					ySlot = SlottedItemsControl.GetItemPlacementSlot(yd);
					yOrder = SlottedItemsControl.GetItemPlacementOrder(yd);
				}
				
				int result = xSlot.CompareTo(ySlot);
				if (result == 0)
					return xOrder.CompareTo(yOrder);
				else
					return result;
			}

			#region IComparer Members

			#region Compare

			int IComparer.Compare(object x, object y) {
				return this.Compare(x, y);
			}

			#endregion

			#endregion
		}

		#endregion ItemPlacementComparer Class

	}

}
