namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of RegionOutDirection.
	/// </summary>
	class RegionOutDirectionConst
	{
		/// <summary>
		/// only output one time
		/// </summary>
		public string One
		{
			get { return "One"; }
		}

		/// <summary>
		/// output a multiple in a horizontal direction
		/// </summary>
		public string Horizontal
		{
			get { return "Horizontal"; }
		}

		/// <summary>
		/// output a multiple in a vertical direction
		/// </summary>
		public string Vertical
		{
			get { return "Vertical"; }
		}

		/// <summary>
		/// output a multiple in both direction
		/// </summary>
		public string Both
		{
			get { return "Both"; }
		}

		/// <summary>
		/// output a multiple in a horizontal direction limited by available width
		/// </summary>
		public string HorizontalLimited
		{
			get { return "HorizontalLimited"; }
		}

		/// <summary>
		/// output a multiple in a vertical direction limited by available height
		/// </summary>
		public string VerticalLimited
		{
			get { return "VerticalLimited"; }
		}

		/// <summary>
		/// output a section, Shrinks height to Fit Page Bottom
		/// </summary>
		public string FitToPageHeight
		{
			// Unlike the others, this shrinks a single section to fit instead of repeating it.
			get { return "FitToPageHeight"; }
		}
	}
}
