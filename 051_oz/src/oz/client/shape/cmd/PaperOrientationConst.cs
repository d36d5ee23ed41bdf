namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of PaperOrientation.
	/// </summary>
	class PaperOrientationConst
	{
		/// <summary>
		/// Portrait
		/// </summary>
		public string Portrait
		{
			get { return "Portrait"; }
		}

		/// <summary>
		/// Landscape
		/// </summary>
		public string Landscape
		{
			get { return "Landscape"; }
		}
	}
}
