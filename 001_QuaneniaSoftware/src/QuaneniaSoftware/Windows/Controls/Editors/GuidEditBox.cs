using System;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Represents an edit box for a <see cref="Guid"/>, written in one of the formats of <see cref="Guid.ToString(string)"/>.
	/// </summary>
	public class GuidEditBox : TypeSpecificEditBoxBase<Guid?> {
		public static readonly DependencyProperty FormatProperty = DependencyProperty.Register("Format", typeof(string), typeof(GuidEditBox), new FrameworkPropertyMetadata("D"), IsValidFormat);

		static GuidEditBox() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(GuidEditBox), new FrameworkPropertyMetadata(typeof(GuidEditBox)));
		}

		/// <summary>Gets or sets the format of the value: one of the letters B, C, D, N, O or P, in the case the text takes.</summary>
		public string Format {
			get { return (string)this.GetValue(FormatProperty); }
			set { this.SetValue(FormatProperty, value); }
		}

		protected internal override Guid? ConvertFromString(string text) {
			try {
				IStringValueConverter<Guid?> converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);
				return GuidHelper.ParseNullableGuid(text);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected internal override string ConvertToString(Guid? value) {
			try {
				IStringValueConverter<Guid?> converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);
				return GuidHelper.FormatGuid(value, this.Format);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		private static bool IsValidFormat(object value) {
			return GuidHelper.IsSingleFormatCharacter(value as string);
		}
	}
}
