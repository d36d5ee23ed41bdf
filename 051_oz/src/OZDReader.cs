/*
 * Reads an OZD stream in a fixed order. Open checks the leading markers, ReadHeader fills the
 * header object that X4dq() returns, and Read passes the remaining bytes to the subclass's
 * ReadData. When zkcZ.Xteq() is true, x6oQ opens the stream instead, and the header fields come
 * from an INI entry. Validate recomputes SHA-1 digests over header fields and the inherited xnpQ,
 * xopQ and xppQ arrays, and throws on the first mismatch. readEntryData extracts a named entry
 * from zipData, which must be set before any zip access because the MemoryStream is built over it.
 */
using System;
using System.IO;

abstract class OZDReader : zjcZ
{
    /// <summary>
    /// Directory prefix that Save(string, ...) joins to the file name with a backslash.
    /// </summary>
    protected string basePath;
    /// <summary>
    /// Archive bytes; each OpenZipStream call wraps them in a fresh stream that starts at the first
    /// entry.
    /// </summary>
    protected byte[] zipData;
    protected string fileName;
    public abstract bool HasMoreOZZ();
    public abstract OZZEntry GetOZZ(int nMaxRevision, int nMaxMilestone);
    /// <summary>
    /// Receives a buffer holding only the bytes after the header, as Read supplies them.
    /// </summary>
    public abstract void ReadData(ByteArrayStream file);
    public OZDReader()
    {
    }
    ///////////////////////////////////////////////////
    public void Open(ByteArrayStream pFile)
    {
        Open(pFile, false);
    }
    /// <summary>
    /// When bCheckHeader is false, a zhcZ parse runs first and a zero result rejects the stream;
    /// passing true skips that parse. Every rejection uses code 7, NOT_OZZ_FILE.
    /// </summary>
    public void Open(ByteArrayStream pFile, bool bCheckHeader)
    {
        // In this mode ReadHeader is given null, because its matching branch never touches the
        // stream.
        if(zkcZ.Xteq())
        {
            if(!x6oQ.Open(pFile))
                throw new oz.viewer.error.OZCException(OZCError.GetErrorMessage("Only OZD files can be opened in OZ Viewer", 7));
            ReadHeader(null);
            return;
        }
        if(!bCheckHeader)
        {
            zhcZ openreport2streamheader = new zhcZ("OZD");
            if(openreport2streamheader.ParseHeader(pFile) == 0)
                throw new oz.viewer.error.OZCException(OZCError.GetErrorMessage("Only OZD files can be opened in OZ Viewer", 7));
        }
        ByteArrayStream bytebuffer = new ByteArrayStream();
        bytebuffer.setLength(3);
        // The case-insensitive compare also accepts "ozz". Reading these three bytes leaves the
        // stream at the header, which Read expects.
        pFile.readBytes(bytebuffer, 0, 3);
        String s = zyuZ.MBStringToString(bytebuffer);
        if(!JavaStringMethods.equalsIgnoreCase(s, "OZZ"))
            throw new oz.viewer.error.OZCException(OZCError.GetErrorMessage("Only OZD files can be opened in OZ Viewer.", 7));
        Read(pFile);
    }
    ///////////////////////////////////////////////////
    public virtual void ReadHeader(ByteArrayStream pFile)
    {
        if(zkcZ.Xteq())
        {
            ByteArrayStream bytebuffer = new ByteArrayStream();
            // Tries the "startup.confw" entry decoded as wide text first, then "startup.conf"
            // decoded as multibyte. If neither is found, the header fields stay unchanged.
            if(x6oQ.GetFile("/@oz_system/ozreport3.0", "startup.confw", ref bytebuffer))
            {
                IniFile openreport2ini = new IniFile(zyuZ.WStringToString(bytebuffer));
                X4dq().SetCategory(openreport2ini.readString("REPORTINFO", "Category"));
                X4dq().SetHasPasswordB(openreport2ini.readInteger("REPORTINFO", "HasPassword", 1));
                X4dq().SetMemoAllowedB(openreport2ini.readInteger("REPORTINFO", "UseMemo", 1));
            } else
            {
                bytebuffer = new ByteArrayStream();
                if(x6oQ.GetFile("/@oz_system/ozreport3.0", "startup.conf", ref bytebuffer))
                {
                    IniFile openreport2ini = new IniFile(zyuZ.MBStringToString(bytebuffer));
                    X4dq().SetCategory(openreport2ini.readString("REPORTINFO", "Category"));
                    X4dq().SetHasPasswordB(openreport2ini.readInteger("REPORTINFO", "HasPassword", 1));
                    X4dq().SetMemoAllowedB(openreport2ini.readInteger("REPORTINFO", "UseMemo", 1));
                }
            }
            return;
        }
        ByteArrayStream bytebuffer1 = new ByteArrayStream();
        bytebuffer1.setLength(4);
        pFile.readBytes(bytebuffer1, 0, 4);
        X4dq().Xhcq().xojQ = bytebuffer1.@get(0);
        X4dq().Xhcq().xOqQ = bytebuffer1.@get(1);
        X4dq().Xhcq().xPqQ = bytebuffer1.@get(2);
        X4dq().Xhcq().xffQ = bytebuffer1.@get(3);
        int i2 = pFile.readByte();
        X4dq().SetFlag(i2);
        // Each setLength(20) resizes the buffer for the next digest, whose backing array then goes
        // to the setter with a count of 20.
        bytebuffer1.setLength(20);
        pFile.readBytes(bytebuffer1, 0, 20);
        X4dq().SetVersionMD(bytebuffer1.XW6bq(), 20);
        bytebuffer1.setLength(20);
        pFile.readBytes(bytebuffer1, 0, 20);
        X4dq().SetPasswordMD(bytebuffer1.XW6bq(), 20);
        bytebuffer1.setLength(20);
        pFile.readBytes(bytebuffer1, 0, 20);
        X4dq().SetFormMD(bytebuffer1.XW6bq(), 20);
        bytebuffer1.setLength(20);
        pFile.readBytes(bytebuffer1, 0, 20);
        X4dq().SetDataMD(bytebuffer1.XW6bq(), 20);
        bytebuffer1.setLength(20);
        pFile.readBytes(bytebuffer1, 0, 20);
        X4dq().SetModiMD(bytebuffer1.XW6bq(), 20);
        bytebuffer1 = null;
    }
    /// <summary>
    /// ReadHeader must run first so that the copy made from available() holds only the body.
    /// ReadData therefore never sees header bytes.
    /// </summary>
    public void Read(ByteArrayStream pFile)
    {
        ReadHeader(pFile);
        ByteArrayStream bytebuffer = new ByteArrayStream(pFile.available());
        pFile.readBytes(bytebuffer.XW6bq());
        ReadData(bytebuffer);
        bytebuffer = null;
    }
    ///////////////////////////////////////////////////
    // Validate OZD file read in stream....
    // the OZD file is invalidated and the exeption is raised when the illegal file was read in.
    public virtual bool Validate(String strPass)
    {
        return Validate(strPass, null);
    }
    /// <summary>
    /// Four checks run in order, and each failure throws instead of returning false. The last check
    /// covers the Xseq() flag and xppQ. True is returned only when all four pass.
    /// </summary>
    public virtual bool Validate(String strPass, ByteArrayStream pFile)
    {
		String newPass = strPass;
		// Any input that zyuZ.isEmpty accepts is replaced by the empty string, so all such inputs
		// hash identically.
		if (zyuZ.isEmpty(newPass))
			newPass = "";
		OZSHA1 sha1 = new OZSHA1();
		byte[][] dataList = new byte[4][];
		byte[] hashPass = sha1.ComputeHash(zyuZ.StringToMBString(newPass));
		dataList[0] = hashPass;
		dataList[1] = X4dq().Xdeq();
		dataList[2] = X4dq().Xaeq();
		dataList[3] = X4dq().Xleq();
		// Merges the password hash with the Xdeq, Xaeq and Xleq digests in list order. The SHA-1
		// of the result must equal Xoeq, otherwise code 1 (PASSWORD_INCORRECT) is raised.
		byte[] original = (byte[])zyuZ.Merge(typeof(byte), dataList);
		byte[] hash = sha1.ComputeHash(original);
        if(!sha1.isEqual(X4dq().Xoeq(), hash))
            throw new oz.viewer.error.OZCException(OZCError.GetErrorMessage("The OZD file has been changed or is invalid to open.", 1));
        // xnpQ must hash to Xdeq (code 3, FORM_EDITED), and xopQ must hash to Xaeq (code 4,
        // DATA_EDITED).
        hash = sha1.ComputeHash(xnpQ);
        if(!sha1.isEqual(X4dq().Xdeq(), hash))
            throw new oz.viewer.error.OZCException(OZCError.GetErrorMessage("Invalid SDM information in OZD file", 3));
        hash = sha1.ComputeHash(xopQ);
        if(!sha1.isEqual(X4dq().Xaeq(), hash))
            throw new oz.viewer.error.OZCException(OZCError.GetErrorMessage("Invalid SDM information in OZD file", 4));
        String s;
        // The flag enters the digest as the literal text "true" or "false", which is merged ahead
        // of xppQ and compared with Xheq (code 5).
        if(X4dq().Xseq())
            s = "true";
        else
            s = "false";
		original = (byte[])zyuZ.Merge(typeof(byte), new byte[][] {
    zyuZ.StringToMBString(s),
    xppQ,
});
		hash = sha1.ComputeHash(original);
        if(!sha1.isEqual(X4dq().Xheq(), hash))
            throw new oz.viewer.error.OZCException(OZCError.GetErrorMessage("Invalid SDM information in OZD file", 5));
        return true;
    }
    ///////////////////////////////////////////////////
    public void Save(ByteArrayStream file, ByteArrayStream buf, int size)
    {
        file.writeBytes(buf, 0, size);
    }
    /// <summary>
    /// Takes the count from X4dq().X8dq() in Xteq mode and from the inherited x9oQ otherwise.
    /// Returns true only when that count exceeds 1.
    /// </summary>
    public bool HasMultipleOZZ()
    {
        if(zkcZ.Xteq())
        {
            if(X4dq().X8dq() > 1)
                return true;
        } else
        if(x9oQ > 1)
            return true;
        return false;
    }
    internal ZipEntryReader OpenZipStream()
    {
        return new ZipEntryReader(new MemoryStream(zipData));
    }
    /// <summary>
    /// Scans entries in order and stops at the first case-insensitive name match, leaving the
    /// stream positioned there for the static overload. Returns -1 when no entry matches, otherwise
    /// the number of bytes read.
    /// </summary>
    protected int readEntryData(String entryName, ByteArrayStream buffer)
    {
        ZipEntryReader zipinputstream = OpenZipStream();
        bool flag = false;
        zEDZ zipentry;
        for(zipentry = zipinputstream.XdAcq(); zipentry != null; zipentry = zipinputstream.XdAcq())
            if(JavaStringMethods.equalsIgnoreCase(zipentry.Name, entryName))
            {
                flag = true;
                break;
            }
        if(!flag)
            return -1;
        return readEntryData(zipinputstream, buffer);
    }
    /// <summary>
    /// Before each 1024-byte read, size grows to position + 1024 so the read has room, and skip
    /// advances past the bytes written. Example: size 100, position 40, a 1500-byte entry ends at
    /// 1540, so size becomes 1540. A 30-byte entry ends at 70, which is below 100, so size returns
    /// to 100. An empty entry returns 0.
    /// </summary>
    internal static int readEntryData(ZipEntryReader stream, ByteArrayStream buffer)
    {
        int i = 1024;
        int j = buffer.size();
        int k = buffer.position();
        int l = 0;
        buffer.setSize(buffer.position() + i);
        for(int i1 = stream.Read(buffer.XW6bq(), buffer.position(), i); i1 > 0; i1 = stream.Read(buffer.XW6bq(), buffer.position(), i))
        {
            l += i1;
            buffer.skip(i1);
            buffer.setSize(buffer.position() + i);
        }
        if(k + l > j)
            buffer.setSize(k + l);
        else
            buffer.setSize(j);
        return l;
    }
    /// <summary>
    /// A null buf writes nothing and opens no file. Any exception is wrapped in an OZCException
    /// whose message ends with the full path. Errors from close are ignored.
    /// </summary>
    public void Save(String strfile, byte[] buf, int size)
    {
        java.io.OutputStream outputstream = null;
        try
        {
            if(buf != null)
            {
                outputstream = new common.io.file.OZFileOutputStream(basePath + "\\" + strfile);
                outputstream.write(buf, 0, size);
            }
        }
        catch(Exception exception)
        {
            String s = JavaStringMethods.getMessage(exception);
            s += ": ";
            s += basePath;
            s += "\\";
            s += strfile;
            throw new oz.viewer.error.OZCException(exception, s);
        }
        finally
        {
            try
            {
                if(outputstream != null)
                    outputstream.close();
            }
            catch(java.io.IOException) { }
        }
    }
}
