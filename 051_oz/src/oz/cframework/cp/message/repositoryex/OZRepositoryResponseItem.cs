/*
 * Parses the reply to a repository item request from a CJDataInputStream and exposes the results
 * through getters. read takes the base header, then the type code, which it stores with setCPType
 * and switches on; each case allocates fresh lists sized to the received count and fills them
 * index by index. Fields a case does not touch keep their earlier values, which are null or the
 * constructor defaults on a new object, so callers should use only the getters matching the type.
 * Type 256 tolerates a stream failure after its first item, recording how many items were
 * complete.
 */
using System;
using common.io;
using common.io.Zip;
using oz.cframework.cp.message.repository;
namespace oz.cframework.cp.message.repositoryex
{
	internal class OZRepositoryResponseItem : OZRepositoryResponseExImpl
	{
		/// <summary>
		/// Number of type-256 items read in full, updated after each one; stays 0 if none
		/// completed.
		/// </summary>
		public int nOKCount_GET_DIRECT_ITEMS;
		private string m_itemID;
		private bool m_bIsSuccessable;
		private BoolArrayList m_pIsSuccessables;
		private bool m_bIsExists;
		private CJDataInputStream m_pItemStream;
		private OZList<CJDataInputStream> m_pItemStreams;
		private OZList<string> m_pItemIDs;
		private z8uZ m_pModifiedTimes;
		private OZItemInfo m_pItemInfo;
		private BoolArrayList m_pIsReplaces;
		private BoolArrayList m_pIsCompress;
		private BoolArrayList m_pIsObjStreams;
		private IntArray m_pErrorCodes;
		private OZList<string> m_pErrorMsgs;
		private bool m_bIsPartialItem;
		private OZList<string> m_pLoaclCacheKeys;
		private IntArray m_pLoaclCacheLengths;
		public string getItemID()
		{
			return m_itemID;
		}
		public bool isSuccessable()
		{
			return m_bIsSuccessable;
		}
		public BoolArrayList isSuccessables()
		{
			return m_pIsSuccessables;
		}
		public bool isExists()
		{
			return m_bIsExists;
		}
		public CJDataInputStream getItemStream()
		{
			return m_pItemStream;
		}
		public OZList<CJDataInputStream> getItemStreams()
		{
			return m_pItemStreams;
		}
		public OZList<string> getItemIDs()
		{
			return m_pItemIDs;
		}
		public z8uZ getModifiedTimes()
		{
			return m_pModifiedTimes;
		}
		public OZItemInfo getItemInfoImpl()
		{
			return m_pItemInfo;
		}
		public BoolArrayList getIsReplaces()
		{
			return m_pIsReplaces;
		}
		public BoolArrayList getCompress()
		{
			return m_pIsCompress;
		}
		public IntArray getErrorCode()
		{
			return m_pErrorCodes;
		}
		public OZList<string> getErrorMsg()
		{
			return m_pErrorMsgs;
		}
		public bool getIsPartialItem()
		{
			return m_bIsPartialItem;
		}
		public OZList<string> getLoaclCacheKeys()
		{
			return m_pLoaclCacheKeys;
		}
		public IntArray getLoaclCacheLengths()
		{
			return m_pLoaclCacheLengths;
		}
		public OZRepositoryResponseItem()
		{
			// These are what the getters return for any field the received type leaves alone.
			m_itemID = "-1";
			m_bIsSuccessable = false;
			m_pIsSuccessables = null;
			m_bIsExists = false;
			m_pItemStream = null;
			m_pItemStreams = null;
			m_pItemIDs = null;
			m_pModifiedTimes = null;
			m_pItemInfo = null;
			m_pIsReplaces = null;
			m_pIsCompress = null;
			m_pIsObjStreams = null;
			m_pErrorCodes = null;
			m_pErrorMsgs = null;
			m_bIsPartialItem = false;
			m_pLoaclCacheKeys = null;
			m_pLoaclCacheLengths = null;
			nOKCount_GET_DIRECT_ITEMS = 0;
			setClassName("oz.framework.cp.message.repositoryex.OZRepositoryResponseItem");
		}
		public override void read(CJDataInputStream _jdis)
		{
			base.read(_jdis);
			// The type must be read right after the base header, the same order the request side
			// writes it.
			setCPType(_jdis.readInt());
			switch (getCPType())
			{
			// Type 1 returns an ID, error code and message for each item.
			case 1:
			{
				int cPT = _jdis.readInt();
				m_pItemIDs = new OZList<string>();
				m_pItemIDs.SetCount(cPT);
				m_pErrorCodes = new IntArray();
				m_pErrorCodes.SetCount(cPT);
				m_pErrorMsgs = new OZList<string>();
				m_pErrorMsgs.SetCount(cPT);
				for (int i = 0; i < cPT; i++)
				{
					m_pItemIDs.SetAt(i, _jdis.readString());
					m_pErrorCodes.SetAt(i, _jdis.readInt());
					m_pErrorMsgs.SetAt(i, _jdis.readString());
				}
				return;
			}
			case 2:
				m_itemID = _jdis.readString();
				return;

			// Types 4 and 8 share one layout: a success flag, error code and message for each
			// item.
			case 4:
			case 8:
			{
				int cPT = _jdis.readInt();
				m_pIsSuccessables = new BoolArrayList();
				m_pIsSuccessables.SetCount(cPT);
				m_pErrorCodes = new IntArray();
				m_pErrorCodes.SetCount(cPT);
				m_pErrorMsgs = new OZList<string>();
				m_pErrorMsgs.SetCount(cPT);
				for (int i = 0; i < cPT; i++)
				{
					m_pIsSuccessables.SetAt(i, _jdis.readBoolean());
					m_pErrorCodes.SetAt(i, _jdis.readInt());
					m_pErrorMsgs.SetAt(i, _jdis.readString());
				}
				return;
			}
			// Types 16 and 32 each return a single boolean.
			case 16:
				m_bIsSuccessable = _jdis.readBoolean();
				return;

			case 32:
				m_bIsExists = _jdis.readBoolean();
				return;

			// Type 64 hands the whole body to OZItemInfo.readEx.
			case 64:
				m_pItemInfo = new OZItemInfo();
				m_pItemInfo.readEx(_jdis);
				return;

			case 128:
			{
				int cPT = _jdis.readInt();
				m_pIsCompress = new BoolArrayList();
				m_pIsCompress.SetCount(cPT);
				m_pIsObjStreams = new BoolArrayList();
				m_pIsObjStreams.SetCount(cPT);
				// Created with cPT and filled through set, while the other lists use SetCount and
				// SetAt.
				m_pItemStreams = new OZList<CJDataInputStream>(cPT);
				m_pErrorCodes = new IntArray();
				m_pErrorCodes.SetCount(cPT);
				m_pErrorMsgs = new OZList<string>();
				m_pErrorMsgs.SetCount(cPT);
				for (int i = 0; i < cPT; i++)
				{
					m_pIsCompress.SetAt(i, _jdis.readBoolean());
					m_pIsObjStreams.SetAt(i, _jdis.readBoolean());
					// The flag passed to readBArray is true only for compressed content that is
					// not an object stream.
					if (m_pIsCompress.GetAt(i) && !m_pIsObjStreams.GetAt(i))
					{
						m_pItemStreams.set(i, readBArray(_jdis, true));
					}
					else
					{
						m_pItemStreams.set(i, readBArray(_jdis, false));
					}
					m_pErrorCodes.SetAt(i, _jdis.readInt());
					m_pErrorMsgs.SetAt(i, _jdis.readString());
				}
				return;
			}
			case 256:
			{
				m_bIsPartialItem = _jdis.readBoolean();
				int cPT = _jdis.readInt();
				m_pItemStreams = new OZList<CJDataInputStream>(cPT);
				m_pErrorCodes = new IntArray();
				m_pErrorCodes.SetCount(cPT);
				m_pErrorMsgs = new OZList<string>();
				m_pErrorMsgs.SetCount(cPT);
				m_pModifiedTimes = new z8uZ();
				m_pModifiedTimes.SetCount(cPT);
				if (!m_bIsPartialItem)
				{
					for (int i = 0; i < cPT; i++)
					{
						try
						{
							m_pModifiedTimes.SetAt(i, _jdis.readLong());
							bool isCompress = _jdis.readBoolean();
							bool isObjStream = _jdis.readBoolean();
							// Object or compressed items go through readStream, and plain ones
							// through readBArray; only readStream is called with the flag set.
							if (isObjStream || isCompress)
							{
								m_pItemStreams.set(i, readStream(_jdis, true));
							}
							else
							{
								m_pItemStreams.set(i, readBArray(_jdis, false));
							}
							m_pErrorCodes.SetAt(i, _jdis.readInt());
							m_pErrorMsgs.SetAt(i, _jdis.readString());
							// Set after the last field of the item, so an exception partway
							// through leaves the count at the last whole item; e.g. a failure
							// inside index 2 leaves it at 2.
							this.nOKCount_GET_DIRECT_ITEMS = i + 1;
						}
						catch (Exception ex)
						{
							// A failure before any item completes is rethrown wrapped in
							// OZReportException; a later one ends the read quietly and keeps the
							// items read so far.
							if (this.nOKCount_GET_DIRECT_ITEMS == 0)
							{
								throw new OZReportException(ex);
							}
							return;
						}
					}
					return;
				}
				// Partial records carry a cache key and the length of that cache on the sender's
				// side, which readBArray2 receives with the compress flag and modified time;
				// m_pModifiedTimes is not filled on this path.
				for (int i = 0; i < cPT; i++)
				{
					try
					{
						long modifiedTime = _jdis.readLong();
						bool isCompress = _jdis.readBoolean();
						// This boolean is read and dropped; it sits where the non-partial layout
						// has the object-stream flag.
						_jdis.readBoolean();
						string text = _jdis.readString();
						int lenOfCacheOnCP = _jdis.readInt();
						m_pItemStreams.set(i, readBArray2(_jdis, isCompress, text, lenOfCacheOnCP, modifiedTime));
						m_pErrorCodes.SetAt(i, _jdis.readInt());
						m_pErrorMsgs.SetAt(i, _jdis.readString());
						this.nOKCount_GET_DIRECT_ITEMS = i + 1;
					}
					catch (Exception ex)
					{
						if (this.nOKCount_GET_DIRECT_ITEMS == 0)
						{
							throw new OZReportException(ex);
						}
						return;
					}
				}
				return;
			}
			// Type 512 returns a compress flag, content, error code and message for each item.
			case 512:
			{
				int cPT = _jdis.readInt();
				m_pItemStreams = new OZList<CJDataInputStream>(cPT);
				m_pErrorCodes = new IntArray();
				m_pErrorCodes.SetCount(cPT);
				m_pErrorMsgs = new OZList<string>();
				m_pErrorMsgs.SetCount(cPT);
				for (int i = 0; i < cPT; i++)
				{
					bool isCompress = _jdis.readBoolean();
					if (isCompress)
					{
						m_pItemStreams.set(i, readBArray(_jdis, true));
					}
					else
					{
						m_pItemStreams.set(i, readBArray(_jdis, false));
					}
					m_pErrorCodes.SetAt(i, _jdis.readInt());
					m_pErrorMsgs.SetAt(i, _jdis.readString());
				}
				return;
			}
			// Type 1024 uses the same per-item layout as types 4 and 8.
			case 1024:
			{
				int cPT = _jdis.readInt();
				m_pIsSuccessables = new BoolArrayList();
				m_pIsSuccessables.SetCount(cPT);
				m_pErrorCodes = new IntArray();
				m_pErrorCodes.SetCount(cPT);
				m_pErrorMsgs = new OZList<string>();
				m_pErrorMsgs.SetCount(cPT);
				for (int i = 0; i < cPT; i++)
				{
					m_pIsSuccessables.SetAt(i, _jdis.readBoolean());
					m_pErrorCodes.SetAt(i, _jdis.readInt());
					m_pErrorMsgs.SetAt(i, _jdis.readString());
				}
				return;
			}
			case 2048:
			{
				int cPT = _jdis.readInt();
				m_pItemStreams = new OZList<CJDataInputStream>(cPT);
				m_pErrorCodes = new IntArray();
				m_pErrorCodes.SetCount(cPT);
				m_pErrorMsgs = new OZList<string>();
				m_pErrorMsgs.SetCount(cPT);
				for (int i = 0; i < cPT; i++)
				{
					// The first boolean is read only to advance the stream; only the compress flag
					// is kept.
					_jdis.readBoolean();
					bool isCompress = _jdis.readBoolean();
					if (isCompress)
					{
						m_pItemStreams.set(i, readBArray(_jdis, true));
					}
					else
					{
						m_pItemStreams.set(i, readBArray(_jdis, false));
					}
					m_pErrorCodes.SetAt(i, _jdis.readInt());
					m_pErrorMsgs.SetAt(i, _jdis.readString());
				}
				return;
			}
			// Type 4096 returns only success flags, with no error codes or messages.
			case 4096:
			{
				int cPT = _jdis.readInt();
				m_pIsSuccessables = new BoolArrayList();
				m_pIsSuccessables.SetCount(cPT);
				for (int i = 0; i < cPT; i++)
				{
					m_pIsSuccessables.SetAt(i, _jdis.readBoolean());
				}
				return;
			}
			}
		}
	}
}
