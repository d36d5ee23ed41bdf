namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of WordWrapType.
	/// </summary>
	class WordWrapTypeConst
	{
		/// <summary>
		/// Default.
		/// </summary>
		public string Default{ get{ return "Default"; } }

		/// <summary>
		/// IgnoreSpace.
		/// </summary>
		public string IgnoreSpace{ get{ return "IgnoreSpace"; } }

		/// <summary>
		/// NonAsciiWord.
		/// </summary>
		public string NonAsciiWord{ get{ return "NonAsciiWord"; } }
	}
}
