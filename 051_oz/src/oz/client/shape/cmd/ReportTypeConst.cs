namespace oz.client.shape.cmd
{
	/// <summary>
	/// Report Type.
	/// </summary>
	class ReportTypeConst
	{
		/// <summary>
		/// Multi Report.
		/// </summary>
		public string Multiple
		{
			get { return "Multiple"; }
		}

		/// <summary>
		/// Compsite Report.
		/// </summary>
		public string Composite
		{
			get { return "Composite"; }
		}
	}
}
