/*
 * Clamps WPF value types (Color, Int32Rect, Point, Rect, Size, Vector) and any IComparable value
 * between an optional minimum and maximum. The object overload checks the runtime type and routes
 * to the matching typed overload; it converts the bounds with `as`, so a bound of some other type
 * becomes null and is ignored. Each typed overload clamps every component on its own, applying the
 * minimum first and then the maximum, so the maximum wins when the two bounds cross. A value with
 * no adjusted component is returned as given, while an adjusted one is rebuilt.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {
	/// <summary>
	/// Provides helper methods that clamp values between optional minimum and maximum values.
	/// </summary>
	internal static class MinMaxHelper {

		public static Nullable<Color> Clamp(Nullable<Color> value, Nullable<Color> minValue, Nullable<Color> maxValue) {
			if (!value.HasValue)
				return null;

			// Components are copied out so each can be adjusted separately; the changed flag lets
			// the method return the caller's original value when nothing moved.
			byte a = value.Value.A, r = value.Value.R, g = value.Value.G, b = value.Value.B;
			bool changed = false;

			// Example with crossed bounds: R = 10, min R = 20 and max R = 15 raises R to 20, then
			// lowers it to 15, so the result has R = 15.
			if (minValue.HasValue) {
				if (a < minValue.Value.A) {
					a = minValue.Value.A;
					changed = true;
				}
				if (r < minValue.Value.R) {
					r = minValue.Value.R;
					changed = true;
				}
				if (g < minValue.Value.G) {
					g = minValue.Value.G;
					changed = true;
				}
				if (b < minValue.Value.B) {
					b = minValue.Value.B;
					changed = true;
				}
			}

			if (maxValue.HasValue) {
				if (a > maxValue.Value.A) {
					a = maxValue.Value.A;
					changed = true;
				}
				if (r > maxValue.Value.R) {
					r = maxValue.Value.R;
					changed = true;
				}
				if (g > maxValue.Value.G) {
					g = maxValue.Value.G;
					changed = true;
				}
				if (b > maxValue.Value.B) {
					b = maxValue.Value.B;
					changed = true;
				}
			}

			if (!changed)
				return value;

			// The result is rebuilt from the four clamped bytes only.
			return new Nullable<Color>(Color.FromArgb(a, r, g, b));
		}

		public static Nullable<Int32Rect> Clamp(Nullable<Int32Rect> value, Nullable<Int32Rect> minValue, Nullable<Int32Rect> maxValue) {
			if (!value.HasValue)
				return null;

			// The four fields are compared as plain integers, one by one, not as rectangle
			// containment. For example, (5,5,100,50) with min (0,0,10,10) and max (50,50,80,80)
			// becomes (5,5,80,50).
			int x = value.Value.X, y = value.Value.Y, width = value.Value.Width, height = value.Value.Height;
			bool changed = false;

			if (minValue.HasValue) {
				if (x < minValue.Value.X) {
					x = minValue.Value.X;
					changed = true;
				}
				if (y < minValue.Value.Y) {
					y = minValue.Value.Y;
					changed = true;
				}
				if (width < minValue.Value.Width) {
					width = minValue.Value.Width;
					changed = true;
				}
				if (height < minValue.Value.Height) {
					height = minValue.Value.Height;
					changed = true;
				}
			}

			if (maxValue.HasValue) {
				if (x > maxValue.Value.X) {
					x = maxValue.Value.X;
					changed = true;
				}
				if (y > maxValue.Value.Y) {
					y = maxValue.Value.Y;
					changed = true;
				}
				if (width > maxValue.Value.Width) {
					width = maxValue.Value.Width;
					changed = true;
				}
				if (height > maxValue.Value.Height) {
					height = maxValue.Value.Height;
					changed = true;
				}
			}

			if (!changed)
				return value;

			// Width and height are floored at zero, so a bound with a negative dimension never
			// produces a negative size. The floor applies only to a rebuilt value; an unchanged
			// input is returned as it was.
			return new Nullable<Int32Rect>(new Int32Rect(x, y, Math.Max(width, 0), Math.Max(height, 0)));
		}

		/// <summary>
		/// A null value returns null. Each of the six known types goes to its typed overload, and
		/// anything else falls through to the IComparable branch.
		/// </summary>
		public static object Clamp(object value, object minValue, object maxValue) {
			if (value == null)
				return null;
			else if (value is Color)
				return Clamp((Color)value, minValue as Nullable<Color>, maxValue as Nullable<Color>);
			else if (value is Int32Rect)
				return Clamp((Int32Rect)value, minValue as Nullable<Int32Rect>, maxValue as Nullable<Int32Rect>);
			else if (value is Point)
				return Clamp((Point)value, minValue as Nullable<Point>, maxValue as Nullable<Point>);
			else if (value is Rect)
				return Clamp((Rect)value, minValue as Nullable<Rect>, maxValue as Nullable<Rect>);
			else if (value is Size)
				return Clamp((Size)value, minValue as Nullable<Size>, maxValue as Nullable<Size>);
			else if (value is Vector)
				return Clamp((Vector)value, minValue as Nullable<Vector>, maxValue as Nullable<Vector>);
			else {
				// For other types, the bound object itself is returned, not converted to the
				// value's type. CompareTo is called with the bound as given. Because the minimum
				// is tested first, a value below a minimum that is larger than the maximum returns
				// the minimum. For example, value 5 with min 10 returns 10. A value that is not
				// IComparable is returned unchanged.
				IComparable val = value as IComparable;
				if (val != null) {
					if (minValue != null && val.CompareTo(minValue) < 0)
						return minValue;
					else if (maxValue != null && val.CompareTo(maxValue) > 0)
						return maxValue;
				}
				return value;
			}
		}

		/// <summary>
		/// Coordinates may be negative, so unlike the size-bearing types no zero floor is applied.
		/// </summary>
		public static Nullable<Point> Clamp(Nullable<Point> value, Nullable<Point> minValue, Nullable<Point> maxValue) {
			if (!value.HasValue)
				return null;

			double x = value.Value.X, y = value.Value.Y;
			bool changed = false;

			if (minValue.HasValue) {
				if (x < minValue.Value.X) {
					x = minValue.Value.X;
					changed = true;
				}
				if (y < minValue.Value.Y) {
					y = minValue.Value.Y;
					changed = true;
				}
			}

			if (maxValue.HasValue) {
				if (x > maxValue.Value.X) {
					x = maxValue.Value.X;
					changed = true;
				}
				if (y > maxValue.Value.Y) {
					y = maxValue.Value.Y;
					changed = true;
				}
			}

			if (!changed)
				return value;

			return new Nullable<Point>(new Point(x, y));
		}

		/// <summary>
		/// Position and size are clamped independently, just as in the Int32Rect overload.
		/// </summary>
		public static Nullable<Rect> Clamp(Nullable<Rect> value, Nullable<Rect> minValue, Nullable<Rect> maxValue) {
			if (!value.HasValue)
				return null;

			double x = value.Value.X, y = value.Value.Y, width = value.Value.Width, height = value.Value.Height;
			bool changed = false;

			if (minValue.HasValue) {
				if (x < minValue.Value.X) {
					x = minValue.Value.X;
					changed = true;
				}
				if (y < minValue.Value.Y) {
					y = minValue.Value.Y;
					changed = true;
				}
				if (width < minValue.Value.Width) {
					width = minValue.Value.Width;
					changed = true;
				}
				if (height < minValue.Value.Height) {
					height = minValue.Value.Height;
					changed = true;
				}
			}

			if (maxValue.HasValue) {
				if (x > maxValue.Value.X) {
					x = maxValue.Value.X;
					changed = true;
				}
				if (y > maxValue.Value.Y) {
					y = maxValue.Value.Y;
					changed = true;
				}
				if (width > maxValue.Value.Width) {
					width = maxValue.Value.Width;
					changed = true;
				}
				if (height > maxValue.Value.Height) {
					height = maxValue.Value.Height;
					changed = true;
				}
			}

			if (!changed)
				return value;

			// The Rect constructor rejects a negative width or height, so flooring at zero keeps a
			// bound with a negative dimension from throwing here.
			return new Nullable<Rect>(new Rect(x, y, Math.Max(width, 0), Math.Max(height, 0)));
		}

		/// <summary>
		/// Only width and height exist, so each is clamped against the matching dimensions of the
		/// bounds.
		/// </summary>
		public static Nullable<Size> Clamp(Nullable<Size> value, Nullable<Size> minValue, Nullable<Size> maxValue) {
			if (!value.HasValue)
				return null;

			double width = value.Value.Width, height = value.Value.Height;
			bool changed = false;

			if (minValue.HasValue) {
				if (width < minValue.Value.Width) {
					width = minValue.Value.Width;
					changed = true;
				}
				if (height < minValue.Value.Height) {
					height = minValue.Value.Height;
					changed = true;
				}
			}

			if (maxValue.HasValue) {
				if (width > maxValue.Value.Width) {
					width = maxValue.Value.Width;
					changed = true;
				}
				if (height > maxValue.Value.Height) {
					height = maxValue.Value.Height;
					changed = true;
				}
			}

			if (!changed)
				return value;

			// The Size constructor also rejects negative dimensions, which is why both are floored
			// at zero.
			return new Nullable<Size>(new Size(Math.Max(width, 0), Math.Max(height, 0)));
		}

		/// <summary>
		/// Vector components may be negative and are not floored, as with Point.
		/// </summary>
		public static Nullable<Vector> Clamp(Nullable<Vector> value, Nullable<Vector> minValue, Nullable<Vector> maxValue) {
			if (!value.HasValue)
				return null;

			double x = value.Value.X, y = value.Value.Y;
			bool changed = false;

			if (minValue.HasValue) {
				if (x < minValue.Value.X) {
					x = minValue.Value.X;
					changed = true;
				}
				if (y < minValue.Value.Y) {
					y = minValue.Value.Y;
					changed = true;
				}
			}

			if (maxValue.HasValue) {
				if (x > maxValue.Value.X) {
					x = maxValue.Value.X;
					changed = true;
				}
				if (y > maxValue.Value.Y) {
					y = maxValue.Value.Y;
					changed = true;
				}
			}

			if (!changed)
				return value;

			return new Nullable<Vector>(new Vector(x, y));
		}
	}
}
