global using OZDInfos = zkcZ;
using System;

/// <summary>
/// What the head of a report file says: its version, flag, digests (version, password, form,
/// data, modi), whether it has a password and allows memos, and the categories of its reports
/// (an OZP package names them ';'-separated in its startup configuration).
/// </summary>
internal class zkcZ
{
    private oz.viewer.ozz.OZDVersion m_version = new oz.viewer.ozz.OZDVersion(0, 0, 0, 0);
    private byte[] m_versionMD;
    private byte[] m_passwordMD;
    private byte[] m_formMD;
    private byte[] m_dataMD;
    private byte[] m_modiMD;
    private bool m_bHasPassword;
    private bool m_bMemoAllowed;
    private string m_strCategory = "";

    private static bool s_bOZPFormat;

    /// <summary>
    /// Whether the report file opened last is an OZP package (else an OZD file); files are saved
    /// in the same format.
    /// </summary>
    public static bool Xteq()
    {
        return s_bOZPFormat;
    }

    public static void SetOZPFormat(bool b)
    {
        s_bOZPFormat = b;
    }

    public oz.viewer.ozz.OZDVersion Xhcq()
    {
        return m_version;
    }

    /// <summary>
    /// The flag of an OZD file: 1 when memos are allowed.
    /// </summary>
    public void SetFlag(int flag)
    {
        m_bMemoAllowed = (flag & 1) != 0;
    }

    public void SetVersionMD(byte[] md, int count)
    {
        m_versionMD = zyuZ.Clone(md, count);
    }

    public void SetPasswordMD(byte[] md, int count)
    {
        m_passwordMD = zyuZ.Clone(md, count);
    }

    public void SetFormMD(byte[] md, int count)
    {
        m_formMD = zyuZ.Clone(md, count);
    }

    public void SetDataMD(byte[] md, int count)
    {
        m_dataMD = zyuZ.Clone(md, count);
    }

    public void SetModiMD(byte[] md, int count)
    {
        m_modiMD = zyuZ.Clone(md, count);
    }

    /// <summary>The password digest.</summary>
    public byte[] Xoeq()
    {
        return m_passwordMD;
    }

    /// <summary>The form digest.</summary>
    public byte[] Xdeq()
    {
        return m_formMD;
    }

    /// <summary>The data digest.</summary>
    public byte[] Xaeq()
    {
        return m_dataMD;
    }

    /// <summary>The version digest, the last part of the password digest.</summary>
    public byte[] Xleq()
    {
        return m_versionMD;
    }

    /// <summary>The modi digest: the memo flag ("true"/"false") followed by the modi.</summary>
    public byte[] Xheq()
    {
        return m_modiMD;
    }

    public void SetHasPasswordB(int b)
    {
        m_bHasPassword = b != 0;
    }

    public void SetMemoAllowedB(int b)
    {
        m_bMemoAllowed = b != 0;
    }

    /// <summary>Whether memos may be written on the reports.</summary>
    public bool Xseq()
    {
        return m_bMemoAllowed;
    }

    /// <summary>
    /// An OZP package says so in its startup configuration; an OZD file has one when its password
    /// digest is not that of the empty password.
    /// </summary>
    public bool HasPassword()
    {
        if (m_passwordMD == null || m_formMD == null || m_dataMD == null || m_versionMD == null)
        {
            return m_bHasPassword;
        }
        OZSHA1 sha1 = new OZSHA1();
        byte[] original = (byte[])zyuZ.Merge(typeof(byte), new byte[][] { sha1.ComputeHash(new byte[0]), m_formMD, m_dataMD, m_versionMD });
        return !sha1.isEqual(m_passwordMD, sha1.ComputeHash(original));
    }

    public byte[] GetCheckInfo1() { return m_passwordMD; }
    public int GetCheckInfo2() { return Length(m_passwordMD); }
    public byte[] GetCheckInfo3() { return m_formMD; }
    public int GetCheckInfo4() { return Length(m_formMD); }
    public byte[] GetCheckInfo5() { return m_dataMD; }
    public int GetCheckInfo6() { return Length(m_dataMD); }
    public byte[] GetCheckInfo7() { return m_versionMD; }
    public int GetCheckInfo8() { return Length(m_versionMD); }

    private static int Length(byte[] b)
    {
        return b == null ? 0 : b.Length;
    }

    public void SetCategory(string category)
    {
        m_strCategory = category ?? "";
    }

    /// <summary>The category of the report at index, "" past the last.</summary>
    public string GetCategory(int index)
    {
        string[] categories = Categories();
        return index >= 0 && index < categories.Length ? categories[index] : "";
    }

    /// <summary>The count of reports the package names.</summary>
    public int X8dq()
    {
        return Categories().Length;
    }

    private string[] Categories()
    {
        return m_strCategory.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
    }
}
