/*
 * Wraps one HTTP exchange in a stateful object that is used in a fixed order. OpenRequest creates
 * the request, optional header and cache calls adjust it, and SendRequest writes a body. The first
 * response accessor then sends the request and caches the reply for every later accessor. Request
 * and response streams are kept in fields so close can release them together. Failures while
 * opening, or while reading the response, are rethrown as OZNetConException, but SendRequest
 * failures come back as false.
 */
global using zDnZ = common.io.httpnet.NetConnection;
global using zEnZ = common.io.httpnet.NetConnectionFactory;
using System;
using System.Net;
using java.io;

namespace common.io.httpnet
{
    internal class NetConnection : Object
    {
        /// <summary>
        /// Most members use this without a null check, so OpenRequest must run first.
        /// </summary>
        System.Net.WebRequest request;
        /// <summary>
        /// Filled on first use by GetHttpWebResponse and reused until close.
        /// </summary>
        System.Net.HttpWebResponse response;
        /// <summary>
        /// Kept so close can close the request body stream; each SendRequest call replaces it.
        /// </summary>
        OutputStream requestOutputStream;
        InputStream responseInputStream;

        /// <summary>
        /// True after a successful OpenRequest and false again after close; Valid reports it.
        /// </summary>
        bool opened = false;

        /// <summary>
        /// OpenRequest with the "GET" method.
        /// </summary>
        /// <param name="strUrl"></param>
        /// <returns></returns>
        public bool OpenRequest(String strUrl)
        {
            return OpenRequest(strUrl, "GET", false);
        }
        //==> OpenRequest(strUrl)

        public bool OpenRequest(String strUrl, String method)
        {
            return OpenRequest(strUrl, method, false);
        }
        //==> OpenRequest(String strUrl, String method)

        public bool OpenRequest(String strUrl, String method, bool bAsync)
        {
            // Any failure, such as a malformed URL rejected by the Uri constructor or an
            // unsupported scheme, is rethrown as OZNetConException.
            try
            {
                Uri uri = new Uri(strUrl);
                this.request = WebRequest.Create(uri);
                this.request.Timeout = 360000; // 360 sec.

                this.request.Method = method;

                // Sets the timeout again through SetTimeOut, which writes the same 360000 ms to
                // request.Timeout.
                this.SetTimeOut();

                opened = true;

                return true;
            }
            catch (Exception e)
            {
                throw new OZNetConException(e);
            }
        }
        //==> OpenRequest(String strUrl, String method, bool bAsync)

        public bool SetRequestHeaderContentType(String strValue)
        {
            // Call this after OpenRequest and before SendRequest or any response accessor, because
            // the headers go out with the request.
            this.request.ContentType = strValue;
            return true;
        }
        //==> SetRequestHeaderContentType(String strValue)

        public bool SetRequestContentLength()
        {
            OutputStream stream = null;
            try
            {
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (stream != null)
                {
                    stream.close();
                }
            }
        }
        //==> SetRequestContentLength()

        public bool SendRequest(byte[] pBuffer, int length)
        {
            try
            {
                // GetRequestStream opens the body for writing, and exactly length bytes from index
                // 0 are written. Any failure, including a bad length, returns false instead of
                // throwing.
                this.requestOutputStream = new WrapOutputStream(request.GetRequestStream());

                this.requestOutputStream.write(pBuffer, 0, length);
                this.requestOutputStream.flush();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool SendRequest(ByteBuffer pBuffer)
        {
            // Sends the first size() bytes of the array returned by getBytes().
            return SendRequest(pBuffer.getBytes(), pBuffer.size());
        }
        //==> SendRequest(ByteBuffer pBuffer)

        public bool SendRequest(InputStream iss)
        {
            try
            {
                // Copies iss in 1024-byte chunks until read returns -1 or 0; iss itself is left
                // open for the caller.
                this.requestOutputStream = new WrapOutputStream(request.GetRequestStream());
                byte[] buffer = new byte[1024];
                int readLen = 0;
                while ((readLen = iss.read(buffer)) > 0)
                {
                    requestOutputStream.write(buffer, 0, readLen);
                }
                requestOutputStream.flush();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        //==> SendRequest(InputStream iss)

        public bool SendRequest(String strOption)
        {
            byte[] pBuffer = JavaStringMethods.getBytes(strOption);
            return SendRequest(pBuffer, pBuffer.Length);
        }
        //==> SendRequest(String strOption)

        public bool SendRequest()
        {
            // A body-less request has nothing to write here. It goes out when a response accessor
            // first calls GetHttpWebResponse.
            return true;
        }
        //==> SendRequest()

        public String GetResponseHeader(String strHeader)
        {
            // Reads headers from the response.
            return this.GetHttpWebResponse().Headers[strHeader];
        }
        //==> GetResponseHeader(String strHeader)

        /// <summary>
        /// content-type 값을 알아낸다.
        /// </summary>
        /// <returns></returns>
        public String GetResponseHeader()
        {
            // Sends the request first if no response is cached yet.
            return this.GetHttpWebResponse().ContentType;
        }
        //==> GetResponseHeader()

        public byte[] GetResponseBinary()
        {
            try
            {
                // The whole body is read into memory before returning, so a large response costs
                // its full size. The stream is kept in a field so close can release it.
                this.responseInputStream = this.GetResponseStream();

                ByteArrayOutputStream output = new ByteArrayOutputStream();
                byte[] buffer = new byte[1024];

                int readLen = 0;
                while ((readLen = this.responseInputStream.read(buffer)) > 0)
                {
                    output.write(buffer, 0, readLen);
                }
                return output.toByteArray();
            }
            catch (Exception e)
            {
                throw new OZNetConException(e);
            }
        }
        //==> GetResponseBinary()

        public InputStream GetResponseInputStream()
        {
            try
            {
                this.responseInputStream = this.GetResponseStream();
                ByteArrayOutputStream output = new ByteArrayOutputStream();
                byte[] buffer = new byte[1024];

                int readLen = 0;
                while ((readLen = this.responseInputStream.read(buffer)) > 0)
                {
                    output.write(buffer, 0, readLen);
                }
                // The body is fully buffered first, so the returned stream stays readable after
                // close releases the network stream.
                return new ByteArrayInputStream(output.toByteArray());
            }
            catch (Exception e)
            {
                throw new OZNetConException(e);
            }
        }
        //==> GetResponseInputStream()

        public String GetResponseMessage()
        {
            try
            {
                return this.GetHttpWebResponse().StatusDescription;
            }
            catch (Exception e)
            {
                throw new OZNetConException(e);
            }
        }
        //==> GetResponseMessage()

        public bool GetResponseText(ByteBuffer pBuffer)
        {
            // Appends the raw response bytes, undecoded, to pBuffer. The result is always true
            // because read errors throw instead.
            pBuffer.writeBytes(GetResponseBinary());
            return true;
        }
        //==> GetResponseText(ByteBuffer pBuffer)

        public void close(bool isNow)
        {
            try
            {
                // Releases the response, then the request body stream, then the response body
                // stream. An exception from any Close skips the later ones and is swallowed, which
                // leaves opened unchanged.
                if (this.response != null)
                {
                    this.response.Close();
                }
                if (this.requestOutputStream != null)
                {
                    this.requestOutputStream.close();
                }
                if (this.responseInputStream != null)
                {
                    this.responseInputStream.close();
                }
                opened = false;
            }
            catch (Exception)
            {
            }
        }
        //==> close(bool isNow)

        public void close()
        {
            close(true);
        }
        //==> close()

        public bool is_OK_Response()
        {
            HttpStatusCode code = this.GetResponseCode();
            // Only 200 OK and 202 Accepted count, so 201 or 204 give false. HttpWebRequest raises
            // WebException for 4xx and 5xx codes, so those cases throw OZNetConException from
            // GetResponseCode rather than returning false.
            if (code == HttpStatusCode.Accepted || code == HttpStatusCode.OK)
                return true;
            return false;
        }
        //==> is_OK_Response()

        public bool Valid()
        {
            return opened;
        }

        public HttpStatusCode GetResponseCode()
        {
            try
            {
                return this.GetHttpWebResponse().StatusCode;
            }
            catch (Exception e)
            {
                throw new OZNetConException(e);
            }
        }
        //==> GetResponseCode()

        /// <summary>
        /// 응답 Status description 
        /// </summary>
        /// <returns></returns>
        public String GetResponseStatusDescription()
        {
            try
            {
                return this.GetHttpWebResponse().StatusDescription;
            }
            catch (Exception e)
            {
                throw new OZNetConException(e);
            }
        }
        //==> GetResponseStatusDescription()

        public HttpWebResponse GetHttpWebResponse()
        {
            // The first call sends the request and blocks for the reply. Later calls return the
            // cached response, so status, headers and body all describe the same exchange.
            if (this.response == null)
            {
                this.response = (HttpWebResponse)this.request.GetResponse();
            }
            return this.response;
        }
        //==> GetHttpWebResponse()

        private InputStream GetResponseStream()
        {
            // Each call wraps the cached response's body stream in a WrapInputStream, so readers
            // get -1 at the end of the data.
            return new WrapInputStream(this.GetHttpWebResponse().GetResponseStream());
        }
        //==> GetResponseStream()

        public bool SetTimeOut()
        {
            // Needs an existing request, so OpenRequest must have run.
            return SetTimeOut(30000, 360000);
        }
        //==> SetTimeOut()

        public bool SetTimeOut(int connectTimeout)
        {
            return SetTimeOut(connectTimeout, 30000);
        }
        //==> SetTimeOut(int connectTimeout)

        public bool SetTimeOut(int connectTimeout, int readTimeout)
        {
            this.request.Timeout = 360000; //360초
            return true;
        }
        //==> SetTimeOut(int connectTimeout, int readTimeout)

        public bool Disconnect()
        {
            // Same as close(true); it always reports true because close swallows its errors.
            this.close(true);
            return true;
        }
        //==> Disconnect()

        /// <summary>
        /// Content-Type 값에서 문자열 인코딩(charset)을 가져옴
        /// </summary>
        /// <returns></returns>
        public String GetContentEncoding()
        {
            // The charset is parsed from the response Content-Type. For example,
            // "text/html; charset=UTF-8" gives "UTF-8", and an empty string comes back when no
            // charset is present.
            String h = this.GetHttpWebResponse().ContentType;
            String s = "";

            if (h != null)
            {
                // Spaces are stripped first, so "text/html; charset = UTF-8" still yields "UTF-8".
                // The match is case-sensitive: "Charset=UTF-8" is not found, and the result stays
                // empty.
                String[] args = h.Replace(" ", "").Split(';');
                foreach (var arg in args)
                {
                    if (arg.StartsWith("charset="))
                    {
                        // Splitting into at most two parts keeps any later '=' in the value.
                        // Quotes are kept too, so charset="utf-8" yields the value with its
                        // quotes.
                        s = arg.Split(new char[] { '=' }, 2)[1];
                        break;
                    }
                }
            }
            return s;
        }
        //==> GetContentEncoding()

        public void setCacheControl()
        {
            // NoCacheNoStore makes the request bypass any cache and keeps the reply out of it.
            // Call this after OpenRequest and before the response is fetched.
            System.Net.Cache.HttpRequestCachePolicy httpRequestCachePolicy = new System.Net.Cache.HttpRequestCachePolicy(System.Net.Cache.HttpRequestCacheLevel.NoCacheNoStore);
            request.CachePolicy = httpRequestCachePolicy;
        }

        // The names the engine's obfuscated files use for the same calls.
        public bool Xupbq() { return SendRequest(); }
        public bool Xrpbq() { return is_OK_Response(); }
        public InputStream Xnpbq() { return GetResponseInputStream(); }
        public HttpStatusCode Xspbq() { return GetResponseCode(); }
        public byte[] Xlpbq() { return GetResponseBinary(); }
        public String Xhpbq() { return GetResponseHeader(); }

    }
}
