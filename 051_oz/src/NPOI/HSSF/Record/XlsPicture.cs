/*
 * Holds one workbook picture: its bytes in memory, a file name, a blip type (the Blip constants)
 * and a file type (the FileType constants), plus an item id, reference count and checksum.
 * SetFilename, reached through setFilename, loads the bytes from a file chosen by its extension.
 * It converts GIF and other decodable images to PNG, strips the BitmapFileHeader.GetSize bytes
 * from BMP data, and registers the picture by file name in the owning XlsPictures. SetFromMemory
 * and SetFromFile set the bytes or the name directly, and WriteToStream later writes the first
 * size bytes to an XlsStream.
 */
namespace NPOI.HSSF.Record
{
    using System.IO;

    using NPOI.Util;
    using System;

    internal class XlsPicture : zloZ
	{
		public const int BlipError = 0;

		public const int BlipUnknown = 1;

		public const int BlipEmf = 2;

		public const int BlipWmf = 3;

		public const int BlipPict = 4;

		public const int BlipJpeg = 5;

		public const int BlipPng = 6;

		public const int BlipDib = 7;

		public const int FileTypeNone = 0;

		public const int FileTypeEmf = 1;

		public const int FileTypeWmf = 2;

		public const int FileTypePict = 3;

		public const int FileTypeJpeg = 4;

		public const int FileTypePng = 5;

		public const int FileTypeBmp = 6;

		private byte[] name;

		private int pictType;

		private int filePictureType;

		private int size;

		private int itemId;

		private int refCount;

		private byte[] memPicture;

		private string filename;

		private BufferedImage bmp;

		private bool isTempFile;

		private int width;

		private int height;

		/// <summary>
		/// Sixteen checksum bytes; setChecksum keeps only the low eight bits of each value it
		/// stores.
		/// </summary>
		private byte[] checksum = new byte[16];

		public XlsPicture(zkoZ AOwner)
			: base(AOwner)
		{
			pictType = 0;
			filePictureType = 0;
			size = 0;
			width = 0;
			height = 0;
			isTempFile = false;
			refCount = 0;
			bmp = null;
			memPicture = null;
			// The display name and the item id both come from XVnbq(), and the id is one greater
			// than that value.
			name = zyuZ.StringToMBString("XLSPicture " + XVnbq());
			itemId = XVnbq() + 1;
		}

		/// <summary>
		/// Only drops references to the bytes and the image; size, types and file name are kept.
		/// </summary>
		public void ReleasePicture()
		{
            if (memPicture != null)
            {
                memPicture = null;
            }
            if (bmp != null)
            {
                bmp = null;
            }
		}

		private void SetFilename(string Value)
		{

			// num holds the FileType code for the extension; gif is re-encoded and filed under
			// the PNG code.
			int num = 0;
			// Size, file name and blip type are reset first, so a null or empty name leaves the
			// picture with no type and no file name, while filePictureType keeps its earlier
			// value.
			size = 0;
			filename = "";
			pictType = 0;
			if (Value == null || JavaStringMethods.length(Value) == 0)
			{
				pictType = 0;
				return;
			}
			else
			{
				string text = z3pZ.ExtractFileExt(Value);
				text = text.ToLower();
				// The extension is lowercased and its first character dropped before the
				// comparisons below, which also ignore case.
				text = text.Substring(1);
				if (JavaStringMethods.equalsIgnoreCase(text, "jpg"))
				{
					num = 4;
				}
				else if (JavaStringMethods.equalsIgnoreCase(text, "jpeg"))
				{
					num = 4;
				}
				else if (JavaStringMethods.equalsIgnoreCase(text, "gif"))
				{
					// A GIF file that can be decoded is re-encoded as PNG; otherwise its bytes are read
					// below as they are.
					try
					{
						// The PNG bytes are stored with blip type 6, which makes memPicture
						// non-null and skips the file read below; num is 5 whether or not decoding
						// works.
						using (System.Drawing.Image gifImage = System.Drawing.Image.FromFile(Value))
						{
							System.IO.MemoryStream gifStream = new System.IO.MemoryStream();
							gifImage.Save(gifStream, System.Drawing.Imaging.ImageFormat.Png);
							// GetBuffer can return more bytes than were written, so the stream's
							// Length is passed as the count to copy.
							SetFromMemory(gifStream.GetBuffer(), (int)gifStream.Length, 6);
						}
					}
					catch (Exception)
					{
					}
					num = 5;
				}
				else if (JavaStringMethods.equalsIgnoreCase(text, "png"))
				{
					num = 5;
				}
				else if (JavaStringMethods.equalsIgnoreCase(text, "bmp"))
				{
					num = 6;
				}
				else
				{
					// Any other extension is accepted only if it decodes as an image. It is then
					// stored as PNG and registered, and the method returns before the steps below,
					// so filePictureType is not updated.
					try
					{
						System.Drawing.Image image = System.Drawing.Image.FromFile(Value);
						System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
						image.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Png);
						SetFromMemory(memoryStream.GetBuffer(), (int)memoryStream.Length, 6);
						filename = Value;

						XlsPictures pictures = (XlsPictures)Xptbq();
						pictures.SetPictureFilename(this, Value);
						num = 5;
						return;
					}
					catch (Exception)
					{
					}

					// Reached only when decoding failed; the message names the extension.
					throw new OZReportException("Unknown picture file type '" + text + "'");
				}
			}

			// memPicture is non-null here only when a conversion above succeeded or bytes were
			// already held; otherwise the whole file is read.
			if (getMemPicture() == null)
			{
				java.io.InputStream fileInputStream = null;
				// A read error is swallowed, which leaves memPicture null and size 0, and the
				// steps below still run.
				try
				{
					fileInputStream = new common.io.file.OZFileInputStream(Value);
					// For BMP the first GetSize() bytes are read into a scratch array and
					// discarded, so a file with N available bytes leaves N minus GetSize() bytes.
					if (num == 6)
					{
						byte[] array = new byte[fileInputStream.available() - BitmapFileHeader.GetSize()];
						byte[] array2 = new byte[BitmapFileHeader.GetSize()];
						fileInputStream.read(array2, 0, BitmapFileHeader.GetSize());
						fileInputStream.read(array);
						setMemPicture(array);
						size = array.Length;
					}
					else
					{
						byte[] array3 = new byte[fileInputStream.available()];
						fileInputStream.read(array3);
						setMemPicture(array3);
						size = array3.Length;
					}
				}
				catch (Exception)
				{
				}
				finally
				{
					try
					{
						if (fileInputStream != null)
						{
							fileInputStream.close();
						}
					}
					catch (Exception)
					{
					}
				}
			}
			else if (num == 6)
			{
				// Bytes already in memory get the same BMP header strip, done as a copy into a
				// shorter array.
				byte[] array4 = new byte[getMemPicture().Length - BitmapFileHeader.GetSize()];
				Array.Copy(getMemPicture(), BitmapFileHeader.GetSize(), array4, 0, array4.Length);
				setMemPicture(array4);
				size = array4.Length;
			}
			else
			{
				size = getMemPicture().Length;
			}
			filename = Value;
			filePictureType = num;
			// Each file type code n maps to blip code n + 1. Only 4, 5 and 6 reach this point,
			// giving JPEG 5, PNG 6 and BMP 7.
			switch (filePictureType)
			{
				case 1:
					pictType = 2;
					break;
				case 2:
					pictType = 3;
					break;
				case 3:
					pictType = 4;
					break;
				case 4:
					pictType = 5;
					break;
				case 5:
					pictType = 6;
					break;
				case 6:
					pictType = 7;
					break;
			}
			// Registering under Value lets XlsPictures.PictureByFilename find this picture later.
			XlsPictures pictures2 = (XlsPictures)Xptbq();
			pictures2.SetPictureFilename(this, Value);
		}

		private void SetName(byte[] Value)
		{
			name = Value;
		}

		private void SetPictureType(int Value)
		{
			pictType = Value;
		}

		private void SetSize(int Value)
		{
			size = Value;
		}

		private int GetPictureType()
		{
			return pictType;
		}

		private int GetChecksum(int Index)
		{
			return checksum[Index];
		}

		private void SetChecksum(int Index, int Value)
		{
			checksum[Index] = (byte)Value;
		}

		protected override byte[] GetDisplayName()
		{
			return name;
		}

		protected BufferedImage GetBMP()
		{
			return null;
		}

		/// <summary>
		/// Copies every field except name, width and height. memPicture and bmp are shared by
		/// reference with the source, while the checksum bytes are copied one by one into this
		/// picture's own array.
		/// </summary>
		public override void Assign(zloZ item)
		{
			XlsPicture picture = (XlsPicture)item;
			pictType = picture.pictType;
			filePictureType = picture.filePictureType;
			size = picture.size;
			itemId = picture.itemId;
			refCount = picture.refCount;
			memPicture = picture.memPicture;
			filename = picture.filename;
			isTempFile = picture.isTempFile;
			bmp = picture.bmp;
			for (int i = 0; i < checksum.Length; i++)
			{
				checksum[i] = picture.checksum[i];
			}
		}

		/// <summary>
		/// Copies only the first Size bytes of Buf, so Buf may be longer; the file name and file
		/// type are left untouched.
		/// </summary>
		public void SetFromMemory(byte[] Buf, int Size, int PictType)
		{
			memPicture = new byte[Size];
			Array.Copy(Buf, 0, memPicture, 0, Size);
			size = Size;
			pictType = PictType;
		}

		/// <summary>
		/// Records a file name and a size without loading any bytes, and discards any bytes held in
		/// memory.
		/// </summary>
		public void SetFromFile(string FName, int Size)
		{
			memPicture = null;
			filename = FName;
			size = Size;
		}

		/// <summary>
		/// Goes through XlsStream.Write, so the bytes count toward a CONTINUE split when one is
		/// active.
		/// </summary>
		public void WriteToStream(XlsStream Stream)
		{
			Stream.Write(memPicture, 0, size);
		}

		// The workbook and the BIFF writer read the picture's file name and number under these
		// names.
		public string X3ubq() { return getFilename(); }

		public int X6ubq() { return getItemID(); }

		/// <summary>
		/// Deletes the picture's file when it is a temporary file of its own.
		/// </summary>
		public void X5ubq()
		{
			if (isTempFile && filename != null && System.IO.File.Exists(filename))
			{
				System.IO.File.Delete(filename);
			}
		}

		public int getItemID()
		{
			return itemId;
		}

		 
		public void setItemID(int value)
		{
			itemId = value; 
		}

		public int getRefCount()
		{
			return refCount;
		}

		 
		public void setRefCount(int value)
		{
			refCount = value; 
		}

		public byte[] getMemPicture()
		{
			return memPicture;
		}

		 
		public void setMemPicture(byte[] value)
		{
			memPicture = value; 
		}

		public int getPictType()
		{
			return pictType;
		}

		 
		public void setPictType(int value)
		{
			pictType = value;
		}

		public bool getIsTempFile()
		{
			return isTempFile; 
		}

		 
		public void setIsTempFile(bool value)
		{
			isTempFile = value; 
		}

		public int getFilePictureType()
		{
			return filePictureType;
		}

		 
		public void setFilePictureType(int value)
		{
			filePictureType = value; 
		}

		public new int getChecksum(int Index)
		{
			return GetChecksum(Index);
		}

		
		public new void setChecksum(int Index, int value)
		{
			SetChecksum(Index, value); 
		}

		public BufferedImage getBMP()
		{
			return GetBMP();
		}

		public void setBMP(BufferedImage value)
		{
			bmp = value; 
		}

		public new byte[] getName()
		{
			return name;
		}

		
		public void setName(byte[] value)
		{
			SetName(value); 
		}

		public string getFilename()
		{
			return filename;
		}

		 
		public void setFilename(string value)
		{
			SetFilename(value); 
		}

		 
		public int getWidth()
		{
			return width; 
		}

		 
		public void setWidth(int value)
		{
			width = value; 
		}

		 
		public int getHeight()
		{
			return height; 
		}

		 
		public void setHeight(int value)
		{
			height = value; 
		}

		public new int getSize()
		{
			return size; 
		}

		
		public  void setSize(int value)
		{
			SetSize(value); 
		}

		public int getPictureType()
		{
			return GetPictureType();
		}

		 
		public void setPictureType(int value)
		{
			SetPictureType(value); 
		}

		public bool hasMemPicture()
		{
			return memPicture != null;
		}
	}
}
