/*
 * Holds a sheet's XlsShape items; Add passes this collection to a new shape's constructor, and
 * getItems casts the stored item at an index.
 */
namespace NPOI.HSSF.Record
{
    using System;

	internal class XlsShapes :  zkoZ
	{
		protected XlsSheet owner;

		public XlsShapes(XlsSheet AOwner)
		{
			owner = AOwner;
		}

		private XlsShape GetShape(int Index)
		{
			return (XlsShape)xN4bQ.get(Index);
		}

		protected XlsSheet GetOwner()
		{
			return owner;
		}

		public XlsShape Add()
		{
			return new XlsShape(this);
		}

		public XlsShape getItems(int Index)
		{
			return GetShape(Index);
		}
    }
}
