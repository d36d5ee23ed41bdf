/*
 * Converts between WPF brushes and colors: it creates frozen solid brushes, formats a brush's
 * color as hexadecimal text through ColorHelper, and extracts one representative color from solid
 * or gradient brushes.
 */
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Provides helper methods related to <see cref="Brush"/> objects.
	/// </summary>
	internal static class BrushHelper {
		public static SolidColorBrush CreateFrozenBrush(Color color) {
			var result = new SolidColorBrush(color);
			// Freezing makes the brush unmodifiable, which lets it be shared across threads.
			result.Freeze();
			return result;
		}

		public static string FormatBrushColor(Brush brush, bool includeAlpha) {
			if (brush == null)
				return null;
			var solidColorBrush = brush as SolidColorBrush;
			if (solidColorBrush != null)
				return ColorHelper.FormatColor(solidColorBrush.Color, "Hexadecimal", includeAlpha);
			// Non-solid brushes have no single color, so their full type name is returned instead.
			return brush.GetType().ToString();
		}

		public static bool TryGetBrushColor(Brush brush, out Color color) {
			if (brush != null) {
				var solidBrush = brush as SolidColorBrush;
				if (solidBrush != null) {
					color = solidBrush.Color;
					return true;
				}
				var linearGradientBrush = brush as LinearGradientBrush;
				if (linearGradientBrush != null) {
					if (linearGradientBrush.GradientStops.Count > 0) {
						// A gradient is represented by its first stop's color; a gradient with no
						// stops falls through to the Black default.
						color = linearGradientBrush.GradientStops[0].Color;
						return true;
					}
				}
				else {
					var radialGradientBrush = brush as RadialGradientBrush;
					if (radialGradientBrush != null) {
						if (radialGradientBrush.GradientStops.Count > 0) {
							color = radialGradientBrush.GradientStops[0].Color;
							return true;
						}
					}
				}

			}
			// Reached for null, brush types other than solid or gradient, and gradients without
			// stops.
			color = Colors.Black;
			return false;
		}
	}
}
