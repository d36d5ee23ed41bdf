/*
 * Keeps a registry of OZDataInfo entries and turns them into report data modules in one of three
 * ways: reading a prebuilt module from a report package's shared file, asking OZFrameDMAPI to
 * fetch one from a server, or parsing XML, JSON or delimited text into a VirtualIDataModule.
 * Callers register each entry with retrieveOZDataInfo first. Nearly every lookup by key throws
 * OZDataManagerException for a key that was never registered. Server-bound paths build a fresh
 * OZFrameDMAPI per call, give it the viewer handle, and configure its connection from the entry's
 * bind type or from an explicit URL. The static builders share one pattern: declare an
 * OZDataSetGroup with field metadata per data set, attach OZDataSetOZText writers on the module's
 * XLtq() stream, fill one value per field per record, and recurse from master sets into their
 * detail sets.
 */
using System;
using oz.api;
using common.io;
using oz.cframework.cp.message;
using oz.client;
using oz.client.util;
using StdLib = zyuZ;
using IDataModule = ReportDataModule;
using OZDataModule = HCDataModuleFactory;
using VirtualIDataModule = DataModuleBase;
using VirtualDataModule = DataModuleFactory;
using GeneralDataModuleAccessor = DataModuleConverter;
using IMetaSet = MetaSet;
using IDataSet = InputDataSet;
using OZDataSetStore = InputDataSetFactory;
using OZDataSetOZText = ByteArrayDataSet;
using DataFieldInfoPackage = OZDataField;
using DataSetPosInfo = PGPosition;
using OZRepositoryAgent = zkjZ;
using OZReportPackageInfo = OZWPFViewer_Lib.OZPFile;
using JSONArray = JsonArray;
using JSONTokener = JSONParser;

namespace oz.cframework.cp.client
{
/// <summary>
/// Title:        ObjectReport
/// Description:  This is to manage ObjectResult data.
/// </summary>
internal class OZDataManager
{
	/// <summary>
	/// Bind types that retrieveOZDataInfo stores on each OZDataInfo. setConnectionInfo branches
	/// only on REMOTE_BIND, and every other value gets the local default connection.
	/// </summary>
	public const int LOCAL_BIND = 1;
	public const int REMOTE_BIND = 2;
	public const int SDM_BIND = 3;
	public const int DUMMY_BIND = 4;
	public const System.String s_strFXODIKey = "_OZData_";
	public const System.String s_strGFXODIKey = "_OZGlobal_";
	
	/// <summary>
	/// Repository agent used for package lookups, for the extra category folder (XbFq()) tried
	/// first when searching shared files, and for the server parameter map filled after login. The
	/// server fetches in getHCDataModule read its xhlbQ member without a null test, so it must be
	/// set before those run.
	/// </summary>
	public OZRepositoryAgent m_pRepositoryAgent;
	/// <summary>
	/// When set, GetOzpInfo returns this package for any path without consulting the repository
	/// agent.
	/// </summary>
	protected OZReportPackageInfo m_pOZP;
	/// <summary>
	/// Handle passed to every OZFrameDMAPI this class creates.
	/// </summary>
	protected System.Object m_hWndViewer;
	private bool m_bIgnoreNullData;
	private System.String m_strTempFolder;
	private oz.client.util.TimeZone m_timezone;
	private JSEventHandler m_pJSHandler;
	/// <summary>
	/// Identifier passed with each OZFrameDMAPI data request and each OzStd shared-module call.
	/// </summary>
	protected int m_nID;
	private System.String m_strBaselineDatetime = "";
	/// <summary>
	/// Registry of data info entries keyed by getKey(). Lookups by key report an unknown key with
	/// OZDataManagerException, except GetItemName, which returns an empty string.
	/// </summary>
	private HashMap<System.String, OZDataInfo> m_ODIW_Hash = new HashMap<System.String, OZDataInfo>();
	/// <summary>
	/// Thread index recorded per request key: the hash key for threaded server fetches, and the ODI
	/// key plus '|' for FX fetches.
	/// </summary>
	protected HashMap<System.String, int> m_ThreadIndex_Hash = new HashMap<System.String, int>();
	
	public void SetViewerHandle(System.Object hwnd)
	{
		m_hWndViewer = hwnd;
	}
	
	public System.Object GetViewerHandle()
	{
		return m_hWndViewer;
	}
	
	public OZDataManager()
	{
		m_bIgnoreNullData = true;
		m_strTempFolder = "";
		m_timezone = oz.client.util.TimeZoneUtil.getDefault();
	}
	
	public void  setRepositoryAgent(OZRepositoryAgent pRepositoryAgent)
	{
		this.m_pRepositoryAgent = pRepositoryAgent;
	}
	
	/// <summary>
	/// Client ODI Key Ring
	/// </summary>
	/// <param name="odi"></param>
	
	public void  retrieveOZDataInfo(OZDataInfo odi, int bind_type)
	{
		// The bind type is stored on the entry itself, so setConnectionInfo later chooses the
		// connection style from the entry, not from this manager.
		odi.bind_type = bind_type;
		m_ODIW_Hash.put(odi.getKey(), odi);
	}
	
	/// <summary>
	/// Client ODI Get Ring
	/// </summary>
	/// <param name="odi_key"></param>
	/// <returns></returns>
	
	public OZDataInfo getOZDataInfo(System.String odi_key)
	{
		if (!m_ODIW_Hash.containsKey(odi_key))
			throw new OZDataManagerException("ODI named '" + odi_key + "' not found.");
		
		return m_ODIW_Hash.get(odi_key);
	}

	/// <summary>
	/// Client ODI Get Ring
	/// </summary>
	/// <param name="odi_rc">ODI Object</param>
	/// <param name="doForceRefresh"></param>
	/// <returns></returns>
	
	public FrameworkRequestDataModule GetDataRequest(OZDataInfo odi_rc, bool doForceRefresh, OZList<System.String> invalidDataset, OZList<MaxRowInfo> maxList)
	{
		System.String categoryName = odi_rc.getCategory();
		// The category is forced to start with '/', but only when it is longer than one character.
		// For example, 'sales' becomes '/sales', while 'a' or an empty category is left as given.
		if (categoryName.Length > 1 && categoryName[0] != '/')
		{
			categoryName = "/" + categoryName;
		}
		FrameworkRequestDataModule request_object = new FrameworkRequestDataModule();
		// The request type and item type codes are fixed for an ODI data request. The DM, cached
		// DM and fetch types are converted from the entry's strings through
		// OZDataModuleType.StringToConst.
		request_object.setType(380);
		request_object.setItemName(odi_rc.getName());
		request_object.setItemType(10000);
		request_object.setCategoryName(categoryName);
		request_object.setParameters(odi_rc.getAllParameter());
		request_object.setCompress(odi_rc.getDoCompress());
		request_object.setForceRefresh(doForceRefresh);
		request_object.setDMType(OZDataModuleType.StringToConst(odi_rc.getClientDMType()));
		request_object.setCachedDMType(OZDataModuleType.StringToConst(odi_rc.getServerDMType()));
		request_object.setFetchType(OZDataModuleType.StringToConst(odi_rc.getFetchType()));
		request_object.setInvalidDataSetList(invalidDataset);
		request_object.setMaxRow(maxList);
		
		return request_object;
	}

	/// <summary>
	/// Client ODI Get Ring
	/// </summary>
	/// <param name="odi_rc">ODI Object</param>
	/// <returns></returns>
	
	public FrameworkRequestDataModule GetHCUSDMRequest(OZDataInfo odi_rc, System.String fileName, System.String categoryName)
	{
		categoryName = odi_rc.getCategory();
		// Same '/' normalization as GetDataRequest, applied to the entry's own category.
		if (categoryName.Length > 1 && categoryName[0] != '/')
		{
			categoryName = "/" + categoryName;
		}
		FrameworkRequestDataModule request_object = new FrameworkRequestDataModule();
		// Shared-data request: the item is the given file name, and compression is always on.
		request_object.setType(382);
		request_object.setItemName(fileName);
		request_object.setItemType(20002);
		request_object.setCategoryName(categoryName);
		request_object.setCompress(true);
		
		return request_object;
	}
	/// <summary>
	/// Cache 에서 ObjectReport 인스턴스를 찾아서 반환한다.
	/// </summary>
	/// <param name="strPath">Cache에 들어있는 ObjectReport의 path</param>
	/// <returns></returns>
	
	private OZReportPackageInfo GetOzpInfo(System.String strPath)
	{
		// A fixed package takes precedence over the agent. With neither, null is returned, and
		// getHCDataModule then falls back to a server fetch.
		if (m_pOZP != null)
			return m_pOZP;
		
		if (m_pRepositoryAgent == null)
			return null;
		return m_pRepositoryAgent.GetOzpInfo(strPath);
	}
	
	public void  setTimeZone(oz.client.util.TimeZone timezone)
	{
		m_timezone = timezone;
	}
	
	public oz.client.util.TimeZone getTimeZone()
	{
		return m_timezone;
	}
	
	public void  SetIgnoreNullData(bool b)
	{
		m_bIgnoreNullData = b;
	}
	
	public void  SetTempFolder(System.String s)
	{
		m_strTempFolder = s;
	}
	
	/// <summary>
	/// Client DataBinding request
	/// </summary>
	/// <returns></returns>
	public IDataModule getHCUSDM(System.String odi_key, System.String fileName, System.String categoryName)
	{
		OZDataInfo odi_rc;
		
		// An unknown key throws before any API object is created.
		if (!m_ODIW_Hash.TryGetValue(odi_key, out odi_rc))
			throw new OZDataManagerException(("ODI named '" + odi_key + "' not found."));
		
		OZFrameDMAPI api;
		api = new OZFrameDMAPI();
		api.SetViewerHandle(m_hWndViewer);
		setConnectionInfo(odi_rc, api);
		
		IDataModule ret;
		// Entries marked for disconnected cache use getHCUSDM2. Either way the API result is
		// returned as is, null included.
		if (odi_rc.getDisconnectCache())
		{
			ret = api.getHCUSDM2(fileName, categoryName);
		}
		else
		{
			ret = api.getHCUSDM(fileName, categoryName);
		}
		if (ret != null)
		{
			return ret;
		}
		else
		{
			return null;
		}
	}
	
	/// <summary>
	/// Builds a key fragment from master row indexes by walking the list backward and prepending
	/// each index with a leading comma. For example, [3, 7] gives ',3,7', and an empty list gives
	/// ''.
	/// </summary>
	private System.String makeMstRowIdxKey(IntArrayList mstRowIdxs)
	{
		System.String keyValue = "";
		if (!mstRowIdxs.isEmpty())
		{
			for (int c = mstRowIdxs.GetCount() - 1; c >= 0; c--)
			{
				keyValue = "," + StdLib._toString<int>(mstRowIdxs.get(c)) + keyValue;
			}
		}
		return keyValue;
	}
	
	/// <summary>
	/// Joins five parts with '|': ODI key, data set name, master row fragment, parameter string,
	/// and a trailing part that is always empty. For key 'K', no set name, no master rows and
	/// parameters 'P', the result is 'K|||P|'. An empty strODIParams is replaced by the entry's own
	/// parameter string.
	/// </summary>
	private System.String getDSrcHashKey(OZDataInfo odi_rc, System.String dataset_name, IntArrayList mstRowIdxs, System.String strODIParams)
	{
		System.String odi_Key = odi_rc.getKey();
		System.String dsetKey = "";
		dsetKey = makeMstRowIdxKey(mstRowIdxs);
		System.String paramKey = "";
		if (StdLib.isEmpty(strODIParams))
		{
			strODIParams = odi_rc.getAllParameter().GetParamString();
		}
		System.String temp_hashKey = odi_Key + "|" + dataset_name + "|" + dsetKey + "|" + strODIParams + "|" + paramKey;

		return temp_hashKey;
	}
	
	/// <summary>
	/// Resolves a data module for a registered entry. When a report package is available, the
	/// module comes only from a shared file inside it. Otherwise it comes from a shared temp module
	/// or from a server fetch, which may also write a shared file. Failures surface as
	/// OZDataManagerException.
	/// </summary>
	public IDataModule getHCDataModule(System.String odi_key, bool doForceRefresh, OZList<System.String> invalidDataset, OZList<MaxRowInfo> maxrow, int docIndex)
	{
		IDataModule oz_idm = null;

		if (!m_ODIW_Hash.containsKey(odi_key))
			throw new OZDataManagerException(("ODI named '" + odi_key + "' not found."));

		OZDataInfo pDataInfo = m_ODIW_Hash.get(odi_key);
		
		ParameterMap allParams = pDataInfo.getAllParameter();
		System.String strODIParams = allParams.GetParamString();

		IntArrayList mstRowIdxs = new IntArrayList();
		// Hash key for the whole entry: no data set name, no master rows, and the entry's current
		// parameters.
		System.String hash_key = getDSrcHashKey(pDataInfo, "", mstRowIdxs, strODIParams);
		
		System.String strPath = pDataInfo.GetOZURLInfo().strOZPFilePath;
		OZReportPackageInfo pOzpInfo = GetOzpInfo(strPath);

		if (pOzpInfo != null)
		{
			// Shared files are named by the hashed key plus '.o~j'. Up to three key forms are
			// tried, each first under the agent's XbFq() folder joined with the category, then
			// under the bare category.
			System.String content_key = OzStd.GetHashCodeString(hash_key);

			System.String actual_filename = content_key + ".o~j";

			SharedFileStream sfs = new SharedFileStream();
			bool find = false;

			if (!find && m_pRepositoryAgent != null)
			{
				find = pOzpInfo.GetFile(m_pRepositoryAgent.XbFq() + "/" + pDataInfo.getCategory(), actual_filename, ref sfs);
			}
			if (!find)
			{
				find = pOzpInfo.GetFile(pDataInfo.getCategory(), actual_filename, ref sfs);
			}
			
			if (!find)
			{
				// Second form: the ODI key segment is replaced by the entry name, so 'K|||P|'
				// becomes 'Name|||P|' before hashing.
				hash_key = StdLib.Replace(hash_key, pDataInfo.getKey() + "|", pDataInfo.getName() + "|");
				
				System.String aliasHashCode = OzStd.GetHashCodeString(hash_key);
				
				actual_filename = aliasHashCode + ".o~j";
				
				if (!find && m_pRepositoryAgent != null)
				{
					find = pOzpInfo.GetFile(m_pRepositoryAgent.XbFq() + "/" + pDataInfo.getCategory(), actual_filename, ref sfs);
				}
				if (!find)
				{
					find = pOzpInfo.GetFile(pDataInfo.getCategory(), actual_filename, ref sfs);
				}
			}
			
			if (!find)
			{
				// Third form: every '|' is removed from the name-based key, giving 'NameP' in the
				// example above. If this form also fails, an exception is thrown.
				hash_key = StdLib.Replace(hash_key, "|", "");

				System.String plainHashCode = OzStd.GetHashCodeString(hash_key);

				actual_filename = plainHashCode + ".o~j";
				
				if (!find && m_pRepositoryAgent != null)
				{
					find = pOzpInfo.GetFile(m_pRepositoryAgent.XbFq() + "/" + pDataInfo.getCategory(), actual_filename, ref sfs);
				}
				if (!find)
				{
					find = pOzpInfo.GetFile(pDataInfo.getCategory(), actual_filename, ref sfs);
				}
				
				if (!find)
				{
					throw new OZDataManagerException(("This Shared File for [" + odi_key + "] is not HCDataModule"));
				}
			}

			int byteSize;
			// A zero-length file skips reading and leaves oz_idm null, which is what the method
			// then returns.
			if ((byteSize = sfs.GetLength()) > 0)
			{
				sfs.position(0);
				java.io.ByteArrayInputStream pShareMemConnection = new java.io.ByteArrayInputStream(sfs.GetBuffer(), 0, sfs.size());
				
				CJDataInputStream dIn = new CJDataInputStream(pShareMemConnection);
				try
				{
					// The leading string is read only to advance the stream. The boolean after it
					// tells whether a data module follows.
					dIn.readString();
					
					bool hasIDM = dIn.readBoolean();
					if (hasIDM)
					{
						// The stored module is read into a virtual module and copied into a new HC
						// module by the converter. InitBatchReportStream receives the virtual
						// module after the copy.
						VirtualIDataModule idmv = VirtualDataModule.GetInstance(1); //read
						idmv.Read(dIn);
						
						IDataModule newIdm = OZDataModule.GetInstance(1);
						GeneralDataModuleAccessor dma = new GeneralDataModuleAccessor(idmv, newIdm);
						dma.Convert();
						newIdm.InitBatchReportStream(idmv);
						return newIdm;
					}
					else
					{
						throw new OZDataManagerException(("This Shared File for [" + odi_key + "] is not HCDataModule"));
					}
				}
				catch (java.io.IOException e)
				{
					throw new OZDataManagerException(e);
				}
			}
		}
		else
		{
			try
			{
				// Client-only entries are never fetched, so null is returned for them.
				if (pDataInfo.IsClientOnly())
				{
					oz_idm = null;
				}
				else
				{
					bool tempOnly = false;
					bool findeable = false;
					// The shared-data flags apply only when there is no framework URL.
					// getUseSharedData sets tempOnly, and findeable is true when either
					// shared-data flag is set. findeable decides whether hash_key is passed to
					// getDataModule and whether a shared file is written afterwards.
					if (StdLib.isEmpty(pDataInfo.getFrameWorkURL()))
					{
						tempOnly = pDataInfo.getUseSharedData();
						findeable = tempOnly || pDataInfo.getCreateSharedData();
					}
					// Under the server API both flags are cleared, so there is no temp lookup, no
					// key passing and no shared file creation.
					if (OZReportAPI.isServerAPI())
					{
						tempOnly = false;
						findeable = false;
					}
					if (tempOnly)
					{
						// With tempOnly, the module comes straight from OzStd by hash key, and no
						// connection is made.
						return OzStd.GetHCDataModule(hash_key, m_nID);
					}

					OZFrameDMAPI api = new OZFrameDMAPI();
					api.SetViewerHandle(m_hWndViewer);

					System.String user_pool = null;
					// An explicit framework URL connects by URL with user pool 'default'.
					// Otherwise the connection follows the entry's bind type through
					// setConnectionInfo.
					if (!"".Equals(pDataInfo.getFrameWorkURL()))
					{
						api.setConnectionInfo(pDataInfo.getFrameWorkURL(), "", "", false);
						user_pool = "default";
					}
					else
					{
						setConnectionInfo(pDataInfo, api);
					}
					// For fetch type constant 16 outside the server API, SetBindingStateWithSTART
					// is called on the entry's existing data module with the invalid data set
					// list. That module is then passed to the threaded getDataModule overload, and
					// the thread index is stored under the hash key.
					if (!OZReportAPI.isServerAPI() && System.String.Equals(pDataInfo.getFetchType(), OZDataModuleType.ConstToString(16)))
					{
						oz_idm = pDataInfo.GetDataModule();
						oz_idm.SetBindingStateWithSTART(invalidDataset);
						int threadIndex = - 1;
						oz_idm = api.getDataModule(m_nID, threadIndex, pDataInfo.getName(), pDataInfo.getCategory(), allParams, pDataInfo.getDoCompress(), doForceRefresh, OZDataModuleType.StringToConst(pDataInfo.getClientDMType()), OZDataModuleType.StringToConst(pDataInfo.getFetchType()), invalidDataset, maxrow, OZDataModuleType.StringToConst(pDataInfo.getServerDMType()), oz_idm, docIndex, findeable?hash_key:"", user_pool, m_pRepositoryAgent.xhlbQ);
						m_ThreadIndex_Hash.put(hash_key, threadIndex);
					}
					else
					{
						oz_idm = api.getDataModule(m_nID, pDataInfo.getName(), pDataInfo.getCategory(), allParams, pDataInfo.getDoCompress(), doForceRefresh, OZDataModuleType.StringToConst(pDataInfo.getClientDMType()), OZDataModuleType.StringToConst(pDataInfo.getFetchType()), invalidDataset, maxrow, OZDataModuleType.StringToConst(pDataInfo.getServerDMType()), docIndex, findeable?hash_key:"", user_pool, m_pRepositoryAgent.xhlbQ);
						// After a plain fetch, a shared file is written only when findeable is
						// true, the module is not null, and the client DM type maps to constant 1.
						// A failed write throws.
						if (findeable && oz_idm != null && OZDataModuleType.StringToConst(pDataInfo.getClientDMType()) == 1)
						{
							if (!OzStd.CreateSharedFile(hash_key, oz_idm, null, m_nID))
							{
								throw new OZDataManagerException("Error: Failed to create a shared file whose hash key is '" + hash_key + "'");
							}
						}
					}
				}
			}
			catch (System.Exception e)
			{
				// Any failure in this branch, including the OZDataManagerException thrown above,
				// is rewrapped with the original message.
				throw new OZDataManagerException(e, e.Message);
			}
		}
		
		return oz_idm;
	}
	
	/// <summary>
	/// Reads one virtual module from dIn and copies it into a new HC module. This is the same
	/// conversion used for shared files, but without the leading string and boolean those files
	/// carry.
	/// </summary>
	public IDataModule GetHCDataModule_Batch(CJDataInputStream dIn)
	{
		VirtualIDataModule idmv = VirtualDataModule.GetInstance(1); //read
		idmv.Read(dIn);
		IDataModule newIdm = OZDataModule.GetInstance(1);
		GeneralDataModuleAccessor dma = new GeneralDataModuleAccessor(idmv, newIdm);
		dma.Convert();
		newIdm.InitBatchReportStream(idmv);
		return newIdm;
	}
	
	/// <summary>
	/// Returns the data set registered under the decimal text of the alias id, creating it on first
	/// use. The group is chosen by index from the id's top byte, so 0x01000005 goes to group 1. A
	/// 'ByteArraySet' group gets store type 1; any other group gets store type 2. A new set starts
	/// with an empty position list and State 16.
	/// </summary>
	private IDataSet BuildDataSet(VirtualIDataModule idm, int nAliasID)
	{
		OZDataSetGroup idsGrp;
		IDataSet idsOut = idm.XKtq().Get(nAliasID + "");
		if (idsOut == null)
		{
			idsGrp = idm.GetDataSetGrp(nAliasID >> 24);
			int storeType;
			if (System.String.Equals(idsGrp.GetProtocolName(), "ByteArraySet"))
			{
				storeType = 1;
			}
			else
			{
				storeType = 2;
			}
			idsOut = OZDataSetStore.GetInstance(storeType);
			
			idsOut.SetUniqueName(nAliasID + "");
			idm.XKtq().Put(idsOut.XOtq(), idsOut);
			idsGrp.AddDataSet(idsOut);
			
			idsOut.SetRecordInfos(new OZList<DataSetPosInfo>());
			idsOut.State = 16;
		}
		return idsOut;
	}
	
	/// <summary>
	/// Reads flagged records until flag 21. Flag 16 reads the module address, 17 a group header, 18
	/// a body chunk for a data set, 19 sets a set's row count, and 20 a string that is skipped.
	/// Flag 26 throws 'binding error' after reading its four fields. Any other flag throws
	/// 'protocol error'.
	/// </summary>
	public IDataModule GetHCDataModule_Concurrent(CJDataInputStream pIn)
	{
		VirtualIDataModule vDM = VirtualDataModule.GetInstance(1); //read
		bool isEOD = false;
		OZDataSetGroup pGrp;
		IDataSet pDS;
		int nAliasID;
		int bodySize = 0;
		SharedFileStream vDSOut = new SharedFileStream();
		int nFlag;
		System.String strName;
		int nTotalSizeLeft, nReadCount, nOneReadSize;
		IDataModule newIdm;
		GeneralDataModuleAccessor dma;
		while (!isEOD)
		{
			nFlag = pIn.readByte() & 0xFF;
			switch (nFlag)
			{
				
				case 16:
					vDM.ReadAddress(pIn);
					break;
				
				case 17: 
					strName = pIn.readUTF2();
					pGrp = new OZDataSetGroup(strName);
					pGrp.ReadHeader(pIn, vDM.XKtq(), false);
					// The header is always read, keeping the stream position right, but a group
					// whose name already exists is not added again.
					if (vDM.GetDataSetGrp(strName) == null)
					{
						vDM.AddDataSetGrp(pGrp);
					}
					break;
				
				case 18: 
					nAliasID = pIn.readInt();
					pDS = BuildDataSet(vDM, nAliasID);
					// Each chunk's bytes are appended to the module's XLtq() stream, and its place
					// in the running body is recorded as (start offset, length). For example,
					// chunks of 100 and then 50 bytes are recorded as (0, 100) and (100, 50).
					nTotalSizeLeft = pIn.readInt();
					if (nTotalSizeLeft > 0)
					{
						pDS.SetRawDataSize(pDS.GetRawDataSize() + nTotalSizeLeft);
						bodySize += nTotalSizeLeft;
						nReadCount = 0;
						while (nReadCount < nTotalSizeLeft)
						{
							// Each read goes into vDSOut from position 0, and only the bytes just
							// read are written. A negative read count ends the chunk early, but
							// the recorded position still uses the announced size.
							vDSOut.setPosition(0);
							nOneReadSize = pIn.read(vDSOut, 0, nTotalSizeLeft - nReadCount);
							if (nOneReadSize < 0)
								break;
							nReadCount += nOneReadSize;
							if (nOneReadSize > 0)
							{
								vDSOut.setPosition(0);
								vDM.XLtq().write(vDSOut.GetBuffer(), 0, nOneReadSize);
							}
						}
						pDS.GetRecordInfos().add(new DataSetPosInfo(bodySize - nTotalSizeLeft, nTotalSizeLeft));
					}
					break;
				
				case 19: 
					nAliasID = pIn.readInt();
					pDS = BuildDataSet(vDM, nAliasID);
					// The row count equals the number of position entries that flag 18 recorded
					// for this set, one per non-empty chunk.
					pDS.SetRowCount(pDS.GetRecordInfos().size());
					break;

				case 20: 
					pIn.readUTF2();
					break;
				
				case 21: 
					// The summed chunk sizes become the body size before the module is converted.
					vDM.SetBodySize(bodySize);
					isEOD = true;
					break;
				
				case 26: 
					pIn.readInt();
					pIn.readUTF2();
					pIn.readInt();
					pIn.readUTF2();
					throw new CJIOException("binding error");
				
				default: 
					throw new CJIOException("protocol error");
				
			}
		}
		
		newIdm = OZDataModule.GetInstance(1);
		dma = new GeneralDataModuleAccessor(vDM, newIdm);
		dma.Convert();
		newIdm.InitBatchReportStream(vDM);
		return newIdm;
	}
	
	/// <summary>
	/// Fetches a module from a URL through a fresh API. The thread index is stored under the ODI
	/// key plus '|'.
	/// </summary>
	public IDataModule getFXDataModule(System.String odi_key, System.String strURL, ParameterMap parameters, int dmType, int docIndex, System.String enc, OZList<OZDataSet> pSets)
	{
		System.String temp_key = odi_key + "|";
		
		OZFrameDMAPI api;
		api = new OZFrameDMAPI();
		api.SetViewerHandle(m_hWndViewer);
		api.setConnectionInfo(strURL, "", "", false);
		int threadIndex = - 1;
		IDataModule idm = api.getFXDataModule(parameters, m_nID, threadIndex, dmType, docIndex, enc, pSets);
		m_ThreadIndex_Hash.put(temp_key, threadIndex);
		return idm;
	}
	
	public IDataModule getFXDataModule(System.String odi_key, byte[] pData, int nLength, int dmType, int docIndex, OZList<OZDataSet> pSets, ParameterMap _params)
	{
		System.String temp_key = odi_key + "|";
		
		OZFrameDMAPI api;
		api = new OZFrameDMAPI();
		api.m_bRunThread = false; //data binding start
		api.SetViewerHandle(m_hWndViewer);
		// The data comes from the buffer, so the connection is set with an empty URL and empty
		// credentials.
		api.setConnectionInfo("", "", "", false);
		int threadIndex = - 1;
		IDataModule idm = api.getFXDataModule(pData, nLength, m_nID, threadIndex, dmType, docIndex, pSets, _params);
		m_ThreadIndex_Hash.put(temp_key, threadIndex);
		return idm;
	}
	
	public int getFXType(byte[] pData, int nLength)
	{
		OZFrameDMAPI api;
		api = new OZFrameDMAPI();

		api.m_bRunThread = false; //no data binding start
		api.SetViewerHandle(m_hWndViewer);
		api.setConnectionInfo("", "", "", false);

		// Any exception from getFXType is swallowed and reported as -1.
		try
		{
			return api.getFXType(pData, nLength);
		}
		catch (System.Exception)
		{
		}
		
		return - 1;
	}
	
	/// <summary>
	/// ODI connection info(frameWorkURL)
	/// </summary>
	/// <param name="odi_key"></param>
	/// <param name="api"></param>
	public void  setConnectionInfo(System.String odi_key, OZAPIChannel api)
	{
		OZDataInfo odi;
		// Looks up the entry and delegates to the entry overload. An unregistered key throws.
		if (!m_ODIW_Hash.TryGetValue(odi_key, out odi))
		{
			throw new OZDataManagerException("ODI '" + odi_key + "' not registered!");
		}
		setConnectionInfo(odi, api);
	}
	
	/// <summary>
	/// ODI connection info
	/// </summary>
	/// <param name="odiw"></param>
	/// <param name="api"></param>
	public void  setConnectionInfo(OZDataInfo odiw, OZAPIChannel api)
	{
		// Only REMOTE_BIND entries that do not use a bare server connect to their own server:
		// server type 1 by IP and port, type 2 by URL. Other server types, other bind types, and
		// the bare-server case (if NOT_YET returns) all end with the local default connection as
		// guest.
		if (odiw.bind_type == REMOTE_BIND)
		{
			if (odiw.getUseBareServer())
			{
				StdLib.NOT_YET("syncBareServerOZDataInfo");
			}
			else
			{
				if (odiw.getServerType() == 1)
				{
					api.setConnectionInfo(odiw.getServerIP(), odiw.getServerPort(), odiw.getUser(), odiw.getPasswd(), false);
				}
				else if (odiw.getServerType() == 2)
				{
					api.setConnectionInfo(odiw.getServerURL(), odiw.getUser(), odiw.getPasswd(), false);
				}
				else
				{
					api.setConnectionInfo("127.0.0.1", SocketConnection.GetDefaultPort(), "guest", "guest");
					return ;
				}
				// With an agent, the USL is requested before login. After login, the server
				// parameters are merged into the agent's XlFq() map while the global OZCP cache
				// lock is held.
				if (m_pRepositoryAgent != null)
				{
					api.getUSL("", "", m_pRepositoryAgent.XkFq());
				}
				api.loginToServer();
				if (m_pRepositoryAgent != null)
				{
					lock (LoginInfo.global_OZCPCache())
					{
						m_pRepositoryAgent.XlFq().putAll(api.getUSLServerParams());
					}
				}
				return ;
			}
		}
		//any way not null.
		api.setConnectionInfo("127.0.0.1", SocketConnection.GetDefaultPort(), "guest", "guest");
	}
	
	public void  SetJSHandler(JSEventHandler pHandler)
	{
		m_pJSHandler = pHandler;
	}
	
	public JSEventHandler GetJSHandler()
	{
		return m_pJSHandler;
	}
	
	public System.String GetItemName(System.String strKey)
	{
		OZDataInfo odi;
		// Returns the raw, unhashed key that getHCDataModule starts from for this entry. It
		// returns an empty string when the key is unknown or maps to null.
		if (m_ODIW_Hash.TryGetValue(strKey, out odi))
		{
			if (odi != null)
			{
				IntArrayList mstRowIdxs = new IntArrayList();
				return getDSrcHashKey(odi, "", mstRowIdxs, "");
			}
		}
		return "";
	}
	
	/// <summary>
	/// 
	/// </summary>
	/// <param name="xpath"></param>
	/// <param name="pSets"></param>
	/// <param name="_params"></param>
	/// <returns></returns>
	public static VirtualIDataModule makeIDataModuleFromXMLData(oz.cframework.cp.client.xml.OZXPath xpath, OZList<OZDataSet> pSets, ParameterMap _params)
	{
		// Builds a virtual module from an XML document. The root may be wrapped in OZDATA or
		// DataSet, VER picks the record format, and an OZParam group is filled first. Then one
		// group is declared per data set, with records read from OZDATARESULT. Any exception is
		// reported through SEND_ERROR and rethrown as OZDataManagerException.
		try
		{
			// OZDATA is preferred, and DataSet is tried only when OZDATA is missing. With neither,
			// the given node is used as the root.
			oz.cframework.cp.client.xml.OZNode node0 = xpath.selectSingleNode("./OZDATA");
			if (node0 == null)
			{
				node0 = xpath.selectSingleNode("./DataSet");
				if (node0 != null)
				{
					xpath = node0.getCurrentNode();
				}
			}
			else
			{
				xpath = node0.getCurrentNode();
			}

			VirtualIDataModule tempDM = VirtualDataModule.GetInstance(1);
			tempDM.SetAddress("OZBINDEDDATAMODULE", 2040, "", 0);

			int nVersion = 1;
			System.String strVer = xpath.selectSingleNodeString("./VER");
			
			if (strVer != null)
			{
				// A missing VER keeps version 1, and any value below 1 is raised to 1. Only
				// version 2 changes how columns are read, in MakeDataSetFromXML.
				nVersion = StdLib._ttoi(strVer);
			}
			if (nVersion < 1)
			{
				nVersion = 1;
			}
			
			int nParam = 0;
			// Parameter fields come from OZPARAMS/PARAM nodes, named by @NAME and typed by @TYPE.
			// The type is 12 when @TYPE is missing or empty.
			oz.cframework.cp.client.xml.OZNodeList nodes0 = xpath.selectNodeList("./OZPARAMS/PARAM");
			OZDataSetGroup outputSetGrp0 = new OZDataSetGroup("OZParam");
			outputSetGrp0.SetProtocolName("ByteArraySet");
			outputSetGrp0.SetDoSign(false);
			outputSetGrp0.SetHidden(false);
			outputSetGrp0.SetMasterSetName("");
			IMetaSet loutputMeta0 = outputSetGrp0.GetMetaSet();
			OZList<DataFieldInfoPackage> fieldInfos = new OZList<DataFieldInfoPackage>();
			if (nodes0 != null)
			{
				while (nodes0.next())
				{
					oz.cframework.cp.client.xml.OZXPath node = nodes0.getCurrentNode();
					DataFieldInfoPackage pFieldInfo;
					
					System.String szName = node.selectSingleNodeString("./@NAME");
					System.String szTemp = node.selectSingleNodeString("./@TYPE");
					
					System.String pName;
					if (szName == null || szName.Equals(""))
					{
						pName = "";
					}
					else
					{
						pName = szName;
					}
					
					int pType;
					if (szTemp == null || szTemp.Equals(""))
					{
						pType = 12;
					}
					else
					{
						pType = JavaSQLTypes.stringToJavaSQLType(szTemp);
					}
					
					pFieldInfo = new DataFieldInfoPackage();
					pFieldInfo.SetFmtType(1);
					pFieldInfo.SetIsParameter(true);
					pFieldInfo.SetFieldName(pName);
					pFieldInfo.SetFieldType(pType);
					fieldInfos.Add(pFieldInfo);
					nParam++;
				}
			}

			OZList<OZField> pTargetFields = null;
			// Without PARAM nodes, the fields of any set named OZParam in pSets become the
			// parameter fields, but only when _params is also given.
			if (nParam == 0 && pSets != null && _params != null)
			{
				for (int o = 0; o < pSets.length(); o++)
				{
					if (System.String.Equals(pSets.GetAt(o).getName(), "OZParam"))
					{
						pTargetFields = pSets.GetAt(o).getFieldList();
						for (int p = 0; p < pTargetFields.length(); p++)
						{
							OZField f = pTargetFields.GetAt(p);
							DataFieldInfoPackage pFieldInfo;
							
							System.String pName = f.getName();
							int pType = f.getType();
							
							pFieldInfo = new DataFieldInfoPackage();
							pFieldInfo.SetFmtType(1);
							pFieldInfo.SetIsParameter(true);
							pFieldInfo.SetFieldName(pName);
							pFieldInfo.SetFieldType(pType);
							fieldInfos.Add(pFieldInfo);
						}
					}
				}
			}
			
			loutputMeta0.SetDataFields(fieldInfos);
			tempDM.AddDataSetGrp(outputSetGrp0);
			
			// The OZParam writer gets one fill per field between XCtq() and a single Xzsq().
			OZDataSetOZText textData0 = new OZDataSetOZText();
			textData0.SetMetaSet(loutputMeta0);
			textData0.SetOutputStream(tempDM.XLtq());
			textData0.SetMustDelete(false);
			textData0.XCtq();
			outputSetGrp0.AddDataSet(textData0);
			
			if (nParam > 0)
			{
				// The PARAM nodes are walked a second time for their values. first() rewinds the
				// list so the next() calls revisit every node. A node's text becomes the value, or
				// an empty string when it has no text.
				nodes0.first();
				while (nodes0.next())
				{
					oz.cframework.cp.client.xml.OZXPath node = nodes0.getCurrentNode();

					System.String szTemp = node.selectSingleNodeString("./@TYPE");
					System.String szResult = node.selectSingleNodeString(".");
					
					int pType;
					if (szTemp == null || szTemp.Equals(""))
					{
						pType = 12;
					}
					else
					{
						pType = JavaSQLTypes.stringToJavaSQLType(szTemp);
					}
					
					System.String strResult;
					if (szResult == null)
					{
						strResult = "";
					}
					else
					{
						strResult = szResult;
					}
					
					textData0.fillData(pType, strResult);
				}
			}
			else if (pTargetFields != null)
			{
				System.String pValue = "";
				System.String pName;
				int pType;
				for (int i = 0; i < pTargetFields.length(); i++)
				{
					OZField f = pTargetFields.GetAt(i);
					pName = f.getName();
					pType = f.getType();
					// Values missing from _params are filled as empty strings, not as nulls.
					if (!_params.Lookup(pName, ref pValue))
					{
						pValue = "";
					}
					textData0.fillData(pType, pValue);
				}
			}
			textData0.Xzsq();
			
			// Data set groups come from DATASETINFO nodes when there are any, otherwise from
			// pSets. Unnamed sets and OZParam are skipped in both cases.
			nodes0 = xpath.selectNodeList("./OZDATASETINFOS/DATASETINFO");
			OZList<System.String> arMaster = null;
			// Maps each master set name to its detail set names. Top-level sets are listed under
			// the empty name.
			HashMap<System.String, OZList<System.String>> hasDetailCheck = new HashMap<System.String, OZList<System.String>>();
			if (nodes0.getSize() > 0)
			{
				while (nodes0.next())
				{
					oz.cframework.cp.client.xml.OZXPath node = nodes0.getCurrentNode();
					
					System.String szName = node.selectSingleNodeString("./@NAME");
					System.String szMaster = node.selectSingleNodeString("./@MASTERSET");
					if (szName != null && !"".Equals(szName) && !"OZParam".Equals(szName))
					{
						if (szMaster == null)
						{
							szMaster = "";
						}
						
						outputSetGrp0 = new OZDataSetGroup(szName);
						outputSetGrp0.SetProtocolName("ByteArraySet");
						outputSetGrp0.SetDoSign(false);
						outputSetGrp0.SetHidden(false);
						outputSetGrp0.SetMasterSetName(szMaster);
						
						loutputMeta0 = outputSetGrp0.GetMetaSet();
						// Fields are declared only when the new group's meta has no field list
						// yet. Each FIELD node gives a name and a type, and the type defaults to
						// 12.
						if (loutputMeta0.XMsq() == null)
						{
							fieldInfos = new OZList<DataFieldInfoPackage>();
							oz.cframework.cp.client.xml.OZNodeList fieldNodes0 = node.selectNodeList("./FIELDINFO/FIELD");
							while (fieldNodes0.next())
							{
								DataFieldInfoPackage pFieldInfo;
								oz.cframework.cp.client.xml.OZXPath fieldNode = fieldNodes0.getCurrentNode();

								System.String szTemp = fieldNode.selectSingleNodeString("./@NAME");
								System.String szResult = fieldNode.selectSingleNodeString("./@TYPE");
								
								System.String pName;
								if (szTemp == null || szTemp.Equals(""))
								{
									pName = "";
								}
								else
								{
									pName = szTemp;
								}
								
								int pType;
								if (szResult == null || szResult.Equals(""))
								{
									pType = 12;
								}
								else
								{
									pType = JavaSQLTypes.stringToJavaSQLType(szResult);
								}
								
								pFieldInfo = new DataFieldInfoPackage();
								pFieldInfo.SetFmtType(1);
								pFieldInfo.SetIsParameter(false);
								pFieldInfo.SetFieldName(pName);
								pFieldInfo.SetFieldType(pType);
								
								fieldInfos.AddTail(pFieldInfo);
							}
							loutputMeta0.SetDataFields(fieldInfos);
						}
						tempDM.AddDataSetGrp(outputSetGrp0);

						OZList<System.String> lst1;
						if (!hasDetailCheck.containsKey(szMaster))
						{
							lst1 = new OZList<System.String>();
							hasDetailCheck.put(szMaster, lst1);
						}
						else
						{
							lst1 = hasDetailCheck.get(szMaster);
						}
						
						lst1.AddTail(szName);
					}
				}
			}
			else if (pSets != null)
			{
				for (int i = 0; i < pSets.length(); i++)
				{
					OZDataSet pSet = pSets.GetAt(i);
					System.String szName = pSet.getName();
					System.String szMaster = pSet.getMasterSetName();
					if (szName != null && !"".Equals(szName) && !"OZParam".Equals(szName))
					{
						if (szMaster == null)
						{
							szMaster = "";
						}
						
						outputSetGrp0 = new OZDataSetGroup(szName);
						outputSetGrp0.SetProtocolName("ByteArraySet");
						outputSetGrp0.SetDoSign(false);
						outputSetGrp0.SetHidden(false);
						outputSetGrp0.SetMasterSetName(szMaster);
						
						loutputMeta0 = outputSetGrp0.GetMetaSet();
						if (loutputMeta0.XMsq() == null)
						{
							fieldInfos = new OZList<DataFieldInfoPackage>();

							OZList<OZField> pFields = pSet.getFieldList();
							for (int j = 0; j < pFields.length(); j++)
							{
								OZField pField = pFields.GetAt(j);
								
								System.String pName = pField.getName();
								int pType = pField.getType();

								DataFieldInfoPackage pFieldInfo = new DataFieldInfoPackage();
								pFieldInfo.SetFmtType(1);
								pFieldInfo.SetIsParameter(false);
								pFieldInfo.SetFieldName(pName);
								pFieldInfo.SetFieldType(pType);
								
								fieldInfos.AddTail(pFieldInfo);
							}

							loutputMeta0.SetDataFields(fieldInfos);
						}
						tempDM.AddDataSetGrp(outputSetGrp0);

						OZList<System.String> lst1;
						if (!hasDetailCheck.containsKey(szMaster))
						{
							lst1 = new OZList<System.String>();
							hasDetailCheck.put(szMaster, lst1);
						}
						else
						{
							lst1 = hasDetailCheck.get(szMaster);
						}
						
						lst1.AddTail(szName);
					}
				}
			}
			
			oz.cframework.cp.client.xml.OZNode dataRoot = xpath.selectSingleNode("./OZDATARESULT");
			// Only top-level sets are filled here. Each one's RECORD nodes go to
			// MakeDataSetFromXML, which reaches detail sets through their master's records.
			// Without OZDATARESULT, no records are read.
			if (dataRoot != null && hasDetailCheck.containsKey(""))
			{
				arMaster = hasDetailCheck.get("");
				{
					int count_i = arMaster.size();
					for (int i = 0; i < count_i; i++)
					{
						System.String dataSetName = arMaster.get(i);
						// The set name is quoted in the XPath, as are the column and detail
						// names below, so each is compared as text.
						System.String xpath2 = System.String.Format("./OZDATASET[@NAME=\"{0}\"]/RECORD", dataSetName);
						oz.cframework.cp.client.xml.OZNodeList recordNodes = dataRoot.getCurrentNode().selectNodeList(xpath2);
						MakeDataSetFromXML(nVersion, recordNodes, hasDetailCheck, dataSetName, tempDM);
					}
				}
			}
			hasDetailCheck.clear();
			
			// Any group whose XTtq() is below 1 gets an OZDataSetOZText attached with the same
			// setup as the others.
			for (int i = 0; i < tempDM.XJtq(); i++)
			{
				OZDataSetGroup lOutDSGrp = tempDM.GetDataSetGrp(i);
				if (lOutDSGrp.XTtq() < 1)
				{
					loutputMeta0 = lOutDSGrp.GetMetaSet();
					textData0 = new OZDataSetOZText();
					textData0.SetMetaSet(loutputMeta0);
					textData0.SetOutputStream(tempDM.XLtq());
					textData0.SetMustDelete(false);
					textData0.XCtq();
					lOutDSGrp.AddDataSet(textData0);
				}
			}
			return tempDM;
		}
		catch (System.Exception e)
		{
			StdLib.SEND_ERROR(e.Message, e);
			throw new OZDataManagerException("Error: Failed to bind xml : " + e.Message);
		}
		
	}
	
	private static void MakeDataSetFromXML(int nVer, oz.cframework.cp.client.xml.OZNodeList record_nodes, HashMap<System.String, OZList<System.String>> hasDetailCheck, System.String dataSetName, VirtualIDataModule dm)
	{
		// A new writer is added to the named group on every call, so a detail group receives one
		// writer per master record that reaches it. A null node list leaves that writer empty, and
		// so does a meta with no fields.
		try
		{
			OZDataSetGroup grp = dm.GetDataSetGrp(dataSetName);
			IMetaSet meta = grp.GetMetaSet();
			
			OZDataSetOZText outputData = new OZDataSetOZText();
			outputData.SetMetaSet(meta);
			outputData.SetOutputStream(dm.XLtq());
			outputData.SetMustDelete(false);
			outputData.XCtq();
			grp.AddDataSet(outputData);
			
			if (record_nodes == null)
			{
				return ;
			}
			
			OZList<DataFieldInfoPackage> fList = meta.XMsq();
			int listSize = fList.GetCount();
			
			if (listSize > 0)
			{
				OZList<System.String> detList = null;
				if (hasDetailCheck.containsKey(dataSetName))
				{
					detList = hasDetailCheck.get(dataSetName);
				}
				
				while (record_nodes.next())
				{
					// Version 2 matches COL nodes to fields by position: with fields A, B, C and
					// only two COL nodes, C is filled as null. Other versions find each field by
					// its COL @NAME. A missing value, or one that fillData rejects, is filled as
					// null.
					if (nVer == 2)
					{
						oz.cframework.cp.client.xml.OZNodeList nl = record_nodes.getCurrentNode().selectNodeList("./COL");
						for (int i = 0; i < listSize; i++)
						{
							DataFieldInfoPackage fieldInfo = fList.GetAt(i);
							if (nl.next())
							{
								System.String szValue = nl.getValue();
								if (szValue != null)
								{
									try
									{
										outputData.fillData(fieldInfo.Xitq(), szValue);
										continue;
									}
									catch (System.Exception)
									{
									}
								}
							}
							outputData.fillNullData(fieldInfo.Xitq());
						}
					}
					else
					{
						for (int i = 0; i < listSize; i++)
						{
							DataFieldInfoPackage fieldInfo = fList.GetAt(i);
							System.String xpath2 = System.String.Format("./COL[@NAME=\"{0}\"]", fieldInfo.Xhtq());
							System.String szValue = record_nodes.getCurrentNode().selectSingleNodeString(xpath2);
							if (szValue != null)
							{
								try
								{
									outputData.fillData(fieldInfo.Xitq(), szValue);
									continue;
								}
								catch (System.Exception)
								{
								}
							}
							outputData.fillNullData(fieldInfo.Xitq());
						}
					}
					
					// After the master's values are filled and before its Xzsq(), each detail set
					// is filled from the OZDATASET nodes nested in the current record. This
					// recurses for deeper levels.
					if (detList != null)
					{
						oz.cframework.cp.client.xml.OZNodeList detailrecord_nodes = null;
						System.String detailName = "";
						for (int tIndx = 0; tIndx < detList.size(); tIndx++)
						{
							detailName = detList.get(tIndx);
							System.String xpath2 = System.String.Format("./OZDATASET[@NAME=\"{0}\"]/RECORD", detailName);
							detailrecord_nodes = record_nodes.getCurrentNode().selectNodeList(xpath2);
							MakeDataSetFromXML(nVer, detailrecord_nodes, hasDetailCheck, detailName, dm);
						}
					}
					
					outputData.Xzsq();
				}
			}
		}
		catch (System.Exception e)
		{
			StdLib.SEND_ERROR(("make data set from xml error : " + e.Message), e);
			throw new OZDataSetMetaDataException(e.Message);
		}
	}

	public static VirtualIDataModule makeIDataModuleFromFixedJSONData(JSONTokener tokener, OZList<OZDataSet> pSets, ParameterMap _params)
	{
		// Builds a virtual module from JSON whose root must be an object. The optional OZParam
		// object supplies parameter values, and every other set from pSets is read from an array
		// stored under its own name. Errors are reported through SEND_ERROR and rethrown as
		// OZDataManagerException.
		try
		{
			JSONObject rootObj = null;
			JSONValue rootVal = tokener.Xdrcq();
			if (rootVal != null && rootVal.getType() == 1)
			{
				rootObj = (JSONObject)rootVal;
			}
			else
			{
				throw new OZDataManagerException("Error: Failed to bind json : root object not found");
			}

			VirtualIDataModule tempDM = VirtualDataModule.GetInstance(1);
			tempDM.SetAddress("OZBINDEDDATAMODULE", 2040, "", 0);
			
			int nParam = 0;
			
			JSONObject paramObj = null;
			JSONValue paramVal = rootObj.opt("OZParam");
			if (paramVal != null && paramVal.getType() == 1)
			{
				paramObj = (JSONObject) paramVal;
			}

			OZDataSetGroup outputSetGrp0 = new OZDataSetGroup("OZParam");
			outputSetGrp0.SetProtocolName("ByteArraySet");
			outputSetGrp0.SetDoSign(false);
			outputSetGrp0.SetHidden(false);
			outputSetGrp0.SetMasterSetName("");
			IMetaSet loutputMeta0 = outputSetGrp0.GetMetaSet();
			OZList<DataFieldInfoPackage> fieldInfos = new OZList<DataFieldInfoPackage>();
			DataFieldInfoPackage pFieldInfo = null;
			OZList<OZField> pTargetFields = null;
			// When the JSON has an OZParam object, only the keys that match a field of pSets'
			// OZParam set become parameter fields, in the JSON's key order.
			if (paramObj != null && pSets != null)
			{
				for (int o = 0; o < pSets.length(); o++)
				{
					if (System.String.Equals(pSets.GetAt(o).getName(), "OZParam"))
					{
						pTargetFields = pSets.GetAt(o).getFieldList();
					}
				}
				
				OZList<System.String> numkeys = paramObj.keys();
				for (int k = 0; k < numkeys.length(); k++)
				{
					System.String key = numkeys.GetAt(k);
					for (int p = 0; p < pTargetFields.length(); p++)
					{
						OZField f = pTargetFields.GetAt(p);
						System.String pName = f.getName();
						if (System.String.Equals(pName, key))
						{
							int pType = f.getType();
							pFieldInfo = new DataFieldInfoPackage();
							pFieldInfo.SetFmtType(1);
							pFieldInfo.SetIsParameter(true);
							pFieldInfo.SetFieldName(pName);
							pFieldInfo.SetFieldType(pType);
							fieldInfos.Add(pFieldInfo);
							nParam ++;
							break;
						}
					}
				}
			}

			// If no key matched, all OZParam fields from pSets are used instead. Their values come
			// from _params, and are empty when missing.
			if (nParam == 0 && pSets != null && _params != null)
			{
				for (int o = 0; o < pSets.length(); o++)
				{
					if (System.String.Equals(pSets.GetAt(o).getName(), "OZParam"))
					{
						pTargetFields = pSets.GetAt(o).getFieldList();
						for (int p = 0; p < pTargetFields.length(); p++)
						{
							OZField f = pTargetFields.GetAt(p);
							System.String pName = f.getName();
							int pType = f.getType();
							pFieldInfo = new DataFieldInfoPackage();
							pFieldInfo.SetFmtType(1);
							pFieldInfo.SetIsParameter(true);
							pFieldInfo.SetFieldName(pName);
							pFieldInfo.SetFieldType(pType);
							fieldInfos.Add(pFieldInfo);
						}
					}
				}
			}
			
			loutputMeta0.SetDataFields(fieldInfos);
			tempDM.AddDataSetGrp(outputSetGrp0);
			
			OZDataSetOZText textData0 = new OZDataSetOZText();
			textData0.SetMetaSet(loutputMeta0);
			textData0.SetOutputStream(tempDM.XLtq());
			textData0.SetMustDelete(false);
			textData0.XCtq();
			outputSetGrp0.AddDataSet(textData0);
			
			if (nParam > 0)
			{
				OZList<System.String> numkeys = paramObj.keys();
				for (int k = 0; k < numkeys.length(); k++ )
				{
					System.String key = numkeys.GetAt(k);
					for (int p = 0; p < pTargetFields.length(); p++)
					{
						OZField f = pTargetFields.GetAt(p);
						if (System.String.Equals(f.getName(), key))
						{
							int pType = f.getType();
							JSONValue pFieldValue = paramObj.opt(key);
							// A value whose getType() is above 0 is filled as its stringified
							// text. Anything else, or text that fillData rejects, is filled as
							// null.
							if (pFieldValue != null && pFieldValue.getType() > 0)
							{
								try
								{
									textData0.fillData(pType, pFieldValue.getString_stringify());
								}
								catch (System.Exception)
								{
									textData0.fillNullData(pType);
								}
							}
							else
							{
								textData0.fillNullData(pType);
							}
							break;
						}
					}
				}
			}
			else if (pTargetFields != null)
			{
				System.String pValue = null;
				System.String pName;
				int pType;
				OZField f;
				System.String val = "";
				for (int i = 0; i < pTargetFields.length(); i++)
				{
					f = pTargetFields.GetAt(i);
					pName = f.getName();
					pType = f.getType();
					if (_params.Lookup(pName, ref val))
					{
						pValue = val;
					}
					else
					{
						pValue = "";
					}
					textData0.fillData(pType, pValue);
				}
			}

			textData0.Xzsq();
			
		OZList<System.String> arMaster = null;
		HashMap<System.String, OZList<System.String>> hasDetailCheck = new HashMap<System.String, OZList<System.String>>();
		// Groups and the master-to-detail map are built from pSets only; the JSON supplies no
		// field definitions.
		if (pSets != null)
		{
			for (int i = 0; i < pSets.length(); i++)
			{
				OZDataSet pSet = pSets.GetAt(i);
				System.String szName = pSet.getName();
				System.String szMaster = pSet.getMasterSetName();
				if (szName != null && !"".Equals(szName) && !"OZParam".Equals(szName))
				{
					if (szMaster == null)
					{
						szMaster = "";
					}
					
					outputSetGrp0 = new OZDataSetGroup(szName);
					outputSetGrp0.SetProtocolName("ByteArraySet");
					outputSetGrp0.SetDoSign(false);
					outputSetGrp0.SetHidden(false);
					outputSetGrp0.SetMasterSetName(szMaster);
					
					loutputMeta0 = outputSetGrp0.GetMetaSet();
					if (loutputMeta0.XMsq() == null)
					{
						fieldInfos = new OZList<DataFieldInfoPackage>();
						OZList<OZField> pFields = pSet.getFieldList();
						for (int j = 0; j < pFields.length(); j++)
						{
							OZField pField = pFields.GetAt(j);
							System.String pName = pField.getName();
							int pType = pField.getType();
							pFieldInfo = new DataFieldInfoPackage();
							pFieldInfo.SetFmtType(1);
							pFieldInfo.SetIsParameter(false);
							pFieldInfo.SetFieldName(pName);
							pFieldInfo.SetFieldType(pType);
							fieldInfos.AddTail(pFieldInfo);
						}
						loutputMeta0.SetDataFields(fieldInfos);
					}
					tempDM.AddDataSetGrp(outputSetGrp0);

					OZList<System.String> lst1;
					if (!hasDetailCheck.containsKey(szMaster))
					{
						lst1 = new OZList<System.String>();
						hasDetailCheck.put(szMaster, lst1);
					}
					else
					{
						lst1 = hasDetailCheck.get(szMaster);
					}
					lst1.AddTail(szName);
				}
			}
		}
		
		if (hasDetailCheck.containsKey(""))
		{
			arMaster = hasDetailCheck.get("");
			{
				int count_i = arMaster.size();
				for (int i = 0; i < count_i; i++)
				{
					System.String dataSetName = arMaster.get(i);
					JSONValue result = rootObj.opt(dataSetName);
					// A top-level set is filled only when the root holds an array under its name.
					// Otherwise its group is left to the final loop.
					if (result != null && result.getType() == 2)
					{
						MakeDataSetFromJSON((JSONArray)result, hasDetailCheck, dataSetName, tempDM);
					}
				}
			}
		}
		hasDetailCheck.clear();
		
		for (int i = 0; i < tempDM.XJtq(); i++)
		{
			OZDataSetGroup lOutDSGrp = tempDM.GetDataSetGrp(i);
			if (lOutDSGrp.XTtq() < 1)
			{
				loutputMeta0 = lOutDSGrp.GetMetaSet();
				textData0 = new OZDataSetOZText();
				textData0.SetMetaSet(loutputMeta0);
				textData0.SetOutputStream(tempDM.XLtq());
				textData0.SetMustDelete(false);
				textData0.XCtq();
				lOutDSGrp.AddDataSet(textData0);
			}
		}
		return tempDM;
	}
	catch (System.Exception e)
	{
		StdLib.SEND_ERROR(e.Message, e);
		throw new OZDataManagerException(("Error: Failed to bind json : " + e.Message));
	}
}

private static void MakeDataSetFromJSON(JSONArray record_nodes, HashMap<System.String, OZList<System.String>> hasDetailCheck, System.String dataSetName, VirtualIDataModule dm)
{
	// Fills one JSON array into the named group. Elements that are not objects are skipped without
	// any fill, and each field is read from the property named by the field name.
	try
	{
		OZDataSetGroup grp = dm.GetDataSetGrp(dataSetName);
		IMetaSet meta = grp.GetMetaSet();
		
		OZDataSetOZText outputData = new OZDataSetOZText();
		outputData.SetMetaSet(meta);
		outputData.SetOutputStream(dm.XLtq());
		outputData.SetMustDelete(false);
		outputData.XCtq();
		grp.AddDataSet(outputData);
		
		if (record_nodes == null) {
			return ;
		}
		
		OZList<DataFieldInfoPackage> fList = meta.XMsq();
		int listSize = fList.GetCount();
		
		if (listSize > 0)
		{
			OZList<System.String> detList = null;
			if (hasDetailCheck.containsKey(dataSetName))
			{
				detList = hasDetailCheck.get(dataSetName);
			}
			
			JSONObject recordobj;
			for (int i = 0; i < record_nodes.X46bq(); i++)
			{
				JSONValue recordval = record_nodes.opt(i);
				if (recordval == null || recordval.getType() != 1)
				{
					continue;
				}
				recordobj = (JSONObject) recordval;
				for (int j = 0; j < listSize; j++)
				{
					DataFieldInfoPackage fieldInfo = fList.GetAt(j);
					JSONValue val = recordobj.opt(fieldInfo.Xhtq());
					if (val != null && val.getType() > 0)
					{
						try
						{
							outputData.fillData(fieldInfo.Xitq(), val.getString_stringify());
							continue;
						}
						catch (System.Exception)
						{
						}
					}
					outputData.fillNullData(fieldInfo.Xitq());
				}
				
				// Details are read from array properties named after each detail set inside the
				// current record, before the master's Xzsq().
				if (detList != null)
				{
					System.String detailName = "";
					for (int dsIndx = 0; dsIndx < detList.size(); dsIndx++)
					{
						detailName = detList.get(dsIndx);
						JSONValue detailVal = recordobj.opt(detailName);
						if (detailVal != null && detailVal.getType() == 2)
						{
							MakeDataSetFromJSON((JSONArray)detailVal, hasDetailCheck, detailName, dm);
						}
					}
				}
				outputData.Xzsq();
			}
		}
	}
	catch (System.Exception e)
	{
		StdLib.SEND_ERROR(("make data set from json error : " + e.Message), e);
		throw new OZDataSetMetaDataException(e.Message);
	}
}

private System.String ChangeGetToPostParam(System.String str_frameworkurl, ParameterMap parameters)
{
	int idx_question = str_frameworkurl.IndexOf('?');
	if (idx_question > 0)
	{
		System.String url_a = str_frameworkurl.Substring(0, idx_question);
		System.String url_b = str_frameworkurl.Substring(idx_question + 1);
		System.String[] url_arb = StringUtil.split("&", url_b);
		int len_arb = url_arb.Length;
		int j;
		for (j = 0; j < len_arb; j++)
		{
			int idx_cpf = url_arb[j].IndexOf('=');
			if (idx_cpf >= 0)
			{
				parameters.Add(url_arb[j].Substring(0, idx_cpf), url_arb[j].Substring(idx_cpf + 1));
			}
			else
			{
				parameters.Add(url_arb[j], "");
			}
		}
		str_frameworkurl = url_a;
	}
	return str_frameworkurl;
}

public FrameStringReader getCSVStringReader(System.String str_frameworkurl, bool bPOST)
{
	OZFrameDMAPI api = new OZFrameDMAPI();
	api.SetViewerHandle(m_hWndViewer);
	api.setConnectionInfo(str_frameworkurl, "", "", false);
	// With bPOST, the query pairs are passed to the API as parameters. The connection itself was
	// already set from the full URL before the split.
	if (bPOST)
	{
		ParameterMap parameters = new ParameterMap();
		str_frameworkurl = ChangeGetToPostParam(str_frameworkurl, parameters);
		return api.getCSVStringReader(parameters);
	}
	else
	{
		return api.getCSVStringReader(null);
	}
}

public System.String getStringData(System.String str_frameworkurl, bool bPOST)
{
	OZFrameDMAPI api = new OZFrameDMAPI();
	api.SetViewerHandle(m_hWndViewer);
	api.setConnectionInfo(str_frameworkurl, "", "", false);
	// Same GET/POST handling as getCSVStringReader, returning the text.
	if (bPOST)
	{
		ParameterMap parameters = new ParameterMap();
		str_frameworkurl = ChangeGetToPostParam(str_frameworkurl, parameters);
		return api.getStringData(parameters);
	}
	else
	{
		return api.getStringData(null);
	}
}

public oz.cframework.cp.client.xml.OZXPath getXMLData(System.String str_frameworkurl, bool bPOST)
{
	OZFrameDMAPI api = new OZFrameDMAPI();
	api.SetViewerHandle(m_hWndViewer);
	api.setConnectionInfo(str_frameworkurl, "", "", false);
	// Same GET/POST handling as getCSVStringReader, returning an XPath root.
	if (bPOST)
	{
		ParameterMap parameters = new ParameterMap();
		str_frameworkurl = ChangeGetToPostParam(str_frameworkurl, parameters);
		return api.getXMLData(parameters);
	}
	else
	{
		return api.getXMLData(null);
	}
}

/// <summary>
/// 
/// </summary>
/// <param name="pInfo"></param>
/// <param name="pReader"></param>
/// <param name="dm"></param>
public static void makeIDataModuleFromCSVData(OZCSVDataInfo pInfo, FrameStringReader pReader, VirtualIDataModule dm)
{
	// Reads every data set from one delimited text stream in order. Each set may start with header
	// lines and its rows follow. A line holding only the set separator mark ends the set and moves
	// on to the next. Reader options are applied once for all sets.
	pReader.SetQuoteProcess(pInfo.m_bQuoteProcess);
	pReader.SetIgnoreEmptyRow(pInfo.m_bIgnoreEmptyRow);
	pReader.SetTokenRow(pInfo.m_strRowSep);
	pReader.SetErrorStart(pInfo.m_strErrorMark);
	pReader.SetCharset(pInfo.m_strCharSet);
	
	System.String colk = pInfo.m_strColSep;
	// The separator names TAB, SPACE, SEMICOLON, COLON and COMMA map to their characters. Any
	// other value goes through CharacterReferences.
	if (System.String.Equals(colk, "TAB"))
	{
		colk = "\t";
	}
	else if (System.String.Equals(colk, "SPACE"))
	{
		colk = " ";
	}
	else if (System.String.Equals(colk, "SEMICOLON"))
	{
		colk = ";";
	}
	else if (System.String.Equals(colk, "COLON"))
	{
		colk = ":";
	}
	else if (System.String.Equals(colk, "COMMA"))
	{
		colk = ",";
	}
	else
	{
		colk = FrameStringReader.CharacterReferences(colk);
	}
	pReader.SetTokenCol(colk);
	
	System.String nullString = pInfo.m_strNullMark;
	System.String setMark = pInfo.m_strSetSep;
	nullString = FrameStringReader.CharacterReferences(nullString);
	// An empty null mark turns off null matching, so no value becomes null by comparison.
	bool doNull = ((nullString.Length == 0)?false:true);
	
	OZList<System.String> partial_col = new OZList<System.String>();
	
	OZList<OZDataSet> dataSets = pInfo.m_pSets;
	for (int ioi = 0; ioi < dataSets.size(); )
	{
		OZList<System.String> d = new OZList<System.String>();
		bool doRevision = false;
		
		// Row revision, which joins short lines into one row, is tried only when the text has no
		// name row, no type row and no quote processing. It also needs at least two columns later
		// on.
		if (pInfo.m_bFieldNameInclude == false && pInfo.m_bFieldTypeInclude == false && pInfo.m_bQuoteProcess == false)
		{
			doRevision = true;
		}
		
		OZDataSet pDataSet = dataSets.get(ioi);
		ioi++;
		OZList<OZField> fields = pDataSet.getFieldList();

		int i;
		OZField f;
		// Declared field types by name. These serve header columns that have no type of their own,
		// and unknown names are added with type 12.
		HashMap<System.String, int> paramsTypeMap = new HashMap<System.String, int>();
		for (i = 0; i < fields.size(); i++)
		{
			f = fields.get(i);
			paramsTypeMap.put(f.getName(), f.getType());
		}
		int fieldCType = 12;
		
		OZDataSetGroup outGrp = new OZDataSetGroup(pDataSet.getName());
		outGrp.SetProtocolName("ByteArraySet");
		outGrp.SetDoSign(false);
		outGrp.SetHidden(false);
		outGrp.SetMasterSetName("");

		IMetaSet outMeta = outGrp.GetMetaSet();
		int col_count = 0;
		IntArrayList fields1 = new IntArrayList();
		OZList<System.String> alNames = new OZList<System.String>();
		
		if (outMeta.XMsq() == null)
		{
			// With a name row, the column count comes from that row. An optional type row then
			// gives types by position; columns past its end use the declared or default type. An
			// optional description row is read and discarded. If the name row cannot be read, the
			// declared fields are used instead.
			if (pInfo.m_bFieldNameInclude == true)
			{
				try
				{
					if (pReader.ReadString(alNames) == true)
					{
						col_count = alNames.GetCount();
						
						if (pInfo.m_bFieldTypeInclude == true && pReader.ReadString(d) == true)
						{
							for (i = 0; i < col_count; i++)
							{
								if (i < d.GetCount())
								{
									fields1.Add(JavaSQLTypes.stringToJavaSQLType(d.get(i)));
								}
								else
								{
									if (paramsTypeMap.containsKey(alNames.get(i)))
									{
										fieldCType = paramsTypeMap.get(alNames.get(i));
									}
									else
									{
										fieldCType = 12;
										paramsTypeMap.put(alNames.get(i), fieldCType);
									}
									fields1.Add(fieldCType);
								}
							}
						}
						
						if (pInfo.m_bFieldScriptionInclude == true)
						{
							pReader.ReadString(d);
						}
						
						// Without a usable type row, every column takes its declared type, or 12
						// for names the data set does not declare.
						if (fields1.GetCount() == 0)
						{
							for (i = 0; i < col_count; i++)
							{
								if (paramsTypeMap.containsKey(alNames.get(i)))
								{
									fieldCType = paramsTypeMap.get(alNames.get(i));
								}
								else
								{
									fieldCType = 12;
									paramsTypeMap.put(alNames.get(i), fieldCType);
								}
								fields1.Add(fieldCType);
							}
						}
					}
					else
					{
						col_count = fields.size();
						if (doRevision == true && col_count < 2)
						{
							doRevision = false;
						}
						int j;
						for (j = 0; j < col_count; j++)
						{
							f = fields.get(j);
							alNames.Add(f.getName());
							fields1.Add(f.getType());
						}
					}
				}
				catch (System.Exception e)
				{
					throw e;
				}
			}
			else
			{
				col_count = fields.size();
				if (doRevision == true && col_count < 2)
				{
					doRevision = false;
				}
				int j;
				for (j = 0; j < col_count; j++)
				{
					f = fields.get(j);
					alNames.Add(f.getName());
					fields1.Add(f.getType());
				}
			}

			OZList<DataFieldInfoPackage> outFields = new OZList<DataFieldInfoPackage>();
			for (int j = 0; j < col_count; j++)
			{
				DataFieldInfoPackage pFInfo = new DataFieldInfoPackage();
				pFInfo.SetFmtType(1);
				pFInfo.SetIsParameter(false);
				pFInfo.SetFieldName(alNames.get(j));
				pFInfo.SetFieldType(fields1.get(j));
				outFields.AddTail(pFInfo);
			}
			outMeta.SetDataFields(outFields);
		}
		
		// The group is fetched back by name after it is added, and a writer on the module's XLtq()
		// stream is attached for this set's rows.
		dm.AddDataSetGrp(outGrp);
		OZDataSetGroup outDSG = dm.GetDataSetGrp(pDataSet.getName());
		
		IMetaSet outDSGM = outDSG.GetMetaSet();
		OZDataSetOZText outDSSet = new OZDataSetOZText();

		outDSSet.SetMetaSet(outDSGM);
		outDSSet.SetOutputStream(dm.XLtq());
		outDSSet.SetMustDelete(false);
		outDSSet.XCtq();
		outDSG.AddDataSet(outDSSet);
		
		partial_col.RemoveAll();
		// A set with no columns reads nothing and goes straight on to the next set.
		if (col_count > 0)
		{
			OZList<System.String> lineBuf = null;
			System.String value;
			
			bool isEndRow = false;
			bool bClose = false;
			do
			{
				d.RemoveAll();
				if (doRevision == true)
				{
					// While a partial row is pending, empty lines are not skipped, so they still
					// count toward the pending row.
					if (partial_col.GetCount() != 0)
					{
						pReader.SetIgnoreEmptyRow(false);
					}
					else
					{
						pReader.SetIgnoreEmptyRow(pInfo.m_bIgnoreEmptyRow);
					}
				}
				
				try
				{
					if (pReader.ReadString(d) == true)
					{
						// A line whose only value equals the set mark closes this set. bClose lets
						// the outer loop go on to the next set.
						if (d.GetCount() == 1 && System.String.Equals(d.get(0), setMark))
						{
							isEndRow = true;
							bClose = true;
						}
						else if (doRevision == true)
						{
							// Under revision, a line with at least col_count values and nothing
							// pending becomes a row directly. Shorter lines are merged into
							// partial_col.
							if (d.GetCount() >= col_count && partial_col.GetCount() == 0)
							{
								lineBuf = d;
							}
							else
							{
								// A line is merged only if the combined count stays within
								// col_count + 1, since its first value continues the pending last
								// value, joined with getLastSep(). For example, with 3 columns,
								// 'a,b' followed by 'x,y' gives ['a', 'b' + sep + 'x', 'y'].
								if (d.GetCount() + partial_col.GetCount() <= col_count + 1)
								{
									bool nullBuf = (partial_col.GetCount() == 0);
									if (nullBuf == false)
									{
										partial_col.SetAt(partial_col.GetCount() - 1, partial_col.GetAt(partial_col.GetCount() - 1) + pReader.getLastSep() + d.get(0));
									}
									for (int j = ((nullBuf == true)?0:1); j < d.GetCount(); j++)
									{
										partial_col.Add(d.get(j));
									}

									d.RemoveAll();
								}
								
								// If the row is still short of col_count after the line was fully
								// absorbed, nothing is written yet and the next line is awaited.
								if (d.GetCount() == 0 && partial_col.GetCount() < col_count)
								{
									lineBuf = null;
								}
								else
								{
									// Otherwise the pending values are written as a row, padded
									// with nulls. A line that could not be merged then becomes the
									// next row on its own.
									lineBuf = partial_col;
									int sizeOfParam = lineBuf.GetCount();
									if (doRevision == true)
									{
										// Revision stays on only while rows have exactly col_count
										// values with an empty last value. Any other row turns it
										// off for the rest of this set.
										if (col_count != sizeOfParam || lineBuf.get(sizeOfParam - 1).Length != 0)
										{
											doRevision = false;
										}
									}
									for (int k = 0; k < col_count; k++)
									{
										if (k >= sizeOfParam)
										{
											outDSSet.fillNullData(fields1.get(k));
										}
										else
										{
											value = lineBuf.get(k);
											// A value equal to the null mark, or one that fillData
											// rejects, becomes null. Values beyond col_count are
											// ignored.
											if (!doNull || !System.String.Equals(value, nullString))
											{
												try
												{
													outDSSet.fillData(fields1.get(k), value);
													continue;
												}
												catch (System.Exception)
												{
												}
											}
											outDSSet.fillNullData(fields1.get(k));
										}
									}

									outDSSet.Xzsq();
									lineBuf = null;
									partial_col.RemoveAll();
									if (d.GetCount() > 0)
									{
										lineBuf = d;
									}
								}
							}
						}
						else
						{
							lineBuf = d;
						}
					}
					else
					{
						// End of input ends the set without the mark. With bClose still false,
						// this also stops the outer loop, so later data sets get no group.
						isEndRow = true;
					}
				}
				catch (System.Exception e)
				{
					throw e;
				}

				if (lineBuf != null)
				{
					// Writes the row chosen above, padding missing columns with nulls, under the
					// same null-mark rules as the merged-row path.
					int sizeOfParam = lineBuf.GetCount();
					if (doRevision == true)
					{
						if (col_count != sizeOfParam || !StdLib.isEmpty(lineBuf.get(sizeOfParam - 1)))
						{
							doRevision = false;
						}
					}
					for (int k = 0; k < col_count; k++)
					{
						if (k >= sizeOfParam)
						{
							outDSSet.fillNullData(fields1.get(k));
						}
						else
						{
							value = lineBuf.get(k);
							if (!doNull || !System.String.Equals(value, nullString))
							{
								try
								{
									outDSSet.fillData(fields1.get(k), value);
									continue;
								}
								catch (System.Exception)
								{
								}
							}
							outDSSet.fillNullData(fields1.get(k));
						}
					}
					outDSSet.Xzsq();
					lineBuf = null;
				}
			} 
			while (isEndRow == false);
			if (bClose == false)
			{
				break;
			}
		}
	}
}

private static void makeIDataModuleFromMeta(OZList<OZDataSet> sets, VirtualIDataModule dm, HashMap<System.String, OZList<OZDataSet>> hasDetailCheck)
{
	// Declares one group per data set from its fields, and records each set under its master's
	// name in hasDetailCheck. Sets without a master are declared but not recorded.
	for (int i = 0; i < sets.size(); i++)
	{
		OZDataSet dataset = sets.get(i);
		
		OZList<OZDataSet> lst1 = null;
		System.String masterSetName = dataset.getMasterSetName();
		if (StdLib.IsEmpty(masterSetName) == false)
		{
			if (hasDetailCheck.containsKey(masterSetName) == false)
			{
				lst1 = new OZList<OZDataSet>();
				hasDetailCheck.put(masterSetName, lst1);
			}
			else
			{
				lst1 = hasDetailCheck.get(masterSetName);
			}
		}
		if (lst1 != null)
		{
			lst1.add(dataset);
		}
		
		OZDataSetGroup outDSG = new OZDataSetGroup(dataset.getName());
		outDSG.SetProtocolName("ByteArraySet");
		outDSG.SetDoSign(false);
		outDSG.SetHidden(false);
		outDSG.SetMasterSetName(masterSetName);

		IMetaSet meta = outDSG.GetMetaSet();
		if (meta.XMsq() == null)
		{
			OZList<OZField> fields = dataset.getFieldList();
			OZField field;
			int size = fields.size();
			OZList<DataFieldInfoPackage> fieldInfos = new OZList<DataFieldInfoPackage>();
			for (int j = 0; j < size; j++)
			{
				field = fields.get(j);
				DataFieldInfoPackage pFieldInfo = new DataFieldInfoPackage();
				pFieldInfo.SetFmtType(1);
				pFieldInfo.SetIsParameter(false);
				pFieldInfo.SetFieldName(field.getName());
				pFieldInfo.SetFieldType(field.getType());
				fieldInfos.AddTail(pFieldInfo);
			}
			meta.SetDataFields(fieldInfos);
		}
		dm.AddDataSetGrp(outDSG);
	}
}

private static void makeIDataModuleFromXMLDataServiceSet(System.String strBasePath, OZDataSet dataset, oz.cframework.cp.client.xml.OZXPath plDomStart, VirtualIDataModule dm, HashMap<System.String, OZList<OZDataSet>> hasDetailCheck)
{
	// Fills one data set from the XML records that strBasePath selects under plDomStart, then
	// recurses into its details. A missing group returns without a writer; a null start node adds
	// an empty writer.
	OZDataSetGroup outDSG = dm.GetDataSetGrp(dataset.getName());
	if (outDSG == null)
	{
		return ;
	}
	
	IMetaSet outDSGM = outDSG.GetMetaSet();
	OZDataSetOZText outDSSet = new OZDataSetOZText();

	outDSSet.SetMetaSet(outDSGM);
	outDSSet.SetOutputStream(dm.XLtq());
	outDSSet.SetMustDelete(false);
	outDSSet.XCtq();
	outDSG.AddDataSet(outDSSet);
	if (plDomStart == null)
	{
		return ;
	}

	oz.cframework.cp.client.xml.OZNodeList records = plDomStart.selectNodeList(strBasePath);
	
	OZList<OZField> fields = dataset.getFieldList();
	int size = fields.size();
	OZList<System.String> fieldpaths = new OZList<System.String>();
	
	IntArrayList paramTypes = new IntArrayList();
	for (int i = 0; i < size; i++)
	{
		OZField field = fields.get(i);
		paramTypes.Add(field.getType());
		// Each field is read with its own XPATH attribute relative to the record node. Missing or
		// rejected values are filled as null.
		fieldpaths.Add(field.getAttr("XPATH"));
	}

	System.String xpath;
	while (records.next())
	{
		oz.cframework.cp.client.xml.OZXPath record = records.getCurrentNode();
		for (int i = 0; i < size; i++)
		{
			xpath = fieldpaths.GetAt(i);
			System.String szResult = record.selectSingleNodeString(xpath);
			if (szResult != null)
			{
				try
				{
					outDSSet.fillData(paramTypes.GetAt(i), szResult);
				}
				catch (System.Exception)
				{
					outDSSet.fillNullData(paramTypes.GetAt(i));
				}
			}
			else
			{
				outDSSet.fillNullData(paramTypes.GetAt(i));
			}
		}
		outDSSet.Xzsq();
	}
	
	if (hasDetailCheck.containsKey(dataset.getName()))
	{
		OZList<OZDataSet> details = hasDetailCheck.get(dataset.getName());
		int detailSize = details.size();
		for (int j = 0; j < detailSize; j++)
		{
			OZDataSet detail = details.get(j);
			System.String detailBasePath = detail.getAttr("BASEXPATH");
			if (StdLib.IsEmpty(detailBasePath) == true)
			{
				continue;
			}

			System.String masterBasePath = dataset.getAttr("BASEXPATH");
			// A detail is followed only when its BASEXPATH starts with the master's. The rest is
			// made relative to each master record: '/r/item' and '/r/item/sub' give './sub'.
			if (detailBasePath.IndexOf(masterBasePath) != 0)
			{
				continue;
			}

			detailBasePath = "." + detailBasePath.Substring(masterBasePath.Length);
			// The record list is rewound with first() and walked again, calling this method once
			// per master record.
			records.first();
			System.String strBasePath2;
			oz.cframework.cp.client.xml.OZXPath record2;
			while (records.next())
			{
				record2 = records.getCurrentNode();
				strBasePath2 = detailBasePath;
				makeIDataModuleFromXMLDataServiceSet(strBasePath2, detail, record2, dm, hasDetailCheck);
			}
		}
	}
}

public static void makeIDataModuleFromXMLDataService(OZXMLDataInfo xmlInfo, oz.cframework.cp.client.xml.OZXPath pDocument, VirtualIDataModule dm)
{
	// Declares every group first, then fills each top-level set from its BASEXPATH over the whole
	// document. Details are reached only through their masters.
	HashMap<System.String, OZList<OZDataSet>> hasDetailCheck = new HashMap<System.String, OZList<OZDataSet>>();
	oz.cframework.cp.client.xml.OZXPath plDomStart = pDocument;
	
	makeIDataModuleFromMeta(xmlInfo.m_pSets, dm, hasDetailCheck);
	
	for (int i = 0; i < xmlInfo.m_pSets.size(); i++)
	{
		OZDataSet dataset = xmlInfo.m_pSets.get(i);
		System.String masterSetName = dataset.getMasterSetName();
		if (StdLib.IsEmpty(masterSetName) == true)
		{
			makeIDataModuleFromXMLDataServiceSet(dataset.getAttr("BASEXPATH"), dataset, plDomStart, dm, hasDetailCheck);
		}
	}
	return ;
}

private static void makeIDataModuleFromJSONDataServiceSet(System.String strBasePath, OZDataSet dataset, JSONValue plDomStart, VirtualIDataModule dm, HashMap<System.String, OZList<OZDataSet>> hasDetailCheck)
{
	// Reads JSON the way the XML service filler reads XML: records are JSON objects selected by a
	// dotted path, fields are read by their dotted JSONPATH, and details recurse per master
	// record.
	OZDataSetGroup outDSG = dm.GetDataSetGrp(dataset.getName());
	if (outDSG == null)
	{
		return ;
	}
	
	IMetaSet outDSGM = outDSG.GetMetaSet();
	OZDataSetOZText outDSSet = new OZDataSetOZText();

	outDSSet.SetMetaSet(outDSGM);
	outDSSet.SetOutputStream(dm.XLtq());
	outDSSet.SetMustDelete(false);
	outDSSet.XCtq();
	outDSG.AddDataSet(outDSSet);
	if (plDomStart == null)
	{
		return ;
	}

	OZList<JSONObject> records = new OZList<JSONObject>();
	// '$' means the start value itself: an object is one record, and an array contributes each of
	// its object elements. Other paths drop a leading '$.' and are split on '.', so '$.data.items'
	// becomes ['data', 'items'] for selectObjects.
	if (System.String.Equals(strBasePath, "$"))
	{
		if (plDomStart.getType() == 1)
		{
			records.Add((JSONObject)plDomStart);
		}
		else if (plDomStart.getType() == 2)
		{
			JSONArray arval = (JSONArray)plDomStart;
			int dsp = arval.X46bq();
			for (int ii = 0; ii < dsp; ii++)
			{
				JSONValue element = arval.get(ii);
				if (element != null && element.getType() == 1)
					records.Add((JSONObject) element);
			}
		}
	}
	else
	{
		if (strBasePath.Length > 2 && System.String.Equals(strBasePath.Substring(0, 2), "$."))
		{
			strBasePath = strBasePath.Substring(2);
		}
		System.String[] vPaths = StringUtil.split(".", strBasePath);
		if (plDomStart.getType() == 1)
		{
			((JSONObject) plDomStart).selectObjects(vPaths, 0, records);
		}
		else if (plDomStart.getType() == 2)
		{
			JSONArray arval = (JSONArray)plDomStart;
			int dsp = arval.X46bq();
			for (int ii = 0; ii < dsp; ii++)
			{
				JSONValue element = arval.get(ii);
				if (element != null && element.getType() == 1)
					((JSONObject) element).selectObjects(vPaths, 0, records);
			}
		}
	}
	
	int count = records.GetCount();
	OZList<OZField> fields = dataset.getFieldList();
	int size = fields.size();
	
	OZList<System.String[]> jsonpathsArray = new OZList<System.String[]>();
	
	OZField field;
	System.String[] jsonpaths;
	IntArrayList paramTypes = new IntArrayList();
	for (int i = 0; i < size; i++)
	{
		field = fields.get(i);
		paramTypes.Add(field.getType());
		jsonpaths = StringUtil.split(".", field.getAttr("JSONPATH"));
		jsonpathsArray.Add(jsonpaths);
	}

	JSONValue result;
	for (int j = 0; j < count; j++)
	{
		JSONObject record = records.GetAt(j);
		for (int i = 0; i < size; i++)
		{
			jsonpaths = jsonpathsArray.GetAt(i);
			result = record.selectSingleVar(jsonpaths, 0);
			// A result with getType() above 0 is stringified and filled. Anything else, or a
			// rejected value, becomes null.
			if (result != null && result.getType() > 0)
			{
				try
				{
					outDSSet.fillData(paramTypes.GetAt(i), result.getString_stringify());
				}
				catch (System.Exception)
				{
					outDSSet.fillNullData(paramTypes.GetAt(i));
				}
			}
			else
			{
				outDSSet.fillNullData(paramTypes.GetAt(i));
			}
		}
		outDSSet.Xzsq();
	}
	
	if (hasDetailCheck.containsKey(dataset.getName()))
	{
		OZList<OZDataSet> details = hasDetailCheck.get(dataset.getName());
		int detailSize = details.size();
		for (int j = 0; j < detailSize; j++)
		{
			OZDataSet detail = details.get(j);
			System.String detailBasePath = detail.getAttr("BASEJSONPATH");
			if (StdLib.IsEmpty(detailBasePath) == true)
			{
				continue;
			}

			System.String masterBasePath = dataset.getAttr("BASEJSONPATH");
			if (detailBasePath.IndexOf(masterBasePath) != 0)
			{
				continue;
			}
			
			// The master path and the dot after it are cut off, so '$.items' and '$.items.lines'
			// give 'lines', which is then resolved inside each master record.
			detailBasePath = detailBasePath.Substring(masterBasePath.Length + 1);
			
			for (int i = 0; i < count; i++)
			{
				JSONObject record2 = records.GetAt(i);
				{
					makeIDataModuleFromJSONDataServiceSet(detailBasePath, detail, record2, dm, hasDetailCheck);
				}
			}
		}
	}
}

/// <summary>
/// 
/// </summary>
/// <param name="jsonInfo"></param>
/// <param name="strJsonData"></param>
/// <param name="dm"></param>
public static void makeIDataModuleFromJSONData(OZJSONDataInfo jsonInfo, System.String strJsonData, VirtualIDataModule dm)
{
	HashMap<System.String, OZList<OZDataSet>> hasDetailCheck = new HashMap<System.String, OZList<OZDataSet>>();

	// Empty text, or a root that is neither an object nor an array, is rejected with IOException
	// before any group is declared.
	if (StdLib.IsEmpty(strJsonData) == true)
	{
		throw new java.io.IOException("error in json format");
	}

	JSONTokener tok=new JSONTokener(strJsonData);
	JSONValue obj=tok.Xdrcq();
	if (obj==null || (obj.getType()!=1 && obj.getType()!=2))
		throw new java.io.IOException("error in json format");
	
	// Groups are declared from the set metadata first. Then each top-level set is filled from its
	// BASEJSONPATH over the parsed root.
	makeIDataModuleFromMeta(jsonInfo.m_pSets, dm, hasDetailCheck);
	for (int i = 0; i < jsonInfo.m_pSets.size(); i++)
	{
		OZDataSet dataset = jsonInfo.m_pSets.get(i);
		System.String masterSetName = dataset.getMasterSetName();
		if (StdLib.IsEmpty(masterSetName) == true)
		{
			makeIDataModuleFromJSONDataServiceSet(dataset.getAttr("BASEJSONPATH"), dataset, obj, dm, hasDetailCheck);
		}
	}
	return ;
}
}
}
