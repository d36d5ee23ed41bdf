namespace oz.@internal
{
    /// <summary>
	/// POINT-type
	/// Using {@link #x }, {@link #y } as double coordinates.
	/// </summary>
	internal class OZPoint
	{
		/// <summary>
		/// the x-coordinate of <xmp>this</xmp> point
		/// </summary>
		public double x;

		/// <summary>
		/// the y-coordinate of <xmp>this</xmp> point
		/// </summary>
		public double y;
		
		/// <summary>x, as the engine's obfuscated files name it.</summary>
		public double xT3Q
		{
			get { return x; }
			set { x = value; }
		}

		/// <summary>y, as the engine's obfuscated files name it.</summary>
		public double xU3Q
		{
			get { return y; }
			set { y = value; }
		}

		/// <summary>
		/// Contructor
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		public OZPoint(double x, double y)
		{
			this.x = x;
			this.y = y;
		}
		
		/// <summary>
		/// Contructor
		/// </summary>
		/// <param name="p"></param>
		public OZPoint(OZPoint p)
		{
			x = p.x;
			y = p.y;
		}
		
		/// <summary>
		/// Contructor - Default
		/// </summary>
		public OZPoint()
		{
			x = 0.0;
			y = 0.0;
		}
		
		/// <summary> Moves the point by the specified offsets.
		/// 
		/// </summary>
		/// <param name="xOffset">  the <I>x</I> offset
		/// </param>
		/// <param name="yOffset">  the <I>y</I> offset
		/// </param>
		public void Offset(double xOffset, double yOffset)
		{
			x += xOffset;
			y += yOffset;
		}
		
		/// <summary> checks whether the point and the specified object are equal.
		/// 
		/// </summary>
		/// <param name="obj"> point to compare or object
		/// </param>
		/// <returns> return true if equal, false otherwise
		/// </returns>
		public override bool Equals(object obj)
		{
			return this.equals(obj);
		}

		public bool equals(object obj)
		{
			// A reference match returns before the cast; null or any other type is not equal.
			if (this == obj)
				return true;
			
			OZPoint other = obj as OZPoint;
			if (other == null)
				return false;
			return (x == other.x && y == other.y);
		}

		public override string ToString()
		{
			return "OZPoint{x=" + x + ", y=" + y + "}";
		}
	}
}
