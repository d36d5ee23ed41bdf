using System;
using System.Diagnostics.CodeAnalysis;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {

	/// <summary>
	/// Represents the base class for a part used by an <see cref="TimeSpanEditor"/>.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public abstract class TimeSpanPartBase : RangeTypeSpecificPartBase<TimeSpan?> {

		/// <summary>
		/// Sets a time span within the range allowed by the editor.
		/// </summary>
		/// <param name="value">The value to restrict to the allowed range.</param>
		/// <returns>The value within the allowed range.</returns>
		protected TimeSpan Range(TimeSpan value) {
			if (Minimum != null && value < Minimum.Value) return Minimum.Value;
			if (Maximum != null && value > Maximum.Value) return Maximum.Value;
			return value;
		}
	}
}
