/*
 * Edits a nullable Vector as two double parts, X as the first and Y as the second, through the
 * Create, GetFirst, GetSecond and IsEditable hooks of DoublePairPartGroupBase. Text is converted
 * by StringValueConverter when it accepts the input, and otherwise parsed or formatted with
 * Format. Any non-critical exception makes either conversion return null. Changing EditableParts
 * tells the group to refresh which parts can be edited.
 */
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents the parts of a <see cref="Vector"/>: its x- and y-components.
	/// </summary>
	public class VectorPartGroup : DoublePairPartGroupBase<Vector?> {
		/// <summary>
		/// Defaults to All; each change runs OnEditablePartsChanged.
		/// </summary>
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(VectorEditableParts), typeof(VectorPartGroup), new FrameworkPropertyMetadata(VectorEditableParts.All, OnEditablePartsChanged));

		static VectorPartGroup() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(VectorPartGroup), new FrameworkPropertyMetadata(typeof(VectorPartGroup)));
		}

		public VectorEditableParts EditableParts {
			get => (VectorEditableParts)this.GetValue(EditablePartsProperty);
			set => this.SetValue(EditablePartsProperty, value);
		}

		protected internal override Vector? ConvertFromString(string text) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);
				// The parsed vector is not returned as is: MergeVectorParts combines it with
				// EditableParts and the current EffectiveValue.
				return VectorHelper.MergeVectorParts(this.EditableParts, this.EffectiveValue, VectorHelper.ParseVector(text, this.Format));
			}
			catch (Exception ex) {
				// Only critical exceptions escape; any other failure falls through to the final
				// return, so unparsable text yields null.
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected internal override string ConvertToString(Vector? value) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);
				// Reached only when no converter is set or the converter declines the value.
				return VectorHelper.FormatVector(value, this.Format);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected override Vector? Create(double first, double second) => new Vector(first, second);

		/// <summary>
		/// Requires a non-null value: reading Value of an empty Vector? throws
		/// InvalidOperationException.
		/// </summary>
		protected override double GetFirst(Vector? value) => value.Value.X;

		protected override double GetSecond(Vector? value) => value.Value.Y;

		/// <summary>
		/// True when the flag for the requested component, X for the first part and Y for the
		/// second, is set in EditableParts.
		/// </summary>
		protected override bool IsEditable(bool first) => (this.EditableParts & (first ? VectorEditableParts.X : VectorEditableParts.Y)) != 0;

		private static void OnEditablePartsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			// The callback can receive any DependencyObject, so the type test guards the call.
			if (d is VectorPartGroup group) group.UpdateEditableParts();
		}
	}
}
