/*
 * Wraps a MessageBroker connection to a report server, reached either by TCP ip and port or by
 * URL, and sends framework and repository requests over it. Each request method connects, stamps
 * the stored user and password into the message via setUserInMessage, sends, reads one response
 * and releases the broker in a finally block. Login results and USL client setup are cached in
 * shared maps from ViewerContext, keyed by user and server address, so repeated calls for the same
 * server skip the round trip. A setConnectionInfo overload creates the broker, so one must run,
 * through a constructor or directly, before any request.
 */
using System;
using System.Reflection;
using java.io;
using oz.cframework.cp.message;
using oz.cframework.cp.message.repository;
using oz.usl;
using ModuleUtil = OZSystemInfo;
using ErrorReporter = common.lang.Util;
using ExceptionUtil = common.lang.Util;

#pragma warning disable 
namespace oz.cframework.cp.client
{
	internal class OZAPIChannel
	{
		/// <summary>
		/// User id that loginAminToServer compares against the uid the server returns; only a match
		/// yields true.
		/// </summary>
		public static readonly int ADMIN_ID = 1048576;
		protected int m_port;
		protected String m_ip = "";
		protected String m_id = "";
		protected String m_pwd = "";
		protected String m_url = "";
		private bool m_bAutoLogin;
		/// <summary>
		/// True when configured with ip and port, false for a URL; getUSL uses it to choose
		/// setServerIP or setServerURL on the loaded client.
		/// </summary>
		protected bool isTCP;
		protected bool m_bCompress;
		/// <summary>
		/// Created anew by each setConnectionInfo overload; it stays null after the parameterless
		/// constructor until one of them runs.
		/// </summary>
		public MessageBroker broker;

		// -----------------------------
		// | constructors
		// -----------------------------
		public OZAPIChannel()
		{
			// Leaves broker null and credentials empty, so setConnectionInfo has to follow before
			// connect or any request.
			try_usl_check = false;
			m_bCompress = false;
			m_port = 0;
			m_ip = "";
			m_url = "";
		}

		public OZAPIChannel( String ip, int port, String id, String pwd) : 
			this(ip, port, id, pwd, true)
		{
		}

		public OZAPIChannel( String ip, int port, String id,
				  String pwd, bool bAutoLogin)
		{
			setConnectionInfo(ip, port, id, pwd, bAutoLogin);
			isTCP = true;
		}

		public OZAPIChannel( String url, String id, String pwd)
			:
			this(url, id, pwd, true)
		{
		}

		public OZAPIChannel( String url,
				  String id, String pwd, bool bAutoLogin)
		{
			setConnectionInfo(url, id, pwd, bAutoLogin);
			isTCP = false;
		}

		public void setConnectionInfo(String ip, int port, String id, String pwd)
		{
			setConnectionInfo(ip, port, id, pwd, true);
		}

		public void setConnectionInfo(String ip, int port, String id,
				  String pwd, bool bAutoLogin)
		{
			m_ip = ip;
			m_port = port;
			m_id = id;
			m_pwd = pwd;
			m_bAutoLogin = bAutoLogin;

			// An empty id falls back to the guest/guest account, discarding any password passed
			// in.
			if (StringUtil.equals("", m_id))
			{
				m_id = "guest";
				m_pwd = "guest";
			}
			else
			{
				if (StringUtil.equals("", m_pwd))
				{
					String key = "LOGIN: " + m_id + ":" + (StringUtil.equals("", m_url)
							  ? (m_ip + ":" + m_port + ":")
							  : (":0:"))
							  + m_url;

					LoginInfo loginInfo;
					if (LoginInfo.global_OZCPCache().TryGetValue(key, out loginInfo) && loginInfo != null)
					{
						m_pwd = loginInfo.m_strPass;
					}
				}
			}

			// A fresh broker replaces any previous one and receives the handle recorded by
			// SetViewerHandle, so the handle may be set before or after this call.
			broker = new MessageBroker(ip, port);
			broker.SetViewerHandle(m_hWndViewer);
			// Auto-login contacts the server at once, so construction with the default true flag
			// can throw OZCPException on an I/O failure.
			if (bAutoLogin)
			{
                loginToServer();
			}

			isTCP = true;
		}

		public void setConnectionInfo(String url, String id, String pwd)
		{
			setConnectionInfo(url, id, pwd, true);
		}

		public void setConnectionInfo(String url, String id, String pwd, bool bAutoLogin)
		{
			m_url = url;
			m_id = id;
			m_pwd = pwd;
			m_bAutoLogin = bAutoLogin;

			if (StringUtil.equals("", m_id))
			{
				m_id = "guest";
				m_pwd = "guest";
			}
			else
			{
				if (StringUtil.equals("", m_pwd))
				{
					// The URL key puts ":0:" where ip and port go; loginToServer builds the same
					// string when m_ip is "" and m_port is 0, e.g. id u1 and url U give "LOGIN:
					// u1::0:U".
					String key = "LOGIN: " + m_id + ":" + (StringUtil.equals("", m_url)
							  ? (m_ip + ":" + m_port + ":")
							  : (":0:"))
							  + m_url;

					LoginInfo loginInfo;
					if (LoginInfo.global_OZCPCache().TryGetValue(key, out loginInfo) && loginInfo != null)
					{
						m_pwd = loginInfo.m_strPass;
					}
				}
			}

			// The broker gets only the url; m_ip and m_port keep whatever values they already had.
			broker = new MessageBroker(url);
			broker.SetViewerHandle(m_hWndViewer);
			if (bAutoLogin)
			{
                loginToServer();
			}

			isTCP = false;
		}

		public String getServerIP()
		{
			return m_ip;
		}

		public int getServerPort()
		{
			return m_port;
		}

		public String getServerURL()
		{
			return m_url;
		}

		public String getUser()
		{
			return m_id;
		}

		public String getPasswd()
		{
			return m_pwd;
		}
		// -----------------------------
		// | public methods
		// -----------------------------

		public void connect()
		{
			broker.connect();
		}

		public void release()
		{
			broker.release();
		}


		public void SetCompress(bool bCompress)
		{
			m_bCompress = bCompress;
		}

		public bool getCompress()
		{
			return m_bCompress;
		}

		public void setAdmin(String strID, String strPwd)
		{
			m_id = strID;
			m_pwd = strPwd;
		}

		public void setAdminName(String strID)
		{
			m_id = strID;
		}

		private Object m_hWndViewer = null;

		/// <summary>
		/// Stores the handle for brokers created later and forwards it to the current broker if one
		/// exists.
		/// </summary>
		public void SetViewerHandle(Object hWndViewer)
		{
			m_hWndViewer = hWndViewer;
			if (broker != null)
			{
				broker.SetViewerHandle(hWndViewer);
			}
		}

		public Object GetViewerHandle()
		{
			return m_hWndViewer;
		}

		/// <summary>
		/// Copies the current m_id and m_pwd into the request environment and blanks the client ip,
		/// OS, JVM version and time zone fields; each request method calls it before sendMessage.
		/// </summary>
		public void setUserInMessage(OZCPRequestAbstract me)
		{
			((OZCPRequestAbstract)me).env.setUser(m_id);
			((OZCPRequestAbstract)me).env.setPassword(m_pwd);
			((OZCPRequestAbstract)me).env.setClientIP("");
			((OZCPRequestAbstract)me).env.setClientOS("");
			((OZCPRequestAbstract)me).env.setJVMVersion("");
			((OZCPRequestAbstract)me).env.setTimeZone("");
		}

		/// <summary>
		/// Returns true once a server-info reply is received and cast, and false on any exception,
		/// including a reply of another type.
		/// </summary>
		public bool ping()
		{
			try
			{
				FrameworkRequestServerInfo me = new FrameworkRequestServerInfo();
				FrameworkResponseServerInfo message = null;

				connect();
				setUserInMessage(me);
				((OZCPRequestAbstract)me).setType(411);
				broker.sendMessage(me);
				message = ((FrameworkResponseServerInfo)broker.receiveMessage());
				String ver = ((FrameworkResponseServerInfo)message).getVersion();
				return true;
			}
			catch (System.Exception e)
			{
				return false;
			}
			finally
			{
				// An IOException from release is swallowed so it cannot replace the result; every
				// request method closes this way.
				try
				{
					release();
				}
				catch (IOException e)
				{
				}
			}
		}

		private bool try_usl_check = false;

		/// <summary>
		/// Prepares the client-side USL object for this server once, caching it in the USLInfo map;
		/// later calls only merge attrs into the cached parameters.
		/// </summary>
		public void getUSL(String formName, String categoryName, oz.client.util.CJOZAttributeList attrs)
		{

			// Nothing is done when running as the server API against its own configured server
			// URL.
			if (oz.api.OZReportAPI.isServerAPI() && StringUtil.equals(m_url, oz.api.OZReportAPI.OZSERVERURL))
			{
				return;
			}

			String key = "USL: " + m_ip + m_port + m_url;

			USLInfo uslInfo;

			// Locks the shared login map, so USL setup and login or logout calls from any channel
			// are serialized with each other.
			lock (LoginInfo.global_OZCPCache())
			{
				if (USLInfo.global_OZCPCache().TryGetValue(key, out uslInfo) && uslInfo != null)
				{
					if (attrs != null)
					{
						uslInfo.@params.putAll(attrs);
					}
					return;
				}

				try
				{
					connect();
					FrameworkRequestUSL me = new FrameworkRequestUSL();
					FrameworkResponseUSL message = null;

					setUserInMessage(me);
					((OZCPRequestAbstract)me).setType(900);
					((FrameworkRequestUSL)me).setReportName(formName);
					((FrameworkRequestUSL)me).setCategoryName(categoryName);
					broker.sendMessage(me);

					message = ((FrameworkResponseUSL)broker.receiveMessage());
					String serverUSLName = ((FrameworkResponseUSL)message).getServerUSLName();
					String clientUSLName = ((FrameworkResponseUSL)message).getClientUSLName();

					uslInfo = new USLInfo();
					// The entry is stored before the client is loaded, so a server without USL is
					// remembered too; a load failure removes it again below.
					USLInfo.global_OZCPCache().put("USL: " + m_ip + m_port + m_url, uslInfo);

					uslInfo.serverUSLName = serverUSLName;

					//  서버는 USL 기능이 없는(업그레이드 전의)오래된 서버에 
					// 커넥션하던 클라이언트이다.
					if (serverUSLName == null || StringUtil.equals(serverUSLName, ""))
					{
						// An empty server USL name is cached as useUSL 0, so later calls return
						// early without asking the server.
						uslInfo.useUSL = 0;
					}
					else
					{
						int uslVersion = ((FrameworkResponseUSL)message).getUSLVersion();
						uslInfo.useUSL = uslVersion;
						try
						{
							// Client USL
							if (uslVersion == 30)
							{
								if (clientUSLName == null || StringUtil.equals(clientUSLName, ""))
									throw new OZCPException("USL Class name is null.");

								// The dll name is the class name after its last dot: "a.b.Client"
								// loads Client.dll from the module path, then the full name is
								// resolved ignoring case, throwing if absent.
								String name = clientUSLName;
								if (clientUSLName.LastIndexOf('.') != -1)
									name = clientUSLName.Substring(clientUSLName.LastIndexOf('.') + 1);
								name = ModuleUtil.GetModulePath(false) + name + ".dll";

								Assembly CnR_dll = Assembly.LoadFile(name);
								Type CnR_class = CnR_dll.GetType(clientUSLName, true, true);
								// The type needs a public parameterless constructor and must be an
								// OZCUSLClient, otherwise this throws and the cache entry is
								// removed.
								uslInfo.usl = (OZCUSLClient)Activator.CreateInstance(CnR_class);
								if (isTCP) uslInfo.usl.setServerIP(m_ip);
								else uslInfo.usl.setServerURL(m_url);
								uslInfo.@params = new oz.client.util.CJOZAttributeList();
								uslInfo.@params.putAll(attrs);
							}
						}
						catch (System.Exception e)
						{
							USLInfo.global_OZCPCache().remove(key);
							throw new System.Exception("Fail to Load USL client: " + StringUtil.getMessage(e), e);
						}
					}// End of else
				}
				catch (IOException e)
				{
					// Every failure, including the wrapped load error, reaches the caller as
					// OZCPException after release runs.
					throw new OZCPException(e);
				}
				catch (System.Exception e)
				{
					throw new OZCPException(e);
				}
				finally
				{
					try
					{
						release();
					}
					catch (IOException e)
					{
					}
				}
			}

		}

		/// <summary>
		/// Asks the server with a fresh round trip on each call; only IOException is wrapped in
		/// OZCPException, other errors propagate as thrown.
		/// </summary>
		public bool isServerUseUSL()
		{
			// Kind of USL
			try
			{
				connect();
				FrameworkRequestUSL me = new FrameworkRequestUSL();
				FrameworkResponseUSL message = null;

				setUserInMessage(me);
				((OZCPRequestAbstract)me).setType(901);
				broker.sendMessage(me);

				message = ((FrameworkResponseUSL)broker.receiveMessage());
				return message.useUSL();
			}
			catch (IOException e)
			{
				throw new OZCPException (e);
			}
			finally
			{
				try
				{
					release();
				}
				catch (IOException e)
				{
				}
			}

		}

		/// <summary>
		/// Looks up the server uid for strUser and returns true only when it equals ADMIN_ID; an
		/// IOException is rethrown after release.
		/// </summary>
		public bool loginAminToServer(String strUser)
		{


			OZRepositoryRequestUserID request = new OZRepositoryRequestUserID();
			OZRepositoryResponseUserID response = null;
			int uid = 0;

			try
			{
				connect();
				setUserInMessage(request);
				((OZCPRequestAbstract)request).setType(110);
				((OZRepositoryRequestUserID)request).setUserName(strUser);
				broker.sendMessage(request);

				response = ((OZRepositoryResponseUserID)broker.receiveMessage());
				uid = ((OZRepositoryResponseUserID)response).getUid();
			}
			catch (IOException e)
			{
				throw e;
			}
			finally
			{
				try
				{
					release();
				}
				catch (IOException e)
				{
				}
			}
			if (uid == ADMIN_ID)
				return true;
			return false;
		}

		public void setUSLServerParams(oz.client.util.CJOZAttributeList attrs)
		{
			broker.setUSLServerParams(attrs);
		}

		public oz.client.util.CJOZAttributeList getUSLServerParams()
		{
			return broker.getUSLServerParams();
		}
		/// <summary>
		/// Checks whether the current credentials may log in, answering from the cache when an
		/// entry exists for this user and server.
		/// </summary>
		public bool loginToServer()
		{

			OZRepositoryRequestUserLogin reqest = new OZRepositoryRequestUserLogin();
			OZRepositoryResponseUserLogin response = null;
			String key;

			LoginInfo loginInfo = null;
			bool bEnableLogin;
			lock (LoginInfo.global_OZCPCache())
			{
				key = "LOGIN: " + m_id + ":" + m_ip + ":" + m_port + ":" + m_url;
				if (LoginInfo.global_OZCPCache().TryGetValue(key, out loginInfo) && loginInfo != null)
				{
					// This method stores entries only for accepted logins, so a hit it created
					// returns true without contacting the server.
					return loginInfo.isCheckLogin;
				}

				bEnableLogin = false;
				try
				{
					connect();
					setUserInMessage(reqest);
					((OZCPRequestAbstract)reqest).setType(176);
					broker.sendMessage(reqest);

					response = ((OZRepositoryResponseUserLogin)broker.receiveMessage());
					bEnableLogin = ((OZRepositoryResponseUserLogin)response).getCheckEnableLogin();
					// A refused login is not cached, so each later call asks again; an accepted
					// one records session id, user id and protocol version from the response
					// environment.
					if (bEnableLogin)
					{

						String logKey = "LOGIN: " + m_id + ":" + m_ip + ":" + m_port + ":" + m_url;
						LoginInfo.global_OZCPCache().put(logKey, new LoginInfo(bEnableLogin, ((OZRepositoryResponseUserLogin)response).getEnvironment().getSessionID(),
																					  ((OZRepositoryResponseUserLogin)response).getEnvironment().getUserID(),
																					  ((OZRepositoryResponseUserLogin)response).getEnvironment().getCPYourVersion()));
					}
				}
				catch (IOException e)
				{
                    // I/O failures are reported and rethrown as OZCPException; other exceptions
                    // pass through unchanged, and release still runs.
                    ErrorReporter.SEND_ERROR("Error occured during user login state" + StringUtil.getMessage(e));
					throw new OZCPException(e);
				}
				finally
				{
					try
					{
						release();
					}
					catch (IOException e)
					{
					}
				}
			}

			return bEnableLogin;
		}

		/// <summary>
		/// Sends a logout request with uid -1 and, once a reply arrives, drops this user's cached
		/// login so the next loginToServer asks the server again.
		/// </summary>
		public void logoutToServer()
		{

			OZRepositoryRequestUserLogin reqest = new OZRepositoryRequestUserLogin();
			OZRepositoryResponseUserLogin response = null;

			lock (LoginInfo.global_OZCPCache())
			{
				try
				{
					connect();
					setUserInMessage(reqest);
					((OZCPRequestAbstract)reqest).setType(189);
					((OZRepositoryRequestUserLogin)reqest).setUid(-1);
					broker.sendMessage(reqest);

					response = ((OZRepositoryResponseUserLogin)broker.receiveMessage());
					// Uses the same key format as loginToServer; on an I/O failure before this
					// point the entry stays cached.
					LoginInfo.global_OZCPCache().remove("LOGIN: " + m_id + ":" + m_ip + ":" + m_port + ":" + m_url);
				}
				catch (IOException e)
				{
					ExceptionUtil.printStackTrace_Debug(e);
					throw new OZCPException (e);
				}
				finally
				{
					try
					{
						release();
					}
					catch (IOException e)
					{
					}
				}
			}
		}
	}
}
