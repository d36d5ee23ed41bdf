using System;
using oz.client.util;
using oz.cframework.cp;
using oz.cframework.cp.client;
using oz.cframework.cp.io;
using oz.cframework.cp.message.repository;
using zYuZ = JavaStringMethods;

internal class zkjZ
{
	[ThreadStatic]
	public static JavaMap<string, byte[]> xmlbQ;

	[ThreadStatic]
	public static int xnlbQ;

	public static System.Text.StringBuilder xolbQ;

	/// <summary>
	/// Attribute keys that XqFq reads after Initialize. The port value goes through _ttoi, and the
	/// USL and license check flags count as on only when they equal "true", ignoring case.
	/// </summary>
	public const string xrkbQ = "repository_agent.type";

	public const string xskbQ = "repository_agent.ozserver.server";

	public const string xtkbQ = "repository_agent.ozserver.port";

	public const string xukbQ = "repository_agent.ozserver.servlet";

	public const string xvkbQ = "repository_agent.local.root_path";

	public const string xwkbQ = "repository_agent.webserver.root_path";

	public const string xxkbQ = "repository_agent.ozp.file_Path";

	public const string xykbQ = "repository_agent.user";

	public const string xzkbQ = "repository_agent.pass";

	public const string xAkbQ = "repository_agent.pass_encrypted";

	public const string xBkbQ = "repository_agent.try_usl_check";

	public const string xCkbQ = "repository_agent.clientcachetype";

	public const string xDkbQ = "repository_agent.namespace";

	public const string xEkbQ = "repository_agent.item_fetch_src.pcount";

	public const string xFkbQ = "repository_agent.item_fetch_src.args#";

	public const string xGkbQ = "repository_agent.try_license_check";

	public const string xHkbQ = "repository_agent.try_license_count_check";

	public const string xIkbQ = "repository_agent.server_baseline_datetime";

	/// <summary>
	/// Cache-type bits with the values that _conv_str2cachetype sets for MEMORY (1), FILE (2),
	/// CRYPT (4) and DISCONNECT (8), with 0 for none; XwFq, XtFq, XrFq and XsFq test the same
	/// values as literals.
	/// </summary>
	public const int xJkbQ = 0;

	public const int xzKQ = 1;

	public const int xAKQ = 2;

	public const int xKkbQ = 4;

	public const int xLkbQ = 8;

	/// <summary>
	/// Connection-type codes with the values GetConnectionInfo and ProcessOZURL return: -1 for
	/// inline forms that are served from tables or data, and 1 to 6 matching _conv_str2type's
	/// FROM_OZSERVER, FROM_LOCAL, FROM_OZP, FROM_HTTP_DIRECT, FROM_FILE_DIRECT and FROM_WEBSERVER.
	/// </summary>
	public const int xMkbQ = -1;

	public const int xNkbQ = 0;

	public const int xOkbQ = 1;

	public const int xPkbQ = 2;

	public const int xQkbQ = 3;

	public const int xRkbQ = 4;

	public const int xSkbQ = 5;

	public const int xTkbQ = 6;

	/// <summary>
	/// Default repository kind from _conv_str2type. It chooses the branch in GetItemStream,
	/// IsItemExist, GetItemBinarys and GetConnectionInfo when a URL names no source of its own, and
	/// the constructor starts it at 2 (local).
	/// </summary>
	private int sourceType;

	/// <summary>
	/// Server port parsed from the port attribute. It stays 0 until XqFq runs and is used together
	/// with x8kbQ only when no servlet (x9kbQ) is configured.
	/// </summary>
	public int xVkbQ;

	/// <summary>
	/// Bit set of cache modes. XqFq replaces the constructor's value and removes the FILE bit when
	/// running as the server API.
	/// </summary>
	private int cacheType;

	/// <summary>
	/// Fetched item bytes keyed by the processed URL, with "_obj_stream" appended for data-info
	/// instances. It is null whenever the MEMORY bit is off, so each reader and writer checks for
	/// null first.
	/// </summary>
	private JavaMap<string, RepositoryCacheItem> memoryCache;

	private bool doUslCheck;

	/// <summary>
	/// Opened OZP packages keyed by path; the path in xclbQ is the key used for the default package
	/// and the OZP overlay.
	/// </summary>
	private JavaMap<string, zByZ> ozpInfos = new JavaMap<string, zByZ>();

	/// <summary>
	/// USL request parameters, created on first use by XkFq and passed to getUSL. XqFq fills them
	/// from "repository_agent.usl_param.args." attributes, and release clears them.
	/// </summary>
	private oz.client.util.CJOZAttributeList uslParams;

	/// <summary>
	/// USL parameters reported by the server, created on first use by XlFq. The server fetch
	/// methods merge into it while holding the LoginInfo cache lock.
	/// </summary>
	private oz.client.util.CJOZAttributeList uslServerParams;

	/// <summary>
	/// Whether item names and categories are encrypted before being sent to the server.
	/// GetOZDataInfoInstances sets it from its argument, and each GetConnectionInfo call that gets
	/// past the inline-URL checks overwrites it with whether that URL carried the encrypted prefix.
	/// </summary>
	private bool encryptUrls;

	private oz.client.util.CJOZAttributeList attributes = new oz.client.util.CJOZAttributeList();

	/// <summary>
	/// A non-empty value turns the OZP overlay on through setOZPBaseCategory. It is also the base
	/// category passed to LookUpConfig and used by AddOzpInfo to find ra_item_fetch.conf.
	/// </summary>
	private string ozpBaseCategory = "";

	/// <summary>
	/// These five fields hold the server host, servlet URL, user, password and OZP package path, in
	/// that order, copied from attributes by XqFq. Wherever a server connection is opened, a
	/// non-empty servlet (x9kbQ) takes priority over host and port.
	/// </summary>
	public string x8kbQ = "";

	public string x9kbQ = "";

	public string xalbQ = "";

	public string xblbQ = "";

	public string xclbQ = "";

	/// <summary>
	/// Root of the local source, resolved by SetWorkingFolder so that a path starting with '.' is
	/// taken relative to the module path.
	/// </summary>
	private string workingFolder = "";

	private string webServerRoot = "";

	private object viewerHandle;

	private string passEncrypted;

	private string repositoryNamespace;

	/// <summary>
	/// Source path of each fetched item, kept only while the MEMORY bit is off (see AddItemURL);
	/// XBFq rereads these paths to rebuild memoryCache.
	/// </summary>
	private JavaMap<string, RepositoryCacheItem> itemUrls = new JavaMap<string, RepositoryCacheItem>();

	/// <summary>
	/// Baseline datetime attribute that is passed unchanged to every server fetch call.
	/// </summary>
	public string xhlbQ = "";

	/// <summary>
	/// Bytes for "#id;len" URLs keyed by the id's decimal string. Reads hold a Monitor lock on the
	/// map itself.
	/// </summary>
	public readonly JavaMap<string, byte[]> xilbQ = new JavaMap<string, byte[]>();

	public readonly JavaMap<string, byte[]> xjlbQ = new JavaMap<string, byte[]>();

	public string xklbQ = "";

	public int xllbQ = 1;

	private bool doLicenseCheck;

	/// <summary>
	/// When true, each fetch first asks the package registered at xclbQ, through LookUpConfig with
	/// XbFq as base category, whether it maps the URL, before going to the normal source.
	/// </summary>
	private bool applyOzp;

	/// <summary>
	/// Defaults to the MEMORY cache only (bit 1).
	/// </summary>
	public zkjZ()
		: this(1)
	{
	}

	/// <summary>
	/// Only memoryCache depends on nCacheType here. XqFq later recomputes cacheType from attributes
	/// and creates or drops memoryCache to match.
	/// </summary>
	public zkjZ(int nCacheType)
	{
		sourceType = 2;
		xVkbQ = 0;
		cacheType = nCacheType;
		memoryCache = null;
		if (XwFq())
		{
			memoryCache = new JavaMap<string, RepositoryCacheItem>();
		}
		doUslCheck = false;
		uslParams = null;
		uslServerParams = null;
		encryptUrls = false;
		viewerHandle = null;
		doLicenseCheck = false;
		applyOzp = false;
	}

	/// <summary>
	/// Drops the memory cache and both USL lists. XkFq and XlFq recreate the lists on next use, but
	/// memoryCache stays null, so caching stops until XqFq or saveAllFetchedItem creates it again.
	/// </summary>
	public void release()
	{
		ClearMemoryCache();
		if (uslParams != null)
		{
			uslParams.clear();
			uslParams = null;
		}
		if (uslServerParams != null)
		{
			uslServerParams.clear();
			uslServerParams = null;
		}
	}

	private void ClearMemoryCache()
	{
		if (memoryCache != null)
		{
			memoryCache.Clear();
			memoryCache = null;
		}
	}

	/// <summary>
	/// Adds a fixed prefix to SharedDataModuleFiles' hash string of the key, so equal keys always
	/// give equal names.
	/// </summary>
	public string GetPrefixName(string strKeyName)
	{
		return "Mutex_RegisterCache_" + SharedDataModuleFiles.GetHashCodeString(strKeyName);
	}

	/// <summary>
	/// Merges the given attributes into the existing list without clearing it, so keys absent from
	/// attr keep their earlier values; XqFq then reapplies every setting.
	/// </summary>
	public void Initialize(oz.client.util.CJOZAttributeList attr)
	{
		attributes.putAll(attr);
		XqFq();
	}

	public string XbFq()
	{
		return ozpBaseCategory;
	}

	public void setOZPBaseCategory(string strBaseCategory)
	{
		ozpBaseCategory = strBaseCategory;
		// An empty category turns the OZP overlay off and any other value turns it on.
		SetApplyOZP(!(JavaStringMethods.length(ozpBaseCategory) == 0));
	}

	/// <summary>
	/// Reads the whole resource at strHttpUrl through OZMonikerFile into memory. On success it
	/// records the URL with AddItemURL, copies it to strCoreURL and returns the bytes in ppBuffer.
	/// Open and read failures are rethrown as ViewerException, so a normal return always leaves a
	/// non-null buffer.
	/// </summary>
	public void _GetHttpBinary(string strHttpUrl, string strRepositoryType, ref ByteArrayStream ppBuffer, bool bForceRefresh, ref string strCoreURL, bool bSaveOZP)
	{
		ppBuffer = null;
		string text = strHttpUrl;
		java.io.ByteArrayOutputStream byteArrayOutputStream = new java.io.ByteArrayOutputStream();
		bool flag = false;
		if (!flag)
		{
			common.io.http.OZMonikerFile oZMonikerFile = new common.io.http.OZMonikerFile();
			try
			{
				try
				{
					oZMonikerFile.open(text, bForceRefresh);
				}
				catch (System.Exception ex)
				{
					// The message names the URL; the outer catch then wraps this ViewerException
					// in another one.
					string text2 = "Could not open url \"" + text + "\" : " + JavaStringMethods.getMessage(ex);
					throw new ViewerException(ex, text2);
				}
				oZMonikerFile.read(byteArrayOutputStream);
				AddItemURL(text, strRepositoryType, text, bODI_Instance: false, bSaveOZP);
				strCoreURL = text;
				flag = true;
			}
			catch (System.Exception ex2)
			{
				throw new ViewerException(ex2);
			}
			finally
			{
				oZMonikerFile.close();
			}
		}
		if (flag)
		{
			ppBuffer = new ByteArrayStream(byteArrayOutputStream.toByteArray(), true);
			return;
		}
		throw new ViewerException("Could not receive item from " + text);
	}

	public void _GetLocalBinary(string strHttpUrl, string strRepositoryType, ref ByteArrayStream ppBuffer, bool bForceRefresh, ref string strCoreURL, bool bSaveOZP)
	{
		string text = strHttpUrl;
		text = text.ToLower();
		int num = text.IndexOf("file:///");
		if (num != -1)
		{
			strHttpUrl = strHttpUrl.Substring(num + 8);
			text = strHttpUrl.ToLower();
		}
		num = text.IndexOf("file://");
		if (num != -1)
		{
			strHttpUrl = strHttpUrl.Substring(num + 7);
			text = strHttpUrl.ToLower();
		}
		num = text.IndexOf("file:/");
		if (num != -1)
		{
			strHttpUrl = strHttpUrl.Substring(num + 6);
			text = strHttpUrl.ToLower();
		}
		text = strHttpUrl;
		// When OZSystemInfo.Xjgq() is false, a relative path gets a leading '/'. GetConnectionInfo does
		// the same at 2078 and 2129, so the cache keys match.
		if (!OZSystemInfo.Xjgq() && text.Length > 0 && JavaStringMethods.charAt(text, 0) != '/')
		{
			text = "/" + text;
		}
		java.io.ByteArrayOutputStream byteArrayOutputStream = new java.io.ByteArrayOutputStream();
		bool flag = false;
		if (!flag)
		{
			common.io.http.OZMonikerFile oZMonikerFile = null;
			try
			{
				try
				{
					oZMonikerFile = new common.io.http.OZMonikerFile();
					oZMonikerFile.open(text);
				}
				catch (System.Exception ex)
				{
					ViewerException.printStackTrace_Debug(ex);
					string msg = "Could not open url \"" + text + "\" : " + JavaStringMethods.getMessage(ex);
					throw new ViewerException(ex, msg);
				}
				oZMonikerFile.read(byteArrayOutputStream);
				AddItemURL(text, strRepositoryType, text, bODI_Instance: false, bSaveOZP);
				strCoreURL = text;
				flag = true;
			}
			catch (System.Exception ex2)
			{
				throw new ViewerException(ex2);
			}
			finally
			{
				oZMonikerFile.close();
			}
		}
		if (flag)
		{
			ppBuffer = new ByteArrayStream(byteArrayOutputStream.toByteArray(), true);
			return;
		}
		throw new ViewerException("Could not receive item from " + text);
	}

	/// <summary>
	/// Returns false without touching ppBuffer when memoryCache is null. On a hit it wraps the
	/// bytes returned by the entry's XwCq in a new ByteArrayStream. A hit needs the same key that
	/// _RegisterCache used: the same processed URL text and the same instance flag.
	/// </summary>
	public bool _GetCachedItem(string strKey, OZURLInfo pURLInfo, bool bODI_Instance, ref ByteArrayStream ppBuffer)
	{
		if (memoryCache == null)
		{
			return false;
		}
		if (bODI_Instance)
		{
			strKey += "_obj_stream";
		}
		RepositoryCacheItem value;
		if (memoryCache.TryGetValue(strKey, out value))
		{
			ppBuffer = new ByteArrayStream(value.xYMQ.XwCq(), true);
			return true;
		}
		ppBuffer = null;
		return false;
	}

	public void _RegisterCache(string strKey, OZURLInfo pURLInfo, ByteArrayStream pBuffer, bool bODI_Instance, bool bSaveOZP)
	{
		// Only non-empty buffers (X46bq of at least 1) are stored, and only while memoryCache
		// exists. A later store under the same key replaces the entry. bSaveOZP and pURLInfo.xwlbQ
		// are kept in the entry.
		if (memoryCache != null && pBuffer != null && pBuffer.X46bq() >= 1)
		{
			if (bODI_Instance)
			{
				strKey += "_obj_stream";
			}
			RepositoryCacheItem value;
			// The entry holds a new ByteArrayStream built from XwCq() rather than the caller's object.
			// Callers such as GetOZDataInfoInstances call XKgq on their buffer afterwards.
			ByteArrayStream buffer = new ByteArrayStream(pBuffer.XwCq(), true);
			value = new RepositoryCacheItem(strKey, buffer, buffer.X46bq(), bSaveOZP, pURLInfo.xwlbQ);
			memoryCache.put(strKey, value);
		}
	}

	/// <summary>
	/// Splits at the last '/'. For "/a/b.ozr", num is 2 and the length is 8, so strCategory is
	/// zyuZ.left of 2 characters, "/a", and strItemName is the 8 - 2 - 1 = 5 characters "b.ozr".
	/// For "/b.ozr" the left part is empty and is replaced by "/". With no '/', num is -1 and the
	/// name request covers the whole length.
	/// </summary>
	public static void SplitItemPath(string strItemPath, ref string strItemName, ref string strCategory)
	{
		int num = strItemPath.LastIndexOf("/");
		int num2 = JavaStringMethods.length(strItemPath);
		strCategory = zyuZ.left(strItemPath, num);
		if (JavaStringMethods.length(strCategory) == 0)
		{
			strCategory = "/";
		}
		strItemName = zyuZ.right(strItemPath, num2 - num - 1);
	}

	/// <summary>
	/// Serves from memoryCache unless bForceRefresh is set. Otherwise the stream overload with the
	/// already parsed pURLInfo reads from the source, and the stream is drained into ppBuffer,
	/// closed and cached. If the source gives no stream, ppBuffer is left as it was and nothing is
	/// cached.
	/// </summary>
	public void GetItemBinary(ref string strOZURL, OZURLInfo pURLInfo, ref ByteArrayStream ppBuffer, ref string strCoreURL, bool bForceRefresh, bool bSaveOZP)
	{
		if (!(!bForceRefresh && _GetCachedItem(strOZURL, pURLInfo, bODI_Instance: false, ref ppBuffer)))
		{
			common.io.CJDataInputStream cJDataInputStream = null;
			common.io.CJDataInputStream cJDataInputStream2 = null;
			// The parsed pURLInfo alone chooses the source here; this overload does no URL parsing
			// of its own.
			GetItemStream(ref strOZURL, pURLInfo, ref cJDataInputStream2, ref strCoreURL, bODI_Instance: false, bForceRefresh: true, bCompressed: true, bSaveOZP);
			cJDataInputStream = cJDataInputStream2;
			if (cJDataInputStream != null)
			{
				try
				{
					ppBuffer = new ByteArrayStream(cJDataInputStream.readToEnd(), true);
				}
				catch (System.Exception ex)
				{
					throw new ViewerException(ex);
				}
				finally
				{
					try
					{
						cJDataInputStream.close();
						cJDataInputStream = null;
					}
					catch (System.Exception)
					{
					}
				}
				_RegisterCache(strOZURL, pURLInfo, ppBuffer, bODI_Instance: false, bSaveOZP);
			}
		}
	}

	public void GetItemBinarys(OZList<string> item_names, OZList<string> item_categorys, OZList<ByteArrayStream> pppBuffer, IntArray nLens, bool bODI_Instance)
	{
		GetItemBinarys(item_names, item_categorys, pppBuffer, nLens, bODI_Instance, bSaveOZP: true);
	}

	/// <summary>
	/// Fills pppBuffer and nLens slot by slot for each name/category pair, leaving null and 0 where
	/// nothing is found. Each item is tried in the memory cache and then the OZP overlay. After
	/// that it is either queued for one batched server request, when the default source type is the
	/// server (1), or read on its own, with read errors swallowed so one bad item does not stop the
	/// rest. Batched results are then written back to their original slots.
	/// </summary>
	public void GetItemBinarys(OZList<string> item_names, OZList<string> item_categorys, OZList<ByteArrayStream> pppBuffer, IntArray nLens, bool bODI_Instance, bool bSaveOZP)
	{
		bool fromOZServer = sourceType == 1;
		int count = item_names.GetCount();
		if (count < 1)
		{
			return;
		}
		RepositoryServerInfo serverInfo = new RepositoryServerInfo();
		serverInfo.xplbQ = x8kbQ;
		serverInfo.xXQ = xVkbQ;
		serverInfo.xqlbQ = x9kbQ;
		serverInfo.xrlbQ = xalbQ;
		serverInfo.xslbQ = xblbQ;
		OZList<string> serverUrls = new OZList<string>();
		OZList<string> serverNames = new OZList<string>();
		OZList<string> serverCategories = new OZList<string>();
		string text = "";
		// Both output lists are sized to count and cleared before any lookup, so slots that find
		// nothing keep null and 0.
		nLens.SetCount(count);
		pppBuffer.SetCount(count);
		IntArray serverIndexes = new IntArray();
		IntArray serverTypes = new IntArray();
		for (int i = 0; i < count; i++)
		{
			pppBuffer.@set(i, null);
			nLens.@set(i, 0);
		}
		for (int j = 0; j < count; j++)
		{
			// ProcessOZURL runs before the cache lookup, so a forced replacement URL, not the
			// original path, becomes the cache key.
			text = OZURLInfo.ConvertToOZURLPath(item_categorys.@get(j), item_names.@get(j));
			int fileType = GetFileType(item_names.@get(j));
			OZURLInfo urlInfo = new OZURLInfo();
			ProcessOZURL(ref text, urlInfo);
			ByteArrayStream ppBuffer = null;
			if (_GetCachedItem(text, urlInfo, bODI_Instance, ref ppBuffer))
			{
				pppBuffer.@set(j, ppBuffer);
				nLens.@set(j, ppBuffer.X46bq());
				continue;
			}
			if (applyOzp)
			{
				zByZ ozpInfo = GetOzpInfo(xclbQ);
				string strItemPath = null;
				string strCategory = null;
				string strItemName = null;
				if (ozpInfo != null && ozpInfo.LookUpConfig(XbFq(), text, urlInfo, ref strItemPath, bODI_Instance))
				{
					SplitItemPath(strItemPath, ref strItemName, ref strCategory);
					ByteArrayStream ozpBuffer = new ByteArrayStream();
					ozpInfo.GetFile(strCategory, strItemName, ref ozpBuffer);
					pppBuffer.@set(j, ozpBuffer);
					_RegisterCache(text, urlInfo, pppBuffer.@get(j), bODI_Instance, bSaveOZP);
					nLens.@set(j, ozpBuffer.X46bq());
					continue;
				}
			}
			// Server items are only queued here. Their URL, slot index, type, name and category go
			// into parallel lists that stay aligned by position.
			if (fromOZServer)
			{
				serverUrls.Add(text);
				serverIndexes.Add(j);
				serverTypes.Add(fileType);
				serverNames.Add(urlInfo.xElbQ);
				serverCategories.Add(urlInfo.xDlbQ);
				continue;
			}
			common.io.CJDataInputStream cJDataInputStream = null;
			common.io.CJDataInputStream cJDataInputStream2 = null;
			try
			{
				string strCoreURL = "";
				// Read errors on this path, including a source type that GetItemStream rejects,
				// are swallowed by the empty catch, and the slot keeps null and 0.
				GetItemStream(ref text, urlInfo, ref cJDataInputStream2, ref strCoreURL, bODI_Instance, bForceRefresh: true, bCompressed: true, bSaveOZP);
				cJDataInputStream = cJDataInputStream2;
				if (cJDataInputStream != null)
				{
					ByteArrayStream itemBuffer = new ByteArrayStream(cJDataInputStream.readToEnd(), true);
					pppBuffer.@set(j, itemBuffer);
					_RegisterCache(text, urlInfo, pppBuffer.@get(j), bODI_Instance, bSaveOZP);
					nLens.@set(j, itemBuffer.X46bq());
				}
			}
			catch (System.Exception)
			{
			}
			finally
			{
				if (cJDataInputStream != null)
				{
					try
					{
						cJDataInputStream.close();
						cJDataInputStream = null;
					}
					catch (System.Exception)
					{
					}
				}
			}
		}
		if (serverUrls.GetCount() <= 0)
		{
			return;
		}
		int count2 = serverUrls.GetCount();
		// Every queued item is requested compressed.
		IntArray itemTypes = new IntArray(count2);
		BoolArrayList compresses = new BoolArrayList(count2);
		OZList<string> itemNames = new OZList<string>();
		OZList<string> itemCategories = new OZList<string>();
		int index;
		for (index = 0; index < count2; index++)
		{
			itemTypes.@set(index, serverTypes.@get(index));
			compresses.@set(index, true);
			itemNames.Add(serverNames.GetAt(index));
			itemCategories.Add(serverCategories.GetAt(index));
		}
		OZList<common.io.CJDataInputStream> streamFromOZServers = GetStreamFromOZServers(serverInfo, itemNames, itemTypes, itemCategories, compresses, serverUrls, bODI_Instance, bSaveOZP);
		for (int k = 0; k < count2; k++)
		{
			common.io.CJDataInputStream cJDataInputStream3 = streamFromOZServers.@get(k);
			if (cJDataInputStream3 != null)
			{
				ByteArrayStream buffer = null;
				try
				{
					buffer = new ByteArrayStream(cJDataInputStream3.readToEnd(), true);
				}
				catch (System.Exception ex)
				{
					throw new ViewerException(ex);
				}
				// Result k belongs to slot serverIndexes[k]. If only items 0 and 3 were queued,
				// results 0 and 1 fill slots 0 and 3. A null result leaves its slot at null and 0.
				pppBuffer.@set(serverIndexes.@get(k), buffer);
				OZURLInfo connectionInfo = new OZURLInfo();
				// The info stored with the cache entry is rebuilt by GetConnectionInfo from the
				// queued URL, which is already the processed text, so no forced directive is
				// applied a second time.
				GetConnectionInfo(serverUrls.@get(k), connectionInfo);
				_RegisterCache(serverUrls.@get(k), connectionInfo, pppBuffer.@get(serverIndexes.@get(k)), bODI_Instance, bSaveOZP);
				nLens.@set(serverIndexes.@get(k), buffer.X46bq());
			}
		}
	}

	public byte[] GetItemBinary(string strOZURL, bool bODI_Instance, bool bForceRefresh)
	{
		// This overload always fetches plain bytes: its bODI_Instance argument is replaced by
		// false.
		return GetItemBinary(strOZURL, bODI_Instance: false, bForceRefresh, bSaveOZP: true);
	}

	public byte[] GetItemBinary(string strOZURL, bool bODI_Instance, bool bForceRefresh, bool bSaveOZP)
	{
		// Returns the bytes from the buffer's XwCq, or null when the full overload yields no
		// buffer.
		ByteArrayStream ppBuffer = null;
		GetItemBinary(ref strOZURL, ref ppBuffer, bForceRefresh, bSaveOZP);
		if (ppBuffer != null)
		{
			return ppBuffer.XwCq();
		}
		return null;
	}

	public void GetItemBinary(ref string strOZURL, ref ByteArrayStream ppBuffer, bool bForceRefresh)
	{
		GetItemBinary(ref strOZURL, ref ppBuffer, bForceRefresh, bSaveOZP: true);
	}

	public void GetItemBinary(ref string strOZURL, ref ByteArrayStream ppBuffer, bool bForceRefresh, bool bSaveOZP)
	{
		string strCoreURL = null;
		GetItemBinary(ref strOZURL, ref ppBuffer, ref strCoreURL, bForceRefresh, bSaveOZP);
	}

	public void GetItemBinary(ref string strOZURL, ref ByteArrayStream ppBuffer, ref string strCoreURL, bool bForceRefresh)
	{
		GetItemBinary(ref strOZURL, ref ppBuffer, ref strCoreURL, bForceRefresh, bSaveOZP: true);
	}

	public void GetItemBinary(ref string strOZURL, ref ByteArrayStream ppBuffer, ref string strCoreURL, bool bForceRefresh, bool bSaveOZP)
	{
		// A hit in xRedQ returns those bytes without URL processing or caching.
		if (ViewerContext.XkSbq().xRedQ != null && ViewerContext.XkSbq().xRedQ.ContainsKey(strOZURL))
		{
			ppBuffer = new ByteArrayStream((byte[])ViewerContext.XkSbq().xRedQ[strOZURL], true);
			return;
		}
		// Form "#id;len" or "#id;len;...". For "#12;300", num is 3, num2 is _ttoi("12") = 12, and
		// since there is no second ';', num4 is _ttoi of the 3 characters after the ';', 300. Both
		// are non-zero, so the key "12" is looked up in xilbQ. The length is only checked to be
		// positive; the stored bytes are returned whole.
		if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 1).ToLower(), "#"))
		{
			int num = strOZURL.IndexOf(';');
			if (num > 0)
			{
				int num2 = zyuZ._ttoi(zyuZ.substr(strOZURL, 1, num - 1));
				int num3 = strOZURL.IndexOf(';', num + 1);
				int num4 = ((num3 < 0) ? zyuZ._ttoi(zyuZ.right(strOZURL, JavaStringMethods.length(strOZURL) - num - 1)) : zyuZ._ttoi(zyuZ.substr(strOZURL, num + 1, num3 - num - 1)));
				if (num2 != 0 && num4 > 0)
				{
					// The lock is taken on xilbQ itself. The return inside the try still runs the
					// finally block, so the monitor is always released.
					JavaMap<string, byte[]> lockObject = xilbQ;
					System.Threading.Monitor.Enter((object)lockObject);
					try
					{
						string key = zyuZ.valueOf((object)num2);
						if (xilbQ.TryGetValue(key, out var value))
						{
							ppBuffer = new ByteArrayStream(value, true);
							return;
						}
					}
					finally
					{
						System.Threading.Monitor.Exit((object)lockObject);
					}
				}
			}
		}
		else if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 1).ToLower(), "@"))
		{
			int num5 = strOZURL.IndexOf(';');
			if (num5 > 0)
			{
				string text = zyuZ.substr(strOZURL, 1, num5 - 1);
				int num6 = strOZURL.IndexOf(';', num5 + 1);
				int num7 = ((num6 < 0) ? zyuZ._ttoi(zyuZ.right(strOZURL, JavaStringMethods.length(strOZURL) - num5 - 1)) : zyuZ._ttoi(zyuZ.substr(strOZURL, num5 + 1, num6 - num5 - 1)));
				if (text.Length > 0 && num7 > 0 && xmlbQ != null && xmlbQ.containsKey(text))
				{
					ppBuffer = new ByteArrayStream(xmlbQ.@get(text), true);
					OZURLInfo embeddedInfo = new OZURLInfo();
					ProcessOZURL(ref strOZURL, embeddedInfo);
					_RegisterCache(strOZURL, embeddedInfo, ppBuffer, bODI_Instance: false, bSaveOZP);
					return;
				}
			}
		}
		else if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 6).ToLower(), "ozr://"))
		{
			string resourceKey = zyuZ.substr(strOZURL, 6);
			JavaMap<string, byte[]> lockObject = xjlbQ;
			System.Threading.Monitor.Enter((object)lockObject);
			try
			{
				if (xjlbQ.containsKey(resourceKey))
				{
					ppBuffer = new ByteArrayStream(xjlbQ.@get(resourceKey), true);
					return;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit((object)lockObject);
			}
		}
		else if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 42).ToLower(), "data:application/x-gzip-compressed;base64,"))
		{
			byte[] buffer = zyuZ.Base64_decode(zyuZ.substr(strOZURL, 42));
			byte[] buffer2 = common.io.Zip.GZip.decompress(buffer);
			ppBuffer = new ByteArrayStream(buffer2, true);
			return;
		}
		// Any other data: URL is decoded from the text after its first ";base64,". The marker is
		// searched as written first and then on a lowercase copy, and the media type is not
		// checked. Without a marker after position 0, the URL goes on to normal processing.
		if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 5).ToLower(), "data:"))
		{
			int num8 = strOZURL.IndexOf(";base64,");
			if (num8 < 0)
			{
				num8 = strOZURL.ToLower().IndexOf(";base64,");
			}
			if (num8 > 0)
			{
				byte[] buffer3 = zyuZ.Base64_decode(zyuZ.substr(strOZURL, num8 + 8));
				ppBuffer = new ByteArrayStream(buffer3, true);
				return;
			}
		}
		OZURLInfo urlInfo = new OZURLInfo();
		// From here on a forced-URL directive may rewrite strOZURL, and both the cache key and the
		// source use the rewritten text.
		int connectionType = ProcessOZURL(ref strOZURL, urlInfo);
		if (!bForceRefresh && _GetCachedItem(strOZURL, urlInfo, bODI_Instance: false, ref ppBuffer))
		{
			return;
		}
		if (applyOzp)
		{
			zByZ ozpInfo = GetOzpInfo(xclbQ);
			string strItemPath = null;
			string strCategory = null;
			string strItemName = null;
			if (ozpInfo != null && ozpInfo.LookUpConfig(XbFq(), strOZURL, urlInfo, ref strItemPath, bODI_Instance: false))
			{
				SplitItemPath(strItemPath, ref strItemName, ref strCategory);
				ppBuffer = new ByteArrayStream();
				ozpInfo.GetFile(strCategory, strItemName, ref ppBuffer);
				_RegisterCache(strOZURL, urlInfo, ppBuffer, bODI_Instance: false, bSaveOZP);
				return;
			}
		}
		// A -1 here means an inline form whose lookup failed, so the result is null. Types 4 and 5
		// are read directly and cached; types 1, 2, 3 and 6 go to the source-based overload.
		switch (connectionType)
		{
		case -1:
			ppBuffer = null;
			return;
		case 4:
			_GetHttpBinary(strOZURL, "FROM_HTTP", ref ppBuffer, false, ref strCoreURL, bSaveOZP);
			_RegisterCache(strOZURL, urlInfo, ppBuffer, bODI_Instance: false, bSaveOZP);
			return;
		case 5:
			_GetLocalBinary(strOZURL, "FROM_FILE", ref ppBuffer, false, ref strCoreURL, bSaveOZP);
			_RegisterCache(strOZURL, urlInfo, ppBuffer, bODI_Instance: false, bSaveOZP);
			return;
		}
		GetItemBinary(ref strOZURL, urlInfo, ref ppBuffer, ref strCoreURL, bForceRefresh, bSaveOZP);
	}

	public common.io.CJDataInputStream GetODIStreamInBareServer(OZURLInfo ozURLInfo, common.io.CJDataInputStream pODI_XML_Stream)
	{
		if (pODI_XML_Stream != null)
		{
			try
			{
				zJnZ.XHpbq();
			}
			catch (System.Exception)
			{
			}
			if (!zJnZ.XGpbq())
			{
				throw new ViewerException("Bare Server Create Error");
			}
			OZFrameWorkAPI oZFrameWorkAPI = new OZFrameWorkAPI();
			oZFrameWorkAPI.SetViewerHandle(viewerHandle);
			oZFrameWorkAPI.setConnectionInfo("127.0.0.1", zJnZ.XFpbq(), "guest", "guest");
			string categoryId;
			// A getCategoryId failure is taken to mean the category is missing, and the category
			// is then created.
			try
			{
				categoryId = oZFrameWorkAPI.getCategoryId(ozURLInfo.xDlbQ);
			}
			catch (System.Exception)
			{
				categoryId = oZFrameWorkAPI.createCategory(ozURLInfo.xDlbQ);
			}
			// An existing item with the same name and type 10000 is deleted before createItem, so
			// the new stream replaces it.
			if (oZFrameWorkAPI.hasItemInRepository(ozURLInfo.xElbQ, 10000, ozURLInfo.xDlbQ))
			{
				string itemId = oZFrameWorkAPI.getItemId(ozURLInfo.xElbQ, 10000, categoryId);
				oZFrameWorkAPI.deleteItem(itemId);
			}
			oZFrameWorkAPI.createItem(ozURLInfo.xElbQ, 10000, "", categoryId, "", pODI_XML_Stream, -1);
			z8uZ modifiedTime = new z8uZ(1);
			// A modified time of 0 is passed in the one-element array, the same value the server
			// fetches use when no cache file gives a time.
			modifiedTime.@set(0, 0L);
			return oZFrameWorkAPI.getOZDataInfo_stream(ozURLInfo.xElbQ, 10000, ozURLInfo.xDlbQ, modifiedTime);
		}
		return null;
	}

	/// <summary>
	/// Builds a backslash path from strRoot plus pURLInfo.XNFq() and returns the item as a stream.
	/// Plain items go through _GetLocalBinary. Instances come from a zipped ".obj_stream.zip" file
	/// beside the item when zJnZ reports no local server, and from that server otherwise.
	/// </summary>
	public common.io.CJDataInputStream GetItemStream_Local(OZURLInfo pURLInfo, string strRoot, bool bODI_Instance, ref string strCoreURL, bool bSaveOZP)
	{
		common.io.CJDataInputStream result = null;
		string text = strRoot + pURLInfo.XNFq();
		// Slashes become backslashes, and doubled ones are then collapsed: root "C:/rep/" with
		// XNFq "/a/b.ozr" becomes "C:\rep\\a\b.ozr" and then "C:\rep\a\b.ozr".
		text = text.Replace("/", "\\");
		text = text.Replace("\\\\", "\\");
		if (bODI_Instance)
		{
			try
			{
				zJnZ.XHpbq();
			}
			catch (System.Exception)
			{
			}
			if (!zJnZ.XGpbq())
			{
				text += ".obj_stream.zip";
				result = new common.io.CJDataInputStream(oz.cframework.cp.message.OZCPResponseAbstract.readZIPFile(text));
			}
			else
			{
				z8uZ modifiedTime;
				OZFrameWorkAPI oZFrameWorkAPI;
				// When setBareRepositoryRoot returns true for strRoot, the instance is requested
				// straight from the local server. Otherwise the item file is read, recorded
				// through GetStreamFromFile, and loaded through GetODIStreamInBareServer.
				if (zJnZ.setBareRepositoryRoot(strRoot))
				{
					modifiedTime = new z8uZ(1);
					modifiedTime.@set(0, 0L);
					oZFrameWorkAPI = new OZFrameWorkAPI();
					oZFrameWorkAPI.SetViewerHandle(viewerHandle);
					oZFrameWorkAPI.setConnectionInfo("127.0.0.1", zJnZ.XFpbq(), "guest", "guest");
					return oZFrameWorkAPI.getOZDataInfo_stream(pURLInfo.xElbQ, 10000, pURLInfo.xDlbQ, modifiedTime);
				}
				common.io.CJDataInputStream streamFromFile = GetStreamFromFile(text, "FROM_LOCAL", bSaveOZP);
				if (streamFromFile != null)
				{
					try
					{
						result = GetODIStreamInBareServer(pURLInfo, streamFromFile);
					}
					finally
					{
						if (streamFromFile != null)
						{
							try
							{
								streamFromFile.close();
							}
							catch (java.io.IOException)
							{
							}
						}
					}
				}
				else
				{
					result = null;
				}
			}
		}
		else
		{
			ByteArrayStream ppBuffer = null;
			_GetLocalBinary(text, "FROM_LOCAL", ref ppBuffer, false, ref strCoreURL, bSaveOZP);
			if (ppBuffer == null)
			{
				return null;
			}
			// The stream covers only the first size() bytes of the array returned by XW6bq.
			result = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(ppBuffer.XW6bq(), 0, ppBuffer.size()));
		}
		return result;
	}

	/// <summary>
	/// Web counterpart of GetItemStream_Local. It uses forward slashes, reads plain items through
	/// _GetHttpBinary, and always loads instances through GetODIStreamInBareServer when the local
	/// server is available. check_http_lic(strRoot) runs after every read that did not throw.
	/// </summary>
	public common.io.CJDataInputStream GetItemStream_Web(OZURLInfo pURLInfo, string strRoot, bool bODI_Instance, ref string strCoreURL, bool bSaveOZP)
	{
		common.io.CJDataInputStream result = null;
		string text = strRoot + pURLInfo.XNFq();
		text = text.Replace("\\", "/");
		if (bODI_Instance)
		{
			try
			{
				zJnZ.XHpbq();
			}
			catch (System.Exception)
			{
			}
			if (!zJnZ.XGpbq())
			{
				text += ".obj_stream.zip";
				result = new common.io.CJDataInputStream(oz.cframework.cp.message.OZCPResponseAbstract.readZIPFile(text));
			}
			else
			{
				common.io.CJDataInputStream streamFromFile = GetStreamFromFile(text, "FROM_WEBSERVER", bSaveOZP);
				if (streamFromFile != null)
				{
					try
					{
						result = GetODIStreamInBareServer(pURLInfo, streamFromFile);
					}
					finally
					{
						if (streamFromFile != null)
						{
							try
							{
								streamFromFile.close();
							}
							catch (java.io.IOException)
							{
							}
						}
					}
				}
				else
				{
					result = null;
				}
			}
		}
		else
		{
			ByteArrayStream ppBuffer = null;
			_GetHttpBinary(text, "FROM_WEBSERVER", ref ppBuffer, false, ref strCoreURL, bSaveOZP);
			if (ppBuffer == null)
			{
				return null;
			}
			result = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(ppBuffer.XW6bq(), 0, ppBuffer.size()));
		}
		// The check looks at strRoot, not at the full item URL.
		check_http_lic(strRoot);
		return result;
	}

	public void GetItemStream(string strOZURL, OZURLInfo pURLInfo, common.io.CJDataInputStream pItemStream, ref string strCoreURL, bool bODI_Instance, bool bForceRefresh, bool bCompressed)
	{
		GetItemStream(ref strOZURL, pURLInfo, ref pItemStream, ref strCoreURL, bODI_Instance, bForceRefresh, bCompressed, bSaveOZP: true);
	}

	public void GetItemStream(string strOZURL, OZURLInfo pURLInfo, common.io.CJDataInputStream pItemStream, ref string strCoreURL, bool bODI_Instance, bool bForceRefresh)
	{
		GetItemStream(strOZURL, pURLInfo, pItemStream, ref strCoreURL, bODI_Instance, bForceRefresh, bCompressed: true);
	}

	/// <summary>
	/// Dispatches on parsed info. An empty xwlbQ means the URL named no source, so sourceType picks
	/// the default server, local folder, web root or OZP package. Otherwise xwlbQ names the source,
	/// and its connection details come from pURLInfo. This overload neither reads nor writes the
	/// memory cache, and any other xwlbQ value, including FROM_HTTP and FROM_FILE, throws.
	/// </summary>
	public void GetItemStream(ref string strOZURL, OZURLInfo pURLInfo, ref common.io.CJDataInputStream pItemStream, ref string strCoreURL, bool bODI_Instance, bool bForceRefresh, bool bCompressed, bool bSaveOZP)
	{
		// The item type comes from the name's extension through GetFileType and is sent to the
		// server with the request.
		int fileType = GetFileType(pURLInfo.xElbQ);
		if (JavaStringMethods.length(pURLInfo.xwlbQ) == 0)
		{
			switch (sourceType)
			{
			case 1:
				try
				{
					RepositoryServerInfo info = new RepositoryServerInfo();
					info.xplbQ = x8kbQ;
					info.xXQ = xVkbQ;
					info.xqlbQ = x9kbQ;
					info.xrlbQ = xalbQ;
					info.xslbQ = xblbQ;
					pItemStream = GetStreamFromOZServer(info, pURLInfo.xElbQ, fileType, pURLInfo.xDlbQ, bODI_Instance, bCompressed, strOZURL, ref strCoreURL, bSaveOZP);
				}
				catch (System.Exception ex)
				{
					throw new ViewerException(ex);
				}
				break;
			case 2:
				pItemStream = GetItemStream_Local(pURLInfo, workingFolder, bODI_Instance, ref strCoreURL, bSaveOZP);
				break;
			case 6:
				pItemStream = GetItemStream_Web(pURLInfo, webServerRoot, bODI_Instance, ref strCoreURL, bSaveOZP);
				break;
			case 3:
				pItemStream = GetStreamFromOZP(xclbQ, strOZURL, pURLInfo, bODI_Instance);
				break;
			default:
				throw new ViewerException("Error: unknwon source type : " + sourceType);
			}
		}
		else
		{
			string sourceName = pURLInfo.xwlbQ;
			if (JavaStringMethods.equals(sourceName, "FROM_OZSERVER"))
			{
				RepositoryServerInfo info = new RepositoryServerInfo();
				info.xplbQ = pURLInfo.xzlbQ;
				info.xXQ = pURLInfo.xAlbQ;
				info.xqlbQ = pURLInfo.xBlbQ;
				info.xrlbQ = pURLInfo.xxlbQ;
				info.xslbQ = pURLInfo.xylbQ;
				// An empty password is filled from the configured one only when the URL's user
				// equals the configured user, so another user is never sent that password.
				if (JavaStringMethods.length(info.xslbQ) == 0 && JavaStringMethods.equals(info.xrlbQ, xalbQ))
				{
					info.xslbQ = xblbQ;
				}
				pItemStream = GetStreamFromOZServer(info, pURLInfo.xElbQ, fileType, pURLInfo.xDlbQ, bODI_Instance, bCompressed, strOZURL, ref strCoreURL, bSaveOZP);
			}
			else if (JavaStringMethods.equals(sourceName, "FROM_OZP"))
			{
				pItemStream = GetStreamFromOZP(pURLInfo.xClbQ, strOZURL, pURLInfo, bODI_Instance);
			}
			else if (JavaStringMethods.equals(sourceName, "FROM_LOCAL"))
			{
				pItemStream = GetItemStream_Local(pURLInfo, pURLInfo.xFlbQ, bODI_Instance, ref strCoreURL, bSaveOZP);
			}
			else
			{
				if (!JavaStringMethods.equals(sourceName, "FROM_WEBSERVER"))
				{
					throw new ViewerException("Error: unknwon source type: '" + sourceName + "'");
				}
				pItemStream = GetItemStream_Web(pURLInfo, pURLInfo.xGlbQ, bODI_Instance, ref strCoreURL, bSaveOZP);
			}
		}
	}

	public void GetItemStream(ref string strOZURL, ref common.io.CJDataInputStream pItemStream, bool bODI_Instance, bool bForceRefresh)
	{
		GetItemStream(ref strOZURL, ref pItemStream, bODI_Instance, bForceRefresh, bCompressed: true, bSaveOZP: true);
	}

	public void GetItemStream(ref string strOZURL, ref common.io.CJDataInputStream pItemStream, bool bODI_Instance, bool bForceRefresh, bool bCompressed)
	{
		GetItemStream(ref strOZURL, ref pItemStream, bODI_Instance, bForceRefresh, bCompressed, bSaveOZP: true);
	}

	/// <summary>
	/// Same lookup order as the byte-returning GetItemBinary, but it returns a stream and uses
	/// bODI_Instance for the cache key and the OZP lookup. Direct http and file reads refuse
	/// instances. After a source read, the whole stream is drained into a buffer so it can be
	/// cached.
	/// </summary>
	public void GetItemStream(ref string strOZURL, ref common.io.CJDataInputStream pItemStream, bool bODI_Instance, bool bForceRefresh, bool bCompressed, bool bSaveOZP)
	{
		// A hit in xRedQ returns a stream over those bytes without URL processing or caching.
		if (ViewerContext.XkSbq().xRedQ != null && ViewerContext.XkSbq().xRedQ.ContainsKey(strOZURL))
		{
			pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream((byte[])ViewerContext.XkSbq().xRedQ[strOZURL]));
			return;
		}
		if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 1).ToLower(), "#"))
		{
			int num = strOZURL.IndexOf(';');
			if (num > 0)
			{
				int num2 = zyuZ._ttoi(zyuZ.substr(strOZURL, 1, num - 1));
				int num3 = strOZURL.IndexOf(';', num + 1);
				int num4 = ((num3 < 0) ? zyuZ._ttoi(zyuZ.right(strOZURL, JavaStringMethods.length(strOZURL) - num - 1)) : zyuZ._ttoi(zyuZ.substr(strOZURL, num + 1, num3 - num - 1)));
				if (num2 != 0 && num4 > 0)
				{
					JavaMap<string, byte[]> lockObject = xilbQ;
					System.Threading.Monitor.Enter((object)lockObject);
					try
					{
						string key = zyuZ.valueOf((object)num2);
						if (xilbQ.containsKey(key))
						{
							pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(xilbQ.@get(key)));
							return;
						}
					}
					finally
					{
						System.Threading.Monitor.Exit((object)lockObject);
					}
				}
			}
		}
		else if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 1).ToLower(), "@"))
		{
			int num5 = strOZURL.IndexOf(';');
			if (num5 > 0)
			{
				string text = zyuZ.substr(strOZURL, 1, num5 - 1);
				int num6 = strOZURL.IndexOf(';', num5 + 1);
				int num7 = ((num6 < 0) ? zyuZ._ttoi(zyuZ.right(strOZURL, JavaStringMethods.length(strOZURL) - num5 - 1)) : zyuZ._ttoi(zyuZ.substr(strOZURL, num5 + 1, num6 - num5 - 1)));
				if (text.Length > 0 && num7 > 0 && xmlbQ != null && xmlbQ.containsKey(text))
				{
					pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(xmlbQ.@get(text)));
					OZURLInfo embeddedInfo = new OZURLInfo();
					ProcessOZURL(ref strOZURL, embeddedInfo);
					// An '@' hit is cached as a plain item (instance flag false) even when
					// bODI_Instance is set.
					_RegisterCache(strOZURL, embeddedInfo, new ByteArrayStream(xmlbQ.@get(text)), bODI_Instance: false, bSaveOZP);
					return;
				}
			}
		}
		else if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 6).ToLower(), "ozr://"))
		{
			string key2 = zyuZ.substr(strOZURL, 6);
			JavaMap<string, byte[]> lockObject = xjlbQ;
			System.Threading.Monitor.Enter((object)lockObject);
			try
			{
				if (xjlbQ.containsKey(key2))
				{
					pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(xjlbQ.@get(key2)));
					return;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit((object)lockObject);
			}
		}
		else if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 42).ToLower(), "data:application/x-gzip-compressed;base64,"))
		{
			byte[] buffer = zyuZ.Base64_decode(zyuZ.substr(strOZURL, 42));
			byte[] buffer2 = common.io.Zip.GZip.decompress(buffer);
			pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(buffer2));
			return;
		}
		if (JavaStringMethods.equals(zyuZ.substr(strOZURL, 0, 5).ToLower(), "data:"))
		{
			int num8 = strOZURL.IndexOf(";base64,");
			if (num8 < 0)
			{
				num8 = strOZURL.ToLower().IndexOf(";base64,");
			}
			if (num8 > 0)
			{
				byte[] buffer3 = zyuZ.Base64_decode(zyuZ.substr(strOZURL, num8 + 8));
				pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(buffer3));
				return;
			}
		}
		ByteArrayStream ppBuffer = null;
		OZURLInfo urlInfo = new OZURLInfo();
		int connectionType = ProcessOZURL(ref strOZURL, urlInfo);
		// The cache key includes the instance flag, so an instance request only matches an entry
		// stored as an instance.
		if (!bForceRefresh && _GetCachedItem(strOZURL, urlInfo, bODI_Instance, ref ppBuffer))
		{
			pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(ppBuffer.XW6bq(), 0, ppBuffer.size()));
			return;
		}
		if (applyOzp)
		{
			zByZ ozpInfo = GetOzpInfo(xclbQ);
			string strItemPath = null;
			string strCategory = null;
			string strItemName = null;
			if (ozpInfo != null && ozpInfo.LookUpConfig(XbFq(), strOZURL, urlInfo, ref strItemPath, bODI_Instance))
			{
				SplitItemPath(strItemPath, ref strItemName, ref strCategory);
				ppBuffer = new ByteArrayStream();
				ozpInfo.GetFile(strCategory, strItemName, ref ppBuffer);
				pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(ppBuffer.XW6bq(), 0, ppBuffer.size()));
				_RegisterCache(strOZURL, urlInfo, ppBuffer, bODI_Instance, bSaveOZP);
				return;
			}
		}
		switch (connectionType)
		{
		case -1:
			pItemStream = null;
			return;
		case 4:
			if (bODI_Instance)
			{
				throw new ViewerException("ODI Instance not support in FROM_HTTP_DIRECT");
			}
			{
				string strCoreURL = null;
				_GetHttpBinary(strOZURL, "FROM_HTTP", ref ppBuffer, false, ref strCoreURL, bSaveOZP);
				if (ppBuffer == null)
				{
					pItemStream = null;
				}
				else
				{
					// An empty buffer returns here, leaving pItemStream as it was and caching
					// nothing.
					if (ppBuffer.X46bq() < 1)
					{
						return;
					}
					pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(ppBuffer.XW6bq(), 0, ppBuffer.size()));
					_RegisterCache(strOZURL, urlInfo, ppBuffer, bODI_Instance, bSaveOZP);
				}
				return;
			}
		case 5:
			if (bODI_Instance)
			{
				throw new ViewerException("ODI Instance not support in FROM_FILE_DIRECT");
			}
			{
				string strCoreURL2 = null;
				_GetLocalBinary(strOZURL, "FROM_FILE", ref ppBuffer, false, ref strCoreURL2, bSaveOZP);
				if (ppBuffer == null)
				{
					pItemStream = null;
				}
				else
				{
					if (ppBuffer.X46bq() < 1)
					{
						return;
					}
					pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(ppBuffer.XW6bq(), 0, ppBuffer.size()));
					_RegisterCache(strOZURL, urlInfo, ppBuffer, bODI_Instance, bSaveOZP);
				}
				return;
			}
		}
		string strCoreURL3 = "";
		GetItemStream(ref strOZURL, urlInfo, ref pItemStream, ref strCoreURL3, bODI_Instance, bForceRefresh, bCompressed, bSaveOZP);
		// After the source-based read, a null stream is an error rather than an empty result.
		if (pItemStream == null)
		{
			throw new ViewerException("Error: Null point exception occurred while getting a item - " + strOZURL);
		}
		try
		{
			// readToEnd leaves pItemStream at its end; GetOZDataInfoInstance calls reset before
			// parsing the stream.
			ppBuffer = new ByteArrayStream(pItemStream.readToEnd(), true);
		}
		catch (System.Exception ex)
		{
			throw new ViewerException(ex);
		}
		if (ppBuffer != null)
		{
			_RegisterCache(strOZURL, urlInfo, ppBuffer, bODI_Instance, bSaveOZP);
		}
	}

	/// <summary>
	/// Returns null when the path is empty, no package is registered under it, or LookUpConfig
	/// finds no mapping for the URL. Otherwise the mapped path is split into category and name and
	/// read from the package.
	/// </summary>
	public common.io.CJDataInputStream GetStreamFromOZP(string strOZPPath, string strOZURL, OZURLInfo pURLInfo, bool bODI_Instance)
	{
		if (JavaStringMethods.length(strOZPPath) == 0)
		{
			return null;
		}
		zByZ ozpInfo = GetOzpInfo(strOZPPath);
		if (ozpInfo == null)
		{
			return null;
		}
		string strItemPath = null;
		string strCategory = null;
		string strItemName = null;
		if (ozpInfo == null || !ozpInfo.LookUpConfig(XbFq(), strOZURL, pURLInfo, ref strItemPath, bODI_Instance))
		{
			return null;
		}
		SplitItemPath(strItemPath, ref strItemName, ref strCategory);
		ByteArrayStream buffer = new ByteArrayStream();
		ozpInfo.GetFile(strCategory, strItemName, ref buffer);
		return new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(buffer.XW6bq(), 0, buffer.size()));
	}

	/// <summary>
	/// Checks existence without reading the item. Server sources ask hasItemInRepository, folders
	/// test for an existing non-directory file, web roots try to open the resource, and OZP
	/// packages compare the item path exactly with each GetFileList entry. Any exception, including
	/// a connection failure, gives false.
	/// </summary>
	public bool IsItemExist(OZURLInfo pInfo)
	{
		try
		{
			string strItemName = pInfo.XNFq();
			string strCategory = pInfo.xDlbQ;
			string itemName = pInfo.xElbQ;
			int fileType = GetFileType(itemName);
			if (JavaStringMethods.length(pInfo.xwlbQ) == 0)
			{
				switch (sourceType)
				{
				case 1:
				{
					if (JavaStringMethods.length(x9kbQ) != 0)
					{
						OZFrameWorkAPI oZFrameWorkAPI = new OZFrameWorkAPI(x9kbQ, xalbQ, xblbQ);
						oZFrameWorkAPI.SetViewerHandle(viewerHandle);
						bool result = oZFrameWorkAPI.hasItemInRepository(itemName, fileType, strCategory);
						return result;
					}
					// With no servlet, both a host and a non-zero port are needed; otherwise the
					// answer is false without contacting anything.
					if (JavaStringMethods.length(x8kbQ) != 0 && xVkbQ != 0)
					{
						OZFrameWorkAPI oZFrameWorkAPI2 = new OZFrameWorkAPI(x8kbQ, xVkbQ, xalbQ, xblbQ);
						oZFrameWorkAPI2.SetViewerHandle(viewerHandle);
						bool result2 = oZFrameWorkAPI2.hasItemInRepository(itemName, fileType, strCategory);
						return result2;
					}
					return false;
				}
				case 2:
				{
					string text = workingFolder + strItemName;
					text = text.Replace("/", "\\");
					common.io.file.OZFile oZFile = new common.io.file.OZFile(text);
					if (oZFile.exists() && !oZFile.isDirectory())
					{
						return true;
					}
					return false;
				}
				case 6:
				{
					string text2 = webServerRoot + strItemName;
					text2 = text2.Replace("/", "\\");
					common.io.http.OZMonikerFile oZMonikerFile = new common.io.http.OZMonikerFile();
					try
					{
						oZMonikerFile.open(text2);
						return true;
					}
					catch (System.Exception)
					{
						return false;
					}
					finally
					{
						oZMonikerFile.close();
					}
				}
				case 3:
				{
					if (JavaStringMethods.length(xclbQ) == 0)
					{
						return false;
					}
					zByZ ozpInfo = GetOzpInfo(xclbQ);
					if (ozpInfo == null)
					{
						return false;
					}
					CArrayTemplate<string> fileList = new CArrayTemplate<string>();
					ozpInfo.GetFileList(fileList);
					int count = fileList.GetCount();
					for (int i = 0; i < count; i++)
					{
						string fileName = fileList.GetAt(i);
						if (JavaStringMethods.equals(fileName, strItemName))
						{
							return true;
						}
					}
					return false;
				}
				default:
					return false;
				}
			}
			string sourceName = pInfo.xwlbQ;
			if (JavaStringMethods.equals(sourceName, "FROM_OZSERVER"))
			{
				bool result;
				// Without a servlet in the URL, its host and port are used. In both branches an
				// empty password falls back to the configured one whatever the user is, unlike the
				// check in GetItemStream.
				if (JavaStringMethods.length(pInfo.xBlbQ) == 0)
				{
					string server = pInfo.xzlbQ;
					int port = pInfo.xAlbQ;
					string user = pInfo.xxlbQ;
					string text3 = pInfo.xylbQ;
					if (JavaStringMethods.length(text3) == 0)
					{
						text3 = xblbQ;
					}
					OZFrameWorkAPI oZFrameWorkAPI3 = new OZFrameWorkAPI(server, port, user, text3);
					oZFrameWorkAPI3.SetViewerHandle(viewerHandle);
					result = oZFrameWorkAPI3.hasItemInRepository(itemName, fileType, strCategory);
					return result;
				}
				string servlet = pInfo.xBlbQ;
				string user2 = pInfo.xxlbQ;
				string text4 = pInfo.xylbQ;
				if (JavaStringMethods.length(text4) == 0)
				{
					text4 = xblbQ;
				}
				OZFrameWorkAPI oZFrameWorkAPI4 = new OZFrameWorkAPI(servlet, user2, text4);
				oZFrameWorkAPI4.SetViewerHandle(viewerHandle);
				result = oZFrameWorkAPI4.hasItemInRepository(itemName, fileType, strCategory);
				return result;
			}
			if (JavaStringMethods.equals(sourceName, "FROM_OZP"))
			{
				zByZ ozpInfo2 = GetOzpInfo(pInfo.xClbQ);
				if (ozpInfo2 == null)
				{
					return false;
				}
				CArrayTemplate<string> fileList2 = new CArrayTemplate<string>();
				ozpInfo2.GetFileList(fileList2);
				int count2 = fileList2.GetCount();
				for (int j = 0; j < count2; j++)
				{
					string fileName2 = fileList2.GetAt(j);
					if (JavaStringMethods.equals(fileName2, strItemName))
					{
						return true;
					}
				}
				return false;
			}
			// FROM_FILE, which GetConnectionInfo writes for direct file URLs, is accepted here
			// alongside FROM_LOCAL and uses the folder in xFlbQ.
			if (JavaStringMethods.equals(sourceName, "FROM_LOCAL") || JavaStringMethods.equals(sourceName, "FROM_FILE"))
			{
				string text5 = pInfo.xFlbQ + strItemName;
				text5 = text5.Replace("/", "\\");
				common.io.file.OZFile oZFile2 = new common.io.file.OZFile(text5);
				if (oZFile2.exists() && !oZFile2.isDirectory())
				{
					return true;
				}
				return false;
			}
			if (JavaStringMethods.equals(sourceName, "FROM_WEBSERVER"))
			{
				string text6 = pInfo.xGlbQ + strItemName;
				text6 = text6.Replace("/", "\\");
				common.io.http.OZMonikerFile oZMonikerFile2 = new common.io.http.OZMonikerFile();
				try
				{
					oZMonikerFile2.open(text6);
					return true;
				}
				catch (System.Exception)
				{
					return false;
				}
				finally
				{
					oZMonikerFile2.close();
				}
			}
			return false;
		}
		catch (System.Exception)
		{
			return false;
		}
	}

	/// <summary>
	/// Inline forms (-1) and parse errors count as absent. A forced directive rewrites strOZURL
	/// before the check.
	/// </summary>
	public bool IsItemExist(ref string strOZURL)
	{
		try
		{
			OZURLInfo pInfo = new OZURLInfo();
			if (ProcessOZURL(ref strOZURL, pInfo) == -1)
			{
				return false;
			}
			return IsItemExist(pInfo);
		}
		catch (System.Exception)
		{
			return false;
		}
	}

	public OZDataInfo GetOZDataInfoInstance(ref string strOZURL, bool bForceRefresh)
	{
		return GetOZDataInfoInstance(ref strOZURL, bForceRefresh, bSaveOZP: true);
	}

	/// <summary>
	/// Builds an OZDataInfo from an instance stream. The stream comes from the OZP overlay when it
	/// maps the URL, and otherwise from GetItemStream with bODI_Instance true, which also consults
	/// the cache. It is reset before parsing because GetItemStream may have drained it to fill the
	/// cache. The stream is closed in finally, and errors become ViewerException.
	/// </summary>
	public OZDataInfo GetOZDataInfoInstance(ref string strOZURL, bool bForceRefresh, bool bSaveOZP)
	{
		common.io.CJDataInputStream cJDataInputStream = null;
		try
		{
			OZURLInfo urlInfo = new OZURLInfo();
			// strOZURL is passed by reference, so the processed and possibly forced text is what
			// GetItemStream receives.
			ProcessOZURL(ref strOZURL, urlInfo);
			ByteArrayStream ozpBuffer = new ByteArrayStream();
			if (applyOzp)
			{
				zByZ ozpInfo = GetOzpInfo(xclbQ);
				string strItemPath = null;
				string strCategory = null;
				string strItemName = null;
				if (ozpInfo != null && ozpInfo.LookUpConfig(XbFq(), strOZURL, urlInfo, ref strItemPath, bODI_Instance: true))
				{
					SplitItemPath(strItemPath, ref strItemName, ref strCategory);
					ozpInfo.GetFile(strCategory, strItemName, ref ozpBuffer);
					cJDataInputStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(ozpBuffer.XwCq()));
					_RegisterCache(strOZURL, urlInfo, ozpBuffer, bODI_Instance: true, bSaveOZP);
					// Records the overlay package path in the info that InitOZDataInfoInstance
					// hands to SetOZURLInfo.
					urlInfo.xClbQ = xclbQ;
				}
			}
			if (cJDataInputStream == null)
			{
				common.io.CJDataInputStream pItemStream = null;
				GetItemStream(ref strOZURL, ref pItemStream, bODI_Instance: true, bForceRefresh, bCompressed: true, bSaveOZP);
				cJDataInputStream = pItemStream;
			}
			OZDataInfo oZDataInfo = new OZDataInfo();
			cJDataInputStream.reset();
			oZDataInfo.initFromInstanceStream(cJDataInputStream);
			InitOZDataInfoInstance(oZDataInfo, urlInfo);
			return oZDataInfo;
		}
		catch (System.Exception ex)
		{
			throw new ViewerException(ex);
		}
		finally
		{
			try
			{
				cJDataInputStream.close();
				cJDataInputStream = null;
			}
			catch (System.Exception)
			{
			}
		}
	}

	/// <summary>
	/// Copies the user, password, name (also used as the key), category and the info itself into
	/// odi_rc, then sets the server type from xwlbQ: TCP with host and port when there is no
	/// servlet, HTTP with the servlet otherwise, or OZP, LOCAL or WEBSERVER. Any other source, such
	/// as FROM_FILE or FROM_HTTP, throws.
	/// </summary>
	public void InitOZDataInfoInstance(OZDataInfo odi_rc, OZURLInfo ozURLInfo)
	{
		odi_rc.setUserPass(ozURLInfo.xxlbQ, ozURLInfo.xylbQ);
		odi_rc.setName(ozURLInfo.xElbQ);
		odi_rc.setKey(ozURLInfo.xElbQ);
		odi_rc.setCategory(ozURLInfo.xDlbQ);
		odi_rc.SetOZURLInfo(ozURLInfo);
		if (JavaStringMethods.equals(ozURLInfo.xwlbQ, "FROM_OZSERVER"))
		{
			if (JavaStringMethods.length(ozURLInfo.xBlbQ) == 0)
			{
				odi_rc.setServerType("TCP");
				odi_rc.setTCPServerInfo(ozURLInfo.xzlbQ, ozURLInfo.xAlbQ);
			}
			else
			{
				odi_rc.setServerType("HTTP");
				odi_rc.setHTTPServerInfo(ozURLInfo.xBlbQ);
			}
		}
		else if (JavaStringMethods.equals(ozURLInfo.xwlbQ, "FROM_OZP"))
		{
			odi_rc.setServerType("OZP");
		}
		else if (JavaStringMethods.equals(ozURLInfo.xwlbQ, "FROM_LOCAL"))
		{
			odi_rc.setServerType("LOCAL");
		}
		else
		{
			if (!JavaStringMethods.equals(ozURLInfo.xwlbQ, "FROM_WEBSERVER"))
			{
				throw new ViewerException("Invalid Connection Type [" + ozURLInfo.xwlbQ + "]");
			}
			odi_rc.setServerType("WEBSERVER");
		}
	}

	public OZList<OZDataInfo> GetOZDataInfoInstances(OZList<string> item_names, OZList<string> item_categorys, bool bEncrypt)
	{
		return GetOZDataInfoInstances(item_names, item_categorys, bEncrypt, bSaveOZP: true);
	}

	public OZList<OZDataInfo> GetOZDataInfoInstances(OZList<string> item_names, OZList<string> item_categorys)
	{
		return GetOZDataInfoInstances(item_names, item_categorys, bEncrypt: false, bSaveOZP: true);
	}

	/// <summary>
	/// Sets encryptUrls from bEncrypt, fetches all instance bytes in one GetItemBinarys pass, and
	/// then parses each non-null buffer. The result has one entry per input, null where nothing was
	/// fetched, so positions match item_names. A parse failure throws for the whole call.
	/// </summary>
	public OZList<OZDataInfo> GetOZDataInfoInstances(OZList<string> item_names, OZList<string> item_categorys, bool bEncrypt, bool bSaveOZP)
	{
		encryptUrls = bEncrypt;
		int count = item_names.GetCount();
		OZList<OZDataInfo> dataInfos = new OZList<OZDataInfo>();
		if (count < 1)
		{
			return dataInfos;
		}
		OZList<ByteArrayStream> buffers = new OZList<ByteArrayStream>();
		IntArray nLens = new IntArray();
		GetItemBinarys(item_names, item_categorys, buffers, nLens, bODI_Instance: true, bSaveOZP);
		for (int i = 0; i < count; i++)
		{
			ByteArrayStream buffer = buffers.@get(i);
			OZDataInfo oZDataInfo = null;
			if (buffer != null)
			{
				common.io.CJDataInputStream pInstanceStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(buffer.XW6bq(), 0, buffer.size()));
				try
				{
					try
					{
						oZDataInfo = new OZDataInfo();
						oZDataInfo.initFromInstanceStream(pInstanceStream);
						// The URL is processed again only to fill the OZURLInfo given to
						// InitOZDataInfoInstance.
						string text = OZURLInfo.ConvertToOZURLPath(item_categorys.@get(i), item_names.@get(i));
						OZURLInfo urlInfo = new OZURLInfo();
						ProcessOZURL(ref text, urlInfo);
						InitOZDataInfoInstance(oZDataInfo, urlInfo);
					}
					catch (System.Exception ex)
					{
						throw new ViewerException(ex);
					}
				}
				finally
				{
					buffer.XKgq();
					buffer = null;
					try
					{
						pInstanceStream.close();
						pInstanceStream = null;
					}
					catch (System.Exception)
					{
					}
				}
			}
			dataInfos.@add(oZDataInfo);
		}
		return dataInfos;
	}

	public int MakeURLInfoObject(string strURL, OZURLInfo pInfo)
	{
		return GetConnectionInfo(strURL, pInfo);
	}

	public oz.client.util.CJOZAttributeList XZEq()
	{
		return attributes;
	}

	public string XmFq()
	{
		return workingFolder;
	}

	/// <summary>
	/// Backslashes are turned into '/' first, so both separators split the path. Each token is
	/// appended to list, and the number appended is returned.
	/// </summary>
	public static int ParsePath(string strPath, OZList<string> list)
	{
		int num = 0;
		string text = strPath.Replace("\\", "/");
		StringTokenizer tokenizer = new StringTokenizer(text, "/");
		while (tokenizer.XNnq())
		{
			list.AddTail(tokenizer.XQnq());
			num++;
		}
		return num;
	}

	/// <summary>
	/// Resolves a path starting with '.' against fullPath and returns any other path unchanged.
	/// Each ".." drops the last part of fullPath, "." is skipped, and other parts are appended. The
	/// parts are joined with '\', and a trailing '\' is kept if localPath had one. For example,
	/// ".\..\rep\" with fullPath "C:\app\bin" gives "C:\app\rep\".
	/// </summary>
	public static string GetParsedPath(string localPath, string fullPath)
	{
		string text = localPath;
		if (JavaStringMethods.length(text) < 1)
		{
			return text;
		}
		if (JavaStringMethods.charAt(text, 0) != '.')
		{
			return text;
		}
		text = text.Replace("/", "\\");
		string text2 = fullPath;
		text2 = text2.Replace("/", "\\");
		OZList<string> fullParts = new OZList<string>();
		OZList<string> localParts = new OZList<string>();
		ParsePath(text2, fullParts);
		int count = ParsePath(text, localParts);
		int index;
		for (index = 0; index < count; index++)
		{
			string text3 = localParts.@get(index);
			if (JavaStringMethods.equals(text3, ".."))
			{
				fullParts.RemoveTail();
			}
			else if (!JavaStringMethods.equals(text3, "."))
			{
				fullParts.AddTail(text3);
			}
		}
		string text4 = "";
		if (fullParts.length() > 0)
		{
			string text5 = fullParts.@get(0);
			text4 += text5;
		}
		for (int i = 1; i < fullParts.size(); i++)
		{
			text4 += "\\";
			index = i;
			string text5 = fullParts.@get(index);
			text4 += text5;
		}
		if (text.LastIndexOf("\\") == JavaStringMethods.length(text) - 1)
		{
			text4 += "\\";
		}
		return text4;
	}

	/// <summary>
	/// Ignores an empty folder. Otherwise it resolves the folder against the module path, writes
	/// the resolved value back into attributes and, when zJnZ.XGpbq reports true, passes it to
	/// setBareRepositoryRoot.
	/// </summary>
	public void SetWorkingFolder(string strFolder)
	{
		if (JavaStringMethods.length(strFolder) != 0)
		{
			workingFolder = GetParsedPath(strFolder, OZSystemInfo.GetModulePath(false));
			attributes.put(xvkbQ, workingFolder);
			if (zJnZ.XGpbq())
			{
				zJnZ.setBareRepositoryRoot(workingFolder);
			}
		}
	}

	/// <summary>
	/// An empty string means MEMORY only (1). Otherwise each keyword found anywhere in the
	/// uppercased text adds its bit, so "memory_cache,file_cache" gives 1 | 2 = 3 and an
	/// unrecognised value gives 0, meaning no caching.
	/// </summary>
	public static int _conv_str2cachetype(string strType)
	{
		if (JavaStringMethods.length(strType) == 0)
		{
			return 1;
		}
		int num = 0;
		string text = strType;
		text = text.ToUpper();
		if (text.IndexOf("MEMORY") > -1)
		{
			num |= 1;
		}
		if (text.IndexOf("FILE") > -1)
		{
			num |= 2;
		}
		if (text.IndexOf("CRYPT") > -1)
		{
			num |= 4;
		}
		if (text.IndexOf("DISCONNECT") > -1)
		{
			num |= 8;
		}
		return num;
	}

	/// <summary>
	/// Reverse of _conv_str2cachetype: 3 gives "MEMORY_CACHE,FILE_CACHE", 0 gives "NONE_CACHE", and
	/// bits above 8 are ignored.
	/// </summary>
	public static string _conv_cachetype2str(int nType)
	{
		string text = "";
		if ((nType & 1) == 1)
		{
			if (JavaStringMethods.length(text) != 0)
			{
				text += ",";
			}
			text += "MEMORY_CACHE";
		}
		if ((nType & 2) == 2)
		{
			if (JavaStringMethods.length(text) != 0)
			{
				text += ",";
			}
			text += "FILE_CACHE";
		}
		if ((nType & 4) == 4)
		{
			if (JavaStringMethods.length(text) != 0)
			{
				text += ",";
			}
			text += "CRYPT_CACHE";
		}
		if ((nType & 8) == 8)
		{
			if (JavaStringMethods.length(text) != 0)
			{
				text += ",";
			}
			text += "DISCONNECT_CACHE";
		}
		if (JavaStringMethods.length(text) == 0)
		{
			text = "NONE_CACHE";
		}
		return text;
	}

	/// <summary>
	/// Names are compared ignoring case; anything else, including an empty string, maps to
	/// FROM_LOCAL (2).
	/// </summary>
	public static int _conv_str2type(string str)
	{
		if (JavaStringMethods.equalsIgnoreCase(str, "FROM_OZSERVER"))
		{
			return 1;
		}
		if (JavaStringMethods.equalsIgnoreCase(str, "FROM_LOCAL"))
		{
			return 2;
		}
		if (JavaStringMethods.equalsIgnoreCase(str, "FROM_OZP"))
		{
			return 3;
		}
		if (JavaStringMethods.equalsIgnoreCase(str, "FROM_HTTP_DIRECT"))
		{
			return 4;
		}
		if (JavaStringMethods.equalsIgnoreCase(str, "FROM_FILE_DIRECT"))
		{
			return 5;
		}
		if (JavaStringMethods.equalsIgnoreCase(str, "FROM_WEBSERVER"))
		{
			return 6;
		}
		return 2;
	}

	public string _conv_type2str(int type)
	{
		switch (type)
		{
		case 1:
			return "FROM_OZSERVER";
		case 2:
			return "FROM_LOCAL";
		case 5:
			return "FROM_FILE_DIRECT";
		case 6:
			return "FROM_WEBSERVER";
		case 3:
			return "FROM_OZP";
		case 4:
			return "FROM_HTTP_DIRECT";
		default:
			return "FROM_LOCAL";
		}
	}

	/// <summary>
	/// Tests the MEMORY bit; the three methods below test FILE (2), CRYPT (4) and DISCONNECT (8)
	/// the same way.
	/// </summary>
	public bool XwFq()
	{
		return (cacheType & 1) == 1;
	}

	public bool XtFq()
	{
		return (cacheType & 2) == 2;
	}

	public bool XrFq()
	{
		return (cacheType & 4) == 4;
	}

	public bool XsFq()
	{
		return (cacheType & 8) == 8;
	}

	public void AddItemURL(string strKey, string strType, string strFilePath, bool bODI_Instance, bool bSaveOZP)
	{
		AddItemURL(strKey, strType, strFilePath, bODI_Instance, bSaveOZP, bCrypt: false);
	}

	/// <summary>
	/// Records where an item came from only while the MEMORY bit is off, so that XBFq can reload it
	/// later; with the memory cache on, nothing is recorded. Keys follow the same "_obj_stream"
	/// rule as the memory cache, and a second record under one key replaces the first.
	/// </summary>
	public void AddItemURL(string strKey, string strType, string strFilePath, bool bODI_Instance, bool bSaveOZP, bool bCrypt)
	{
		if (!XwFq())
		{
			if (bODI_Instance)
			{
				strKey += "_obj_stream";
			}
			RepositoryCacheItem value = new RepositoryCacheItem(strKey, strFilePath, bCrypt, bSaveOZP, strType);
			itemUrls.put(strKey, value);
		}
	}

	public void XBFq()
	{
		if (XwFq() || memoryCache == null)
		{
			return;
		}
		foreach (string key in itemUrls.Keys)
		{
			RepositoryCacheItem entry = itemUrls.@get(key);
			ByteArrayStream ppBuffer = null;
			if (!entry.xpkbQ.StartsWith("http://") && new common.io.file.OZFile(entry.xpkbQ).exists())
			{
				// bAddToList is false, so itemUrls is not written while its keys are being
				// enumerated.
				GetBufferFromFile(entry.xpkbQ, "", ref ppBuffer, bAddToList: false, bSaveOZP: false);
			}
			else
			{
				GetBufferFromWebCache(entry.xpkbQ, ref ppBuffer);
			}
			if (ppBuffer == null || ppBuffer.X46bq() < 1)
			{
				continue;
			}
			if (entry.xqkbQ)
			{
				zHcZ decoder = new zHcZ();
				decoder.Parse(ppBuffer.XW6bq());
				entry = new RepositoryCacheItem(key, new ByteArrayStream(decoder.GetData()), decoder.GetData().Length, entry.xnkbQ, entry.xokbQ);
			}
			else
			{
				entry = new RepositoryCacheItem(key, ppBuffer, ppBuffer.X46bq(), entry.xnkbQ, entry.xokbQ);
			}
			memoryCache.put(key, entry);
		}
	}

	/// <summary>
	/// Reads strURL through OZMonikerFile, with false as open's second argument, and returns all
	/// its bytes in refer. Failures become ViewerException, and nothing is recorded in itemUrls.
	/// </summary>
	public void GetBufferFromWebCache(string strURL, ref ByteArrayStream refer)
	{
		common.io.http.OZMonikerFile oZMonikerFile = new common.io.http.OZMonikerFile();
		try
		{
			try
			{
				oZMonikerFile.open(strURL, false);
			}
			catch (System.Exception ex)
			{
				throw new ViewerException("Could not open url \"" + strURL + "\" : " + JavaStringMethods.getMessage(ex));
			}
			java.io.ByteArrayOutputStream byteArrayOutputStream = new java.io.ByteArrayOutputStream();
			oZMonikerFile.read(byteArrayOutputStream);
			refer = new ByteArrayStream(byteArrayOutputStream.toByteArray(), true);
		}
		catch (System.Exception ex2)
		{
			throw new ViewerException(ex2);
		}
		finally
		{
			oZMonikerFile.close();
		}
	}

	public void GetBufferFromFile(string strFileName, string strRepositoryType, ref ByteArrayStream refer, bool bAddToList)
	{
		GetBufferFromFile(strFileName, strRepositoryType, ref refer, bAddToList, bSaveOZP: true);
	}

	/// <summary>
	/// Reads a file or URL fully into refer. With bAddToList, the name is recorded in itemUrls as
	/// both key and path, which takes effect only while the MEMORY bit is off.
	/// </summary>
	public void GetBufferFromFile(string strFileName, string strRepositoryType, ref ByteArrayStream refer, bool bAddToList, bool bSaveOZP)
	{
		common.io.http.OZMonikerFile oZMonikerFile = new common.io.http.OZMonikerFile();
		try
		{
			try
			{
				oZMonikerFile.open(strFileName);
			}
			catch (System.Exception ex)
			{
				throw new ViewerException("Could not open url \"" + strFileName + "\" : " + JavaStringMethods.getMessage(ex));
			}
			java.io.ByteArrayOutputStream byteArrayOutputStream = new java.io.ByteArrayOutputStream();
			oZMonikerFile.read(byteArrayOutputStream);
			refer = new ByteArrayStream(byteArrayOutputStream.toByteArray(), true);
			if (bAddToList)
			{
				AddItemURL(strFileName, strRepositoryType, strFileName, bODI_Instance: false, bSaveOZP);
			}
		}
		catch (System.Exception ex2)
		{
			throw new ViewerException(ex2);
		}
		finally
		{
			oZMonikerFile.close();
		}
	}

	public common.io.CJDataInputStream GetStreamFromFile(string strFileName, string strRepositoryType)
	{
		return GetStreamFromFile(strFileName, strRepositoryType, bSaveOZP: true);
	}

	/// <summary>
	/// Returns null for an empty file as well as for a null buffer. GetBufferFromFile throws on
	/// failure, so a missing file surfaces as an exception rather than null.
	/// </summary>
	public common.io.CJDataInputStream GetStreamFromFile(string strFileName, string strRepositoryType, bool bSaveOZP)
	{
		ByteArrayStream refer = null;
		GetBufferFromFile(strFileName, strRepositoryType, ref refer, bAddToList: true, bSaveOZP);
		if (refer == null)
		{
			return null;
		}
		if (refer.X46bq() < 1)
		{
			return null;
		}
		return new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(refer.XW6bq(), 0, refer.size()));
	}

	/// <summary>
	/// Reapplies every setting from attributes. SetWorkingFolder runs from here, so the local
	/// server's root follows the attribute. The FILE bit is removed when OZReportAPI.isServerAPI
	/// reports true, and memoryCache is then created or dropped to match the MEMORY bit, discarding
	/// cached items when that bit turns off.
	/// </summary>
	public void XqFq()
	{
		sourceType = _conv_str2type(attributes.@get(xrkbQ));
		x8kbQ = attributes.@get(xskbQ);
		xVkbQ = zyuZ._ttoi(attributes.@get(xtkbQ));
		x9kbQ = attributes.@get(xukbQ);
		SetWorkingFolder(attributes.@get(xvkbQ));
		webServerRoot = attributes.@get(xwkbQ);
		xclbQ = attributes.@get(xxkbQ);
		xalbQ = attributes.@get(xykbQ);
		xblbQ = attributes.@get(xzkbQ);
		passEncrypted = attributes.@get(xAkbQ);
		doUslCheck = JavaStringMethods.equalsIgnoreCase(attributes.@get(xBkbQ), "true");
		cacheType = _conv_str2cachetype(attributes.@get(xCkbQ));
		repositoryNamespace = attributes.@get(xDkbQ);
		doLicenseCheck = zYuZ.equalsIgnoreCase(attributes.@get(xGkbQ), "true");
		xhlbQ = attributes.@get(xIkbQ);
		// The bit is checked first, so subtracting 2 clears exactly that bit: 7 becomes 5.
		if (oz.api.OZReportAPI.isServerAPI() && (cacheType & 2) != 0)
		{
			cacheType -= 2;
		}
		if (XwFq())
		{
			if (memoryCache == null)
			{
				memoryCache = new JavaMap<string, RepositoryCacheItem>();
			}
		}
		else
		{
			ClearMemoryCache();
		}
		oz.client.util.CJOZAttributeList oZAttributeList = XkFq();
		// Each key "repository_agent.usl_param.args.X" is copied into the USL list as "X", and the
		// bare prefix with nothing after it is skipped. The list is not cleared here, so earlier
		// names remain.
		string text = "repository_agent.usl_param.args.";
		OZList<string> keys = new OZList<string>();
		attributes.findKeys(text, keys);
		for (int num = keys.GetCount() - 1; num >= 0; num--)
		{
			string text2 = keys.GetAt(num);
			if (JavaStringMethods.length(text2) > JavaStringMethods.length(text))
			{
				string value = attributes.@get(text2);
				text2 = zyuZ.substr(text2, JavaStringMethods.length(text), JavaStringMethods.length(text2) - JavaStringMethods.length(text));
				oZAttributeList.put(text2, value);
			}
		}
	}

	/// <summary>
	/// Resets the fields that GetConnectionInfo fills and sets the port to -1. xFlbQ, xGlbQ and
	/// xClbQ are not reset, so xFlbQ keeps the working folder that GetConnectionInfo set just
	/// before.
	/// </summary>
	public void InitOZURLClientInfo(OZURLInfo info)
	{
		info.xwlbQ = "";
		info.xxlbQ = "";
		info.xylbQ = "";
		info.xzlbQ = "";
		info.xAlbQ = -1;
		info.xBlbQ = "";
		info.xDlbQ = "";
		info.xElbQ = "";
		info.xHlbQ = "";
	}

	/// <summary>
	/// Looks up "repository_agent.item_fetch_src.args." followed by the exact URL text in
	/// attributes; a non-empty value is the forced URL. AddOzpInfo loads such entries from a
	/// package's ra_item_fetch.conf.
	/// </summary>
	private bool IsForcingDirectiveExist(ref string strOZURL, ref string strForcedOZURL)
	{
		string text = strOZURL;
		text = "repository_agent.item_fetch_src.args." + text;
		strForcedOZURL = attributes.@get(text);
		if (JavaStringMethods.length(strForcedOZURL) == 0)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Parses the URL and, for repository-style results (0, 1, 2, 3, 6), checks for a forced
	/// replacement keyed by the original text. A valid replacement overwrites both strOZURL and
	/// pURLInfo and may itself be a direct http or file URL (4 or 5). Inline and direct URLs are
	/// never redirected, a replacement that parses to -1 throws, and only one level of redirection
	/// is applied.
	/// </summary>
	public int ProcessOZURL(ref string strOZURL, OZURLInfo pURLInfo)
	{
		int connectionInfo = GetConnectionInfo(strOZURL, pURLInfo);
		switch (connectionInfo)
		{
		case 0:
		case 1:
		case 2:
		case 3:
		case 6:
			break;
		default:
			return connectionInfo;
		}
		string strForcedOZURL = null;
		if (IsForcingDirectiveExist(ref strOZURL, ref strForcedOZURL))
		{
			connectionInfo = GetConnectionInfo(strForcedOZURL, pURLInfo);
			switch (connectionInfo)
			{
			case 0:
			case 1:
			case 2:
			case 3:
			case 4:
			case 5:
			case 6:
				strOZURL = strForcedOZURL;
				return connectionInfo;
			}
			throw new ViewerException("Error: invalid forced OZURL '" + strForcedOZURL + "'.\n       OZURL must be one of following form.\n\n          ozp://category/itemname.xxx...\n          file://c:\\my_folder\\myfile.xxx\n          http://my_web_url\n\n");
		}
		return connectionInfo;
	}

	public int GetConnectionInfo(string str, OZURLInfo pURLInfo)
	{
		// xFlbQ is set before the inline checks, so even -1 results carry the working folder.
		pURLInfo.xFlbQ = workingFolder;
		if (JavaStringMethods.equals(zyuZ.substr(str, 0, 1), "#") || JavaStringMethods.equals(zyuZ.substr(str, 0, 1), "@"))
		{
			int num = str.IndexOf(";");
			if (num > 0)
			{
				string text = zyuZ.substr(str, 1, num - 1);
				int num2 = str.IndexOf(";", num + 1);
				int num3 = ((num2 < 0) ? zyuZ._ttoi(zyuZ.right(str, JavaStringMethods.length(str) - num - 1)) : zyuZ._ttoi(zyuZ.substr(str, num + 1, num2 - num - 1)));
				// For "#12;300" the id text is "12" and the length 300, so -1 is returned. "#12"
				// without a ';', or with a zero length, goes on as an ordinary path.
				if (JavaStringMethods.length(text) != 0 && num3 > 0)
				{
					return -1;
				}
			}
		}
		else
		{
			if (str.Length > 6 && JavaStringMethods.equalsIgnoreCase(str.Substring(0, 6), "ozr://"))
			{
				return -1;
			}
			// Only a ";base64," marker within the first 42 characters, after position 0, makes a
			// data: URL inline.
			if (str.Length > 5 && JavaStringMethods.equalsIgnoreCase(str.Substring(0, 5), "data:") && str.Substring(0, zyuZ.__min(42, str.Length)).ToLower().IndexOf(";base64,") > 0)
			{
				return -1;
			}
		}
		try
		{
			string pURL = str;
			encryptUrls = DecryptOZUrl(ref pURL);
			if (encryptUrls)
			{
				str = pURL;
			}
			InitOZURLClientInfo(pURLInfo);
			int[] array = new int[10];
			int num4 = 0;
			if (JavaStringMethods.equals(zyuZ.left(str, 8), "file:///"))
			{
				str = str.Replace("file:///", "file://");
			}
			else if (!JavaStringMethods.equals(zyuZ.left(str, 7), "file://") && JavaStringMethods.equals(zyuZ.left(str, 6), "file:/"))
			{
				str = str.Replace("file:/", "file://");
			}
			array[0] = str.IndexOf("://");
			int num5 = 3;
			while (num4 < 9 && array[num4++] != -1)
			{
				array[num4] = str.IndexOf("://", array[num4 - 1] + num5);
			}
			num4--;
			// With no marker the whole string is a local path. If its folder lies inside the
			// working folder, xFlbQ becomes the working folder and xDlbQ the rest of the folder
			// path; otherwise xFlbQ is the path's own folder.
			if (num4 == 0)
			{
				pURLInfo.xBlbQ = "file://" + str;
				pURLInfo.xwlbQ = "FROM_FILE";
				string text3 = (pURLInfo.xHlbQ = str.Replace("\\", "/"));
				if (!OZSystemInfo.Xjgq() && pURLInfo.xHlbQ.Length > 0 && JavaStringMethods.charAt(pURLInfo.xHlbQ, 0) != '/')
				{
					pURLInfo.xHlbQ = "/" + pURLInfo.xHlbQ;
				}
				string text4 = "";
				string strItemName = pURLInfo.xElbQ;
				SplitItemPath(text3, ref strItemName, ref text4);
				pURLInfo.xElbQ = strItemName;
				string text5 = workingFolder.Replace("\\", "/");
				if (PathHelper.IsContained(text4, text5))
				{
					pURLInfo.xFlbQ = workingFolder;
					pURLInfo.xDlbQ = zyuZ.substr(text4, JavaStringMethods.length(text5));
					pURLInfo.xFlbQ = pURLInfo.xFlbQ.Replace("/", "\\");
				}
				else
				{
					pURLInfo.xFlbQ = text3;
					// Cuts the name and its '/' off the end: for "C:/r/a.ozr" with name "a.ozr",
					// the first 10 - 5 - 1 = 4 characters, "C:/r", remain and then become "C:\r".
					pURLInfo.xFlbQ = zyuZ.left(pURLInfo.xFlbQ, JavaStringMethods.length(pURLInfo.xFlbQ) - JavaStringMethods.length(pURLInfo.xElbQ) - 1);
					pURLInfo.xFlbQ = pURLInfo.xFlbQ.Replace("/", "\\");
				}
				return 5;
			}
			// A string not starting with "ozp" and longer than four characters must begin with
			// "http" or "file", compared case-sensitively, or the result is -1.
			if (!JavaStringMethods.equals(zyuZ.left(str, 3), "ozp"))
			{
				if (JavaStringMethods.length(str) > 4)
				{
					string text6 = zyuZ.left(str, 4);
					if (JavaStringMethods.equals(text6, "http"))
					{
						pURLInfo.xBlbQ = str;
						pURLInfo.xwlbQ = "FROM_HTTP";
						string text7 = str;
						int num6 = text7.IndexOf("?");
						if (num6 >= 0)
						{
							text7 = zyuZ.left(text7, num6);
						}
						string text8 = "";
						string strItemName2 = pURLInfo.xElbQ;
						SplitItemPath(text7, ref strItemName2, ref text8);
						pURLInfo.xElbQ = strItemName2;
						return 4;
					}
					if (JavaStringMethods.equals(text6, "file"))
					{
						pURLInfo.xBlbQ = str;
						pURLInfo.xwlbQ = "FROM_FILE";
						// The file path is everything after the first "://", with backslashes
						// turned into '/'.
						string text9 = zyuZ.substr(str, array[0] + num5, JavaStringMethods.length(str) - array[0] - num5);
						text9 = text9.Replace("\\", "/");
						pURLInfo.xHlbQ = text9;
						if (!OZSystemInfo.Xjgq() && pURLInfo.xHlbQ.Length > 0 && JavaStringMethods.charAt(pURLInfo.xHlbQ, 0) != '/')
						{
							pURLInfo.xHlbQ = "/" + pURLInfo.xHlbQ;
						}
						string text10 = "";
						string strItemName3 = pURLInfo.xElbQ;
						SplitItemPath(text9, ref strItemName3, ref text10);
						pURLInfo.xElbQ = strItemName3;
						pURLInfo.xFlbQ = text9;
						pURLInfo.xFlbQ = zyuZ.left(pURLInfo.xFlbQ, JavaStringMethods.length(pURLInfo.xFlbQ) - JavaStringMethods.length(pURLInfo.xElbQ) - 1);
						pURLInfo.xFlbQ = pURLInfo.xFlbQ.Replace("/", "\\");
						return 5;
					}
					return -1;
				}
				if (num4 == 1)
				{
					return -1;
				}
			}
			// The string end acts as a closing marker, so the last segment is cut with the same
			// arithmetic as the others.
			array[num4] = JavaStringMethods.length(str);
			string text11 = zyuZ.substr(str, array[0] + num5, array[1] - array[0] - num5);
			text11 = text11.Replace("\\", "/");
			string strCategory = pURLInfo.xDlbQ;
			string strItemName4 = pURLInfo.xElbQ;
			SplitItemPath(text11, ref strItemName4, ref strCategory);
			pURLInfo.xDlbQ = strCategory;
			pURLInfo.xElbQ = strItemName4;
			// A single marker means the URL names no source, so the configured default source
			// fills in the connection details.
			if (num4 == 1)
			{
				switch (sourceType)
				{
				case 1:
				{
					pURLInfo.xwlbQ = "FROM_OZSERVER";
					if (JavaStringMethods.length(x9kbQ) == 0)
					{
						pURLInfo.xzlbQ = x8kbQ;
						pURLInfo.xAlbQ = xVkbQ;
					}
					else
					{
						pURLInfo.xBlbQ = x9kbQ;
					}
					pURLInfo.xxlbQ = xalbQ;
					pURLInfo.xylbQ = xblbQ;
					pURLInfo.xFlbQ = workingFolder;
					string text15 = pURLInfo.xFlbQ + pURLInfo.XNFq();
					text15 = text15.Replace("/", "\\");
					text15 = text15.Replace("\\\\", "\\");
					pURLInfo.xHlbQ = text15;
					return sourceType;
				}
				case 2:
				{
					pURLInfo.xwlbQ = "FROM_LOCAL";
					pURLInfo.xFlbQ = workingFolder;
					string text13 = workingFolder + pURLInfo.XNFq();
					text13 = text13.Replace("/", "\\");
					text13 = text13.Replace("\\\\", "\\");
					pURLInfo.xHlbQ = text13;
					return sourceType;
				}
				case 6:
					pURLInfo.xwlbQ = "FROM_WEBSERVER";
					pURLInfo.xGlbQ = webServerRoot;
					return sourceType;
				case 3:
				{
					pURLInfo.xwlbQ = "FROM_OZP";
					pURLInfo.xClbQ = xclbQ;
					// The temporary path is the package path plus "_tmpfolder" and the item path,
					// with everything up to its first "//" removed and '/' turned into '\'.
					string text12 = pURLInfo.xClbQ + "_tmpfolder" + pURLInfo.XNFq();
					int num8 = text12.IndexOf("//");
					text12 = zyuZ.right(text12, JavaStringMethods.length(text12) - num8 - 2);
					text12 = text12.Replace("/", "\\");
					pURLInfo.xHlbQ = text12;
					return sourceType;
				}
				default:
					throw new ViewerException("Error: unknwon source type. '" + sourceType + "'");
				}
			}
			// In the three-marker example above, text16 is the directive "ozptcp", taken from
			// between the second and third markers, and text17 is the argument "u:p@h:9000" after
			// the third.
			string text16 = zyuZ.substr(str, array[1] + num5, array[2] - array[1] - num5);
			string text17 = zyuZ.right(str, JavaStringMethods.length(str) - array[2] - num5);
			if (JavaStringMethods.equalsIgnoreCase(text16, "ozptcp"))
			{
				// An empty argument uses the configured user, password, host and port.
				if (JavaStringMethods.length(text17) == 0)
				{
					pURLInfo.xxlbQ = xalbQ;
					pURLInfo.xylbQ = xblbQ;
					pURLInfo.xzlbQ = x8kbQ;
					pURLInfo.xAlbQ = xVkbQ;
				}
				else
				{
					// The argument is user:password@host:port. For "u:p@h:9000", the user is "u"
					// (before the first ':'), the password is the 3 - 1 - 1 = 1 character "p"
					// before '@', the host is "h" (between '@' and the last ':'), and the port is
					// _ttoi("9000").
					string pValue = zyuZ.left(text17, text17.IndexOf(":"));
					string pValue2 = zyuZ.substr(text17, text17.IndexOf(":") + 1, text17.IndexOf("@") - JavaStringMethods.length(pValue) - 1);
					string pValue3 = zyuZ.substr(text17, text17.IndexOf("@") + 1, text17.LastIndexOf(":") - text17.IndexOf("@") - 1);
					string pValue4 = zyuZ.right(text17, JavaStringMethods.length(text17) - text17.LastIndexOf(":") - 1);
					pURLInfo.xxlbQ = pValue;
					pURLInfo.xylbQ = pValue2;
					pURLInfo.xzlbQ = pValue3;
					pURLInfo.xAlbQ = zyuZ._ttoi(pValue4);
				}
				pURLInfo.xwlbQ = "FROM_OZSERVER";
				pURLInfo.xFlbQ = workingFolder;
				string text18 = pURLInfo.xFlbQ + pURLInfo.XNFq();
				text18 = text18.Replace("/", "\\");
				text18 = text18.Replace("\\\\", "\\");
				pURLInfo.xHlbQ = text18;
			}
			else if (JavaStringMethods.equalsIgnoreCase(text16, "ozphttp"))
			{
				if (JavaStringMethods.length(text17) == 0)
				{
					pURLInfo.xxlbQ = xalbQ;
					pURLInfo.xylbQ = xblbQ;
					pURLInfo.xBlbQ = x9kbQ;
				}
				else
				{
					// The argument is user:password@servlet, and the servlet is everything after
					// the first '@'.
					string text19 = zyuZ.left(text17, text17.IndexOf(":"));
					string text20 = zyuZ.substr(text17, text17.IndexOf(":") + 1, text17.IndexOf("@") - JavaStringMethods.length(text19) - 1);
					string text21 = zyuZ.right(text17, JavaStringMethods.length(text17) - text17.IndexOf("@") - 1);
					// The user and password may contain ':' or '@' written as "&#58;" and "&#64;".
					// They are turned back only after the split, so those characters do not break
					// the user:pass@servlet parsing.
					text19 = zyuZ.Replace(text19, "&#58;", ":");
					text19 = zyuZ.Replace(text19, "&#64;", "@");
					text20 = zyuZ.Replace(text20, "&#58;", ":");
					text20 = zyuZ.Replace(text20, "&#64;", "@");
					pURLInfo.xxlbQ = text19;
					pURLInfo.xylbQ = text20;
					pURLInfo.xBlbQ = text21;
				}
				pURLInfo.xwlbQ = "FROM_OZSERVER";
				pURLInfo.xFlbQ = workingFolder;
				string text22 = pURLInfo.xFlbQ + pURLInfo.XNFq();
				text22 = text22.Replace("/", "\\");
				text22 = text22.Replace("\\\\", "\\");
				pURLInfo.xHlbQ = text22;
			}
			else if (JavaStringMethods.equalsIgnoreCase(text16, "ozpfile"))
			{
				pURLInfo.xwlbQ = "FROM_OZP";
				if (JavaStringMethods.length(text17) == 0)
				{
					pURLInfo.xClbQ = xclbQ;
				}
				else
				{
					// A non-empty argument names the package path; otherwise the configured xclbQ
					// is used.
					pURLInfo.xClbQ = text17;
				}
				string text23 = pURLInfo.xClbQ + "_tmpfolder" + pURLInfo.XNFq();
				int num7 = text23.IndexOf("//");
				text23 = zyuZ.right(text23, JavaStringMethods.length(text23) - num7 - 2);
				text23 = text23.Replace("/", "\\");
				pURLInfo.xHlbQ = text23;
			}
			else if (JavaStringMethods.equalsIgnoreCase(text16, "ozplocal"))
			{
				pURLInfo.xwlbQ = "FROM_LOCAL";
				if (JavaStringMethods.length(text17) == 0)
				{
					pURLInfo.xFlbQ = workingFolder;
				}
				else
				{
					pURLInfo.xFlbQ = text17;
					// A non-empty argument is the folder, resolved against the module path the
					// same way as the working folder.
					pURLInfo.xFlbQ = GetParsedPath(pURLInfo.xFlbQ, OZSystemInfo.GetModulePath(false));
				}
				string text24 = pURLInfo.xFlbQ + pURLInfo.XNFq();
				text24 = text24.Replace("/", "\\");
				text24 = text24.Replace("\\\\", "\\");
				pURLInfo.xHlbQ = text24;
			}
			else
			{
				// Any other directive throws, naming both the URL and the directive.
				if (!JavaStringMethods.equalsIgnoreCase(text16, "ozpwebserver"))
				{
					throw new ViewerException("Error: unknown OZURL repository source directive. '" + str + "' -> ')" + text16 + "'");
				}
				pURLInfo.xwlbQ = "FROM_WEBSERVER";
				if (JavaStringMethods.length(text17) == 0)
				{
					pURLInfo.xGlbQ = webServerRoot;
				}
				else
				{
					pURLInfo.xGlbQ = text17;
				}
			}
			// The code comes from the source name just set: ozptcp and ozphttp give 1, ozpfile 3,
			// ozplocal 2 and ozpwebserver 6.
			return _conv_str2type(pURLInfo.xwlbQ);
		}
		catch (System.Exception ex)
		{
			throw new ViewerException(ex);
		}
	}

	/// <summary>
	/// Takes the text after the last '.': "b.ozr" has length 5 and its dot at 1, so num is 4 and
	/// the last 3 characters, "ozr", go to GetItemTypeByExt. With no dot, num is the length plus 1,
	/// and the request covers the whole name.
	/// </summary>
	public static int GetFileType(string strFileName)
	{
		string text = strFileName;
		int num = JavaStringMethods.length(text) - text.LastIndexOf('.');
		string text2 = zyuZ.right(text, num - 1);
		return OZItemInfo.GetItemTypeByExt(text2);
	}

	/// <summary>
	/// Appends the absolute paths of all non-hidden files under the folder, recursing into
	/// subfolders. A folder's own files come before those of its subfolders, and a missing folder
	/// adds nothing.
	/// </summary>
	public void ExtractFilesInFolder(string strFolderName, OZList<string> pArray)
	{
		OZList<string> folders = new OZList<string>();
		string strFileName = strFolderName + "\\";
		common.io.file.OZFile oZFile = new common.io.file.OZFile(strFileName);
		if (oZFile.exists())
		{
			string[] array = oZFile.list();
			foreach (string strFileName2 in array)
			{
				oZFile = new common.io.file.OZFile(strFileName + strFileName2);
				if (oZFile.isDirectory())
				{
					folders.Add(oZFile.getAbsolutePath());
				}
				else if (!oZFile.isHidden())
				{
					pArray.Add(oZFile.getAbsolutePath());
				}
			}
		}
		int count = folders.GetCount();
		for (int j = 0; j < count; j++)
		{
			ExtractFilesInFolder(folders.GetAt(j), pArray);
		}
	}

	public bool GetServerCPVersion(ref int version)
	{
		return GetServerCPVersion(ref version, null);
	}

	public void SetViewerHandle(object hwnd)
	{
		viewerHandle = hwnd;
	}

	public object Xduq()
	{
		return viewerHandle;
	}

	/// <summary>
	/// Reads the protocol version from a login already cached in LoginInfo.global_OZCPCache,
	/// without contacting the server. The key is "LOGIN: " + user + ":" followed by "host:port:"
	/// when no servlet is set, or ":0:" + servlet otherwise. The user is "guest" when this object's
	/// configured user is empty; host "h", port 9000 and user "u" give "LOGIN: u:h:9000:".
	/// </summary>
	public bool GetServerCPVersion(ref int version, RepositoryServerInfo info)
	{
		LoginInfo value;
		if (info != null)
		{
			if (!LoginInfo.global_OZCPCache().TryGetValue("LOGIN: " + ((JavaStringMethods.length(xalbQ) == 0) ? "guest" : info.xrlbQ) + ":" + ((JavaStringMethods.length(info.xqlbQ) == 0) ? (info.xplbQ + ":" + info.xXQ + ":") : (":0:" + info.xqlbQ)), out value))
			{
				value = null;
			}
		}
		else if (!LoginInfo.global_OZCPCache().TryGetValue("LOGIN: " + ((JavaStringMethods.length(xalbQ) == 0) ? "guest" : xalbQ) + ":" + ((JavaStringMethods.length(x9kbQ) == 0) ? (x8kbQ + ":" + xVkbQ + ":") : (":0:" + x9kbQ)), out value))
		{
			value = null;
		}
		if (value != null)
		{
			version = value.m_cpVersion;
			return true;
		}
		return false;
	}

	/// <summary>
	/// Opens a connection (the servlet when set, otherwise host and port), runs the USL check and
	/// client-info step when enabled, logs in, and fetches either an instance stream or item bytes.
	/// The DISCONNECT bit selects the "2" variant of each call. USL server parameters are then
	/// merged under the LoginInfo cache lock, and the connection is released in finally on every
	/// path.
	/// </summary>
	public common.io.CJDataInputStream GetStreamFromOZServer(RepositoryServerInfo info, string item_name, int item_type, string item_category, bool bODI_Instance, bool bCompress, z8uZ modifiedTime)
	{
		OZFrameWorkAPI oZFrameWorkAPI = null;
		try
		{
			if (JavaStringMethods.length(info.xqlbQ) != 0)
			{
				oZFrameWorkAPI = new OZFrameWorkAPI(info.xqlbQ, info.xrlbQ, info.xslbQ, bConnectOnly: false);
				oZFrameWorkAPI.SetViewerHandle(viewerHandle);
			}
			else
			{
				oZFrameWorkAPI = new OZFrameWorkAPI(info.xplbQ, info.xXQ, info.xrlbQ, info.xslbQ, bConnectOnly: false);
				oZFrameWorkAPI.SetViewerHandle(viewerHandle);
			}
			if (doUslCheck)
			{
				try
				{
					oZFrameWorkAPI.getUSL(item_name, item_category, XkFq());
				}
				catch (System.Exception ex)
				{
					// Releasing here and setting the variable to null keeps the finally block from
					// releasing the connection a second time.
					if (oZFrameWorkAPI != null)
					{
						try
						{
							oZFrameWorkAPI.release();
						}
						catch (java.io.IOException)
						{
						}
						oZFrameWorkAPI = null;
					}
					throw new ViewerException(ex);
				}
			}
			if (doLicenseCheck)
			{
				// With license checking on, Environment.GetClientInfo runs before login.
				oz.cframework.cp.io.Environment environment = new oz.cframework.cp.io.Environment();
				environment.GetClientInfo();
			}
			try
			{
				oZFrameWorkAPI.loginToServer();
			}
			catch (System.Exception ex2)
			{
				if (oZFrameWorkAPI != null)
				{
					try
					{
						oZFrameWorkAPI.release();
					}
					catch (java.io.IOException)
					{
					}
					oZFrameWorkAPI = null;
				}
				throw new ViewerException(ex2);
			}
			common.io.CJDataInputStream result = null;
			try
			{
				if (bODI_Instance)
				{
					result = ((((cacheType & 8) != 8) ? oZFrameWorkAPI.getOZDataInfo_stream(item_name, item_type, item_category, modifiedTime, xhlbQ) : oZFrameWorkAPI.getOZDataInfo_stream2(item_name, item_type, item_category, modifiedTime, xhlbQ)));
				}
				else if ((cacheType & 8) == 8)
				{
					result = oZFrameWorkAPI.getDirectItem2(item_name, item_type, item_category, modifiedTime, bCompress, xhlbQ);
				}
				else
				{
					result = oZFrameWorkAPI.getDirectItem(item_name, item_type, item_category, modifiedTime, bCompress, xhlbQ);
				}
			}
			catch (System.Exception ex3)
			{
				throw new ViewerException(ex3);
			}
			JavaMap<string, LoginInfo> loginCache = LoginInfo.global_OZCPCache();
			System.Threading.Monitor.Enter((object)loginCache);
			try
			{
				// Parameters are merged, not replaced; PingOZServer is where the list is cleared
				// first.
				XlFq().putAll(oZFrameWorkAPI.getUSLServerParams());
			}
			finally
			{
				System.Threading.Monitor.Exit((object)loginCache);
			}
			return result;
		}
		finally
		{
			if (oZFrameWorkAPI != null)
			{
				try
				{
					oZFrameWorkAPI.release();
				}
				catch (java.io.IOException)
				{
				}
				oZFrameWorkAPI = null;
			}
		}
	}

	/// <summary>
	/// Fetches many items over one connection. In the default mode getDirectItems may answer only
	/// part of the list: requestOffset reports how many came back, and the loop asks again from
	/// request_offset until the rest arrive or a call returns null. For 5 items answered 3 then 2,
	/// the first pass moves 3 streams aside and sets request_offset to 3; the second gets 2 = 5 -
	/// 3, appends them and returns all 5.
	/// </summary>
	public OZList<common.io.CJDataInputStream> GetStreamFromOZServers(RepositoryServerInfo info, OZList<string> item_names, IntArray item_types, OZList<string> item_categorys, BoolArrayList bCompresses, z8uZ modifiedTimes, bool bODI_Instance)
	{
		OZFrameWorkAPI oZFrameWorkAPI = null;
		if (JavaStringMethods.length(info.xqlbQ) != 0)
		{
			oZFrameWorkAPI = new OZFrameWorkAPI(info.xqlbQ, info.xrlbQ, info.xslbQ);
			oZFrameWorkAPI.SetViewerHandle(viewerHandle);
		}
		else
		{
			oZFrameWorkAPI = new OZFrameWorkAPI(info.xplbQ, info.xXQ, info.xrlbQ, info.xslbQ);
			oZFrameWorkAPI.SetViewerHandle(viewerHandle);
		}
		OZList<common.io.CJDataInputStream> streams = new OZList<common.io.CJDataInputStream>();
		try
		{
			if (bODI_Instance)
			{
				if ((cacheType & 8) == 8)
				{
					streams = oZFrameWorkAPI.getOZDataInfo_streams2(item_names, item_types, item_categorys, modifiedTimes, xhlbQ);
				}
				else
				{
					streams = oZFrameWorkAPI.getOZDataInfo_streams(item_names, item_types, item_categorys, modifiedTimes, xhlbQ);
				}
			}
			else if ((cacheType & 8) == 8)
			{
				streams = oZFrameWorkAPI.getDirectItems2(item_names, item_types, item_categorys, modifiedTimes, bCompresses, xhlbQ);
			}
			else
			{
				int requestOffset = 0;
				int request_offset = 0;
				OZList<common.io.CJDataInputStream> tmp_InputStreamList = new OZList<common.io.CJDataInputStream>();
				while (true)
				{
					requestOffset = 0;
					OZList<common.io.CJDataInputStream> getItemsOutput = oZFrameWorkAPI.getDirectItems(request_offset, ref requestOffset, item_names, item_types, item_categorys, modifiedTimes, bCompresses, xhlbQ);
					if ((object)getItemsOutput == null)
					{
						break;
					}
					// The answer is complete when it covers every item from request_offset to the
					// end; if the first call already did, its list is returned as it is.
					if (requestOffset == item_names.GetCount() - request_offset)
					{
						if (request_offset == 0)
						{
							streams = getItemsOutput;
							break;
						}
						for (int j = 0; j < requestOffset; j++)
						{
							tmp_InputStreamList.Add(getItemsOutput.@get(j));
							getItemsOutput.@set(j, null);
						}
						getItemsOutput.clear();
						streams = new OZList<common.io.CJDataInputStream>(tmp_InputStreamList.GetCount());
						for (int k = 0; k < tmp_InputStreamList.GetCount(); k++)
						{
							streams.@set(k, tmp_InputStreamList.GetAt(k));
						}
						break;
					}
					for (int l = 0; l < requestOffset; l++)
					{
						tmp_InputStreamList.Add(getItemsOutput.@get(l));
						getItemsOutput.@set(l, null);
					}
					getItemsOutput.clear();
					request_offset += requestOffset;
				}
			}
		}
		catch (System.Exception ex)
		{
			throw new ViewerException(ex);
		}
		finally
		{
			if (oZFrameWorkAPI != null)
			{
				try
				{
					oZFrameWorkAPI.release();
				}
				catch (java.io.IOException)
				{
				}
				oZFrameWorkAPI = null;
			}
		}
		return streams;
	}

	/// <summary>
	/// Key for the file cache, built from servlet, host:port, category/name and both flags, with
	/// "&amp;enc" added for encrypted storage. Servlet "", host "h", port 9000, category "/a", name
	/// "b.ozr", instance false and compress true give "/h:9000@/a/b.ozr&amp;False&amp;True".
	/// </summary>
	private string getCacheKey(bool bCrypt, RepositoryServerInfo info, string itemCategory, string item_name, bool bODI_Instance, bool bCompress)
	{
		if (bCrypt)
		{
			return $"{info.xqlbQ}/{info.xplbQ}:{info.xXQ}@{itemCategory}/{item_name}&{bODI_Instance}&{bCompress}&enc";
		}
		return $"{info.xqlbQ}/{info.xplbQ}:{info.xXQ}@{itemCategory}/{item_name}&{bODI_Instance}&{bCompress}";
	}

	/// <summary>
	/// Adds the file cache around a single server fetch. When the FILE bit is set, it builds the
	/// cache key and, if a cache file exists, sends its modified time scaled by 1000.
	/// GetCacheStreamFromOZServer then either stores the returned stream or, when the server
	/// returns none, serves the cached file. Items of type 30001 are never stored encrypted.
	/// </summary>
	public common.io.CJDataInputStream GetStreamFromOZServer(RepositoryServerInfo info, string item_name, int item_type, string item_category, bool bODI_Instance, bool bCompress, string strOZURL, ref string strCoreURL, bool bSaveOZP)
	{
		// Names are encrypted before the key is built, so cache keys use the encrypted text.
		if (encryptUrls)
		{
			item_name = EncryptOZUrl(item_name);
			item_category = EncryptOZUrl(item_category);
		}
		z8uZ modifiedTime = new z8uZ(1);
		modifiedTime.@set(0, 0L);
		string text = "";
		bool flag = (cacheType & 2) == 2;
		bool flag2 = (cacheType & 4) == 4;
		if (flag)
		{
			// A one-character category such as "/" or "a" is left as it is, while "a/b" becomes
			// "/a/b".
			if (JavaStringMethods.length(item_category) > 1 && !item_category.StartsWith("/"))
			{
				item_category = "/" + item_category;
			}
			text = ((!flag2 || item_type == 30001) ? getCacheKey(bCrypt: false, info, item_category, item_name, bODI_Instance, bCompress) : getCacheKey(bCrypt: true, info, item_category, item_name, bODI_Instance, bCompress));
			text = URLUtil.URLEncode(text);
			common.io.cache.CCacheFile cCacheFile = new common.io.cache.CCacheFile();
			if (cCacheFile.open(text, "r"))
			{
				modifiedTime.@set(0, cCacheFile.getModifiedTime() * 1000L);
				cCacheFile.close();
			}
		}
		common.io.CJDataInputStream streamFromOZServer = GetStreamFromOZServer(info, item_name, item_type, item_category, bODI_Instance, bCompress, modifiedTime);
		return GetCacheStreamFromOZServer(streamFromOZServer, text, modifiedTime, info, item_name, item_type, item_category, bODI_Instance, bCompress, strOZURL, ref strCoreURL, bSaveOZP);
	}

	/// <summary>
	/// When a stream arrives, it is read fully and written to the cache file, encrypted with
	/// zJcZ(2).Sort under CRYPT unless the type is 30001. The path is recorded with AddItemURL, the
	/// file time is set, and the stream is reset for the caller. When no stream arrives, an
	/// existing cache file is returned, decoded with zHcZ if encrypted. Without a file, the server
	/// is asked again with time 0, and that result is returned unstored. Without the FILE bit, the
	/// stream passes through unchanged.
	/// </summary>
	public common.io.CJDataInputStream GetCacheStreamFromOZServer(common.io.CJDataInputStream pItemStream, string strLoaclCacheKey, z8uZ modifiedTime, RepositoryServerInfo info, string item_name, int item_type, string item_category, bool bODI_Instance, bool bCompress, string strOZURL, ref string strCoreURL, bool bSaveOZP)
	{
		bool flag = (cacheType & 2) == 2;
		bool flag2 = (cacheType & 4) == 4;
		if (flag)
		{
			if (pItemStream != null)
			{
				common.io.cache.CCacheFile cCacheFile = new common.io.cache.CCacheFile();
				try
				{
					if (cCacheFile.open(strLoaclCacheKey, "rws"))
					{
						ByteArrayStream stream = new ByteArrayStream(pItemStream.readToEnd(), true);
						if (flag2 && item_type != 30001)
						{
							zJcZ encoder = new zJcZ(2);
							byte[] value;
							try
							{
								value = encoder.Sort(stream.XwCq());
								cCacheFile.write(value);
							}
							catch (System.Exception ex2)
							{
								throw new ViewerException(ex2, "Error : Can not write to cache \"" + strLoaclCacheKey + "\" file");
							}
						}
						else
						{
							cCacheFile.write(stream);
							// strCoreURL points at the cache file only for unencrypted storage;
							// encrypted files leave it unchanged.
							strCoreURL = cCacheFile.GetFilePath();
						}
						string filePath = cCacheFile.GetFilePath();
						AddItemURL(strOZURL, "FROM_OZSERVER", filePath, bODI_Instance, bSaveOZP, flag2);
						// Divides by 1000, the reverse of the scaling applied when the cache
						// file's time was read.
						cCacheFile.setModifiedTime(modifiedTime.@get(0) / 1000L);
					}
				}
				catch (System.Exception ex)
				{
					throw new ViewerException(ex);
				}
				finally
				{
					cCacheFile.close();
					try
					{
						// The stream was drained by readToEnd above; resetting it lets the caller
						// read the item from the start.
						pItemStream.reset();
					}
					catch (java.io.IOException)
					{
					}
				}
			}
			else
			{
				common.io.cache.CCacheFile cCacheFile2 = new common.io.cache.CCacheFile();
				try
				{
					if (cCacheFile2.open(strLoaclCacheKey, "r"))
					{
						string filePath2 = cCacheFile2.GetFilePath();
						AddItemURL(strOZURL, "FROM_OZSERVER", filePath2, bODI_Instance, bSaveOZP, flag2);
						if (flag2 && item_type != 30001)
						{
							zHcZ decoder = new zHcZ();
							int length = cCacheFile2.getLength();
							byte[] array = new byte[length];
							cCacheFile2.read(array);
							cCacheFile2.close();
							decoder.Parse(array);
							pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(decoder.GetData()));
						}
						else
						{
							ByteArrayStream buffer = new ByteArrayStream();
							cCacheFile2.read(buffer);
							pItemStream = new common.io.CJDataInputStream(new java.io.ByteArrayInputStream(buffer.XW6bq(), 0, buffer.size()));
							strCoreURL = cCacheFile2.GetFilePath();
						}
					}
					else
					{
						modifiedTime.@set(0, 0L);
						pItemStream = GetStreamFromOZServer(info, item_name, item_type, item_category, bODI_Instance, bCompress, modifiedTime);
					}
				}
				catch (System.Exception ex3)
				{
					throw new ViewerException(ex3);
				}
				finally
				{
					cCacheFile2.close();
				}
			}
		}
		return pItemStream;
	}

	/// <summary>
	/// Batch form of the cached server fetch. With the FILE bit set, it prepares one cache key and
	/// modified time per item, and when encryptUrls is on it also encrypts names and categories in
	/// place, changing the caller's lists; without that bit nothing is encrypted here. After the
	/// batch request, each slot goes through GetCacheStreamFromOZServer with its own one-element
	/// time array.
	/// </summary>
	public OZList<common.io.CJDataInputStream> GetStreamFromOZServers(RepositoryServerInfo info, OZList<string> item_names, IntArray item_types, OZList<string> item_categorys, BoolArrayList bCompresses, OZList<string> strOZURLs, bool bODI_Instance, bool bSaveOZP)
	{
		OZList<string> cacheKeys = new OZList<string>();
		bool flag = (cacheType & 2) == 2;
		bool flag2 = (cacheType & 4) == 4;
		int count = item_names.GetCount();
		z8uZ modifiedTimes = new z8uZ(count);
		if (flag)
		{
			for (int i = 0; i < count; i++)
			{
				modifiedTimes.@set(i, 0L);
				string text = item_names.@get(i);
				string text2 = item_categorys.@get(i);
				if (encryptUrls)
				{
					text = EncryptOZUrl(text);
					text2 = EncryptOZUrl(text2);
					item_names.@set(i, text);
					item_categorys.@set(i, text2);
				}
				if (JavaStringMethods.length(text2) > 1 && !text2.StartsWith("/"))
				{
					text2 = "/" + text2;
				}
				string text3 = ((!flag2 || item_types.@get(i) == 30001) ? getCacheKey(bCrypt: false, info, text2, text, bODI_Instance, bCompresses.@get(i)) : getCacheKey(bCrypt: true, info, text2, text, bODI_Instance, bCompresses.@get(i)));
				text3 = URLUtil.URLEncode(text3);
				cacheKeys.Add(text3);
				common.io.cache.CCacheFile cCacheFile = new common.io.cache.CCacheFile();
				if (cCacheFile.open(text3, "r"))
				{
					modifiedTimes.@set(i, cCacheFile.getModifiedTime() * 1000L);
					cCacheFile.close();
				}
			}
		}
		OZList<common.io.CJDataInputStream> streams = null;
		streams = GetStreamFromOZServers(info, item_names, item_types, item_categorys, bCompresses, modifiedTimes, bODI_Instance);
		if (flag)
		{
			if (streams == null)
			{
				// A null result list is replaced by one with count empty slots, so every item then
				// falls back to its cache file or a fresh single request.
				streams = new OZList<common.io.CJDataInputStream>(count);
			}
			string pCoreURL = null;
			for (int j = 0; j < count; j++)
			{
				// All slots share one strCoreURL variable, so it ends holding the value from the
				// last slot that set it.
				streams.@set(j, GetCacheStreamFromOZServer(streams.@get(j), cacheKeys.@get(j), new z8uZ(1, modifiedTimes.@get(j)), info, item_names.@get(j), item_types.@get(j), item_categorys.@get(j), bODI_Instance, bCompresses.@get(j), strOZURLs.@get(j), ref pCoreURL, bSaveOZP));
			}
		}
		return streams;
	}

	/// <summary>
	/// Returns true only when the path in xHlbQ exists and cannot be written; a missing file counts
	/// as writable. GetConnectionInfo exceptions propagate.
	/// </summary>
	public bool IsReadOnly(string strOZURL)
	{
		OZURLInfo pURLInfo = new OZURLInfo();
		MakeURLInfoObject(strOZURL, pURLInfo);
		java.io.File file = new common.io.file.OZFile(pURLInfo.xHlbQ);
		if (file.exists())
		{
			if (!file.canWrite())
			{
				return true;
			}
			return false;
		}
		return false;
	}

	public bool X2Eq()
	{
		return doUslCheck;
	}

	public void SetDoUSLCheck(bool bCheck)
	{
		doUslCheck = bCheck;
	}

	/// <summary>
	/// Contacts the configured server (the servlet first, otherwise host and port) and returns
	/// true; with neither a servlet nor a host set, it returns true without contacting anything.
	/// Failures throw ViewerException. With USL checking on, the broker's USL parameters are
	/// cleared under the LoginInfo cache lock before a new getUSL for the root category, and
	/// uslServerParams is then replaced with the server's values.
	/// </summary>
	public bool PingOZServer()
	{
		OZFrameWorkAPI oZFrameWorkAPI = null;
		try
		{
			if (JavaStringMethods.length(x9kbQ) != 0)
			{
				oZFrameWorkAPI = new OZFrameWorkAPI(x9kbQ, xalbQ, xblbQ, bConnectOnly: false);
				oZFrameWorkAPI.SetViewerHandle(viewerHandle);
			}
			else
			{
				if (JavaStringMethods.length(x8kbQ) == 0)
				{
					return true;
				}
				oZFrameWorkAPI = new OZFrameWorkAPI(x8kbQ, xVkbQ, xalbQ, xblbQ, bConnectOnly: false);
				oZFrameWorkAPI.SetViewerHandle(viewerHandle);
			}
			if (doUslCheck)
			{
				JavaMap<string, LoginInfo> loginCache = LoginInfo.global_OZCPCache();
				System.Threading.Monitor.Enter((object)loginCache);
				try
				{
					if (oZFrameWorkAPI.broker.uslinfo_rc.@params != null)
					{
						oZFrameWorkAPI.broker.uslinfo_rc.@params.clear();
					}
				}
				finally
				{
					System.Threading.Monitor.Exit((object)loginCache);
				}
				oZFrameWorkAPI.getUSL("", "/", XkFq());
			}
			oZFrameWorkAPI.getServerInfo();
			JavaMap<string, LoginInfo> loginCache2 = LoginInfo.global_OZCPCache();
			System.Threading.Monitor.Enter((object)loginCache2);
			try
			{
				XlFq().clear();
				XlFq().putAll(oZFrameWorkAPI.getUSLServerParams());
			}
			finally
			{
				System.Threading.Monitor.Exit((object)loginCache2);
			}
			return true;
		}
		catch (System.Exception ex)
		{
			throw new ViewerException(ex);
		}
		finally
		{
			if (oZFrameWorkAPI != null)
			{
				try
				{
					oZFrameWorkAPI.release();
				}
				catch (java.io.IOException)
				{
				}
				oZFrameWorkAPI = null;
			}
		}
	}

	/// <summary>
	/// Creates the USL request list on first use, so callers never receive null.
	/// </summary>
	public oz.client.util.CJOZAttributeList XkFq()
	{
		if (uslParams == null)
		{
			uslParams = new oz.client.util.CJOZAttributeList();
		}
		return uslParams;
	}

	/// <summary>
	/// Creates the server USL list on first use, so callers never receive null.
	/// </summary>
	public oz.client.util.CJOZAttributeList XlFq()
	{
		if (uslServerParams == null)
		{
			uslServerParams = new oz.client.util.CJOZAttributeList();
		}
		return uslServerParams;
	}

	public void saveAllFetchedItem(zByZ ozp, string strBaseCategory, bool bSaveAll)
	{
		if (!XwFq())
		{
			ClearMemoryCache();
			memoryCache = new JavaMap<string, RepositoryCacheItem>();
		}
		XBFq();
		string text = "";
		RepositoryCacheItem value;
		string strCategory = strBaseCategory;
		string strItemName = null;
		ByteArrayStream confBuffer = new ByteArrayStream();
		string separator = "@#$=";
		int index = 0;
		foreach (string key in memoryCache.Keys)
		{
			text = key;
			if (!memoryCache.TryGetValue(text, out value) || !value.xnkbQ || value == null)
			{
				continue;
			}
			ByteArrayStream itemBuffer = new ByteArrayStream(value.xYMQ.XwCq(), true);
			string text2 = text;
			if (text.IndexOf("ozp://") == 0)
			{
				text = zyuZ.right(text, JavaStringMethods.length(text) - 6);
				int num = text.IndexOf("://");
				if (num > 0)
				{
					string text3 = text.ToLower();
					if (text3.IndexOf("ozptcp", num + 3) != num + 3 && text3.IndexOf("ozphttp", num + 3) != num + 3 && text3.IndexOf("ozpfile", num + 3) != num + 3 && text3.IndexOf("ozplocal", num + 3) != num + 3 && text3.IndexOf("ozpwebserver", num + 3) != num + 3)
					{
						// If what follows "://" is not a known directive, the whole remainder
						// after the scheme is kept.
						num = 0;
					}
					if (num > 0)
					{
						text = ((JavaStringMethods.length(text) <= 11 || !JavaStringMethods.equals(zyuZ.right(text, 11), "_obj_stream")) ? JavaStringMethods.substring(text, 0, num) : (JavaStringMethods.substring(text, 0, num) + "_obj_stream"));
					}
				}
				if (JavaStringMethods.charAt(text, 0) != '/')
				{
					text = '/' + text;
				}
			}
			if (JavaStringMethods.length(text) > 11 && JavaStringMethods.equals(zyuZ.right(text, 11), "_obj_stream"))
			{
				// For "/a/b.odi_obj_stream", the category is "/a" and the stored name is
				// "@b.odi_obj_stream".
				SplitItemPath(text, ref strItemName, ref strCategory);
				strItemName = zyuZ.right(text, JavaStringMethods.length(text) - text.LastIndexOf('/') - 1);
				strItemName = "@" + strItemName;
			}
			else
			{
				int num2 = text.IndexOf(".ozr");
				if (num2 == JavaStringMethods.length(text) - 4)
				{
					SplitItemPath(text, ref strItemName, ref strCategory);
				}
				else
				{
					if (!bSaveAll)
					{
						continue;
					}
					strCategory = strBaseCategory + "/ra_cache";
					// Items are numbered from 0 in enumeration order; index is reused later as the
					// loop counter for the attribute keys.
					strItemName = string.Format("{0}", index++);
				}
			}
			ozp.PutFile(strCategory, strItemName, itemBuffer);
			string text4;
			// The index line is the stored path starting with '/': category "/" gives "/name", and
			// "a" gives "/a/name".
			if (JavaStringMethods.equals(strCategory, "/"))
			{
				text4 = strCategory + strItemName + "\n";
			}
			else if (!strCategory.StartsWith("/"))
			{
				text4 = "/" + strCategory + "/" + strItemName + "\n";
			}
			else
			{
				text4 = strCategory + "/" + strItemName + "\n";
			}
			// Each ra.conf line is the cache key, "@#$=", the stored path and a newline, all
			// written through zyuZ.StringToWString.
			confBuffer.writeBytes(zyuZ.StringToWString(text2));
			confBuffer.writeBytes(zyuZ.StringToWString(separator));
			confBuffer.writeBytes(zyuZ.StringToWString(text4));
		}
		if (!XwFq())
		{
			ClearMemoryCache();
		}
		confBuffer.position(0);
		ozp.PutFile(strBaseCategory, "ra.conf", confBuffer);
		ByteArrayStream fetchBuffer = new ByteArrayStream();
		OZList<string> keys = new OZList<string>();
		string pParam_In = "repository_agent.item_fetch_src.args.";
		attributes.findKeys(pParam_In, keys);
		// Each attribute "repository_agent.item_fetch_src.args.URL" = "TARGET" becomes the line
		// "URL@#$=TARGET", which AddOzpInfo turns back into the same attribute.
		for (index = keys.GetCount() - 1; index >= 0; index--)
		{
			string text5 = keys.GetAt(index);
			if (JavaStringMethods.length(text5) > JavaStringMethods.length(pParam_In))
			{
				string string2 = attributes.@get(text5);
				text5 = zyuZ.substr(text5, JavaStringMethods.length(pParam_In), JavaStringMethods.length(text5) - JavaStringMethods.length(pParam_In));
				fetchBuffer.writeBytes(zyuZ.StringToWString(text5));
				fetchBuffer.writeBytes(zyuZ.StringToWString(separator));
				fetchBuffer.writeBytes(zyuZ.StringToWString(string2));
				fetchBuffer.writeBytes(zyuZ.StringToWString("\n"));
			}
		}
		fetchBuffer.position(0);
		ozp.PutFile(strBaseCategory, "ra_item_fetch.conf", fetchBuffer);
	}

	/// <summary>
	/// Returns whether a package was registered under strPath and has been removed.
	/// </summary>
	public bool RemoveOzpInfo(string strPath)
	{
		if (ozpInfos.containsKey(strPath))
		{
			ozpInfos.remove(strPath);
			return true;
		}
		return false;
	}

	/// <summary>
	/// Registers the package under strPath, replacing any earlier one. If the package holds
	/// "ra_item_fetch.conf" in the current base category (XbFq), each "URL@#$=TARGET" line is added
	/// back as a forced-URL attribute. Returns false only for a null package.
	/// </summary>
	public bool AddOzpInfo(string strPath, zByZ pOZP)
	{
		if (pOZP == null)
		{
			return false;
		}
		ozpInfos.put(strPath, pOZP);
		string text = XbFq();
		ByteArrayStream confBuffer = new ByteArrayStream();
		if (pOZP.GetFile(text, "ra_item_fetch.conf", ref confBuffer))
		{
			string text2 = zyuZ.WStringToString(confBuffer);
			StringTokenizer tokenizer = new StringTokenizer(text2, "\n");
			string pParam_In = "repository_agent.item_fetch_src.args.";
			while (tokenizer.XNnq())
			{
				string text3 = tokenizer.XQnq();
				if (JavaStringMethods.length(text3) != 0)
				{
					// The separator must come after position 0 with text after it. For
					// "a/b.ozr@#$=x", num is 7, the key is "a/b.ozr", and the value is the 12 - 7
					// - 4 = 1 character "x".
					int num = text3.IndexOf("@#$=");
					if (num > 0 && JavaStringMethods.length(text3) > num + 4)
					{
						string pParam_In2 = zyuZ.left(text3, num);
						string pParam_In3 = zyuZ.right(text3, JavaStringMethods.length(text3) - num - 4);
						attributes.put(pParam_In + pParam_In2, pParam_In3);
					}
				}
			}
		}
		return true;
	}

	/// <summary>
	/// Returns null when no package is registered under the path.
	/// </summary>
	public zByZ GetOzpInfo(string strPath)
	{
		if (ozpInfos.TryGetValue(strPath, out var value))
		{
			return value;
		}
		return null;
	}

	/// <summary>
	/// Adds the 21-character "[encryptedforserver]." prefix to text encrypted with
	/// CPC1Encode128OutputStream and a constant key; DecryptOZUrl recognises that prefix and strips
	/// it before decrypting.
	/// </summary>
	public string EncryptOZUrl(string strOZUrl)
	{
		try
		{
			return "[encryptedforserver]." + common.io.CPC1Encode128OutputStream.Encrypt("PARAMKEY", strOZUrl);
		}
		catch (java.io.IOException pEx)
		{
			throw new ViewerException(pEx);
		}
	}

	/// <summary>
	/// Returns whether the text carried the prefix; only in that case is strData replaced with the
	/// decrypted text.
	/// </summary>
	public bool DecryptOZUrl(ref string strData)
	{
		try
		{
			if (strData.StartsWith("[encryptedforserver]."))
			{
				strData = common.io.CPC1Decode128InputStream.Decrypt("PARAMKEY", zyuZ.substr(strData, 21));
				return true;
			}
			return false;
		}
		catch (java.io.IOException pEx)
		{
			throw new ViewerException(pEx);
		}
	}

	/// <summary>
	/// Returns true when the overlay is on, the default package is registered and it maps the
	/// processed URL; base64 data: URLs are excluded. Only the mapping is checked, and nothing is
	/// read.
	/// </summary>
	public bool CheckFromOZP(string strOZURL)
	{
		if (applyOzp)
		{
			OZURLInfo urlInfo = new OZURLInfo();
			string pURL = strOZURL;
			ProcessOZURL(ref pURL, urlInfo);
			zByZ ozpInfo = GetOzpInfo(xclbQ);
			string pValue = "";
			if (ozpInfo != null && (zyuZ.CompareNoCase(JavaStringMethods.substring(strOZURL, 0, zyuZ.__min(JavaStringMethods.length(strOZURL), 5)), "data:") != 0 || strOZURL.IndexOf(";base64,") <= 0) && ozpInfo.LookUpConfig(XbFq(), pURL, urlInfo, ref pValue, false))
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Returns true without any connection when the servlet setting equals "dummy", ignoring case.
	/// With no servlet it needs a host and a port of at least 1, otherwise false. Otherwise it runs
	/// the same USL, client-info and login steps as a fetch, merges the USL server parameters and
	/// returns loginToServer's result.
	/// </summary>
	public bool CheckOZServer(string item_name, string item_category)
	{
		RepositoryServerInfo serverInfo = new RepositoryServerInfo();
		serverInfo.xplbQ = x8kbQ;
		serverInfo.xXQ = xVkbQ;
		serverInfo.xqlbQ = x9kbQ;
		serverInfo.xrlbQ = xalbQ;
		serverInfo.xslbQ = xblbQ;
		if (zyuZ.CompareNoCase(x9kbQ, "dummy") == 0)
		{
			return true;
		}
		OZFrameWorkAPI oZFrameWorkAPI = null;
		try
		{
			if (JavaStringMethods.length(serverInfo.xqlbQ) != 0)
			{
				oZFrameWorkAPI = new OZFrameWorkAPI(serverInfo.xqlbQ, serverInfo.xrlbQ, serverInfo.xslbQ, bConnectOnly: false);
				oZFrameWorkAPI.SetViewerHandle(viewerHandle);
			}
			else
			{
				if (JavaStringMethods.length(serverInfo.xplbQ) < 1 || serverInfo.xXQ < 1)
				{
					return false;
				}
				oZFrameWorkAPI = new OZFrameWorkAPI(serverInfo.xplbQ, serverInfo.xXQ, serverInfo.xrlbQ, serverInfo.xslbQ, bConnectOnly: false);
				oZFrameWorkAPI.SetViewerHandle(viewerHandle);
			}
			if (doUslCheck)
			{
				oZFrameWorkAPI.getUSL(item_name, item_category, XkFq());
			}
			if (doLicenseCheck)
			{
				oz.cframework.cp.io.Environment environment = new oz.cframework.cp.io.Environment();
				environment.GetClientInfo();
			}
			bool result = false;
			try
			{
				result = oZFrameWorkAPI.loginToServer();
			}
			catch (System.Exception ex)
			{
				throw new ViewerException(ex);
			}
			JavaMap<string, LoginInfo> loginCache = LoginInfo.global_OZCPCache();
			System.Threading.Monitor.Enter((object)loginCache);
			try
			{
				XlFq().putAll(oZFrameWorkAPI.getUSLServerParams());
			}
			finally
			{
				System.Threading.Monitor.Exit((object)loginCache);
			}
			return result;
		}
		finally
		{
			if (oZFrameWorkAPI != null)
			{
				try
				{
					oZFrameWorkAPI.release();
				}
				catch (java.io.IOException)
				{
				}
				oZFrameWorkAPI = null;
			}
		}
	}

	public void SetApplyOZP(bool b)
	{
		applyOzp = b;
	}

	/// <summary>
	/// Turns an item URL into a base64 data: URL of its bytes. Empty values, values that are
	/// already base64 data: URLs, items that cannot be fetched and any exception leave strValue
	/// unchanged. With strType "image" and a name ending in ".jpg", the result begins
	/// "data:image/jpeg;base64,"; without a type or a usable extension it begins "data:;base64,".
	/// </summary>
	public string TryBase64(string strValue, string strType)
	{
		if (!zyuZ.IsEmpty(strValue) && (!JavaStringMethods.equals(zyuZ.substr(strValue, 0, 5).ToLower(), "data:") || (strValue.IndexOf(";base64,") <= 0 && strValue.ToLower().IndexOf(";base64,") <= 0)))
		{
			ByteArrayStream ppBuffer = null;
			try
			{
				GetItemBinary(ref strValue, ref ppBuffer, bForceRefresh: false);
				if (ppBuffer != null)
				{
					if (!zyuZ.IsEmpty(strType))
					{
						OZURLInfo pInfo = new OZURLInfo();
						ProcessOZURL(ref strValue, pInfo);
						string text = pInfo.xElbQ;
						int num = text.LastIndexOf('.');
						// The dot must be neither first nor last: "a.png" gives "png", while
						// ".png" or "a." fall back to the untyped form.
						if (num > 0 && num < JavaStringMethods.length(text) - 1)
						{
							string text2 = JavaStringMethods.substring(text, num + 1, JavaStringMethods.length(text));
							text2 = text2.ToLower();
							if (zyuZ.CompareNoCase(text2, "jpg") == 0)
							{
								text2 = "jpeg";
							}
							else if (zyuZ.CompareNoCase(text2, "tif") == 0)
							{
								text2 = "tiff";
							}
							strType = strType + "/" + text2;
							return "data:" + strType + ";base64," + System.Convert.ToBase64String(ppBuffer.XW6bq(), 0, ppBuffer.size());
						}
					}
					return "data:;base64," + System.Convert.ToBase64String(ppBuffer.XW6bq(), 0, ppBuffer.size());
				}
				return strValue;
			}
			catch (ViewerException)
			{
				return strValue;
			}
			catch (System.Exception)
			{
				return strValue;
			}
		}
		return strValue;
	}

	public static string get_ozziptext(string str_frameworkurl)
	{
		if (JavaStringMethods.equals(zyuZ.substr(str_frameworkurl, 0, 12), "ozziptext://"))
		{
			byte[] array = zyuZ.Base64_decode(zyuZ.substr(str_frameworkurl, 12));
			byte[] buffer = common.io.Zip.GZip.decompress(array);
			str_frameworkurl = System.Text.Encoding.UTF8.GetString(buffer, 0, buffer.Length);
		}
		return str_frameworkurl;
	}

	/// <summary>
	/// Sets Environment.s_beForm when url contains one of the listed host suffixes, followed by
	/// '/', at a position above 0 and before any '?'. The first match returns. The flag is never
	/// cleared here.
	/// </summary>
	private static void check_http_lic(string url)
	{
		int num = url.IndexOf(".portal-a.example/");
		if (num > 0)
		{
			int num2 = url.IndexOf("?");
			if (num2 < 0 || num2 > num)
			{
				oz.cframework.cp.io.Environment.s_beForm = true;
				return;
			}
		}
		num = url.IndexOf(".portal-b.example/");
		if (num > 0)
		{
			int num2 = url.IndexOf("?");
			if (num2 < 0 || num2 > num)
			{
				oz.cframework.cp.io.Environment.s_beForm = true;
				return;
			}
		}
		num = url.IndexOf(".portal-c.example/");
		if (num > 0)
		{
			int num2 = url.IndexOf("?");
			if (num2 < 0 || num2 > num)
			{
				oz.cframework.cp.io.Environment.s_beForm = true;
				return;
			}
		}
		num = url.IndexOf(".portal-d.example/");
		if (num > 0)
		{
			int num2 = url.IndexOf("?");
			if (num2 < 0 || num2 > num)
			{
				oz.cframework.cp.io.Environment.s_beForm = true;
				return;
			}
		}
		num = url.IndexOf(".portal-e.example/");
		if (num > 0)
		{
			int num2 = url.IndexOf("?");
			if (num2 < 0 || num2 > num)
			{
				oz.cframework.cp.io.Environment.s_beForm = true;
			}
		}
	}

	/// <summary>
	/// Runs once for the type, so the [ThreadStatic] xmlbQ and xnlbQ get these values only on the
	/// thread that runs it, while xolbQ is shared by all threads.
	/// </summary>
	static zkjZ()
	{
		xmlbQ = new JavaMap<string, byte[]>();
		xnlbQ = 1;
		xolbQ = new System.Text.StringBuilder();
	}
}
