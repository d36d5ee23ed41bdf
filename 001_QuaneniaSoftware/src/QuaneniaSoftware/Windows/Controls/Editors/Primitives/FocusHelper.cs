using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
  /// <summary>
  /// A helper class that assists with managing focus, including pretty much exhausting any attempt do reliably find a target object (when provided a starting point).
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  internal static class FocusHelper {
    private static double GetDistance(UIElement startElement, Point point, UIElement targetElement) {
      double distanceX, distanceY;

      GeneralTransform transform = targetElement.TransformToVisual(startElement);
      Rect bounds = transform.TransformBounds(new Rect(0, 0, targetElement.RenderSize.Width, targetElement.RenderSize.Height));

      if (bounds.Contains(point)) return 0;
      if (bounds.Right < point.X) distanceX = point.X - bounds.Right;
      else if (bounds.Left > point.X) distanceX = bounds.Left - point.X;
      else distanceX = 0;

      if (bounds.Bottom < point.Y) distanceY = point.Y - bounds.Bottom;
      else if (bounds.Top > point.Y) distanceY = bounds.Top - point.Y;
      else distanceY = 0;

      return Math.Sqrt(Math.Pow(distanceX, 2) + Math.Pow(distanceY, 2));
    }

    /// <summary>
    /// Returns the closest focusable in the visual tree, using the closest focusable (in either direction) as a starting point.
    /// </summary>
    /// <param name="startElement">The <see cref="UIElement"/> containing the point.</param>
    /// <param name="point">The <see cref="Point"/> to check.</param>
    /// <returns>The closest focusable in the visual tree.</returns>
    public static UIElement FindNearestFocusable(UIElement startElement, Point point) {
      if (startElement == null) throw new ArgumentNullException("startElement");

      // Follow the focusable tree from the element both ways and keep the closest option
      UIElement resultElement = null;
      double distance = Double.MaxValue;
      UIElement nextElement = VisualTreeHelperExtended.GetNextFocusable(startElement, startElement);
      while (nextElement != null) {
        double nextDistance = GetDistance(startElement, point, nextElement);
        if (nextDistance < distance) {
          distance = nextDistance;
          resultElement = nextElement;
        }
        nextElement = VisualTreeHelperExtended.GetNextFocusable(nextElement, startElement);
      }
      UIElement previousElement = VisualTreeHelperExtended.GetPreviousFocusable(startElement, startElement);
      while (previousElement != null) {
        double previousDistance = GetDistance(startElement, point, previousElement);
        if (previousDistance < distance) {
          distance = previousDistance;
          resultElement = previousElement;
        }
        previousElement = VisualTreeHelperExtended.GetPreviousFocusable(previousElement, startElement);
      }
      return resultElement;
    }
  }
}
