// The engine's files name this collection (the vertical page breaks of a page setup) zMoZ.
global using zMoZ = NPOI.HSSF.Record.XlsItemCollection;
namespace NPOI.HSSF.Record
{
    using System;

	/// <summary>
	/// A collection of zLoZ items owned by a XlsPageSetup.
	/// </summary>
	internal class XlsItemCollection :  zkoZ
	{
		private XlsPageSetup owner;

		public XlsItemCollection(XlsPageSetup AOwner)
		{
			owner = AOwner;
		}

		private zLoZ GetItem(int Index)
		{
			return (zLoZ)xN4bQ.get(Index);
		}

		protected XlsPageSetup GetOwner()
		{
			return owner;
		}

		public zLoZ Add()
		{
			return new zLoZ(this);
		}

		public zLoZ getItems(int Index)
		{
			return GetItem(Index);
		}
    }
}
