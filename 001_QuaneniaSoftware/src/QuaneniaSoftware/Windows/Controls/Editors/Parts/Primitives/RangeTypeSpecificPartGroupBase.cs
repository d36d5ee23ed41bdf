using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {

	/// <summary>
	/// Represents a <see cref="TypeSpecificPartGroupBase{T}"/> type that contains type-specific
	/// parts that support range validation.
	/// </summary>
	/// <typeparam name="T">The type contained within the panel.</typeparam>
	public abstract class RangeTypeSpecificPartGroupBase<T> : TypeSpecificPartGroupBase<T> {
		/// <summary>
		/// Identifies the <see cref="Maximum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaximumProperty = RangeTypeSpecificPartBase<T>.MaximumProperty.AddOwner(typeof(RangeTypeSpecificPartGroupBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.Inherits, MaximumProperty_Changed));

		/// <summary>
		/// Identifies the <see cref="Minimum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MinimumProperty = RangeTypeSpecificPartBase<T>.MinimumProperty.AddOwner(typeof(RangeTypeSpecificPartGroupBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.Inherits, MinimumProperty_Changed));
		
		/// <inheritdoc />
		protected override T CoerceValue(T value) {
			return (T)MinMaxHelper.Clamp(value, this.Minimum, this.Maximum);
		}
		
		/// <summary>
		/// Gets or sets the maximum value.
		/// </summary>
		/// <value>The maximum value.</value>
		public T Maximum {
			get { return (T)this.GetValue(MaximumProperty); }
			set { this.SetValue(MaximumProperty, value); }
		}

		/// <summary>
		/// Gets or sets the minimum value.
		/// </summary>
		/// <value>The minimum value.</value>
		public T Minimum {
			get { return (T)this.GetValue(MinimumProperty); }
			set { this.SetValue(MinimumProperty, value); }
		}

		/// <summary>
		/// Called when <see cref="Maximum"/> is changed.
		/// </summary>
		/// <param name="obj">The dependency object that triggered the change.</param>
		/// <param name="e">The event arguments.</param>
		private static void MaximumProperty_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			if (obj is RangeTypeSpecificPartGroupBase<T> panel)
				panel.CoerceValue(RangeTypeSpecificPartGroupBase<T>.ValueProperty);
		}

		/// <summary>
		/// Called when <see cref="Minimum"/> is changed.
		/// </summary>
		/// <param name="obj">The dependency object that triggered the change.</param>
		/// <param name="e">The event arguments.</param>
		private static void MinimumProperty_Changed(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			if (obj is RangeTypeSpecificPartGroupBase<T> panel)
				panel.CoerceValue(RangeTypeSpecificPartGroupBase<T>.ValueProperty);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RangeTypeSpecificPartGroupBase{T}"/> class.
		/// </summary>
		protected RangeTypeSpecificPartGroupBase() {
			// Do nothing
		}
	}
}
