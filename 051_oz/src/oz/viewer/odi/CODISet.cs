namespace oz.viewer.odi
{
	using OZCViewerOptExport = oz.viewer.opt.OZCViewerOptExport;
	using OZCViewerOptAll = oz.viewer.opt.OZCViewerOptAll;
	using OZCViewerOptBase = oz.viewer.opt.OZCViewerOptBase;
	using oz.viewer.opt;

	/// <summary>
	/// Raw data bytes paired with a length that is stored separately from the array. The two are
	/// never checked against each other.
	/// </summary>
	internal class CODISet
	{
		private byte[] byte_data;
		private int n_length;

		/// <summary>
		/// 매개변수 없는 생성자, byte_data = null, n_length=0
		/// </summary>
		public CODISet()
			: this(null)
		{ }
		/// <summary>
		/// byte_data 에 data 를 저장하고 n_length 는 0 으로 둠
		/// </summary>
		/// <param name="data"></param>
		public CODISet(byte[] data)
			: this(data,0)
		{
		}

		/// <summary>
		/// byte value
		/// </summary>
		/// <param name="data"></param>
		/// <param name="length"></param>
		public CODISet(byte[] data, int length)
		{
			byte_data = data;
			n_length = length;
		}

		/// <summary>
		/// May return null when the object was built without data.
		/// </summary>
		public byte[] GetODIData()
		{
			return byte_data;
		}

		public int GetODIDataLength()
		{
			return n_length;
		}
	}
}
