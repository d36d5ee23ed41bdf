/*
 * Builds a repository item request and writes it to a CJDataOutputStream. Callers fill fields
 * through the setters and pick an operation with setCPType; write then emits the base header, the
 * type code and a layout specific to that type. Most layouts are a count followed by one record
 * per index, so every parallel list a type reads must hold at least as many entries as the name or
 * ID list that sets the count. The type codes match those that OZRepositoryResponseItem.read
 * switches on.
 */
using common.io;
using common.io.cache;
using oz.cframework.cp.message.repositoryex;
namespace oz.cframework.cp.message.repositoryex
{
	internal class OZRepositoryRequestItem : OZRepositoryRequestExImpl
	{
		private string m_itemID;
		private string m_strItemName;
		private string m_strDescription;
		private string m_categoryID;
		private string m_strComment;
		private OZList<string> m_pItemIDs;
		private OZList<string> m_pItemNames;
		private OZList<string> m_pItemDescriptions;
		private OZList<string> m_pCategoryIDs;
		private OZList<CJDataInputStream> m_pItemStreams;
		private BoolArrayList m_pIsDestroys;
		private BoolArrayList m_pKeepCheckOuts;
		private OZList<string> m_pLocalCheckOutFolders;
		private z8uZ m_pLocalFileTimes;
		private BoolArrayList m_pIsReplaces;
		private z8uZ m_pModifiedTimes;
		private BoolArrayList m_pIsCompress;
		private BoolArrayList m_pIsObjStreams;
		/// <summary>
		/// Used only by type 256, where it adds a local cache key with that cache file's length and
		/// time to each record.
		/// </summary>
		private bool m_bIsPartialItem;
		private OZList<string> m_pLoaclCacheKeys;
		private string m_strBaselineDatetime;
		/// <summary>
		/// First index of m_pItemIDs sent by type 256; entries before it are skipped and the
		/// written count is reduced by it.
		/// </summary>
		public int nStartIndex_GET_DIRECT_ITEMS;
		public OZRepositoryRequestItem()
		{
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryRequestItem");
			// IDs default to "-1" and texts to empty, so single-item types still write those
			// values when the setters were never called.
			m_itemID = "-1";
			m_strItemName = "";
			m_strDescription = "";
			m_categoryID = "-1";
			m_strComment = "";
			m_pItemIDs = null;
			m_pItemNames = null;
			m_pItemDescriptions = null;
			m_pCategoryIDs = null;
			m_pItemStreams = null;
			m_pIsDestroys = null;
			m_pKeepCheckOuts = null;
			m_pLocalCheckOutFolders = null;
			m_pLocalFileTimes = null;
			m_pIsReplaces = null;
			m_pModifiedTimes = null;
			m_pIsCompress = null;
			m_pIsObjStreams = null;
			m_bIsPartialItem = false;
			m_pLoaclCacheKeys = null;
			nStartIndex_GET_DIRECT_ITEMS = 0;
		}
		public void setiID(string _itemID)
		{
			m_itemID = _itemID;
		}
		public void setiName(string _strItemName)
		{
			m_strItemName = _strItemName;
		}
		public void setiDesc(string _strDescription)
		{
			m_strDescription = _strDescription;
		}
		public void setcID(string _categoryID)
		{
			m_categoryID = _categoryID;
		}
		public void setiComment(string _strComment)
		{
			m_strComment = _strComment;
		}
		public void setiIDs(OZList<string> _pItemIDs)
		{
			m_pItemIDs = _pItemIDs;
		}
		public void setiNames(OZList<string> _pItemNames)
		{
			m_pItemNames = _pItemNames;
		}
		public void setiDescs(OZList<string> _pDescriptions)
		{
			m_pItemDescriptions = _pDescriptions;
		}
		public void setcIDs(OZList<string> _pCategoryIDs)
		{
			m_pCategoryIDs = _pCategoryIDs;
		}
		public void setItemStreams(OZList<CJDataInputStream> _pItemStreams)
		{
			m_pItemStreams = _pItemStreams;
		}
		public void setDestorys(BoolArrayList _pIsDestorys)
		{
			m_pIsDestroys = _pIsDestorys;
		}
		public void setKeepCheckOut(BoolArrayList _pKeepCheckOuts)
		{
			m_pKeepCheckOuts = _pKeepCheckOuts;
		}
		public void setLocalChekcOutFolders(OZList<string> _pLocalCheckOutFolders)
		{
			m_pLocalCheckOutFolders = _pLocalCheckOutFolders;
		}
		public void setLocalFiletimes(z8uZ _plocalFileTimes)
		{
			m_pLocalFileTimes = _plocalFileTimes;
		}
		public void setReplaces(BoolArrayList _pIsReplaces)
		{
			m_pIsReplaces = _pIsReplaces;
		}
		public void setModifiedTimes(z8uZ _pModifiedTimes)
		{
			m_pModifiedTimes = _pModifiedTimes;
		}
		public void setCompress(BoolArrayList _pIsCompress)
		{
			m_pIsCompress = _pIsCompress;
		}
		public void setObjStreams(BoolArrayList _pIsObjStreams)
		{
			m_pIsObjStreams = _pIsObjStreams;
		}
		public void setIsPartialItem(bool _bIsPartialItem)
		{
			m_bIsPartialItem = _bIsPartialItem;
		}
		public void setLoaclCacheKeys(OZList<string> _pLocalCacheKeys)
		{
			m_pLoaclCacheKeys = _pLocalCacheKeys;
		}
		public void setBaselineDatetime(string _strBaselineDatetime)
		{
			m_strBaselineDatetime = _strBaselineDatetime;
		}
		public override void write(CJDataOutputStream _jdos)
		{
			// Base header first, then the type, so a reader can choose the layout before the body;
			// reordering breaks the matching read.
			base.write(_jdos);
			_jdos.writeInt(getCPType());
			// Each case writes its fields and returns; a type not listed here writes only the
			// header and the type.
			switch (getCPType())
			{
			case 1:
			{
				// Type 1 takes its count from m_pItemNames and indexes descriptions, category IDs,
				// compress flags and streams at the same positions, then appends one shared
				// comment.
				int cPT = m_pItemNames.GetCount();
				_jdos.writeInt(cPT);
				for (int i = 0; i < cPT; i++)
				{
					_jdos.writeString(m_pItemNames.GetAt(i));
					_jdos.writeString(m_pItemDescriptions.GetAt(i));
					_jdos.writeString(m_pCategoryIDs.GetAt(i));
					bool isCompress = m_pIsCompress.GetAt(i);
					_jdos.writeBoolean(isCompress);
					// The flag goes before the payload so the receiver knows which form follows.
					if (isCompress)
					{
						writeStreamWithZip(_jdos, m_pItemStreams.GetAt(i));
					}
					else
					{
						writeStream(_jdos, m_pItemStreams.GetAt(i));
					}
				}
				_jdos.writeString(m_strComment);
				return;
			}
			// Single-item types 2, 16, 32 and 64 send the item ID, plus name and comment for 2 or
			// the description for 16.
			case 2:
				_jdos.writeString(m_itemID);
				_jdos.writeString(m_strItemName);
				_jdos.writeString(m_strComment);
				return;
			case 4:
			{
				int cPT = m_pItemIDs.GetCount();
				_jdos.writeInt(cPT);
				for (int i = 0; i < cPT; i++)
				{
					_jdos.writeString(m_pItemIDs.GetAt(i));
					_jdos.writeBoolean(m_pIsDestroys.GetAt(i));
				}
				_jdos.writeString(m_strComment);
				return;
			}
			case 8:
			{
				int cPT = m_pItemIDs.GetCount();
				_jdos.writeInt(cPT);
				for (int i = 0; i < cPT; i++)
				{
					_jdos.writeString(m_pItemIDs.GetAt(i));
				}
				_jdos.writeString(m_strComment);
				return;
			}
			case 16:
				_jdos.writeString(m_itemID);
				_jdos.writeString(m_strDescription);
				return;
			case 32:
				_jdos.writeString(m_itemID);
				return;
			case 64:
				_jdos.writeString(m_itemID);
				return;
			// Type 128 sends the ID and the compress and object-stream flags for each item, with
			// no content.
			case 128:
			{
				int cPT = m_pItemIDs.GetCount();
				_jdos.writeInt(cPT);
				for (int i = 0; i < cPT; i++)
				{
					_jdos.writeString(m_pItemIDs.GetAt(i));
					_jdos.writeBoolean(m_pIsCompress.GetAt(i));
					_jdos.writeBoolean(m_pIsObjStreams.GetAt(i));
				}
				return;
			}
			case 256:
			{
				_jdos.writeBoolean(m_bIsPartialItem);
				// The baseline string is included only when the peer version reported by env is at
				// or above this threshold.
				if (env.getCPYourVersion() >= 20140527)
				{
					_jdos.writeString(m_strBaselineDatetime);
				}
				int cPT = m_pItemIDs.GetCount();
				// Example: 10 IDs with nStartIndex_GET_DIRECT_ITEMS at 4 write a count of 6 and
				// send indexes 4 through 9.
				_jdos.writeInt(cPT - nStartIndex_GET_DIRECT_ITEMS);
				if (!m_bIsPartialItem)
				{
					for (int i = this.nStartIndex_GET_DIRECT_ITEMS; i < cPT; i++)
					{
						_jdos.writeString(m_pItemIDs.GetAt(i));
						_jdos.writeLong(m_pModifiedTimes.GetAt(i));
						_jdos.writeBoolean(m_pIsCompress.GetAt(i));
						_jdos.writeBoolean(m_pIsObjStreams.GetAt(i));
					}
					return;
				}
				// Partial mode repeats the full record, then adds the cache key plus the length
				// and modified time of that cache file.
				for (int i = this.nStartIndex_GET_DIRECT_ITEMS; i < cPT; i++)
				{
					_jdos.writeString(m_pItemIDs.GetAt(i));
					_jdos.writeLong(m_pModifiedTimes.GetAt(i));
					_jdos.writeBoolean(m_pIsCompress.GetAt(i));
					_jdos.writeBoolean(m_pIsObjStreams.GetAt(i));
					string text = m_pLoaclCacheKeys.GetAt(i);
					_jdos.writeString(text);
					CCacheFile cCacheFile = new CCacheFile();
					try
					{
						// An empty key or a file that fails to open sends zero length and zero
						// time, so every record keeps the same layout.
						if ((JavaStringMethods.length(text) != 0) && cCacheFile.open(text, "r"))
						{
							_jdos.writeInt(cCacheFile.getLength());
							long num = cCacheFile.getModifiedTime();
							// The cache file time is multiplied by 1000 before sending, e.g. 1500
							// becomes 1500000.
							num *= 1000L;
							_jdos.writeLong(num);
						}
						else
						{
							_jdos.writeInt(0);
							_jdos.writeLong(0L);
						}
					}
					finally
					{
						// Runs on every path, including when open failed or a write threw.
						cCacheFile.close();
					}
				}
				return;
			}
			// Type 512 sends the ID, local check-out folder, local file time and compress flag for
			// each item.
			case 512:
			{
				int cPT = m_pItemIDs.GetCount();
				_jdos.writeInt(cPT);
				for (int i = 0; i < cPT; i++)
				{
					_jdos.writeString(m_pItemIDs.GetAt(i));
					_jdos.writeString(m_pLocalCheckOutFolders.GetAt(i));
					_jdos.writeLong(m_pLocalFileTimes.GetAt(i));
					_jdos.writeBoolean(m_pIsCompress.GetAt(i));
				}
				return;
			}
			// Type 1024 sends content as type 1 does but keyed by item ID, with a keep-check-out
			// flag after each payload.
			case 1024:
			{
				int cPT = m_pItemIDs.GetCount();
				_jdos.writeInt(cPT);
				for (int i = 0; i < cPT; i++)
				{
					_jdos.writeString(m_pItemIDs.GetAt(i));
					bool isCompress = m_pIsCompress.GetAt(i);
					_jdos.writeBoolean(isCompress);
					if (isCompress)
					{
						writeStreamWithZip(_jdos, m_pItemStreams.GetAt(i));
					}
					else
					{
						writeStream(_jdos, m_pItemStreams.GetAt(i));
					}
					_jdos.writeBoolean(m_pKeepCheckOuts.GetAt(i));
				}
				_jdos.writeString(m_strComment);
				return;
			}
			// Type 2048 sends the ID with a replace flag and a compress flag for each item.
			case 2048:
			{
				int cPT = m_pItemIDs.GetCount();
				_jdos.writeInt(cPT);
				for (int i = 0; i < cPT; i++)
				{
					_jdos.writeString(m_pItemIDs.GetAt(i));
					_jdos.writeBoolean(m_pIsReplaces.GetAt(i));
					_jdos.writeBoolean(m_pIsCompress.GetAt(i));
				}
				return;
			}
			// Type 4096 sends only the IDs and, unlike types 4 and 8, no comment.
			case 4096:
			{
				int cPT = m_pItemIDs.GetCount();
				_jdos.writeInt(cPT);
				for (int i = 0; i < cPT; i++)
				{
					_jdos.writeString(m_pItemIDs.GetAt(i));
				}
				return;
			}
			}
		}
	}
}
