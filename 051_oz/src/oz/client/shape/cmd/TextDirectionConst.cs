namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of TextDirection.
	/// </summary>
	class TextDirectionConst
	{
		/// <summary>
		/// Horizontal.
		/// </summary>
		public string Horizontal{ get{ return "Horizontal"; } }

		/// <summary>
		/// Vertical.
		/// </summary>
		public string Vertical{ get{ return "Vertical"; } }

		/// <summary>
		/// CounterClockwise.
		/// </summary>
		public string CounterClockwise{ get{ return "CounterClockwise"; } }

		/// <summary>
		/// Vertical2Bytes.
		/// </summary>
		public string Vertical2Bytes{ get{ return "Vertical2Bytes"; } }

		/// <summary>
		/// Clockwise.
		/// </summary>
		public string Clockwise{ get{ return "Clockwise"; } }

		/// <summary>
		/// Horizontal2Bytes.
		/// </summary>
		public string Horizontal2Bytes{ get{ return "Horizontal2Bytes"; } }
	}
}
