namespace oz.client.shape.cmd
{
	/// <summary>
	/// SummaryType Const
	/// </summary>
	class SummaryTypeConst
	{
		/// <summary>
		/// None
		/// </summary>
		public string None{ get{ return "None"; } }

		/// <summary>
		/// Sum
		/// </summary>
		public string Sum{ get{ return "Sum"; } }

		/// <summary>
		/// Avg
		/// </summary>
		public string Avg{ get{ return "Avg"; } }

		/// <summary>
		/// Max
		/// </summary>
		public string Max{ get{ return "Max"; } }

		/// <summary>
		/// Min
		/// </summary>
		public string Min{ get{ return "Min"; } }

		/// <summary>
		/// Cnt
		/// </summary>
		public string Cnt{ get{ return "Cnt"; } }

	}
}
