/*
 * Edits a nullable colour through parts that ColorHelper builds from Format, and converts the
 * whole colour to and from text. Changing Format rebuilds the generated parts through
 * UpdateDefaultItems. In both conversions, a StringValueConverter that accepts the input is used
 * before the colour helpers. Any non-critical exception yields null.
 */
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents the parts of a <see cref="Color"/>, built from its <see cref="Format"/>.
	/// </summary>
	public class ColorPartGroup : RangeTypeSpecificPartGroupBase<Color?> {
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(ColorEditableParts), typeof(ColorPartGroup), new FrameworkPropertyMetadata(ColorEditableParts.All));
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(ColorPartGroup), new FrameworkPropertyMetadata(null, FormatPropertyChanged));

		static ColorPartGroup() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorPartGroup), new FrameworkPropertyMetadata(typeof(ColorPartGroup)));
		}

		private static void FormatPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// Only a Format change triggers a rebuild. EditableParts has no change callback and is
			// read at the next conversion from text.
			if (d is ColorPartGroup group) group.UpdateDefaultItems();
		}

		protected internal override Color? ConvertFromString(string text) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);
				// Merges the parsed colour with EffectiveValue according to EditableParts, instead
				// of replacing the current colour outright.
				return ColorHelper.CombineColors(this.EditableParts, this.EffectiveValue, ColorHelper.ParseColor(text, new string[0]));
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected internal override string ConvertToString(Color? value) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);
				// Text is written in the same Format that the generated parts are built from.
				return ColorHelper.FormatColor(value, this.Format, true);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		public ColorEditableParts EditableParts {
			get => (ColorEditableParts)this.GetValue(EditablePartsProperty);
			set => this.SetValue(EditablePartsProperty, value);
		}

		public string Format {
			get => (string)this.GetValue(FormatProperty);
			set => this.SetValue(FormatProperty, value);
		}

		protected override void GenerateDefaultItems(SlottedItemCollection defaultItems) {
			base.GenerateDefaultItems(defaultItems);
			// The base runs first, so the parts built from Format come after whatever items the
			// base adds.
			defaultItems.AddRange(ColorHelper.CreateParts(this, this.Format));
		}
	}
}
