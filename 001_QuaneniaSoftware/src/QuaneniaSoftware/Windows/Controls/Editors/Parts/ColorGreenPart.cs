using System.Windows;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Controls.Editors.Parts.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Parts {
	/// <summary>
	/// Represents the color green part.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1501:AvoidExcessiveInheritance")]
	public class ColorGreenPart : ColorComponentPartBase {

		/// <summary>
		/// Initializes the <see cref="ColorGreenPart"/> class.
		/// </summary>
		static ColorGreenPart() {
			DefaultStyleKeyProperty.OverrideMetadata(typeof(ColorGreenPart), new FrameworkPropertyMetadata(typeof(ColorGreenPart)));
		}

		/// <summary>
		/// The maximum value.
		/// </summary>
		protected override byte EffectivePartMaximum {
			get {
				return (!Maximum.HasValue ? (byte)255 : (byte)Maximum.Value.G);
			}
		}

		/// <summary>
		/// The minimum value.
		/// </summary>
		protected override byte EffectivePartMinimum {
			get {
				return (!Minimum.HasValue ? (byte)0 : (byte)Minimum.Value.G);
			}
		}
	
		/// <summary>
		/// Gets the value from the specified color.
		/// </summary>
		/// <param name="color">The color from which to retrieve the value.</param>
		/// <returns>The value stored in the color.</returns>
		protected override byte GetPartValue(Color color) {
			return color.G;
		}

		/// <summary>
		/// Retrieves a new color with the specified value.
		/// </summary>
		/// <param name="color">The original color.</param>
		/// <param name="value">The new value.</param>
		/// <returns>The new color.</returns>
		protected override Color SetPartValue(Color color, byte value) {
			return Color.FromArgb(color.A, color.R, value, color.B);
		}
		
	}

}
