// The engine's data sets derive from this class; its bind, null-data, data and script errors
// are the engine's OZDataBindException, OZNullFieldException, OZReportException and OZScriptException.
using System;
using System.Text;
using OZBindException = OZNullFieldException;
using OZDataException = OZReportException;

/// <summary>
/// Base data source for report data sets. It holds the names, settings and calculated-field list of
/// a data set, and gives empty or no-op answers for the cursor and field accessors that subclasses
/// replace. On top of those virtual accessors it builds whole-set aggregates: sum, sum with count,
/// max with min, frequency and count. Each aggregate locks one data set index, rewinds with first,
/// walks the rows with nextRow and filters them by a condition field and a distinct field, keeping
/// the seen values in the shared distinctValues map. Calculated fields are evaluated by moving data
/// set 0 to the row and running a script, and sorting reorders an array of row numbers rather than
/// the rows.
/// </summary>
internal class DS : IReportDataSource
{
    protected const int BlockSize = (50);
    /// <summary>
    /// Sort keys pack three fields into one int: bits 24 to 31 hold the data type, bits 20 to 23
    /// the direction and bits 0 to 7 the column, so only columns 0 to 255 can be named. For example
    /// 0x02100003 decodes to type 2 (string), direction 1 and column 3; any non-zero direction
    /// counts as ascending.
    /// </summary>
    private const int SortDataTypeMask = unchecked((int)0xFF000000);
    private const int SortColumnMask = 0xFF;
    private const int SortOrderingMask = 0xF00000;
    /// <summary>
    /// Type codes as they appear after the shift by 24; the sort methods compare the decoded type
    /// against these three values.
    /// </summary>
    private const int SortTypeString = 2;
    private const int SortTypeNumeric = 4;
    private const int SortTypeList = 8;
    public OZReportTemplate ReportTemplate;
    /// <summary>
    /// Copied from the template at construction and exposed through getIgnoreNullData and
    /// setIgnoreNullData; nothing else in this class reads it.
    /// </summary>
    protected bool ignoreNullData;
    /// <summary>
    /// The master names start as empty strings and change through setMasterName, setMasterODIName
    /// or the x83Q and x93Q properties.
    /// </summary>
    protected string masterName;
    protected string masterODIName;
    protected string dataSetName;
    protected string odiName;
    /// <summary>
    /// Null until setCalFields is called; getFormCalFieldCount treats null as zero fields.
    /// </summary>
    protected OZList<DataValue> calFields;
    /// <summary>
    /// The same flag is reached through this public field, the xc4Q property and
    /// IsInvalidCursor/SetInvalidCursor.
    /// </summary>
    public bool InvalidCursor = false;
    /// <summary>
    /// One formatter per instance, also reachable as sdfConvert; assigning either name replaces the
    /// other.
    /// </summary>
    protected DateFormatter dataSourceInfo = new DateFormatter();
    /// <summary>
    /// Seen values of the distinct field during aggregate scans, keyed by the field's string form;
    /// the stored int is not read here. Only clearDistinctValues empties it. The short overloads of
    /// getTotalSum, getTotalAvg, getTotalMaxMin and getTotalFreq call it, so several long-form
    /// calls in a row keep filtering against values seen earlier.
    /// </summary>
    protected JavaMap<string, int> distinctValues = new JavaMap<string, int>();
    /// <summary>
    /// Directory for image files written by byteToURL; it is empty when the template gives no base
    /// directory, which sends byteToURL to its in-memory route.
    /// </summary>
    protected string tempDirPath;
    /// <summary>
    /// Starts at -1 and is read and written through getLastRowIndex, setLastRowIndex and xg4Q; no
    /// other code here uses it.
    /// </summary>
    protected int lastRowIndex;

    /// <summary>
    /// The engine's data sets read the data set name and the date formatter under these names.
    /// </summary>
    protected string dataSourceName
    {
        // dataSourceName and xHLQ both read and write dataSetName, the same field that
        // getDataSourceName returns.
        get { return dataSetName; }
        set { dataSetName = value; }
    }

    protected DateFormatter sdfConvert
    {
        get { return dataSourceInfo; }
        set { dataSourceInfo = value; }
    }

    /// <summary>
    /// The data set classes built on this one read the template, the master names, the ODI name,
    /// the calculated fields, the cursor flag and the last row under these names.
    /// </summary>
    public OZReportTemplate x63Q
    {
        get { return ReportTemplate; }
        set { ReportTemplate = value; }
    }

    public string x83Q
    {
        get { return masterName; }
        set { masterName = value; }
    }

    public string x93Q
    {
        get { return masterODIName; }
        set { masterODIName = value; }
    }

    public string xHLQ
    {
        get { return dataSetName; }
        set { dataSetName = value; }
    }

    public string xa4Q
    {
        get { return odiName; }
        set { odiName = value; }
    }

    public OZList<DataValue> xb4Q
    {
        get { return calFields; }
        set { calFields = value; }
    }

    public bool xc4Q
    {
        get { return InvalidCursor; }
        set { InvalidCursor = value; }
    }

    public int xg4Q
    {
        get { return lastRowIndex; }
        set { lastRowIndex = value; }
    }

    /// <summary>
    /// Copies the names and the null-data setting, then derives the temporary directory for image
    /// files from the template.
    /// </summary>
    public DS(OZReportTemplate pReportTemplate, string odi, string dataSet)
    {


        this.ReportTemplate = pReportTemplate;
        this.masterName = "";
        this.masterODIName = "";
        this.dataSetName = dataSet;
        this.odiName = odi;
        this.InvalidCursor = false;
        // The setting is copied once, so later changes on the template do not reach this data set.
        this.ignoreNullData = pReportTemplate.getIgnoreNullData();
        this.calFields = null;

        // The template field is set back to null once its settings are read; the steps below use
        // the pReportTemplate parameter instead.
        this.ReportTemplate = null;
        // The path is the template's XmFq() value with "\oz" appended, so a base of C:\tmp gives
        // C:\tmp\oz.
        this.tempDirPath = pReportTemplate.XmFq() + "\\oz";
        // Only a non-empty base creates the directory. With an empty base the path becomes empty,
        // and byteToURL then keeps images in memory instead of writing files.
        if (JavaStringMethods.length(pReportTemplate.XmFq()) > 0)
        {
            FileUtil.CreateFullPath(this.tempDirPath);
        }
        else
        {
            this.tempDirPath = "";
        }


        this.lastRowIndex = -1;
    }
    /// <summary>
    /// The defaults here behave like an empty data set: no rows, no fields, null strings and zero
    /// indexes. The aggregates and sorts below reach rows only through these virtual members, so a
    /// subclass must override them to give those methods any data.
    /// </summary>
    public virtual void first(int gds)
    {
        return;
    }
    public virtual String getFieldName(int index)
    {
        return null;
    }
    /// <summary>
    /// The base answer for a number is NaN rather than zero.
    /// </summary>
    public virtual double getForcedDouble(int gds, int index)
    {
        return Double.NaN;
    }
    public virtual decimal? getForcedDecimal(int gds, int index)
    {
        return null;
    }
    public virtual String getString(int gds, int index)
    {
        return null;
    }

    /// <summary>
    /// With _nextRow false and _EOF true, every aggregate run on the base class scans nothing and
    /// returns its starting value.
    /// </summary>
    public virtual bool _nextRow(int gds)
    {
        return false;
    }
    public virtual bool _previousRow(int gds)
    {
        return false;
    }
    /// <summary>
    /// The two-argument form passes false for bChekcIndex and, unless it is overridden itself, ends
    /// in the three-argument form.
    /// </summary>
    public virtual int _setRowIndex(int gds, int idx)
    {
        return _setRowIndex(gds, idx, false);
    }
    public virtual int _setRowIndex(int gds, int idx, bool bChekcIndex)
    {
        return 0;
    }
    public virtual int _getCurrentRow(int gds)
    {
        return 0;
    }
    public virtual bool _IsValidRowIndex(int gds, int idx)
    {
        return false;
    }
    public virtual int getTotalRowCount(int gds)
    {
        return 0;
    }
    public virtual int getFetchedRowCount(int gds)
    {
        return 0;
    }
    public virtual int getFieldType(int index)
    {
        return 0;
    }
    public virtual int getFieldType(String fieldName)
    {
        return 0;
    }
    public virtual void updateFields()
    {
        return;
    }
    public virtual int getFieldCount()
    {
        return 0;
    }
    public virtual bool IsInvalidCursor()
    {
        return InvalidCursor;
    }
    public virtual void SetInvalidCursor(bool b)
    {
        InvalidCursor = b;
    }
    public virtual int getFieldIndex(String colName)
    {
        return 0;
    }
    /// <summary>
    /// The base class reports -1 for any date.
    /// </summary>
    public virtual long getDate(int gds, int index)
    {
        return -1;
    }
    public virtual bool isFormCalField(int nIndex)
    {
        return false;
    }
    public virtual bool isFieldNull(int gds, String fName)
    {
        return false;
    }
    public virtual bool AddRow(bool bIgnoreType, OZList<DataValue> pArray)
    {
        return false;
    }
    public virtual bool InsertRow(bool bIgnoreType, int nIndex, OZList<DataValue> pArray)
    {
        return false;
    }
    public virtual int DeleteRow(bool bIgnoreType, int nIndex)
    {
        return 0;
    }
    public virtual bool UpdateValueByIndex(bool bIgnoreType, int nIndex, int nCol, DataValue strValue)
    {
        return false;
    }
    public virtual bool RollBack()
    {
        return false;
    }

    public virtual bool _EOF(int gds)
    {
        return true;
    }

    public virtual int GetLeafGDS(int gds)
    {
        return gds;
    }
    /// <summary>
    /// Reads the time zone from the template field, which the constructor leaves null; the template
    /// must be set through ReportTemplate or x63Q before this is called.
    /// </summary>
    public oz.client.util.TimeZone getTimeZone()
    {
        return this.ReportTemplate.xUzbQ;
    }

    public virtual String getDataSourceName()
    {
        return dataSetName;
    }
    public String getODIName()
    {
        return odiName;
    }
    public bool getIgnoreNullData()
    {
        return this.ignoreNullData;
    }
    public void setIgnoreNullData(bool v)
    {
        this.ignoreNullData = v;
    }
    /// <summary>
    /// Zero when no calculated-field list has been set.
    /// </summary>
    public int getFormCalFieldCount()
    {
        if (this.calFields != null)
        {
            return this.calFields.GetCount();
        }
        return 0;
    }

    /// <summary>
    /// Turns raw image bytes into a string reference: either an in-memory entry "#n;length" or a
    /// file URL for a temporary file named after a viewer-wide counter. The whole method runs under
    /// a lock on this instance.
    /// </summary>
    protected String byteToURL(byte[] fis)
    {
        String dirName;
        String fileName;
        String ext;
        java.io.OutputStream fos;

        lock (this)
        {
            // In server API mode, or when there is no temporary directory, the bytes go into the
            // map on the template's X9kbq() object instead of to disk. That map is locked while
            // its counter is read and advanced.
            if (oz.api.OZReportAPI.isServerAPI() || JavaStringMethods.length(this.tempDirPath) == 0)
            {
                lock (this.ReportTemplate.X9kbq().xilbQ)
                {
                    // Example: with xllbQ at 7 and 1024 bytes, the reference is "#7;1024", the
                    // bytes are stored under zyuZ.valueOf of 7, and xllbQ becomes 8.
                    String URLString = "#" + this.ReportTemplate.X9kbq().xllbQ + ";" + fis.Length;
                    this.ReportTemplate.X9kbq().xilbQ.put(zyuZ.valueOf((object)this.ReportTemplate.X9kbq().xllbQ), fis);
                    this.ReportTemplate.X9kbq().xllbQ++;
                    return URLString;
                }
            }

            ext = "";
            // Picks an extension from the leading bytes: "GIF" gives .gif, "BM" gives .bmp and
            // 0xFF 0xD8 gives .jpg. Anything else gets no extension.
            if (zyuZ.strncmp(fis, "GIF", 3) == 0)
                ext = ".gif";
            else if (zyuZ.strncmp(fis, "BM", 2) == 0)
                ext = ".bmp";
            else if ((fis[0] & 0xff) == 0xff && (fis[1] & 0xff) == 0xd8)
                ext = ".jpg";

            fos = null;
            try
            {
                // Empty input writes nothing and returns an empty string.
                if (fis == null || fis.Length == 0)
                {
                    fis = null;

                    return "";
                }

                dirName = this.tempDirPath + "/";
                // The file name is the current value of the counter on ViewerContext.XkSbq(). It
                // is not advanced here, so the URL built below names the same file.
                fileName = ViewerContext.XkSbq().xEedQ.ToString();
                dirName = dirName + fileName + ext;

                fos = new common.io.file.OZFileOutputStream(dirName);
                fos.write(fis);
            }
            catch (java.io.IOException)
            {
                // On an I/O error the failure is traced and an empty string returned, and the
                // counter is left unchanged.
                zyuZ.trace("error in temporary saving of DB image file");

                return "";
            }
            finally
            {
                // Any stream that was opened is closed whether or not the write succeeded; errors
                // from close are ignored.
                if (fos != null)
                {
                    try
                    {
                        fos.close();
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            dirName = "file://" + this.tempDirPath + "/";

            fileName = ViewerContext.XkSbq().xEedQ.ToString();

            dirName = dirName + fileName + ext;

            // The counter advances only after both reads of it, so the written file and the
            // returned URL agree; moving this line earlier would make them differ.
            ViewerContext.XkSbq().xEedQ++;

            return dirName;
        }
    }
    /// <summary>
    /// Resets the seen-value filter used by the aggregates.
    /// </summary>
    public void clearDistinctValues()
    {
        distinctValues.clear();
    }
    /// <summary>
    /// Starts a fresh distinct filter and runs the strict scan (bIgnoreError false).
    /// </summary>
    public virtual double getTotalSum(int gds, int myField_idx, int distinctField, int conditionField)
    {
        clearDistinctValues();
        return getTotalSum(gds, myField_idx, distinctField, conditionField, false);
    }
    /// <summary>
    /// Sums a numeric field over the rows of gds that pass the filters. A row counts only when
    /// conditionField is negative or its value reads as true through getForcedBool. When
    /// distinctField is non-negative, only the first row with each string value of that field
    /// counts. Example: rows (a, 1), (a, 2), (b, 3) with the first column distinct give 1 + 3 = 4.
    /// </summary>
    public virtual double getTotalSum(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
    {
        // The DataSetLock is taken before the cursor moves, and its Xbxq call sits in finally, so
        // it runs on return and on throw alike.
        DataSetLock gdsLock = new DataSetLock(this, gds);
        try
        {
            double sum = 0.00;
            int nRow = 0;
            // Rows are read only after a successful nextRow, so each scan starts from whatever
            // position first(gds) leaves.
            first(gds);
            String value;
            // With bIgnoreError, any exception on a row, including one from reading the value,
            // drops that row and the scan goes on, so no error from a row's values reaches the
            // caller.
            if (bIgnoreError)
            {
                while (nextRow(gds))
                {
                    try
                    {
                        // The condition is tested before the distinct check, so a row that fails
                        // the condition does not record its distinct value, and a later row with
                        // the same value can still count.
                        if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                        if (distinctField >= 0)
                        {
                            value = getString(gds, distinctField);
                            if (distinctValues.containsKey(value)) continue;
                            distinctValues.put(value, nRow);
                        }
                        sum += getForcedDouble(gds, myField_idx);
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            else
            {
                // In strict mode, failures in the condition or distinct checks still just skip the
                // row, but an exception from reading the value leaves the loop.
                try
                {
                    while (nextRow(gds))
                    {
                        try
                        {
                            if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                            if (distinctField >= 0)
                            {
                                value = getString(gds, distinctField);
                                if (distinctValues.containsKey(value)) continue;
                                distinctValues.put(value, nRow);
                            }
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                        // This read sits outside the inner try, so its exceptions reach the
                        // handlers below.
                        sum += getForcedDouble(gds, myField_idx);
                    }
                }
                catch (OZBindException e)
                {

                    // An OZBindException is rethrown as OZDataBindException carrying the data set
                    // name and the value field's name.
                    throw new OZDataBindException("IOZDataSource: OZBindException", dataSetName, getFieldName(myField_idx));
                }
                catch (OZDataBindException e)
                {
                    // Bind and data exceptions pass through unchanged, and any other exception
                    // type is not caught here.
                    throw e;
                }
                catch (OZDataException e)
                {
                    throw e;
                }
            }
            // With no counted rows the result is 0.
            return sum;
        }
        finally
        {
            gdsLock.Xbxq();
        }
    }
    /// <summary>
    /// Decimal form of the sum, with the same filters and error modes. It has no short overload
    /// here, so the caller decides when to clear distinctValues.
    /// </summary>
    public virtual decimal? getTotalSum_decimal(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
    {
        DataSetLock gdsLock = new DataSetLock(this, gds);
        try
        {
            // The sum is a nullable decimal. The lifted + makes it null as soon as
            // getForcedDecimal returns null, and it stays null for the rest of the scan.
            decimal? sum = new decimal(0);
            int nRow = 0;
            first(gds);
            String value;
            if (bIgnoreError)
            {
                while (nextRow(gds))
                {
                    try
                    {
                        if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                        if (distinctField >= 0)
                        {
                            value = getString(gds, distinctField);
                            if (distinctValues.containsKey(value)) continue;
                            distinctValues.put(value, nRow);
                        }
                        sum = sum + getForcedDecimal(gds, myField_idx);
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            else
            {
                try
                {
                    while (nextRow(gds))
                    {
                        try
                        {
                            if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                            if (distinctField >= 0)
                            {
                                value = getString(gds, distinctField);
                                if (distinctValues.containsKey(value)) continue;
                                distinctValues.put(value, nRow);
                            }
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                        sum = sum + getForcedDecimal(gds, myField_idx);
                    }
                }
                catch (OZBindException e)
                {

                    throw new OZDataBindException("IOZDataSource: OZBindException", dataSetName, getFieldName(myField_idx));
                }
                catch (OZDataBindException e)
                {
                    throw e;
                }
                catch (OZDataException e)
                {
                    throw e;
                }
            }
            return sum;
        }
        finally
        {
            gdsLock.Xbxq();
        }
    }
    /// <summary>
    /// Fresh distinct filter plus strict scan, as for getTotalSum.
    /// </summary>
    public virtual zWuZ getTotalAvg(int gds, int myField_idx, int distinctField, int conditionField)
    {
        clearDistinctValues();
        return getTotalAvg(gds, myField_idx, distinctField, conditionField, false);
    }
    /// <summary>
    /// Returns the sum and the number of counted rows rather than their quotient, leaving the
    /// division to the caller: values 2, 4 and 6 give [12, 3]. With no counted rows both entries
    /// are 0.
    /// </summary>
    public virtual zWuZ getTotalAvg(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
    {
        DataSetLock gdsLock = new DataSetLock(this, gds);
        try
        {
            double sum = 0.00d, cnt = 0.00d;
            int nRow = 0;
            first(gds);
            String value;
            if (bIgnoreError)
            {
                while (nextRow(gds))
                {
                    try
                    {
                        if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                        if (distinctField >= 0)
                        {
                            value = getString(gds, distinctField);
                            if (distinctValues.containsKey(value)) continue;
                            distinctValues.put(value, nRow);
                        }
                        sum += getForcedDouble(gds, myField_idx);
                        // cnt rises only after the value has been read, so in tolerant mode a row
                        // whose read throws is left out of both totals.
                        ++cnt;
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            else
            {
                try
                {
                    while (nextRow(gds))
                    {
                        try
                        {
                            if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                            if (distinctField >= 0)
                            {
                                value = getString(gds, distinctField);
                                if (distinctValues.containsKey(value)) continue;
                                distinctValues.put(value, nRow);
                            }
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                        sum += getForcedDouble(gds, myField_idx);
                        ++cnt;
                    }
                }
                catch (OZBindException e)
                {
                    throw new OZDataBindException("IOZDataSource: OZBindException", dataSetName, getFieldName(myField_idx));
                }
                catch (OZDataBindException e)
                {
                    throw e;
                }
                catch (OZDataException e)
                {
                    throw e;
                }
            }
            // Index 0 holds the sum and index 1 the count.
            var result = new zWuZ();
            result.SetCount(2);
            result.SetAt(0, sum);
            result.SetAt(1, cnt);
            return result;
        }
        finally
        {
            gdsLock.Xbxq();
        }
    }
    /// <summary>
    /// Decimal counterpart of getTotalAvg, with the count also held as a decimal. A null value
    /// makes the sum null while the count keeps rising.
    /// </summary>
    public virtual OZList<decimal?> getTotalAvg_decimal(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
    {
        DataSetLock gdsLock = new DataSetLock(this, gds);
        try
        {
            decimal? sum = new decimal(0), cnt = new decimal(0);
            int nRow = 0;
            first(gds);
            String value;
            if (bIgnoreError)
            {
                while (nextRow(gds))
                {
                    try
                    {
                        if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                        if (distinctField >= 0)
                        {
                            value = getString(gds, distinctField);
                            if (distinctValues.containsKey(value)) continue;
                            distinctValues.put(value, nRow);
                        }
                        sum = sum + getForcedDecimal(gds, myField_idx);
                        cnt = (cnt + 1);
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            else
            {
                try
                {
                    while (nextRow(gds))
                    {
                        try
                        {
                            if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                            if (distinctField >= 0)
                            {
                                value = getString(gds, distinctField);
                                if (distinctValues.containsKey(value)) continue;
                                distinctValues.put(value, nRow);
                            }
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                        sum = sum + getForcedDecimal(gds, myField_idx);
                        cnt = (cnt + 1);
                    }
                }
                catch (OZBindException e)
                {
                    throw new OZDataBindException("IOZDataSource: OZBindException", dataSetName, getFieldName(myField_idx));
                }
                catch (OZDataBindException e)
                {
                    throw e;
                }
                catch (OZDataException e)
                {
                    throw e;
                }
            }
            OZList<decimal?> result = new OZList<decimal?>();
            result.SetCount(2);
            result.SetAt(0, sum);
            result.SetAt(1, cnt);
            return result;
        }
        finally
        {
            gdsLock.Xbxq();
        }
    }
    /// <summary>
    /// Fresh distinct filter plus strict scan, as for getTotalSum.
    /// </summary>
    public virtual zWuZ getTotalMaxMin(int gds, int myField_idx, int distinctField, int conditionField)
    {
        clearDistinctValues();
        return getTotalMaxMin(gds, myField_idx, distinctField, conditionField, false);
    }
    /// <summary>
    /// Finds the largest and smallest values of the field among the counted rows; index 0 holds the
    /// maximum and index 1 the minimum.
    /// </summary>
    public virtual zWuZ getTotalMaxMin(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
    {
        DataSetLock gdsLock = new DataSetLock(this, gds);
        try
        {
            var result = new zWuZ();
            result.SetCount(2);
            double val;
            int nRow = 0;
            first(gds);
            double cur_max, cur_min;
            // A scan with no counted rows returns [Double.MinValue, Double.MaxValue] unchanged, so
            // the maximum then lies below the minimum.
            result.SetAt(0, Double.MinValue);
            result.SetAt(1, Double.MaxValue);
            String value;
            cur_max = Double.MinValue;
            cur_min = Double.MaxValue;
            if (bIgnoreError)
            {
                while (nextRow(gds))
                {
                    try
                    {
                        if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                        if (distinctField >= 0)
                        {
                            value = getString(gds, distinctField);
                            if (distinctValues.containsKey(value)) continue;
                            distinctValues.put(value, nRow);
                        }
                        val = getForcedDouble(gds, myField_idx);
                        // Each value is folded into both bounds through zyuZ.__max and zyuZ.__min;
                        // for example, values 3, -1 and 7 end as [7, -1].
                        cur_max = zyuZ.__max(cur_max, val);
                        cur_min = zyuZ.__min(cur_min, val);
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            else
            {
                try
                {
                    while (nextRow(gds))
                    {
                        try
                        {
                            if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                            if (distinctField >= 0)
                            {
                                value = getString(gds, distinctField);
                                if (distinctValues.containsKey(value)) continue;
                                distinctValues.put(value, nRow);
                            }
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                        val = getForcedDouble(gds, myField_idx);
                        cur_max = zyuZ.__max(cur_max, val);
                        cur_min = zyuZ.__min(cur_min, val);
                    }
                }
                catch (OZBindException e)
                {
                    throw new OZDataBindException("IOZDataSource: OZBindException", dataSetName, getFieldName(myField_idx));
                }
                catch (OZDataBindException e)
                {
                    throw e;
                }
                catch (OZDataException e)
                {
                    throw e;
                }
            }

            result.SetAt(0, cur_max);
            result.SetAt(1, cur_min);
            return result;
        }
        finally
        {
            gdsLock.Xbxq();
        }
    }
    /// <summary>
    /// Decimal counterpart of getTotalMaxMin, with the same empty-scan behaviour.
    /// </summary>
    public virtual OZList<decimal?> getTotalMaxMin_decimal(int gds, int myField_idx, int distinctField, int conditionField, bool bIgnoreError)
    {
        DataSetLock gdsLock = new DataSetLock(this, gds);
        try
        {
            OZList<decimal?> result = new OZList<decimal?>();
            result.SetCount(2);
            decimal? val;
            int nRow = 0;
            first(gds);
            decimal? cur_max, cur_min;
            // decimal(-1, -1, -1, sign, 0) sets all 96 mantissa bits with scale 0, which gives
            // decimal.MinValue for the negative sign and decimal.MaxValue for the positive one.
            result.SetAt(0, (new decimal(-1, -1, -1, true, (byte)0)));
            result.SetAt(1, (new decimal(-1, -1, -1, false, (byte)0)));
            String value;
            cur_max = (new decimal(-1, -1, -1, true, (byte)0));
            cur_min = (new decimal(-1, -1, -1, false, (byte)0));
            if (bIgnoreError)
            {
                while (nextRow(gds))
                {
                    try
                    {
                        if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                        if (distinctField >= 0)
                        {
                            value = getString(gds, distinctField);
                            if (distinctValues.containsKey(value)) continue;
                            distinctValues.put(value, nRow);
                        }
                        val = getForcedDecimal(gds, myField_idx);
                        cur_max = zyuZ.__max(cur_max, val);
                        cur_min = zyuZ.__min(cur_min, val);
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            else
            {
                try
                {
                    while (nextRow(gds))
                    {
                        try
                        {
                            if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                            if (distinctField >= 0)
                            {
                                value = getString(gds, distinctField);
                                if (distinctValues.containsKey(value)) continue;
                                distinctValues.put(value, nRow);
                            }
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                        val = getForcedDecimal(gds, myField_idx);
                        cur_max = zyuZ.__max(cur_max, val);
                        cur_min = zyuZ.__min(cur_min, val);
                    }
                }
                catch (OZBindException e)
                {
                    throw new OZDataBindException("IOZDataSource: OZBindException", dataSetName, getFieldName(myField_idx));
                }
                catch (OZDataBindException e)
                {
                    throw e;
                }
                catch (OZDataException e)
                {
                    throw e;
                }
            }
            result.SetAt(0, cur_max);
            result.SetAt(1, cur_min);
            return result;
        }
        finally
        {
            gdsLock.Xbxq();
        }
    }
    /// <summary>
    /// Fresh distinct filter plus strict scan, as for getTotalSum.
    /// </summary>
    public virtual int getTotalFreq(int gds, int myField_idx, int distinctField, int conditionField, String target)
    {
        clearDistinctValues();
        return getTotalFreq(gds, myField_idx, distinctField, conditionField, target, false);
    }
    /// <summary>
    /// Counts the rows that pass the filters and whose value, read as a string, equals target
    /// through JavaStringMethods.equals. Target "Y" over Y, N, Y gives 2. No conversion takes
    /// place, so "1" and "1.0" are different values.
    /// </summary>
    public virtual int getTotalFreq(int gds, int myField_idx, int distinctField, int conditionField, String target, bool bIgnoreError)
    {
        DataSetLock gdsLock = new DataSetLock(this, gds);
        try
        {
            int sum = 0;
            int nRow = 0;
            first(gds);
            String value;
            if (bIgnoreError)
            {
                while (nextRow(gds))
                {
                    try
                    {
                        if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                        if (distinctField >= 0)
                        {
                            value = getString(gds, distinctField);
                            if (distinctValues.containsKey(value)) continue;
                            distinctValues.put(value, nRow);
                        }
                        if (JavaStringMethods.equals(target, getString(gds, myField_idx))) sum++;
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            else
            {
                try
                {
                    while (nextRow(gds))
                    {
                        try
                        {
                            if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                            if (distinctField >= 0)
                            {
                                value = getString(gds, distinctField);
                                if (distinctValues.containsKey(value)) continue;
                                distinctValues.put(value, nRow);
                            }
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                        if (JavaStringMethods.equals(target, getString(gds, myField_idx))) sum++;
                    }
                }
                catch (OZBindException e)
                {
                    throw new OZDataBindException("IOZDataSource: OZBindException", dataSetName, getFieldName(myField_idx));
                }
                catch (OZDataBindException e)
                {
                    throw e;
                }
                catch (OZDataException e)
                {
                    throw e;
                }
            }
            return sum;
        }
        finally
        {
            gdsLock.Xbxq();
        }
    }
    /// <summary>
    /// Strict form of the count.
    /// </summary>
    public virtual int getTotalCnt(int gds, int distinctField, int conditionField)
    {
        return getTotalCnt(gds, distinctField, conditionField, false);
    }


    /// <summary>
    /// Counts the rows of gds that pass the condition and distinct filters described at
    /// getTotalSum.
    /// </summary>
    public virtual int getTotalCnt(int gds, int distinctField, int conditionField, bool bIgnoreError)
    {
        // With neither filter, the count comes straight from getTotalRowCount, without taking the
        // lock or moving the cursor.
        if (distinctField < 0 && conditionField < 0) return getTotalRowCount(gds);
        DataSetLock gdsLock = new DataSetLock(this, gds);
        try
        {
            int sum = 0;
            int nRow = 0;
            first(gds);
            String value;
            if (bIgnoreError)
            {
                while (nextRow(gds))
                {
                    try
                    {
                        if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                        if (distinctField >= 0)
                        {
                            value = getString(gds, distinctField);
                            if (distinctValues.containsKey(value)) continue;
                            distinctValues.put(value, nRow);
                        }
                        sum++;
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
            else
            {
                try
                {
                    while (nextRow(gds))
                    {
                        try
                        {
                            if (conditionField >= 0 && getForcedBool(gds, conditionField) == false) continue;
                            if (distinctField >= 0)
                            {
                                value = getString(gds, distinctField);
                                if (distinctValues.containsKey(value)) continue;
                                distinctValues.put(value, nRow);
                            }
                        }
                        catch (Exception e)
                        {
                            continue;
                        }
                        sum++;
                    }
                }
                catch (OZBindException e)
                {
                    // There is no value field here, so the bind error carries an empty field name.
                    throw new OZDataBindException("IOZDataSource: OZBindException", dataSetName, "");
                }
                catch (OZDataBindException e)
                {
                    throw e;
                }
                catch (OZDataException e)
                {
                    throw e;
                }

            }
            return sum;
        }
        finally
        {
            gdsLock.Xbxq();
        }
    }
    public String getDataSetInfo()
    {
        String nq;


        // A set named A gives "DATASET NAME is A".
        nq = "DATASET NAME is " + this.dataSetName;

        return nq;
    }
    public void setMasterName(String name)
    {
        this.masterName = name;
    }
    public String getMasterName()
    {
        return this.masterName;
    }
    public void setMasterODIName(String name)
    {
        this.masterODIName = name;
    }
    public String getMasterODIName()
    {
        return this.masterODIName;
    }
    /// <summary>
    /// The list is stored by reference, so later changes the caller makes to it are seen here.
    /// </summary>
    public void setCalFields(OZList<DataValue> cal_field)
    {
        this.calFields = cal_field;
    }
    /// <summary>
    /// Evaluates one calculated field for row row_idx and returns its value. An expression starting
    /// with "ozjs:" runs through the template's RunJS. Otherwise the ScriptEnvironment cached on
    /// the field is reused, and on first use one is built, compiled and attached to the field. Each
    /// route moves data set 0 under a DataSetLock before reading the result.
    /// </summary>
    protected Object real_processCalculatedField(int row_idx, DataValue field)
    {
        String expr = field.getString();
        Object val;


        // zyuZ._tcsnicmp compares the first five characters with "ozjs:", so an expression like
        // "ozjs:a+b" takes this branch.
        if (zyuZ._tcsnicmp(expr, "ozjs:", 5) == 0)
        {
            // Without a template nothing can run the script, so the field fails with CALFIELD
            // ERROR.
            if (this.ReportTemplate != null)
            {
                bool bSucceeded = false;
                DataSetLock gdsLock;
                gdsLock = new DataSetLock(this, 0);
                try
                {
                    // Data set 0 is moved to row_idx + 1 with index checking before the script
                    // runs, so row_idx 0 is positioned as 1.
                    this.setRowIndex(0, row_idx + 1, true);
                    val = this.ReportTemplate.RunJS(this, row_idx, (HCCalculatedField)field, expr, ref bSucceeded);
                    // RunJS reports failure through bSucceeded rather than by throwing, and false
                    // becomes OZDataBindException.
                    if (bSucceeded == false)
                    {
                        throw new OZDataBindException(field.getFieldName() + ":[Calculated Field] Script has runtime error: ", this.dataSetName, field.getFieldName());
                    }
                    return val;
                }
                finally
                {
                    gdsLock.Xbxq();
                }
            }
            else
            {
                throw new OZDataBindException("CALFIELD ERROR", this.dataSetName, field.getFieldName());
            }
        }

        // The field must be an HCCalculatedField; for any other DataValue type the cast throws
        // InvalidCastException.
        ScriptEnvironment temp = (ScriptEnvironment)((HCCalculatedField)field).XAsq();



        if (temp != null)
        {
            // A successful Init below sets xP5Q true and a failed one sets it false. A field whose
            // compile failed therefore fails with CALFIELD ERROR on every later call instead of
            // compiling again.
            if (temp.xP5Q == true)
            {
                try
                {
                    // The cached program is pointed at this data set and index 0 and interpreted
                    // again before each evaluation.
                    temp.xO5Q.SetDataSource(this, 0);
                    temp.xO5Q.interpret(null);
                    DataSetLock gdsLock;
                    gdsLock = new DataSetLock(this, 0);
                    try
                    {
                        this.setRowIndex(0, row_idx + 1, true);
                        // A null result from Xz8bq is treated as a runtime error of the script.
                        val = temp.xO5Q.Xz8bq();
                        if (val == null)
                        {
                            throw new OZDataBindException(field.getFieldName() + ":[Calculated Field] Script has runtime error: ", this.dataSetName, field.getFieldName());
                        }
                        return val;


                    }
                    finally
                    {
                        gdsLock.Xbxq();
                    }
                }
                catch (OZScriptException e)
                {
                    // An OZScriptException with xd8cQ equal to 6 is rethrown as is; any other code
                    // is wrapped in OZDataBindException with the script's message appended.
                    if (e.xd8cQ == 6)
                    {
                        throw e;
                    }
                    else
                    {
                        String temp1;
                        temp1 = e.GetErrorMessageSuper();
                        throw new OZDataBindException(field.getFieldName() + ":[Calculated Field] Script has runtime error: " + temp1, this.dataSetName, field.getFieldName());
                    }
                }
            }
            else
            {
                throw new OZDataBindException("CALFIELD ERROR", this.dataSetName, field.getFieldName());
            }
        }
        else
        {
            // An empty expression gives an empty string and leaves no environment on the field, so
            // the next call takes this branch again.
            if (JavaStringMethods.equals(expr, "") || JavaStringMethods.length(expr) == 0)
            {
                return "";
            }
            bool b2KOCalPass = false;
            if (this.ReportTemplate != null)
            {
                // When the template's Xylbq() returns true, &#n; character references are turned
                // into characters before compiling.
                b2KOCalPass = this.ReportTemplate.Xylbq();
            }
            if (b2KOCalPass)
            {
                expr = convertExtendHangul(expr);
            }
            temp = new ScriptEnvironment();
            ((HCCalculatedField)field).setEnv(temp);
            // The literal text null compiles as an empty program.
            if (JavaStringMethods.equals(expr, "null"))
            {
                expr = "";
            }
            // The program is named after the data set and the field, for example "DS1.F1", and is
            // bound to this data set at index 0.
            temp.xO5Q = new ScriptProgram(this.dataSetName + "." + field.getFieldName(), expr, this, 0);
            ((HCCalculatedField)field).setEnv(temp);

            if (temp.xO5Q == null)
            {
                return "";
            }

            try
            {
                // Init compiles the program, and success sets xP5Q so later calls take the cached
                // route.
                temp.xO5Q.Init();
                temp.xP5Q = true;
            }
            catch (OZScriptException e)
            {
                // A compile error is printed for debugging and passed to zyuZ.SEND_ERROR rather
                // than thrown; xP5Q false then sends this call to CALFIELD ERROR below.
                ViewerException.printStackTrace_Debug(e);

                zyuZ.SEND_ERROR(e.GetErrorMessageSuper());

                temp.xP5Q = false;
            }

            if (temp.xP5Q == true)
            {
                try
                {
                    // From here evaluation matches the cached route: interpret, lock, move to
                    // row_idx + 1, read, release.
                    temp.xO5Q.interpret(null);
                    DataSetLock gdsLock;
                    gdsLock = new DataSetLock(this, 0);
                    try
                    {
                        this.setRowIndex(0, row_idx + 1, true);
                        val = temp.xO5Q.Xz8bq();
                        if (val == null)
                        {
                            throw new OZDataBindException(field.getFieldName() + ":[Calculated Field] Script has runtime error: ", this.dataSetName, field.getFieldName());
                        }
                    }
                    finally
                    {
                        gdsLock.Xbxq();
                    }

                    return val;
                }
                catch (OZScriptException e)
                {
                    // Same error mapping as the cached route.
                    if (e.xd8cQ == 6)
                    {
                        throw e;
                    }
                    else
                    {
                        throw new OZDataBindException(field.getFieldName() + ":[Calculated Field] Script has runtime error: " + e.GetErrorMessageSuper(), this.dataSetName, field.getFieldName());
                    }
                }

            }
            else
            {
                throw new OZDataBindException("CALFIELD ERROR", this.dataSetName, field.getFieldName());
            }
        }
    }

    /// <summary>
    /// Replaces each "&amp;#n;" reference with the character whose code is n and copies the rest
    /// unchanged, so "x&amp;#65;y" becomes "xAy".
    /// </summary>
    public static String convertExtendHangul(String s)
    {
        if (JavaStringMethods.equals(s, ""))
        {
            return "";
        }
        int length = JavaStringMethods.length(s);
        StringBuilder sb = new StringBuilder();

        // The characters are copied into an array so that whole ranges can be appended to the
        // builder.
        char[] Ls_Ary_s = new char[length];
        JavaStringMethods.getChars(s, 0, length, Ls_Ary_s, 0);

        int nPos = 0;
        int nEnd = 0;
        int nStart = 0;
        while (true)
        {
            // Text up to the next "&#" is copied as it stands.
            nPos = s.IndexOf("&#", nStart);
            if (nPos < 0)
            {
                sb.Append(Ls_Ary_s, nStart, length - nStart);
                break;
            }
            else
            {
                if (nStart < nPos)
                {
                    sb.Append(Ls_Ary_s, nStart, nPos - nStart);
                }
            }
            nStart = nPos + 2;
            nEnd = s.IndexOf(";", nStart);
            // An "&#" with no later ";" is not treated as a reference: the text from "&#" to the
            // end is copied verbatim and the scan stops, so "a&#65" stays "a&#65".
            if (nEnd < 0)
            {
                sb.Append(Ls_Ary_s, nPos, length - nPos);
                break;
            }
            else
            {
                // An empty reference produces nothing, so "a&#;b" becomes "ab".
                if (nStart < nEnd)
                {
                    // The digits are parsed by zyuZ._ttoi and the result is cast to a single char.
                    sb.Append((char)(zyuZ._ttoi(JavaStringMethods.substring(s, nStart, nEnd))));
                }
            }
            // Scanning resumes just after the ";".
            nStart = nEnd + 1;
        }
        return JavaStringMethods.toString(sb);
    }
    /// <summary>
    /// The public cursor calls are fixed wrappers over the virtual underscore methods that
    /// subclasses implement.
    /// </summary>
    public bool nextRow(int gds)
    {
        return this._nextRow(gds);
    }
    public bool previousRow(int gds)
    {
        return this._previousRow(gds);
    }
    public int getCurrentRow(int gds)
    {
        return this._getCurrentRow(gds);
    }

    /// <summary>
    /// Without a flag, bChekcIndex is passed as false.
    /// </summary>
    public int setRowIndex(int gds, int idx)
    {
        return setRowIndex(gds, idx, false);
    }
    public int setRowIndex(int gds, int idx, bool bChekcIndex)
    {
        return this._setRowIndex(gds, idx, bChekcIndex);
    }
    public bool IsValidRowIndex(int gds, int idx)
    {
        return this._IsValidRowIndex(gds, idx);
    }
    /// <summary>
    /// Reads the field as a string and applies changeForcedBool; a subclass may override this with
    /// a typed read.
    /// </summary>
    public virtual bool getForcedBool(int gds, int index)
    {
        return changeForcedBool(getString(gds, index));
    }
    /// <summary>
    /// Reads text as a boolean, where only a few spellings give false: "f", "F" and "false" in any
    /// case, "0", "0.0", ".0", "n", "N" and "no" in any case. Everything else is true, including
    /// "0.00", "off" and "-0".
    /// </summary>
    public static bool changeForcedBool(String str)
    {
        // A zero-length value counts as true, so an empty condition value lets the row pass.
        if (JavaStringMethods.length(str) == 0) return true;



        char c1;

        c1 = JavaStringMethods.charAt(str, 0);
        switch (c1)
        {
            case 'f':
            case 'F':
                // A single character here can only be f or F. A longer word is false only when it
                // equals "false" ignoring case, so "FaLsE" is false and "fa" is true.
                if (JavaStringMethods.length(str) == 1) return false;
                if (zyuZ.CompareNoCase(str, "false") == 0) return false;
                break;
            case '0':
                if (JavaStringMethods.length(str) == 1) return false;
                if (JavaStringMethods.equals(str, "0.0")) return false;
                break;
            case '.':
                if (JavaStringMethods.equals(str, ".0")) return false;
                break;
            case 'n':
            case 'N':
                if (JavaStringMethods.length(str) == 1) return false;
                if (zyuZ.CompareNoCase(str, "no") == 0) return false;
                break;
        }

        return true;
    }
    /// <summary>
    /// Sorts the slice nMinRow..nMaxRow of pIndexMap, which holds row numbers, by the string value
    /// of column nCol; the rows themselves do not move. Each row is reached through _setRowIndex on
    /// data set 0, so the cursor is left on the last row read.
    /// </summary>
    private void _SortDataSet_Text(IntArray pIndexMap, int nMinRow, int nMaxRow, int nCol, bool bAscending)
    {
        OZList<IntPoint> dpStack = new OZList<IntPoint>();
        dpStack.AddTail(new IntPoint(nMinRow, nMaxRow));

        OZList<DS_SORT_TEXT_ITEM> pIndexText = new OZList<DS_SORT_TEXT_ITEM>();
        DS_SORT_TEXT_ITEM pItem;

        int nRow;

        for (nRow = nMinRow; nRow <= nMaxRow; nRow++)
        {
            int nIndex = pIndexMap.GetAt(nRow);
            this._setRowIndex(0, nIndex);

            pItem = new DS_SORT_TEXT_ITEM();
            pItem.nIndex = nIndex;
            try
            {
                // A failed read sorts as an empty string rather than stopping the sort.
                pItem.value = getString(0, nCol);
            }
            catch (Exception e)
            {
                pItem.value = "";
            }
            pIndexText.Add(pItem);
        }
        // DS_SORT_TEXT_ITEM_SORT orders equal strings by row number.
        pIndexText.QuickNBubbleSort(nMinRow, nMaxRow, bAscending, new DS_SORT_TEXT_ITEM_SORT());

        for (nRow = nMinRow; nRow <= nMaxRow; nRow++)
        {
            // The sorted row numbers are written back into the same slice, with item nRow -
            // nMinRow going to position nRow.
            pIndexMap.SetAt(nRow, pIndexText.get(nRow - nMinRow).nIndex);
        }
    }
    /// <summary>
    /// Same as the text sort but keyed by getForcedDouble; a failed read sorts as 0.0.
    /// </summary>
    private void _SortDataSet_Num(IntArray pIndexMap, int nMinRow, int nMaxRow, int nCol, bool bAscending)
    {
        OZList<IntPoint> dpStack = new OZList<IntPoint>();
        dpStack.AddTail(new IntPoint(nMinRow, nMaxRow));

        OZList<DS_SORT_NUMERIC_ITEM> pIndexNumeric = new OZList<DS_SORT_NUMERIC_ITEM>();
        DS_SORT_NUMERIC_ITEM pItem;

        int nRow;

        for (nRow = nMinRow; nRow <= nMaxRow; nRow++)
        {
            int nIndex = pIndexMap.GetAt(nRow);
            this._setRowIndex(0, nIndex);

            pItem = new DS_SORT_NUMERIC_ITEM();
            pItem.nIndex = nIndex;
            try
            {
                pItem.value = getForcedDouble(0, nCol);
            }
            catch (Exception e)
            {
                pItem.value = 0.00d;
            }
            pIndexNumeric.Add(pItem);
        }
        pIndexNumeric.QuickNBubbleSort(nMinRow, nMaxRow, bAscending, new DS_SORT_NUMERIC_ITEM_SORT());
        for (nRow = nMinRow; nRow <= nMaxRow; nRow++)
        {
            pIndexMap.SetAt(nRow, pIndexNumeric.get(nRow - nMinRow).nIndex);
        }
    }
    /// <summary>
    /// Text sort in which strPreFix is put in front of each value before comparison, so ranks in
    /// pListMap can be given per parent group. At the second level under a parent value P, a child
    /// value C is looked up as "P%oz@C".
    /// </summary>
    public void _SortDataSet_List(IntArray pIndexMap, int nMinRow, int nMaxRow, int nCol, bool bAscending, JavaMap<String, int> pListMap, String strPreFix)
    {
        OZList<IntPoint> dpStack = new OZList<IntPoint>();
        dpStack.AddTail(new IntPoint(nMinRow, nMaxRow));

        OZList<DS_SORT_TEXT_ITEM> pIndexText = new OZList<DS_SORT_TEXT_ITEM>();
        DS_SORT_TEXT_ITEM pItem;

        int nRow;

        for (nRow = nMinRow; nRow <= nMaxRow; nRow++)
        {
            int nIndex = pIndexMap.GetAt(nRow);
            this._setRowIndex(0, nIndex);

            pItem = new DS_SORT_TEXT_ITEM();
            pItem.nIndex = nIndex;
            try
            {
                pItem.value = strPreFix + getString(0, nCol);
            }
            catch (Exception e)
            {
                pItem.value = "";
            }
            pIndexText.Add(pItem);
        }
        // DS_SORT_TEXT_ITEM_Compare places listed values by their rank and puts unlisted ones
        // after them.
        pIndexText.QuickNBubbleSort(nMinRow, nMaxRow, bAscending, new DS_SORT_TEXT_ITEM_Compare(pListMap));
        for (nRow = nMinRow; nRow <= nMaxRow; nRow++)
        {
            pIndexMap.SetAt(nRow, pIndexText.get(nRow - nMinRow).nIndex);
        }
    }

    /// <summary>
    /// Sorts a slice by the key at nIndex, then splits it into runs of rows that share the same
    /// string in that key's column and sorts each run by the next key, recursively. strPreFix
    /// collects the parent values used for list lookups.
    /// </summary>
    public void _SortDataSet_Groups(IntArray pIndexMap, int nMinRow, int nMaxRow, OZList<DataSetSortKey> types, int nIndex, String strPreFix)
    {

        // A slice of one row or none is already sorted; this also ends the recursion on single-row
        // runs.
        if (nMinRow >= nMaxRow) return;

        DataSetSortKey type = (DataSetSortKey)types.GetAt(nIndex);
        // The packed key is decoded as described at the masks. A type other than string, numeric
        // or list sorts nothing, but the slice is still split for the next key.
        int nType = (type.xT3Q & SortDataTypeMask) >> 24;
        int nCol = (type.xT3Q & SortColumnMask);
        bool bAscending = ((type.xT3Q & SortOrderingMask) >> 20) != 0;
        if (nType == SortTypeString)
        {
            _SortDataSet_Text(pIndexMap, nMinRow, nMaxRow, nCol, bAscending);
        }
        else if (nType == SortTypeNumeric)
        {
            _SortDataSet_Num(pIndexMap, nMinRow, nMaxRow, nCol, bAscending);
        }
        else if (nType == SortTypeList)
        {
            _SortDataSet_List(pIndexMap, nMinRow, nMaxRow, nCol, bAscending, type.xU3Q, strPreFix);
        }
        // After the last key there is nothing left to split by.
        if (nIndex == types.GetCount() - 1) return;

        String org = "";
        String val = "";
        int start = nMinRow;
        int nIndex2;
        int i;
        // Runs are found by comparing adjacent rows, which works because the slice was just sorted
        // by this column. Even numeric keys are grouped by their string form. With keys [string
        // column 0, numeric column 2] and column 0 values a, a, b, rows 0 to 1 form one run sorted
        // by column 2 and row 2 stands alone.
        for (i = nMinRow; i <= nMaxRow; i++)
        {
            nIndex2 = pIndexMap.GetAt(i);
            this._setRowIndex(0, nIndex2);
            try
            {
                val = getString(0, nCol);
            }
            catch (Exception e)
            {
                val = "";
            }
            if (i == nMinRow)
            {
                org = val;
                start = i;
            }
            else if (!JavaStringMethods.equals(org, val))
            {
                // The run just closed is sorted by the next key, with its value added to the
                // prefix followed by "%oz@"; an empty prefix and value a give "a%oz@".
                _SortDataSet_Groups(pIndexMap, start, i - 1, types, nIndex + 1, strPreFix + org + "%oz@");

                start = i;
                org = val;
            }
        }

        // The last run is closed after the loop, since no change of value follows it.
        _SortDataSet_Groups(pIndexMap, start, i - 1, types, nIndex + 1, strPreFix + org + "%oz@");
    }
    /// <summary>
    /// Sorts the slice by a single text key joined from nCols columns with "%oz@" between them,
    /// using the ranks in pListMap. When types is non-empty, it then applies the grouped sort with
    /// those keys inside each run of equal joined keys.
    /// </summary>
    public void _SortDataSet_Join(IntArray pIndexMap, int nMinRow, int nMaxRow, IntArray pCols, int nCols, bool bAscending, JavaMap<String, int> pListMap, OZList<DataSetSortKey> types)
    {
        OZList<IntPoint> dpStack = new OZList<IntPoint>();
        dpStack.AddTail(new IntPoint(nMinRow, nMaxRow));

        OZList<DS_SORT_TEXT_ITEM> pIndexText = new OZList<DS_SORT_TEXT_ITEM>();
        DS_SORT_TEXT_ITEM pItem;

        int nRow, nIndex, nColIndex;
        for (nRow = nMinRow; nRow <= nMaxRow; nRow++)
        {
            nIndex = pIndexMap.GetAt(nRow);
            this._setRowIndex(0, nIndex);

            pItem = new DS_SORT_TEXT_ITEM();
            pItem.nIndex = nIndex;
            pItem.value = "";
            // A column that fails to read adds nothing, but its separator is still written: values
            // a and 1 give "a%oz@1", and a failed first column gives "%oz@1".
            for (nColIndex = 0; nColIndex < nCols; nColIndex++)
            {
                try
                {
                    pItem.value += getString(0, pCols.GetAt(nColIndex));
                }
                catch (Exception e)
                {
                }
                if (nColIndex != nCols - 1)
                {
                    pItem.value += "%oz@";
                }
            }
            pIndexText.Add(pItem);
        }
        pIndexText.QuickNBubbleSort(nMinRow, nMaxRow, bAscending, new DS_SORT_TEXT_ITEM_Compare(pListMap));
        int i;
        for (i = nMinRow; i <= nMaxRow; i++)
        {
            pIndexMap.SetAt(i, pIndexText.get(i - nMinRow).nIndex);
        }
        if (types.GetCount() == 0) return;

        String org = "";
        String val = "";
        int start = nMinRow;
        // Runs are found on the joined keys kept in pIndexText, so no row is read again.
        for (i = nMinRow; i <= nMaxRow; i++)
        {
            val = pIndexText.get(i - nMinRow).value;
            if (i == nMinRow)
            {
                org = val;
                start = i;
            }
            else if (!org.Equals(val))
            {
                // Each run restarts the key list at key 0 with an empty prefix.
                _SortDataSet_Groups(pIndexMap, start, i - 1, types, 0, "");

                start = i;
                org = val;
            }
        }

        _SortDataSet_Groups(pIndexMap, start, i - 1, types, 0, "");
    }
    /// <summary>
    /// Sorts the whole index map by one column. A column outside 0 to getFieldCount() - 1 leaves
    /// the map as it is, and an empty map returns at once.
    /// </summary>
    public void _SortDataSet(IntArray pIndexMap, int nCol, int eSortType, bool bAscending, JavaMap<String, int> pListMap)
    {
        if (nCol < 0 || nCol >= getFieldCount()) return;
        // Only the string and numeric types have case labels, so any other eSortType leaves the
        // map unchanged.
        switch (eSortType)
        {
            case SortTypeString:
            case SortTypeNumeric:
                {
                    int nMaxRow = pIndexMap.GetCount() - 1;
                    if (nMaxRow < 0) return;
                    int nMinRow = 0;
                    if (eSortType == SortTypeString)
                    {
                        _SortDataSet_Text(pIndexMap, nMinRow, nMaxRow, nCol, bAscending);
                        return;
                    }
                    if (eSortType == SortTypeNumeric)
                    {
                        _SortDataSet_Num(pIndexMap, nMinRow, nMaxRow, nCol, bAscending);
                        return;
                    }
                    if (eSortType == SortTypeList)
                    {
                        _SortDataSet_List(pIndexMap, nMinRow, nMaxRow, nCol, bAscending, pListMap, "");
                    }
                    return;
                }
        }
    }
    /// <summary>
    /// Sorts the whole index map by several packed keys at once. A single key goes to _SortDataSet;
    /// with more, each row's key values are read once and compared by DS_SORT_MULTI_ITEM_Compare.
    /// </summary>
    public void _SortDataSet_Multi(IntArray pIndexMap, OZList<DataSetSortKey> types)
    {

        int siz = types.GetCount();

        DataSetSortKey type;
        int nCol, nType; bool bAscending;

        if (siz == 1)
        {
            type = types.GetAt(0);
            nCol = (type.xT3Q & SortColumnMask);
            nType = (type.xT3Q & SortDataTypeMask) >> 24;
            bAscending = ((type.xT3Q & SortOrderingMask) >> 20) != 0;
            _SortDataSet(pIndexMap, nCol, nType, bAscending, type.xU3Q);
            return;
        }

        int nMaxRow = pIndexMap.GetCount() - 1;
        if (nMaxRow < 0) return;
        int nMinRow = 0;

        OZList<IntPoint> dpStack = new OZList< IntPoint>();
        dpStack.AddTail(new IntPoint(nMinRow, nMaxRow));

        OZList<DS_SORT_MULTI_ITEM> pIndexValue = new OZList<DS_SORT_MULTI_ITEM>();
        DS_SORT_MULTI_ITEM pItem;

        int nRow, nIndex;
        for (nRow = nMinRow; nRow <= nMaxRow; nRow++)
        {
            nIndex = pIndexMap.GetAt(nRow);
            this._setRowIndex(0, nIndex);

            pItem = new DS_SORT_MULTI_ITEM(siz);
            pItem.nIndex = nIndex;
            // Numeric keys are read as double, with 0.0 on failure, and string or list keys as
            // string, with "" on failure. The comparator casts by the same type rule, so the two
            // must stay in step.
            for (int i = 0; i < siz; i++)
            {
                type = types.GetAt(i);
                nCol = (type.xT3Q & SortColumnMask);
                nType = (type.xT3Q & SortDataTypeMask) >> 24;
                if (nType != SortTypeNumeric)
                {
                    try
                    {
                        pItem.value.SetAt(i, getString(0, nCol));
                    }
                    catch (Exception e)
                    {
                        pItem.value.SetAt(i, "");
                    }
                }
                else
                {
                    try
                    {
                        pItem.value.SetAt(i, getForcedDouble(0, nCol));
                    }
                    catch (Exception e)
                    {
                        pItem.value.SetAt(i, 0.00d);
                    }
                }
            }
            pIndexValue.Add(pItem);
        }
        // Direction is handled per key inside the comparator, so the sort itself always runs
        // ascending.
        pIndexValue.QuickNBubbleSort(nMinRow, nMaxRow, true, new DS_SORT_MULTI_ITEM_Compare(types));
        for (nRow = nMinRow; nRow <= nMaxRow; nRow++)
        {
            pIndexMap.SetAt(nRow, pIndexValue.get(nRow - nMinRow).nIndex);
        }
    }
    public int getLastRowIndex()
    {
        return this.lastRowIndex;
    }
    public void setLastRowIndex(int idx)
    {
        this.lastRowIndex = idx;
    }



    /// <summary>
    /// Orders text items by String.CompareTo, which follows the current culture, and then by row
    /// number.
    /// </summary>
    private class DS_SORT_TEXT_ITEM_SORT : OZList<DS_SORT_TEXT_ITEM>.QuickNBubbleSortCompare<DS_SORT_TEXT_ITEM>
    {
        public int compare(DS_SORT_TEXT_ITEM nValue1, DS_SORT_TEXT_ITEM nValue2)
        {
            int retVal;
            retVal = (nValue1.value).CompareTo(nValue2.value);

            if (retVal == 0)
            {
                if (nValue1.nIndex < nValue2.nIndex) return -1;
                else if (nValue1.nIndex == nValue2.nIndex)
                {
                    return 0;
                }
                return 1;
            }
            return retVal;
        }
    }
    /// <summary>
    /// One sort entry: a row number and the value read from that row.
    /// </summary>
    private class DS_SORT_TEXT_ITEM
    {
        public DS_SORT_TEXT_ITEM() : this(null) { }

        /// <summary>
        /// Copies from cp when one is given; the default constructor leaves value null and nIndex
        /// 0.
        /// </summary>
        public DS_SORT_TEXT_ITEM(DS_SORT_TEXT_ITEM cp)
        {
            if (cp != null)
            {
                nIndex = cp.nIndex;
                value = cp.value;
            }
        }
        public String value;
        public int nIndex;
    }
    /// <summary>
    /// Orders numbers ascending, and equal numbers by row number.
    /// </summary>
    private class DS_SORT_NUMERIC_ITEM_SORT : OZList<DS_SORT_NUMERIC_ITEM>.QuickNBubbleSortCompare<DS_SORT_NUMERIC_ITEM>
    {

        public int compare(DS_SORT_NUMERIC_ITEM nValue1, DS_SORT_NUMERIC_ITEM nValue2)
        {
            if (nValue1.value < nValue2.value) return -1;
            if (nValue1.value == nValue2.value)
            {
                if (nValue1.nIndex < nValue2.nIndex) return -1;
                if (nValue1.nIndex == nValue2.nIndex)
                {
                    return 0;
                }
                return 1;
            }
            return 1;
        }
    }

    private class DS_SORT_NUMERIC_ITEM
    {
        public DS_SORT_NUMERIC_ITEM() : this(null) { }

        public DS_SORT_NUMERIC_ITEM(DS_SORT_NUMERIC_ITEM cp)
        {
            if (cp != null)
            {
                nIndex = cp.nIndex;
                value = cp.value;
            }
        }
        public double value;
        public int nIndex;
    }
    /// <summary>
    /// A value mapped to a non-zero rank sorts before any unmapped value, ranked values sort by
    /// rank, and two unmapped values compare as strings. With ranks B=1 and A=2, the values C, A,
    /// B, D sort as B, A, C, D. A rank of 0 counts as unmapped.
    /// </summary>
    private class DS_SORT_TEXT_ITEM_Compare : OZList<DS_SORT_TEXT_ITEM>.QuickNBubbleSortCompare<DS_SORT_TEXT_ITEM>
    {
        private JavaMap<String, int> pListMap;
        public DS_SORT_TEXT_ITEM_Compare(JavaMap<String, int> pListMap)
        {
            this.pListMap = pListMap;
        }
        public int compare(DS_SORT_TEXT_ITEM nValue1, DS_SORT_TEXT_ITEM nValue2)
        {
            int retVal = 0;

            if (this.pListMap != null)
            {
                int list1 = this.pListMap.containsKey(nValue1.value) ? this.pListMap.get(nValue1.value) : 0;
                int list2 = this.pListMap.containsKey(nValue2.value) ? this.pListMap.get(nValue2.value) : 0;
                if (list1 == 0 && list2 == 0)
                {
                    retVal = nValue1.value.CompareTo(nValue2.value);
                }
                else if (list1 == 0)
                {
                    retVal = 1;
                }
                else if (list2 == 0)
                {
                    retVal = -1;
                }
                else if (list1 < list2)
                {
                    retVal = -1;
                }
                else if (list1 == list2)
                {
                    retVal = 0;
                }
                else
                {
                    retVal = 1;
                }
            }
            else
            {
                retVal = (nValue1.value).CompareTo(nValue2.value);
            }



            // Ties fall to row number, so items from different rows never compare equal.
            if (retVal == 0)
            {
                if (nValue1.nIndex < nValue2.nIndex) return -1;
                else if (nValue1.nIndex == nValue2.nIndex)
                {
                    return 0;
                }
                return 1;
            }
            return retVal;
        }
    }
    /// <summary>
    /// Compares the keys in list order. The first non-zero result decides, and it is negated when
    /// that key's direction bits are zero.
    /// </summary>
    private class DS_SORT_MULTI_ITEM_Compare : OZList<DS_SORT_MULTI_ITEM>.QuickNBubbleSortCompare<DS_SORT_MULTI_ITEM>
    {
        private OZList<DataSetSortKey> types;
        public DS_SORT_MULTI_ITEM_Compare(OZList<DataSetSortKey> types)
        {
            this.types = types;
        }
        public int compare(DS_SORT_MULTI_ITEM nValue1, DS_SORT_MULTI_ITEM nValue2)
        {
            int cmpSize = this.types.GetCount();
            DataSetSortKey type = null;
            int nType;
            int retVal = 0;
            bool bAscending;

            for (int i = 0; i < cmpSize; i++)
            {
                type = this.types.GetAt(i);
                nType = (type.xT3Q & SortDataTypeMask) >> 24;
                if (nType == SortTypeString)
                {
                    retVal = ((String)nValue1.value.GetAt(i)).CompareTo((String)nValue2.value.GetAt(i));
                }
                else if (nType == SortTypeNumeric)
                {
                    double dVal1 = (double)nValue1.value.GetAt(i);
                    double dVal2 = (double)nValue2.value.GetAt(i);
                    if (dVal1 < dVal2)
                    {
                        retVal = -1;
                    }
                    else if (dVal1 == dVal2)
                    {
                        retVal = 0;
                    }
                    else
                    {
                        retVal = 1;
                    }
                }
                else if (nType == SortTypeList)
                {
                    if (type.xU3Q != null)
                    {
                        // List keys look up the stored value through zyuZ.valueOf with no group
                        // prefix, unlike the grouped list sort.
                        int list1 = type.xU3Q.containsKey(zyuZ.valueOf(nValue1.value.GetAt(i))) ? type.xU3Q.get(zyuZ.valueOf(nValue1.value.GetAt(i))) : 0;
                        int list2 = type.xU3Q.containsKey(zyuZ.valueOf(nValue2.value.GetAt(i))) ? type.xU3Q.get(zyuZ.valueOf(nValue2.value.GetAt(i))) : 0;
                        if (list1 == 0 && list2 == 0)
                        {
                            retVal = ((String)nValue1.value.GetAt(i)).CompareTo((String)nValue2.value.GetAt(i));
                        }
                        else if (list1 == 0)
                        {
                            retVal = 1;
                        }
                        else if (list2 == 0)
                        {
                            retVal = -1;
                        }
                        else if (list1 < list2)
                        {
                            retVal = -1;
                        }
                        else if (list1 == list2)
                        {
                            retVal = 0;
                        }
                        else
                        {
                            retVal = 1;
                        }
                    }
                    else
                    {
                        retVal = ((String)nValue1.value.GetAt(i)).CompareTo((String)nValue2.value.GetAt(i));
                    }
                }

                // Example: with keys [numeric descending, string ascending] and items (5, b) and
                // (3, a), the first key gives 1, negated to -1, so (5, b) comes first.
                if (retVal != 0)
                {
                    bAscending = ((type.xT3Q & SortOrderingMask) >> 20) != 0;
                    if (!bAscending)
                    {
                        retVal = retVal * -1;
                    }
                    return retVal;
                }
            }
            // When all keys are equal, row number decides, flipped when the last key is
            // descending.
            if (retVal == 0)
            {
                if (nValue1.nIndex < nValue2.nIndex) retVal = -1;
                else if (nValue1.nIndex == nValue2.nIndex)
                {
                    retVal = 0;
                }
                else retVal = 1;

                bAscending = ((type.xT3Q & SortOrderingMask) >> 20) != 0;
                if (!bAscending)
                {
                    retVal = retVal * -1;
                }
                return retVal;
            }
            return retVal;
        }
    }
    /// <summary>
    /// Holds one value per sort key, sized up front so that SetAt can fill slots by key index.
    /// </summary>
    private class DS_SORT_MULTI_ITEM
    {
        public int nIndex;
        public OZList<Object> value = new OZList<Object>();
        public DS_SORT_MULTI_ITEM(int nSize)
        {
            value.SetCount(nSize);
        }
    }
}
