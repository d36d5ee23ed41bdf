namespace oz.client.shape.cmd
{
	/// <summary>
	/// Protocol Const.
	/// </summary>
	class ProtocolConst
	{
		/// <summary>
		/// GET.
		/// </summary>
		public string GET
		{
			get { return "GET"; }
		}

		/// <summary>
		/// POST.
		/// </summary>
		public string POST
		{
			get { return "POST"; }
		}

		/// <summary>
		/// VALNOLIN's Data Interface.
		/// </summary>
		public string ODI
		{
			// Not an HTTP verb; chooses the data interface path instead.
			get { return "ODI"; }
		}
	}
}
