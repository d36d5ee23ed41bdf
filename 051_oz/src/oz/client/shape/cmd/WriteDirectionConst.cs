namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of WriteDirection.
	/// </summary>
	class WriteDirectionConst
	{
		/// <summary>
		/// ToRight.
		/// </summary>
		public string ToRight{ get{ return "ToRight"; } }

		/// <summary>
		/// ToBottom.
		/// </summary>
		public string ToBottom{ get{ return "ToBottom"; } }

		/// <summary>
		/// ToLeft.
		/// </summary>
		public string ToLeft{ get{ return "ToLeft"; } }

		/// <summary>
		/// ToTop.
		/// </summary>
		public string ToTop{ get{ return "ToTop"; } }
	}
}
