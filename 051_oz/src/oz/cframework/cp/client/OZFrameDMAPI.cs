/*
 * Asks a report server for data modules and turns each reply into a report stream. Requests go out
 * as framework messages through broker.sendMessage, or as URL-encoded bodies through
 * broker.send2HTTP. Replies come back either as framework responses or as raw streams. For raw
 * streams, getFXType reads the leading bytes (gzip, byte-order marks, length-prefixed tags, XML,
 * JSON), may swap in a buffered or decompressed stream, and getFXDataModule_ dispatches on the
 * type it returns. Batch results are converted at once, while file-cache, memory-cache and
 * concurrent results start an IReportHandler that keeps reading the stream, on a new thread when
 * m_bRunThread is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using java.io;
using oz.cframework.cp.message;
using common;
using oz.cframework.svc.DM;
using common.io;
using common.lang;
using ozcharset = zyuZ;
using OZJSONObject = JSONParser;
using IReportStream = ReportDataModule;
using IDataModule = DataModuleBase;
using OZDataModule = DataModuleFactory;
using OZReportStream = HCDataModuleFactory;
using OZReportAgent = DataModuleConverter;
using IBindingStream = DataSetGroup;
using OZBindingStream = PGCntServFactoryHelper;
using OZErrorCode = oz.cframework.errorcode.OZErrorCode;
using OER = oz.cframework.errorcode.OZErrorCode;

namespace oz.cframework.cp.client
{
    class OZFrameDMAPI : OZAPIChannel
    {
        /// <summary>
        /// Stream kinds that getFXType returns and getFXDataModule_ switches on. SDM_ERROR,
        /// SDM_BATCH, SDM_CONCURRENT, SDM_XML and SDM_JSON each have a detection branch in
        /// getFXType.
        /// </summary>
        public const int SDM_NONE = -1;
        public const int SDM_ERROR = 0;
        public const int SDM_BATCH = 1;
        public const int SDM_CONCURRENT = 2;
        public const int SDM_XML = 3;
        public const int SDM_JSON = 4;

        /// <summary>
        /// Private kind codes passed to OZReportStream.GetInstance: the batch code for modules
        /// converted in one pass (basic, XML, JSON), and the memory code for memory-cache reports
        /// and for concurrent reports that are not file cached.
        /// </summary>
        private const int REPORT_STREAM_BATCH = 1;
        private const int REPORT_STREAM_MEMORY = 2;

        /** OZFrameDM Run Thread 여부   */
        public bool m_bRunThread;

        /**
        * OZFrameDM API Constructor
        */
        public OZFrameDMAPI() : base()
        {
            // Every constructor sets m_bRunThread to true, so report handlers start on their own
            // thread unless a caller clears the flag afterwards.
            this.m_bRunThread = true;
        }

        /**
         * OZFrameDM API Constructor
         */
        public OZFrameDMAPI(String ip, int port, String id, String pwd)
            : this(ip, port, id, pwd, true)
        {
        }

        /**
         * OZFrameDM API Constructor
         */
        public OZFrameDMAPI(String ip, int port, String id, String pwd,
                bool bAutoLogin) : base(ip, port, id, pwd, bAutoLogin)
        {
            this.m_bRunThread = true;
        }

        /**
         * OZFrameDM API Constructor
         */
        public OZFrameDMAPI(String url, String id, String pwd) : this(url,
                id, pwd, true)
        {
        }


        /** 
         * OZFrameDM API Constructor
         */
        public OZFrameDMAPI(String url, String id, String pwd,
                        bool bAutoLogin) : base(url, id, pwd, bAutoLogin)
        {
            this.m_bRunThread = true;
        }

        /**
         * Java Swing, HTML Applet 전용의 메소드 <br>
         */
        public IReportStream getHCUSDM(String fileName,
                String categoryName)
        {
            // Fetches an HCU_SDM item with a compressed SDM_FULL_GET message and converts the
            // returned module in one pass through runBasicReport.
            FrameworkRequestDataModule message = new FrameworkRequestDataModule();
            FrameworkResponseDataModule response = null;
            IReportStream report_rc = null;

            // A category longer than one character gets a leading slash, so "sales" becomes
            // "/sales". An empty or one-character category such as "a" is sent as it stands.
            if (common.lang.OZString.length(categoryName) > 1 && categoryName.StartsWith("/") == false)
            {
                categoryName = "/" + categoryName;
            }
            // Any exception, including a failed connect or a response of another type, is only
            // logged, so the caller gets null rather than an exception.
            try
            {
                connect();
                setUserInMessage(message);
                message.setType(CPMessageType.SDM_FULL_GET);
                message.setItemName(fileName);
                message.setItemType(ReportItemType.HCU_SDM);
               
                message.setCategoryName(categoryName);
                message.setCompress(true);
                broker.sendMessage(message);

                response = (FrameworkResponseDataModule)broker.receiveMessage();
                report_rc = runBasicReport(response.getDataModule());

            } catch (Exception e)
            {
                common.lang.Util.printStackTrace_Debug(e);
            }
            return report_rc;
        }

        public IReportStream getHCUSDM2(String fileName,
            String categoryName)
        {
            // Cache key for the login entry. With m_url empty, id "u", ip "h" and port 80 it reads
            // "LOGIN: u:h:80:". With m_url "U" it reads "LOGIN: u::0:U".
            String key = "LOGIN: " + this.m_id + ":" +
                            (common.lang.OZString.equals("", this.m_url) ? this.m_ip + ":" + this.m_port + ":" : ":0:" + this.m_url);
            LoginInfo loginfo ;
            if ( LoginInfo.global_OZCPCache().TryGetValue(key, out loginfo) == false)
                loginfo = null;
        
            // Without a cached login, or when the cached m_cpVersion is below the number in this
            // test, the request falls back to the older SDM_FULL_GET path in getHCUSDM.
            if (loginfo == null || loginfo.m_cpVersion < 20050712)
            {
                return getHCUSDM(fileName, categoryName);
            }


            String href = "";
            // Builds the local cache key from url, ip, port, category and file name. The bool
            // argument formats as "True", so the key ends in "&True". The category used here is
            // the value as passed in, before the slash is added below.
            href = string.Format("ozsdm{0}{1}:{2}@{3}/{4}&{5}", this.m_url, this.m_ip, this.m_port, categoryName,
                    fileName, true);
              // The whole key is URL-encoded before it is placed in the message.
              href = OZString.URLEncode(href);
        
            FrameworkRequestDataModule message = new FrameworkRequestDataModule();
            FrameworkResponseDataModule response = null;
            IReportStream report_rc = null;

            if (common.lang.OZString.length(categoryName) > 1 && categoryName.StartsWith("/") == false)
            {
                categoryName = "/" + categoryName;
            }

            try
            {
                connect();
                setUserInMessage(message);
                // Differs from getHCUSDM only in the SDM_FULL_GET2 type and in the local cache key
                // set below.
                message.setType(CPMessageType.SDM_FULL_GET2);
                message.setItemName(fileName);
                message.setItemType(ReportItemType.HCU_SDM);
                message.setCategoryName(categoryName);
                message.setCompress(true);
                message.setLocalCacheKey(href);
                broker.sendMessage(message);

                response = (FrameworkResponseDataModule)broker.receiveMessage();
                report_rc = runBasicReport(response.getDataModule());

            }
            catch (Exception e)
            {
                common.lang.Util.printStackTrace_Debug(e);
            }
            return report_rc;
        }

        /*
        * Applet전용 메소드 <br>
        */
        public IReportStream getFXDataModule(CJParameterModelList parameters, int nID, int thread_index, int dmType, int idx, String enc, OZList<OZDataSet> pSets)
        {
            // Sends the parameters as an encoded HTTP body, reads the response type from the first
            // bytes, and hands the stream to getFXDataModule_.
            IReportStream report_rc;
            CJDataInputStream iStream = null;
            try
            {
                connect();
                StringBuilder post_param_buffer = new StringBuilder();
                Int32 _nLen_ = parameters.Count;
                // Builds "name=value" pairs joined by "&". An empty parameter list sends an empty
                // body.
                for (Int32 i = 0; i < _nLen_; i++)
                {
                    if (i > 0)
                        post_param_buffer.Append("&");

                    post_param_buffer.Append(OZString.URLEncode2(parameters[i].name));
                    post_param_buffer.Append("=");
                    // A null or empty enc encodes values with URLEncode2. Any other value is
                    // passed to JavaURLEncode as the encoding name. Names always use URLEncode2.
                    if (enc == null || common.lang.OZString.equals("", enc))
                    {
                        post_param_buffer.Append(OZString.URLEncode2(parameters[i].value));
                    }
                    else
                    {
                        post_param_buffer.Append(OZString.JavaURLEncode(parameters[i].value, enc));
                    }
                }
                broker.send2HTTP(post_param_buffer.ToString());
                
                String strCharSet = null;
                // receiveMessageCore2 can fill strCharSet through the ref; it starts as null here.
                iStream = broker.receiveMessageCore2(ref strCharSet);
                

                // getFXType may replace iStream with a buffered or decompressed stream through the
                // ref, so the later code reads the stream it left behind.
                int nType = (getFXType(ref iStream, ref strCharSet));
                // A charset that is still null becomes "" before it reaches the JSON decoder in
                // getFXDataModule_.
                if (strCharSet == null)
                {
                    strCharSet = "";
                }
           
                report_rc = getFXDataModule_(nType, ref iStream,
                        nID, thread_index, dmType, idx,  pSets, parameters, strCharSet);


            }
            catch (common.exception.OZAPIException e)
            {
                throw e;
            }
            finally
            {
                // getFXDataModule_ sets iStream to null in the file, memory, concurrent and JSON
                // branches. In those cases this close and the release are both skipped. Only a
                // stream still held here is closed, and then the channel is released.
                if (iStream != null)
                {
                    try
                    {
                        iStream.close();

                        this.release();
                    }
                    catch (IOException e2)
                    {
                        // Close failures are reported and logged, not rethrown, so the report
                        // already built is still returned.
                        Util.SEND_ERROR("Fail to close a inpu-stream." + OZString.getMessage(e2), e2);
                        Util.printStackTrace_Debug(e2);
                    }
                }
            }
            return report_rc;
        }

        private String ChangeParameterToString(CJParameterModelList parameters)
        {
            // Same "name=value&..." layout as getFXDataModule, but names and values both go
            // through URLEncode, with no choice of encoding.
            StringBuilder post_param_buffer = new StringBuilder();
            Int32 _nLen_ = parameters.Count;
            for ( Int32 i = 0; i < _nLen_; i++)
            {
                if (i > 0)
                    post_param_buffer.Append("&");

                post_param_buffer.Append(OZString.URLEncode(parameters[i].name));
                post_param_buffer.Append("=");
                post_param_buffer.Append(OZString.URLEncode(parameters[i].value));
            }
       
            return post_param_buffer.ToString();
        }

        public static String getResponseCharSet(String q)
        {
            // Pulls the charset out of a Content-Type style header. For "text/html; charset=UTF-8"
            // the text is lowercased, the span between "charset" and "=" trims to empty, the text
            // after "=" is cut at the next ";" and trimmed, and "utf-8" is returned.
            String charset = "";
            // The value is lowercased, so the returned charset is always lowercase. A null q
            // throws here.
            q = q.ToLower();
            int offset = q.IndexOf("charset");
            if (offset >= 0)
            {
                // Skips the seven letters of "charset" so the search for "=" starts right after
                // the word.
                offset += 7;
               
                int atsign_offset = q.IndexOf('=', offset);
                if (atsign_offset >= 0)
                {
                      string _value = OZString.substring(q, offset, atsign_offset);
                      _value = _value.Trim();

                      // Only a blank gap between "charset" and "=" counts as a match. Text such as
                      // "charsetx=..." leaves the result "".
                      if (OZString.length(_value) == 0)
                      {
                          // trim off the charset
                          q = q.Substring(atsign_offset + 1);
                          // A ";" at position 0 is not treated as a cut point, because the test
                          // needs offset > 0.
                          offset = q.IndexOf(';');
                          if (offset > 0)
                          {
                              q = OZString.substring(q, 0, offset);
                          }
                          charset = q.Trim();
                      }
                }
            }
            return charset;
        }

        public oz.cframework.cp.client.api.OZCSVStringReader getCSVStringReader(CJParameterModelList parameters)
        {
            oz.cframework.cp.client.api.OZCSVStringReader result;
            CJDataInputStream iStream = null;

            // Sends a POST body when parameters are given and a plain GET otherwise, then wraps
            // the response stream in a CSV reader.
            try
            {
                connect();
                if (parameters != null)
                    broker.send2HTTP(ChangeParameterToString(parameters));
                else
                    broker.send2HTTPGET();

                // strCharSet goes in holding the header name "Content-Type", and what comes back
                // through the ref is parsed by getResponseCharSet.
                String strCharSet = "Content-Type";
                iStream = broker.receiveMessageCore2(ref strCharSet);
                string encoding = getResponseCharSet(strCharSet);

                result = new oz.cframework.cp.client.api.OZCSVStringReader(iStream);
                // The reader is given the charset from the header, which is "" when the header
                // names none.
                result.SetCharset(encoding);
            }
            catch (common.exception.OZAPIException e)
            {
                throw e;
            }
            finally
            {
                try
                {
                    this.release();
                }
                catch (IOException e2)
                {
                }
            }
            return result;
        }

        public String getStringData(CJParameterModelList parameters)
        {
            // Reads the whole response into memory and decodes it with the charset from the
            // Content-Type header.
            CJDataInputStream iStream = null;

            try
            {
                connect();

                if (parameters != null)
                    broker.send2HTTP(ChangeParameterToString(parameters));
                else
                    broker.send2HTTPGET();

                String strCharSet = "Content-Type";
                iStream = broker.receiveMessageCore2(ref strCharSet);
                string encoding = getResponseCharSet(strCharSet);

                common.io.MemoryOutputStream opStream = new common.io.MemoryOutputStream();
                byte[] buff = new byte[1024];

                int nRead = -1;
                // Read errors end the loop silently, so whatever bytes arrived before the error
                // are still decoded.
                try
                {
                    while ((nRead = iStream.read(buff)) > 0)
                    {
                        opStream.write(buff, 0, nRead);
                    }
                }
                catch (Exception e2)
                {
                }
                finally
                {
                    if (opStream != null)
                    {
                        try
                        {
                            opStream.close();
                        }
                        catch (Exception e2)
                        {
                        }
                    }
                }
                // iStream is closed and cleared before decoding. The outer finally releases the
                // channel on every path.
                iStream.close(); 
                iStream = null;
                // Only opStream.size() bytes of the buffer are decoded, so any unused capacity in
                // the buffer is ignored.
                return common.source.OZCharsetBytes.OZMultiByteToWideChar(opStream.getBuffer(), opStream.size(), encoding);
  
            }
            catch (common.exception.OZAPIException e)
            {
                throw e;
            }
            finally
            {
                try
                {
                    this.release();
                }
                catch (IOException e2)
                {
                }
            }
        }

        public oz.cframework.cp.client.xml.OZXPath getXMLData(CJParameterModelList parameters)
        {
            // Sends the request the same way as getStringData and parses the response body into an
            // XPath document.
            CJDataInputStream iStream = null;

            try
            {
                this.connect();
                if (parameters != null)
                    broker.send2HTTP(ChangeParameterToString(parameters));
                else
                    broker.send2HTTPGET();

                String strCharSet = "Content-Type";
                iStream = broker.receiveMessageCore2(ref strCharSet);
                oz.cframework.cp.client.xml.OZXPath result = null;
                try
                {
                    // The inner finally closes the stream even when parsing throws. The outer
                    // finally then releases the channel.
                    result = oz.cframework.cp.client.xml.OZXPathFactory.createXPathDocument(iStream);
                }
                finally
                {
                    iStream.close();
                    iStream = null;
                }
                return result;
            }
            catch (common.exception.OZAPIException e)
            {
                throw e;
            }
            finally
            {
                try
                {
                    this.release();
                }
                catch (IOException e2)
                {
                }
            }
        }
        /**
         * Applet전용 메소드 <br>
         */
        public IReportStream getFXDataModule(byte[] pData,
            int nLength, int nID, int thread_index, int dmType, int idx,  OZList<OZDataSet> pSets, CJParameterModelList _params)
        {
            // Works like the parameter overload but on bytes the caller already holds, so it does
            // not connect or send. The stream starts with an empty charset.
            IReportStream report_rc;
            CJDataInputStream iStream = null;
            try
            {
                iStream = new CJDataInputStream(
                            new ByteArrayInputStream(pData, 0, nLength));

                String strCharSet = "";
                // The charset starts as "" so getFXType can fill in a value from a byte-order
                // mark.
                int nType = (getFXType(ref iStream, ref strCharSet));
                report_rc = getFXDataModule_(nType, ref iStream, nID,
                        thread_index, dmType, idx, pSets, _params, strCharSet);

            }
            catch (common.exception.OZAPIException e)
            {
                throw e;
            }
            finally
            {
                try
                {
                    // release runs on every exit, even though this overload never called connect.
                    this.release();
                }
                catch (IOException e2)
                {
                }
            }
            return report_rc;
        }
        /**
         * Applet전용 메소드 <br>
         */
        private IReportStream getFXDataModule_(int nType, 
            ref CJDataInputStream refIn, int nID, int thread_index, int dmType, int idx,  OZList<OZDataSet> pSets, CJParameterModelList _params, String strCharSet)
        {
            // Turns the stream into a report stream according to nType. The finally writes the
            // local iStream back into refIn, so a branch that sets it to null tells the caller not
            // to close the stream.
            CJDataInputStream iStream = refIn;
            IReportStream result = null;
            try
            {
                // An SDM_ERROR stream always throws. Either the version is invalid, or the
                // server's message is read and thrown as an IOException.
                if (nType == SDM_ERROR)
                {
                    int nVer = iStream.readInt();
                    if (!OZConstants.IsValidVersion(nVer))
                    {
                        String msg = string.Format(
            "[VALNOLIN Error Code : {0} ] Invalid version of VALNOLIN Data Module Streaming. Expected {1}, but read {2}",
            OZConstants.ERR_OZ_INVALID_VERSION_OF_DM_STREAM,
            OZConstants.OZ_VERSION_2004,
            nVer);
                        throw new IOException(msg);
                    } else
                    {
                        String szErr = iStream.readUTF2();
                        throw new IOException(szErr);
                    }
    
                } else if (nType == SDM_BATCH)
                {
                    IDataModule idm = null;
                    
                    // dmType picks the module kind. File and memory cache read only the module
                    // header here and pass the open stream on. Any other value reads a whole batch
                    // module.
                    switch (dmType)
                    {
                        case IReportStream.DM_TYPE_FILE_CACHE:
                            idm = OZDataModule.GetInstance(IDataModule.FILE);
                            idm.Read(iStream);
    
                            // runFileReport's handler keeps reading iStream, so the local
                            // reference is cleared and the caller's finally leaves the stream
                            // open.
                            result = runFileReport(nID, idx,
                                    idm, "", iStream);
                            // 스트림을 넘김..
                            iStream = null;
                            break;
                        case IReportStream.DM_TYPE_MEMORY_CACHE:
                            idm = OZDataModule.GetInstance(IDataModule.MEMORY);
                            idm.Read(iStream);
    
                            result = runMemoryReport(nID, idx,
                                    idm, "", iStream);
                            // 스트림을 넘김..
                            iStream = null;
                            break;
                        default:
                            // The batch module is read completely from the stream, converted in
                            // one pass, and the channel is released right away.
                            idm = OZDataModule.GetInstance(IDataModule.BATCH);
                            idm.Read(iStream);
    
                            result = runBasicReport(idm);
                            release();
    
                            break;
                    }
                } else if (nType == SDM_CONCURRENT)
                {
                    // A file-cache dmType uses the file report stream. Every other dmType uses the
                    // memory kind.
                    switch (dmType)
                    {
                        case IReportStream.DM_TYPE_FILE_CACHE:
                            result = OZReportStream.GetInstance(IReportStream.REPORT_FILE);
                            break;
                        default:
                            result = OZReportStream.GetInstance(REPORT_STREAM_MEMORY);
                            break;
                    }
    
                    IBindingStream bs = null;
                    // A count comes first, then for each set two UTF strings: the set name and its
                    // master set name. Each set is marked ready.
                    int nDMCountForConcurrent = iStream.readInt();
                    for (int i = 0; i < nDMCountForConcurrent; i++)
                    {
                        bs = OZBindingStream.GetInstance(IBindingStream.CONCURRENT,
                                                            iStream.readUTF2());
                        bs.SetMasterSetName(iStream.readUTF2());
                        bs.SetState(IBindingStream.STATE_READY);
                        result.addList(bs);
                    }
                    // A concurrent set named "OZParam" is added when the server did not send one,
                    // so the report always has that list.
                    if (result.getSetList("OZParam") == null)
                    {
                        bs = OZBindingStream.GetInstance(IBindingStream.CONCURRENT,
                                                "OZParam");
                        bs.SetState(IBindingStream.STATE_READY);
                        result.addList(bs);
                    }
                    result.AssignAliasID(true);
                    // RunRealTimeReport receives a null module here and keeps reading iStream. The
                    // local reference is cleared for the same reason as in the cache branches.
                    result = RunRealTimeReport(nID, null,
                            result, idx, thread_index, "", iStream, null);
                    iStream = null;
                } else if (nType == SDM_XML)
                {
                    oz.cframework.cp.client.xml.OZXPath doc = oz.cframework.cp.client.xml.OZXPathFactory.createXPathDocument(iStream);
    
                    // A non-empty OZERROR node in the XML is thrown as an OZAPIException before
                    // any module is built.
                    String szErr = doc.selectSingleNodeString("./OZERROR");
                    if (szErr != null && !common.lang.OZString.equals("", szErr))
                    {
                        throw new common.exception.OZAPIException(szErr);
                    }
                    
                    // makeIDataModuleFromXMLData receives the caller's data sets and parameters. A
                    // null result is thrown as an error.
                    IDataModule idm = OZDataManager.makeIDataModuleFromXMLData(doc, pSets, _params);
                    if (idm == null)
                    {
                        throw new common.exception.OZAPIException("error in xml data");
                    } else
                    {
                        // XML and JSON modules are converted the same way as runBasicReport does,
                        // with the batch report stream kind.
                        result = OZReportStream.GetInstance(REPORT_STREAM_BATCH);
    
                        OZReportAgent ra = new OZReportAgent(idm, result);
                        ra.Convert();
                        result.InitBatchReportStream(idm);
                        idm = null;
                    }
                } else if (nType == SDM_JSON)
                {
                    MemoryOutputStream opStream = new MemoryOutputStream();
                    byte[] buff = new byte[1024];

                    int nRead = -1;
                    try
                    {
                        // The read loop swallows exceptions, so a truncated body is still decoded.
                        // An empty result is caught by the check below.
                        while ((nRead = iStream.read(buff)) > 0)
                        {
                            opStream.write(buff, 0, nRead);
                        }
                    }
                    catch (Exception e2)
                    {                        
                    }
                    finally
                    {
                        if (opStream != null)
                        {
                            try
                            {
                                opStream.close();
                            }
                            catch (Exception e2)
                            {
                            }
                        }
                    }

                    // iStream is cleared here, so the caller neither closes the stream nor
                    // releases the channel for JSON data.
                    iStream = null;
                    // Decodes the collected bytes with strCharSet, which getFXType may have set
                    // from a byte-order mark.
                    string document = common.source.OZCharsetBytes.OZMultiByteToWideChar(opStream.getBuffer(), opStream.size(), strCharSet);
 
                    
                    if (common.utils.OZxString.IsEmpty(document))
                    {
                        throw new common.exception.OZAPIException("error in json data");
                    }
                    
                    // The JSON text is parsed, then turned into a module against the caller's data
                    // sets and parameters.
                    OZJSONObject rootNode = new OZJSONObject(document);

                    IDataModule idm = OZDataManager.makeIDataModuleFromFixedJSONData(rootNode, pSets, _params);
                    if (idm == null)
                    {
                        throw new common.exception.OZAPIException("error in json data");
                    }
                    else
                    {
                        result = OZReportStream.GetInstance(REPORT_STREAM_BATCH);

                        OZReportAgent ra = new OZReportAgent(idm, result);
                        ra.Convert();
                        result.InitBatchReportStream(idm);
                        idm = null;
                    }

                } else
                {
                    // Reached only for nType values outside the five handled kinds, SDM_NONE
                    // included.
                    throw new IOException(
                            "invalid protocol version.");
                }
            }
            finally
            {
                // 스트림을 넘김
                refIn = iStream;
            }
            return result;
        }

        /**
         * Applet전용 메소드 <br>
         */
        private IReportStream runBasicReport(
                IDataModule idm)
        {
            // Converts a fully read module into a batch report stream. Any failure comes back
            // wrapped in OZAPIException.
            Util.SEND_DEBUG("Run Basic Module Report :::");
            IReportStream result;
            try
            {
                result = OZReportStream.GetInstance(REPORT_STREAM_BATCH);
                OZReportAgent report = new OZReportAgent(idm,
                        result);
                report.Convert();
                result.InitBatchReportStream(idm);

            }
            catch (Exception e)
            {
                throw new common.exception.OZAPIException(e);
            }
            return result;
        }

        /**
         * Applet전용 메소드 <br>
         */
        private IReportStream runFileReport(
                int nID, int index,  IDataModule idm,
                String dsrc_hash_key, common.io.CJDataInputStream pIn)
        {
            // Converts the module header into a file report stream, then starts a handler that
            // reads the rest of pIn into that stream. With m_bRunThread set, the stream is
            // returned before the handler finishes.
            IReportStream result = null;
            Util.SEND_DEBUG("Run File Module Report :::");

            try
            {
                result = OZReportStream.GetInstance(
                            IReportStream.REPORT_FILE);

                OZReportAgent report = new OZReportAgent(
                        idm, result);
                report.Convert();
                result.InitBatchReportStream(idm);

                // The handler is built for SUB_MSG_INITIALIZE_REPORT_REQUEST with the group index
                // and the caller ID.
                oz.cframework.svc.DM.IReportHandler hdl = oz.cframework.svc.DM.OZReportRequestFactory.GetInstance(
                            common.CPMessageType.SUB_MSG_INITIALIZE_REPORT_REQUEST,
                            index, nID);
                hdl.SetViewerHandle(broker.GetViewerHandle());

                // A read agent carrying the hash key is attached only when dsrc_hash_key is
                // non-empty. getFXDataModule_ always passes "", so only getDataModule attaches
                // one.
                if (common.lang.OZString.equals("", dsrc_hash_key) == false)
                {
                    oz.cframework.svc.DM.OZAPIReportReadAgent ra = new oz.cframework.svc.DM.OZAPIReportReadAgent();
                    ra.SetDsrcHashKey(dsrc_hash_key);
                    hdl.SetReadAgentHandler(ra);
                }
                // The handler gets a null connection, the open stream, the module and the report
                // it fills.
                hdl.Set(null, pIn, idm, result);
                // With the flag set, hdl.run executes on a new thread. Otherwise it runs inline
                // and this method returns only after it ends.
                if (this.m_bRunThread == true)
                {
                    System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(hdl.run));
                    t.Start();
                }
                else
                {
                    hdl.run();
                }
            }
            catch (Exception e)
            {
                throw new common.exception.OZAPIException(e);
            }
            return result;
        }

        /**
         * Applet전용 메소드 <br>
         */
        private IReportStream runMemoryReport(
            int nID, int index,  IDataModule idm,
                String dsrc_hash_key, common.io.CJDataInputStream pIn)
        {
            // Same steps as runFileReport, but the report is created with the memory kind code.
            IReportStream result = null;
            Util.SEND_DEBUG("Run Memory Module Report :::");

            try
            {
                result = OZReportStream.GetInstance(REPORT_STREAM_MEMORY);

                OZReportAgent report = new OZReportAgent(
                        idm, result);
                report.Convert();
                result.InitBatchReportStream(idm);

                oz.cframework.svc.DM.IReportHandler hdl = oz.cframework.svc.DM.OZReportRequestFactory.GetInstance(
                                        common.CPMessageType.SUB_MSG_INITIALIZE_REPORT_REQUEST,
                                index, nID);

                hdl.SetViewerHandle(broker.GetViewerHandle());

                if (common.lang.OZString.equals("", dsrc_hash_key) == false)
                {
                    oz.cframework.svc.DM.OZAPIReportReadAgent ra = new oz.cframework.svc.DM.OZAPIReportReadAgent();
                    ra.SetDsrcHashKey(dsrc_hash_key);
                    hdl.SetReadAgentHandler(ra);
                }

                hdl.Set(null, pIn, idm, result);
                if (this.m_bRunThread == true)
                {
                    System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(hdl.run));
                    t.Start();
                }
                else
                {
                    hdl.run();
                }
            }
            catch (Exception e)
            {
                throw new common.exception.OZAPIException(e);
            }

            return result;
        }
        
        /**
         * Applet전용 메소드 <br>
         */
        private IReportStream RunRealTimeReport(
            int nID, IDataModule idm,
            IReportStream hcdmx_rc, int idx, int thread_index,
            String dsrc_hash_key, common.io.CJDataInputStream iStream, Object conn)
        {
            // Starts a real-time handler that fills the caller's report stream from iStream, and
            // returns that same report object.
            IReportStream result = hcdmx_rc;

            // Unlike the cache reports, the handler here is built for
            // SUB_MSG_REAL_INITIALIZE_REPORT_REQUEST.
            oz.cframework.svc.DM.IReportHandler hdl = oz.cframework.svc.DM.OZReportRequestFactory.GetInstance(common.CPMessageType.SUB_MSG_REAL_INITIALIZE_REPORT_REQUEST,
                            idx, nID);
            hdl.SetViewerHandle(broker.GetViewerHandle());

            if (common.lang.OZString.equals("", dsrc_hash_key) == false)
            {
                oz.cframework.svc.DM.OZAPIReportReadAgent ra = new oz.cframework.svc.DM.OZAPIReportReadAgent();
                ra.SetDsrcHashKey(dsrc_hash_key);
                hdl.SetReadAgentHandler(ra);
            }

            CJDataInputStream _iStream = null;
            // When the inherited m_bCompress flag is set, the stream is read through
            // GZIPBlockedInputStream. Otherwise the handler reads it as is.
            if (m_bCompress)
            {
                _iStream = new CJDataInputStream(new common.io.GZIPBlockedInputStream(iStream));
            }
            else
            {
                _iStream = iStream;
            }

            // The report is put into real-time mode before the handler is given it.
            result.InitRTReportStream();
            // conn, the socket or HTTP response from getDataModule, is handed to the handler
            // together with the stream. getFXDataModule_ passes null.
            hdl.Set(conn, _iStream, idm, result);

            // Threading follows m_bRunThread, as in runFileReport.
            if (this.m_bRunThread == true)
            {
                System.Threading.Thread t = new System.Threading.Thread(new System.Threading.ThreadStart(hdl.run));
                t.Start();
            }
            else
            {
                hdl.run();
            }
            return result;
        }

        public int getFXType(ref CJDataInputStream refIns, ref string charset)
        {
            // Classifies a raw server stream by its first bytes and returns one of the SDM_*
            // kinds. It can replace the stream with a buffered or decompressed copy, and the
            // finally always writes the current stream back to refIns. It can set the charset from
            // a byte-order mark only when the caller left it empty. Any IOException comes out as
            // CJIOException.
            CJDataInputStream iStream = refIns;
            try
            {
                byte[] b = new byte[256];
                int nRead;
                // Every read must return the exact count requested. A short read at any step
                // throws "invalid protocol version.".
                nRead = iStream.read(b, 0, 2);
                if (nRead != 2)
                {
                    throw new CJIOException(
                        "invalid protocol version.");
                }
                int i = 0;
                // Skips leading whitespace two bytes at a time. When b[0] is a space and b[1] is
                // not, the loop stops with i at 1.
                while (ozcharset.isspace((char)b[i]))
                { 
                    ++i;
                    if (ozcharset.isspace((char)b[i]) == false)
                    {
                        break;
                    }
                    i = 0;
                    nRead = iStream.read(b, 0, 2);
                    if (nRead != 2)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    
                }
                // After an odd number of spaces, the non-space byte moves to b[0] and one more
                // byte is read into b[1], so b[0..1] again holds the first two non-space bytes.
                if (i > 0)
                {
                    b[0] = b[1];
                    nRead = iStream.read(b, i, 1);
                    if (nRead != 1)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    i = 0;
                }
                // The gzip signature bytes 31 and 139. Only a third byte of 8, with the top three
                // bits of the fourth byte clear, is accepted. Anything else throws.
                if (b[0] == 31 && b[1] == 139)
                {

                    nRead = iStream.read(b, 0, 2);
                    if (nRead != 2)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    if (b[0] == 8 && (b[1] & 224) == 0)
                    {
                        // The four header bytes already consumed are written back first so the
                        // whole gzip stream reaches the decompressor.
                        MemoryOutputStream memStream = new MemoryOutputStream();
                        memStream.writeByte((byte)31);
                        memStream.writeByte((byte)139);
                        memStream.writeByte(b[0]);
                        memStream.writeByte(b[1]);

                        byte[] buff = new byte[1024];
                        int retValue = -1;

                        try
                        {
                            while ((retValue = iStream.read(buff,
                                    0, 1024)) > 0)
                            {
                                memStream.writeBytes(buff, 0, retValue);
                            }
                        }
                        catch (Exception e2)
                        {
                            Util.printStackTrace_Debug(e2);
                        }
                        // The full body is decompressed in memory. Classification then restarts on
                        // the first two decompressed bytes, which fall through to the checks
                        // below.
                        byte[] bb = common.io.Zip.GZip.decompress(memStream.getBuffer());

                        memStream = null;
                        iStream = new CJDataInputStream(new ByteArrayInputStream(bb));
                        nRead = iStream.read(b, 0, 2);
                        if (nRead != 2)
                        {
                            throw new CJIOException(
                                "invalid protocol version.");
                        }
                    } else
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                }
                // Two zero bytes must be followed by 254 and 255. After that, five bytes are read
                // into b[0..4] for the tag checks below.
                if (b[0] == 0 && b[1] == 0)
                {
                    nRead = iStream.read(b, 0, 2);
                    if (nRead != 2)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    if (b[0] == 254 && b[1] == 255)
                    {
                        nRead = iStream.read(b, 0, 5);
                        if (nRead != 5)
                        {
                            throw new CJIOException(
                                "invalid protocol version.");
                        }
                    } else
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    // A charset the caller supplied is kept. UTF-16BE is filled in only when it is
                    // empty.
                    if (common.lang.OZString.IsEmpty(charset))
                    {
                        charset = "UTF-16BE";
                    }
                 
                } else if (b[0] == 255 && b[1] == 254)
                {
                    // After the bytes 255 and 254, two more bytes are read. If both are zero, a
                    // fresh five bytes are read. Otherwise three more land in b[2..4] so those two
                    // bytes stay part of the five.
                    nRead = iStream.read(b, 0, 2);
                    if (nRead != 2)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    if (b[0] == 0 && b[1] == 0)
                    {
                        nRead = iStream.read(b, 0, 5);
                        if (nRead != 5)
                        {
                            throw new CJIOException(
                                "invalid protocol version.");
                        }
                    } else
                    {
                        nRead = iStream.read(b, 2, 3);
                        if (nRead != 3)
                        {
                            throw new CJIOException(
                                "invalid protocol version.");
                        }
                    }
                    if (common.lang.OZString.IsEmpty(charset))
                    {
                        charset = "UTF-16LE";
                    }

                } else if (b[0] == 254 && b[1] == 255)
                {
                    // After the bytes 254 and 255, five fresh bytes are read. UTF-16BE is set when
                    // the charset is empty.
                    nRead = iStream.read(b, 0, 5);
                    if (nRead != 5)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    if (common.lang.OZString.IsEmpty(charset))
                    {
                        charset = "UTF-16BE";
                    }

                } else if (b[0] == 239 && b[1] == 187)
                {
                    // 239 and 187 must be followed by 191. Then five bytes are read and UTF-8 is
                    // set when the charset is empty.
                    nRead = iStream.read(b, 0, 1);
                    if (nRead != 1)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    if (b[0] == 191)
                    {
                        nRead = iStream.read(b, 0, 5);
                        if (nRead != 5)
                        {
                            throw new CJIOException(
                                "invalid protocol version.");
                        }
                    } else
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    if (common.lang.OZString.IsEmpty(charset))
                    {
                        charset = "UTF-8";
                    }

                } else
                {
                    // With no marker, the two bytes already read are kept and three more fill
                    // b[2..4], so b holds the first five bytes.
                    nRead = iStream.read(b, 2, 3);
                    if (nRead != 3)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                }
                
                // Slides the five-byte window one byte at a time past leading whitespace. Any
                // whitespace after a byte-order mark is skipped here too.
                while (true)
                {
                    if (ozcharset.isspace((char)b[0]))
                    {
                        b[0] = b[1];
                        b[1] = b[2];
                        b[2] = b[3];
                        b[3] = b[4];
                        nRead = iStream.read(b, 4, 1);
                        if (nRead != 1)
                        {
                            throw new CJIOException(
                                "invalid protocol version.");
                        }
                    }
                    else
                        break;
                }
                // (b[0]<<8)+b[1] reads the first two bytes as a big-endian length. 18 is the
                // length of "OZBINDEDDATAMODULE": its first three letters sit in b[2..4] and the
                // other 15 are read next.
                if ((((b[0] << 8) + b[1]) == 18)
                    && ozcharset.strncmp(b, 2, "OZB", 0, 3) == 0)
                {
            
                    nRead = iStream.read(b, 0, 15);
                    if (nRead != 15)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    // Plain batch module: the stream is rebuilt in memory with the two length
                    // bytes and the full 18-character tag written back, so the module reader
                    // starts at the tag.
                    if (ozcharset.strncmp(b, "INDEDDATAMODULE", 15) == 0)
                    {
                        MemoryOutputStream mostream = new MemoryOutputStream();
                        mostream.writeByte(0);
                        mostream.writeByte(18);
                        mostream.writeBytes(OZString.StringToMBString("OZBINDEDDATAMODULE"), 18);

                        byte[] buff1 = new byte[1024];
                        int retValue = -1;
                        try
                        {
                            while ((retValue = iStream.read(buff1,
                                            0, 1024)) > 0)
                            {
                                mostream.writeBytes(buff1, 0, retValue);
                            }
                        }
                        catch (Exception e2)
                        {
                            Util.printStackTrace_Debug(e2);
                        }
                        
                        iStream = new CJDataInputStream(new ByteArrayInputStream(mostream.getBuffer()));
                        return SDM_BATCH;
                    } else if (ozcharset.strncmp(b, "INDEDDATAMODENC", 15) == 0)
                    {
                        // Encoded batch module: an int length, a header string of that many bytes,
                        // an int body length, and then the body.
                        int nLen = iStream.readInt();
                        // The header is read into b, which holds 256 bytes, so longer headers are
                        // rejected before the read.
                        if (nLen > 256)
                        {
                            throw new CJIOException(
                                "invalid protocol version.");
                        }
                        nRead = iStream.read(b, 0, nLen);
                        if (nRead != nLen)
                        {
                            throw new CJIOException(
                                "invalid protocol version.");
                        }
                        String shdom = common.source.OZCharsetBytes.MBStringToString(b, 0, nLen);
                        // The header string is decoded first, and the result is passed as an
                        // argument to the second Decrypt call for the body.
                        shdom = common.io.CPC1Decode128InputStream.Decrypt("", shdom, false);

                        int nLen2 = iStream.readInt();
                        MemoryOutputStream ms = new MemoryOutputStream();

                        byte[] buff2 = new byte[1024];
                        int retValue = -1;
                        try
                        {
                            while ((retValue = iStream.read(buff2,
                                            0, 1024)) > 0)
                            {
                                ms.write(buff2, 0, retValue);
                            }
                        }
                        catch (Exception e2)
                        {
                            Util.printStackTrace_Debug(e2);
                        }
                        // If fewer than nLen2 body bytes arrived, the stream is rejected. Extra
                        // bytes beyond nLen2 are not passed to Decrypt.
                        if (ms.size() < nLen2)
                        {
                            throw new CJIOException(
                                "invalid protocol version.");
                        }
                        // Only the first nLen2 buffered bytes are decoded, and the result becomes
                        // the new stream returned as SDM_BATCH.
                        byte[] edm = common.io.CPC1Decode128InputStream.Decrypt(
                           true, shdom, true, ms.getBuffer(), 0, nLen2);

                        ms = null;
                        iStream = new CJDataInputStream(
                                        new ByteArrayInputStream(edm));

                        return SDM_BATCH;
                    } else
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                } else if ((((b[0] << 8) + b[1]) == 18)
                    && ozcharset.strncmp(b, 2, "ORD", 0, 3) == 0)
                {
                    nRead = iStream.read(b, 0, 15);
                    if (nRead != 15)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    // Length 18 with "ORD" plus the 15 letters "INARYCONCURRENT" is a concurrent
                    // stream. The stream stays positioned right after the tag.
                    if (ozcharset.strncmp(b, "INARYCONCURRENT", 15) == 0)
                    {
                        return SDM_CONCURRENT;
                    } else
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                } else if ((((b[0] << 8) + b[1]) == 20)
                    && ozcharset.strncmp(b, 2, "COM", 0, 3) == 0)
                {
                    // Length 20 is "COM" plus 17 letters. On a match SetCompress(true) is called
                    // before returning SDM_CONCURRENT, which the "ORD" branch does not do.
                    nRead = iStream.read(b, 0, 17);
                    if (nRead != 17)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    if (ozcharset.strncmp(b, "PRESSEDCONCURRENT", 17) == 0)
                    {
                        SetCompress(true);
                        return SDM_CONCURRENT;
                    } else
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                } else if (ozcharset.strncmp(b, "<?xml", 5) == 0)
                {
                    // XML is detected by the literal "<?xml" in b[0..4]. The five letters are
                    // written back so the parser sees the full document.
                    MemoryOutputStream mostream = new MemoryOutputStream();
                    mostream.writeBytes(OZString.StringToMBString("<?xml"), 5);

                    byte[] buff3 = new byte[1024];
                    int retValue = -1;
                    try
                    {
                        while ((retValue = iStream.read(buff3,
                                        0, 1024)) > 0)
                        {
                            mostream.writeBytes(buff3, 0, retValue);
                        }
                    }
                    catch (Exception e2)
                    {
                        Util.printStackTrace_Debug(e2);
                    }
                    iStream = new CJDataInputStream(new ByteArrayInputStream(mostream.getBuffer()));
                    return SDM_XML;
                } else if (b[0] == 123 || b[0] == 91 ||
                    ((b[1] == 123 || b[1] == 91) && b[0] == 0))
                {
                    // JSON is detected by "{" or "[" in b[0], or in b[1] after a zero byte. All
                    // five window bytes are kept in front of the rest of the body.
                    MemoryOutputStream mostream = new MemoryOutputStream();
                    mostream.writeBytes(b, 5);

                    byte[] buff3 = new byte[1024];
                    int retValue = -1;
                    try
                    {
                        while ((retValue = iStream.read(buff3, 0, 1024)) > 0)
                        {
                            mostream.writeBytes(buff3, 0, retValue);
                        }
                    }
                    catch (Exception e2)
                    {
                        Util.printStackTrace_Debug(e2);
                    }
                    iStream = new CJDataInputStream(new ByteArrayInputStream(mostream.getBuffer()));
                    return SDM_JSON;
                } else if ((((b[0] << 8) + b[1]) == 7)
                    && ozcharset.strncmp(b, 2, "OZE", 0, 3) == 0)
                {
                
                    // Length 7 is "OZE" plus "RROR". On a match the stream is left after the tag,
                    // so getFXDataModule_ can read the version and message.
                    nRead = iStream.read(b, 0, 4);
                    if (nRead != 4)
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                    if (ozcharset.strncmp(b, "RROR", 4) == 0)
                    {
                        return SDM_ERROR;
                    } else
                    {
                        throw new CJIOException(
                            "invalid protocol version.");
                    }
                } else
                {
                    throw new CJIOException(
                        "invalid protocol version.");
                }
            } catch (IOException e)
            {
                // IO failures, including the ones thrown above, are rewrapped as CJIOException.
                throw new CJIOException(e);
            }
            finally 
            {
                refIns = iStream;
            }
        }

        public int getFXType(byte[] pData, int nLength)
        {
            // Classifies caller-held bytes without keeping the stream. The channel is released on
            // every exit.
            CJDataInputStream iStream = null;
            int symbol = -1;
            try
            {
                iStream = new CJDataInputStream(
                            new ByteArrayInputStream(pData, 0, nLength));

                String charSet = "";
                symbol = getFXType(ref iStream, ref charSet);
            }
            catch (common.exception.OZAPIException e)
            {
                throw e;
            }
            finally
            {
                release();
            }
            return symbol;
        }

        /**
        * <b>데이터 모듈을 넘겨 받는다.</b> <br>
        * 모듈 이름과 카테고리 이름과 파라메터 리스트를 넘겨주어서 
        * 이에 맞는 결과로 나오는 데이터 모듈(Stream)을 얻는다.  <br>
        * @param nID 호출하는 클래스를 구분하기 위한 ID
        * @param itemName 모듈 이름 
        * @param categoryName 카테고리 이름 
        * @param parameters 파라메터 리스트 
        * @param doCompress 압축(GZIP) 여부 
        * @param doForceRefresh 서버에 있는 모듈을 에이전트에서 캐싱을 하고 있더라도 강제로 다시 DB에 접근하여 가져 올지의 여부 
        * @param dmType 서버쪽의 Cache Type (File or Memory) 
        * @param fetchMode Batch Type?Concurrent Type?
        * @parem idx around group index
        */

        public IReportStream getDataModule(int nID, String itemName,
                String categoryName, CJParameterModelList parameters,
                bool doCompress, bool doForceRefresh, int dmType,
                int fetchMode, int idx, String dsrc_hash_key, string strSDMHostParam)
        {
            // Chains to the overload with a baseline datetime, passing "".
            return getDataModule(nID, itemName, categoryName, parameters, doCompress, doForceRefresh, dmType, fetchMode, idx, dsrc_hash_key, strSDMHostParam, "");
        }

        /**
         * <b>데이터 모듈을 넘겨 받는다.</b> <br>
         * 모듈 이름과 카테고리 이름과 파라메터 리스트를 넘겨주어서 
         * 이에 맞는 결과로 나오는 데이터 모듈(Stream)을 얻는다.  <br>
         * @param nID 호출하는 클래스를 구분하기 위한 ID
         * @param itemName 모듈 이름 
         * @param categoryName 카테고리 이름 
         * @param parameters 파라메터 리스트 
         * @param doCompress 압축(GZIP) 여부 
         * @param doForceRefresh 서버에 있는 모듈을 에이전트에서 캐싱을 하고 있더라도 강제로 다시 DB에 접근하여 가져 올지의 여부 
         * @param dmType 서버쪽의 Cache Type (File or Memory) 
         * @param fetchMode Batch Type?Concurrent Type? 
         * @param strBaselineDatetime 원본데이터 갱신시각 (ex 2010-02-25 10:30:22)
         */
        public IReportStream getDataModule(int nID, String itemName,
                                    String categoryName, CJParameterModelList parameters,
                                    bool doCompress, bool doForceRefresh,
                                    int dmType, int fetchMode,
                                    int idx,
                                    String dsrc_hash_key, string strSDMHostParam, string strBaselineDatetime)
        {
            // Fresh empty lists and DM_TYPE_ALL are passed, so the request lists no invalid data
            // sets and no row limits.
            OZList<String> invalidDataset = new OZList<String>();
            OZList<MaxRowInfo> maxList = new OZList<MaxRowInfo>();
            
            return getDataModule(nID, itemName, categoryName, parameters,
                                doCompress, doForceRefresh, dmType, 
                                fetchMode, invalidDataset, maxList, 
                                IReportStream.DM_TYPE_ALL,
                                idx, dsrc_hash_key, strSDMHostParam, strBaselineDatetime);

        }

        /**
         * <b>데이터 모듈을 넘겨 받는다.</b> <br>
         * 모듈 이름과 카테고리 이름과 파라메터 리스트를 넘겨주어서 
         * 이에 맞는 결과로 나오는 데이터 모듈(Stream)을 얻는다.  <br>
         * @param nID 호출하는 클래스를 구분하기 위한 ID
         * @param itemName 모듈 이름 
         * @param categoryName 카테고리 이름 
         * @param parameters 파라메터 리스트 
         * @param doCompress 압축(GZIP) 여부 
         * @param doForceRefresh 서버에 있는 모듈을 에이전트에서 캐싱을 하고 있더라도 강제로 다시 DB에 접근하여 가져 올지의 여부 
         * @param dmType 서버쪽의 Cache Type (File or Memory) 
         * @param fetchMode Batch Type?Concurrent Type? 
         */
        public IReportStream getDataModule(int nID, String itemName,
               String categoryName, CJParameterModelList parameters,
               bool doCompress, bool doForceRefresh, int dmType,
               int fetchMode,
               OZList<String> invalidDataset,
               OZList<MaxRowInfo> maxList, int cacheDMType,
               int idx,
               String dsrc_hash_key, string strSDMHostParam)
        {
            // Chains to the full overload with an empty baseline datetime.
            return getDataModule(nID, itemName, categoryName, parameters, doCompress, doForceRefresh, dmType, fetchMode, invalidDataset, maxList, cacheDMType, idx, dsrc_hash_key, strSDMHostParam, "");
        }

        /**
         * <b>데이터 모듈을 넘겨 받는다.</b> <br>
         * 모듈 이름과 카테고리 이름과 파라메터 리스트를 넘겨주어서 
         * 이에 맞는 결과로 나오는 데이터 모듈(Stream)을 얻는다.  <br>
         * @param nID 호출하는 클래스를 구분하기 위한 ID
         * @param itemName 모듈 이름 
         * @param categoryName 카테고리 이름 
         * @param parameters 파라메터 리스트 
         * @param doCompress 압축(GZIP) 여부 
         * @param doForceRefresh 서버에 있는 모듈을 에이전트에서 캐싱을 하고 있더라도 강제로 다시 DB에 접근하여 가져 올지의 여부 
         * @param dmType 서버쪽의 Cache Type (File or Memory) 
         * @param fetchMode Batch Type?Concurrent Type? 
         * @param strBaselineDatetime 원본데이터 갱신시각 (ex 2010-02-25 10:30:22)
         */
        public IReportStream getDataModule(int nID, String itemName,
                        String categoryName, CJParameterModelList parameters,
                        bool doCompress,
                        bool doForceRefresh, int dmType, int fetchMode,
                        OZList<String> invalidDataset,
                        OZList<MaxRowInfo> maxList,
                        int cacheDMType, int idx, String dsrc_hash_key, string strSDMHostParam,
                        string strBaselineDatetime)
        {
            // This overload serves only CONDITION_FETCH. Any other fetch mode returns null without
            // connecting.
            if ( fetchMode != IReportStream.CONDITION_FETCH )
                    return null;

            // Server-side API use overrides the caller's settings: no compression, a batch module,
            // and DM_TYPE_ALL as the cached type.
            if ( oz.api.OZReportAPI.isServerAPI() == true)
            {
                doCompress = false;
                dmType = IReportStream.DM_TYPE_BATCH;
                cacheDMType = IReportStream.DM_TYPE_ALL;
            }

            FrameworkRequestDataModule message = null;
            FrameworkResponseDataModule response = null;
            IReportStream report_rc = null;

            // Same slash rule as getHCUSDM: "sales" becomes "/sales", while "" and one-character
            // names are kept.
            if (common.lang.OZString.length(categoryName) > 1 && categoryName.StartsWith("/") == false)
            {
                categoryName = "/" + categoryName;
            }

            try
            {
                connect();

                // A non-empty strSDMHostParam switches the request from a framework message to an
                // HTTP body.
                if (strSDMHostParam != null && !OZString.equals("",strSDMHostParam))
                {
                    //first branch for default means Parameter value + remaining propertie 
                    if (strSDMHostParam.StartsWith("default"))
                    {
                        // For a value starting with "default", the body carries the batch fetch
                        // type, the encoded item and category, and every parameter as
                        // "&name=value".
                        StringBuilder strURLbuild = new StringBuilder();
                        strURLbuild.Append("_OZ_ODIFetchType_");
                        strURLbuild.Append("=DM_BATCH_FETCH&");
                        strURLbuild.Append("_OZ_ODIITEM_");
                        strURLbuild.Append("=");
                        strURLbuild.Append(OZString.URLEncode(itemName));
                        strURLbuild.Append("&");
                        strURLbuild.Append("_OZ_ODICATEGORY_");
                        strURLbuild.Append("=");
                        strURLbuild.Append(OZString.URLEncode(categoryName));

                        Int32 _nLen_ = parameters.Count;
                        for (Int32 i = 0; i < _nLen_; i++)
                        {
                            strURLbuild.Append("&");
                            strURLbuild.Append(OZString.URLEncode(parameters[i].name));
                            strURLbuild.Append("=");
                            strURLbuild.Append(OZString.URLEncode(parameters[i].value));
                        }
                        // Text after the seven letters of "default" is appended as it stands.
                        // "default&x=1" adds "&x=1", and "default" alone adds nothing.
                        if (OZString.length(strSDMHostParam) > 7)
                            strURLbuild.Append(common.utils.OZxString.right(strSDMHostParam, OZString.length(strSDMHostParam) - 7));
                        broker.send2HTTP(strURLbuild.ToString());
                    }
                    else
                    {
                        // Any other non-empty value is sent as the complete body.
                        broker.send2HTTP(strSDMHostParam);
                    }
                    
                }
                else
                {
                    // Without a host parameter, every request option goes into a
                    // MODULE_GET_REQUEST message for item type ODI_CODE_HDM_X.
                    message = new oz.cframework.cp.message.FrameworkRequestDataModule();
                    setUserInMessage(message);
                    message.setType(common.CPMessageType.MODULE_GET_REQUEST);
                    message.setItemName(itemName);
                    message.setItemType(common.CPMessageType.ODI_CODE_HDM_X);
                    message.setCategoryName(categoryName);
                    message.setParameters(parameters);
                    message.setCompress(doCompress);
                    message.setForceRefresh(doForceRefresh);
                    message.setDMType(dmType);
                    message.setCachedDMType(cacheDMType);
                    message.setFetchType(fetchMode);
                    message.setInvalidDataSetList(invalidDataset);
                    message.setMaxRow(maxList);
                    message.setBaselineDatetime(strBaselineDatetime);
                    broker.sendMessage(message);

                }

                response = (FrameworkResponseDataModule)broker.receiveMessage();
                // The compress flag is taken from the response before the report is built.
                SetCompress(response.isCompress());
                // Only the batch, file-cache and memory-cache types build a report. Any other type
                // returns null.
                switch ((int) response.getDMType())
                {
                    case IReportStream.DM_TYPE_BATCH:
                        report_rc = runBasicReport(response.getDataModule());
                    break;
                    case IReportStream.DM_TYPE_FILE_CACHE:
                        // The cache branches pass response.pTmp as the stream the handler keeps
                        // reading, along with the hash key for an optional read agent.
                        report_rc = runFileReport(nID, idx,
                            response.getDataModule(), dsrc_hash_key,
                            response.pTmp);
                    break;
                    case IReportStream.DM_TYPE_MEMORY_CACHE:
                        report_rc = runMemoryReport(nID, idx,
                            response.getDataModule(), dsrc_hash_key,
                            response.pTmp);
                    break;
                }

            }
            catch (Exception e)
            {
                // Every failure comes back wrapped in OZAPIException, and the finally still
                // releases the channel.
                throw new common.exception.OZAPIException(e);
            }
            finally
            {
                try
                {
                    this.release();
                }
                catch (IOException e2)
                {
                }
            }
            return report_rc;
        }


        /*
        * Real Time Data Set Parameter 인터페이스
        */
        /**
         * <b>데이터 모듈을 넘겨 받는다.</b> <br>
         * RealTime Data Set을 포함한 모듈을 넘겨 받는다.
         * @param nID 호출하는 클래스를 구분하기 위한 ID
         * @param thread_index thread index
         * @param itemName 모듈 이름 
         * @param categoryName 카테고리 이름 
         * @param parameters 파라메터 리스트 
         * @param doCompress 압축(GZIP) 여부 
         * @param doForceRefresh 서버에 있는 모듈을 에이전트에서 캐싱을 하고 있더라도 강제로 다시 DB에 접근하여 가져 올지의 여부 
         * @param dmType 서버쪽의 Cache Type (File or Memory) 
         * @param fetchMode Batch Type?Concurrent Type? 
         * @param hcdmx_rc 리턴해줄 리포트
         */
        public IReportStream getDataModule(int nID, int thread_index, String itemName,
                        String categoryName, CJParameterModelList parameters,
                        bool doCompress, bool doForceRefresh, int dmType,
                        int fetchMode,
                        OZList<String> invalidDataset,
                        OZList<MaxRowInfo> maxList, int cacheDMType,
                        IReportStream hcdmx_rc, int idx, String dsrc_hash_key, string strSDMHostParam)
        {
            // Chains to the real-time overload with an empty baseline datetime.
            return getDataModule(nID, thread_index, itemName, categoryName, parameters, doCompress, doForceRefresh, dmType, fetchMode, invalidDataset, maxList, cacheDMType, hcdmx_rc, idx, dsrc_hash_key, strSDMHostParam, "");
        }

        /**
         * <b>데이터 모듈을 넘겨 받는다.</b> <br>
         * RealTime Data Set을 포함한 모듈을 넘겨 받는다.
         * @param nID 호출하는 클래스를 구분하기 위한 ID
         * @param thread_index thread index
         * @param itemName 모듈 이름 
         * @param categoryName 카테고리 이름 
         * @param parameters 파라메터 리스트 
         * @param doCompress 압축(GZIP) 여부 
         * @param doForceRefresh 서버에 있는 모듈을 에이전트에서 캐싱을 하고 있더라도 강제로 다시 DB에 접근하여 가져 올지의 여부 
         * @param dmType 서버쪽의 Cache Type (File or Memory) 
         * @param fetchMode Batch Type?Concurrent Type? 
         * @param hcdmx_rc 리턴해줄 리포트
         * @param strBaselineDatetime 원본데이터 갱신시각 (ex 2010-02-25 10:30:22)
         */
        public IReportStream getDataModule(int nID, int thread_index, String itemName,
            String categoryName, CJParameterModelList parameters,
            bool doCompress, bool doForceRefresh, int dmType,
            int fetchMode,
            OZList<String> invalidDataset,
            OZList<MaxRowInfo> maxList, int cacheDMType,
            IReportStream hcdmx_rc, int idx, String dsrc_hash_key, string strSDMHostParam, string strBaselineDatetime)
        {
            FrameworkRequestDataModule message = null;
            FrameworkResponseDataModule response = null;
            // Fills and returns the caller's report object, so hcdmx_rc must be non-null. It is
            // used before anything is sent.
            IReportStream report_rc = hcdmx_rc;
            // Alias IDs are assigned according to doForceRefresh before the request.
            report_rc.AssignAliasID(doForceRefresh);

            if (common.lang.OZString.length(categoryName) > 1 && categoryName.StartsWith("/") == false)
            {
                categoryName = "/" + categoryName;
            }

            // A real-time fetch that asks for a batch module is switched to a memory-cache
            // request.
            if (fetchMode == IReportStream.REALTIME_FETCH && dmType == IReportStream.DM_TYPE_BATCH)
            {
                // 4.0 서버에서는 realtimefetch에서 동시수행을 이유로 memory cache로 강제 설정 (api)
                dmType = IReportStream.DM_TYPE_MEMORY_CACHE;
            }

            try
            {
                connect();
                // Same host-parameter rules as the condition-fetch overload, except the "default"
                // body carries the concurrent fetch type.
                if (strSDMHostParam != null && !OZString.equals("", strSDMHostParam))
                {
                    //first branch for default means Parameter value + remaining properties
                    if (strSDMHostParam.StartsWith("default"))
                    {
                        StringBuilder strURLbuild = new StringBuilder();
                        strURLbuild.Append("_OZ_ODIFetchType_");
                        strURLbuild.Append("=DM_CONCURRENT_FETCH&");
                        strURLbuild.Append("_OZ_ODIITEM_");
                        strURLbuild.Append("=");
                        strURLbuild.Append(OZString.URLEncode(itemName));
                        strURLbuild.Append("&");
                        strURLbuild.Append("_OZ_ODICATEGORY_");
                        strURLbuild.Append("=");
                        strURLbuild.Append(OZString.URLEncode(categoryName));

                        Int32 _nLen_ = parameters.Count;
                        for (Int32 i = 0; i < _nLen_; i++)
                        {
                            strURLbuild.Append("&");
                            strURLbuild.Append(OZString.URLEncode(parameters[i].name));
                            strURLbuild.Append("=");
                            strURLbuild.Append(OZString.URLEncode(parameters[i].value));
                        }
                        if (OZString.length(strSDMHostParam) > 7)
                            strURLbuild.Append(common.utils.OZxString.right(strSDMHostParam, OZString.length(strSDMHostParam) - 7));
                        broker.send2HTTP(strURLbuild.ToString());
                    }
                    else
                    {
                        broker.send2HTTP(strSDMHostParam);
                    }

                }
                else
                {
                    message = new oz.cframework.cp.message.FrameworkRequestDataModule();
                    setUserInMessage(message);
                    message.setType(common.CPMessageType.MODULE_GET_REQUEST);
                    message.setItemName(itemName);
                    message.setItemType(common.CPMessageType.ODI_CODE_HDM_X);
                    message.setCategoryName(categoryName);
                    message.setParameters(parameters);
                    message.setCompress(doCompress);
                    message.setForceRefresh(doForceRefresh);
                    message.setDMType(dmType);
                    message.setCachedDMType(cacheDMType);
                    message.setFetchType(fetchMode);
                    message.setInvalidDataSetList(invalidDataset);
                    message.setMaxRow(maxList);
                    message.setBaselineDatetime(strBaselineDatetime);
                    broker.sendMessage(message);
                }

                common.io.CJDataInputStream iStream;
                object conn;
                // Over TCP the response is read straight from the broker's socket. Otherwise the
                // HTTP response is fetched and stored on the broker. Either way a buffered stream
                // of BUFFER_SIZE is built.
                if (isTCP == true)
                {
                    conn = broker.sock;
                    iStream = new CJDataInputStream(
                                    new BufferedInputStream(new common.io.WrapInputStream(broker.sock.GetStream()), common.MessageBroker.BUFFER_SIZE));
                }
                else
                {
                    // This method never calls release. The socket or HTTP response is passed on as
                    // conn with the stream.
                    broker.m_response = broker.m_request.GetResponse();
                    iStream = new CJDataInputStream(new BufferedInputStream(new common.io.WrapInputStream(broker.m_response.GetResponseStream()), common.MessageBroker.BUFFER_SIZE));
                    conn = broker.m_response;
                }

                // The stream is wrapped once more, and fetchMessage receives the wrapper by ref.
                // The handler then reads from whatever fetchMessage leaves in pInDeteched.
                CJDataInputStream pInDeteched = new CJDataInputStream(iStream);

                response = (FrameworkResponseDataModule)broker.fetchMessage(ref pInDeteched);
                // The response's compress flag is set before RunRealTimeReport decides whether to
                // unzip the stream.
                SetCompress(response.isCompress());
                // Only memory-cache and file-cache responses start a real-time handler. Other
                // types return hcdmx_rc with nothing started.
                switch ((int)response.getDMType())
                {
                    case IReportStream.DM_TYPE_MEMORY_CACHE:
                    case IReportStream.DM_TYPE_FILE_CACHE:
                        report_rc = RunRealTimeReport(nID,
                                    response.getDataModule(),
                                    report_rc, idx, thread_index, dsrc_hash_key,
                                    pInDeteched, conn);
                    break;
                }
            }
            catch (Exception e)
            {
                // On any failure the bindings are set to their end state before the wrapped
                // exception is thrown, so the caller's report is not left waiting.
                report_rc.SetBindingStateWithEND();
                throw new common.exception.OZAPIException(e);
            }
            return report_rc;
        }


        /// <summary>
        /// <b>External Transaction Request</b>
        /// </summary>
        public void RequestTransactionFunc(String 	strUrl, 
											String 	strJSonValue, 
											CJParameterModelList parameters, 
											ref bool 		bSuccess, 
											ref int 		nErrorCode, 
											 ref String 	strResponse)
        {
            // Sends an EXTERNAL_TRANSACTION_REQUEST and reports the result through the three ref
            // arguments instead of throwing.
            FrameworkRequestTransaction message = null;
            FrameworkResponseTransaction response = null;
            int fileCount = 0;

            // Message 생성.
            message = new oz.cframework.cp.message.FrameworkRequestTransaction();
            // The message is built before connect. A failing connect is caught below like a
            // failing send.
            setUserInMessage(message);
            message.setType( CPMessageType.EXTERNAL_TRANSACTION_REQUEST);
            message.setOdiName(strUrl);
            message.setInputJSon(strJSonValue);
			message.setParameters(parameters);
            // The file count is always 0 here.
            message.setFileCount(fileCount);

            try
            {
                connect();
                broker.sendMessage(message);
                response = (FrameworkResponseTransaction)broker.receiveMessage();

                // On success all three outputs come from the response. On failure only nErrorCode
                // and strResponse are set.
                bSuccess    = response.getSuccess();
                nErrorCode  = response.getErrorCode();
                strResponse = response.getResposeMessage();
            }
            catch (common.exception.OZAPIException e)
            {
                // A server error code is mapped: URL-not-found becomes NOT_FOUND_REQUEST_SERVICE,
                // and other codes may become OZINTERNALERROR.
                nErrorCode = e.getErrorCode();

                if ( nErrorCode == OER.ERR_EXT_TRANSACTION_URLNOTFOUND)
                {
                    nErrorCode = OZErrorCode.NOT_FOUND_REQUEST_SERVICE;//404;
                }
                else
                {
                    String strCode = string.Format("{0}", nErrorCode);
                    // Only codes whose decimal form has exactly OZ_INTERNAL_ERROR_LEN digits are
                    // checked. Those not starting with "26" become OZINTERNALERROR, and every
                    // other code is kept as received.
                    if (OZString.length(strCode) == OZErrorCode.OZ_INTERNAL_ERROR_LEN)
                    {
                        if (OZString.CompareNoCase(OZString.substring(strCode, 0, 2), "26") != 0)
                        {
                            nErrorCode = OZErrorCode.OZINTERNALERROR;//500;
                        }
                    }
                }
                strResponse = e.GetErrorMessageSuper();
            }
            catch (Exception e)
            {
                // Any non-API exception is reported as NOT_FOUND_REQUEST_SERVICE, with its message
                // as the response text.
                nErrorCode = OZErrorCode.NOT_FOUND_REQUEST_SERVICE;//404;
                strResponse = OZString.getMessage(e);
            }
            // Message를 해제시킨다.
            if (message != null )
            {
                message = null;
            }
            if (response != null)
            {
                response = null;
            }

            try
            {
                // The channel is released after both success and failure. IO errors from release
                // are ignored.
                this.release();
            }
            catch (IOException e2)
            {
            }
        }
    }

}
