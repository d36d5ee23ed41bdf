namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of VerticalTextAlignment.
	/// </summary>
	class VerticalTextAlignmentConst
	{
		/// <summary>
		/// Top.
		/// </summary>
		public string Top{ get{ return "Top"; } }

		/// <summary>
		/// Middle.
		/// </summary>
		public string Middle{ get{ return "Middle"; } }

		/// <summary>
		/// Bottom.
		/// </summary>
		public string Bottom{ get{ return "Bottom"; } }

		/// <summary>
		/// Distributed.
		/// </summary>
		public string Distributed{ get{ return "Distributed"; } }

		/// <summary>
		/// Justify.
		/// </summary>
		public string Justify{ get{ return "Justify"; } }
	}
}
