using oz.viewer.ozz;

/// <summary>
/// Reader of an OZP package. Open reads the package and its startup configuration, which names
/// the base categories of its reports; each GetOZZ takes the items of the next report: its
/// startup configuration, parameters, ODI parameters, user-defined parameters and inputs. With an
/// input history ("report.history") a part is taken from the last kept revision that wrote it
/// ("report.modi" for the first revision, "report2.modi" for the second, ...).
/// </summary>
internal class OZDPackageReader : OZDReader
{
    private int m_nIndex;

    public OZDPackageReader(string strWorkingFolder)
    {
        this.basePath = strWorkingFolder;
        this.m_nIndex = 0;
    }

    public override bool HasMoreOZZ()
    {
        return m_nIndex < X4dq().X8dq();
    }

    /// <summary>
    /// The package password: true when it decodes the package read from pFile's position.
    /// </summary>
    public override bool Validate(string strPass, ByteArrayStream pFile)
    {
        x6oQ.SetPassword(strPass);
        return x6oQ.IsCorrectPassword(pFile);
    }

    public override void ReadData(ByteArrayStream file)
    {
        if (!x6oQ.Open(file))
        {
            throw new OZDException("Only OZD files can be opened in OZ Viewer");
        }
    }

    public override OZZEntry GetOZZ(int nMaxRevision, int nMaxMilestone)
    {
        if (!HasMoreOZZ())
        {
            return null;
        }
        string category = X4dq().GetCategory(m_nIndex++);
        OZZEntry entry = new OZZEntry();
        entry.SetBaseCategory(category);
        entry.m_inputs.SetBaseCategory(category);

        byte[] history = x6oQ.GetBytes(category, "report.history");
        if (history.Length > 0)
        {
            OZZHistoryReader.s_readInputHistory(history, history.Length, entry.m_inputs.m_histories, nMaxRevision, nMaxMilestone);
        }
        entry.m_inputs.m_bHasHistory = entry.m_inputs.m_histories.GetCount() > 0;

        byte[] b = x6oQ.GetBytes(category, "startup.confw");
        entry.AddConf(b, b.Length);
        entry.SetUniCodeMode_Conf(true);

        b = GetPart(entry, category, ".paramww");
        if (b.Length > 0)
        {
            entry.AddParam(b, b.Length);
        }
        entry.SetUniCodeMode_Formparam(true);

        b = GetPart(entry, category, ".odiparamw");
        if (b.Length > 0)
        {
            entry.AddODIParam(b, b.Length);
        }
        entry.SetUniCodeMode_ODIparam(true);

        b = x6oQ.GetBytes(category, "userdefine.paramw");
        if (b.Length > 0)
        {
            entry.AddUserDefineParam(b, b.Length);
        }

        b = GetPart(entry, category, ".modi");
        if (b.Length > 0)
        {
            entry.m_inputs.AddModi(b, b.Length);
        }
        b = GetPart(entry, category, ".changeparamw");
        if (b.Length > 0)
        {
            entry.m_inputs.AddChangeParam(b, b.Length);
        }
        b = x6oQ.GetBytes(category, "report.input");
        if (b.Length > 0)
        {
            entry.m_inputs.AddInputData(b, b.Length);
        }
        b = x6oQ.GetBytes(category, "report.input2");
        if (b.Length > 0)
        {
            entry.m_inputs.AddInputData2(b, b.Length);
        }
        b = GetPart(entry, category, ".cud");
        if (b.Length > 0)
        {
            entry.m_inputs.AddCUDData(b, b.Length);
        }
        return entry;
    }

    /// <summary>
    /// The part "report" + ext, or with a history the one of the last revision that wrote it
    /// (status 1); a revision without the part (status -1) means none, one that kept it (0) looks
    /// further back.
    /// </summary>
    private byte[] GetPart(OZZEntry entry, string category, string ext)
    {
        OZList<COZZHistory> histories = entry.m_inputs.m_histories;
        for (int i = histories.GetCount() - 1; i >= 0; i--)
        {
            int status = histories.GetAt(i).GetStatus(ext);
            if (status == 1)
            {
                return x6oQ.GetBytes(category, "report" + (i > 0 ? zyuZ._toString(i + 1) : "") + ext);
            }
            if (status != 0)
            {
                return new byte[0];
            }
        }
        return x6oQ.GetBytes(category, "report" + ext);
    }
}
