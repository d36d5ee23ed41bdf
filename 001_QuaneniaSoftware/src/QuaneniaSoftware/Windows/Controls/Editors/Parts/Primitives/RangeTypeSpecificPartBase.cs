using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives {
	/// <summary>
	/// Represents an editor part whose value is limited to a range.
	/// </summary>
	public abstract class RangeTypeSpecificPartBase<T> : TypeSpecificPartBase<T> {

		/// <summary>
		/// Identifies the <see cref="Maximum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaximumProperty;

		/// <summary>
		/// Identifies the <see cref="Minimum"/> dependency property.
		/// </summary>
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MinimumProperty;

		/// <summary>
		/// Called when the <see cref="Maximum"/> property has changed.
		/// </summary>
		private static void OnMaximumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RangeTypeSpecificPartBase<T> part = d as RangeTypeSpecificPartBase<T>;
			if (part != null) {
				part.CoerceValue(ValueProperty);
				part.OnMaximumChanged((T)e.OldValue, (T)e.NewValue);
			}
		}

		/// <summary>
		/// Called when the <see cref="Minimum"/> property has changed.
		/// </summary>
		private static void OnMinimumChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			RangeTypeSpecificPartBase<T> part = d as RangeTypeSpecificPartBase<T>;
			if (part != null) {
				part.CoerceValue(ValueProperty);
				part.OnMinimumChanged((T)e.OldValue, (T)e.NewValue);
			}
		}

		/// <summary>
		/// Coerces the value before it is set to the property.
		/// </summary>
		/// <param name="value">The value that was passed to the setter.</param>
		/// <returns>A coerced value.</returns>
		protected override T CoerceValue(T value) {
			return (T)MinMaxHelper.Clamp(value, this.Minimum, this.Maximum);
		}

		/// <summary>
		/// Gets or sets the maximum value that is allowed.
		/// </summary>
		public T Maximum {
			get {
				return (T)GetValue(MaximumProperty);
			}
			set {
				SetValue(MaximumProperty, value);
			}
		}

		/// <summary>
		/// Gets or sets the minimum value that is allowed.
		/// </summary>
		public T Minimum {
			get {
				return (T)GetValue(MinimumProperty);
			}
			set {
				SetValue(MinimumProperty, value);
			}
		}

		/// <summary>
		/// Called when the <see cref="Maximum"/> property has changed.
		/// </summary>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected virtual void OnMaximumChanged(T oldValue, T newValue) { }

		/// <summary>
		/// Called when the <see cref="Minimum"/> property has changed.
		/// </summary>
		/// <param name="oldValue">The old value of the property.</param>
		/// <param name="newValue">The new value of the property.</param>
		protected virtual void OnMinimumChanged(T oldValue, T newValue) { }

		/// <summary>
		/// Initializes static members of the <see cref="RangeTypeSpecificPartBase&lt;T&gt;"/> class.
		/// </summary>
		static RangeTypeSpecificPartBase() {
			MaximumProperty = DependencyProperty.Register("Maximum", typeof(T), typeof(RangeTypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), OnMaximumChanged));
			MinimumProperty = DependencyProperty.Register("Minimum", typeof(T), typeof(RangeTypeSpecificPartBase<T>), new FrameworkPropertyMetadata(default(T), OnMinimumChanged));
		}

	}

}
