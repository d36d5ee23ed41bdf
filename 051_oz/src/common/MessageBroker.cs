global using MessageBroker = common.MessageBroker;
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using common.io;
using oz.cframework.cp;
using oz.cframework.cp.message;
using CJOZAttributeList = oz.client.util.CJOZAttributeList;

namespace common
{
    /// <summary>
    /// Carries the client protocol's messages to the server and reads its replies, over a socket (an
    /// address and a port) or over HTTP (a URL). A message goes as its class name (writeUTF) followed
    /// by its fields; the reply is read the same way, into the message class of that name. When the
    /// server uses a secure transport layer, both streams pass through its USL client.
    /// </summary>
    internal class MessageBroker
    {
        public const int BUFFER_SIZE = 8192;

        /// <summary>Milliseconds an HTTP request may take.</summary>
        private const int HTTP_TIMEOUT = 6 * 60 * 1000;

        private const string MESSAGE_PACKAGE = ".cp.message";

        private readonly string m_ip;
        private readonly int m_port;
        private readonly string m_url;
        private readonly bool isTCP;
        private object m_hWndViewer;
        private CJOZAttributeList m_uslServerParams = new CJOZAttributeList();

        public TcpClient sock;
        public WebRequest m_request;
        public WebResponse m_response;
        public USLInfo uslinfo_rc;

        public MessageBroker(string ip, int port)
        {
            m_ip = ip ?? "";
            m_port = port;
            m_url = "";
            isTCP = true;
            uslinfo_rc = CachedUSLInfo();
        }

        public MessageBroker(string url)
        {
            m_ip = "";
            m_port = 0;
            m_url = url ?? "";
            isTCP = false;
            uslinfo_rc = CachedUSLInfo();
        }

        public void SetViewerHandle(object hWndViewer)
        {
            m_hWndViewer = hWndViewer;
        }

        public object GetViewerHandle()
        {
            return m_hWndViewer;
        }

        public void setUSLServerParams(CJOZAttributeList attrs)
        {
            m_uslServerParams = attrs;
        }

        public CJOZAttributeList getUSLServerParams()
        {
            return m_uslServerParams;
        }

        /// <summary>
        /// A reply with this HTTP status is dropped: the server is busy and the request is to be sent
        /// again.
        /// </summary>
        public static bool isDiscardResponse(int status)
        {
            return status == (int)HttpStatusCode.ServiceUnavailable;
        }

        /// <summary>
        /// Takes the server's USL setup from the cache and opens the socket; over HTTP each send opens
        /// its own request.
        /// </summary>
        public void connect()
        {
            uslinfo_rc = CachedUSLInfo();
            if (isTCP)
            {
                try
                {
                    sock = new TcpClient(m_ip, m_port);
                }
                catch (SocketException e)
                {
                    throw new CJIOException(e);
                }
            }
        }

        public void release()
        {
            if (sock != null)
            {
                sock.Close();
                sock = null;
            }
            if (m_response != null)
            {
                m_response.Close();
                m_response = null;
            }
            m_request = null;
        }

        public void sendMessage(OZCPRequestAbstract me)
        {
            java.io.OutputStream raw;
            if (isTCP)
            {
                raw = new java.io.BufferedOutputStream(new WrapOutputStream(socketStream()), BUFFER_SIZE);
            }
            else
            {
                m_request = openRequest("POST", "application/octet-stream");
                raw = new WrapOutputStream(m_request.GetRequestStream());
            }
            CJDataOutputStream dos = new CJDataOutputStream(raw);
            if (useUSL())
            {
                dos = uslinfo_rc.usl.createSecureOutputStream(dos, uslinfo_rc.@params);
            }
            dos.writeUTF(me.getClassName());
            me.write(dos);
            dos.flush();
            if (!isTCP)
            {
                dos.close();
            }
        }

        /// <summary>
        /// Posts the text (parameters as "name=value&amp;...") to the URL.
        /// </summary>
        public void send2HTTP(string param)
        {
            byte[] body = Encoding.UTF8.GetBytes(param ?? "");
            if (isTCP)
            {
                java.io.OutputStream os = new WrapOutputStream(socketStream());
                os.write(body, 0, body.Length);
                os.flush();
                return;
            }
            m_request = openRequest("POST", "application/x-www-form-urlencoded");
            java.io.OutputStream ros = new WrapOutputStream(m_request.GetRequestStream());
            ros.write(body, 0, body.Length);
            ros.flush();
            ros.close();
        }

        public void send2HTTPGET()
        {
            m_request = openRequest("GET", null);
        }

        public OZCPResponseAbstract receiveMessage()
        {
            CJDataInputStream dis = openInput();
            return fetchMessage(ref dis);
        }

        /// <summary>
        /// Reads one reply from the stream; the stream is left open, positioned after it, for the data
        /// that follows. A server error reply is thrown as an OZAPIException with its code.
        /// </summary>
        public OZCPResponseAbstract fetchMessage(ref CJDataInputStream dis)
        {
            if (useUSL())
            {
                dis = uslinfo_rc.usl.createSecureInputStream(dis, m_uslServerParams);
            }
            string className = dis.readUTF();
            OZCPResponseAbstract response = createMessage(className);
            response.read(dis);
            OZCPExceptionMessage error = response as OZCPExceptionMessage;
            if (error != null)
            {
                throw new common.exception.OZAPIException(error.getMessage(), error.getCode());
            }
            return response;
        }

        /// <summary>
        /// The raw reply stream; over HTTP the reply's charset (from its content type) is given back
        /// when it names one.
        /// </summary>
        public CJDataInputStream receiveMessageCore2(ref string charset)
        {
            CJDataInputStream dis = openInput();
            if (!isTCP)
            {
                string contentType = m_response.ContentType ?? "";
                int at = contentType.ToLower().IndexOf("charset=");
                if (at >= 0)
                {
                    string name = contentType.Substring(at + 8);
                    int end = name.IndexOf(';');
                    charset = (end >= 0 ? name.Substring(0, end) : name).Trim().Trim('"');
                }
            }
            return dis;
        }

        private CJDataInputStream openInput()
        {
            System.IO.Stream stream;
            if (isTCP)
            {
                stream = socketStream();
            }
            else
            {
                if (m_request == null)
                {
                    throw new CJIOException("no request was sent");
                }
                m_response = m_request.GetResponse();
                stream = m_response.GetResponseStream();
            }
            return new CJDataInputStream(new java.io.BufferedInputStream(new WrapInputStream(stream), BUFFER_SIZE));
        }

        private System.IO.Stream socketStream()
        {
            if (sock == null)
            {
                throw new CJIOException("not connected");
            }
            return sock.GetStream();
        }

        private WebRequest openRequest(string method, string contentType)
        {
            WebRequest request = WebRequest.Create(new Uri(m_url));
            request.Method = method;
            request.Timeout = HTTP_TIMEOUT;
            if (contentType != null)
            {
                request.ContentType = contentType;
            }
            return request;
        }

        /// <summary>
        /// The USL setup the channel cached for this server (key "USL: " + address + port + URL), or
        /// an empty one (no USL) until the channel has asked the server.
        /// </summary>
        private USLInfo CachedUSLInfo()
        {
            USLInfo info;
            if (USLInfo.global_OZCPCache().TryGetValue("USL: " + m_ip + m_port + m_url, out info) && info != null)
            {
                return info;
            }
            return new USLInfo();
        }

        private bool useUSL()
        {
            return uslinfo_rc != null && uslinfo_rc.usl != null && uslinfo_rc.useUSL > 0;
        }

        /// <summary>
        /// The reply class of a server class name: "oz.framework.cp.message.repository.X" (or another
        /// prefix before ".cp.message") is oz.cframework.cp.message.repository.X here.
        /// </summary>
        private static OZCPResponseAbstract createMessage(string className)
        {
            int at = className == null ? -1 : className.IndexOf(MESSAGE_PACKAGE);
            if (at < 0)
            {
                throw new CJIOException("unknown message: " + className);
            }
            string name = "oz.cframework" + className.Substring(at);
            Type type = typeof(OZCPResponseAbstract).Assembly.GetType(name);
            if (type == null || !typeof(OZCPResponseAbstract).IsAssignableFrom(type))
            {
                throw new CJIOException("unknown message: " + className);
            }
            return (OZCPResponseAbstract)Activator.CreateInstance(type);
        }
    }
}
