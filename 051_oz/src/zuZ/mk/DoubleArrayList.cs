/*
 * Exposes DoubleArrayList globally as zWuZ and DoubleVector. Each of its six constructors passes
 * its arguments straight to the matching OZList<double> constructor, and the class adds no members
 * of its own.
 */
global using zWuZ = zuZ.mk.DoubleArrayList;
global using DoubleVector = zuZ.mk.DoubleArrayList;

using System.Collections.Generic;

namespace zuZ.mk
{
    /// <summary>
    /// This class expands the list class for doubles.
    /// </summary>
    internal class DoubleArrayList : OZList<double>
	{
		public DoubleArrayList() : base()
		{
		}

		public DoubleArrayList(int initialSize) : base(initialSize)
		{
		}

		public DoubleArrayList(int initialSize, double defaultValue): base(initialSize, defaultValue)
		{
		}

		public DoubleArrayList(double[] initialArray): base(initialArray)
		{
		}

		public DoubleArrayList(OZList<double> source): base(source)
		{
		}

		public DoubleArrayList(IEnumerable<double> source): base(source)
		{
		}
		} // End class DoubleArrayList
}
