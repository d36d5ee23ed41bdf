/*
 * Holds a grid spacing as either one number or a list of numbers, built from a space-separated
 * string, a binary stream or a direct value. When a list is held, position equals its first entry,
 * and every other member branches on whether the list is null. writeMe and the stream constructor
 * share one layout: a float, a flag, then a count and floats.
 */
using System.Text;


internal class NGridPositions {
	private zWuZ positions;
	private double position;

	public NGridPositions(double t) {
		position = t;
	}
	public NGridPositions(zWuZ t) {
		positions = t;
	}

	/// <summary>
	/// Only positive tokens are kept, so "5 0 7" gives the list 5, 7; if no token is positive, the
	/// list ends null and position stays 0.
	/// </summary>
	public NGridPositions(string s) {
		s = zyuZ.Trim(s);
		if (JavaStringMethods.length(s) < 1) {
			return;
		}
		
		int a = 0;
		int b = s.IndexOf(' ', a);
		if (b < 0) {
			position = zyuZ._ttof(s);
			return;
		}

		positions = new zWuZ();
		double c;
		do {
			c = zyuZ._ttof(zyuZ.Trim(zyuZ.substr(s, a, b - a)));
			if (c > 0) {
				positions.push(c);
			}
			a = b + 1;
			b = s.IndexOf(' ', a);
		} while (b != -1 && a < JavaStringMethods.length(s));

		// The loop stops before the last token, which has no space after it, so that token is read
		// here from index a to the end.
		c = zyuZ._ttof(zyuZ.Trim(zyuZ.right(s, JavaStringMethods.length(s) - a)));
		if (c > 0) {
			positions.push(c);
		}

		if (positions.length() < 1) {
			positions = null;
			return;
		}

		// A single kept value is stored as a plain position, not as a one-entry list.
		if (positions.length() < 2) {
			position = positions.@get(0);
			positions = null;
			return;
		}

		position = positions.@get(0);
		// An even count is reduced with pop, since getTotal reads the first entry plus the pairs
		// after it.
		if (positions.length() % 2 == 0) {
			positions.pop();
		}
	}

	public NGridPositions(common.io.CJDataInputStream ins, int version) {
		position = zyuZ.readFloat_CPP(ins);
		if (ins.readBoolean()) {
			positions = new zWuZ();
			int length = ins.readInt();
			for (int _i = 0; _i < length; _i++) {
				positions.Add(zyuZ.readFloat_CPP(ins));
			}
		} else {
			positions = null;
		}
	}

	public zWuZ getPositions() {
		return positions;
	}

	public double getTotal() {
		if (positions != null) {
			// n counts the pairs after the first entry: for 10 2 3, n is 1 and the total is 15.
			int n = (positions.length() - 1) / 2;
			double last = positions.@get(0);
			for (int _i = 0; _i < n; _i++) {
				last += positions.@get(2 * _i + 1);
				last += positions.@get(2 * _i + 2);
			}
			return last;
		} else {
			return position;
		}
	}

	public string toPositionString() {
		if (positions != null) {
			StringBuilder s = new StringBuilder();
			for (int _i = 0; _i < positions.length(); _i++) {
				double _d = positions.@get(_i);
				int _k = (int)(_d);
				if (_i > 0) {
					s.Append(' ');
				}
				// Whole values are printed through the int overload, so 3.0 is printed as 3.
				if (_k == _d) {
					s.Append(zyuZ._toString(_k));
				} else {
					s.Append(zyuZ._toString(_d));
				}
			}
			return s.ToString();
		} else {
			int _k2 = (int)(position);
			if (_k2 == position) {
				return zyuZ._toString(_k2);
			}
			return zyuZ._toString(position);
		}
	}

	public override bool Equals(object obj) {
		return equals(obj);
	}
	public bool equals(object obj) {
		if (this == obj) {
			return true;
		}
		if (!(obj is NGridPositions)) {
			return false;
		}

		NGridPositions p = (NGridPositions)(obj);
		zWuZ v1 = this.getPositions();
		zWuZ v2 = p.getPositions();

		if (v1 != null && v2 != null) {
			if (v1.length() != v2.length()) {
				return false;
			}

			for (int i = 0; i < v1.length(); i++) {
				if (v2.@get(i) != v1.@get(i)) {
					return false;
				}
			}
			return true;
		} else {
			// If only one side holds a list, they differ; if neither does, the single positions
			// are compared.
			return (v1 == null && v2 == null && this.position == p.position);
		}
	}

	public void writeMe(common.io.CJDataOutputStream os, int version) {
		// Values are narrowed to float, so a value read back may differ slightly from the double
		// written.
		zyuZ.writeFloat_CPP(os, (float)(position));
		if (positions != null) {
			os.writeBoolean(true);
			int length = positions.length();
			os.writeInt(length);
			for (int _i = 0; _i < length; _i++) {
				zyuZ.writeFloat_CPP(os, (float)(positions.@get(_i)));
			}
		} else {
			os.writeBoolean(false);
		}
	}

	/**
	 * Validate a string, whether the string could be transformed to numba.
	 * @param s
	 * @return
	 * @since 4.6.2.66
	 */
	public static bool ValidateString(string s) {
		s = zyuZ.Trim(s);
		if (JavaStringMethods.length(s) < 1) {
			return false;
		}

		int a = 0;
		int b = s.IndexOf(' ', a);
		if (b < 0) {
			// A single token passes at zero or more, but the multi-token branch needs at least one
			// positive token.
			return zyuZ._ttof(s) >= 0; // bug 27237. 2009.1.13
		} else {
			int c = 0;
			double d;
			do {
				d = zyuZ._ttof(zyuZ.Trim(zyuZ.substr(s, a, b - a)));
				if (d > 0) {
					c++;
				}
				a = b + 1;
				b = s.IndexOf(' ', a);
			} while (b != -1 && a < JavaStringMethods.length(s));

			d = zyuZ._ttof(zyuZ.Trim(zyuZ.right(s, JavaStringMethods.length(s) - a)));
			if (d > 0) {
				c++;
			}
			if (c < 1) {
				return false;
			}
			return true;
		}
	}
	private static readonly NGridPositions EMPTY = new NGridPositions(0d);
	public static NGridPositions getEmpty() {
		return EMPTY;
	}

}
