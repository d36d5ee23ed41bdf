namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of SortOption.
	/// </summary>
	class SortOptionConst
	{
		/// <summary>
		/// None
		/// </summary>
		public string None{ get{ return "None"; } }

		/// <summary>
		/// Normal
		/// </summary>
		public string Normal{ get{  return "Normal"; } }

		/// <summary>
		/// TextAsNumbers
		/// </summary>
		public string TextAsNumbers{ get{ return "TextAsNumbers"; } }

	}
}
