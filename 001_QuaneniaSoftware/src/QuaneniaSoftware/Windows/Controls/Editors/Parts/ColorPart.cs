using System;
using System.Text;
using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using System.Globalization;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents a color part.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class ColorPart : RangeTypeSpecificPartBase<Color?> {

		/// <summary>
		/// Identifies the <see cref="EditableParts"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty;

		/// <summary>
		/// Identifies the <see cref="IsAlphaComponentVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty;

		/// <summary>
		/// Initializes the <see cref="ColorPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ColorPart() {
			EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(ColorEditableParts), typeof(ColorPart), new FrameworkPropertyMetadata(ColorEditableParts.All, OnVisibleComponentsChanged));
			IsAlphaComponentVisibleProperty = DependencyProperty.Register("IsAlphaComponentVisible", typeof(bool), typeof(ColorPart), new FrameworkPropertyMetadata(true, OnVisibleComponentsChanged));
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorPart), new FrameworkPropertyMetadata(typeof(ColorPart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ColorPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public ColorPart() {
			this.UpdateEditMask();
		}

		/// <summary>
		/// Occurs when the <see cref="EditableParts"/> or <see cref="IsAlphaComponentVisible"/> property changes.
		/// </summary>
		/// <param name="d">The dependency object.</param>
		/// <param name="e">The event arguments.</param>
		private static void OnVisibleComponentsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			ColorPart colorPart = d as ColorPart;
			if (colorPart != null)
				colorPart.UpdateEditMask();
		}

		/// <summary>
		/// Updates the edit mask so it is consistent with the values of the <see cref="EditableParts"/> and <see cref="IsAlphaComponentVisible"/> properties, as well as the component values.
		/// </summary>
		private void UpdateEditMask() {
			string editMask;
			Color? effectiveColor;
			string a, r, g, b;
			
			if (EditableParts == ColorEditableParts.All) {
				if (IsAlphaComponentVisible)
					editMask = "000, 000, 000, 000";
				else
					editMask = "000, 000, 000";
			}
			else {
				effectiveColor = EffectiveValue;
				if (!effectiveColor.HasValue)
					effectiveColor = Color.FromArgb(0, 0, 0, 0);
				a = string.Empty;
				if (IsAlphaComponentVisible) {
					a = "000, ";
					if ((EditableParts & ColorEditableParts.Alpha) != ColorEditableParts.Alpha)
						a = effectiveColor.Value.A.ToString("000', '", CultureInfo.CurrentCulture);
				}
				r = "000";
				if ((EditableParts & ColorEditableParts.Red) != ColorEditableParts.Red)
					r = effectiveColor.Value.R.ToString("D3", CultureInfo.CurrentCulture);
				g = "000";
				if ((EditableParts & ColorEditableParts.Green) != ColorEditableParts.Green)
					g = effectiveColor.Value.G.ToString("D3", CultureInfo.CurrentCulture);
				b = "000";
				if ((EditableParts & ColorEditableParts.Blue) != ColorEditableParts.Blue)
					b = effectiveColor.Value.B.ToString("D3", CultureInfo.CurrentCulture);
				editMask = string.Format(CultureInfo.CurrentCulture, "{0}{1}, {2}, {3}", a, r, g, b);
			}
			if (editMask != Mask) {
				Mask = editMask;
				// Update the string forcefully
				this.BeginStringValueUpdate();
				try {
					this.StringValue = this.GetString(this.DisplayValue);
				}
				finally {
					this.EndStringValueUpdate();
				}
			}
		}

		/// <summary>
		/// Gets or sets which parts of the color are editable.
		/// </summary>
		public ColorEditableParts EditableParts {
			get {
				return (ColorEditableParts)GetValue(EditablePartsProperty);
			}
			set {
				SetValue(EditablePartsProperty, value);
			}
		}

		/// <summary>
		/// Retrieves the formatted string representation of the specified value.
		/// </summary>
		/// <param name="value">The value to retrieve the formatted string representation for.</param>
		/// <returns>A formatted string representation of the specified value.</returns>
		protected override string GetString(Color? value) {
			return ColorHelper.FormatColor(value, "D3", this.IsAlphaComponentVisible);
		}

		/// <summary>
		/// Gets or sets if the color alpha should be visible.
		/// </summary>
		public bool IsAlphaComponentVisible {
			get {
				return (bool)GetValue(IsAlphaComponentVisibleProperty);
			}
			set {
				SetValue(IsAlphaComponentVisibleProperty, value);
			}
		}

		/// <summary>
		/// Occurs when this value changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnValueChanged(Color? oldValue, Color? newValue) {
			base.OnValueChanged(oldValue, newValue);
			// Regenerate the edit mask
			this.UpdateEditMask();
		}
  
		/// <summary>
		/// Attempts to retrieve the effective value for the specified string value.
		/// </summary>
		/// <param name="stringValue">The string value for which to retrieve an effective value.</param>
		/// <param name="value">When this method returns, contains the effective value, if the conversion succeeded, or null if the conversion failed.</param>
		/// <returns>true if the value parameter was converted successfully; otherwise, false.</returns>
		protected override bool TryGetEffectiveValue(string stringValue, out Color? value) {
			value = null;
			if (string.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;
			try {
				value = ColorHelper.CombineColors(this.EditableParts, EffectiveValue, ColorHelper.ParseColor(stringValue, new string[0]));
			}
			catch (FormatException) {
				return false;
			}
			return true;
		}

	}

}
