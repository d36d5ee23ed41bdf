using OZWPFViewer_Lib;
/// <summary>
/// A field of a data set record whose value is kept as text (character columns, and the value form
/// of the numeric, boolean, date and time columns below): the typed getters of HCField read it,
/// the typed setters write it in its text form.
/// </summary>
internal class HCStringField : HCField
{
    protected string value = "";

    public HCStringField(int type, int fieldType) : base(type, fieldType)
    {
    }

    public override HCField NewInstance(int type, int fieldType)
    {
        return new HCStringField(type, fieldType);
    }

    public override string getString()
    {
        return isNullValue ? "" : value;
    }

    public override void setString(string v)
    {
        value = v ?? "";
    }

    public override void readString(string strReadValue)
    {
        setString(strReadValue);
    }

    /// <summary>
    /// Reads the value from a record of a byte array set: a null flag, then the text (a two-byte
    /// length, 0xFFFF and a four-byte length for a long one, and the UTF-8 bytes).
    /// </summary>
    public override void readValue(DataBuffer buff)
    {
        if (ReadBoolean(buff))
        {
            setNull(true);
            return;
        }
        setNull(false);
        setString(ReadUTF(buff));
    }

    internal static byte[] ReadFully(DataBuffer buff, int length)
    {
        byte[] b = new byte[length];
        int off = 0;
        while (off < length)
        {
            int n = buff.read(b, off, length - off);
            if (n <= 0)
            {
                throw new common.io.CJIOException("record ends early");
            }
            off += n;
        }
        return b;
    }

    internal static int ReadInt(DataBuffer buff)
    {
        byte[] b = ReadFully(buff, 4);
        return (b[0] << 24) | (b[1] << 16) | (b[2] << 8) | b[3];
    }

    internal static long ReadLong(DataBuffer buff)
    {
        return ((long)ReadInt(buff) << 32) | (uint)ReadInt(buff);
    }

    internal static bool ReadBoolean(DataBuffer buff)
    {
        return ReadFully(buff, 1)[0] != 0;
    }

    internal static string ReadUTF(DataBuffer buff)
    {
        byte[] b = ReadFully(buff, 2);
        int length = (b[0] << 8) | b[1];
        if (length == 0xFFFF)
        {
            length = ReadInt(buff);
        }
        return System.Text.Encoding.UTF8.GetString(ReadFully(buff, length));
    }

    public override void setBoolean(bool v)
    {
        setString(v ? "TRUE" : "FALSE");
    }

    public override void setLong(long v)
    {
        setString(zyuZ.valueOf(v));
    }

    public override void setByte(int v)
    {
        setString(zyuZ.valueOf(v));
    }

    public override void setShort(int v)
    {
        setString(zyuZ.valueOf(v));
    }

    public override void setInt(int v)
    {
        setString(zyuZ.valueOf(v));
    }

    public override void setFloat(double v)
    {
        setString(zyuZ.valueOf(v));
    }

    public override void setDouble(double v)
    {
        setString(zyuZ.valueOf(v));
    }

    /// <summary>
    /// Gives target this field's null flag and value.
    /// </summary>
    public override void CopyValue(DataValue target)
    {
        target.setNull(isNullValue);
        target.setString(value);
    }

    /// <summary>
    /// Equal when both are null, or both hold the same value.
    /// </summary>
    public override bool equals(object obj)
    {
        if (this == obj)
        {
            return true;
        }
        HCStringField other = obj as HCStringField;
        if (other == null)
        {
            return false;
        }
        if (isNullValue || other.isNullValue)
        {
            return isNullValue == other.isNullValue;
        }
        return JavaStringMethods.equals(value, other.value);
    }
}

/// <summary>
/// A binary field (binary, varbinary, long varbinary, blob): its value is the bytes; its text the
/// bytes read in the system code page.
/// </summary>
internal class zfgZ : HCField
{
    private byte[] data = new byte[0];

    public zfgZ(int type, int fieldType) : base(type, fieldType)
    {
    }

    public override HCField NewInstance(int type, int fieldType)
    {
        return new zfgZ(type, fieldType);
    }

    public override byte[] getBytes()
    {
        return isNullValue ? null : data;
    }

    /// <summary>
    /// Takes a copy of the first size bytes of v.
    /// </summary>
    public override void setBytes(ByteArrayStream v, int size)
    {
        data = new byte[System.Math.Max(0, size)];
        if (v != null)
        {
            System.Array.Copy(v.XW6bq(), 0, data, 0, System.Math.Min(data.Length, v.size()));
        }
    }

    public override string getString()
    {
        return isNullValue ? "" : zyuZ.MBStringToString(data);
    }

    public override void setString(string v)
    {
        data = zyuZ.StringToMBString(v);
    }

    public override void readString(string strReadValue)
    {
        setString(strReadValue);
    }

    /// <summary>
    /// Reads the value from a record: a four-byte length and the bytes; length 0 is null.
    /// </summary>
    public override void readValue(DataBuffer buff)
    {
        int length = HCStringField.ReadInt(buff);
        data = length > 0 ? HCStringField.ReadFully(buff, length) : new byte[0];
        setNull(length <= 0);
    }

    public override void CopyValue(DataValue target)
    {
        target.setNull(isNullValue);
        target.setBytes(new ByteArrayStream(data), data.Length);
    }

    public override bool equals(object obj)
    {
        if (this == obj)
        {
            return true;
        }
        zfgZ other = obj as zfgZ;
        if (other == null)
        {
            return false;
        }
        if (isNullValue || other.isNullValue)
        {
            return isNullValue == other.isNullValue;
        }
        return System.Linq.Enumerable.SequenceEqual(data, other.data);
    }
}

/// <summary>A numeric or decimal field.</summary>
internal class zpgZ : HCStringField
{
    public zpgZ(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new zpgZ(type, fieldType); }
    /// <summary>The text of the number; an empty text is null.</summary>
    public override void readValue(DataBuffer buff)
    {
        string text = ReadUTF(buff);
        setNull(text.Length == 0);
        setString(text);
    }
}

/// <summary>A tiny or small integer field.</summary>
internal class HCSmallIntField : HCStringField
{
    public HCSmallIntField(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new HCSmallIntField(type, fieldType); }
    /// <summary>A four-byte number; int.MinValue is null.</summary>
    public override void readValue(DataBuffer buff)
    {
        int v = ReadInt(buff);
        setNull(v == int.MinValue);
        setString(v == int.MinValue ? "" : zyuZ.valueOf(v));
    }
}

/// <summary>An integer field.</summary>
internal class zlgZ : HCStringField
{
    public zlgZ(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new zlgZ(type, fieldType); }
    /// <summary>A null flag, then a four-byte number.</summary>
    public override void readValue(DataBuffer buff)
    {
        bool isNull = ReadBoolean(buff);
        setNull(isNull);
        setString(isNull ? "" : zyuZ.valueOf(ReadInt(buff)));
    }
}

/// <summary>A big integer field.</summary>
internal class zmgZ : HCStringField
{
    public zmgZ(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new zmgZ(type, fieldType); }
    /// <summary>A null flag, then an eight-byte number.</summary>
    public override void readValue(DataBuffer buff)
    {
        bool isNull = ReadBoolean(buff);
        setNull(isNull);
        setString(isNull ? "" : zyuZ.valueOf(ReadLong(buff)));
    }
}

/// <summary>A real field.</summary>
internal class HCRealField : HCStringField
{
    public HCRealField(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new HCRealField(type, fieldType); }
    /// <summary>A null flag, then a four-byte float.</summary>
    public override void readValue(DataBuffer buff)
    {
        bool isNull = ReadBoolean(buff);
        setNull(isNull);
        setString(isNull ? "" : zyuZ.valueOf(System.BitConverter.ToSingle(System.BitConverter.GetBytes(ReadInt(buff)), 0)));
    }
}

/// <summary>A float or double field.</summary>
internal class zigZ : HCStringField
{
    public zigZ(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new zigZ(type, fieldType); }
    /// <summary>A null flag, then an eight-byte double.</summary>
    public override void readValue(DataBuffer buff)
    {
        bool isNull = ReadBoolean(buff);
        setNull(isNull);
        setString(isNull ? "" : zyuZ.valueOf(System.BitConverter.Int64BitsToDouble(ReadLong(buff))));
    }
}

/// <summary>A bit field: "TRUE" or "FALSE".</summary>
internal class zggZ : HCStringField
{
    public zggZ(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new zggZ(type, fieldType); }
    /// <summary>The value byte alone; a bit is never null.</summary>
    public override void readValue(DataBuffer buff)
    {
        setNull(false);
        setBoolean(ReadBoolean(buff));
    }
}

/// <summary>A date field ("yyyy-MM-dd").</summary>
internal class zhgZ : HCStringField
{
    public zhgZ(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new zhgZ(type, fieldType); }
    /// <summary>The time in milliseconds; 8000000000000000 is null.</summary>
    public override void readValue(DataBuffer buff)
    {
        long ms = ReadLong(buff);
        setNull(ms == 8000000000000000L);
        if (ms == 8000000000000000L)
        {
            setString("");
            return;
        }
        oz.client.util.Calendar c = new oz.client.util.Calendar();
        c.setTime(ms);
        setString(string.Format("{0:D4}-{1:D2}-{2:D2}", c.get(1), c.get(2) + 1, c.get(5)));
    }
}

/// <summary>A time field ("HH:mm:ss").</summary>
internal class HCTimeField : HCStringField
{
    public HCTimeField(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new HCTimeField(type, fieldType); }
    /// <summary>The time in milliseconds; 8000000000000000 is null.</summary>
    public override void readValue(DataBuffer buff)
    {
        long ms = ReadLong(buff);
        setNull(ms == 8000000000000000L);
        if (ms == 8000000000000000L)
        {
            setString("");
            return;
        }
        oz.client.util.Calendar c = new oz.client.util.Calendar();
        c.setTime(ms);
        setString(string.Format("{0:D2}:{1:D2}:{2:D2}", c.get(11), c.get(12), c.get(13)));
    }
}

/// <summary>A timestamp field ("yyyy-MM-dd HH:mm:ss.fff").</summary>
internal class zrgZ : HCStringField
{
    public zrgZ(int type, int fieldType) : base(type, fieldType) { }
    public override HCField NewInstance(int type, int fieldType) { return new zrgZ(type, fieldType); }
    /// <summary>The time in milliseconds; 8000000000000000 is null.</summary>
    public override void readValue(DataBuffer buff)
    {
        long ms = ReadLong(buff);
        setNull(ms == 8000000000000000L);
        if (ms == 8000000000000000L)
        {
            setString("");
            return;
        }
        oz.client.util.Calendar c = new oz.client.util.Calendar();
        c.setTime(ms);
        setString(string.Format("{0:D4}-{1:D2}-{2:D2} {3:D2}:{4:D2}:{5:D2}.{6:D3}", c.get(1), c.get(2) + 1, c.get(5), c.get(11), c.get(12), c.get(13), c.get(14)));
    }
}
