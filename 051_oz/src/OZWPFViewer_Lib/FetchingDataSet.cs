/*
 * Serves report rows whose byte positions are recorded while the data is still arriving.
 * SetRecordInfo appends one PGPosition per row to xFLQ and raises the fetched count, and
 * SetComplete marks the end, stores the final count in xPKQ and closes any output stream. Readers
 * such as eof, IsLastRow, check_acess_row, getRealRowCount, IsContainData and Write poll with
 * short sleeps until the row they need is recorded or the set is complete, and throw
 * DataFetchException once xILQ is set. Row values come from an inserted row in xBLQ, a grouped row
 * in xCLQ, or the xtLQ reader moved to the row's recorded position.
 */
using System;
namespace OZWPFViewer_Lib
{
    class FetchingDataSet : ReportDataSet, System.IDisposable
    {
        /// <summary>
        /// Rows recorded so far by SetRecordInfo. Init clears it and Read sets it to xPKQ.
        /// </summary>
        private int fetchedRowCount;
        private bool hasData;
        /// <summary>
        /// Once true, the waiting loops stop and compare against xPKQ, the final row count, instead
        /// of fetchedRowCount.
        /// </summary>
        private bool isComplete;
        /// <summary>
        /// Flushed by Dispose, closed by SetComplete(true) and written by WriteToOutputStream. Each
        /// of these does nothing while it is null.
        /// </summary>
        protected IDataOutput outputStream;
        protected bool disposed;

        /// <summary>
        /// Lookup order is inserted rows keyed by display index, then grouped rows keyed by real
        /// index, then the stored record itself. The first match fills every field in
        /// pDataFieldsArray and returns.
        /// </summary>
        protected void readValue(int currentRowIndex, OZList<DataValue> pDataFieldsArray)
        {
            if (xBLQ != null && xBLQ.containsKey(currentRowIndex))
            {
                InsertedRow lRecordInfo = xBLQ.get(currentRowIndex);
                OZList<DataValue> lDataFields = pDataFieldsArray;
                int lCount = lDataFields.GetCount();
                for (int lIterator = 0; lIterator < lCount; ++lIterator)
                {
                    HCField lDataField = (HCField)lDataFields.GetAt(lIterator);
                    DataValue lData = lRecordInfo.xhMQ.get(lIterator);

                    if (lData.isNull())
                        lDataField.setNull(true);
                    else
                        lDataField.readString(lData.getString());
                }
                return;
            }

            // conv turns the display index into the real row index. xCLQ and the recorded
            // positions are both keyed by this real index.
            int nRealIndex = conv(currentRowIndex);

            if (xCLQ != null && xCLQ.containsKey(nRealIndex))
            {
                OZList<OZList<DataValue>> lGroupsArray = xCLQ.get(nRealIndex);

                OZList<DataValue> lDataFields = pDataFieldsArray;
                int lCount = lDataFields.GetCount();
                for (int lIterator = 0; lIterator < lCount; ++lIterator)
                {
                    HCField lDataField = (HCField)lDataFields.GetAt(lIterator);
                    // Only the first entry of the grouped list supplies the values.
                    DataValue lData = lGroupsArray.get(0).get(lIterator);

                    if (lData.isNull())
                        lDataField.setNull(true);
                    else
                        lDataField.readString(JavaStringMethods.toString(lData));
                }
                return;
            }

            readValueByRealIndex(nRealIndex, pDataFieldsArray);
        }

        /// <summary>
        /// Waits for the row, checks its range, moves the shared xtLQ reader to the row's recorded
        /// region and has each field read its value from there.
        /// </summary>
        public void readValueByRealIndex(int nRealIndex, OZList<DataValue> dataFields)
        {
            // Blocks until the row is recorded or the set is complete. The boolean result is
            // ignored because the range check below decides.
            check_acess_row(nRealIndex);
            int lDataFieldCount = dataFields.GetCount();
            int lReaderPosition;
            int lReaderLength;

            // Real indices are 1-based. With three recorded rows, index 3 reads xFLQ[2], while 4
            // or 0 throws.
            if (nRealIndex > xFLQ.size() || nRealIndex <= 0)
            {
                string strMsg = string.Format(
                        "nIndex is negative or too large.: index = {0}",
                        nRealIndex);
                throw new DataFetchException(strMsg);
            }
            PGPosition lRecordPos = xFLQ.get(nRealIndex - 1);
            try
            {
                bool bresult;
                //读取直到读取数据为止
                while (true)
                {
                    if (Xdsq())
                    {
                        throw new DataFetchException((System.Exception)xJLQ, xJLQ.GetErrorMessageSuper());
                    }
                    lReaderPosition = lRecordPos.X1tq();
                    lReaderLength = lRecordPos.GetLength();
                    // A negative position or length means the region is not yet known, so the loop
                    // polls every 50 ms until it is.
                    if (lReaderPosition < 0 || lReaderLength < 0)
                    {
                        try
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                        catch (System.Exception)
                        {
                        }
                        continue;
                    }
                    // SetPos returning false means the reader cannot reach that region yet, so the
                    // loop retries after 8 ms. Xdsq is checked again on every pass.
                    bresult = xtLQ.SetPos(lReaderPosition, lReaderLength);
                    if (bresult)
                    {
                        break;
                    }
                    try
                    {
                        System.Threading.Thread.Sleep(8);
                    }
                    catch (System.Exception)
                    {
                    }

                }//while (true)
                HCField lDataField = null;
                // Fields consume the stream in list order, so the order of dataFields must match
                // the stored record layout.
                for (int i = 0; i < lDataFieldCount; ++i)
                {
                    lDataField = (HCField)dataFields.GetAt(i);
                    lDataField.readValue(xtLQ);
                }
            }
            catch (common.io.CJIOException e)
            {
                // I/O failures reach callers as DataFetchException carrying the same message.
                throw new DataFetchException(e.GetErrorMessageSuper());
            }
        }
        public FetchingDataSet()
            : base()
        {
            // Starts with an empty position list and no rows, incomplete and without data.
            xFLQ = new OZList<PGPosition>();
            fetchedRowCount = 0;
            isComplete = false;
            hasData = false;
        }
        protected void ReleaseResources()
        {
            // Only delegates, so it gets the same single-run behaviour as Dispose.
            Dispose();
        }
        public void Dispose()
        {
            // The disposed flag makes repeat calls do nothing. The stream is flushed and dropped,
            // not closed.
            if (!disposed)
            {
                flush();
                outputStream = null;
                disposed = true;
            }
        }
        public void flush()
        {
            if (outputStream != null)
            {
                try
                {
                    outputStream.flush();
                }
                catch (java.io.IOException e)
                {
                    // IOException from the stream is rethrown as CJIOException.
                    throw new common.io.CJIOException(e);
                }
            }
        }
        public void SetOutputStream(IDataOutput v)
        {
            outputStream = v;
        }
        public override void SetRecordInfo(int length, int pos)
        {
            // Note the argument order: PGPosition takes the position first, then the length.
            PGPosition lRecordRegion = new PGPosition(pos, length);
            if (xFLQ == null)
            {
                xFLQ = new OZList<PGPosition>();
            }
            xFLQ.add(lRecordRegion);
            // Each call adds exactly one row, so fetchedRowCount stays equal to the list size
            // unless Init or Read resets it.
            hasData = true;
            fetchedRowCount++;
        }
        public void SetComplete(bool v)
        {
            // xPKQ is captured before isComplete is raised, so a poller that sees the flag also
            // finds the final count. This runs for false as well.
            xPKQ = (xFLQ == null) ? 0 : xFLQ.size();

            isComplete = v;
            // Closing only happens when the set is marked complete and a stream is attached.
            if (v == true && outputStream != null)
            {
                try
                {
                    outputStream.close();
                }
                catch (java.io.IOException e)
                {
                    throw new common.io.CJIOException(e);
                }
            }
        }
        public override void Write(common.io.CJDataOutputStream dos)
        {
            // Blocks until SetComplete(true) so that base.Write sees every row. A set error ends
            // the wait with DataFetchException.
            while (isComplete != true)
            {
                if (xILQ == true)
                {
                    throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                }

                try
                {
                    System.Threading.Thread.Sleep(10);
                }
                catch (System.Exception)
                {
                }
            }

            base.Write(dos);
        }

        public void WriteToOutputStream(byte[] data, int off, int len)
        {
            if (outputStream != null)
            {
                outputStream.write(data, off, len);
            }
        }
        public override void Init()
        {
            base.Init();
            fetchedRowCount = 0;
            isComplete = false;
            hasData = false;
            outputStream = null;
        }
        public override bool IsContainData()
        {
            // Returns once the first row arrives or the set completes. A set completed with zero
            // rows returns false.
            while (true)
            {
                if (isComplete || hasData)
                    break;
                if (xILQ == true)
                {
                    throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                }
                try
                {
                    System.Threading.Thread.Sleep(20);
                }
                catch (System.Exception)
                {
                }
            }//while(true)
            return hasData;
        }

        /// <summary>
        /// Inserted rows are never past the end. Other rows are judged by their real index.
        /// </summary>
        public override bool eof(int currentRowIndex)
        {
            if (xBLQ != null && xBLQ.containsKey(currentRowIndex))
                return false;

            int lRealRowIndex = conv(currentRowIndex);

            // Example: with 5 rows fetched and the set incomplete, real index 5 returns false at
            // once. Index 6 waits until a sixth row arrives (false) or completion with xPKQ = 5
            // (true).
            if (isComplete == false)
            {
                if (lRealRowIndex <= fetchedRowCount)
                    return false;
                else
                {
                    while (true)
                    {
                        if (lRealRowIndex <= fetchedRowCount)
                            return false;
                        if (isComplete)
                            return lRealRowIndex > xPKQ;
                        if (xILQ)
                            throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                        try
                        {
                            System.Threading.Thread.Sleep(20);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
            return lRealRowIndex > xPKQ;
        }

        /// <summary>
        /// If the row is inserted and another inserted entry follows, it is not last. Otherwise the
        /// check moves to the next index and asks whether that real row is at or beyond the end.
        /// </summary>
        public override bool IsLastRow(int currentRowIndex)
        {
            int lRealRowIndex = currentRowIndex;
            if (xBLQ != null && xBLQ.containsKey(currentRowIndex))
            {
                OZTreeMap<int, InsertedRow>.Entry lEntry = xBLQ.findFirstKeyAfter(currentRowIndex);
                if (xBLQ.nextEntry(lEntry) != null)
                    return false;
                ++lRealRowIndex;
            }
            int lRealRowIndex_second = conv(lRealRowIndex);

            if (isComplete == false)
            {
                // Uses a strict comparison, unlike eof. Example: with 5 rows fetched, index 5
                // cannot be called last until a sixth row arrives (false) or completion with xPKQ
                // = 5 makes it true.
                if (lRealRowIndex_second < fetchedRowCount)
                    return false;
                else
                {
                    while (true)
                    {
                        if (lRealRowIndex_second < fetchedRowCount)
                            return false;
                        if (isComplete)
                            return lRealRowIndex_second >= xPKQ;
                        if (xILQ)
                            throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                        try
                        {
                            System.Threading.Thread.Sleep(20);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
            return lRealRowIndex_second >= xPKQ;
        }

        /// <summary>
        /// Rejects rows of 0 or below and rows past the end. It fills fields only when an array is
        /// given, so a null array just tests reachability.
        /// </summary>
        public override bool trymove(int row, OZList<DataValue> pDataFieldsArray)
        {
            if (row <= 0)
                return false;
            if (eof(row))
                return false;

            if (pDataFieldsArray != null)
                readValue(row, pDataFieldsArray);

            return true;
        }

        /// <summary>
        /// Same waiting pattern as eof but returns true when the real row exists, and false for
        /// indices of 0 or below without waiting.
        /// </summary>
        public override bool check_acess_row(int nRealIndex)
        {
            if (nRealIndex <= 0)
                return false;
            if (isComplete == false)
            {
                if (nRealIndex <= fetchedRowCount)
                    return true;
                else
                {
                    while (true)
                    {
                        if (nRealIndex <= fetchedRowCount)
                            return true;
                        if (isComplete)
                            return nRealIndex <= xPKQ;
                        if (xILQ)
                            throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                        try
                        {
                            System.Threading.Thread.Sleep(20);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
            }
            return nRealIndex <= xPKQ;
        }

        public override int getRealRowCount()
        {
            // Blocks until complete, then returns the final count held in xPKQ.
            while (isComplete != true)
            {
                if (xILQ == true)
                {
                    throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                }
                try
                {
                    System.Threading.Thread.Sleep(10);
                }
                catch (System.Exception)
                {
                }
            }

            return xPKQ;
        }

        public override int getRealFetchedRowCount()
        {
            // -1 signals that the count is final. Callers then use getRealRowCount.
            if (isComplete)
            {
                return -1;
            }
            return fetchedRowCount;
        }
        /// <summary>
        /// Data read in full from a stream counts as complete at once. The counters are taken from
        /// xPKQ as left by base.Read.
        /// </summary>
        public override void Read(common.io.CJDataInputStream dis, int protocolType)
        {
            base.Read(dis, protocolType);
            fetchedRowCount = xPKQ;
            isComplete = true;
            hasData = xPKQ > 0;
        }
    }
}
