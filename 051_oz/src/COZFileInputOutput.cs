using OZ.Util;
using OZ.Util.IO;
using OZ.Util.Zip;
using OZ.Abstraction;

    /// <summary>
    /// Reader for a single archive. It holds one form, one data and one modi part, and a later
    /// entry of the same kind replaces the earlier one.
    /// </summary>
    internal class COZFileInputOutput : COZBaseZipFileOUT
    {
        /// <summary>
        /// Stays true until GetOZZ has run once.
        /// </summary>
        private bool m_fHasMore;

        public COZFileInputOutput(string strWorkingFolder)
        {
            this._workingFolder = strWorkingFolder;
            m_fHasMore = true;
        }

        /// <summary>
        /// Only the first size bytes are kept, and any earlier data is replaced.
        /// </summary>
        public override void SetData(int size, byte[] buf)
        {
            _dataSize = size;
            _data = COZUtil.Clone(buf, size);
        }

        public override void SetForm(int size, byte[] buf)
        {
            _formSize = size;
            _form = COZUtil.Clone(buf, size);
        }

        public override void SetModi(int size, byte[] buf)
        {
            _modiSize = size;
            _modi = COZUtil.Clone(buf, size);
        }

        public override void SetParam(int size, byte[] buf) {
            _paramSize = size;
            _param = COZUtil.Clone(buf, size);
        }

        public override void SetPages(generic.CHashMap<string, COZBaseArea> pages)
        {
            _pageListList.Add(pages);
        }

        public override void InPutTitle(string str)
        {
            _titleList.Add(str);
        }

        public override void AddStartupConf(string strCategory)
        {
        }

        /// <summary>
        /// The whole file is read into _buffer before the decoder is created.
        /// </summary>
        public override void ReadData(AbstractFileAdapter file)
        {
            int nSize = file.available();
            _buffer = new byte[nSize];
            file.readBytes(_buffer, 0, nSize);
            ZipDecoder zipDecoder = getDecoder();
                oz.util.ByteArrayEx tempEx = new oz.util.ByteArrayEx();
                int entrySize = 0;
                try
                {
                    // Entry names are compared exactly, ignoring case: "a" is the form, "b" the
                    // data and "c" the modi. Entries with any other name are skipped.
                    for (ZipEntries entry = zipDecoder.GetNextEntryXtoA(); entry != null; entry = zipDecoder.GetNextEntryXtoA())
                    {
                        if (entry != null)
                        {
                            try
                            {
                                if (OZException.equalsIgnoreCase(entry.Name, "a"))
                                {
                                    // tempEx is reused, so it is rewound before each entry.
                                    // entrySize is passed along with the bytes to give the real
                                    // length.
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    SetForm(entrySize, tempEx.toByteArray());
                                }
                                else if (OZException.equalsIgnoreCase(entry.Name, "b"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    SetData(entrySize, tempEx.toByteArray());
                                }
                                else if (OZException.equalsIgnoreCase(entry.Name, "c"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    SetModi(entrySize, tempEx.toByteArray());
                                }

                            }
                            catch (System.Exception t2)
                            {
                                // Entry failures are wrapped in OZCException, and the outer catch
                                // wraps them again, so callers always receive COZGetZipError.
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
                    throw new COZGetZipError(t);
                }
                finally
                {
                    if (zipDecoder != null)
                    {
                        // An IOException on close is ignored so it cannot hide the original error.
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

        /// <summary>
        /// Produces report data once. Later calls return null.
        /// </summary>
        public override COZReportData GetOZZ(int nMaxRevision, int nMaxMilestone)
        {
            COZReportData oReportData = new COZReportData();

            if (!m_fHasMore)
            {
                return null;
            }
            // Cleared before decoding, so a failed read is not retried on the next call.
            m_fHasMore = false;
            ZipDecoder zipDecoder = getDecoder();
                oz.util.ByteArrayEx tempEx = new oz.util.ByteArrayEx();
                int entrySize = 0;
                try
                {
                    // Missing entries raise no error. The report data simply lacks that part.
                    for (ZipEntries entry = zipDecoder.GetNextEntryXtoA(); entry != null; entry = zipDecoder.GetNextEntryXtoA())
                    {
                        if (entry != null)
                        {
                            try
                            {
                                if (OZException.equalsIgnoreCase(entry.Name, "a"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    oReportData.AddForm(tempEx.toByteArray(), entrySize);
                                }
                                else if (OZException.equalsIgnoreCase(entry.Name, "b"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    oReportData.AddData(tempEx.toByteArray(), entrySize);
                                }
                                else if (OZException.equalsIgnoreCase(entry.Name, "c"))
                                {
                                    tempEx.position(0);
                                    entrySize = readEntryData(zipDecoder, tempEx);
                                    oReportData._modiManager.AddModi(tempEx.toByteArray(), entrySize);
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
                    throw new COZGetZipError(t);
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

        /// <summary>
        /// Read-only: bytes handed in here are discarded.
        /// </summary>
        public override void PutFile(string strCategory, string strItemName, byte[] file)
        {
        }

    }
