using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {

	/// <summary>
	/// Represents a color component part that manages the red component within a color.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class ColorRedPart : ColorComponentPartBase {
		
		/// <summary>
		/// Performs static initialization for the <see cref="ColorRedPart"/> class.
		/// </summary>
		static ColorRedPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorRedPart), new FrameworkPropertyMetadata(typeof(ColorRedPart)));
		}

		/// <summary>
		/// Gets the effective maximum part value.
		/// </summary>
		/// <value>The effective maximum part value.</value>
		protected override byte EffectivePartMaximum {
			get { return this.Maximum.HasValue ? this.Maximum.Value.R : (byte)255; }
		}

		/// <summary>
		/// Gets the effective minimum part value.
		/// </summary>
		/// <value>The effective minimum part value.</value>
		protected override byte EffectivePartMinimum {
			get { return this.Minimum.HasValue ? this.Minimum.Value.R : (byte)0; }
		}

		/// <summary>
		/// Gets the true value of the component from the color.
		/// </summary>
		/// <param name="color">The color from which to get the value.</param>
		/// <returns>A <see cref="byte"/> value.</returns>
		protected override byte GetPartValue(Color color) {
			return color.R;
		}

		/// <summary>
		/// Returns a new <see cref="Color"/> structure with the updated value.
		/// </summary>
		/// <param name="color">The color to update.</param>
		/// <param name="value">The value with which to update the color.</param>
		/// <returns>A <see cref="Color"/> structure.</returns>
		protected override Color SetPartValue(Color color, byte value) {
			return Color.FromArgb(color.A, value, color.G, color.B);
		}
	}
}
