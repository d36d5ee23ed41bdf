using System.Diagnostics.CodeAnalysis;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents an edit box whose value is kept between a <see cref="Minimum"/> and a <see cref="Maximum"/>; the
	/// limits are inherited by its part groups and parts.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public abstract class RangeTypeSpecificEditBoxBase<T> : TypeSpecificEditBoxBase<T> {
		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MaximumProperty = RangeTypeSpecificPartGroupBase<T>.MaximumProperty.AddOwner(typeof(RangeTypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.Inherits, OnLimitChanged));

		[SuppressMessage("Microsoft.Design", "CA1000:DoNotDeclareStaticMembersOnGenericTypes")]
		public static readonly DependencyProperty MinimumProperty = RangeTypeSpecificPartGroupBase<T>.MinimumProperty.AddOwner(typeof(RangeTypeSpecificEditBoxBase<T>), new FrameworkPropertyMetadata(default(T), FrameworkPropertyMetadataOptions.Inherits, OnLimitChanged));

		/// <summary>Initializes a new instance of the <see cref="RangeTypeSpecificEditBoxBase{T}"/> class.</summary>
		protected RangeTypeSpecificEditBoxBase() {
		}

		/// <summary>Gets or sets the largest value.</summary>
		public T Maximum {
			get { return (T)this.GetValue(MaximumProperty); }
			set { this.SetValue(MaximumProperty, value); }
		}

		/// <summary>Gets or sets the smallest value.</summary>
		public T Minimum {
			get { return (T)this.GetValue(MinimumProperty); }
			set { this.SetValue(MinimumProperty, value); }
		}

		/// <summary>Returns the value kept between the limits.</summary>
		protected override T CoerceValue(T value) {
			return (T)MinMaxHelper.Clamp(value, this.Minimum, this.Maximum);
		}

		private static void OnLimitChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
			if (d is RangeTypeSpecificEditBoxBase<T> editBox)
				editBox.CoerceValue(ValueProperty);
		}
	}
}
