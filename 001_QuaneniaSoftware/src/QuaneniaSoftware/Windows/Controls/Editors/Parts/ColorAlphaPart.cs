using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents the color alpha part.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class ColorAlphaPart : ColorComponentPartBase {

		/// <summary>
		/// Initializes the <see cref="ColorAlphaPart"/> class.
		/// </summary>
		static ColorAlphaPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorAlphaPart), new FrameworkPropertyMetadata(typeof(ColorAlphaPart)));
		}

		/// <summary>
		/// The maximum value.
		/// </summary>
		protected override byte EffectivePartMaximum {
			get {
				return (!Maximum.HasValue ? (byte)255 : (byte)Maximum.Value.A);
			}
		}

		/// <summary>
		/// The minimum value.
		/// </summary>
		protected override byte EffectivePartMinimum {
			get {
				return (!Minimum.HasValue ? (byte)0 : (byte)Minimum.Value.A);
			}
		}

		/// <summary>
		/// Gets the value from the specified color.
		/// </summary>
		/// <param name="color">The color from which to retrieve the value.</param>
		/// <returns>The value stored in the color.</returns>
		protected override byte GetPartValue(Color color) {
			return color.A;
		}

		/// <summary>
		/// Retrieves a new color with the specified value.
		/// </summary>
		/// <param name="color">The original color.</param>
		/// <param name="value">The new value.</param>
		/// <returns>The new color.</returns>
		protected override Color SetPartValue(Color color, byte value) {
			return Color.FromArgb(value, color.R, color.G, color.B);
		}

	}

}
