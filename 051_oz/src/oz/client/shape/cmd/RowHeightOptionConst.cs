namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of RowHeightOption.
	/// </summary>
	class RowHeightOptionConst
	{
		/// <summary>
		/// to grid.
		/// </summary>
		public string True
		{
			get { return "True"; }
		}

		/// <summary>
		/// to the content.
		/// </summary>
		public string False
		{
			get { return "False"; }
		}
	}
}
