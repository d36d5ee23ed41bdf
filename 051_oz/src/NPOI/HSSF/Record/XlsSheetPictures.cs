/*
 * Holds a sheet's XlsSheetPicture items and keeps the workbook-level XlsPictures given at
 * construction, which getXLSPictures returns. Add passes this collection to a new item's
 * constructor, and getItems casts the stored item at an index.
 */
namespace NPOI.HSSF.Record
{
    using System;

	internal class XlsSheetPictures :  zkoZ
	{
		protected XlsSheet owner;

		protected XlsPictures xlsPictures;

		protected OZList<XlsSheetPicture> pictureList = new OZList<XlsSheetPicture>();

		public XlsSheetPictures(XlsSheet AOwner, XlsPictures XLSPictures)
		{
			owner = AOwner;
			xlsPictures = XLSPictures;
			pictureList.clear();
		}

		private XlsSheetPicture GetPicture(int Index)
		{
			return (XlsSheetPicture)xN4bQ.get(Index);
		}

		protected XlsSheet GetOwner()
		{
			return owner;
		}

		public XlsSheetPicture Add()
		{
			return new XlsSheetPicture(this);
		}

		public XlsSheetPicture getItems(int Index)
		{
			return GetPicture(Index);
		}

		public XlsPictures getXLSPictures()
		{
			return xlsPictures;
		}
    }
}
