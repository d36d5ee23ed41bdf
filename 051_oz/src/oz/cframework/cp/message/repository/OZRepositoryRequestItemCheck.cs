/*
 * Carries check-out and check-in requests for repository items. After the base fields, a type code
 * picks the payload: item id, uid and folder for 163; a keep-checked-out flag, ids and a binary
 * block for 164; item id with version or uid for 165 to 170; item id alone for 168. The block
 * helpers work as in OZRepositoryRequestItem: readBArray copies a length-prefixed block into
 * memory, and write chooses gzip through writeBArray2 for newer peers and raw bytes otherwise.
 */
using common.io;
using java.io;

namespace oz.cframework.cp.message.repository
{
	internal class OZRepositoryRequestItemCheck : OZCPRequestAbstract
	{

		protected int itemId;
		protected int cid;
		protected int uid;
		protected int itemVersion;
		protected bool keepCheckOut;
		protected string checkoutFolder;
		/// <summary>
		/// Block for code 164. Writing drains it, so a second write finds nothing left to copy.
		/// </summary>
		protected CJDataInputStream bArray;
        protected int item_size;
		public OZRepositoryRequestItemCheck():base()
		{
			setClassName("valnolin.framework.cp.message.repository.OZRepositoryRequestItemCheck");
		}
		public CJDataInputStream getBArray()
		{
			return bArray;
		}
		public void setBArray(CJDataInputStream s)
		{
			bArray = s;
		}
		/// <summary>
		/// Reads an int length and copies up to that many bytes in 1024-byte pieces into a memory
		/// stream. It stops early without error if the source ends, and a negative length throws
		/// before any copy.
		/// </summary>
		public CJDataInputStream readBArray(CJDataInputStream s)
		{
			int length = s.readInt();
			if (length < 0)
				throw new System.OverflowException();
			ByteArrayOutputStream dst = new ByteArrayOutputStream();
			byte[] buff = new byte[1024];
			int remaining = length;
			while (remaining > 0)
			{
				// Reading at most the remainder keeps the bytes of any later fields in the source.
				int n = s.read(buff, 0, System.Math.Min(buff.Length, remaining));
				if (n <= 0)
					break;
				dst.writeBytes(buff, 0, n);
				remaining -= n;
			}
			return new CJDataInputStream(new java.io.ByteArrayInputStream(dst.toByteArray()));
		}
		/// <summary>
		/// The prefix is bArray.available() taken before the copy. The bytes follow uncompressed
		/// until read returns 0 or less.
		/// </summary>
		public void writeBArray(CJDataOutputStream s)
		{
			int len = bArray.available();
			s.writeInt(len);
			int n;
			byte[] buff = new byte[1024];
			while ((n = bArray.read(buff)) > 0)
			{
				s.write(buff, 0, n);
			}
		}
		/// <summary>
		/// Gathers every remaining byte, gzips the buffer and prefixes the compressed size. For
		/// example, 5000 raw bytes that compress to 1200 send a prefix of 1200.
		/// </summary>
		public void writeBArray2(CJDataOutputStream s)
		{
			ByteArrayOutputStream src = new ByteArrayOutputStream();
			int n;
			byte[] buff = new byte[1024];
			while ((n = bArray.read(buff)) > 0)
			{
				src.writeBytes(buff, 0, n);
			}
            byte[] a = common.io.Zip.GZip.compress(src.toByteArray(), 0, src.size());
			
			s.writeInt(a.Length);
			s.write(a, 0, a.Length);
		}
		public string getCheckoutFolder()
		{
			return this.checkoutFolder;
		}
		public void setCheckoutFolder(string s)
		{
			this.checkoutFolder = s;
		}
		public int getUid()
		{
			return this.uid;
		}
		public void setUid(int s)
		{
			this.uid = s;
		}
		public int getItemVersion()
		{
			return this.itemVersion;
		}
		public void setItemVersion(int s)
		{
			this.itemVersion = s;
		}
		public int getItemId()
		{
			return this.itemId;
		}
		public void setItemId(int s)
		{
			this.itemId = s;
		}
		public int getCategoryId()
		{
			return this.cid;
		}
		public void setCategoryId(int s)
		{
			this.cid = s;
		}
		public bool getKeepCheckOut()
		{
			return this.keepCheckOut;
		}
		public void setKeepCheckOut(bool s)
		{
			this.keepCheckOut = s;
		}

        public void setItemSize(int s)
        {
            item_size = s;
        }

        public int getItemSize()
        {
            return item_size;
        }

        public override void read(CJDataInputStream s)
        {
            base.read(s);
            this.setType(s.readInt());
            // Codes not listed read nothing beyond the type code and leave the fields unchanged.
            switch (type)
            {
                case 163: // check out repository item
                    {
                        setItemId(s.readInt());
                        setUid(s.readInt());
                        setCheckoutFolder(s.readString());
                        break;
                    }
                case 164: // check in by folder
                    {
                        // For 164 the flag comes first, ahead of the ids and the block.
                        setKeepCheckOut(s.readBoolean());
                        setItemId(s.readInt());
                        setUid(s.readInt());
                        // The block is stored as received, without decompression.
                        setBArray(readBArray(s));
                        break;
                    }
                // Codes 165, 167 and 169 share one layout: item id, then version.
                case 165: // cancel check out
                case 167:
                case 169:
                    {
                        setItemId(s.readInt());
                        setItemVersion(s.readInt());
                        break;
                    }
                case 166: // cancel check out by user
                // Code 170 shares the item id and uid layout of 166.
                case 170:
                    {
                        setItemId(s.readInt());
                        setUid(s.readInt());
                        break;
                    }
                case 168: // get check out item info
                    {
                        setItemId(s.readInt());
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
        public override void write(CJDataOutputStream s)
        {
            base.write(s);
            s.writeInt(getType());
            switch (type)
            {
                case 163: // check out repository item
                    {
                        s.writeInt(getItemId());
                        s.writeInt(getUid());
                        s.writeString(getCheckoutFolder());
                        break;
                    }
                case 164: // check in by folder
                    {
                        s.writeBoolean(getKeepCheckOut());
                        s.writeInt(getItemId());
                        s.writeInt(getUid());
                        // The block is gzipped for peers at or above this version constant and
                        // sent raw for older ones. read performs the same length-prefixed copy in
                        // either case.
                        if (env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20060526)
                        {
                            writeBArray2(s);
                        }
                        else
                        {
                            writeBArray(s);
                        }
                        break;
                    }
                case 165: // cancel check out
                case 167:
                case 169:
                    {
                        s.writeInt(getItemId());
                        s.writeInt(getItemVersion());
                        break;
                    }
                case 166: // cancel check out by user
                case 170:
                    {
                        s.writeInt(getItemId());
                        s.writeInt(getUid());
                        break;
                    }
                case 168: // get check out item info
                    {
                        s.writeInt(getItemId());
                        break;
                    }
                // Other codes send only the base fields and the type code.
                default:
                    {
                        break;
                    }
            }
        }
        public void _printOut()
        {
        }

    }
}
