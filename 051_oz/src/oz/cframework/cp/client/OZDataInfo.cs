/*
 * Describes a report's data definition and connection settings: how to reach the server, the user,
 * data-module and fetch settings, parameters, and the stores, data sets, fields and actions parsed
 * from a server stream. initFromInstanceStream checks a status flag and hands the stream to read_,
 * which fills the inherited paramSource, includeSet and store list in one fixed order. Lookups
 * such as getParameter, getAction and GetSet search those structures by name. GetDataModule turns
 * the parsed sets into a ReportDataModule with one data-set group per set. initialize resets the
 * name, server and module settings but keeps parameter and store contents.
 */
using common.io;
using oz.client;
using System;
using System.Diagnostics;
using oz.client.util;
using oz.cframework.cp.client;
using oz.viewer.util;
using StringUtilit = zyuZ;
using CJString = JavaStringMethods;

namespace oz.cframework.cp.client	
{
	class OZDataInfo : OZDataInfoBase 
	{
		/// <summary>
		/// Server types chosen by setServerType from a name; CONN_NONE is only the value set by
		/// initialize, and no string maps to it.
		/// </summary>
		public const int CONN_NONE = 0;
		public const int CONN_TCP = 1;			// original server..
		public const int CONN_HTTP = 2;
		public const int CONN_OZP = 3;			// OZP File
		public const int CONN_LOCAL = 4;		// in case of local execute
		public const int CONN_WEBSERVER = 5;	// using webserver 

		private int server_port;
		private int server_type;
		private bool doCompress;
		private bool disconnectCache;
		private bool bUseBareServer;
		private bool bUseSharedData;
		private bool bCreateSharedData;
		private bool bRefreshByOZParam;
		private OZURLInfo m_pOZURLInfo;
		private bool bIgnoreActionFieldType;
		private bool bBareServerSynced;

		public int bind_type;

		/// <summary>
		/// Cache rebuilt by getAllParameter; getParameters and getAllParameter return this same
		/// instance each time.
		/// </summary>
		private CJParameterSource m_Parameter = new CJParameterSource();
		private string name = "";			// aka Document Name
		private string key = "";			// need this to choose right datainfo instance
		private string user = "";			// user's name	
		private string passwd = "";			// user's password
		private string group_path = "";		// aka repository path..
		private string category_path = ""; 	// category path in the repository
		private string ozp_path = "";		// ozp path in the current directory
		private string server_ip = "";	   	// KOZServer's ip address
		private string server_url = "";    	// KOZServer's url address
				
		private string clientdmtype = "";	// Client's DM Type 
		private string serverdmtype = "";	// Server's DM Type : In browser's case..		 
		private string fetchtype = "";		// default is DM_CONCURRENT_FETCH

		private string fetchunit = "";

		private string strSDMPath = "";
		private string strScheduledData = "";
		private string strFrameWorkURL = "";
	
		/// <summary>
		/// Several flags set here are set again by initialize, so bRefreshByOZParam ends up false,
		/// not true, because initialize runs last.
		/// </summary>
		public OZDataInfo()
		{
			doCompress = false;
			m_pOZURLInfo = null;
			disconnectCache = false;
			
			bUseSharedData = false;
			bCreateSharedData = false;
			bRefreshByOZParam = true;
			
			initialize();				
		}
		

		/// <summary>
		/// Resets the name, key, server address, port and type, the option flags and the three
		/// data-module names; user, password, paths, parameters and stores are left as they are.
		/// </summary>
		public void initialize()
		{
			bBareServerSynced = false;
			bIgnoreActionFieldType = true;
		
			name = "test_odi.odi";		// for Debug
			// The key starts equal to the name, but a later setName does not change it.
			key = name;								// document name template name.

			server_ip = "127.0.0.1";				
			server_port = 8002;			
			server_type  = CONN_NONE;
			doCompress				= false;
			disconnectCache			= false;
			bUseBareServer			= false;	
			m_pOZURLInfo			= null;	
			bUseSharedData 			= false;
			bCreateSharedData 		= false;
			bRefreshByOZParam 		= false;
			
			// The three type strings come from numeric constants through
			// OZCFConstant.ConstToString.
			clientdmtype			= OZCFConstant.ConstToString(2);
			serverdmtype			= OZCFConstant.ConstToString(32);
			fetchtype				= OZCFConstant.ConstToString(16);	
		}


		public override string getName()
		{
			return name;
		}

		public void setName(string _name)
		{
			name = _name;
		}

		public void setKey(string _key)
		{
			key = _key;
		}

		public string getKey()
		{
			return key;
		}


		/// <summary>
		/// Looks the tag up in paramSource and returns that field's VALUE attribute, or an empty
		/// string when no field has that tag.
		/// </summary>
		public string getParameter(string tag)
		{
			OZField field = new OZField();
			
			if( paramSource.getField(tag, ref field) == true )
				return field.getValue();
			else
				return "";
		}


		/// <summary>
		/// Only updates a field that already exists; an unknown tag is ignored without error, so
		/// this never adds parameters.
		/// </summary>
		public void setParameter(string tag, string value)
		{
			OZField field = new OZField();
			
			if( paramSource.getField(tag, ref field) == true )
				field.setValue(value);
		}

		public void setParameters(CJParameterSource parameter)
		{
			OZField field = new OZField();
			// Entries are applied from last to first, so with duplicate names the lower index
			// wins: for A=1 then A=2, i=1 sets 2 and then i=0 sets 1, leaving 1. Names with no
			// matching field are skipped.
			for(int i = (parameter.size() - 1) ; i >= 0 ; i--)
			{
				CJParameterEntity ps = parameter.ElementAt(i);
				if( paramSource.getField(ps.name, ref field) == true )
					field.setValue(ps.value);
			}
		}

		/// <summary>
		/// Returns the cache as last filled by getAllParameter; before any such call it holds
		/// nothing from paramSource.
		/// </summary>
		public CJParameterSource getParameters()
		{
			return m_Parameter;
		}


		public CJParameterSource getAllParameter()
		{
			OZField field = null;
			OZList<OZField> fields = null;
			
			fields = paramSource.getFieldList();
			// Clearing reuses the same object, so any reference returned earlier now shows the new
			// contents.
			m_Parameter.clear();

			// Walks the fields from last to first, so the entries come out in reverse field order.
			for(int i = (fields.size() - 1) ; i >= 0 ; i--)
			{
				field = fields.get(i);
			    m_Parameter.Add(field.getName(), field.getValue());
			}

			return m_Parameter;
		}




		/// <summary>
		/// Throws OZError when the store is missing; otherwise returns the first action whose name
		/// matches exactly, or null when none does.
		/// </summary>
		public OZAction getAction(string store_name, string actionName)
		{
			OZDataStore store = null;
	
			store = getDataStore(store_name);

			if( store == null ) throw new OZError("Store doesn't exist.");

			OZList<OZAction> actions = null;
			OZAction action = null;
			actions = store.getActionList();
			int set_cnt = -1;
			int max = actions.size();
			for(set_cnt = 0 ; set_cnt < max ; set_cnt++)
			{
				action = actions.get(set_cnt);
				if( CJString.equals(action.getName(), actionName) )
					return action;
			}

			return null;
		}


		public OZField getDataModule()
		{
			return ozDataModule;			
		}


		public string getServerIP()
		{
			return server_ip;
		}


		public int getServerPort()
		{
			return server_port;
		}


		public string getServerURL()
		{
			return server_url;
		}
	
		
		public int getServerType()
		{
			return server_type;
		}


		public string getUser()
		{
			return user;
		}


		public string getPasswd()
		{
			return passwd;
		}


		public string getCategory()
		{
			return category_path;
		}

		public string getOZPPath()
		{
			return ozp_path;
		}

		public  void setTCPServerInfo(string _server_ip, int _server_port)
		{
			server_ip = _server_ip;
			server_port = _server_port;
		}

		public void setHTTPServerInfo(string _server_url)
		{
			server_url = _server_url;
		}
		
		public void setServerType(string _server_type)
		{
			// Matching ignores case, so "http" and "HTTP" both give CONN_HTTP; any other string
			// throws OZError and leaves the type unchanged.
			if( StringUtilit.CompareNoCase(_server_type, "TCP") 	== 0 )
				server_type = CONN_TCP;
			else if( StringUtilit.CompareNoCase(_server_type, "HTTP")	== 0 )
				server_type = CONN_HTTP;
			else if( StringUtilit.CompareNoCase(_server_type, "OZP")  == 0 )
				server_type = CONN_OZP;
			else if( StringUtilit.CompareNoCase(_server_type, "LOCAL") == 0 )
				server_type = CONN_LOCAL;
			else if( StringUtilit.CompareNoCase(_server_type, "WEBSERVER") == 0 )
				server_type = CONN_WEBSERVER;
			else
				throw new OZError("illigal server_type string :" +  _server_type);
		}


		public void setUserPass(string _user, string _passwd)
		{
			user = _user;
			passwd = _passwd;
		}


		public void setCategory(string _category_path)
		{		
			category_path = _category_path;
		}

		public void setOZPPath(string _ozp_path)
		{		
			ozp_path = _ozp_path;
		}

		/// <summary>
		/// Each of these four getters replaces an empty value with a default name and stores it, so
		/// later calls return that default until a setter changes it; fetchunit starts empty, so
		/// the first getFetchUnit call yields DM_PER_DATASET.
		/// </summary>
		public string getClientDMType()
		{
			if( CJString.length(clientdmtype) == 0 )
				clientdmtype = "DM_CLIENT_USE_MEMORY";

			return clientdmtype;
		}

		public string getServerDMType()
		{			
			if( CJString.length(serverdmtype) == 0 )
				serverdmtype = "DM_SERVER_USE_MEMORY";

			return serverdmtype;
		}

		public string getFetchType()
		{
			if( CJString.length(fetchtype) == 0 )
				fetchtype = "DM_CONCURRENT_FETCH";
				
			return fetchtype;
		}
	
		public string getFetchUnit()
		{
			if( CJString.length(fetchunit) == 0 )
				fetchunit = "DM_PER_DATASET";
				
			return fetchunit;
		}

		public void setClientDMType(string v)
		{
			clientdmtype = v;
		}

		public void setServerDMType(string v)
		{
			serverdmtype = v;
		}

		public void setFetchType(string v)
		{
			fetchtype = v;
		}

		public void setFetchUnit(string v)
		{
			fetchunit = v;
		}

		public bool getDoCompress()
		{
			return doCompress;
		}

		public void setDoCompress(bool v)
		{
			doCompress = v;
		}		

		public bool getDisconnectCache()
		{
			return disconnectCache;
		}

		public void setDisconnectCache(bool v)
		{
			disconnectCache = v;
		}		
			
		public bool getUseBareServer()
		{
			return bUseBareServer;
		}

		public void setUseBareServer(bool v)
		{
			bUseBareServer = v;
		}
		
		public OZURLInfo GetOZURLInfo()
		{
			return m_pOZURLInfo;
		}

		/// <summary>
		/// Keeps a new OZURLInfo built from the argument rather than the caller's reference.
		/// </summary>
		public void SetOZURLInfo(OZURLInfo ozurl_info)
		{
			if( m_pOZURLInfo != null )
			{
				m_pOZURLInfo = null;
			}
		
			m_pOZURLInfo = new OZURLInfo(ozurl_info);
		}

		/// <summary>
		/// True only when the data module's IGNORENULLDATA attribute equals "true" in any letter
		/// case.
		/// </summary>
		public bool getDoIgnoreNullData()
		{
			return StringUtilit.CompareNoCase(ozDataModule.getAttr("IGNORENULLDATA"), "true") == 0; 
		}


		/////////////////////////////////////////////////////////////	
		// Internal Use Method
		/////////////////////////////////////////////////////////////	
		
		public void initFromInstanceStream(CJDataInputStream din)
		{
			// The stream starts with a success flag; when it is false, an error code and message
			// follow and are raised as OZError before anything is parsed.
			if( din.readBoolean() == false)
			{
				int nError = din.readInt();
				string error_message = din.readString();
				
				throw new OZError(error_message, nError);
			}
			// No include copy is wanted here, so read_ runs with isInclude false and its null
			// result is dropped.
			read_(false, din);
		}
	
		
		/// <summary>
		/// Parses the body in a fixed order that must match the writer exactly: parameters, include
		/// fields, stores with their sets, fields, web-service accessors and actions, then the
		/// attribute list and an optional resource section. With isInclude true, a second
		/// OZDataInfo collects the same field and store objects, shared rather than copied, and is
		/// returned; otherwise the result is null.
		/// </summary>
		private OZDataInfo read_(bool isInclude, CJDataInputStream ins)
		{
			OZDataInfo includeInfo = null;
			
			if(isInclude == true)
				includeInfo = new OZDataInfo();
				
		    int store_cnt = -1;
			int set_cnt = -1;
			int field_cnt = -1;
			int action_cnt = -1;
			int wsdac_cnt = -1;
			int wsinputfield_cnt = -1;
			int n;

			OZDataStore store	= null;
			OZDataSet set	= null;
			OZField field	= null;
			OZAction action= null;
 
			// paramSource reads its own header first, and the count and fields that follow are
			// added to it one by one; includeSet below is read the same way.
			paramSource.read(ins);
			
			int calFieldSize = -1;
			calFieldSize = ins.readInt();
				for( field_cnt = 0 ; field_cnt < calFieldSize ; field_cnt++)
				{
					field	= new OZField();
					field.read(ins);		
					paramSource.add(field);
					if(isInclude == true && includeInfo != null)
						includeInfo.paramSource.add(field);	
				}
				
			includeSet.read(ins);
			calFieldSize = ins.readInt();
				for( field_cnt = 0 ; field_cnt < calFieldSize ; field_cnt++)
				{
					field	= new OZField();
					field.read(ins);		
					includeSet.add(field);
					if(isInclude == true && includeInfo != null)
						includeInfo.includeSet.add(field);
				}
				
				
			// reading store
			int nStoreSize = -1;
			nStoreSize = ins.readInt();
		    for( store_cnt = 0 ; store_cnt < nStoreSize ; store_cnt++)
			{
				store = new OZDataStore();
				store.read(ins);
				// The store also goes to includeInfo, so the sets and actions added to it below
				// are visible through both objects.
				add(store);
				if(isInclude == true && includeInfo != null)
					includeInfo.add(store);
				
				int nSetSize = -1;
				// Each store is followed in the stream by its set count and sets, then its action
				// count and actions.
				nSetSize = ins.readInt();
				
				for( set_cnt = 0 ; set_cnt < nSetSize ; set_cnt++)
				{
					set = new OZDataSet();
					set.read(ins);
										
					store.addSet(set);
					
					int fieldSize = -1;
					// A negative count marks the extended form: the real field count follows, then
					// the web-service accessors. For example, -1 then 3 reads three fields and
					// then an accessor count, while a count of 3 reads three fields and nothing
					// more.
					fieldSize = ins.readInt();

					// Reading Fields
					if( fieldSize < 0)
					{
						fieldSize = ins.readInt();
					
						for( field_cnt = 0 ; field_cnt < fieldSize ; field_cnt++)
						{
							field	= new OZField();
							field.read(ins);		
							set.add(field);
						}
						
						int tranSize = -1;
						tranSize = ins.readInt();
						// Reading Web Service Data accessors
						for( wsdac_cnt = 0 ; wsdac_cnt < tranSize ; wsdac_cnt++)
						{
							OZWSDAC wsdac = new OZWSDAC();
							wsdac.read(ins);
							set.addWSDac(wsdac);
							int nInputFieldSize = -1;
							// Each accessor is followed by its own input-field count and input
							// fields.
							nInputFieldSize = ins.readInt();
							
							for( wsinputfield_cnt = 0 ; wsinputfield_cnt < nInputFieldSize; wsinputfield_cnt++ )
							{
								OZWSInputField wsinputfield = new OZWSInputField();
								wsinputfield.read(ins);
								wsdac.add(wsinputfield);
							}
						}
					}
					else
					{				
						// A non-negative count means a plain field list with no accessor section.
						for( field_cnt = 0 ; field_cnt < fieldSize ; field_cnt++)
						{
							field	= new OZField();
							field.read(ins);		
							set.add(field);
						}
					}
				}
				int actionSize = -1;
				actionSize = ins.readInt();
				for( action_cnt = 0 ; action_cnt < actionSize ; action_cnt++)
				{
					action = new OZAction();
					action.read(ins);
					store.addAction(action);
				}
			}
			
			attr_list.read(ins);
			bool bResource = false;
			// The resource section holds attribute pairs per store and field pairs per set; these
			// strings are read only to move the stream past them, and nothing is kept.
			bResource = ins.readBoolean();
			if( bResource == true )
			{
				int nStoreSize2 = ins.readInt() ;
				
				for ( store_cnt = 0; store_cnt < nStoreSize2; store_cnt ++ )
				{
					int nAttrSize = ins.readInt();
					for ( n = 0; n < nAttrSize; n ++ )
					{
						ins.readString();
						ins.readString();
					}
					int nSetSize2 = ins.readInt();

					for ( set_cnt = 0; set_cnt < nSetSize2; set_cnt ++ )
					{
						int nFieldSize = ins.readInt();
						for ( n = 0; n < nFieldSize; n++)
						{
							ins.readString();
							ins.readString();
						}
					}					
				}
			}
			
			return includeInfo;
		}
		
		public string getSDMPath()
		{
			return strSDMPath;
		}
		
		public void setSDMPath(string v)
		{
			strSDMPath = v;
		}
		
		
		public string getFrameWorkURL()
		{
			return strFrameWorkURL;
		}
		
		public void setFrameWorkURL(string v)
		{
			strFrameWorkURL = v;
		}
		
		public string getScheduledData()
		{
			return  strScheduledData;
		}

		public void setScheduledData(string v)
		{
			strScheduledData = v;
		}
		
		public bool getUseSharedData()
		{
			return bUseSharedData;
		}
		
		public void setUseSharedData(bool v)
		{
			bUseSharedData = v;
		}
		
		public bool getCreateSharedData()
		{
			return bCreateSharedData;
		}
		
		public void setCreateSharedData(bool v)
		{
			bCreateSharedData = v;
		}
		
	    public bool getRefreshByOZParam()
	    {
	        return bRefreshByOZParam;
	    }
	    
	    public void setRefreshByOZParam(bool v)
	    {
	        bRefreshByOZParam = v;
	    }


	    public bool isIgnoreActionFieldType()
	    {
	    	return bIgnoreActionFieldType;
	    }

	    public void setIgnoreActionFieldType(bool b)
	    {
	    	bIgnoreActionFieldType = b;
	    }

	    public bool isBareServerSynced()
	    {
	    	return bBareServerSynced;
	    }

		/// <summary>
		/// Searches the stores in list order and returns the first set with that name, or null when
		/// no store has one.
		/// </summary>
		public OZDataSet GetSet(string set_name)
		{
			OZList<OZDataStore> stores = null;
			
			stores = getDataStoreList();

			OZDataSet set = null;
			for(int i = 0 ; i < stores.size() ;i ++)
			{
				string store_name = stores.get(i).getName();
		
				set = getDataSet(store_name, set_name);

				if( set != null )
					return set;
			}
			
			return null;
		}
	    
	    public void setBareServerSynced(bool b)
	    {
	    	bBareServerSynced = b;
	    }


		/// <summary>
		/// Builds a module from the configured client type and fetch type, both converted from
		/// names to constants.
		/// </summary>
		public ReportDataModule GetDataModule()
		{
			return _GetDataModule(OZCFConstant.StringToConst(getClientDMType()), 
										 OZCFConstant.StringToConst(getFetchType()));
		}
		
		/// <summary>
		/// Same as GetDataModule but always uses fetch mode 16, whatever fetch type is configured.
		/// </summary>
		public ReportDataModule GetConcurrentDataModule()
		{
			return _GetDataModule(OZCFConstant.StringToConst(getClientDMType()), 
										 16);
		}


		private ReportDataModule _GetDataModule(int dmType, int fetchMode)
		{
			// With fetch mode 16, a client type of 1 is replaced by 2 before the module is
			// created.
			if(fetchMode == 16 &&
				dmType == 1)
			{
				dmType = 2;
			}
			ReportDataModule dm = HCDataModuleFactory.GetInstance(dmType);
			OZList<OZDataStore> stores = getDataStoreList();
			
			// Without a store list, the module comes back with no data-set groups at all, not even
			// the parameter group.
			if(stores == null)
				return dm;

			OZDataStore store = null;
			OZDataSet	set= null;
			
			DataSetGroup dl = null;
			// Any fetch mode other than 17 builds groups with mode 16.
			if(fetchMode == 17)
				dl = PGCntServFactoryHelper.GetInstance(17, "OZParam");
			else
				dl = PGCntServFactoryHelper.GetInstance(16, "OZParam");
			// The parameter group is added first, then one group per set, store by store in list
			// order: stores S1 with sets a and b and S2 with set c give OZParam, a, b, c.
			dm.addList(dl);
			
			OZList<OZDataSet> sets = null;
			for(int i = 0 ; i < stores.size() ; i++ )
			{
				store = null;
				store = stores.get(i);
				sets = store.getDataSetList();

				for(int j = 0 ; j < sets.size(); j++)
				{
					set = sets.get(j);

					if(fetchMode == 17)
						dl = PGCntServFactoryHelper.GetInstance(17, set.getName());
					else
						dl = PGCntServFactoryHelper.GetInstance(16, set.getName());
			
					string masterSetName = set.getMasterSetName();
					// A master set name is passed on only when the set's MASTERSET attribute is
					// not empty.
					if( !CJString.equals("", masterSetName) )
					{
						dl.SetMasterSetName(masterSetName);
					}
					
					dm.addList(dl);
				}
			}
			return dm;
		}
		

	}
}
