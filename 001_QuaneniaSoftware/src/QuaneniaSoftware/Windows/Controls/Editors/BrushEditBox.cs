using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors
{
	/// <summary>
	/// Represents an <see cref="EditBoxBase">EditBox</see> that allows viewing and editing of a brush value.
	/// </summary>
	[StyleTypedProperty(Property = "BrushEditorStyle", StyleTargetType = typeof(BrushEditor))]
	public class BrushEditBox : TypeSpecificEditBoxBase<Brush>
	{
		/// <summary>
		/// Identifies the <see cref="BrushEditorStyle"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushEditorStyleProperty;

		/// <summary>
		/// Identifies the <see cref="BrushPreviewInactiveVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushPreviewInactiveVisibilityProperty;

		/// <summary>
		/// Identifies the <see cref="BrushPreviewMargin"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushPreviewMarginProperty;

		/// <summary>
		/// Identifies the <see cref="BrushPreviewPlacementOrder"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushPreviewPlacementOrderProperty;

		/// <summary>
		/// Identifies the <see cref="BrushPreviewPlacementSlot"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushPreviewPlacementSlotProperty;

		/// <summary>
		/// Identifies the <see cref="BrushPreviewTemplate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushPreviewTemplateProperty;

		/// <summary>
		/// Identifies the <see cref="BrushPreviewVisibility"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushPreviewVisibilityProperty;

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentEditable"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentEditableProperty;

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty;

		/// <summary>
		/// Initializes the <see cref="BrushEditBox"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BrushEditBox()
		{
			BrushEditorStyleProperty = DependencyProperty.Register("BrushEditorStyle", typeof(Style), typeof(BrushEditBox), new FrameworkPropertyMetadata(null));
			BrushPreviewInactiveVisibilityProperty = DependencyProperty.Register("BrushPreviewInactiveVisibility", typeof(Visibility), typeof(BrushEditBox), new FrameworkPropertyMetadata(Visibility.Visible, BrushPreviewInactiveVisibility_Changed));
			BrushPreviewMarginProperty = DependencyProperty.Register("BrushPreviewMargin", typeof(Thickness), typeof(BrushEditBox), new FrameworkPropertyMetadata(new Thickness(2, 0, 0, 0)));
			BrushPreviewPlacementOrderProperty = DependencyProperty.Register("BrushPreviewPlacementOrder", typeof(int), typeof(BrushEditBox), new FrameworkPropertyMetadata(1));
			BrushPreviewPlacementSlotProperty = DependencyProperty.Register("BrushPreviewPlacementSlot", typeof(ItemPlacementSlot), typeof(BrushEditBox), new FrameworkPropertyMetadata(ItemPlacementSlot.Left));
			BrushPreviewTemplateProperty = DependencyProperty.Register("BrushPreviewTemplate", typeof(DataTemplate), typeof(BrushEditBox), new FrameworkPropertyMetadata(null));
			BrushPreviewVisibilityProperty = DependencyProperty.Register("BrushPreviewVisibility", typeof(Visibility), typeof(BrushEditBox), new FrameworkPropertyMetadata(Visibility.Visible, null, new CoerceValueCallback(BrushPreviewVisibility_Coerce)));
			IsAlphaComponentEditableProperty = BrushPartGroup.IsAlphaComponentEditableProperty.AddOwner(typeof(BrushEditBox));
			IsAlphaComponentVisibleProperty = BrushPartGroup.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushEditBox));

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushEditBox), new FrameworkPropertyMetadata(typeof(BrushEditBox)));
			PartEditBox.DropDownButtonVisibilityProperty.OverrideMetadata(typeof(BrushEditBox), new FrameworkPropertyMetadata(Visibility.Visible, PartEditBox.DropDownButtonVisibilityProperty.DefaultMetadata.PropertyChangedCallback, PartEditBox.DropDownButtonVisibilityProperty.DefaultMetadata.CoerceValueCallback));
		}

		/// <summary>
		/// Callback used to coerce the <see cref="BrushPreviewVisibilityProperty"/> value.
		/// </summary>
		/// <param name="source">The source of the callback.</param>
		/// <param name="value">The value to coerce.</param>
		/// <returns>The coerced value.</returns>
		private static object BrushPreviewVisibility_Coerce(DependencyObject source, object value)
		{
			var owner = source as BrushEditBox;
			if (owner != null)
			{
				Visibility visibility = (Visibility)value;
				if (visibility != Visibility.Visible)
					return visibility;
				return ((owner.IsKeyboardFocusWithin) || (owner.IsMouseOver) ? Visibility.Visible : owner.BrushPreviewInactiveVisibility);
			}
			return value;
		}

		/// <summary>
		/// Called when the <see cref="BrushPreviewInactiveVisibilityProperty"/> value has changed for the object.
		/// </summary>
		/// <param name="source">The source of the callback.</param>
		/// <param name="e">A <see cref="DependencyPropertyChangedEventArgs"/> that contains the event data.</param>
		private static void BrushPreviewInactiveVisibility_Changed(DependencyObject source, DependencyPropertyChangedEventArgs e)
		{
			BrushEditBox owner = source as BrushEditBox;
			if (owner != null)
				owner.UpdateDefaultItemsVisibility();
		}

		/// <summary>
		/// Gets or sets a <see cref="Style"/> that is applied to <see cref="BrushEditor"/> controls when the dropdown is opened.
		/// </summary>
		/// <value>A <see cref="Style"/> that is applied to <see cref="BrushEditor"/> controls when the dropdown is opened.</value>
		public Style BrushEditorStyle
		{
			get { return (Style)GetValue(BrushEditorStyleProperty); }
			set { SetValue(BrushEditorStyleProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating the visibility of the preview when they edit box is inactive.
		/// </summary>
		/// <value>The <see cref="Visibility"/> the preview when they edit box is inactive.</value>
		public Visibility BrushPreviewInactiveVisibility
		{
			get { return (Visibility)GetValue(BrushPreviewInactiveVisibilityProperty); }
			set { SetValue(BrushPreviewInactiveVisibilityProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush preview margin.
		/// </summary>
		/// <value>
		/// A <see cref="Thickness"/> that determines the margin around the edit box.
		/// </value>
		public Thickness BrushPreviewMargin
		{
			get { return (Thickness)GetValue(BrushPreviewMarginProperty); }
			set { SetValue(BrushPreviewMarginProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush preview placement order.
		/// </summary>
		/// <value>
		/// A <see cref="Int32"/> that determines the placement order for orders in the same slot.
		/// </value>
		public int BrushPreviewPlacementOrder
		{
			get { return (int)GetValue(BrushPreviewPlacementOrderProperty); }
			set { SetValue(BrushPreviewPlacementOrderProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush preview placement slot.
		/// </summary>
		/// <value>
		/// An <see cref="ItemPlacementSlot"/> that identifies the placement for the item.
		/// </value>
		public ItemPlacementSlot BrushPreviewPlacementSlot
		{
			get { return (ItemPlacementSlot)GetValue(BrushPreviewPlacementSlotProperty); }
			set { SetValue(BrushPreviewPlacementSlotProperty, value); }
		}

		/// <summary>
		/// Gets or sets the brush preview data template.
		/// </summary>
		/// <value>
		/// A <see cref="DataTemplate"/> that determines how the preview is displayed.
		/// </value>
		public DataTemplate BrushPreviewTemplate
		{
			get { return (DataTemplate)GetValue(BrushPreviewTemplateProperty); }
			set { SetValue(BrushPreviewTemplateProperty, value); }
		}

		/// <summary>
		/// Gets or sets a value indicating whether the brush preview is visible.
		/// </summary>
		/// <value>The <see cref="Visibility"/> the brush preview visibility.</value>
		public Visibility BrushPreviewVisibility
		{
			get { return (Visibility)GetValue(BrushPreviewVisibilityProperty); }
			set { SetValue(BrushPreviewVisibilityProperty, value); }
		}

		/// <summary>
		/// Converts its string representation to a brush.
		/// </summary>
		/// <param name="text">A string that contains a brush to convert.</param>
		/// <returns>A brush that is equivalent to the number specified in <c>text</c>.</returns>
		protected internal override Brush ConvertFromString(string text)
		{
			try
			{
				IStringValueConverter<Brush> converter = this.StringValueConverter;
				if ((converter != null) && (converter.CanConvertFromString(text)))
					return converter.ConvertFromString(text);

				Color originalColor;
				BrushHelper.TryGetBrushColor(this.EffectiveValue, out originalColor);
				ColorEditableParts editableParts = ((IsAlphaComponentEditable ? ColorEditableParts.Alpha : ColorEditableParts.None) | ColorEditableParts.Red | ColorEditableParts.Green | ColorEditableParts.Blue);

				Color? color = ColorHelper.CombineColors(editableParts, originalColor, ColorHelper.ParseColor(text, new string[0]));
				if (color != null)
					return BrushHelper.CreateFrozenBrush(color.Value);
			}
			catch (Exception ex)
			{
				// Rethrow critical exceptions
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		/// <summary>
		/// Converts the brush value to its <see cref="String"/> representation.
		/// </summary>
		/// <param name="value">The brush value to convert.</param>
		/// <returns>The <see cref="String"/> representation of the specified brush.</returns>
		protected internal override string ConvertToString(Brush value)
		{
			try
			{
				IStringValueConverter<Brush> converter = this.StringValueConverter;
				if ((converter != null) && (converter.CanConvertToString(value)))
					return converter.ConvertToString(value);

				return BrushHelper.FormatBrushColor(value, IsAlphaComponentVisible);
			}
			catch (Exception ex)
			{
				// Rethrow critical exceptions
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		/// <summary>
		/// Generates the default items.
		/// </summary>
		/// <param name="defaultItems">The default items collection.</param>
		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems)
		{
			// Call base
			base.GenerateDefaultItems(defaultItems);

			/* Preview */

			ContentPresenter previewPresenter = new ContentPresenter();
			previewPresenter.SetBinding(ContentPresenter.ContentTemplateProperty, new Binding("BrushPreviewTemplate") { Source = this });
			previewPresenter.SetBinding(FrameworkElement.MarginProperty, new Binding("BrushPreviewMargin") { Source = this });
			previewPresenter.SetBinding(UIElement.VisibilityProperty, new Binding("BrushPreviewVisibility") { Source = this });
			previewPresenter.SetBinding(SlottedItemsControl.ItemPlacementSlotProperty, new Binding("BrushPreviewPlacementSlot") { Source = this });
			previewPresenter.SetBinding(SlottedItemsControl.ItemPlacementOrderProperty, new Binding("BrushPreviewPlacementOrder") { Source = this });
			defaultItems.Add(previewPresenter);

			/* Parts */

			BrushPartGroup part = new BrushPartGroup();
			SyncBinding.CreateBinding(this, InitialValueProperty, part, TypeSpecificPartGroupBase<Brush>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, part, TypeSpecificPartGroupBase<Brush>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(part);
		}

		/// <summary>
		/// Determines whether the alpha component is editable.
		/// </summary>
		/// <value>
		/// <c>true</c> if the alpha component is editable; otherwise, <c>false</c>.
		/// </value>
		public bool IsAlphaComponentEditable
		{
			get { return (bool)GetValue(IsAlphaComponentEditableProperty); }
			set { SetValue(IsAlphaComponentEditableProperty, value); }
		}

		/// <summary>
		/// Determines whether the alpha component is visible.
		/// </summary>
		/// <value>
		/// <c>true</c> if the alpha component is visible; otherwise, <c>false</c>.
		/// </value>
		public bool IsAlphaComponentVisible
		{
			get { return (bool)GetValue(IsAlphaComponentVisibleProperty); }
			set { SetValue(IsAlphaComponentVisibleProperty, value); }
		}

		/// <summary>
		/// Updates the visibility of the default items.
		/// </summary>
		protected override void UpdateDefaultItemsVisibility()
		{
			base.UpdateDefaultItemsVisibility();
			this.CoerceValue(BrushPreviewVisibilityProperty);
		}
	}
}
