/*
 * Fetches a resource either by HTTP GET or from a local file, chosen by the URL prefix, and copies
 * it into an OutputStream. open must run before read, because read uses the stream that open
 * stores. close then releases that stream and the HTTP response and discards any exception.
 */
using System;
using java.io;
using CommonUtil = zyuZ;

namespace common.io.http
{
    internal class OZMonikerFile
    {
        private System.Net.WebRequest conn;
        private System.Net.HttpWebResponse res = null;
        private InputStream _is = null;

        public void open(String strurl)
        {
            open(strurl, true);
        }

        public void close()
        {
            try
            {
                if (_is != null)
                {
                    _is.close();
                    _is = null;
                }
                if (res != null)
                {
                    res.Close();
                }
            }
            catch (Exception)
            {
            }
        }

        public void read(OutputStream os)
        {
            byte[] data = new byte[1024];
            int readSize = 0;
            // Copies in 1024-byte chunks until read returns -1 at the end; os is neither flushed
            // nor closed here.
            while ((readSize = _is.read(data)) > 0)
            {
                os.write(data, 0, readSize);
            }

        }

        public void open(String strurl, bool isRefresh)
        {
            if (CommonUtil._tcsnicmp(strurl, "http", 4) == 0)
            {

                conn = System.Net.HttpWebRequest.Create(strurl);
                if (conn is System.Net.HttpWebRequest)
                {
                    conn.Method = "GET";

                    if (CommonUtil.IsEmpty(((System.Net.HttpWebRequest)conn).UserAgent))
                    {
                        ((System.Net.HttpWebRequest)conn).UserAgent = "Jaltalin OZ";
                    }

                    // GetResponse sends the request and blocks. HttpWebRequest throws WebException
                    // for error status codes, so those responses never reach read.
                    res = (System.Net.HttpWebResponse)conn.GetResponse();
                    _is = new WrapInputStream(res.GetResponseStream());
                }
                else
                {
                    throw new Exception("Invalid HTTP URL");
                }
            }
            else
            {
                _is = new common.io.@file.OZFileInputStream(strurl);
            }
        }
    }
}
