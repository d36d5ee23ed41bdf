using System.Text;
using oz.viewer.error;
using oz.viewer.opt;

/// <summary>
/// Writes the data sets of a report's data modules to a text file, in the order the spreadsheet
/// writer zjuZ uses: each top-level set with a header line of field names (or descriptions) and
/// one line per row; a master with details repeats its header before each row and follows it with
/// the detail rows. Fields are joined by the option's separator; with indent on, detail lines are
/// shifted by one separator per nesting level. Line breaks inside values are removed. When the
/// option limits the rows of a file, the output goes on in further files (name_1.ext, name_2.ext,
/// ...), which are added to the file list; the first file is the caller's.
/// </summary>
internal class ziuZ : System.IDisposable
{
    private readonly OZCViewerOptHdm options;
    private readonly z4mZ template;
    private readonly string fileName;
    private readonly string extension;
    private readonly zQuZ<string> fileList;
    private readonly Encoding encoding;
    private readonly System.Collections.Hashtable memExportFileMap;
    protected readonly string separator;
    private readonly bool indent;
    protected int depth;
    private bool hasWrittenData;
    private int rowsInFile;
    private int fileNumber;
    private StringBuilder output = new StringBuilder();

    private zQuZ<zhuZ> topLevelWrappers = new zQuZ<zhuZ>();
    private zQuZ<zhuZ> allWrappers = new zQuZ<zhuZ>();
    private z1uZ<string, zQuZ<zhuZ>> detailWrappers = new z1uZ<string, zQuZ<zhuZ>>();
    private zQuZ<string> dataSetNames = new zQuZ<string>();

    public ziuZ(OZCViewerOptHdm pTxt, string strFile, z4mZ ozcreporttemplate, string strExt, zQuZ<string> pFileList)
    {
        options = pTxt;
        template = ozcreporttemplate;
        fileName = strFile;
        extension = strExt;
        fileList = pFileList;
        separator = pTxt.GetSeparator();
        indent = pTxt.IsIndent();
        memExportFileMap = template.Xwkbq().m_pFrame.GetMemExportFileMap();
        try
        {
            encoding = zyuZ.IsEmpty(pTxt.GetCharset()) ? Encoding.Default : Encoding.GetEncoding(pTxt.GetCharset());
        }
        catch (System.ArgumentException)
        {
            encoding = Encoding.Default;
        }
        BeginFile();

        zQuZ<zfmZ> dsWrapperList = template.XVkbq();
        for (int i = 0; i < dsWrapperList.size(); i++)
        {
            zQuZ<string> notExportableSetsList = new zQuZ<string>();
            dsWrapperList.@get(i).GetNotExportablesets(notExportableSetsList);
            createHashtable(dsWrapperList.@get(i).xCMbQ, notExportableSetsList, dsWrapperList.@get(i));
            dataSetNames.RemoveAll();
        }
        if (template.xVVbQ != null)
        {
            zQuZ<string> notExportableSetsList = new zQuZ<string>();
            template.xVVbQ.GetNotExportablesets(notExportableSetsList);
            createHashtable(template.xVVbQ.xCMbQ, notExportableSetsList, null);
            dataSetNames.RemoveAll();
        }
        EndFile();
    }

    /// <summary>
    /// Starts the text of a file; the XML writer puts its declaration and root element here.
    /// </summary>
    protected virtual void BeginFile()
    {
    }

    /// <summary>
    /// Ends the text of the current file and writes it out.
    /// </summary>
    protected virtual void EndFile()
    {
        string file = fileNumber == 0 ? fileName : NextFileName(fileNumber);
        java.io.OutputStream os = new java.io.BufferedOutputStream(new common.io.file.OZFileOutputStream(file, memExportFileMap));
        try
        {
            os.write(encoding.GetBytes(output.ToString()));
        }
        finally
        {
            os.close();
        }
        output = new StringBuilder();
    }

    private string NextFileName(int n)
    {
        int dot = fileName.LastIndexOf('.');
        string stem = dot > -1 ? fileName.Substring(0, dot) : fileName;
        return stem + "_" + n + "." + extension;
    }

    protected void Append(string text)
    {
        output.Append(text);
    }

    protected virtual string EncodingName()
    {
        return encoding.WebName;
    }

    /// <summary>
    /// One line of the text output: the indent, then the values joined by the separator.
    /// </summary>
    protected virtual void WriteLine(zXhZ set, zQuZ<string> names, zQuZ<string> values, bool isHeader)
    {
        StringBuilder line = new StringBuilder();
        if (indent)
        {
            for (int i = 0; i < depth; i++)
            {
                line.Append(separator);
            }
        }
        for (int i = 0; i < values.size(); i++)
        {
            if (i > 0)
            {
                line.Append(separator);
            }
            line.Append(values.@get(i));
        }
        line.Append("\r\n");
        Append(line.ToString());
    }

    /// <summary>
    /// Before a line: when the current file holds as many lines as the row limit allows, goes on
    /// in the next file.
    /// </summary>
    private void NextLine()
    {
        int limit = options.GetFileRowLimit();
        if (limit > 0 && rowsInFile >= limit)
        {
            EndFile();
            fileNumber++;
            fileList.Add(NextFileName(fileNumber));
            rowsInFile = 0;
            BeginFile();
        }
        rowsInFile++;
    }

    private void createHashtable(z1uZ<string, zXhZ> dsList, zQuZ<string> strArrNotExportableSets, zfmZ odi)
    {
        foreach (string strKey in dsList.Keys)
        {
            dataSetNames.Add(dsList.@get(strKey).getDataSourceName());
        }
        zQuZ<zhuZ> wrappers = new zQuZ<zhuZ>();
        oz.cframework.cp.client.OZDataInfo prepOzDataInfo = null;
        if (odi != null && odi.getType() != 2)
        {
            try
            {
                prepOzDataInfo = template.Xwkbq().GetDataManager().getOZDataInfo(odi.getKey());
            }
            catch (System.Exception)
            {
            }
        }
        int size = dataSetNames.GetCount();
        for (int i = 0; i < size; i++)
        {
            // The OZParam set is never exported.
            if (zYuZ.equals(dataSetNames.GetAt(i), "OZParam"))
            {
                continue;
            }
            bool notExportable = false;
            for (int n = 0; n < strArrNotExportableSets.GetCount(); n++)
            {
                if (zyuZ.compareToIgnoreCase(strArrNotExportableSets.GetAt(n), dataSetNames.GetAt(i)) == 0)
                {
                    notExportable = true;
                    break;
                }
            }
            oz.cframework.cp.client.OZDataSet dataSet = null;
            zHmZ pJoinDataSet = null;
            if (odi != null && odi.getType() == 2)
            {
                zQuZ<oz.cframework.cp.client.OZServiceDataInfo> arrServiceDataInfo = odi.xFMbQ;
                for (int ii = 0; ii < arrServiceDataInfo.size() && dataSet == null; ii++)
                {
                    oz.cframework.cp.client.OZServiceDataInfo sdi = arrServiceDataInfo.@get(ii);
                    for (int j = 0; j < sdi.m_pSets.size(); j++)
                    {
                        if (zYuZ.equals(dataSetNames.GetAt(i), sdi.m_pSets.@get(j).getName()))
                        {
                            dataSet = sdi.m_pSets.@get(j);
                            break;
                        }
                    }
                }
            }
            else if (prepOzDataInfo != null)
            {
                dataSet = prepOzDataInfo.GetSet(dataSetNames.GetAt(i));
            }
            else if (template.xVVbQ != null && i < template.xVVbQ.xbNbQ.GetCount())
            {
                zhmZ hm = template.xVVbQ.xDMbQ.@get(template.xVVbQ.xbNbQ.GetAt(i));
                if (hm != null && hm is zHmZ)
                {
                    pJoinDataSet = (zHmZ)hm;
                }
            }
            zhuZ wrapper = new zhuZ(dsList.@get(dataSetNames.GetAt(i)), notExportable, dataSet, pJoinDataSet);
            wrappers.Add(wrapper);
            detailWrappers.put(dataSetNames.GetAt(i), new zQuZ<zhuZ>());
            allWrappers.Add(wrapper);
        }
        for (int i = 0; i < wrappers.GetCount(); i++)
        {
            string masterName = wrappers.ElementAt(i).getMasterName();
            if (zYuZ.equals(masterName, ""))
            {
                topLevelWrappers.Add(wrappers.ElementAt(i));
            }
            else
            {
                detailWrappers.@get(masterName).Add(wrappers.ElementAt(i));
            }
        }
        for (int j = 0; j < allWrappers.GetSize(); j++)
        {
            zhuZ w = allWrappers.ElementAt(j);
            if (detailWrappers.@get(w.XJ2bq()).GetSize() > 0)
            {
                w.youhavedetails(true);
            }
        }
        writeAllSets();
    }

    private void writeAllSets()
    {
        for (int m = 0; m < topLevelWrappers.GetSize(); m++)
        {
            zhuZ master = topLevelWrappers.ElementAt(m);
            master.setGroupPosition(0, 0);
            zXhZ set = master.Xf1q();
            if (!set.nextRow(0) || master.XM2bq())
            {
                continue;
            }
            depth = 0;
            if (!master.XH2bq())
            {
                writeASet(set, master.XK2bq(), master.XI2bq());
            }
            else
            {
                int rowCnt = set.getRowCount(0);
                for (int i = 0; i < rowCnt; i++)
                {
                    depth = 0;
                    writeHeader(set, master.XK2bq(), master.XI2bq());
                    writeFields(set);
                    set.nextRow(0);
                    writeRecursive(master, master.XJ2bq());
                }
            }
        }
        detailWrappers.clear();
        allWrappers.RemoveAll();
        topLevelWrappers.RemoveAll();
    }

    private void writeRecursive(zhuZ wrapper, string mastername)
    {
        depth++;
        zQuZ<zhuZ> children = detailWrappers.@get(mastername);
        int parentRow = wrapper.Xf1q().getCumulativeRows(0);
        int parentHCRow = wrapper.Xf1q().getHCCumulativeRows(0);
        for (int c = 0; c < children.GetSize(); c++)
        {
            zhuZ child = children.ElementAt(c);
            if (child.XM2bq())
            {
                continue;
            }
            child.setGroupPosition(parentRow, parentHCRow);
            zXhZ set = child.Xf1q();
            if (!set.nextRow(0))
            {
                continue;
            }
            if (child.XH2bq())
            {
                int setCount = set.getRowCount(0);
                for (int i = 0; i < setCount; i++)
                {
                    writeHeader(set, child.XK2bq(), child.XI2bq());
                    writeFields(set);
                    writeRecursive(child, child.XJ2bq());
                }
            }
            else
            {
                writeASet(set, child.XK2bq(), child.XI2bq());
            }
        }
        depth--;
    }

    private void writeASet(zXhZ set, oz.cframework.cp.client.OZDataSet ozDataSet, zHmZ pJoinDataSet)
    {
        writeHeader(set, ozDataSet, pJoinDataSet);
        int rowCount = set.getRowCount(0);
        for (int j = 0; j < rowCount; j++)
        {
            writeFields(set);
            set.nextRow(0);
        }
    }

    private void writeFields(zXhZ hcSet)
    {
        zQuZ<string> names = new zQuZ<string>();
        zQuZ<string> values = new zQuZ<string>();
        for (int i = 0; i < hcSet.getFieldCount(); i++)
        {
            if (hcSet.isHiddenField(i))
            {
                continue;
            }
            string str;
            try
            {
                str = hcSet.getString(0, i);
                if (zyuZ.IsEmpty(str))
                    str = "";
            }
            catch (System.Exception)
            {
                str = "";
            }
            names.Add(hcSet.getFieldName(i));
            values.Add(str.Replace("\r", "").Replace("\n", ""));
        }
        NextLine();
        WriteLine(hcSet, names, values, false);
        hasWrittenData = true;
    }

    /// <summary>
    /// The titles of the visible fields: the field names, or with the option set their
    /// descriptions where the data set gives one.
    /// </summary>
    private void writeHeader(zXhZ hcSet, oz.cframework.cp.client.OZDataSet ozDataSet, zHmZ pJoinDataSet)
    {
        zQuZ<string> names = new zQuZ<string>();
        zQuZ<string> titles = new zQuZ<string>();
        for (int i = 0; i < hcSet.getFieldCount(); i++)
        {
            if (hcSet.isHiddenField(i))
            {
                continue;
            }
            string strFieldName = hcSet.getFieldName(i);
            if (zyuZ.IsEmpty(strFieldName))
                strFieldName = "";
            string title = strFieldName;
            if (options.IsSaveDescriptionAsTitle())
            {
                string description = null;
                if (ozDataSet != null)
                {
                    zQuZ<oz.cframework.cp.client.OZField> fieldList = ozDataSet.getFieldList();
                    for (int j = 0; j < fieldList.size(); j++)
                    {
                        if (zYuZ.equals(fieldList.@get(j).getName(), strFieldName))
                        {
                            description = fieldList.@get(j).getAttr("DESCRIPTION");
                            break;
                        }
                    }
                }
                else if (pJoinDataSet != null)
                {
                    zQuZ<zGmZ> fields = pJoinDataSet.xzQbQ;
                    for (int j = 0; j < fields.size(); j++)
                    {
                        if (fields.@get(j).getFieldName() == strFieldName)
                        {
                            description = fields.@get(j).Xbabq();
                            break;
                        }
                    }
                }
                if (!zyuZ.IsEmpty(description))
                    title = description;
            }
            names.Add(strFieldName);
            titles.Add(title.Replace("\r", "").Replace("\n", ""));
        }
        NextLine();
        WriteLine(hcSet, names, titles, true);
    }

    public bool XQ2bq()
    {
        return hasWrittenData;
    }

    /// <summary>
    /// Drops the set lists and the text buffer; the files are written by the constructor.
    /// </summary>
    public void Dispose()
    {
        detailWrappers.clear();
        allWrappers.RemoveAll();
        topLevelWrappers.RemoveAll();
        output = new StringBuilder();
    }
}
