namespace oz.client.shape.cmd
{
	/// <summary>
	/// SortOrder Const.
	/// </summary>
	class SortOrderConst
	{
		/// <summary>
		/// Ascending.
		/// </summary>
		public string Ascending{ get{ return "Ascending"; } }

		/// <summary>
		/// Descending.
		/// </summary>
		public string Descending{ get{ return "Descending"; } }

	}
}
