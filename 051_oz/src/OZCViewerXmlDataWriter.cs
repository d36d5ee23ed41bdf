// The data export (COZHdmExporter) writes through this writer.
using System;
using System.IO;
using System.Linq;
using System.Text;

/// <summary>
/// Builds the whole XML export inside its constructor. Field info goes into one buffer and row data
/// into another, and both are written to the target file at the end. Each data object's sets are
/// linked into a master-detail tree by master name, and detail rows are nested under the master row
/// they belong to.
/// </summary>
class OZCViewerXmlDataWriter : IDisposable
{
    /// <summary>
    /// Splits the file name, writes the XML header, and runs createHashtable for each data object
    /// and then for the xVVbQ sets. It then closes the open tags, writes the info buffer followed
    /// by the data buffer to strFile, and clears both buffers.
    /// </summary>
    public OZCViewerXmlDataWriter(oz.viewer.opt.OZCViewerOptHdm pTxt, string strFile, OZReportTemplate ozcreporttemplate, string strExtension, OZList<string> pFileList)
    {
        m_hasRecords = false;
        m_fileList = pFileList;
        m_pOpt = pTxt;
        m_template = ozcreporttemplate;
        // Keeps everything up to and including the last '/'; for "out/dir/report.xml" this is
        // "out/dir/". With no '/', LastIndexOf returns -1, so the range 0..0 gives an empty path.
        m_filePath = JavaStringMethods.substring(strFile, 0, strFile.LastIndexOf('/') + 1);
        int dotIx = strFile.LastIndexOf('.');
        // A dot at or before the last slash, as in "a.b/report", or no dot at all, means the name
        // has no extension, so the name runs to the end of the string.
        if (dotIx <= strFile.LastIndexOf('/'))
        {
            dotIx = strFile.Length;
        }
        // m_filePath's length is always the slash index plus one, so the end index works out to
        // dotIx. For "out/dir/report.xml" the slash is at 7 and the dot at 14, so the range 8..14
        // gives "report".
        m_fileName = JavaStringMethods.substring(strFile, JavaStringMethods.length(m_filePath), JavaStringMethods.length(m_filePath) + dotIx - strFile.LastIndexOf('/') - 1);
        OZList<OZDataObject> ods = m_template.XVkbq();
        // The opening tags must come first, because every createHashtable call appends DATASETINFO
        // and DATASET elements directly into the two buffers.
        writeXmlHeader();
        int ix, cntOds = ods.size();
        for (ix = 0; ix < cntOds; ix++)
        {
            OZList<string> exNodiSet = new OZList<string>();
            ods.@get(ix).GetNotExportablesets(exNodiSet);
            OZDataObject odi = ods.@get(ix);
            createHashtable(ods.@get(ix).xCMbQ, exNodiSet, odi);
            // createHashtable appends this object's set names to m_setNames and indexes them by
            // position. Clearing the list here stops the next object from processing them again.
            // It cannot be cleared earlier, because clearWrappers still reads it.
            m_setNames.RemoveAll();
        }
        // The xVVbQ sets are handled after all the ods entries and get no OZDataObject, so createHashtable
        // uses the join data set lookup for them.
        if (m_template.xVVbQ != null)
        {
            OZList<string> excludeSet;
            excludeSet = new OZList<string>();
            m_template.xVVbQ.GetNotExportablesets(excludeSet);
            createHashtable(m_template.xVVbQ.xCMbQ, excludeSet, null);
            m_setNames.RemoveAll();
        }
        // The closing tags are added only after every set has been written. The info buffer is
        // written before the data buffer, so together they form one OZDATA document.
        m_infoXml.Append("</DATASETINFOS>");
        m_dataXml.Append("</DATASETS></OZDATA>");
        java.io.OutputStreamWriter osw = null;
        try
        {
            // Encodes as UTF-8 to match the encoding declared in the XML header. The stream is
            // opened with the frame's memory export file map.
            osw = new java.io.OutputStreamWriter(new common.io.file.OZFileOutputStream(strFile, m_template.Xwkbq().m_pFrame.GetMemExportFileMap()), "UTF-8");
            string strTmp;
            strTmp = JavaStringMethods.toString(m_infoXml);
            osw.write(strTmp);
            strTmp = JavaStringMethods.toString(m_dataXml);
            osw.write(strTmp);
            osw.flush();
        }
        catch (Exception)
        {
            // Write failures propagate to the caller. The finally block still closes the writer
            // and ignores any error raised by close.
            throw;
        }
        finally
        {
            if (osw != null)
            {
                try
                {
                    osw.close();
                }
                catch (java.io.IOException)
                {
                }
            }
        }
        JavaStringMethods.Clear(m_infoXml);
        JavaStringMethods.Clear(m_dataXml);
    }
    /// <summary>
    /// Makes one ExportDataSetEntry for each set name except "OZParam", attaches matching server or
    /// join metadata, and links the entries into root and child lists by master name. It marks
    /// entries that have children, then writes them all out through writeDataSets.
    /// </summary>
    private void createHashtable(JavaMap<string, OZGroupedDataSet> dsList, OZList<string> strArrNotExportableSets, OZDataObject odi)
    {
        // m_setNames takes each set's data source name, and dsList is later read back by that same
        // name.
        foreach (string key in dsList.Keys)
        {
            m_setNames.Add(dsList.@get(key).getDataSourceName());
        }
        OZList<ExportDataSetEntry> alWrapper = new OZList<ExportDataSetEntry>();
        ExportDataSetEntry pWrapper;
        OZGroupedDataSet pHcSet;
        oz.cframework.cp.client.OZDataInfo pOdi = null;
        // For any data object type other than 2, the data info is fetched by key. A failed lookup
        // leaves pOdi null, and header titles then fall back to the plain field names.
        if (odi != null && odi.getType() != 2)
        {
            try
            {
                pOdi = m_template.Xwkbq().GetDataManager().getOZDataInfo(odi.getKey());
            }
            catch (Exception)
            {
            }
        }
        int iCnt = m_setNames.GetCount();
        for (int ii = 0; ii < iCnt; ii++)
        {
            if (JavaStringMethods.equals(m_setNames.GetAt(ii), "OZParam"))
            {
                // "OZParam" gets no entry and no child list.
                continue;
            }
            bool excludeSet = false;
            // Names are compared ignoring case. An excluded set still gets an entry, carrying the
            // flag, so it can still act as a master for other entries in the tree.
            for (int ix = 0; ix < strArrNotExportableSets.GetCount(); ix++)
            {
                string tmp = strArrNotExportableSets.GetAt(ix);
                if (zyuZ.compareToIgnoreCase(tmp, m_setNames.GetAt(ii)) == 0)
                {
                    excludeSet = true;
                    break;
                }
            }
            oz.cframework.cp.client.OZDataSet pOdiSet = null;
            JoinDataSetItem pJoinDataSet = null;
            // For type 2, each service data info's sets are searched for an exact name match. The
            // first match wins and ends both loops.
            if (odi != null && odi.getType() == 2)
            {
                OZList<oz.cframework.cp.client.OZServiceDataInfo> alOdi = odi.xFMbQ;
                for (int ij = 0; ij < alOdi.size(); ij++)
                {
                    oz.cframework.cp.client.OZServiceDataInfo svrOdi = alOdi.@get(ij);
                    int setSize = svrOdi.m_pSets.size();
                    for (int ik = 0; ik < setSize; ik++)
                    {
                        oz.cframework.cp.client.OZDataSet pSet = svrOdi.m_pSets.@get(ik);
                        string setName = pSet.getName();
                        if (JavaStringMethods.equals(m_setNames.GetAt(ii), setName))
                        {
                            pOdiSet = pSet;
                            break;
                        }
                    }
                    if (pOdiSet != null)
                    {
                        break;
                    }
                }
            }
            else if (pOdi != null)
            {
                pOdiSet = pOdi.GetSet(m_setNames.GetAt(ii));
            }
            else if (m_template.xVVbQ != null)
            {
                // With no data object info, the join item is paired with the set by position: the
                // ii-th xbNbQ name is looked up in xDMbQ. The bounds check keeps ii inside xbNbQ.
                if (ii < m_template.xVVbQ.xbNbQ.GetCount())
                {
                    string ods = m_template.xVVbQ.xbNbQ.GetAt(ii);
                    object o = m_template.xVVbQ.xDMbQ.@get(ods);
                    if (o != null && o is JoinDataSetItem)
                    {
                        pJoinDataSet = (JoinDataSetItem)o;
                    }
                }
            }
            pHcSet = dsList.@get(m_setNames.GetAt(ii));
            pWrapper = new ExportDataSetEntry(pHcSet, excludeSet, pOdiSet, pJoinDataSet);
            alWrapper.Add(pWrapper);
            // Every kept set gets an empty child list under its own name, so later lookups by
            // master name find a list even when that set has no details.
            m_childMap.put(m_setNames.GetAt(ii), new OZList<ExportDataSetEntry>());
            m_allWrappers.Add(pWrapper);
        }
        int i = alWrapper.GetCount();
        for (int il = 0; il < i; il++)
        {
            // An empty master name makes the entry a root. Otherwise the entry joins the child
            // list of the set it names.
            string masterName = alWrapper.ElementAt(il).getMasterName();
            if (JavaStringMethods.equals(masterName, ""))
            {
                m_rootWrappers.Add(alWrapper.ElementAt(il));
            }
            else
            {
                OZList<ExportDataSetEntry> pChildList = m_childMap.@get(masterName);
                pChildList.Add(alWrapper.ElementAt(il));
            }
        }
        // An entry is flagged with youhavedetails when the child list looked up by its XJ2bq name
        // is not empty.
        int childSize = m_allWrappers.GetSize();
        for (int ix = 0; ix < childSize; ix++)
        {
            ExportDataSetEntry wp = m_allWrappers.ElementAt(ix);
            string brancOn = wp.XJ2bq();
            OZList<ExportDataSetEntry> childList = m_childMap.@get(brancOn);
            if (childList.GetSize() > 0)
            {
                wp.youhavedetails(true);
            }
        }
        writeDataSets();
    }
    /// <summary>
    /// Writes every root entry and then resets the tree. Each root group starts at position 0, 0.
    /// Entries for which XM2bq returns true are passed over when the first row exists. Entries
    /// without details are written flat by writeASet. Entries with details get one RECORD per row,
    /// and their children are nested inside that record before it is closed.
    /// </summary>
    private void writeDataSets()
    {
        int rowcnt = m_rootWrappers.GetSize();
        for (int ix = 0; ix < rowcnt; ix++)
        {
            ExportDataSetEntry wp = m_rootWrappers.ElementAt(ix);
            wp.setGroupPosition(0, 0);
            OZGroupedDataSet hcSet = wp.Xf1q();
            oz.cframework.cp.client.OZDataSet odiSet = wp.XK2bq();
            JoinDataSetItem joinSet = wp.XI2bq();
            // nextRow(0) moves to the first row; false means the set has no rows.
            if (hcSet.nextRow(0))
            {
                if (!wp.XM2bq())
                {
                    if (!wp.XH2bq())
                    {
                        writeASet(hcSet, odiSet, joinSet);
                        continue;
                    }
                    int cnt = hcSet.getRowCount(0);
                    string str = string.Format("<DATASET NAME=\"{0}.{1}\">"
                        , OZXmlUtil.convertREF(hcSet.getODIName())
                        , OZXmlUtil.convertREF(hcSet.getDataSourceName()));
                    m_dataXml.Append(str);
                    for (int j = 0; j < cnt; j++)
                    {
                        // writeHeader is called for every row, but its duplicate check means the
                        // field info reaches m_infoXml only once per set and master pair.
                        writeHeader(hcSet, odiSet, joinSet);
                        writeFields(hcSet);
                        writeRecursiveXXX(wp, wp.XJ2bq());
                        m_dataXml.Append("</RECORD>");
                        // The cursor is advanced only after the children have been written,
                        // because writeRecursiveXXX reads the parent's cumulative row counts at
                        // the current row.
                        hcSet.nextRow(0);
                    }
                    m_dataXml.Append("</DATASET>");
                }
            }
            else
            {
                // With no first row, the field info and an empty DATASET element are still
                // written.
                writeHeader(hcSet, odiSet, joinSet);
                string str = string.Format("<DATASET NAME=\"{0}.{1}\"></DATASET>"
                    , OZXmlUtil.convertREF(hcSet.getODIName())
                    , OZXmlUtil.convertREF(hcSet.getDataSourceName()));
                m_dataXml.Append(str);
            }
        }
        clearWrappers();
    }
    /// <summary>
    /// Writes the children listed under mastername for the parent's current row. Each child group
    /// is positioned by the parent's cumulative row counts. For example, if getCumulativeRows(0)
    /// returns 5, the child's group starts from 5. Children with details of their own recurse, so
    /// the XML nesting follows the master-detail depth.
    /// </summary>
    private void writeRecursiveXXX(ExportDataSetEntry wrapper, string mastername)
    {
        OZList<ExportDataSetEntry> childList = m_childMap.@get(mastername);
        int size = childList.GetSize();
        if (size > 0)
        {
            // Both counts are read once, before any child is written, so every child of this row
            // is positioned against the same parent row.
            int cumval = wrapper.Xf1q().getCumulativeRows(0);
            int hcomval = wrapper.Xf1q().getHCCumulativeRows(0);
            for (int ix = 0; ix < size; ix++)
            {
                ExportDataSetEntry childWrap = childList.ElementAt(ix);
                oz.cframework.cp.client.OZDataSet odiSet = childWrap.XK2bq();
                JoinDataSetItem joinSet = childWrap.XI2bq();
                if (!childWrap.XM2bq())
                {
                    childWrap.setGroupPosition(cumval, hcomval);
                    OZGroupedDataSet hcSet = childWrap.Xf1q();
                    if (hcSet.nextRow(0))
                    {
                        if (childWrap.XH2bq())
                        {
                            int cnt = hcSet.getRowCount(0);
                            string str = string.Format("<DATASET NAME=\"{0}.{1}\">"
                                , OZXmlUtil.convertREF(hcSet.getODIName())
                                , OZXmlUtil.convertREF(hcSet.getDataSourceName()));
                            m_dataXml.Append(str);
                            for (int j = 0; j < cnt; j++)
                            {
                                writeHeader(hcSet, odiSet, joinSet);
                                writeFields(hcSet);
                                writeRecursiveXXX(childWrap, childWrap.XJ2bq());
                                m_dataXml.Append("</RECORD>");
                                hcSet.nextRow(0);
                            }
                            m_dataXml.Append("</DATASET>");
                        }
                        else
                        {
                            writeASet(hcSet, odiSet, joinSet);
                        }
                    }
                    else
                    {
                        writeHeader(hcSet, odiSet, joinSet);
                        string str = string.Format("<DATASET NAME=\"{0}.{1}\"></DATASET>"
                            , OZXmlUtil.convertREF(hcSet.getODIName())
                            , OZXmlUtil.convertREF(hcSet.getDataSourceName()));
                        m_dataXml.Append(str);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Opens a RECORD and writes a COL for each visible field of row 0 of the current group. The
    /// caller appends the closing RECORD tag. A set with no fields returns before opening the
    /// RECORD.
    /// </summary>
    private void writeFields(OZGroupedDataSet hcSet)
    {
        string val = "";
        int cnt = hcSet.getFieldCount();
        if (cnt < 1)
        {
            return;
        }
        m_dataXml.Append("<RECORD>");
        for (int i = 0; i < cnt; i++)
        {
            if (hcSet.isHiddenField(i))
            {
                continue;
            }
            try
            {
                val = hcSet.getString(0, i);
                // Empty values become an empty COL element. Any other value has XML references
                // converted before it is wrapped.
                if (zyuZ.IsEmpty(val))
                {
                    val = "";
                }
                else
                {
                    val = OZXmlUtil.convertREF(val);
                }
                val = "<COL>" + val + "</COL>";
            }
            catch (Exception)
            {
                // A value that cannot be read becomes "<COL/>". When getIgnoreNullData is true,
                // nothing is written, and the record then has one fewer column.
                if (!(hcSet.getIgnoreNullData()))
                {
                    val = "<COL/>";
                }
                else
                {
                    val = "";
                }
            }
            m_dataXml.Append(val);
        }
        // Set once any record has been opened, so HasRecords reports whether the export produced
        // data.
        m_hasRecords = true;
    }
    private void writeXmlHeader()
    {
        string strHeader = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><OZDATA><DATASETINFOS>";
        m_infoXml.Append(strHeader);
        m_dataXml.Append("<DATASETS>");
    }
    /// <summary>
    /// Appends a DATASETINFO element listing the visible field names of a set, unless an identical
    /// opening tag is already in m_infoXml. With the description-as-title option, each field name
    /// is replaced by its DESCRIPTION attribute or join display name when one exists and is not
    /// empty.
    /// </summary>
    private void writeHeader(OZGroupedDataSet hcSet, oz.cframework.cp.client.OZDataSet ozDataSet, JoinDataSetItem pJoinDataSet)
    {
        string strTmpStr, strTmp;
        int fieldCnt = hcSet.getFieldCount();
        string strmstr1 = hcSet.getMasterODIName();
        string strmstr2 = hcSet.getMasterName();
        string strbrcnt = "";
        // MASTERSET joins the master data object name and the master set name with a dot. For
        // example, "ord" and "head" give "ord.head", and "" with "head" gives ".head". It stays
        // empty only when both parts are empty.
        if (!zyuZ.isEmpty(strmstr1) || !zyuZ.isEmpty(strmstr2))
        {
            strbrcnt = strmstr1 + "." + strmstr2;
        }
        string strHeader = string.Format("<DATASETINFO NAME=\"{0}.{1}\" MASTERSET=\"{2}\"><FIELDINFO>"
            , OZXmlUtil.convertREF(hcSet.getODIName())
            , OZXmlUtil.convertREF(hcSet.getDataSourceName())
            , OZXmlUtil.convertREF(strbrcnt));
        // The buffer is searched for the exact opening tag, so the same set under a different
        // MASTERSET still gets its own entry.
        if (JavaStringMethods.toString(m_infoXml).IndexOf(strHeader) != -1)
        {
            return;
        }
        m_infoXml.Append(strHeader);
        for (int j = 0; j < fieldCnt; j++)
        {
            if (hcSet.isHiddenField(j))
            {
                continue;
            }
            strTmpStr = hcSet.getFieldName(j);
            if (zyuZ.IsEmpty(strTmpStr))
            {
                strTmpStr = "";
            }
            if (m_pOpt.IsSaveDescriptionAsTitle())
            {
                strTmp = strTmpStr;
                if (ozDataSet != null)
                {
                    oz.cframework.cp.client.OZField ozField = new oz.cframework.cp.client.OZField((string)null);
                    // getField can replace ozField through ref. If the result is null, the field
                    // list is scanned by name instead.
                    ozDataSet.getField(strTmpStr, ref ozField);
                    if (ozField != null)
                    {
                        strTmpStr = ozField.getAttr("DESCRIPTION");
                        if (zyuZ.IsEmpty(strTmpStr))
                        {
                            strTmpStr = strTmp;
                        }
                    }
                    else
                    {
                        OZList<oz.cframework.cp.client.OZField> ozFields = ozDataSet.getFieldList();
                        for (int ix = 0; ix < ozFields.size(); ix++)
                        {
                            ozField = ozFields.@get(ix);
                            if (JavaStringMethods.equals(ozField.getName(), strTmpStr))
                            {
                                strTmpStr = ozField.getAttr("DESCRIPTION");
                                if (!zyuZ.IsEmpty(strTmpStr))
                                {
                                    break;
                                }
                                strTmpStr = strTmp;
                                break;
                            }
                        }
                    }
                }
                else if (pJoinDataSet != null)
                {
                    // Join sets take their titles from the JoinFieldInfo whose field name matches,
                    // reading the title with Xbabq.
                    OZList<JoinFieldInfo> uiFieldTblMap = pJoinDataSet.xzQbQ;
                    int uiFieldCnt = uiFieldTblMap.size();
                    for (int uiFieldIdx = 0; uiFieldIdx < uiFieldCnt; uiFieldIdx++)
                    {
                        JoinFieldInfo uiFieldTbl = uiFieldTblMap.@get(uiFieldIdx);
                        if (JavaStringMethods.equals(uiFieldTbl.getFieldName(), strTmpStr))
                        {
                            strTmpStr = uiFieldTbl.Xbabq();
                            if (!zyuZ.IsEmpty(strTmpStr))
                            {
                                break;
                            }
                            strTmpStr = strTmp;
                            break;
                        }
                    }
                }
            }
            strTmpStr = OZXmlUtil.convertREF(strTmpStr);
            strTmpStr = "<FIELD NAME=\"" + strTmpStr + "\" />";
            m_infoXml.Append(strTmpStr);
        }
        m_infoXml.Append("</FIELDINFO></DATASETINFO>");
    }
    /// <summary>
    /// Writes the field info and one flat RECORD per row, advancing the cursor after each row. No
    /// child sets are written.
    /// </summary>
    private void writeASet(OZGroupedDataSet hcSet, oz.cframework.cp.client.OZDataSet ozDataSet, JoinDataSetItem pJoinDataSet)
    {
        writeHeader(hcSet, ozDataSet, pJoinDataSet);
        int cnt = hcSet.getRowCount(0);
        string str = string.Format("<DATASET NAME=\"{0}.{1}\">"
            , OZXmlUtil.convertREF(hcSet.getODIName())
            , OZXmlUtil.convertREF(hcSet.getDataSourceName()));
        m_dataXml.Append(str);
        for (int i = 0; i < cnt; i++)
        {
            writeFields(hcSet);
            m_dataXml.Append("</RECORD>");
            hcSet.nextRow(0);
        }
        m_dataXml.Append("</DATASET>");
    }
    /// <summary>
    /// Clears the child map and the entry lists, so the next createHashtable call builds its tree
    /// from scratch.
    /// </summary>
    private void clearWrappers()
    {
        int cntWp = m_allWrappers.GetSize();
        for (int ix = 0; ix < cntWp; ix++)
        {
            ExportDataSetEntry wp = m_allWrappers.ElementAt(ix);
            if (wp != null)
            {
                wp = null;
            }
        }
        int cnt = m_setNames.GetCount();
        for (int i = 0; i < cnt; i++)
        {
            if (!JavaStringMethods.equals(m_setNames.GetAt(i), "OZParam"))
            {
                m_childMap.@get(m_setNames.GetAt(i));
                m_childMap.@remove(m_setNames.GetAt(i));
            }
        }
        m_childMap.clear();
        m_allWrappers.RemoveAll();
        m_rootWrappers.RemoveAll();
    }
    /// <summary>
    /// True once writeFields has opened at least one record during the export.
    /// </summary>
    public bool HasRecords()
    {
        return m_hasRecords;
    }
    public bool XQ2bq()
    {
        return HasRecords();
    }
    /// <summary>
    /// Closes any held writer, and calls deleteInServerAPI on the held output stream only when
    /// records exist. Errors raised here are ignored.
    /// </summary>
    public void Dispose()
    {
        try
        {
            if (m_outStream != null)
            {
                if (HasRecords())
                {
                    m_outStream.deleteInServerAPI();
                    m_outStream = null;
                }
            }
            if (m_writer != null)
            {
                m_writer.close();
                m_writer = null;
            }
        }
        catch (Exception)
        {
        }
    }
    private oz.viewer.opt.OZCViewerOptHdm m_pOpt;
    /// <summary>
    /// The entries with an empty master name, which writeDataSets starts from.
    /// </summary>
    private OZList<ExportDataSetEntry> m_rootWrappers = new OZList<ExportDataSetEntry>();
    private OZList<ExportDataSetEntry> m_allWrappers = new OZList<ExportDataSetEntry>();
    /// <summary>
    /// Maps a set name to the entries whose master name is that set.
    /// </summary>
    private JavaMap<string, OZList<ExportDataSetEntry>> m_childMap = new JavaMap<string, OZList<ExportDataSetEntry>>();
    private bool m_hasRecords;
    /// <summary>
    /// Holds the DATASETS part of the document. It is written after m_infoXml.
    /// </summary>
    private StringBuilder m_dataXml = new StringBuilder();
    private StringBuilder m_infoXml = new StringBuilder();
    private OZReportTemplate m_template;
    /// <summary>
    /// The set names of the data object currently being processed, in dsList key order.
    /// </summary>
    private OZList<string> m_setNames = new OZList<string>();
    private java.io.Writer m_writer;
    private string m_fileName;
    private string m_filePath;
    private OZList<string> m_fileList;
    private common.io.file.OZFileOutputStream m_outStream;
}
