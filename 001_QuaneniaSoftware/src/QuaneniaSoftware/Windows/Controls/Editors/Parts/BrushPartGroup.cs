/*
 * Edits a brush as its colour. Text is turned into a frozen solid-colour brush, and a brush is
 * turned back into colour text. One BrushPart is generated and kept in step with the group's
 * initial value, value and alpha editability. Both conversions first offer the text or value to
 * StringValueConverter, and fall back to the colour helpers only when it declines. Any
 * non-critical exception becomes null instead of propagating.
 */
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents the part of a <see cref="Brush"/>: one <see cref="BrushPart"/> that edits the colour of a solid colour brush.
	/// </summary>
	public class BrushPartGroup : TypeSpecificPartGroupBase<Brush> {
		/// <summary>
		/// Defaults to true and is inherited, so nested elements get it unless they set their own.
		/// The generated part also receives it through an explicit binding.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentEditableProperty = BrushPart.IsAlphaComponentEditableProperty.AddOwner(typeof(BrushPartGroup), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));
		/// <summary>
		/// Also inherited and true by default. Unlike editability, no binding to the part is made,
		/// so the part can receive it only through property value inheritance.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty = BrushPart.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushPartGroup), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));

		static BrushPartGroup() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushPartGroup), new FrameworkPropertyMetadata(typeof(BrushPartGroup)));
		}

		public bool IsAlphaComponentEditable {
			get => (bool)this.GetValue(IsAlphaComponentEditableProperty);
			set => this.SetValue(IsAlphaComponentEditableProperty, value);
		}

		public bool IsAlphaComponentVisible {
			get => (bool)this.GetValue(IsAlphaComponentVisibleProperty);
			set => this.SetValue(IsAlphaComponentVisibleProperty, value);
		}

		protected internal override Brush ConvertFromString(string text) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);
				Color originalColor;
				BrushHelper.TryGetBrushColor(this.EffectiveValue, out originalColor);
				// When alpha is not editable, AllButAlpha tells CombineColors to work from
				// originalColor, the current brush's colour, for the alpha component instead of
				// taking it from the parsed text.
				ColorEditableParts editableParts = (this.IsAlphaComponentEditable ? ColorEditableParts.All : ColorEditableParts.AllButAlpha);
				Color? color = ColorHelper.CombineColors(editableParts, originalColor, ColorHelper.ParseColor(text, new string[0]));
				// A null colour means the text did not yield a usable colour, and the method falls
				// through to return null.
				if (color != null)
					return BrushHelper.CreateFrozenBrush(color.Value);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected internal override string ConvertToString(Brush value) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);
				// IsAlphaComponentVisible decides whether the alpha component is written into the
				// text.
				return BrushHelper.FormatBrushColor(value, this.IsAlphaComponentVisible);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);
			BrushPart part = new BrushPart();
			part.SetBinding(BrushPart.IsAlphaComponentEditableProperty, new Binding("IsAlphaComponentEditable") { Source = this });
			// PropertyChanged makes each change of initial value or value flow between group and
			// part at once.
			SyncBinding.CreateBinding(this, InitialValueProperty, part, TypeSpecificPartBase<Brush>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, part, TypeSpecificPartBase<Brush>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(part);
		}
	}
}
