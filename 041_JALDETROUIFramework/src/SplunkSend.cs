/*
 * Sends activity log data to a Splunk endpoint by HTTP POST through one shared SplunkSend
 * instance. A caller can get a session key from GetSessionKey and then call Send. Send packs its
 * arguments into a SendParam and runs Transfer, either on a new background thread or, when IsSync
 * is true, on the calling thread. Transfer passes the work to executeRequest, which posts form
 * data and parses the reply as XML. A 404 recorded in SplunkResStatusCode, or
 * CommunicationData.IsTransSplunk set to false, makes later Send calls return without sending.
 */
using JALDETRO.UIFramework.DataModel;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace JALDETRO.UIFramework
{
    public class SplunkSend
    {
        /// <summary>
        /// Created on the first read of Instance and reused afterwards, so the 404 state in
        /// SplunkResStatusCode carries over to every later caller of Instance.
        /// </summary>
        private static SplunkSend _Instance = null;
        public static SplunkSend Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new SplunkSend();
                return _Instance;
            }
        }

        /// <summary>
        /// Bundles the three Send arguments into one object, because Thread.Start passes a single
        /// object to Transfer.
        /// </summary>
        private class SendParam
        {
            public string url;
            public string sessionKey;
            public string args;
        }

        /// <summary>
        /// Starts as OK and is only ever changed to NotFound, so once a 404 is seen, this instance
        /// stops sending.
        /// </summary>
        private HttpStatusCode SplunkResStatusCode = HttpStatusCode.OK;

        public SplunkSend()
        { 
        }

        /// <summary>
        /// Holds only the most recently started worker thread; each asynchronous Send replaces it.
        /// </summary>
        private Thread t1;

        /// <summary>
        /// Posts args as form-encoded UTF-8 to url and returns the response body
        /// as an XmlDocument, or an empty one on failure. A 404, whether seen as a status or as an exception, turns off
        /// further sending for the whole process.
        /// </summary>
        private XmlDocument executeRequest(string url, string sessionKey, string args, string httpMethod)
        {
            XmlDocument xmlResponse = new XmlDocument();
            try
            {
                string fullUrl = url;
                string data = args;
                System.Diagnostics.Debug.WriteLine("JSERVER_SEND : " + fullUrl);
                byte[] dataTosend;
                dataTosend = Encoding.UTF8.GetBytes(data);

                HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(fullUrl);
                req.Method = httpMethod;
                // A 3000 ms limit, so a synchronous Send blocks its caller for about three seconds
                // at most while waiting for the response.
                req.Timeout = 3000;

                if (!string.IsNullOrEmpty(sessionKey))
                {
                    req.Headers.Add("Cookie", sessionKey);
                }

                // The request is sent only for "POST"; any other method returns the empty document
                // without contacting the server.
                if (httpMethod == "POST")
                {
                    System.Diagnostics.Debug.WriteLine("TransferSplunkPostSend : POST");
                    // When args is empty, ContentLength is left unset and the zero-length body is
                    // still written.
                    if (args != "" && args != null)
                        req.ContentLength = dataTosend.Length;
                    req.ContentType = "application/x-www-form-urlencoded";
                    using (Stream stream = req.GetRequestStream())
                    {
                        System.Diagnostics.Debug.WriteLine("TransferSplunkPostSend : stream Write");
                        stream.Write(dataTosend, 0, dataTosend.Length);
                        System.Diagnostics.Debug.WriteLine("TransferSplunkPostSend : stream Close");
                        stream.Close();
                    }
                    System.Diagnostics.Debug.WriteLine("TransferSplunkPostSend : req.GetRequestStream()");
                    using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
                    {
                        System.Diagnostics.Debug.WriteLine("StatusCode: "+response.StatusCode+ " | Description:"+ response.StatusDescription);
                        if (response.StatusCode == HttpStatusCode.NotFound)
                        {
                            SplunkResStatusCode = response.StatusCode;
                            CommunicationData.IsTransSplunk = false;
                            return xmlResponse;
                        }
                        StreamReader reader = new StreamReader(response.GetResponseStream());
                        xmlResponse.Load(reader);
                        reader.Close();
                    }
                }
            }
            catch(Exception ex)
            {
                // A WebException carries the server response, so a 404 is read from its status
                // code here.
                WebException webEx = ex as WebException;
                if(webEx != null)
                {
                    if (webEx.Response is HttpWebResponse)
                    {
                        if ((webEx.Response as HttpWebResponse).StatusCode == HttpStatusCode.NotFound)
                        {
                            SplunkResStatusCode = HttpStatusCode.NotFound;
                            CommunicationData.IsTransSplunk = false;
                        }
                    }
                }
                else
                {
                    // Other exceptions carry no response object, so a "404" in the message text is
                    // the only signal checked.
                    if (ex.Message.Contains("404"))
                    {
                        SplunkResStatusCode = HttpStatusCode.NotFound;
                        CommunicationData.IsTransSplunk = false;
                    }
                }
                System.Diagnostics.Debug.WriteLine("TransferSplunkPostSend : catch (WebException ex)");
            }
            return xmlResponse;
        }

        public string GetSessionKey(string loginurl, string user, string pass)
        {
            try
            {
                // Both values are URL-encoded so that characters such as '&' or '=' stay inside
                // their field; for example, user "a b" is sent as "a+b".
                string postData = string.Format("username={0}&password={1}", WebUtility.UrlEncode(user), WebUtility.UrlEncode(pass));
                XmlDocument result = executeRequest(loginurl, null, postData, "POST");
                // On any failure executeRequest returns an empty document, so SelectSingleNode
                // yields null and reading InnerText throws. The catch below turns this, like any
                // other error, into "".
                return result.SelectSingleNode("/response/sessionKey").InnerText;
            }
            catch
            {
                return "";
            }
        }

        public void Send(string url, string sessionKey, string args)
        {
            // Both flags are checked on the caller's thread, so a blocked send never creates a
            // thread.
            if (!CommunicationData.IsTransSplunk) return;
            if (SplunkResStatusCode == HttpStatusCode.NotFound) return;
            SendParam sendInfo = new SendParam();
            sendInfo.url = url;
            sendInfo.sessionKey = sessionKey;
            sendInfo.args = args;

            // A new background thread is used for each call; being a background thread, it does
            // not keep the process alive at exit.
            t1 = new Thread(Transfer);
            t1.SetApartmentState(ApartmentState.STA);
            t1.IsBackground = true;
            t1.Start(sendInfo);
        }

        public void Send(string url, string sessionKey, string args, bool IsSync)
        {
            if (!CommunicationData.IsTransSplunk) return;
            if (SplunkResStatusCode == HttpStatusCode.NotFound) return;
            SendParam sendInfo = new SendParam();
            sendInfo.url = url;
            sendInfo.sessionKey = sessionKey;
            sendInfo.args = args;
            // The synchronous path runs Transfer on the caller's thread, which blocks until the
            // request completes or times out.
            if (IsSync)
            {
                Transfer(sendInfo);
            }
            else
            {
                t1 = new Thread(Transfer);
                t1.SetApartmentState(ApartmentState.STA);
                t1.IsBackground = true;
                t1.Start(sendInfo);
            }
        }

        private void Transfer(object Argument)
        {
            try
            {
                System.Diagnostics.Debug.WriteLine("TransferSplunkPostSend : _worker_DoWork");
                SendParam sendInfo = Argument as SendParam;
                // The target is always ServiceUri.JSERVER_SEND; the url stored in sendInfo is not
                // read.
                XmlDocument _xmlDoc = executeRequest(ServiceUri.JSERVER_SEND, sendInfo.sessionKey, sendInfo.args, "POST");
                // The response text is stored in a local and then discarded. Any exception,
                // including a null sendInfo, is swallowed by the empty catch.
                string fileName = _xmlDoc.InnerXml.ToString();
            }
            catch
            {
            }
        }
    }
}
