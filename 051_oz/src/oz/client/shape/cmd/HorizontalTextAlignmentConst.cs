namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of HorizontalTextAlignment.
	/// </summary>
	class HorizontalTextAlignmentConst
	{
		/// <summary>
		/// Left.
		/// </summary>
		public string Left{ get{ return "Left"; } }

		/// <summary>
		/// Center.
		/// </summary>
		public string Center{ get{ return "Center"; } }

		/// <summary>
		/// Right.
		/// </summary>
		public string Right{ get{ return "Right"; } }

		/// <summary>
		/// Distributed.
		/// </summary>
		public string Distributed{ get{ return "Distributed"; } }

		/// <summary>
		/// Justify
		/// </summary>
		public string Justify{ get{ return "Justify"; } }
	}
}
