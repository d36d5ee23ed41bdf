/*
 * Wraps a repository server's item and category operations in a client. Each request method
 * connects, stamps the user onto a new request message, sends it through the inherited broker, and
 * casts the single reply to the matching response type. Item fetches build parallel per-item
 * arrays and pass them to one shared getItemsEx. getItemsEx writes the server's modified times
 * back into the caller's long array, with IDs built by checkCategoryName and makeNewItemID.
 * VersionInfo reads and writes server version fields in a fixed order, and CLongArrayEx is the
 * long list that the global aliases OZMD, CLongArray and z8uZ all name.
 */
global using OZMD = oz.cframework.cp.client.CLongArrayEx;
global using CLongArray = oz.cframework.cp.client.CLongArrayEx;
global using z8uZ = oz.cframework.cp.client.CLongArrayEx;

using System;
using System.Collections.Generic;
using System.Linq;
using common.io;
using oz.cframework.cp.message;
using oz.cframework.cp.message.repository;
using oz.cframework.cp.message.repositoryex;
using OZRepositoryRequestItem = oz.cframework.cp.message.repositoryex.OZRepositoryRequestItem;
using OZRepositoryResponseItem = oz.cframework.cp.message.repositoryex.OZRepositoryResponseItem;
using OZRepositoryRequestCategory = oz.cframework.cp.message.repositoryex.OZRepositoryRequestCategory;
using OZRepositoryResponseCategory = oz.cframework.cp.message.repositoryex.OZRepositoryResponseCategory;
using OZLogger = zyuZ;
using oz.cframework.errorcode;

namespace oz.cframework.cp.client
{
	/// <summary>
	/// Request methods share one order of steps: connect(), setUserInMessage, broker.sendMessage,
	/// then a single broker.receiveMessage cast to the expected response type. A reply of another
	/// type fails that cast. Most methods wrap only java.io.IOException into OZCPException, while
	/// getItemsEx wraps any exception.
	/// </summary>
	class OZFrameWorkAPI : OZAPIChannel
	{
		public OZFrameWorkAPI()
		{
            
        }
        /// <summary>
        /// Defaults bConnectOnly to true and otherwise passes everything to the base channel.
        /// </summary>
        public OZFrameWorkAPI(String ip, int port, String id, String pwd)
            : this(ip, port, id, pwd, true)
        {
        }
        public OZFrameWorkAPI(String ip, int port, String id, String pwd, bool bConnectOnly)            
            : 
            base(ip, port, id, pwd, bConnectOnly)
        {            
        }
        /// <summary>
        /// URL form of the constructor; it also defaults bConnectOnly to true.
        /// </summary>
        public OZFrameWorkAPI(String url, String id, String pwd)
            : this(url, id, pwd, true)
        {
        }
        public OZFrameWorkAPI(String url, String id, String pwd, bool bConnectOnly)
            :
            base(url, id, pwd, bConnectOnly)
        {
        }
        /// <summary>
        /// Here the user is set on the message before connect(), while the repository methods call
        /// connect() first. An IOException is logged and rethrown as OZCPException with the fixed
        /// code 10902000 and the exception's message. Any other exception, including a failed cast,
        /// reaches the caller unchanged.
        /// </summary>
        public VersionInfo getServerInfo()
        {
            FrameworkRequestServerInfo request = new FrameworkRequestServerInfo();
            FrameworkResponseServerInfo response = null;
            setUserInMessage(request);
            try
            {
                connect();
                request.setType(411);
                broker.sendMessage(request);
                response = (FrameworkResponseServerInfo)broker.receiveMessage();

                VersionInfo verInfo = response.getVersionInfo();
			    return verInfo;
            }
            catch (java.io.IOException e)
            {
                OZLogger.SEND_ERROR("IO Error occured getting DM Version from server " + StringUtil.getMessage(e));
                throw new OZCPException(10902000, StringUtil.getMessage(e));
            }
        }

        /// <summary>
        /// Fetches several items through getItemsEx, starting at nStartIndex. nOKCount goes in and
        /// comes back as the count getItemsEx settled on. Each item ID comes from the normalized
        /// category plus the name; for example, category "reports" and name "a" give "/reports/a".
        /// Compression follows the caller's flags, and object streams are always off. The first
        /// entry with a non-empty error message throws OZCPItemException with that entry's code.
        /// </summary>
        public OZList<CJDataInputStream> getDirectItems(int nStartIndex, ref int nOKCount, OZList<string> _itemNames, CIntArrayEx _itemTypes, OZList<string> _categoryNames, CLongArrayEx _rtnModifiedTimes, CBooleanArray _compressItems, string _strBaselineDatetime)
        {
            // The count comes from _itemNames alone, so the category, modified-time and compress
            // inputs must hold at least this many entries.
            int length = _itemNames.GetCount();
            OZList<string> itemIDs= new OZList<string>(length);
            CLongArrayEx modifiedTimes= new CLongArrayEx(length);
            CBooleanArray compress = new CBooleanArray(length);
            CBooleanArray objStreams = new CBooleanArray(length);
            for (int i = 0; i < length; ++i)
            {
                itemIDs.set(i, makeNewItemID(checkCategoryName(_categoryNames.get(i)), _itemNames.get(i)));
                modifiedTimes.set(i, _rtnModifiedTimes.get(i));
                compress.set(i, _compressItems.get(i));
                objStreams.set(i, false);
            }
            // These start empty at the right size. getItemsEx fills them by copying from the
            // server response.
            CIntArrayEx errorCodes= new CIntArrayEx(length);
            OZList<string> errorMsgs= new OZList<string>(length);
            // Passing null cache keys leaves the request unmarked as a partial item.
            OZList<CJDataInputStream> itemStreams = getItemsEx(nStartIndex, ref nOKCount, itemIDs, modifiedTimes, compress, objStreams, errorCodes, errorMsgs, null,_strBaselineDatetime);
            // Only the first nOKCount entries are checked, using the count getItemsEx gave back. A
            // message that is null or empty counts as success.
            for (int i = 0; i < nOKCount; ++i)
            {
                if (errorMsgs.get(i) != null && StringUtil.length(errorMsgs.get(i)) > 0)
                {
                    throw new OZCPItemException(errorMsgs.GetAt(i), errorCodes.GetAt(i));
                }
                // The returned times stand from nStartIndex on, where getItemsEx wrote them, and go to the
                // caller's entries at the same indexes.
                _rtnModifiedTimes.set(nStartIndex + i, modifiedTimes.get(nStartIndex + i));
            }
            return itemStreams;
        }
        /// <summary>
        /// Convenience overload with no local cache keys and an empty baseline datetime.
        /// </summary>
        OZList<CJDataInputStream> getItemsEx(int nStartIndex, ref int nOKCount
			, OZList<string> _pItemIDs, CLongArrayEx _pModifiedTimes, CBooleanArray _pIsCompress, CBooleanArray _pIsObjStreams
			, CIntArrayEx _pErrorCodes, OZList<string> _pErrorMsgs)
        {
            return getItemsEx(nStartIndex, ref nOKCount, _pItemIDs, _pModifiedTimes, _pIsCompress, _pIsObjStreams, _pErrorCodes, _pErrorMsgs, null, "");
        }



        /// <summary>
        /// Sends one batched item request and returns the response's streams. If local cache keys
        /// are given, the request is also flagged as a partial item and carries the keys. The start
        /// index and baseline datetime travel in the request. Error codes and messages are copied
        /// into the caller's arrays, so they are valid only after a reply arrives. Any exception,
        /// including a cast failure or an index error while copying times, is logged and rethrown
        /// as OZCPException.
        /// </summary>
        OZList<CJDataInputStream> getItemsEx(int nStartIndex, ref int nOKCount
			, OZList<string> _pItemIDs, CLongArrayEx _pModifiedTimes, CBooleanArray _pIsCompress, CBooleanArray _pIsObjStreams
			, CIntArrayEx _pErrorCodes, OZList<string> _pErrorMsgs, OZList<string> _pLocalCacheKeys, string _strBaselineDatetime)
		{
			OZRepositoryRequestItem request = new OZRepositoryRequestItem();
			OZRepositoryResponseItem response = null;
			try
			{
				connect();

				setUserInMessage(request);
				request.setCPType(256);
				request.setiIDs(_pItemIDs);
				request.setModifiedTimes(_pModifiedTimes);
				request.setCompress(_pIsCompress);
				request.setObjStreams(_pIsObjStreams);
                
                if(_pLocalCacheKeys != null)
                {
                    request.setIsPartialItem(true);
                    request.setLoaclCacheKeys(_pLocalCacheKeys);
                }

                request.nStartIndex_GET_DIRECT_ITEMS = nStartIndex;
                request.setBaselineDatetime(_strBaselineDatetime);

				broker.sendMessage(request);
				response = (OZRepositoryResponseItem)broker.receiveMessage();

                _pErrorCodes.Copy(response.getErrorCode());
                _pErrorMsgs.Copy(response.getErrorMsg());
                CLongArrayEx modifiedTimes = response.getModifiedTimes();

                // The server can report more entries than requested. The count is then raised to
                // the server's, and the caller gets it back through nOKCount.
                if(response.nOKCount_GET_DIRECT_ITEMS > nOKCount)
                {
                    nOKCount = response.nOKCount_GET_DIRECT_ITEMS;
                }

				// Response entry i lands at nStartIndex+i. For example, with nStartIndex 3 and a
				// server count of 4, response times 0..3 go to positions 3..6. So _pModifiedTimes
				// must be long enough for nStartIndex+nOKCount.
				for (int i=0; i<nOKCount; ++i)
				{
					_pModifiedTimes.set(nStartIndex+i, modifiedTimes.get(i));
				}
			}
			catch (Exception e)
			{
                OZLogger.SEND_ERROR("Error occured during get Items " + e);
				throw new OZCPException(e);
			}
			// Reached only when the try block completed, so response is set here.
			return response.getItemStreams();
		}


        /// <summary>
        /// Defaults to compressed transfer and an empty baseline datetime.
        /// </summary>
        public CJDataInputStream getDirectItem(String _strItemName, int _itemType, String _strCategoryPath, CLongArrayEx _rtnModifiedTime)
        {
            return getDirectItem(_strItemName, _itemType, _strCategoryPath, _rtnModifiedTime, true, "");
        }
		/// <summary>
		/// Fetches one item as a one-element batch starting at 0. The request carries the caller's
		/// current modified time from element 0. A non-empty error message throws OZCPItemException
		/// before anything is written back. Only on success is element 0 of _rtnModifiedTime
		/// replaced with the server's time and the stream returned.
		/// </summary>
		public CJDataInputStream getDirectItem(String _strItemName, int _itemType, String _strCategoryName, CLongArrayEx _rtnModifiedTime, bool _bDoCompress, string _strBaselineDatetime)
		{
			int length = 1;
			CIntArrayEx errorCode= new CIntArrayEx(length);
            OZList<string> errorMsg= new OZList<string>(length);
			int nOKCount = 1;
			// Seeds the one-entry time array with the caller's current value, which is the time
			// sent to the server.
			CLongArrayEx modifiedTimes= new CLongArrayEx(length, _rtnModifiedTime.get(0));
			
			CJDataInputStream itemStream = getItemsEx(0, ref nOKCount, new OZList<string>(length, makeNewItemID(checkCategoryName(_strCategoryName), _strItemName))
				, modifiedTimes, new CBooleanArray(length, _bDoCompress), new CBooleanArray(length, false), errorCode, errorMsg, null, _strBaselineDatetime).get(0);
			
            if (errorMsg.get(0) != null && StringUtil.length(errorMsg.get(0)) > 0)
            {
                throw new OZCPItemException(errorMsg.GetAt(0), errorCode.GetAt(0));
            }
			_rtnModifiedTime.set(0, modifiedTimes.get(0));
			return itemStream;
		}

		/// <summary>
		/// Same one-item request as getDirectItem, also without cache keys. The collected error
		/// code and message are not inspected here, so the modified time is copied back and the
		/// first stream returned whatever the server reported.
		/// </summary>
		public CJDataInputStream getDirectItem2(String _strItemName, int _itemType, String _strCategoryName, CLongArrayEx _rtnModifiedTime, bool _bDoCompress, string _strBaselineDatetime)
		{
            String strCategoryName = checkCategoryName(_strCategoryName);
            String _strLocalCacheKey = makeLocalCacheKey(strCategoryName, _strItemName, false);
			int length = 1;
			CIntArrayEx errorCode= new CIntArrayEx(length);
            OZList<string> errorMsg= new OZList<string>(length);
			int nOKCount = 1;
			CLongArrayEx modifiedTimes= new CLongArrayEx(length, _rtnModifiedTime.get(0));

            CJDataInputStream itemStream = getItemsEx(0, ref nOKCount, new OZList<string>(1, makeNewItemID(checkCategoryName(_strCategoryName), _strItemName))
               , modifiedTimes, new CBooleanArray(1, _bDoCompress), new CBooleanArray(1, false), errorCode, errorMsg, null, _strBaselineDatetime).get(0);

			_rtnModifiedTime.set(0, modifiedTimes.get(0));
			return itemStream;
		}

		/// <summary>
		/// Overload that passes an empty baseline datetime.
		/// </summary>
		public OZList<CJDataInputStream> getDirectItems2(OZList<string> _itemNames, CIntArrayEx _itemTypes, OZList<string> _categoryNames, CLongArrayEx _rtnModifiedTimes, CBooleanArray _compressItems)
		{
            return getDirectItems2(_itemNames, _itemTypes, _categoryNames, _rtnModifiedTimes, _compressItems, "");
        }
        /// <summary>
        /// Batch fetch that also sends one local cache key per item, built with the ODI flag false,
        /// which marks the request as a partial item. It always starts at index 0. Modified times
        /// are copied back in order until the first entry with a non-empty error message, which
        /// throws.
        /// </summary>
        public OZList<CJDataInputStream> getDirectItems2(OZList<string> _itemNames, CIntArrayEx _itemTypes, OZList<string> _categoryNames, CLongArrayEx _rtnModifiedTimes, CBooleanArray _compressItems, string _strBaselineDatetime)
        {
            int tempLength = _itemNames.GetCount();
            OZList<string> categoryArray = new OZList<string>(tempLength);
            OZList<string> itemKeyArray = new OZList<string>(tempLength);
            for (int i = 0; i < tempLength; ++i)
            {
                String strCategoryName = checkCategoryName(_categoryNames.get(i));
                categoryArray.set(i, strCategoryName);
                // The cache key uses the already normalized category; makeLocalCacheKey normalizes
                // it again, which leaves it unchanged.
                itemKeyArray.set(i, makeLocalCacheKey(strCategoryName, _itemNames.get(i), false)); 
            }

            int length = _itemNames.GetCount();
            OZList<string> itemIDs= new OZList<string>(length);
            CLongArrayEx modifiedTimes= new CLongArrayEx(length);
            CBooleanArray compress = new CBooleanArray(length);
            CBooleanArray objStreams = new CBooleanArray(length);
            for (int i = 0; i < length; ++i)
            {
                itemIDs.set(i, makeNewItemID(checkCategoryName(_categoryNames.get(i)), _itemNames.get(i)));
                modifiedTimes.set(i, _rtnModifiedTimes.get(i));
                compress.set(i, _compressItems.get(i));
                objStreams.set(i, false);                
            }

            CIntArrayEx errorCodes= new CIntArrayEx(length);
            OZList<string> errorMsgs= new OZList<string>(length);
			// Starts at the full batch size. Because getItemsEx only raises this count, the copy
			// loop below runs over all length entries, not the returned count.
			int nOKCount = length;
            OZList<CJDataInputStream> itemStreams = getItemsEx(0, ref nOKCount, itemIDs, modifiedTimes, compress, objStreams, errorCodes, errorMsgs, itemKeyArray,_strBaselineDatetime);
            for (int i=0; i<length; ++i)
			{
                // Any non-empty message aborts the whole batch here. The
                // remaining modified times are then not copied back.
                if (errorMsgs.get(i) != null && StringUtil.length(errorMsgs.get(i)) > 0)
                {
                    throw new OZCPItemException(errorMsgs.GetAt(i), errorCodes.GetAt(i));
                }

                _rtnModifiedTimes.set(i, modifiedTimes.get(i));
			}

			return itemStreams;
		}

		/// <summary>
		/// Overload that passes an empty baseline datetime.
		/// </summary>
		public CJDataInputStream getOZDataInfo_stream(String _strItemName, int _itemType, String _strCategoryName, CLongArrayEx _rtnModifiedTime)
		{
            return getOZDataInfo_stream(_strItemName, _itemType, _strCategoryName, _rtnModifiedTime, "");
        }
        /// <summary>
        /// Fetches one item with both the compress and object-stream flags set, and without cache
        /// keys. Error details are collected but not checked. The server's modified time replaces
        /// element 0 of _rtnModifiedTime either way.
        /// </summary>
        public CJDataInputStream getOZDataInfo_stream(String _strItemName, int _itemType, String _strCategoryName, CLongArrayEx _rtnModifiedTime, string _strBaselineDatetime)
		{
			int length = 1;
			CIntArrayEx errorCode= new CIntArrayEx(length);
            OZList<string> errorMsg= new OZList<string>(length);
			int nOKCount = 1;
			CLongArrayEx modifiedTimes= new CLongArrayEx(length, _rtnModifiedTime.get(0));

            CJDataInputStream itemStream = getItemsEx(0, ref nOKCount, new OZList<string>(1, makeNewItemID(checkCategoryName(_strCategoryName), _strItemName))
               , modifiedTimes, new CBooleanArray(1, true), new CBooleanArray(1, true), errorCode, errorMsg,null, _strBaselineDatetime).get(0);

			_rtnModifiedTime.set(0, modifiedTimes.get(0));
			return itemStream;
		}

		/// <summary>
		/// Same as getOZDataInfo_stream, but it also sends a single local cache key built with the
		/// ODI flag true. That makes getItemsEx flag the request as a partial item.
		/// </summary>
		public CJDataInputStream getOZDataInfo_stream2(String _strItemName, int _itemType, String _strCategoryName, CLongArrayEx _rtnModifiedTime, string _strBaselineDatetime)
		{
            String strCategoryName = checkCategoryName(_strCategoryName);
            String _strLocalCacheKey = makeLocalCacheKey(strCategoryName, _strItemName, true);
			
            int length = 1;
			CIntArrayEx errorCode= new CIntArrayEx(length);
            OZList<string> errorMsg= new OZList<string>(length);
			int nOKCount = 1;
			CLongArrayEx modifiedTimes= new CLongArrayEx(length, _rtnModifiedTime.get(0));
            
			CJDataInputStream itemStream = getItemsEx(0, ref nOKCount, new OZList<string>(1, makeNewItemID(checkCategoryName(_strCategoryName), _strItemName))
				, modifiedTimes, new CBooleanArray(1, true), new CBooleanArray(1, true), errorCode, errorMsg, new OZList<string>(1,_strLocalCacheKey), _strBaselineDatetime).get(0);

			_rtnModifiedTime.set(0, modifiedTimes.get(0));
			return itemStream;
		}

		/// <summary>
		/// Overload that passes an empty baseline datetime.
		/// </summary>
		public OZList<CJDataInputStream> getOZDataInfo_streams(OZList<string> _itemNames, CIntArrayEx _itemTypes, OZList<string> _categoryNames, CLongArrayEx _rtnModifiedTimes)
		{
            return getOZDataInfo_streams(_itemNames, _itemTypes, _categoryNames, _rtnModifiedTimes, "");
        }
        /// <summary>
        /// Batch variant with compression and object streams on for every item. Per-item failures
        /// do not throw. Each entry whose code differs from ErrorCode.SUCCESS is logged as
        /// "[code]message", and every modified time is still copied back.
        /// </summary>
        public OZList<CJDataInputStream> getOZDataInfo_streams(OZList<string> _itemNames, CIntArrayEx _itemTypes, OZList<string> _categoryNames, CLongArrayEx _rtnModifiedTimes, string _strBaselineDatetime)
		{
            int length = _itemNames.GetCount();
            OZList<string> itemIDs= new OZList<string>(length);
            CLongArrayEx modifiedTimes= new CLongArrayEx(length);
            CBooleanArray compress = new CBooleanArray(length);
            CBooleanArray objStreams = new CBooleanArray(length);
            for (int i = 0; i < length; ++i)
            {
                itemIDs.set(i, makeNewItemID(checkCategoryName(_categoryNames.get(i)), _itemNames.get(i)));
                modifiedTimes.set(i, _rtnModifiedTimes.get(i));
                compress.set(i, true);
                objStreams.set(i, true);                
            }
            CIntArrayEx errorCodes= new CIntArrayEx(length);
            OZList<string> errorMsgs= new OZList<string>(length);
			int nOKCount = length;
			OZList<CJDataInputStream> itemStreams = getItemsEx(0, ref nOKCount, itemIDs, modifiedTimes, compress, objStreams, errorCodes, errorMsgs,null, _strBaselineDatetime);
			for (int i=0; i<length; ++i)
			{
                // The null test is on the whole message list, so an entry is logged whenever its
                // code is not SUCCESS, even if its message is null.
                if (errorMsgs != null && errorCodes.get(i) != (int)ErrorCode.SUCCESS)
                {
                    OZLogger.SEND_ERROR("[" + errorCodes.get(i) + "]" + errorMsgs.get(i));
                }

                _rtnModifiedTimes.set(i, modifiedTimes.get(i));
			}

			return itemStreams;
		}

		/// <summary>
		/// Overload that passes an empty baseline datetime.
		/// </summary>
		public OZList<CJDataInputStream> getOZDataInfo_streams2(OZList<string> _itemNames, CIntArrayEx _itemTypes, OZList<string> _categoryNames, CLongArrayEx _rtnModifiedTimes)
		{
            return getOZDataInfo_streams2(_itemNames, _itemTypes, _categoryNames, _rtnModifiedTimes, "");
        }
        /// <summary>
        /// Same as getOZDataInfo_streams, plus one ODI cache key per item, which marks the request
        /// partial. A failed entry is logged only when its message is non-null and its code is not
        /// SUCCESS.
        /// </summary>
        public OZList<CJDataInputStream> getOZDataInfo_streams2(OZList<string> _itemNames, CIntArrayEx _itemTypes, OZList<string> _categoryNames, CLongArrayEx _rtnModifiedTimes,string _strBaselineDatetime)
		{
            int tempLength = _itemNames.GetCount();
            OZList<string> categoryArray = new OZList<string>(tempLength);
            OZList<string> itemKeyArray = new OZList<string>(tempLength);
            for (int i = 0; i < tempLength; ++i)
            {
                String strCategoryName = checkCategoryName(_categoryNames.get(i));
                categoryArray.set(i, strCategoryName);
                itemKeyArray.set(i, makeLocalCacheKey(strCategoryName, _itemNames.get(i), true));
            }

			int length = _itemNames.GetCount();
            OZList<string> itemIDs= new OZList<string>(length);
            CLongArrayEx modifiedTimes= new CLongArrayEx(length);
            CBooleanArray compress = new CBooleanArray(length);
            CBooleanArray objStreams = new CBooleanArray(length);
            for (int i = 0; i < length; ++i)
            {
                itemIDs.set(i, makeNewItemID(checkCategoryName(_categoryNames.get(i)), _itemNames.get(i)));
                modifiedTimes.set(i, _rtnModifiedTimes.get(i));
                compress.set(i, true);
                objStreams.set(i, true);                
            }
            CIntArrayEx errorCodes= new CIntArrayEx(length);
            OZList<string> errorMsgs= new OZList<string>(length);
			int nOKCount = length;
            OZList<CJDataInputStream> itemStreams = getItemsEx(0, ref nOKCount, itemIDs, modifiedTimes, compress, objStreams, errorCodes, errorMsgs, itemKeyArray, _strBaselineDatetime);
            for (int i=0; i<length; ++i)
			{
                if (errorMsgs.get(i) != null && errorCodes.get(i) != (int)ErrorCode.SUCCESS)
                {
                    OZLogger.SEND_ERROR("[" + errorCodes.get(i) + "]" + errorMsgs.get(i));
                }

                _rtnModifiedTimes.set(i, modifiedTimes.get(i));
			}

			return itemStreams;
		}

         
        /// <summary>
        /// Normalizes the category, builds the full item ID, and asks the server whether that item
        /// exists.
        /// </summary>
        public bool hasItemInRepository(String _strItemName, int _itemType, String _strCategoryName)
        {
           return hasTheItemEx(makeNewItemID(checkCategoryName(_strCategoryName), _strItemName));
        }

		/// <summary>
		/// Returns the response's existence flag. Only an IOException is logged and wrapped; other
		/// exceptions propagate as they are.
		/// </summary>
		bool hasTheItemEx(String _itemID)
		{
			OZRepositoryRequestItem request = new OZRepositoryRequestItem();
			OZRepositoryResponseItem response = null;
			try
			{
				connect();

				setUserInMessage(request);
				request.setCPType(32);
				request.setiID(_itemID);

				broker.sendMessage(request);
				response = (OZRepositoryResponseItem)broker.receiveMessage();

				return response.isExists();
			}
			catch (java.io.IOException e)
			{
                OZLogger.SEND_ERROR("Error occured during get Items " + e);
				throw new OZCPException(e);
			}
		}
        /// <summary>
        /// Unlike the other lookups, _categoryID is used without checkCategoryName. A category
        /// "reports" with item "a" gives "reports/a", with no leading slash. The returned value is
        /// the ID from the server's item info, not the one built here.
        /// </summary>
        public String getItemId(String _strItemName, int _itemType, String _categoryID)
        {
            OZItemInfo itemInfo = getItemInfoEx(makeNewItemID(_categoryID, _strItemName));
			return itemInfo.GetItemID();
        }

        /// <summary>
        /// Asks the server for one item's info by full ID and returns the response's item info
        /// object.
        /// </summary>
        public OZItemInfo getItemInfoEx(String _itemID)
		{
			OZRepositoryRequestItem request = new OZRepositoryRequestItem();
			OZRepositoryResponseItem response = null;
			try
			{
				connect();

				setUserInMessage(request);
				request.setCPType(64);
				request.setiID(_itemID);

				broker.sendMessage(request);
				response = (OZRepositoryResponseItem)broker.receiveMessage();

				return response.getItemInfoImpl();
			}
			catch (java.io.IOException e)
			{
                OZLogger.SEND_ERROR("Error occured during get Items " + e);
				throw new OZCPException(e);
			}
		}

        /// <summary>
        /// Deletes one item with its destroy flag set to true and an empty comment. A failure is
        /// only logged when its message is non-null and its code is not SUCCESS. The per-item
        /// success flags from deleteItemEx are discarded.
        /// </summary>
        public void deleteItem(String _itemID)
		{
            int length = 1;
			CIntArrayEx errorCode= new CIntArrayEx(length);
            OZList<string> errorMsg= new OZList<string>(length);

            deleteItemEx(new OZList<string>(1, _itemID), new CBooleanArray(1, true), "", errorCode, errorMsg);

			if (errorMsg.get(0) != null && errorCode.get(0) != (int)ErrorCode.SUCCESS)
			{
				OZLogger.SEND_ERROR("[" + errorCode.get(0) + "]" + errorMsg.get(0));
			}
		}
		
		/// <summary>
		/// The category path itself serves as the category ID, so it is returned as given with no
		/// server call.
		/// </summary>
		public string getCategoryId(String _strCategoryPath)
		{
            return _strCategoryPath;
		}

		/// <summary>
		/// Creates the category under the root "/".
		/// </summary>
		public string createCategory(String _strCategoryName)
		{
			return createCategory(_strCategoryName, "/");
		}

		/// <summary>
		/// The root "/" needs no server call and is returned directly. Otherwise one name and
		/// parent are sent as one-element lists, and the first category ID in the response is
		/// returned.
		/// </summary>
		public string createCategory(String _strCategoryName, String _parentCategoryID)
		{
            if(StringUtil.equals(_strCategoryName, "/"))
            {
                return "/";
            }

			int length = 1;
			CIntArrayEx errorCode= new CIntArrayEx(length);
            OZList<string> errorMsg= new OZList<string>(length);
			
			OZList<string> newCategoryID = createCategoryEx(new OZList<string>(1, _strCategoryName), new OZList<string>(1, _parentCategoryID), "", errorCode, errorMsg);

			return newCategoryID.get(0);
		}

        /// <summary>
        /// Creates one compressed item from the given stream, with the description, category ID and
        /// comment. Failures are logged when the message is non-null and the code is not SUCCESS.
        /// The first item ID from the response is returned either way.
        /// </summary>
        public string createItem(String _strItemName, int _itemType, String _strItemDescription, String _categoryID, String _comment, CJDataInputStream _jdis, int _nItemSize)
        {
            int length = 1;
            CIntArrayEx errorCode= new CIntArrayEx(length);
            OZList<string> errorMsg = new OZList<string>(length);
            String itemID = createItemEx(new OZList<string>(1, _strItemName),new OZList<string>(1, _strItemDescription),new OZList<string>(1, _categoryID),
                new CBooleanArray(1, true), new OZList<CJDataInputStream>(1, _jdis), _comment, errorCode, errorMsg).get(0);

			if (errorMsg.get(0) != null && errorCode.get(0) != (int)ErrorCode.SUCCESS)
			{
				OZLogger.SEND_ERROR("[" + errorCode.get(0) + "]" + errorMsg.get(0));
			}

            return itemID;
        }

        /// <summary>
        /// Sends a batch item creation: names, descriptions, category IDs, compress flags and
        /// streams are parallel lists indexed alike. The server's error codes and messages are
        /// copied into the caller's arrays, and the new item IDs are returned.
        /// </summary>
        OZList<string> createItemEx(OZList<string> _pItemNames, OZList<string> _pDescriptions, OZList<string> _pCategoryIDs,
			CBooleanArray _pIsCompress, OZList<CJDataInputStream> _pItemStreams, string _strComment, CIntArrayEx _pErrorCodes, OZList<string> _pErrorMsgs) 
		{
			OZRepositoryRequestItem request = new OZRepositoryRequestItem();
			OZRepositoryResponseItem response = null;

			try 
			{
				connect();
				
				setUserInMessage(request);

				request.setCPType(1);
				request.setiNames(_pItemNames);
				request.setiDescs(_pDescriptions);
				request.setcIDs(_pCategoryIDs);
				request.setCompress(_pIsCompress);
				request.setiComment(_strComment);
				request.setItemStreams(_pItemStreams);

				broker.sendMessage(request);
				response = (OZRepositoryResponseItem)broker.receiveMessage();

				_pErrorCodes.Copy(response.getErrorCode());
				_pErrorMsgs.Copy(response.getErrorMsg());
				return response.getItemIDs();
			}
			catch (java.io.IOException e)
			{
                OZLogger.SEND_ERROR("Error occured during get Items " + e);
				throw new OZCPException(e);
			}			
		}
		
		/// <summary>
		/// Sends a batch category creation with the names and parent IDs converted to vectors. It
		/// returns the category IDs from the response.
		/// </summary>
		OZList<string> createCategoryEx(OZList<string> _pCategoryNames, OZList<string> _pParentCategoryIDs,
			string _strComment, CIntArrayEx _pErrorCodes, OZList<string> _pErrorMsgs) 
		{
			OZRepositoryRequestCategory request = new OZRepositoryRequestCategory();
			OZRepositoryResponseCategory response = null;

			try 
			{
				connect();
				
				setUserInMessage(request);

				request.setCPType(2);
				request.setcNames(new vector<string>(_pCategoryNames));
				request.setpcIDs(new vector<string>(_pParentCategoryIDs));
				request.setcComment(_strComment);
	            
				broker.sendMessage(request);
				response = (OZRepositoryResponseCategory)broker.receiveMessage();

				_pErrorCodes = response.getErrorCode();
				_pErrorMsgs = response.getErrorMsg();
				return response.getcIDs();
			}
			catch (java.io.IOException e)
			{
                OZLogger.SEND_ERROR("Error occured during get Items " + e);
				throw new OZCPException(e);
			}			
		}


		/// <summary>
		/// Sends a batch deletion of the given item IDs with parallel destroy flags. It copies the
		/// server's error codes and messages into the caller's arrays and returns the per-item
		/// success flags.
		/// </summary>
		CBooleanArray deleteItemEx(OZList<string> _pItemIDs, CBooleanArray _pIsDestorys, string _strComment, CIntArrayEx _pErrorCodes, OZList<string> _pErrorMsgs) 
		{
			OZRepositoryRequestItem request = new OZRepositoryRequestItem();
			OZRepositoryResponseItem response = null;

			try 
			{
				connect();
				
				setUserInMessage(request);

				request.setCPType(4);
				request.setiIDs(_pItemIDs);
				request.setDestorys(_pIsDestorys);
				request.setiComment(_strComment);
	            
				broker.sendMessage(request);
				response = (OZRepositoryResponseItem)broker.receiveMessage();

				_pErrorCodes.Copy(response.getErrorCode());
				_pErrorMsgs.Copy(response.getErrorMsg());
				return response.isSuccessables();
			}
			catch (java.io.IOException e)
			{
                OZLogger.SEND_ERROR("Error occured during ACCESS_DELETE_ITEM " + e);
				throw new OZCPException(e);
			}			
		}

        /// <summary>
        /// Joins a category path and an item name without adding a leading slash itself, so callers
        /// normalize the category first. "/" with "a" gives "/a"; "/r" with "a" gives "/r/a".
        /// </summary>
        public static String makeNewItemID(String _strCategoryPath, String _strItemName)
        {
            if (StringUtil.equals(_strCategoryPath, "/"))
            {
                return _strCategoryPath + _strItemName;
            }
            else 
            {
                return _strCategoryPath + "/" + _strItemName;
            }
        }

        /// <summary>
        /// Null or empty becomes the root "/". A name longer than one character without a leading
        /// slash gets one, so "reports" becomes "/reports". A single character such as "r" is
        /// returned unchanged, and so is anything already starting with "/".
        /// </summary>
        public static String checkCategoryName(String strCategoryName)
        {
            if (strCategoryName == null || StringUtil.equals("",strCategoryName))
            {
                return "/";
            }
            else if(StringUtil.length(strCategoryName) > 1 && strCategoryName.StartsWith("/") == false)
            {
                return "/" + strCategoryName;
            }

            return strCategoryName;
        }

        /// <summary>
        /// Builds the pattern "ozcache{m_url}/{m_ip}:{m_port}@{category}/{item}&amp;{flag}" from
        /// the base channel's connection fields. String.Format writes the bool as "True" or
        /// "False". The whole key is then URL-encoded, so ODI and non-ODI keys for the same item
        /// stay distinct.
        /// </summary>
        public String makeLocalCacheKey(string _strCategoryName, string _strItemName, bool _bIsODI)
        {
            String strTempName = "";
            strTempName = String.Format("ozcache{0}/{1}:{2}@{3}/{4}&{5}", m_url, m_ip, m_port, checkCategoryName(_strCategoryName), _strItemName, _bIsODI);
            strTempName = URLUtil.URLEncode(strTempName);
            return strTempName;
        }
	}

	/// <summary>
	/// Holds version details reported by the server. The reserved field is neither initialized,
	/// read nor written.
	/// </summary>
	class VersionInfo
	{
		public string osName;
		public string osVersion;
        public string javaVendor;
        public string javaVersion;
        public string oZServerVersion;
        public string cPRelease;
        public int cPProtocol;
        public string dMRelease;
        public int dMStreaming;
        public string reserved;
        
        /// <summary>
        /// Strings start empty and the two int fields start at -1 until read fills them.
        /// </summary>
        public VersionInfo()
		{
            osName = "";
			osVersion = "";
            javaVendor = "";
            javaVersion = "";
            oZServerVersion = "";
            cPRelease = "";
            cPProtocol = -1;
            dMRelease = "";
            dMStreaming = -1;
		}

		/// <summary>
		/// Reads seven strings and two ints in exactly the order that write produces. Changing
		/// either method alone breaks the stream format.
		/// </summary>
		public void read(CJDataInputStream ins){
			osName = ins.readString();
			osVersion = ins.readString();
            javaVendor = ins.readString();
            javaVersion = ins.readString();
            oZServerVersion = ins.readString();
			cPRelease = ins.readString();
			cPProtocol = ins.readInt();
            dMRelease = ins.readString();
            dMStreaming = ins.readInt();
		}

		/// <summary>
		/// Writes the fields in the same order that read expects: the strings, then cPProtocol
		/// after cPRelease, and dMStreaming last.
		/// </summary>
		public void write(CJDataOutputStream os){
			os.writeString(osName);
			os.writeString(osVersion);
            os.writeString(javaVendor);
            os.writeString(javaVersion);
            os.writeString(oZServerVersion);
            os.writeString(cPRelease);
			os.writeInt(cPProtocol);
            os.writeString(dMRelease);
            os.writeInt(dMStreaming);
		}

        /// <summary>
        /// Prints every serialized field between banner lines through the logger alias.
        /// </summary>
        public void printVersionInfo()
        {
            OZLogger.println("+++++++++++++Versions++++++++++++++");
            OZLogger.println("  osName :   " + osName);
            OZLogger.println(" osVersion  :   " + osVersion);
            OZLogger.println(" javaVendor  :   " + javaVendor);
            OZLogger.println("  javaVersion :   " + javaVersion);
            OZLogger.println("   OZServerVersion:   " + oZServerVersion);
            OZLogger.println("   CPRelease:   " + cPRelease);
            OZLogger.println(" CPProtocol  :   " + cPProtocol);
            OZLogger.println("  DMRelease :   " + dMRelease);
            OZLogger.println("  DMStreaming :   " + dMStreaming);

            OZLogger.println("+++++++++++++++++++++++++++++++++++");
        }
	}

    /// <summary>
    /// List of long values used for modified times. Each constructor forwards to the matching
    /// OZList&lt;long&gt; constructor, including sized, filled, array and sequence forms.
    /// </summary>
    internal class CLongArrayEx : OZList<long>
    {
        public CLongArrayEx(){}
        public CLongArrayEx(int initialSize) : base(initialSize) { }
        public CLongArrayEx(int initialSize, long defaultValue) : base(initialSize, defaultValue) { }
        public CLongArrayEx(long[] initialArray) : base(initialArray) { }
        public CLongArrayEx(OZList<long> source) : base(source) { } 
        public CLongArrayEx(IEnumerable<long> source) : base(source) { }
    }
}
