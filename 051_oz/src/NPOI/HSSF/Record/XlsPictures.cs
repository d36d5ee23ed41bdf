// The engine's obfuscated files name the workbook's picture collection zDoZ.
global using zDoZ = NPOI.HSSF.Record.XlsPictures;
namespace NPOI.HSSF.Record
{
    using NPOI.Util;
    using System;

	/// <summary>
	/// Keeps the workbook's XlsPicture items together with a second map from file name to picture,
	/// which XlsPicture.SetFilename fills; Clear and Delete keep that map in step with the items.
	/// </summary>
	internal class XlsPictures :  zkoZ
	{
		protected XlsBook owner;

		private JavaMap<string, XlsPicture> picturesByFilename = new JavaMap<string, XlsPicture>();

		public XlsPictures(XlsBook AOwner)
		{
			owner = AOwner;
		}

		public void Reset()
		{

		}

		private XlsPicture GetPicture(int Index)
		{
			return (XlsPicture)xN4bQ.get(Index);
		}

		protected XlsBook GetOwner()
		{
			return owner;
		}

		/// <summary>
		/// Linear search by item id that returns the first match, or null when no item has that id.
		/// </summary>
		public XlsPicture PictureByItemId(int Id)
		{
			for (int i = 0; i < getCount(); i++)
			{
				if (getItems(i).getItemID() == Id)
				{
					return getItems(i);
				}
			}
			return null;
		}

		public XlsPicture PictureByFilename(string filename)
		{
			return picturesByFilename.get(filename);
		}

		public void SetPictureFilename(XlsPicture picture, string filename)
		{
			picturesByFilename.put(filename, picture);
		}

		public XlsPicture Add()
		{
			return new XlsPicture(this);
		}

		public override void Clear()
		{
			picturesByFilename.clear();
			base.Clear();
		}

		/// <summary>
		/// The map entry is removed before base.Delete, while the item at Index is still there to
		/// give its file name.
		/// </summary>
		public override void Delete(int Index)
		{
			picturesByFilename.remove(getItems(Index).getFilename());
			base.Delete(Index);
		}

		public XlsPicture getItems(int Index)
		{
			return GetPicture(Index);
		}
    }
}
