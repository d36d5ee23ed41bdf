using System;
using ParameterProvider = OZCApplet;
using RepositoryAgent = zkjZ;
using RepositoryAgentProperties = @internal.model.worker.CJEntryParamRepository;
using CRuntime = zyuZ;
using ClientTemplate = OZReportTemplate;
using PropVariant = OZVariable;
using PropInteger = OZWPFViewer_Lib.OZInteger;
using PropDouble = OZWPFViewer_Lib.OZDouble;
using JsonValue = JSONValue;
using JsonTokener = JSONParser;
using JsonObject = JSONObject;

using oz.api;

using oz.viewer.error;
using oz.viewer.frame;

using oz.viewer.doc;

using oz.client.util;
using oz.viewer.report;
using oz.viewer.view;

namespace oz.main
{
	// VIEWER에서 사용하기 위한 커맨드 오브젝트
	internal class OZRViewerCmd : OZDocument
	{
		public OZCMainFrame m_pFrame;
		
		/** AGENT 객체 */
		private RepositoryAgent m_pRepositoryAgent;


		/// <summary>
		/// The repository agent stays null until InitRA runs.
		/// </summary>
		public OZRViewerCmd(OZCMainFrame frame)
		{
			m_pFrame = frame;
			m_pRepositoryAgent = null;
		}
		
		/**
		 * Repository Agent 객체를 생성하는 함수.<p>
		 */
		public  void InitRA(ParameterProvider pPX)
		{
			RepositoryAgentProperties	_pProperties = new RepositoryAgentProperties();
			_pProperties.InitParam( pPX) ;
			
			
			m_pRepositoryAgent = new RepositoryAgent();
			m_pRepositoryAgent.Initialize(_pProperties.GetParamList());
		}
	
		public void CallExternalModule(String strExternalModule, String nDocIndex, String bUsePagefile, String param1, String param2, String param3)
		{
			CRuntime.NOT_YET(this);
		}

		/// <summary>
		/// A port of "-1" makes the other overload use the servlet address instead of a server and
		/// port pair.
		/// </summary>
		public bool  PingOZServer(String str_url)
		{
				return PingOZServer(str_url, "-1");
		}
		
		/// <summary>
		/// Makes a throwaway agent with guest credentials and releases it before returning. A port
		/// that doesn't parse leaves _nPort at -1, so str_url is then used as a servlet address.
		/// Any port that parses to something other than -1 sends str_url as the server name and
		/// port as the port.
		/// </summary>
		public bool  PingOZServer(String str_url, String port)
		{
			CJOZAttributeList pProperties = new CJOZAttributeList();
			RepositoryAgent agent = new RepositoryAgent();

			pProperties.put("repository_agent.type", "FROM_OZSERVER");
			pProperties.put("repository_agent.user", "guest");
			pProperties.put("repository_agent.pass", "guest");
			
			int _nPort = -1;
			try
			{
				_nPort = CRuntime._tcstoi(port.Trim());
			}
			catch (Exception e) {}
			
			if (_nPort == -1)
			{
					pProperties.put("repository_agent.ozserver.servlet", str_url);
			}
			else
			{
					pProperties.put("repository_agent.ozserver.server", str_url);
					pProperties.put("repository_agent.ozserver.port", port);
			}
			
			agent.Initialize(pProperties);
			
			// A failed ping is reported through SEND_ERROR and gives false rather than throwing to
			// the caller.
			bool bConnected = false;
			try
			{
					bConnected =  agent.PingOZServer();
			}
			catch (Exception e)
			{
				String strError = OZCMessage.GetErrorMessage(e);
				CRuntime.SEND_ERROR(strError);
				bConnected = false;
			}

			if (agent != null)
			{
				agent.release() ;
				agent = null;
			}
				
			return bConnected;
		}

		/// <summary>
		/// Applies one style id to every page fragment. It returns false for an unknown style name,
		/// for no frame or document, or as soon as any fragment throws. Pages handled before the
		/// failure keep the new style.
		/// </summary>
		public bool SetChartStyle(String style)
		{
			if (m_pFrame == null)
				return false;

			OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
			if (pDoc == null)
				return false;
			
			String skinName = style;
			int nID = -1;
			nID = ChartProperty.xcEbQ.get(skinName);
			// The key check matters because the lookup result alone doesn't show whether the name
			// was found. A style whose stored id is -1 is treated as unknown.
			if (!ChartProperty.xcEbQ.containsKey(skinName) || nID == -1)
				return false;

			OZCViewerReportManager pRptManager = pDoc.GetReportManager();

			// Walks every vertical page and every horizontal fragment inside it, so wide pages
			// split across several fragments all change.
			for (int nPage = 0; nPage < pRptManager.GetTotalVPages(false); nPage++)
			{
				for (int nFragment = 0; nFragment < pRptManager.GetTotalHPageAt(nPage, false); nFragment++)
				{
					try
					{
						PageComponent pPage = pRptManager.GetPageStructure(false).GetPageComponent(nPage, nFragment);
						pPage.SetChartStyle(nID);
					}
					catch (Exception e)
					{
						return false;
					}
				}
			}
			
			// Sizes are recomputed before the view is resized and repainted, since a chart style
			// can change the page layout.
			if (pDoc.GetReportView() != null)
			{
				pDoc.InitSizes();
				pDoc.GetReportView().UpdateSize_Post();
				pDoc.GetReportView().thisPanel.repaint();
			}
			
			return true;
		}

		public Object GetGlobal(String key)
		{
			return GetGlobal(key, 0);
		}
		
		/// <summary>
		/// nIndex chooses the view. When no view has that index, the frame's current document is
		/// used. The read holds GlobalLock, the same lock SetGlobal takes.
		/// </summary>
		public Object GetGlobal(String key, int nIndex)
		{
			if (m_pFrame == null)
				return null;

			OZCViewerReportDoc pDoc = null;
			OZCViewerReportView pView = m_pFrame.FindView(nIndex);
			if (pView == null)
			{
				pDoc = m_pFrame.GetDocument();
				if (pDoc == null)
					return null;
			}
			else
				pDoc = pView.GetDocument();
			
			Object retVal;
			lock (pDoc.GetTemplate().GlobalLock)
			{
				// Script variables take priority over global properties with the same key.
				if (pDoc.GetTemplate().GlobalVariables.containsKey(key))
				{
					Object varTemp = pDoc.GetTemplate().GlobalVariables.get(key);
#if SCRIPT_ENGINE_VALUES
					if (varTemp is ScriptObject)
					{
						ScriptObject pVariant = varTemp as ScriptObject;
						ScriptBuiltinObject objPrim = (ScriptBuiltinObject)pVariant[ScriptPropertyKeys.PrimitiveValue];

						// Script values come back as double, bool or string. Undefined and any
						// other script type come back as null.
						if (objPrim.GetType() == typeof(ScriptUndefined))
						{
							retVal = null;
						}
						else if (objPrim.GetType() == typeof(ScriptNumber))
						{
							retVal = pVariant.ToNumber();
						}
						else if (objPrim.GetType() == typeof(ScriptBoolean))
						{
							retVal = pVariant.ToBoolean();
						}
						else if (objPrim.GetType() == typeof(ScriptString))
						{
							retVal = pVariant.ToString();
						}
						else
						{
							retVal = null;
						}
					}
					else
#endif
					if (varTemp is String || varTemp is Boolean)
					{
						retVal = varTemp;
					}
					else if (varTemp is double || varTemp is Int16 || varTemp is Int64 || varTemp is Int32)
					{
						retVal = Convert.ToDouble(varTemp);
					}
					else
					{
						return false;
					}
				}
				else if (pDoc.GetTemplate().GlobalProperties.containsKey(key))
				{
					PropVariant pPropVariant = (PropVariant)pDoc.GetTemplate().GlobalProperties.get(key);
					// Integer and double properties are rebuilt from their text form. Float and
					// string properties give null, and any other value is returned as it is.
					if (pPropVariant.xr7cQ is PropInteger)
						retVal = CRuntime._ttoi(pPropVariant.xr7cQ.ToString());
					else if (pPropVariant.xr7cQ is PropDouble)
						retVal = CRuntime._ttof(pPropVariant.xr7cQ.ToString());
#if SCRIPT_ENGINE_VALUES
					else if (pPropVariant.xr7cQ is PropFloat)
						retVal = null;
					else if (pPropVariant.xr7cQ is PropString)
						retVal = null;
#endif
					else
						retVal = pPropVariant.xr7cQ;
				}
				else
				{
					retVal = null;
				}
			}

			return retVal;
		}

		public bool SetGlobal(String key, Object value)
		{
			return SetGlobal(key, value, 0);
		}
		
		/// <summary>
		/// Writes the value both as a script variable and as a global property, holding GlobalLock.
		/// The view is chosen the same way as in GetGlobal.
		/// </summary>
		public bool SetGlobal(String key, Object varValue, int nIndex)
		{
			if (m_pFrame == null)
				return false;

			OZCViewerReportDoc pDoc = null;
			OZCViewerReportView pView = m_pFrame.FindView(nIndex);
			if (pView == null)
			{
				pDoc = m_pFrame.GetDocument();
				if (pDoc == null)
					return false;
			}
			else
				pDoc = pView.GetDocument();
			
			lock (pDoc.GetTemplate().GlobalLock)
			{
				// Only strings, booleans, double and signed 16, 32 and 64 bit integers go into
				// GlobalVariables, and numbers are stored there as double.
				if (varValue is String || varValue is Boolean)
				{
					pDoc.GetTemplate().GlobalVariables.put(key, varValue);
				}
				else if (varValue is double || varValue is Int16 || varValue is Int64 || varValue is Int32)
				{
					pDoc.GetTemplate().GlobalVariables.put(key, Convert.ToDouble(varValue));
				}

				PropVariant pPropVariant = new PropVariant(null, 0);

				// Small integer types become PropInteger. Int64, UInt64, Single and Decimal become
				// PropDouble, so large 64-bit values can lose precision.
				if (varValue is sbyte || varValue is Int16 || varValue is Int32 || varValue is byte || varValue is UInt16 || varValue is UInt32)
				{
					pPropVariant.xr7cQ = new PropInteger(Convert.ToInt32(varValue));
				}
				else if (varValue is Single || varValue is double || varValue is Decimal || varValue is UInt64 || varValue is Int64)
				{
					pPropVariant.xr7cQ = new PropDouble(Convert.ToDouble(varValue));
				}
				else if (varValue is String)
				{
					pPropVariant.xr7cQ = varValue;
				}
				else if (varValue is Boolean)
				{
					pPropVariant.xr7cQ = varValue;
				}
				else
				{
					// An unsupported type returns false without adding a global property, although
					// a double was already stored as a variable above.
					return false;
				}

				pDoc.GetTemplate().GlobalProperties.put(key, pPropVariant);
			}

			return true;
		}
		
		/// <summary>
		/// Uses m_pFrame without checking it, unlike the methods above.
		/// </summary>
		public String GetTitle()
		{
			OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
			if (pDoc == null)
				return "";

			ClientTemplate pTemplate = pDoc.GetTemplate();
			if (pTemplate == null)
				return "";

			return pTemplate.getTitle();
		}
		
		/// <summary>
		/// Size of the current page's report. It returns 0 when there is no document or no current
		/// page.
		/// </summary>
		public double GetPaperWidth()
		{
			OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
			if (pDoc == null)
				return 0;

			OZCViewerReportManager pReportManager = pDoc.GetReportManager();
			PageComponent pPage = pReportManager.GetCurrentPageComponent();
			if (pPage == null)
				return 0;

			OZCViewerReportInformation reportInformation = pPage.GetReportInformation();
			return reportInformation.GetReportSize().Width;
		}
		
		public double GetPaperHeight()
		{
			OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
			if (pDoc == null)
				return 0;

			OZCViewerReportManager pReportManager = pDoc.GetReportManager();
			PageComponent pPage = pReportManager.GetCurrentPageComponent();
			if (pPage == null)
				return 0;

			OZCViewerReportInformation reportInformation = pPage.GetReportInformation();
			return reportInformation.GetReportSize().Height;
		}
		
		public String TriggerExternalEvent(String param1, String param2, String param3, String param4)
		{
			if (m_pFrame == null)
				return "";
			
			OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
			if (pDoc != null)
			{
				ClientTemplate pTemplate = pDoc.GetTemplate();
				
				String result = pTemplate.OnExternalEvent(param1, param2, param3, param4);
				return result;
			}
			return "";
		}
		
		/// <summary>
		/// Sends the event only to the document of the view at docindex. An unknown index gives an
		/// empty string.
		/// </summary>
		public String TriggerExternalEventByDocIndex(int docindex, String param1, String param2, String param3, String param4)
		{
			if (m_pFrame == null)
				return "";

			OZCViewerReportDoc pDoc = null;
			OZCViewerReportView pView = m_pFrame.FindView(docindex);
			if (pView != null)
			{
				pDoc = pView.GetDocument();
				if (pDoc != null)
				{
					ClientTemplate pTemplate = pDoc.GetTemplate();

					String result = pTemplate.OnExternalEvent(param1, param2, param3, param4);
					return result;
				}
			}
			return "";
		}
		
		public String TriggerLocationUpdated(String locationinfo, String addressinfo)
		{
			if (m_pFrame == null)
				return "";
			
			OZCViewerReportDoc pDoc = m_pFrame.GetDocument();
			if (pDoc != null)
			{
				return _TriggerLocationUpdatedByDocIndex(pDoc, locationinfo, addressinfo);
			}
			return "";
		}
		
		public String TriggerLocationUpdatedByDocIndex(int docindex, String locationinfo, String addressinfo)
		{
			if (m_pFrame == null)
				return "";

			OZCViewerReportDoc pDoc = null;
			OZCViewerReportView pView = m_pFrame.FindView(docindex);
			if (pView != null)
			{
				pDoc = pView.GetDocument();
				if (pDoc != null)
				{
					return _TriggerLocationUpdatedByDocIndex(pDoc, locationinfo, addressinfo);
				}
			}
			return "";
		}
		
		/// <summary>
		/// Both arguments are JSON object texts. A field that is missing leaves its default from
		/// init(). A parse or cast failure stops reading that object, but fields already read are
		/// kept. The event is sent to the frame even if both texts fail to parse.
		/// </summary>
		private String _TriggerLocationUpdatedByDocIndex(OZCViewerReportDoc pDoc, String locationinfo, String addressinfo)
		{
			String _locationinfo = locationinfo;
			LocationInfoObj locationInfo = new LocationInfoObj();
			locationInfo.init();

			JsonValue ojson_location;
			JsonTokener ojsonlocation = new JsonTokener(_locationinfo);
			Object jsonObject;
			
			try
			{
				jsonObject = ojsonlocation.Xdrcq();
				ojson_location = ((JsonObject) jsonObject).opt("accuracy");
				if (ojson_location != null)
				{
					// Numeric fields are read as text and then converted to numbers.
					locationInfo.location.accuracy = CRuntime._ttof(ojson_location.getString()) ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("latitude");
				if (ojson_location != null)
				{
					locationInfo.location.latitude = CRuntime._ttof(ojson_location.getString()) ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("longitude");
				if (ojson_location != null)
				{
					locationInfo.location.longitude = CRuntime._ttof(ojson_location.getString()) ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("altitude");
				if (ojson_location != null)
				{
					locationInfo.location.altitude = CRuntime._ttof(ojson_location.getString()) ;
				}
				
				ojson_location = ((JsonObject) jsonObject).opt("heading");
				if (ojson_location != null)
				{
					locationInfo.location.heading = CRuntime._ttof(ojson_location.getString()) ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("speed");
				if (ojson_location != null)
				{
					locationInfo.location.speed = CRuntime._ttof(ojson_location.getString()) ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("timestamp");
				if (ojson_location != null)
				{
					locationInfo.location.timestamp = CRuntime._ttof(ojson_location.getString()) ;
				}
			}
			catch (Exception e)
			{
			}
			
			JsonTokener ojsonaddress = new JsonTokener(addressinfo);
			try
			{
				jsonObject = ojsonaddress.Xdrcq();
				ojson_location = ((JsonObject) jsonObject).opt("fullAddress");
				if (ojson_location != null)
				{
					locationInfo.address.fullAddress = ojson_location.getString() ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("country");
				if (ojson_location != null)
				{
					locationInfo.address.country = ojson_location.getString() ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("countryCode");
				if (ojson_location != null)
				{
					locationInfo.address.countryCode = ojson_location.getString() ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("adminArea");
				if (ojson_location != null)
				{
					locationInfo.address.adminArea = ojson_location.getString() ;
				}
				
				ojson_location = ((JsonObject) jsonObject).opt("locality");
				if (ojson_location != null)
				{
					locationInfo.address.locality = ojson_location.getString() ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("sublocality");
				if (ojson_location != null)
				{
					locationInfo.address.sublocality = ojson_location.getString() ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("street");
				if (ojson_location != null)
				{
					locationInfo.address.street = ojson_location.getString() ;
				}

				ojson_location = ((JsonObject) jsonObject).opt("streetNumber");
				if (ojson_location != null)
				{
					locationInfo.address.streetNumber = ojson_location.getString() ;
				}
			}
			catch (Exception e)
			{
			}
			
			return m_pFrame.OnLocationUpdated(true, "", locationInfo, pDoc);
		}
	}
}
