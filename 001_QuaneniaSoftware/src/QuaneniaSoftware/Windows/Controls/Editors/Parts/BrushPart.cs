using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents a <see cref="Part"/> that handles editing of <see cref="Brush"/> objects.
	/// </summary>
	public class BrushPart : TypeSpecificPartBase<Brush> {

		/// <summary>Identifies the <see cref="IsAlphaComponentEditable"/> dependency property.</summary>
		public static readonly DependencyProperty IsAlphaComponentEditableProperty;

		/// <summary>Identifies the <see cref="IsAlphaComponentVisible"/> dependency property.</summary>
		public static readonly DependencyProperty IsAlphaComponentVisibleProperty;

		/// <summary>
		/// Initializes static members of the <see cref="BrushPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static BrushPart() {
			// Register dependency properties
			IsAlphaComponentEditableProperty = DependencyProperty.Register("IsAlphaComponentEditable", typeof(bool), typeof(BrushPart), new FrameworkPropertyMetadata(true, new PropertyChangedCallback(BrushPart.OnIsAlphaComponentEditableChanged)));
			IsAlphaComponentVisibleProperty = ColorPart.IsAlphaComponentVisibleProperty.AddOwner(typeof(BrushPart), new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(BrushPart.OnIsAlphaComponentVisibleChanged)));

			// Set up metadata
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(BrushPart), new FrameworkPropertyMetadata(typeof(BrushPart)));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="BrushPart"/> class.
		/// </summary>
		[SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
		public BrushPart() {
			this.OnIsAlphaComponentEditableOrVisibleChanged();
		}

		/// <summary>
		/// Called when the <see cref="IsAlphaComponentEditable"/> property has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which this change occurred.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> that identifies the property and the double change occurring.</param>
		private static void OnIsAlphaComponentEditableChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			BrushPart part = d as BrushPart;
			if (part != null)
				part.OnIsAlphaComponentEditableOrVisibleChanged();
		}

		/// <summary>
		/// Called when the <see cref="IsAlphaComponentVisible"/> property has changed.
		/// </summary>
		/// <param name="d">The <see cref="DependencyObject"/> on which this change occurred.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> that identifies the property and the double change occurring.</param>
		private static void OnIsAlphaComponentVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			BrushPart part = d as BrushPart;
			if (part != null)
				part.OnIsAlphaComponentEditableOrVisibleChanged();
		}

		/// <summary>
		/// Called when either the <see cref="IsAlphaComponentEditable"/> or the <see cref="IsAlphaComponentVisible"/> property changes.
		/// </summary>
		private void OnIsAlphaComponentEditableOrVisibleChanged() {
			string newMask;
			if (IsAlphaComponentEditable) {
				if (IsAlphaComponentVisible)
					newMask = @"##0,";
				else
					newMask = @"";
			}
			else {
				Color color;
				string alpha = string.Empty;
				BrushHelper.TryGetBrushColor(EffectiveValue, out color);
				if (IsAlphaComponentVisible)
					alpha = color.A.ToString(@"0", CultureInfo.CurrentCulture);

				string format = @" ""{0}""";
				newMask = string.Format(CultureInfo.CurrentCulture, format, alpha);
			}

			// Don't update the mask unless it has changed
			if (newMask == Mask)
				return;

			this.Mask = newMask;

			BeginStringValueUpdate();
			try {
				this.StringValue = GetString(DisplayValue);
			}
			finally {
				EndStringValueUpdate();
			}
		}

		/// <summary>
		/// Gets a string that corresponds to the specified value.
		/// </summary>
		/// <param name="value">The value for which to retrieve a string representation.</param>
		/// <returns>A string that corresponds to the specified value.</returns>
		protected override string GetString(Brush value) {
			return BrushHelper.FormatBrushColor(value, this.IsAlphaComponentVisible);
		}

		/// <summary>
		/// Gets or sets if the alpha component can be changed through the UI of this part.
		/// </summary>
		/// <value>
		/// <c>true</c> if the user can change the alpha component values; otherwise <c>false</c>.
		/// The default is <c>true</c>.
		/// </value>
		/// <remarks>
		/// Use the <see cref="IsAlphaComponentVisible"/> property to control visibility.
		/// </remarks>
		public bool IsAlphaComponentEditable {
			get {
				return (bool)this.GetValue(IsAlphaComponentEditableProperty);
			}
			set {
				this.SetValue(IsAlphaComponentEditableProperty, value);
			}
		}
		
		/// <summary>
		/// Gets or sets if the alpha component is visible.
		/// </summary>
		/// <value>
		/// <c>true</c> if the alpha component is displayed; otherwise <c>false</c>. The default is <c>true</c>.
		/// </value>
		/// <remarks>
		/// Use the <see cref="IsAlphaComponentEditable"/> property to control editability.
		/// </remarks>
		public bool IsAlphaComponentVisible {
			get {
				return (bool)this.GetValue(IsAlphaComponentVisibleProperty);
			}
			set {
				this.SetValue(IsAlphaComponentVisibleProperty, value);
			}
		}

		/// <summary>
		/// Tries to retrieve a value that equates to the specified string representation.
		/// </summary>
		/// <param name="stringValue">The string value to parse.</param>
		/// <param name="value">The parsed value.</param>
		/// <returns>
		/// <c>true</c> if the <paramref name="stringValue"/> equated to a value; otherwise, <c>false</c>.
		/// </returns>
		protected override bool TryGetEffectiveValue(string stringValue, out Brush value) {
			value = null;
			if (String.IsNullOrEmpty(stringValue))
				return this.IsNullAllowed;

			try {
				Color color;
				BrushHelper.TryGetBrushColor(this.EffectiveValue, out color);
				ColorEditableParts parts = ColorEditableParts.RedComponent | ColorEditableParts.GreenComponent | ColorEditableParts.BlueComponent;
				if (this.IsAlphaComponentEditable)
					parts |= ColorEditableParts.AlphaComponent;

				var result = ColorHelper.CombineColors(parts, color, ColorHelper.ParseColor(stringValue, new string[0]));
				if (result.HasValue)
					value = BrushHelper.CreateFrozenBrush(result.Value);
			}
			catch (FormatException) {
				return false;
			}

			return true;
		}
	}
}
