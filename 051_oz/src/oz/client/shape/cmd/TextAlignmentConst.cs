namespace oz.client.shape.cmd
{
	/// <summary>
	/// Enumerations of TextAlignment.
	/// </summary>
	class TextAlignmentConst
	{
		/// <summary>
		/// TopLeft.
		/// </summary>
		public string TopLeft{ get{ return "TopLeft"; } }

		/// <summary>
		/// TopCenter.
		/// </summary>
		public string TopCenter{ get{ return "TopCenter"; } }

		/// <summary>
		/// TopRight.
		/// </summary>
		public string TopRight{ get{ return "TopRight"; } }

		/// <summary>
		/// MiddleLeft.
		/// </summary>
		public string MiddleLeft{ get{ return "MiddleLeft"; } }

		/// <summary>
		/// MiddleCenter.
		/// </summary>
		public string MiddleCenter{ get{ return "MiddleCenter"; } }

		/// <summary>
		/// MiddleRight.
		/// </summary>
		public string MiddleRight{ get{ return "MiddleRight"; } }

		/// <summary>
		/// BottomLeft.
		/// </summary>
		public string BottomLeft{ get{ return "BottomLeft"; } }

		/// <summary>
		/// BottomCenter.
		/// </summary>
		public string BottomCenter{ get{ return "BottomCenter"; } }

		/// <summary>
		/// BottomRight.
		/// </summary>
		public string BottomRight{ get{ return "BottomRight"; } }

		/// <summary>
		/// TopDistributed;
		/// </summary>
		public string TopDistributed{ get{ return "TopDistributed"; } }

		/// <summary>
		/// MiddleDistributed;
		/// </summary>
		public string MiddleDistributed{ get{ return "MiddleDistributed"; } }

		/// <summary>
		/// BottomDistributed;
		/// </summary>
		public string BottomDistributed{ get{ return "BottomDistributed"; } }

		/// <summary>
		/// LeftDistributed;
		/// </summary>
		public string LeftDistributed{ get{ return "LeftDistributed"; } }

		/// <summary>
		/// CenterDistributed;
		/// </summary>
		public string CenterDistributed{ get{ return "CenterDistributed"; } }

		/// <summary>
		/// RightDistributed;
		/// </summary>
		public string RightDistributed{ get{ return "RightDistributed"; } }

		/// <summary>
		/// AllDistributed;
		/// </summary>
		public string AllDistributed{ get{ return "AllDistributed"; } }
	}
}
