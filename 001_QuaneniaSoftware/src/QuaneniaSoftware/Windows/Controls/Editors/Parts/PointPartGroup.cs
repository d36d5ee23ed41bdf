/*
 * Edits a nullable point as two number parts, X then Y, which the pair base class supplies, and
 * converts the point to and from text in the shared Format. Changing EditableParts re-applies
 * editability to the existing parts without rebuilding them. A StringValueConverter that accepts
 * the input is used before PointHelper, and non-critical exceptions turn into null.
 */
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents the parts of a <see cref="Point"/>: its x- and y-coordinates.
	/// </summary>
	public class PointPartGroup : DoublePairPartGroupBase<Point?> {
		public static readonly DependencyProperty EditablePartsProperty = DependencyProperty.Register("EditableParts", typeof(PointEditableParts), typeof(PointPartGroup), new FrameworkPropertyMetadata(PointEditableParts.All, OnEditablePartsChanged));

		static PointPartGroup() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(PointPartGroup), new FrameworkPropertyMetadata(typeof(PointPartGroup)));
		}

		public PointEditableParts EditableParts {
			get => (PointEditableParts)this.GetValue(EditablePartsProperty);
			set => this.SetValue(EditablePartsProperty, value);
		}

		protected internal override Point? ConvertFromString(string text) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertFromString(text))
					return converter.ConvertFromString(text);
				// The parsed point is merged with EffectiveValue according to EditableParts,
				// instead of replacing the current point outright.
				return PointHelper.MergePoint(this.EditableParts, this.EffectiveValue, PointHelper.ParsePoint(text, this.Format));
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		protected internal override string ConvertToString(Point? value) {
			try {
				var converter = this.StringValueConverter;
				if ((converter != null) && converter.CanConvertToString(value))
					return converter.ConvertToString(value);
				return PointHelper.FormatPoint(value, this.Format);
			}
			catch (Exception ex) {
				if (ExceptionHelper.IsCriticalException(ex))
					throw;
			}
			return null;
		}

		/// <summary>
		/// The base calls this when one part's number changes, passing the other number from the
		/// current value, or 0 when there is none.
		/// </summary>
		protected override Point? Create(double first, double second) => new Point(first, second);

		/// <summary>
		/// Reads .Value, so a null point throws. The base's converters call this only for non-null
		/// values.
		/// </summary>
		protected override double GetFirst(Point? value) => value.Value.X;

		protected override double GetSecond(Point? value) => value.Value.Y;

		/// <summary>
		/// Tests the flag for the requested coordinate. With EditableParts = X, the first part is
		/// editable and the second is not.
		/// </summary>
		protected override bool IsEditable(bool first) => (this.EditableParts & (first ? PointEditableParts.X : PointEditableParts.Y)) != 0;

		private static void OnEditablePartsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d is PointPartGroup group) group.UpdateEditableParts();
		}
	}
}
