
namespace oz.cframework.cp.message
{
	using common.io;

	/// <summary>
	/// The largest number of rows a data request wants of one data set: the set's name and the
	/// row count, written in that order.
	/// </summary>
	internal class MaxRowInfo
	{
		private readonly string dataSetName;
		private readonly int maxRow;

		public MaxRowInfo(string dataSetName, int maxRow)
		{
			this.dataSetName = dataSetName;
			this.maxRow = maxRow;
		}

		public void Write(CJDataOutputStream os)
		{
			os.writeString(dataSetName);
			os.writeInt(maxRow);
		}
	}
}
