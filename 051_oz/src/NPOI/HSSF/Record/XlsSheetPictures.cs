namespace NPOI.HSSF.Record
{
    using System;

	/// <summary>
	/// A sheet-level picture collection that keeps the workbook XlsPictures alongside it.
	/// </summary>
	internal class XlsSheetPictures :  zkoZ
	{
		protected XlsSheet owner;

		protected XlsPictures xlsPictures;

		protected OZList<zIoZ> pictureList = new OZList<zIoZ>();

		public XlsSheetPictures(XlsSheet AOwner, XlsPictures XLSPictures)
		{
			owner = AOwner;
			xlsPictures = XLSPictures;
			pictureList.clear();
		}

		private zIoZ GetPicture(int Index)
		{
			return (zIoZ)xN4bQ.get(Index);
		}

		protected XlsSheet GetOwner()
		{
			return owner;
		}

		public zIoZ Add()
		{
			return new zIoZ(this);
		}

		public zIoZ getItems(int Index)
		{
			return GetPicture(Index);
		}

		public XlsPictures getXLSPictures()
		{
			return xlsPictures;
		}
    }
}
