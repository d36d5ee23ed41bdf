/*
 * Reads a zip archive of report parts and hands them to the viewer. ReadData fills zipData from
 * the input and walks the entries of OpenZipStream, sending those named "a", "b" and "c" (any
 * case) to SetForm, SetData and SetModi. Those setters store each part with its size in xnpQ, xopQ
 * and xppQ. GetOZZ walks the archive again and packs the same three entries into a new OZZEntry.
 * HasMoreOZZ and GetOZZ share m_fHasMore, so one reader yields at most one OZZEntry.
 */
using OZ.Util;

    internal class COZFileInputOutput : OZDReader
    {
        /// <summary>
        /// Each size field holds the byte count given with the last buffer to its setter, and is
        /// written together with that buffer.
        /// </summary>
        private int _formSize;
        private int _dataSize;
        private int _modiSize;
        private int _paramSize;
        private byte[] _param;
        private readonly System.Collections.Generic.List<JavaMap<string, ByteArrayStream>> _pageListList = new System.Collections.Generic.List<JavaMap<string, ByteArrayStream>>();
        private readonly System.Collections.Generic.List<string> _titleList = new System.Collections.Generic.List<string>();

        /// <summary>
        /// Starts true and is cleared by the first GetOZZ call before anything is read, so even a
        /// failing call leaves every later call returning null.
        /// </summary>
        private bool m_fHasMore;

        public COZFileInputOutput(string strWorkingFolder)
        {
            this.basePath = strWorkingFolder;
            m_fHasMore = true;
        }

        /// <summary>
        /// Each call overwrites both the stored buffer and its size, so if the archive holds two
        /// entries named "b", the one read last is kept. SetForm and SetModi follow the same rule
        /// for xnpQ and xppQ.
        /// </summary>
        public void SetData(int size, byte[] buf)
        {
            _dataSize = size;
            xopQ = COZUtil.Clone(buf, size);
        }

        public void SetForm(int size, byte[] buf)
        {
            _formSize = size;
            xnpQ = COZUtil.Clone(buf, size);
        }

        public void SetModi(int size, byte[] buf)
        {
            _modiSize = size;
            xppQ = COZUtil.Clone(buf, size);
        }

        /// <summary>
        /// Parameters are kept in the private _param, not in the inherited fields the other three
        /// setters use.
        /// </summary>
        public void SetParam(int size, byte[] buf) {
            _paramSize = size;
            _param = COZUtil.Clone(buf, size);
        }

        /// <summary>
        /// Each call appends another map, with no check for repeats, so adding the same map twice
        /// lists it twice.
        /// </summary>
        public void SetPages(JavaMap<string, ByteArrayStream> pages)
        {
            _pageListList.Add(pages);
        }

        public void InPutTitle(string str)
        {
            _titleList.Add(str);
        }

        public void AddStartupConf(string strCategory)
        {
        }

        /// <summary>
        /// The whole file is read into zipData before the decoder is created.
        /// </summary>
        public override void ReadData(ByteArrayStream file)
        {
            int nSize = file.available();
            zipData = new byte[nSize];
            file.readBytes(zipData, 0, nSize);
            ZipEntryReader zipDecoder = OpenZipStream();
                // One scratch buffer serves every entry. It is rewound before each read and passed
                // on together with entrySize, which tells how much of it belongs to the current
                // entry.
                ByteArrayStream tempEx = new ByteArrayStream();
                int entrySize = 0;
                try
                {
                    // XdAcq yields entries until it returns null, which ends the loop. Entries
                    // with other names are skipped without their data being read.
                    for (zEDZ entry = zipDecoder.XdAcq(); entry != null; entry = zipDecoder.XdAcq())
                    {
                        if (entry != null)
                        {
                            try
                            {
                                // Names are compared whole and without case, so "A" counts as the
                                // form while "a1" is ignored.
                                if (JavaStringMethods.equalsIgnoreCase(entry.Name, "a"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    SetForm(entrySize, tempEx.XwCq());
                                }
                                else if (JavaStringMethods.equalsIgnoreCase(entry.Name, "b"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    SetData(entrySize, tempEx.XwCq());
                                }
                                else if (JavaStringMethods.equalsIgnoreCase(entry.Name, "c"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    SetModi(entrySize, tempEx.XwCq());
                                }

                            }
                            catch (System.Exception t2)
                            {
                                throw new oz.viewer.error.OZCException(t2, true);
                            }
                        }
                        else
                        {
                            throw new oz.viewer.error.OZCException("OZZ ZIP Error", true);
                        }
                    }
                }
                catch (System.Exception t)
                {
                    // Every exception from the loop is wrapped here, including the OZCException
                    // raised inside it. Callers of ReadData therefore see OZDException "OZZ ZIP
                    // Error", with the original failure kept as the inner exception.
                    throw new oz.viewer.ozz.OZDException("OZZ ZIP Error", t);
                }
                finally
                {
                    // The decoder is closed on success and on failure alike. An IOException from
                    // Close is ignored so it cannot replace the exception already being thrown.
                    if (zipDecoder != null)
                    {
                        try
                        {
                            zipDecoder.Close();
                            zipDecoder = null;
                        }
                        catch (java.io.IOException)
                        {
                        }
                    }
                }
        }

        public override bool HasMoreOZZ()
        {
            return m_fHasMore;
        }

        public override OZZEntry GetOZZ(int nMaxRevision, int nMaxMilestone)
        {
            OZZEntry oReportData = new OZZEntry();

            // Second and later calls return null; HasMoreOZZ reports the same state.
            if (!m_fHasMore)
            {
                return null;
            }
            m_fHasMore = false;
            // GetOZZ takes no input of its own, so it walks the archive through OpenZipStream
            // again rather than reusing the parts stored by the setters.
            ZipEntryReader zipDecoder = OpenZipStream();
                ByteArrayStream tempEx = new ByteArrayStream();
                int entrySize = 0;
                try
                {
                    for (zEDZ entry = zipDecoder.XdAcq(); entry != null; entry = zipDecoder.XdAcq())
                    {
                        if (entry != null)
                        {
                            try
                            {
                                if (JavaStringMethods.equalsIgnoreCase(entry.Name, "a"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    // Unlike ReadData, the parts go into the returned entry: form
                                    // and data through AddForm and AddData, the "c" part through
                                    // m_inputs.AddModi.
                                    oReportData.AddForm(tempEx.XwCq(), entrySize);
                                }
                                else if (JavaStringMethods.equalsIgnoreCase(entry.Name, "b"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    oReportData.AddData(tempEx.XwCq(), entrySize);
                                }
                                else if (JavaStringMethods.equalsIgnoreCase(entry.Name, "c"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    oReportData.m_inputs.AddModi(tempEx.XwCq(), entrySize);
                                }
                            }
                            catch(System.Exception t2)
                            {
                                if(oReportData!=null) oReportData = null;
                                throw new oz.viewer.error.OZCException(t2, true);
                            }

                        }
                        else
                        {
                            if (oReportData != null) oReportData = null;
                            throw new oz.viewer.error.OZCException("OZZ ZIP Error", true);
                        }

                    }

                } catch (System.Exception t) {
                    // As in ReadData, any failure in the loop leaves as OZDException with its
                    // cause inside, and no partly filled entry is returned.
                    throw new oz.viewer.ozz.OZDException("OZZ ZIP Error", t);
                } finally {
                    if (zipDecoder != null) {
                        try {
                            zipDecoder.Close();
                            zipDecoder = null;
                        } catch (java.io.IOException) {
                        }
                    }
                }
            return oReportData;
        }

        public void PutFile(string strCategory, string strItemName, byte[] file)
        {
        }

    }
