/*
 * Reads and writes repository item requests. After the base fields, an int type code chooses the
 * payload: names, types, category names, ids, modified times, compression flags, or a binary block
 * held in bArray. Several layouts add or drop fields depending on env.getCPYourVersion compared
 * with OZ30_CP_VERSION constants, so both sides must judge the same version. Blocks travel as an
 * int length then bytes: readBArray copies them into memory, while writeBArray sends them raw and
 * writeBArray2 gzips them for newer peers. Some write-only codes also send the size and time of
 * local cache files through WriteLoaclCacheLength.
 */
using System.Windows;
using common.io;
using java.io;

namespace oz.cframework.cp.message.repository
{
	internal class OZRepositoryRequestItem : OZCPRequestAbstract
	{
		protected string itemName;
		protected string itemPath;
		protected int itemType;
		protected int cid;
		protected int itemId;
		protected string categoryName;
		protected string itemDescription;
		/// <summary>
		/// Single-item compression flag, sent by codes 196 and 403 just after the category name.
		/// </summary>
		protected bool compressedItem;
		/// <summary>
		/// Each list field below goes on the wire as its own count followed by its entries, so the
		/// list lengths are sent separately and are not checked against each other.
		/// </summary>
		protected CStringArray itemNames;
		protected CIntArray itemTypes;
		protected CIntArray itemIds;
		protected CStringArray categoryNames;
		protected CStringArray groupNames;
		protected long modifiedTime;
		protected CBooleanArray compressedItems;
		protected CLongArray modifiedTimes;
		/// <summary>
		/// Binary payload for the codes that carry one. Writing drains it, so a second write of the
		/// same request finds nothing left to copy.
		/// </summary>
		protected CJDataInputStream bArray;
        /// <summary>
        /// Key of one local cache file. WriteLoaclCacheLength opens the file under this key to
        /// report its size and time.
        /// </summary>
        protected string m_strLoaclCacheKey;
        /// <summary>
        /// Keys for the list codes 401 and 402. Each key is sent as text and then reported through
        /// WriteLoaclCacheLength.
        /// </summary>
        protected CStringArray m_strLoaclCacheKeys;
        public int userId;
        public int item_size;
		/// <summary>
		/// First list position sent by code 187 when writing; entries before it are skipped.
		/// </summary>
		public int nStartIndex_GET_DIRECT_ITEMS;
        
		/// <summary>
		/// Records the class name in the base type and zeroes the modified time.
		/// </summary>
		public OZRepositoryRequestItem():base()
		{

			setClassName("valnolin.framework.cp.message.repository.OZRepositoryRequestItem");
			modifiedTime = 0;

            // Starting at 0 means code 187 sends every entry unless a caller moves the start
            // index.
            nStartIndex_GET_DIRECT_ITEMS = 0;
		}

        public void setLoaclCacheKey(string str)
        {
            m_strLoaclCacheKey = str;
        }

        public string getLoaclCacheKey()
        {
            return m_strLoaclCacheKey;
        }

        public CStringArray getLoaclCacheKeys()
        {
            return m_strLoaclCacheKeys;
        }

        public void setLoaclCacheKeys(CStringArray s)
        {
            m_strLoaclCacheKeys = s;
        }

		public string getItemName()
		{
			return itemName;
		}
		public void setItemName(string s)
		{
			itemName = s;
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
		/// Reads an int length, then copies up to that many bytes in 1024-byte chunks into memory
		/// and returns them as a new stream. For example, a length of 2500 takes reads of 1024,
		/// 1024 and 452. If the source ends early the loop stops and the result is shorter, with no
		/// error.
		/// </summary>
		public CJDataInputStream readBArray(CJDataInputStream s)
		{
			int length = s.readInt();
			// A negative length cannot be a byte count, so it is rejected before any bytes are
			// read.
			if (length < 0)
				throw new System.OverflowException();
			ByteArrayOutputStream dst = new ByteArrayOutputStream();
			byte[] buff = new byte[1024];
			int remaining = length;
			while (remaining > 0)
			{
				// Never ask for more than what is left, so the bytes of any later fields stay in
				// the source stream.
				int n = s.read(buff, 0, System.Math.Min(buff.Length, remaining));
				if (n <= 0)
					break;
				dst.writeBytes(buff, 0, n);
				remaining -= n;
			}
			return new CJDataInputStream(new java.io.ByteArrayInputStream(dst.toByteArray()));
		}
		/// <summary>
		/// Sends the block uncompressed. The length prefix is what bArray.available() reports
		/// before copying; the bytes are then copied in 1024-byte chunks until read returns 0 or
		/// less.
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
		/// Buffers every remaining byte of bArray, gzips the whole buffer and sends the compressed
		/// length followed by the compressed bytes. The prefix therefore counts the compressed
		/// size: 5000 raw bytes that compress to 1200 send a prefix of 1200.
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
		public int getCid()
		{
			return cid;
		}
		public void setCid(int s)
		{
			cid = s;
		}
		public int getItemType()
		{
			return itemType;
		}
		public void setItemType(int s)
		{
			itemType = s;
		}
		public int getItemId()
		{
			return itemId;
		}
		public void setItemId(int s)
		{
			itemId = s;
		}
		public string getCategoryName()
		{
			return categoryName;
		}
		public void setCategoryName(string s)
		{
			categoryName = s;
		}
		public void setItemDescription(string s)
		{
			itemDescription = s;
		}
		public string getItemDescription()
		{
			return itemDescription;
		}
		public CStringArray getItemNames()
		{
			return itemNames;
		}
		public void setItemNames(CStringArray s)
		{
			itemNames = s;
		}
		public CStringArray getCategoryNames()
		{
			return categoryNames;
		}
		public void setCategoryNames(CStringArray s)
		{
			categoryNames = s;
		}
		public CIntArray getItemTypes()
		{
			return itemTypes;
		}
		public void setItemTypes(CIntArray s)
		{
			itemTypes = s;
		}
		public CIntArray getItemIds()
		{
			return itemIds;
		}
		public void setItemIds(CIntArray s)
		{
			itemIds = s;
		}
        public long getModifiedTime()
        {
            return modifiedTime;
        }
        public void setModifiedTime(long s)
        {
            modifiedTime = s;
        }
        public CLongArray getModifiedTimes()
        {
            return modifiedTimes;
        }
        public void setModifiedTimes(CLongArray s)
        {
            modifiedTimes = s;
        }
        public bool getCompressedItem()
        {
            return compressedItem;
        }
        public void setCompressedItem(bool s)
        {
            compressedItem = s;
        }
        public CBooleanArray getCompressedItems()
        {
            return compressedItems;
        }
        public void setCompressedItems(CBooleanArray s)
        {
            compressedItems = s;
        }
        public int getUserId()
        {
            return userId;
        }
        public void setUserId(int s)
        {
           userId=s;
        }

        public void setItemSize(int s)
        {
            item_size = s;
        }

        public int getItemSize()
        {
            return item_size;
        }

        /// <summary>
        /// Mirrors write for most codes. Codes 400 to 405 and 183 have no read case and fall to
        /// default.
        /// </summary>
        public override void read(CJDataInputStream s)
        {
            base.read(s);
            this.setType(s.readInt());
            // Counters shared by the loops of several cases.
            int nsize = 0;
            int i = 0;
            // Each case reads its fields in wire order; a field missing from a layout keeps its
            // earlier value.
            switch (type)
            {
                case 309: // put repository item (conversion tool for viewer)
                case 310: // put repository item (conversion tool for displayer)
                    {
                        setItemId(s.readInt());
                        setUserId(s.readInt());
                        break;
                    }
                case 300: // update sorting order data
                    {
                        // The count comes first and sizes the array, so the ids that follow fill
                        // it exactly; a count of 0 gives an empty array.
                        nsize = s.readInt();
                        itemIds = new CIntArray(nsize);
                        for (i = 0; i < nsize; i++)
                        {
                            this.itemIds.set(i, s.readInt());
                        }

                        break;
                    }
                case 301: // move repository item
                    {
                        setCid(s.readInt());
                        setItemId(s.readInt());
                        break;
                    }
                case 19061906: // put report item
                    {

                        setCategoryName(s.readString());
                        // The category name must be read before the block, because readBArray
                        // consumes exactly the length-prefixed bytes that follow.
                        setBArray(readBArray(s));
                        break;
                    }
                case 120: // put repository item (conversion tool for .oza or .oar total package)
                    {
                        setItemName(s.readString());
                        setItemType(s.readInt());
                        setItemDescription(s.readString());
                        setCid(s.readInt());
                        // The block is stored as received; readBArray does not decompress it.
                        setBArray(readBArray(s));
                        break;
                    }

                case 186: // put repository item with category name
                    {
                        setItemName(s.readString());
                        setItemType(s.readInt());
                        setItemDescription(s.readString());
                        setCategoryName(s.readString());
                        setBArray(readBArray(s));
                        break;
                    }


                case 121: // remove repository item
                    {
                        setItemId(s.readInt());
                        break;
                    }

                case 122: // update repository item
                    {
                        setItemId(s.readInt());
                        // Peers below this version constant stop after the item id; newer ones
                        // also send a long modified time.
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040715)
                            break;

                        setModifiedTime(s.readLong());
                        break;
                    }
                case 174:
                    {
                        setItemName(s.readString());
                        setItemType(s.readInt());
                        setCategoryName(s.readString());
                        break;
                    }
                
                case 141: // download repository item
                    {
                        setItemName(s.readString());
                        setItemType(s.readInt());
                        setCid(s.readInt());
                        break;
                    }
                    
                case 142: // get repository item
                    {
                        setItemName(s.readString());
                        setItemType(s.readInt());
                        setCategoryName(s.readString());
                        // This case is gated on a different version constant from codes 122, 147
                        // and 196, so keep them distinct when editing.
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040909)
                            break;

                        setModifiedTime(s.readLong());
                        break;
                    }

                
                case 145: // get repository item info by name
                    {
                        setItemId(s.readInt());
                        setItemName(s.readString());
                        break;
                    }
                
                case 147: // get repository item info by id
                    {
                        setItemName(s.readString());
                        setItemType(s.readInt());
                        setCategoryName(s.readString());
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040715)
                            break;

                        setModifiedTime(s.readLong());
                        break;
                    }
                case 187: // get direct repository items
                    {
                        // For peers below this version the whole list payload is absent, and the
                        // arrays keep their previous values.
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20041025)
                            break;
                        int ns;
                        ns = s.readInt();
                        // Each list is read as its own count followed by that many entries, in the
                        // order names, types, categories, flags, times.
                        itemNames = new CStringArray(ns);
                        for (i = 0; i < ns; i++)
                        {
                            itemNames.set(i, s.readString());
                        }
                        ns = s.readInt();
                        itemTypes = new CIntArray(ns);
                        for (i = 0; i < ns; i++)
                        {
                            itemTypes.set(i, s.readInt());
                        }
                        ns = s.readInt();
                        categoryNames = new CStringArray(ns);
                        for (i = 0; i < ns; i++)
                        {
                            categoryNames.set(i, s.readString());
                        }
                        ns = s.readInt();
                        compressedItems = new CBooleanArray(ns);
                        for (i = 0; i < ns; i++)
                        {
                            compressedItems.set(i, s.readBoolean());
                        }
                        // The time count is always present, but the times themselves come only
                        // from newer peers. For older peers each slot is filled with 0, so a count
                        // of 3 gives three zero times.
                        ns = s.readInt();
                        modifiedTimes = new CLongArray(ns);
                        if (env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20040715)
                        {
                            for (i = 0; i < ns; i++)
                            {
                                modifiedTimes.set(i, s.readLong());
                            }
                        }
                        else
                        {
                            for (i = 0; i < ns; i++)
                            {
                                modifiedTimes.set(i, (long)0);
                            }
                        }
                        break;
                    }
                
                case 146: // resolve item path
                    {
                        setItemId(s.readInt());
                        break;
                    }
                
                case 162: // export repository item
                    {
                        setItemId(s.readInt());
                        // The item id comes before the block, which is read last.
                        setBArray(readBArray(s));
                        break;
                    }
                
                
                case 178: // resolve item path to item object
                    {
                        setItemName(s.readString());
                        setCategoryName(s.readString());
                        break;
                    }
                case 196: // get direct repository item
                    {
                        setItemName(s.readString());
                        setItemType(s.readInt());
                        setCategoryName(s.readString());
                        // The compression flag comes before the version-gated modified time.
                        setCompressedItem(s.readBoolean());
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040715)
                            break;

                        setModifiedTime(s.readLong());
                        break;
                    }
                // Unknown codes read nothing beyond the type code.
                default:
                    {
                        break;
                    }
            }
        }
        /// <summary>
        /// Writes the base fields, then the type code, then the payload of that code. Several codes
        /// here are write-only, and some write layouts differ from the read case of the same code.
        /// </summary>
        public override void write(CJDataOutputStream s)
        {
            base.write(s);
            s.writeInt(getType());
            int n = 0;
            int i = 0;
            switch (type)
            {
                case 309: // put repository item (conversion tool for viewer)
                case 310: // put repository item (conversion tool for displayer)
                    {
                        s.writeInt(getItemId());
                        s.writeInt(getUserId());
                        break;
                    }

                // Codes 404 and 405 send the same fields: name, type, category and time, then the
                // cache key text and that file's local size and time.
                case 405:
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeString(getCategoryName());
                        s.writeLong(getModifiedTime());
                        // The key goes out as text and is then resolved locally, so the peer
                        // receives both the key and the file's size and time.
                        s.writeString(m_strLoaclCacheKey);
                        WriteLoaclCacheLength(m_strLoaclCacheKey, s);
                        break;
                    }
                case 404:
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeString(getCategoryName());
                        s.writeLong(getModifiedTime());
                        s.writeString(m_strLoaclCacheKey);
                        WriteLoaclCacheLength(m_strLoaclCacheKey, s);
                        break;
                    }

                // Sends six count-prefixed lists: names, types, categories, compression flags,
                // times and cache keys. It then sends the key count again, followed by one
                // size-and-time pair per key.
                case 401:
                    {
                        n = itemNames.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeString(itemNames.GetAt(i));
                        }
                        n = itemTypes.length();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeInt(itemTypes.get(i));
                        }
                        n = categoryNames.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeString(categoryNames.GetAt(i));
                        }
                        n = compressedItems.length();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeBoolean(compressedItems.get(i));
                        }
                        n = modifiedTimes.length();
                        if (n < 0)
                            n = compressedItems.length();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeLong(modifiedTimes.get(i));
                        }
                        n = m_strLoaclCacheKeys.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeString(m_strLoaclCacheKeys.get(i));
                        }
                        // The key count is written a second time so that the size-and-time pairs
                        // have their own count prefix.
                        n = m_strLoaclCacheKeys.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            WriteLoaclCacheLength(m_strLoaclCacheKeys.get(i), s);
                        }
                        break;
                    }
                case 400: // send repository item names and types by egregious name
                    {
                        // Peers below this version get only the type code for 400.
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20041026)
                            break;

                        n = itemNames.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeString(itemNames.GetAt(i));
                        }
                        n = itemTypes.length();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeInt(itemTypes.get(i));
                        }
                        n = categoryNames.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeString(categoryNames.GetAt(i));
                        }
                        n = modifiedTimes.length();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeLong(modifiedTimes.get(i));
                        }
                        break;
                    }
                // Same as 401 but without the compression flag list.
                case 402:
                    {
                        n = itemNames.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeString(itemNames.GetAt(i));
                        }
                        n = itemTypes.length();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeInt(itemTypes.get(i));
                        }
                        n = categoryNames.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeString(categoryNames.GetAt(i));
                        }
                        n = modifiedTimes.length();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeLong(modifiedTimes.get(i));
                        }
                        n = m_strLoaclCacheKeys.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeString(m_strLoaclCacheKeys.get(i));
                        }
                        n = m_strLoaclCacheKeys.GetCount();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            WriteLoaclCacheLength(m_strLoaclCacheKeys.get(i), s);
                        }
                        break;
                    }

                case 403: // send direct repository item by egregious name
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeString(getCategoryName());
                        s.writeBoolean(getCompressedItem());
                        s.writeLong(getModifiedTime());
                        s.writeString(m_strLoaclCacheKey);
                        WriteLoaclCacheLength(m_strLoaclCacheKey, s);
                        break;
                    }
                case 300: // update sorting order data
                    {
                        // Sends the id count and the ids, then the user id and the cid after the
                        // list.
                        n = itemIds.length();
                        s.writeInt(n);
                        for (i = 0; i < n; i++)
                        {
                            s.writeInt(itemIds.get(i));
                        }
                        s.writeInt(this.getUserId());
                        s.writeInt(this.getCid());
						break;
                    }
                case 301: // move repository item
                    {
                        s.writeInt(getCid());
                        s.writeInt(getItemId());
                        break;
                    }
                case 19061906: // put report item
                    {

                        s.writeString(getCategoryName());
                        // This code always sends the block uncompressed, whatever the peer
                        // version.
                        writeBArray(s);
                        break;
                    }

                case 120: // put repository item (conversion tool for .oza or .oaj packages)
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeString(getItemDescription());
                        s.writeInt(getCid());
                        // From this version constant on, the block is gzipped by writeBArray2;
                        // older peers get raw bytes from writeBArray. In both cases the length
                        // prefix counts the bytes that follow.
                        if( env.getCPYourVersion() >= OZ30_CP_VERSION_AFTER_20060526 ) {
                            writeBArray2(s);
                        }
                        else {
                            writeBArray(s);
                        }

                        break;
                    }

                case 186: // put repository item with category name
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeString(getItemDescription());
                        s.writeString(getCategoryName());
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
                case 121: // remove repository item
                    {
                        s.writeInt(getItemId());
                        break;
                    }
                case 122: // update repository item
                    {
                        s.writeInt(getItemId());
                        // The cid is written between the item id and the version-gated time.
                        s.writeInt(getCid());
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040715)
                            break;
                        s.writeLong(getModifiedTime());
                        break;
                    }
                case 174:
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeString(getCategoryName());
                        break;
                    }
                case 141: // download repository item
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeInt(getCid());
                        break;
                    }
                case 142: // get repository item
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeString(getCategoryName());
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040909)
                            break;

                        s.writeLong(getModifiedTime());
                        break;
                    }
                case 145: // get repository item info by name
                    {
                        // The item id goes before the name here, the reverse of most layouts.
                        s.writeInt(getItemId());
                        s.writeString(getItemName());
                        break;
                    }
                case 147: // get repository item info by id
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeString(getCategoryName());
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040715)
                            break;

                        s.writeLong(getModifiedTime());
                        break;
                    }
                case 187: // get direct repository items
                    {
                        // Below this version only the type code is sent for 187.
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20041025)
                            break;

                        int ns;

                        ns = itemNames.GetCount();
                        // Each list sends its length minus the start index, then its entries from
                        // the start index on. With 10 names and a start of 4, the count is 6 and
                        // names 4 through 9 follow.
                        s.writeInt(ns-nStartIndex_GET_DIRECT_ITEMS);
                        for (i = nStartIndex_GET_DIRECT_ITEMS; i < ns; i++)

                        {
                            s.writeString(itemNames.GetAt(i));
                        }
                        ns = itemTypes.length();
                        s.writeInt(ns - nStartIndex_GET_DIRECT_ITEMS);
                        for (i = nStartIndex_GET_DIRECT_ITEMS; i < ns; i++)
                        {
                            s.writeInt(itemTypes.get(i));
                        }
                        ns = categoryNames.GetCount();
                        s.writeInt(ns - nStartIndex_GET_DIRECT_ITEMS);
                        for (i = nStartIndex_GET_DIRECT_ITEMS; i < ns; i++)
                        {
                            s.writeString(categoryNames.GetAt(i));
                        }
                        // Compression flags are trimmed by the same start index as the other
                        // lists.
                        ns = compressedItems.length();
                        s.writeInt(ns - nStartIndex_GET_DIRECT_ITEMS);
                        for (i = nStartIndex_GET_DIRECT_ITEMS; i < ns; i++)
                        {
                            s.writeBoolean(compressedItems.get(i));
                        }
                       
                        ns = modifiedTimes.length();

                        // If the time list is shorter than the start index, the count comes from
                        // the compression flags instead and zeros stand in for every time. For
                        // example, 8 flags, a start of 2 and no times send a count of 6 and six
                        // zero longs.
                        if (ns < nStartIndex_GET_DIRECT_ITEMS)
                        {
                            ns = compressedItems.length();
                            s.writeInt(ns - nStartIndex_GET_DIRECT_ITEMS);
                            // Older peers get the count but no times; the read case of 187 fills
                            // zeros for them.
                            if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040715)
                                break;
                            
                            for (i = nStartIndex_GET_DIRECT_ITEMS; i < ns; i++)
                            {
                                s.writeLong(0);
                            }
                        }
                        else
                        {
                            s.writeInt(ns - nStartIndex_GET_DIRECT_ITEMS);
                          
                            if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040715)
                                break;
                            // Times from the start index onward, matching the trimming of the
                            // other lists.
                            for (i = nStartIndex_GET_DIRECT_ITEMS; i < ns; i++)
                            {
                                s.writeLong(modifiedTimes.get(i));
                            }

                        }
                        break;
                    }
                case 196: // get direct repository item
                    {
                        s.writeString(getItemName());
                        s.writeInt(getItemType());
                        s.writeString(getCategoryName());
                        s.writeBoolean(getCompressedItem());
                        // The modified time follows only for peers at or above this version, after
                        // the compression flag.
                        if (env.getCPYourVersion() < OZ30_CP_VERSION_AFTER_20040715)
                            break;

                        s.writeLong(getModifiedTime());
                        break;
                    }
                case 146: // resolve item path
                    {
                        s.writeInt(getItemId());
                        break;
                    }
                case 162: // export repository item
                    {
                        s.writeInt(getItemId());
                        // Same compression choice as codes 120 and 186.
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
                case 178: // resolve item path to item object
                    {
                        s.writeString(getItemName());
                        s.writeString(getCategoryName());
                        break;
                    }
                // Write-only code: the item id followed by the description text.
                case 183: // send repository item path
                    {
                        s.writeInt(getItemId());
                        s.writeString(getItemDescription());
                        break;
                    }
                // Unknown codes send only the base fields and the type code.
                default:
                    {
                        break;
                    }
            }
        }
        public void _printOut()
        {
        }
        /// <summary>
        /// Sends an int size and a long time for one local cache file. An empty key, or a file that
        /// cannot be opened, sends 0 and 0, so the peer always receives the same two fields.
        /// </summary>
        private void WriteLoaclCacheLength(string strLoaclCacheKey, CJDataOutputStream s)
        {
            if (strLoaclCacheKey.length() == 0)
            {
                s.writeInt(0);
                s.writeLong(0);
                return;
            }

            common.io.cache.CCacheFile cacheFile = new common.io.cache.CCacheFile();
            try
            {
                // The file is opened read-only; a false return sends the zero pair.
                if (cacheFile.open(strLoaclCacheKey, "r"))
                {
                    long sec = cacheFile.getModifiedTime();

                    // The cache time is multiplied by 1000 before sending, so 90 becomes 90000.
                    sec *= 1000;

                    // The size goes out as an int, then the scaled time as a long.
                    s.writeInt(cacheFile.getLength());
                    s.writeLong(sec);
                }
                else
                {
                    s.writeInt(0);
                    s.writeLong(0);
                }
            }
            finally
            {
                // Close runs even if a write throws, so the cache file is released on every path
                // after the open attempt.
                cacheFile.close();
            }
        }
}
}
