/*
 * Reads and writes the header block at the start of the program's files. The block holds a
 * three-byte file type and four version bytes, then a two-byte description length stored low byte
 * first, one zero byte and the description bytes. WriteHeader emits this layout to a DataOutput or
 * a ByteArrayStream, and ParseHeader reads it back, returning the bytes it consumed or 0 on any
 * mismatch. The description holds raw bytes, UTF text from writeUTF or writeUTF2, or an encrypted
 * user record that EncodeUserInfo builds. DecodeUserInfo checks that record against the user names
 * in the shared static users map. CVersion carries the four version numbers, and SystemMap gives
 * Dictionary Java map method names.
 */
global using zhcZ = COZHeader;
global using zicZ = CVersion;
global using FileHeader = COZHeader;
global using FileVersion = CVersion;
using java.io;
using common.io;

using System;

using System.Collections.Generic;

internal class COZHeader
{
    public const int OZX_SIGNATURE = 7085;
    public const int OZX_VERSION_LEN = 7;
    public const int OZX_INVALID_SIZE = 0;
    public const int OZX_HEADER_SIZE = 8;
    public const int OZX_DESCRIPTION_SIZE_LEN = 5;

    /// <summary>
    /// Three-character file type. An empty value lets ParseHeader adopt whatever type it reads.
    /// </summary>
    protected string fType;
    /// <summary>
    /// Count of valid bytes in description. SetDescription keeps the two in step and zeroes this
    /// count when it clears the description.
    /// </summary>
    protected int dLen;
    protected byte[] description;

    /// <summary>
    /// Plain user name that EncodeUserInfo encrypts into the description.
    /// </summary>
    public string user = "";

    public COZHeader()
        : this("")
    {
    }

    /// <summary>
    /// Shared by every header; its keys are the user names that DecodeUserInfo tries in turn.
    /// </summary>
    public static readonly SystemMap<string, object> users = new SystemMap<string, object>();

    /// <summary>
    /// Passwords of the protected forms opened in this session, by password.
    /// </summary>
    public static readonly SystemMap<string, object> s_formPasswords = new SystemMap<string, object>();
     
    /// <summary>
    /// Random key made by EncodeUserInfo for the second encryption of user.
    /// </summary>
    public string userKey;

    protected CVersion version = new CVersion();

    /// <summary>
    /// version.init clears revision; the other version parts start at 0 because they are new int
    /// fields.
    /// </summary>
    public COZHeader(string fileType)
    {
        fType = fileType;
        dLen = 0;
        description = null;
        version.init();
    }

    /// <summary>
    /// Returns false without writing when pFile is null or the type is not exactly three
    /// characters. Each version part is cast to byte, so only its low eight bits are kept. A
    /// 300-byte description writes the length bytes 0x2C and 0x01, the pad byte 0, then the 300
    /// bytes. With no description, three zero bytes are written instead.
    /// </summary>
    public bool WriteHeader(DataOutput pFile)
    {
        if (pFile == null)
        {
            return false;
        }

        if (fType.length() != 3)
        {
            return false;
        }

        try
        {
            //write filetype
            byte[] b = zyuZ.StringToMBString(fType.substring(0, 3));
            pFile.write(b, 0, b.Length);

            //write version
            pFile.writeByte((byte)version.revision);
            pFile.writeByte((byte)version.major);
            pFile.writeByte((byte)version.minor);
            pFile.writeByte((byte)version.build);

            //write data
            if ((dLen > 0) && (description != null))
            {
                int length1 = dLen & 0xff;
                pFile.writeByte((byte)length1);

                int length2 = (dLen >> 8) & 0xff;
                pFile.writeByte((byte)length2);
                pFile.writeByte(0);
                pFile.write(description, 0, dLen);
            }
            else
            {
                pFile.writeByte(0);
                pFile.writeByte(0);
                pFile.writeByte(0);
            }
        }
        catch (IOException e)
        {
            throw new CJIOException(e);
        }
        catch (Exception e)
        {
            throw e;
        }

        return true;
    }

    /// <summary>
    /// Writes the same header into a byte buffer, the layout ParseHeader(ByteArrayStream) reads.
    /// </summary>
    public bool WriteHeader(ByteArrayStream pFile)
    {
        if (pFile == null || fType.length() != 3)
        {
            return false;
        }
        byte[] b = zyuZ.StringToMBString(fType.substring(0, 3));
        pFile.write(b, 0, b.Length);
        pFile.writeByte(version.revision);
        pFile.writeByte(version.major);
        pFile.writeByte(version.minor);
        pFile.writeByte(version.build);
        if ((dLen > 0) && (description != null))
        {
            pFile.writeByte(dLen & 0xff);
            pFile.writeByte((dLen >> 8) & 0xff);
            pFile.writeByte(0);
            pFile.write(description, 0, dLen);
        }
        else
        {
            pFile.writeByte(0);
            pFile.writeByte(0);
            pFile.writeByte(0);
        }
        return true;
    }

    public int ParseHeader(byte[] pFile)
    {
        return ParseHeader(ByteArrayStream.wrap(pFile), 0);
    }

    public int ParseHeader(byte[] pFile, int nSize)
    {
        return ParseHeader(ByteArrayStream.wrap(pFile), nSize);
    }

    public int ParseHeader(ByteArrayStream pFile)
    {
        return ParseHeader(pFile, 0);
    }

    /// <summary>
    /// Reads from the stream's current position. A non-empty fType must match the three characters
    /// read; an empty one takes them. A non-zero nSize caps the description: with nSize 100, a
    /// stored length of 100 or more returns 0. Any exception also returns 0, and after a failure
    /// the stream stays where reading stopped. On success the result is 10 plus the description
    /// length.
    /// </summary>
    public int ParseHeader(ByteArrayStream pFile, int nSize)
    {
        if (pFile == null)
        {
            return 0;
        }

        int pos1 = pFile.position();

        try
        {
            //read the 3 byte header ID
            string t = pFile.MBStringToString(pFile.position(), 3);
            if (t.length() != 3)
            {
                return 0;
            }

            // The type is read at an explicit position, so the stream is moved past its three
            // bytes here.
            pFile.setPosition(pFile.position() + 3);

            if (fType.length() == 0)
            {
                fType = t;
            }
            else if ((fType.length() != 3) || (!fType.equals(t)))
            {
                return 0;
            }

            //read the 4 byte version
            version.revision = pFile.readByte();
            version.major = pFile.readByte();
            version.minor = pFile.readByte();
            version.build = pFile.readByte();

            //read the report description size
            int len = pFile.readByte();
            // The length is stored low byte first, so bytes 0x2C and 0x01 give 300.
            len += pFile.readByte() << 8;
            if ((nSize != 0) && (nSize <= len))
            {
                return 0;
            }

            // Skips the pad byte that WriteHeader writes as 0.
            pFile.readByte();
            if (len > 0)
            {
                //alloc report description 
                byte[] b = new byte[len];
                pFile.readBytes(b, 0, len);
                // SetDescription copies b, so the local array is not kept.
                SetDescription(len, b);
                b = null;
            }
        }
        catch (Exception e)
        {
            return 0;
        }

        return (pFile.position() - pos1);
    }

    public void SetFileType(string type)
    {
        fType = type;
    }

    public string GetFileType()
    {
        return fType;
    }

    /// <summary>
    /// Copies the four fields rather than keeping ver, so later changes to ver do not reach this
    /// header. A null ver is ignored.
    /// </summary>
    public void SetVersion(CVersion ver)
    {
        if (ver != null)
        {
            version.revision = ver.revision;
            version.major = ver.major;
            version.minor = ver.minor;
            version.build = ver.build;
        }
    }

    /// <summary>
    /// Returns the live CVersion; changing it changes what WriteHeader writes.
    /// </summary>
    public CVersion GetVersion()
    {
        return version;
    }

    public int GetDescriptionLength()
    {
        return dLen;
    }

    /// <summary>
    /// Clears any old description first, so a call with len 0 or null bytes leaves the header with
    /// no description and returns false. Copies exactly len bytes, so pBytes must be at least that
    /// long or Array.Copy throws.
    /// </summary>
    public bool SetDescription(int len, byte[] pBytes)
    {
        if (description != null)
        {
            dLen = 0;
            description = null;
        }

        if ((len <= 0) || (pBytes == null))
        {
            return false;
        }

        description = new byte[len];
        Array.Copy(pBytes, 0, description, 0, len);
        dLen = len;

        return true;
    }

    public bool SetDescriptionTextR(string text)
    {
        return SetDescriptionTextR(text, "UTF8");
    }

    /// <summary>
    /// Writes text with ByteArrayStream.writeUTF, then stores X46bq() as the length and XwCq() as
    /// the bytes. If the write fails, the method returns false and the old description stays.
    /// </summary>
    public bool SetDescriptionTextR(string text, string encoding)
    {
        ByteArrayStream os = new ByteArrayStream();
        bool ret = false;

        try
        {
            os.writeUTF(text);
            ret = true;
        }
        catch (Exception e)
        {
            return false;
        }

        if (ret)
        {
            SetDescription(os.X46bq(), os.XwCq());
            return true;
        }
        return false;
    }

    public bool SetDescriptionTextA(string text)
    {
        return SetDescriptionTextA(text, "UTF8");
    }

    /// <summary>
    /// Encodes text with CJDataOutputStream.writeUTF2 and stores the whole output, which
    /// GetDescriptionTextA reads back with readUTF2. Exceptions propagate to the caller.
    /// </summary>
    public bool SetDescriptionTextA(string text, string encoding)
    {
        byte[] b;
        try
        {
            ByteArrayOutputStream os = new ByteArrayOutputStream();
            CJDataOutputStream dos = new CJDataOutputStream(os);
            dos.writeUTF2(text);
            dos.close();
            b = os.toByteArray();
            os.close();
        }
        catch (Exception e)
        {
            throw e;
        }

        SetDescription(b.Length, b);
        b = null;
        return true;
    }

    public byte[] GetDescription()
    {
        return description;
    }

    public string GetDescriptionTextR()
    {
        return GetDescriptionTextR("UTF8");
    }

    /// <summary>
    /// Decodes the raw description bytes with the named encoding. An empty description or a
    /// decoding error gives an empty string.
    /// </summary>
    public string GetDescriptionTextR(string encoding)
    {
        if ((description == null) || (description.Length <= 0))
        {
            return "";
        }

        try
        {
            return description.GetString(encoding);
        }
        catch (Exception e)
        {
            return "";
        }
    }

    public string GetDescriptionTextA()
    {
        return GetDescriptionTextA("UTF8");
    }

    /// <summary>
    /// Reads the first dLen bytes as one readUTF2 record, the counterpart of SetDescriptionTextA.
    /// Unlike the R form, failures are thrown rather than turned into an empty string.
    /// </summary>
    public string GetDescriptionTextA(string encoding)
    {
        if ((description == null) || (description.Length <= 0))
        {
            return "";
        }

        try
        {
            ByteArrayInputStream bis = new ByteArrayInputStream(description, 0, dLen);
            CJDataInputStream bin = new CJDataInputStream(bis);
            string s = bin.readUTF2();
            return s;
        }
        catch (Exception e)
        {
            throw e;
        }
    }

    /// <summary>
    /// Exact, case-sensitive match on the file type.
    /// </summary>
    public bool IsHeaderOf(string type)
    {
        return fType.equals(type);
    }

    /// <summary>
    /// Only descriptions starting with '@' count as user records; anything else returns an empty
    /// string. The text is split at the first '/'; if there is none, IndexOf gives -1 and the
    /// result is empty. Each key of users is encrypted with the fixed key and compared with
    /// userInfo. The first match becomes the key that decrypts encryptString. No match returns an
    /// empty string.
    /// </summary>
    public string DecodeUserInfo()
    {
        bool bVal = (GetDescription() != null) && (GetDescription()[0] == '@');

        if (!bVal)
        {
            return "";
        }

        string s1 = null;
        string line = GetDescription().GetString();
        int i = line.IndexOf('/');
        if (i < 1)
        {
            return "";
        }
        string userInfo = zyuZ.substr(line, 1, i - 1);
        string encryptString = zyuZ.substr(line, i - 1);

        bool found = false;
        foreach (string u in users.Keys)
        {
            if (CPC1Encode128OutputStream.Encrypt(u, "LICENSE_USER_KEY_PLACEHOLDER", true).equals(userInfo))
            {
                s1 = u;
                found = true;
                break;
            }
        }

        if (found)
        {
            s1 = CPC1Decode128InputStream.Decrypt(s1, encryptString, true);
        }
        else
        {
            s1 = "";
        }

        return s1;
    }

    /// <summary>
    /// Builds the record DecodeUserInfo looks for: '@', then user encrypted with the fixed key,
    /// '/', then user encrypted with a fresh random userKey. Replaces any existing description.
    /// </summary>
    public void EncodeUserInfo()
    {
        userKey = CPC1Encode128OutputStream.GenRandom128Key();

        string userInfo = CPC1Encode128OutputStream.Encrypt(this.user, "LICENSE_USER_KEY_PLACEHOLDER", true);
        string encryptString = CPC1Encode128OutputStream.Encrypt(this.user, userKey, true);

        string temp = "@";
        temp += userInfo + "/" + encryptString;
        byte[] descriptionContent = zyuZ.StringToMBString(temp);
        SetDescription(descriptionContent.Length, descriptionContent);
    }
}

/// <summary>
/// Four version numbers held as int. The header stores each one as a single byte, while writeTo
/// writes each as a four-byte int, 16 bytes in all.
/// </summary>
internal class CVersion
{
    public int revision;
    public int major;
    public int minor;
    public int build;

    /// <summary>
    /// The four parts as the page files name them: Major.Minor.Step.Build, in the order the
    /// header writes them (revision, major, minor, build); 7.0.8.5 is version 7085.
    /// </summary>
    public int Major { get { return revision; } set { revision = value; } }
    public int Minor { get { return major; } set { major = value; } }
    public int Step { get { return minor; } set { minor = value; } }
    public int Build { get { return build; } set { build = value; } }

    /// <summary>
    /// A second set of properties over the same four fields.
    /// </summary>
    public int xWoQ { get { return revision; } set { revision = value; } }
    public int xXoQ { get { return major; } set { major = value; } }
    public int xYoQ { get { return minor; } set { minor = value; } }
    public int xZoQ { get { return build; } set { build = value; } }

    /// <summary>
    /// Resets only revision; major, minor and build keep their values.
    /// </summary>
    public void init()
    {
        revision = 0;
    }

    /// <summary>
    /// Writes the fields in header order (revision, major, minor, build) using
    /// ByteArrayStream.writeInt.
    /// </summary>
    public void writeTo(ByteArrayStream buf)
    {
        buf.writeInt(revision);
        buf.writeInt(major);
        buf.writeInt(minor);
        buf.writeInt(build);
    }
}

/// <summary>
/// Dictionary with Java map method names. These wrappers accept a null key where the Dictionary
/// indexer would throw.
/// </summary>
internal class SystemMap<K, V> : Dictionary<K, V>
{
    public int size()
    {
        return this.Count;
    }

    public bool isEmpty()
    {
        return (this.Count == 0);
    }

    public void clear()
    {
        this.Clear();
    }

    /// <summary>
    /// A null key is ignored; an existing key is overwritten.
    /// </summary>
    public void put(K key, V value)
    {
        if (key == null)
        {
            return;
        }

        this[key] = value;
    }

    /// <summary>
    /// A null or missing key returns default(V), for example null for object values, instead of
    /// throwing.
    /// </summary>
    public V get(K key)
    {
        if (key == null)
        {
            return default(V);
        }

        if (this.ContainsKey(key))
        {
            return (V)this[key];
        }

        return default(V);
    }

    public bool containsKey(K key)
    {
        if (key == null)
        {
            return false;
        }

        return this.ContainsKey(key);
    }

    public bool containsValue(V value)
    {
        return this.ContainsValue(value);
    }

    /// <summary>
    /// A null or missing key is ignored instead of throwing.
    /// </summary>
    public void remove(K key)
    {
        if (key == null)
        {
            return;
        }

        if (this.ContainsKey(key))
        {
            this.Remove(key);
        }
    }

    /// <summary>
    /// Copies every entry of src, overwriting keys this map already has; src must not be null.
    /// </summary>
    public void putAll(SystemMap<K, V> src)
    {
        foreach (K key in src.Keys)
        {
            this[key] = src[key];
        }
    }

    
}
namespace java.io
{
    /// <summary>
    /// COZHeader imports java.io but not System.IO, so there the name IOException means this class.
    /// WriteHeader's first catch therefore takes only this type and types derived from it.
    /// </summary>
    internal class IOException : System.IO.IOException
    {
        public IOException()
        {
        }

        public IOException(string msg) : base(msg)
        {
        }

        public IOException(string msg, System.Exception cause) : base(msg, cause)
        {
        }
    }
}
