// The engine's files name this collection (the vertical page breaks of a page setup) zMoZ.
global using zMoZ = NPOI.HSSF.Record.XlsItemCollection;
namespace NPOI.HSSF.Record
{
    using System;

	/// <summary>
	/// A collection of VerticalPageBreak items owned by a XlsPageSetup.
	/// </summary>
	internal class XlsItemCollection :  zkoZ
	{
		private XlsPageSetup owner;

		public XlsItemCollection(XlsPageSetup AOwner)
		{
			owner = AOwner;
		}

		private VerticalPageBreak GetItem(int Index)
		{
			return (VerticalPageBreak)xN4bQ.get(Index);
		}

		protected XlsPageSetup GetOwner()
		{
			return owner;
		}

		public VerticalPageBreak Add()
		{
			return new VerticalPageBreak(this);
		}

		public VerticalPageBreak getItems(int Index)
		{
			return GetItem(Index);
		}
    }
}
