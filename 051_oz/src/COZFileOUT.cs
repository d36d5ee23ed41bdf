/*
 * Gathers report parts from a zip archive and serves them back as report data. ReadData loads the
 * whole input into _buffer and walks the decoder's entries, sending each to SetForm, SetData or
 * SetModi by a letter in its name. Each setter pushes the part onto its list and records its size
 * in a matching size array. Copy2 then folds each list into _form, _data and _modi with their
 * sizes. GetOZZ instead reads one numbered set of entries by name per call, advancing
 * m_fileHandle.
 */
using OZ.Util;
using OZ.Util.IO;
using OZ.Util.Zip;
using OZ.Abstraction;

    internal class COZFileOUT : COZBaseZipFileOUT {
         /// <summary>
         /// Number of the next entry set GetOZZ reads. It starts at 0 and grows by one after each
         /// complete read.
         /// </summary>
         private int m_fileHandle;

        public COZFileOUT(string strWorkingFolder)
        {
            this._workingFolder = strWorkingFolder;

            m_fileHandle = 0;
        }

        /// <summary>
        /// Always false, whatever GetOZZ has read so far.
        /// </summary>
        public override bool HasMoreOZZ()
        {
            return false;
        }

        /// <summary>
        /// The copy is pushed onto m_dataList, and its size is kept at the same position in
        /// m_DataSizeArrays. The first call creates a one-slot array; later calls replace it with
        /// Copy(m_DataSizeArrays, m_nDataCount) and write the size into the last slot. Example:
        /// sizes 120 then 80 leave the count at 2, slot 0 at 120 and slot 1 at 80, in the same
        /// order as the list.
        /// </summary>
        public override void SetData(int size, byte[] buf)
        {
            byte[] copy = COZUtil.Clone(buf, size);
            m_nDataCount++;
            if (m_nDataCount == 1)
            {
                m_DataSizeArrays = new COZIntArray(m_nDataCount);
                m_DataSizeArrays.set(0, size);
            }
            else
            {
                m_DataSizeArrays = Copy(m_DataSizeArrays, m_nDataCount);
                m_DataSizeArrays.set(m_nDataCount - 1, size);
            }
            m_dataList.push(copy);
        }

         /// <summary>
         /// Same pairing of list, count and size array as SetData, for the form parts.
         /// </summary>
         public override void SetForm(int size, byte[] buf)
        {
            byte[] copy = COZUtil.Clone(buf, size);
            m_nFormCount++;
            if (m_nFormCount == 1)
            {
                m_FormSizeArrays = new COZIntArray(m_nFormCount);
                m_FormSizeArrays.set(0, size);
            }
            else
            {
                m_FormSizeArrays = Copy(m_FormSizeArrays, m_nFormCount);
                m_FormSizeArrays.set(m_nFormCount - 1, size);
            }
            m_formList.push(copy);
        }

         public override void SetModi(int size, byte[] buf)
         {
             byte[] copy = COZUtil.Clone(buf, size);
             m_nModiCount++;
             if (m_nModiCount == 1)
             {
                 m_ModiSizeArrays = new COZIntArray(m_nModiCount);
                 m_ModiSizeArrays.set(0, size);
             }
             else
             {
                 m_ModiSizeArrays = Copy(m_ModiSizeArrays, m_nModiCount);
                 m_ModiSizeArrays.set(m_nModiCount - 1, size);

             }
             m_modiList.push(copy);
         }

         /// <summary>
         /// Parameters are gathered like the other parts, but ReadData neither produces them nor
         /// folds them with Copy2.
         /// </summary>
         public override void SetParam(int size, byte[] buf) {
            byte[] copy = COZUtil.Clone(buf, size);
            m_nParamCount++;
            if (m_nParamCount == 1) {
                m_ParamSizeArrays = new COZIntArray(m_nParamCount);
                m_ParamSizeArrays.set(0, size);
            } else {
                m_ParamSizeArrays = Copy(m_ParamSizeArrays, m_nParamCount);
                m_ParamSizeArrays.set(m_nParamCount - 1, size);
            }

            m_paramList.push(copy);
        }
 
         /// <summary>
         /// Unlike the byte setters, the map is added as given, not cloned.
         /// </summary>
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
         /// Reads three entries whose names are the letters a, b and c followed by
         /// COZUtil.valueOf(m_fileHandle). If readEntryData returns -1 for any of them, an
         /// OZCException is thrown before the handle moves, so the next call tries the same number
         /// again.
         /// </summary>
         public override COZReportData GetOZZ(int nMaxRevision, int nMaxMilestone) {
            COZReportData oReportData = new COZReportData();
            
            try {
                string str = "a" + COZUtil.valueOf(m_fileHandle);
                int n = 0;
                oz.util.ByteArrayEx baex = new oz.util.ByteArrayEx();
                    // baex is emptied with setSize(0) before each read, so every part starts from
                    // an empty buffer.
                    baex.setSize(0);
                    n = readEntryData(str, baex);
                if (n > -1) {
                    oReportData.AddForm(baex.toByteArray(), n);
                } else {
                    if (oReportData != null) oReportData = null;
                    throw new oz.viewer.error.OZCException("Zip Error", true);
                }

                str = "b" + COZUtil.valueOf(m_fileHandle);
                baex.setSize(0);
                n = readEntryData(str, baex);
                if (n > -1) {
                    oReportData.AddData(baex.toByteArray(), n);
                } else {
                    if (oReportData != null) oReportData = null;
                    throw new oz.viewer.error.OZCException("Zip Error", true);
                }

                str = "c" + COZUtil.valueOf(m_fileHandle);
                baex.setSize(0);
                    n = readEntryData(str, baex);
                if (n > -1) {
                    oReportData._modiManager.AddModi(baex.toByteArray(), n);
                } else {
                    if (oReportData != null) oReportData = null;
                    throw new oz.viewer.error.OZCException("Zip Error", true);
                }
                // The handle moves on only after all three parts were read.
                m_fileHandle++;
                return oReportData;
            } catch (java.io.IOException e) {
                throw new COZGetZipError(e);
            }
        }

        public override void ReadData(AbstractFileAdapter file)
        {
            int nSize = file.available();
            _buffer = new byte[nSize];
            file.readBytes(_buffer, 0, nSize);
            ZipDecoder zipDecoder = getDecoder();
                oz.util.ByteArrayEx tempEx = new oz.util.ByteArrayEx();
                int entrySize = 0;
                try {
                    for (ZipEntries entry = zipDecoder.GetNextEntryXtoA(); entry != null; entry = zipDecoder.GetNextEntryXtoA()) {
                        if (entry != null) {
                                // Names are matched by containment and case-sensitively, checked
                                // in the order a, b, c. A name holding an "a" anywhere counts as
                                // the form even if it also holds "b": for example, "ab" goes to
                                // SetForm. Names with none of the letters are skipped.
                                if (entry.Name.IndexOf("a") != -1) {
                                        tempEx.position(0);
                                        entrySize = readEntryData(zipDecoder, tempEx);
                                    SetForm(entrySize, tempEx.toByteArray());
                                } else if (entry.Name.IndexOf("b") != -1) {
                                        tempEx.position(0);
                                        entrySize = readEntryData(zipDecoder, tempEx);
                                    SetData(entrySize, tempEx.toByteArray());
                                } else if (entry.Name.IndexOf("c") != -1) {
                                        tempEx.position(0);
                                        entrySize = readEntryData(zipDecoder, tempEx);
                                    SetModi(entrySize, tempEx.toByteArray());
                                }

                        } else {
                            throw new oz.viewer.error.OZCException("Zip Error", true);
                        }

                    }
                    // After the loop, each part list is passed to Copy2 with its count and size
                    // array. The current size goes in through a local passed by ref, comes back as
                    // the merged size, and is written back to the field.
                    int size = 0;
                    size = this._formSize;
                    this._form = Copy2(m_nFormCount, m_FormSizeArrays, this.m_formList, this._form, ref size);
                    this._formSize = size;
                    size = this._dataSize;
                    this._data = Copy2(m_nDataCount, m_DataSizeArrays, this.m_dataList, this._data, ref size);
                    this._dataSize = size;
                    size = this._modiSize;
                    this._modi = Copy2(m_nModiCount, m_ModiSizeArrays, this.m_modiList, this._modi, ref size);
                    this._modiSize = size;
                } catch (java.io.IOException e) {
                    throw new COZGetZipError(e);
                } finally {
                    if (zipDecoder != null) {
                        try {
                            zipDecoder.Close();
                            zipDecoder = null;
                        } catch (java.io.IOException) {
                        }
                    }
                }
        }

        public override void PutFile(string strCategory, string strItemName, byte[] file)
        {
        }
    }
