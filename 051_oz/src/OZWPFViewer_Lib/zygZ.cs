/*
 * Reads report rows recorded in xFLQ and waits for them by polling, using the list size as the
 * fetched count and xPKQ as the known total, where -1 means the total is not known yet. Xdsq
 * returning true turns any wait into a DataFetchException. Row values are filled by the same
 * three-step lookup as in FetchingDataSet: inserted rows, then grouped rows, then the stored
 * record read through xtLQ.
 */
using System;
namespace OZWPFViewer_Lib
{
    class zygZ : ReportDataSet
    {
        public zygZ()
            : base()
        {
        }
        /// <summary>
        /// Tries an inserted row by display index first, then a grouped row by real index using
        /// only its first entry, and otherwise reads the stored record.
        /// </summary>
        private void readValue(int currentRowIndex, OZList<DataValue> pDataFieldsArray)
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

            int nRealIndex = conv(currentRowIndex);

            if (xCLQ != null && xCLQ.containsKey(nRealIndex))
            {
                OZList<OZList<DataValue>> lGroupsArray = xCLQ.get(nRealIndex);

                OZList<DataValue> lDataFields = pDataFieldsArray;

                int lCount = lDataFields.GetCount();

                for (int lIterator = 0; lIterator < lCount; ++lIterator)
                {
                    HCField lDataField = (HCField)lDataFields.GetAt(lIterator);
                    DataValue lData = lGroupsArray.get(0).get(lIterator);

                    if (lData.isNull())
                        lDataField.setNull(true);
                    else
                        lDataField.readString(lData.getString());
                }
                return;
            }

            readValueByRealIndex(nRealIndex, pDataFieldsArray);
        }

        /// <summary>
        /// Unlike FetchingDataSet, this does no waiting or range check first. It assumes trymove or
        /// check_acess_row has already confirmed the row, with nRealIndex 1-based.
        /// </summary>
        public void readValueByRealIndex(int nRealIndex, OZList<DataValue> dataFields)
        {
            int lDataFieldCount = dataFields.GetCount();
            PGPosition lRecordRegion = this.xFLQ.get(nRealIndex - 1);

            try
            {
                while (true)
                {
                    if (Xdsq())
                    {
                        throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                    }

                    int lReaderPosition = lRecordRegion.X1tq();
                    int lReaderLength = lRecordRegion.GetLength();

                    // Unknown regions, shown as negative position or length, are polled every 50
                    // ms.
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

                    // With no reader the method returns and leaves the fields as they were.
                    if (xtLQ == null)
                    {
                        return;
                    }

                    // A failed SetPos is retried after 8 ms. Fields are read in list order once it
                    // succeeds.
                    bool bresult = xtLQ.SetPos(lReaderPosition, lReaderLength);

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

                for (int i = 0; i < lDataFieldCount; ++i)
                {
                    HCField lDataField = (HCField)dataFields.GetAt(i);
                    lDataField.readValue(xtLQ);
                }
            }
            catch (common.io.CJIOException e)
            {
                string strErr = e.GetErrorMessageSuper();
                throw new DataFetchException(strErr);
            }
        }

        public override bool eof(int currentRowIndex)
        {
            if (xBLQ != null && xBLQ.containsKey(currentRowIndex))
                return false;

            int lRealRowIndex = conv(currentRowIndex);

            // Waits until enough rows are listed or a known total shows the row can never arrive.
            // Example: with 3 rows and xPKQ = -1, real index 4 waits; once xPKQ becomes 3 the loop
            // ends and index 4 is past the end (true).
            while (true)
            {
                int lFetchedRows = xFLQ.size();

                if (lFetchedRows >= lRealRowIndex || (xPKQ != -1 && xPKQ < lRealRowIndex))
                    break;

                if (Xdsq())
                {
                    throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                }

                try
                {
                    System.Threading.Thread.Sleep(50);
                }
                catch (System.Exception e)
                {
                    // An interrupted sleep is logged and the wait goes on.
                    ViewerException.printStackTrace_Debug(e);
                }
            }//while (true)

            // Past the end also covers real indices of 0 or below.
            if ((lRealRowIndex <= xFLQ.size()) && (lRealRowIndex > 0))
                return false;
            return true;
        }

        public override bool IsLastRow(int currentRowIndex)
        {
            int lRealRowIndex = currentRowIndex;
            // An inserted row followed by another inserted entry is not last. Otherwise the check
            // moves to the next index.
            if (xBLQ != null && xBLQ.containsKey(currentRowIndex))
            {
                OZTreeMap<int, InsertedRow>.Entry lEntry = xBLQ.findFirstKeyAfter(currentRowIndex);
                if (xBLQ.nextEntry(lEntry) != null)
                    return false;
                ++lRealRowIndex;
            }
            int lRealRowIndex_second = conv(lRealRowIndex);

            while (true)
            {
                int lFetchedRows = xFLQ.size();

                if (lFetchedRows >= lRealRowIndex_second || (xPKQ != -1 && xPKQ < lRealRowIndex_second))
                    break;

                if (Xdsq())
                {
                    throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                }
                try
                {
                    System.Threading.Thread.Sleep(50);
                }
                catch (System.Exception e)
                {
                    ViewerException.printStackTrace_Debug(e);
                }
            }//while (true)

            // Compares against the rows listed so far, not the final total. With 5 rows listed,
            // index 5 returns true and index 4 returns false.
            if (lRealRowIndex_second >= xFLQ.size())
                return true;
            return false;
        }

        /// <summary>
        /// Rejects rows of 0 or below and rows past the end, and fills fields only when an array is
        /// given.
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
        /// Returns false at once for indices of 0 or below. Otherwise it waits like eof and then
        /// confirms the index lies in 1..xFLQ.size().
        /// </summary>
        public override bool check_acess_row(int nRealIndex)
        {
            if (nRealIndex <= 0)
                return false;
            while (true)
            {
                int lFetchedRows = xFLQ.size();

                if (lFetchedRows >= nRealIndex || (xPKQ != -1 && xPKQ < nRealIndex))
                    break;

                if (Xdsq())
                {
                    throw new DataFetchException(xJLQ.GetErrorMessageSuper());
                }

                try
                {
                    System.Threading.Thread.Sleep(50);
                }
                catch (System.Exception e)
                {
                    ViewerException.printStackTrace_Debug(e);
                }
            }//while (true)

            if (nRealIndex > xFLQ.size() || nRealIndex <= 0)
                return false;
            return true;
        }
    }
}
