/*
 * Edits a nullable colour in a box whose default content is a colour part group, bound to the
 * box's editable channels, format, value and initial value. Text is turned into a colour, and
 * back, by the box's string value converter when that converter accepts the input. Otherwise
 * ColorHelper does the work. Either way, a non-critical exception gives null instead of escaping,
 * so text that cannot be read becomes no colour at all.
 */
using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Parts;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Represents an edit box for a <see cref="Color"/>, edited in the parts of a <see cref="ColorPartGroup"/>.
	/// </summary>
	public class ColorEditBox : RangeTypeSpecificEditBoxBase<Color?> {
		public static readonly DependencyProperty EditablePartsProperty = ColorPartGroup.EditablePartsProperty.AddOwner(typeof(ColorEditBox));
		public static readonly DependencyProperty FormatProperty = ColorPartGroup.FormatProperty.AddOwner(typeof(ColorEditBox));
		/// <summary>
		/// Unlike the other two properties, alpha visibility is given its own metadata: a default
		/// of true and the Inherits option, so a value set on the box reaches elements below it in
		/// the tree.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty = ColorPart.IsAlphaComponentVisibleProperty.AddOwner(typeof(ColorEditBox), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits));

		static ColorEditBox() {
			// Lets the box find a default style keyed by its own type rather than by its base
			// class's type.
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorEditBox), new FrameworkPropertyMetadata(typeof(ColorEditBox)));
		}

		/// <summary>Gets or sets the channels that can be edited.</summary>
		public ColorEditableParts EditableParts {
			get { return (ColorEditableParts)this.GetValue(EditablePartsProperty); }
			set { this.SetValue(EditablePartsProperty, value); }
		}

		/// <summary>Gets or sets the format of the colour.</summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		/// <summary>Gets or sets whether the alpha channel is shown.</summary>
		public bool IsAlphaComponentVisible {
			get { return (bool)this.GetValue(IsAlphaComponentVisibleProperty); }
			set { this.SetValue(IsAlphaComponentVisibleProperty, value); }
		}

		protected internal override Color? ConvertFromString(string text) {
			try {
				IStringValueConverter<Color?> converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);
				// Reached when no converter is set or the converter declines the text. ColorHelper
				// parses the text, with an empty string array as its second argument, and the
				// parsed colour is then combined with EffectiveValue according to EditableParts.
				return ColorHelper.CombineColors(this.EditableParts, this.EffectiveValue, ColorHelper.ParseColor(text, new string[0]));
			}
			catch (Exception ex) {
				// Critical exceptions are rethrown. Any other failure falls through to the null
				// result below.
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected internal override string ConvertToString(Color? value) {
			try {
				IStringValueConverter<Color?> converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);
				// Reached when no converter is set or it declines the value; the text then depends
				// on both Format and IsAlphaComponentVisible.
				return ColorHelper.FormatColor(value, this.Format, this.IsAlphaComponentVisible);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);
			ColorPartGroup partGroup = new ColorPartGroup();
			// The channel set and the format follow the box through ordinary bindings with the box
			// as their source. The value and initial value are linked below with SyncBinding,
			// using the PropertyChanged trigger so changes pass at once instead of on lost focus.
			partGroup.SetBinding(ColorPartGroup.EditablePartsProperty, new Binding("EditableParts") { Source = this });
			partGroup.SetBinding(ColorPartGroup.FormatProperty, new Binding("Format") { Source = this });
			SyncBinding.CreateBinding(this, InitialValueProperty, partGroup, TypeSpecificPartGroupBase<Color?>.InitialValueProperty, UpdateSourceTrigger.PropertyChanged);
			SyncBinding.CreateBinding(this, ValueProperty, partGroup, TypeSpecificPartGroupBase<Color?>.ValueProperty, UpdateSourceTrigger.PropertyChanged);
			defaultItems.Add(partGroup);
		}
	}
}
