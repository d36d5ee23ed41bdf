// The data export (COZHdmExporter) writes through this writer.
using System;
using System.Linq;
using System.Text;
using common.io.file;
using oz.cframework.cp.client;
using oz.viewer.opt;

/// <summary>
/// The constructor performs the whole export. It turns each data object's grouped sets into
/// entries, links detail entries to their masters, writes every root and its details at once, and
/// then empties the tree. Afterwards the caller only checks IsWritten and disposes the writer.
/// </summary>
class OZHandlingCSV : IDisposable
{
    /// <summary>
    /// Rebuilt for each output line, which holds either one header or one data row.
    /// </summary>
    private StringBuilder m_strBuffer = new StringBuilder();
    private bool m_bFirstField;
    private bool m_bFirstHeader;
    /// <summary>
    /// Set only by writeFields, so output made up of headers alone does not count as written.
    /// </summary>
    private bool m_bWritten;
    private bool m_bCSV = false;
    private OZFileOutputStream m_pOutputStream;
    private java.io.Writer m_pWriter;
    private OZCViewerOptHdm m_pOpt;
    private OZReportTemplate m_pTemplate;
    private bool m_bIndent;
    /// <summary>
    /// Nesting depth of the current detail level. When indentation is on, it is the number of
    /// leading separators put on each line.
    /// </summary>
    private int m_nDepth;
    private string m_strSeparator;

    /// <summary>
    /// Entries with no master name; writeSets starts from these.
    /// </summary>
    private OZList<ExportDataSetEntry> m_pRootList = new OZList<ExportDataSetEntry>();
    private OZList<ExportDataSetEntry> m_pWrapperList = new OZList<ExportDataSetEntry>();
    /// <summary>
    /// Maps a master data set name to its detail entries. Every exported name gets an empty list
    /// before any entry is linked.
    /// </summary>
    private JavaMap<string, OZList<ExportDataSetEntry>> m_pDetailMap = new JavaMap<string, OZList<ExportDataSetEntry>>();
    /// <summary>
    /// Data source names of the current createHashtable call, cleared by the constructor after each
    /// call.
    /// </summary>
    private OZList<string> m_pDataSetNames = new OZList<string>();
    /// <summary>
    /// Caller's list; it receives the name of each extra file opened when output is split.
    /// </summary>
    private OZList<string> m_pFileList;

    //파일 이름과 인덱싱  몇개씩 출력되는지 인덱싱
    private string m_strFileName = "";
    private String m_strPath = "";

    /// <summary>
    /// m_nRowCount counts lines, headers included, in the current file, starting at 1. A
    /// m_nFileRowLimit of 0 turns splitting off.
    /// </summary>
    private int m_nRowCount, m_nFileIndex, m_nFileRowLimit;

    public OZHandlingCSV(OZCViewerOptHdm pTxt, string strFile, OZReportTemplate ozcreporttemplate, string strExtension, OZList<string> pFileList)
    {
        m_bFirstField = true;
        m_bFirstHeader = true;
        m_bWritten = false;
        m_pFileList = pFileList;
        m_bIndent = pTxt.IsIndent();
        m_nDepth = 0;
        m_pOpt = pTxt;
        m_pTemplate = ozcreporttemplate;

        //파일 쪼개는 파트
        m_strPath = JavaStringMethods.substring(strFile, 0, strFile.LastIndexOf('/') + 1);
        // Takes the text between the last '/' and the last '.', so "out/report.csv" gives
        // "report"; a name without '.' after the last '/' is taken whole.
        int nDot = strFile.LastIndexOf('.');
        if (nDot <= strFile.LastIndexOf('/'))
        {
            nDot = strFile.Length;
        }
        m_strFileName = strFile.Substring(strFile.LastIndexOf('/') + 1, nDot - (strFile.LastIndexOf('/') + 1));
        //쪼갤때 시작하는 파일들 인덱싱
        m_nRowCount = 1;
        m_nFileIndex = 1;
        m_strSeparator = m_pOpt.GetSeparator();

        OZList<OZDataObject> ds = m_pTemplate.XVkbq();
        m_pOutputStream = new OZFileOutputStream(strFile, m_pTemplate.Xwkbq().m_pFrame.GetMemExportFileMap());

        // Only the charset "unicode" gets a UNICODE writer with a leading 0xFEFF mark. Every other
        // value, including the default "ansi", uses Encoding.Default.
        if (JavaStringMethods.equals(m_pOpt.GetCharset(), "unicode"))
        {
            m_pWriter = new java.io.OutputStreamWriter(new java.io.BufferedOutputStream(
                                 m_pOutputStream), "UNICODE");
            m_pWriter.write(0xfeff);
        }
        else
        {
            m_pWriter = new java.io.OutputStreamWriter(new java.io.BufferedOutputStream(
                                 m_pOutputStream), Encoding.Default);
        }

        // The extension is compared ignoring case. Only CSV output gets quoting and the option's
        // row limit; other output strips line breaks and never splits.
        if (System.String.Compare(strExtension, "CSV", StringComparison.OrdinalIgnoreCase) == 0)
        {
            m_bCSV = true;
            m_nFileRowLimit = m_pOpt.GetFileRowLimit();
        }
        else
        {
            m_bCSV = false;
            m_nFileRowLimit = 0;
        }

        //각각의 dataset에 대해 , 상관 관계 확인
        for (int i = 0; i < ds.size(); i++)
        {
            OZList<string> nes = new OZList<string>();
            ds.get(i).GetNotExportablesets(nes);

            OZDataObject odi = (ds.get(i));
            createHashtable(ds.get(i).xCMbQ, nes, odi);
            m_pDataSetNames.RemoveAll();
        }

        // xVVbQ is handled with a null data object, so its sets are matched to join items in
        // xVVbQ.xbNbQ rather than through a data info lookup.
        if (m_pTemplate.xVVbQ != null)
        {
            OZList<string> nes = new OZList<string>();
            m_pTemplate.xVVbQ.GetNotExportablesets(nes);
            OZDataObject odi = null;

            createHashtable(m_pTemplate.xVVbQ.xCMbQ, nes, odi);
            m_pDataSetNames.RemoveAll();
        }
    }

    /// <summary>
    /// class initialization by Hashtable
    /// </summary>
    private void createHashtable(JavaMap<string, OZGroupedDataSet> dsList, OZList<string> strArrNotExportableSets, OZDataObject odi)
    {
        // Names are taken in the map's iteration order, and this order decides both the entry
        // order and the position used for xbNbQ below.
        foreach (string key in dsList.Keys)
        {
            m_pDataSetNames.Add(dsList.get(key).getDataSourceName());
        }

        OZList<ExportDataSetEntry> pWrapperList = new OZList<ExportDataSetEntry>();

        ExportDataSetEntry wrapper;
        OZGroupedDataSet hcSet;
        OZDataInfo datainfo = null;
        // The data info lookup is done only for non-service objects. A failing lookup is swallowed
        // and leaves datainfo null.
        if (odi != null && odi.getType() != 2)
        {
            try
            {
                datainfo = m_pTemplate.Xwkbq().GetDataManager().getOZDataInfo(odi.getKey());
            }

            catch (Exception e) { }
        }

        int iCount = m_pDataSetNames.GetCount();
        for (int idx = 0; idx < iCount; idx++)
        {

            if (!JavaStringMethods.equals(m_pDataSetNames.GetAt(idx), "OZParam"))// param dataset 건너뛰게 함
            {
                // Names are matched against the not-exportable list ignoring case. The entry is
                // still built and simply carries the flag.
                bool isNotExportable = false;
                for (int i = 0; i < strArrNotExportableSets.GetCount(); i++)
                {
                    String notExportableSet = (String)strArrNotExportableSets.GetAt(i);
                    if (zyuZ.compareToIgnoreCase(notExportableSet, m_pDataSetNames.GetAt(idx)) == 0)
                    {
                        isNotExportable = true;
                        break;
                    }
                }
                OZDataSet @set = null;
                JoinDataSetItem joinSet = null;
                // For a service object, each OZServiceDataInfo's sets are searched for an exact
                // name match, and the first match wins.
                if (odi != null && odi.getType() == 2)
                {

                    OZList<OZServiceDataInfo> arSDI = odi.xFMbQ;
                    for (int i = 0; i < arSDI.size(); i++)
                    {
                        OZServiceDataInfo sdi = arSDI.get(i);
                        for (int j = sdi.m_pSets.size(), k = 0; k < j; k++)
                        {
                            OZDataSet tempSet = sdi.m_pSets.get(k);
                            String name = tempSet.getName();
                            if (JavaStringMethods.equals(m_pDataSetNames.GetAt(idx), name))
                            {
                                @set = tempSet;
                                break;
                            }
                        }
                        if (@set != null) break;
                    }
                }
                else
                {
                    if (datainfo != null)
                    {
                        @set = datainfo.GetSet(m_pDataSetNames.GetAt(idx));
                    }
                    else if (m_pTemplate.xVVbQ != null)
                    {
                        if (idx < m_pTemplate.xVVbQ.xbNbQ.GetCount())
                        {
                            string name = m_pTemplate.xVVbQ.xbNbQ.GetAt(idx);
                            DataSetItem dbc = m_pTemplate.xVVbQ.xDMbQ.get(name);
                            if (dbc != null && dbc is JoinDataSetItem)
                            {
                                joinSet = (JoinDataSetItem)dbc;
                            }
                        }
                    }
                }

                hcSet = dsList.get(m_pDataSetNames.GetAt(idx));
                wrapper = new ExportDataSetEntry(hcSet, isNotExportable, @set, joinSet);
                pWrapperList.Add(wrapper);
                // An empty detail list is registered under every name before any linking takes
                // place, so the second pass can find the list of any master exported in this call.
                m_pDetailMap.put(m_pDataSetNames.GetAt(idx), new OZList<ExportDataSetEntry>());
                m_pWrapperList.Add(wrapper);
            }
        }

        // Second pass: entries with an empty master name become roots, and the others are appended
        // to their master's detail list.
        iCount = pWrapperList.GetCount();

        for (int i = 0; i < iCount; i++)
        {
            String strMasterDataSetName = pWrapperList.ElementAt(i).getMasterName();
            if (JavaStringMethods.equals(strMasterDataSetName, ""))
            {
                m_pRootList.Add(pWrapperList.ElementAt(i));
            }
            else
            {
                OZList<ExportDataSetEntry> pList = m_pDetailMap.get(strMasterDataSetName);
                pList.Add(pWrapperList.ElementAt(i));
            }
        }

        // Marks each entry that gained at least one detail. m_pWrapperList holds only this call's
        // entries, because releaseWrappers empties it at the end of each call.
        int nSize = m_pWrapperList.GetSize();
        for (int i = 0; i < nSize; i++)
        {
            ExportDataSetEntry pWrapper = m_pWrapperList.ElementAt(i);
            string strDsName = pWrapper.XJ2bq();
            OZList<ExportDataSetEntry> pList = m_pDetailMap.get(strDsName);
            int iSize = pList.GetSize();
            if (iSize > 0)
            {
                pWrapper.youhavedetails(true);
            }
        }
        writeSets();
    }

    /// <summary>
    /// Each root is reset to group position (0, 0). It is written only if nextRow(0) reports a row
    /// and XM2bq() is false. When XH2bq() is false, the set goes out as one header followed by all
    /// its rows. Otherwise, each row gets its own header line, then the row, then its details.
    /// </summary>
    private void writeSets()
    {
        int nSize = m_pRootList.GetSize();

        for (int i = 0; i < nSize; i++)
        {
            ExportDataSetEntry wrapper = m_pRootList.ElementAt(i);
            wrapper.setGroupPosition(0, 0);
            OZGroupedDataSet hcSet = wrapper.Xf1q();
            OZDataSet ds = wrapper.XK2bq();
            JoinDataSetItem pJoinSet = wrapper.XI2bq();
            if (hcSet.nextRow(0) && !wrapper.XM2bq())
            {
                if (!wrapper.XH2bq())
                {
                    m_nDepth = 0;
                    writeASet(hcSet, ds, pJoinSet);
                }
                else
                {
                    // The row count is read once. The depth is reset to 0 before each row because
                    // the recursion below raises and lowers it.
                    int iCount = hcSet.getRowCount(0);
                    for (int j = 0; j < iCount; j++)
                    {
                        m_nDepth = 0;
                        writeHeader(hcSet, ds, pJoinSet);
                        writeFields(hcSet);
                        // Recurses before advancing the master cursor so the detail position is
                        // taken from the current row.
                        writeRecursiveXXX(wrapper, wrapper.XJ2bq());
                        hcSet.nextRow(0);
                    }
                }
            }
        }
        releaseWrappers();
    }

    /// <summary>
    /// Raises the depth and writes every detail of mastername that is not flagged, using the same
    /// whole-set or header-per-row choice as writeSets and recursing for deeper levels. The depth
    /// is lowered on return. For example, the rows of a root go out at depth 0 and their details at
    /// depth 1, which means one leading separator when indenting.
    /// </summary>
    private void writeRecursiveXXX(ExportDataSetEntry wrapper, string mastername)
    {
        m_nDepth++;
        OZList<ExportDataSetEntry> pList = m_pDetailMap.get(mastername);
        int nSize = pList.GetSize();
        if (nSize > 0)
        {
            // The master's cumulative row positions are read once, before any detail is written,
            // so every detail of this master is aligned to the same master row.
            int iMasterCurRow = wrapper.Xf1q().getCumulativeRows(0);
            int iHcMasterCurRow = wrapper.Xf1q().getHCCumulativeRows(0);
            for (int i = 0; i < nSize; i++)
            {
                ExportDataSetEntry pNWrapper = pList.ElementAt(i);
                OZDataSet ds = pNWrapper.XK2bq();
                JoinDataSetItem pJoinSet2 = pNWrapper.XI2bq();
                if (!pNWrapper.XM2bq())
                {
                    pNWrapper.setGroupPosition(iMasterCurRow, iHcMasterCurRow);
                    bool isHc = pNWrapper.XH2bq();
                    if (isHc){
                        OZGroupedDataSet hcSet = pNWrapper.Xf1q();
                        // The row count is fixed before the loop, and a row is written only while
                        // nextRow(0) succeeds.
                        for (int j = hcSet.getRowCount(0), k = 0; k < j; k++)
                        {
                            if (hcSet.nextRow(0))
                            {
                                writeHeader(hcSet, ds, pJoinSet2);
                                writeFields(hcSet);
                                writeRecursiveXXX(pNWrapper, pNWrapper.XJ2bq());
                            }
                        }
                    }
                    else
                    {
                        OZGroupedDataSet hcSet = pNWrapper.Xf1q();
                        writeASet(hcSet, ds, pJoinSet2);
                    }
                }
            }
        }
        m_nDepth--;
    }

    /// <summary>
    /// HashCommon의 필드값을 받아 csv로 출력한다.
    /// </summary>
    /// <param name="hcSet">출력할 HashCommon</param>
    private void writeFields(OZGroupedDataSet hcSet)
    {
        // Builds one line: optional indent separators, then the visible fields only, joined by the
        // separator, then CRLF.
        m_strBuffer = new StringBuilder();
        m_bFirstField = true;
        String str;
        int nCnt = hcSet.getFieldCount();

        if (m_bIndent)
        { // 들여쓰기를 해야할 경우
            for (int j = 0; j < m_nDepth; j++)
            {
                m_strBuffer.Append(m_strSeparator);
            }
        }
        for (int i = 0; i < nCnt; i++)
        {
            if (!hcSet.isHiddenField(i))
            {
                if (!m_bFirstField)
                {
                    m_strBuffer.Append(m_strSeparator);
                }
                // A value that throws or is empty is written as an empty field.
                try
                {
                    str = hcSet.getString(0, i);
                    if (zyuZ.IsEmpty(str))
                    {
                        str = "";
                    }
                }
                catch (Exception e)
                {
                    str = "";
                }
                bool bWrap = false;
                // A field is quoted when it contains the separator, a quote or a newline, and
                // inner quotes are doubled. For example, with "," as separator, a,b becomes "a,b"
                // and say "hi" becomes "say ""hi""". When a newline is present, CR characters are
                // dropped.
                if (m_bCSV)
                { // csv 출력일 경우
                    if (str.IndexOf(m_strSeparator) != -1)
                    {
                        bWrap = true;
                    }
                    if (str.IndexOf('\"') != -1)
                    { // 따옴표가 있다면
                        str = str.Replace("\"", "\"\"");
                        bWrap = true;
                    }
                    if (str.IndexOf('\n') != -1)
                    {
                        str = str.Replace("\r", "");
                        bWrap = true;
                    }
                    if (bWrap)
                    {
                        str = "\"" + str + "\"";
                    }
                }
                else
                {
                    // Non-CSV output removes line breaks so that each record stays on one line.
                    // The separator is not escaped.
                    str = str.Replace("\r", "");
                    str = str.Replace("\n", "");
                }
                m_strBuffer.Append(str);
                m_bFirstField = false;
            }
        }
        m_strBuffer.Append('\r');
        m_strBuffer.Append('\n');

        if (m_nFileRowLimit != 0)
        { // 파일을 쪼개서 만들때
            if (m_nRowCount > m_nFileRowLimit)
            { // 지정한 파일에 출력되는 record의 수보다 출력되는 record수가 크면
                if (m_pWriter != null)
                {
                    m_pWriter.close();
                    m_pWriter = null;
                }
                this.m_pOutputStream = null;
                m_nRowCount = 1;

                // The index is incremented after use, so names run report_1.csv, report_2.csv, and
                // so on. Split files always get ".csv" whatever the original extension.
                string sFileName = this.m_strPath + this.m_strFileName + "_" + (this.m_nFileIndex++) + ".csv";
                OZFileOutputStream pStream = new OZFileOutputStream(sFileName, this.m_pTemplate.Xwkbq().m_pFrame.GetMemExportFileMap());
                if (JavaStringMethods.equals(this.m_pOpt.GetCharset(), "unicode"))
                {
                    this.m_pWriter = new java.io.OutputStreamWriter(new java.io.BufferedOutputStream(pStream), "UNICODE");
                    this.m_pWriter.write(0xfeff);
                }
                else
                {
                    this.m_pWriter = new java.io.OutputStreamWriter(new java.io.BufferedOutputStream(pStream), Encoding.Default);
                }
                this.m_pFileList.add(sFileName);
            }
            this.m_nRowCount++;
        }

        // The bytes are decided by the encoding chosen when the writer was opened, and both
        // branches hand over the buffer text unchanged.
        if (this.m_pOpt.GetCharset() == "unicode")
        {
            string str2 = m_strBuffer.ToString();
            this.m_pWriter.write(str2);


        }
        else
        {
            String str3 = m_strBuffer.ToString();
            this.m_pWriter.write(str3);
        }

        m_bWritten = true;

    }

    /// <summary>
    /// HashCommon의 필드이름을 받아 csv로 출력한다.
    /// </summary>
    /// <param name="hcSet">필드를 출력할 HashCommon</param>
    private void writeHeader(OZGroupedDataSet hcSet, OZDataSet ozDataSet, JoinDataSetItem pJoinDataSet)
    {
        // Uses the same layout as writeFields, but each cell holds a field name. With
        // IsSaveDescriptionAsTitle, the name is replaced by the DESCRIPTION attribute from the
        // definition set, or by Xbabq() of the join field with that name. An empty description
        // keeps the original name.
        m_strBuffer = new StringBuilder();
        this.m_bFirstHeader = true;
        String str;
        int nCnt = hcSet.getFieldCount();

        if (m_bIndent)
        { // 들여쓰기를 해야할 경우
            for (int j = 0; j < this.m_nDepth; j++)
            {
                this.m_strBuffer.Append(this.m_strSeparator);
            }
        }
        for (int i = 0; i < nCnt; i++)
        {

            if (!hcSet.isHiddenField(i))
            {
                if (!this.m_bFirstHeader)
                {
                    this.m_strBuffer.Append(this.m_strSeparator);
                }
                str = hcSet.getFieldName(i);
                if (zyuZ.IsEmpty(str))
                {
                    str = "";
                }

                if (this.m_pOpt.IsSaveDescriptionAsTitle())
                {
                    string temp_str = str;
                    if (ozDataSet != null)
                    {
                        OZField _field = new OZField((string)null);
                        ozDataSet.getField(str, ref _field);
                        // If getField left _field null, the field list is scanned for an exact
                        // name match instead.
                        if (_field != null)
                        {
                            str = _field.getAttr("DESCRIPTION");
                            if (zyuZ.IsEmpty(str)) str = temp_str;
                        }
                        else
                        {

                            OZList<OZField> ovField = ozDataSet.getFieldList();
                            for (int j = 0; j < ovField.size(); j++)
                            {
                                OZField _field2 = ovField.get(j);
                                if (JavaStringMethods.equals(_field2.getName(), str))
                                {
                                    str = _field2.getAttr("DESCRIPTION");
                                    if (zyuZ.IsEmpty(str)) str = temp_str;
                                    break;
                                }
                            }
                        }
                    }
                    else if (pJoinDataSet != null)
                    {
                        OZList<JoinFieldInfo> vFields = pJoinDataSet.xzQbQ;
                        for (int j = vFields.size(), k = 0; k < j; k++)
                        {
                            JoinFieldInfo joinField = vFields.get(k);
                            if (JavaStringMethods.equals(joinField.getFieldName(), str))
                            {
                                str = joinField.Xbabq();
                                if (zyuZ.IsEmpty(str)) str = temp_str;
                                break;
                            }
                        }
                    }
                }


                bool bWrap = false;
                if (m_bCSV)
                { // csv 출력일 경우
                    if (str.IndexOf(m_strSeparator) != -1) bWrap = true;
                    if (str.IndexOf('\"') != -1)
                    { // 따옴표가 있다면
                        str = str.Replace("\"", "\"\"");
                        bWrap = true;
                    }
                    if (str.IndexOf('\n') != -1)
                    {
                        str = str.Replace("\r", "");
                        bWrap = true;
                    }
                    if (bWrap)
                    {
                        str = "\"" + str + "\"";
                    }
                }
                else
                {
                    str = str.Replace("\r", "");
                    str = str.Replace("\n", "");
                }
                m_strBuffer.Append(str);
                m_bFirstHeader = false;
            }
        }
        m_strBuffer.Append('\r');
        m_strBuffer.Append('\n');

        // Header lines count toward the file row limit and can open a new file just as data rows
        // do.
        if (m_nFileRowLimit != 0)
        { // 파일을 쪼개서 만들때
            if (m_nRowCount > m_nFileRowLimit)
            { // 지정한 파일에 출력되는 record의 수보다 출력되는 record수가 크면
                m_pWriter.close();
                m_pOutputStream = null;
                m_nRowCount = 1;

                string sFileName = m_strPath + m_strFileName + "_" + (m_nFileIndex++) + ".csv";
                OZFileOutputStream pStream = new OZFileOutputStream(sFileName, m_pTemplate.Xwkbq().m_pFrame.GetMemExportFileMap());

                if (JavaStringMethods.equals(m_pOpt.GetCharset(), "unicode"))
                {
                    m_pWriter = new java.io.OutputStreamWriter(new java.io.BufferedOutputStream(
                                         pStream), "UNICODE");
                    m_pWriter.write(0xfeff);
                }
                else
                {
                    m_pWriter = new java.io.OutputStreamWriter(new java.io.BufferedOutputStream(
                                         pStream), Encoding.Default);
                }
                this.m_pFileList.add(sFileName);
            }
            this.m_nRowCount++;
        }
        if (m_pOpt.GetCharset() == "unicode")
        {
            string str2 = m_strBuffer.ToString();
            m_pWriter.write(str2);
        }
        else
        {
            String str3 = m_strBuffer.ToString();
            m_pWriter.write(str3);
        }
    }
    /// <summary>
    /// HashCommon을 받아 출력한다
    /// </summary>
    /// <param name="set">출력할 HashCommon</param>
    private void writeASet(OZGroupedDataSet set, OZDataSet ozDataSet, JoinDataSetItem pJoinDataSet)
    {
        // Writes one header, then getRowCount(0) rows. Each row is taken at the current cursor,
        // and the cursor advances after it is written.
        writeHeader(set, ozDataSet, pJoinDataSet);
        for (int i = set.getRowCount(0), j = 0; j < i; j++)
        {
            writeFields(set);
            set.nextRow(0);
        }
    }

    /// <summary>
    /// Empties the master/detail tree so the next createHashtable call starts from nothing. It runs
    /// before the constructor clears m_pDataSetNames, so the names are still available here.
    /// </summary>
    private void releaseWrappers()
    {
        int iCount = m_pDataSetNames.GetCount();
        for (int i = 0; i < iCount; i++)
        {
            if (!JavaStringMethods.equals(m_pDataSetNames.GetAt(i), "OZParam"))// param dataset 건너뛰게 함
            {
                m_pDetailMap.remove(m_pDataSetNames.GetAt(i));
            }
        }
        m_pDetailMap.clear();
        m_pWrapperList.RemoveAll();
        m_pRootList.RemoveAll();
    }

    public bool IsWritten()
    {
        return m_bWritten;
    }

    /// <summary>
    /// Returns the same value as IsWritten.
    /// </summary>
    public bool XQ2bq()
    {
        return IsWritten();
    }

    /// <summary>
    /// When something was written and the first stream is still held, deleteInServerAPI is called
    /// on it and the stream is dropped. The writer is then closed, and any exception is ignored.
    /// After a split, m_pOutputStream is already null, so only the close happens.
    /// </summary>
    public void Dispose()
    {
        try
        {
            if (this.m_pOutputStream != null && IsWritten())
            {
                this.m_pOutputStream.deleteInServerAPI();
                this.m_pOutputStream = null;
            }
            if (m_pWriter != null)
            {
                m_pWriter.close();
                this.m_pWriter = null;
            }
        }
        catch (Exception e)
        {
        }
    }
}
