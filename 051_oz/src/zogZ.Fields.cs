/// <summary>
/// A field of a data set record whose value is kept as text (character columns, and the value form
/// of the numeric, boolean, date and time columns below): the typed getters of HCField read it,
/// the typed setters write it in its text form.
/// </summary>
internal class zogZ : zjgZ
{
    protected string value = "";

    public zogZ(int type, int fieldType) : base(type, fieldType)
    {
    }

    public override zjgZ NewInstance(int type, int fieldType)
    {
        return new zogZ(type, fieldType);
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
    public override void CopyValue(zFgZ target)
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
        zogZ other = obj as zogZ;
        if (other == null)
        {
            return false;
        }
        if (isNullValue || other.isNullValue)
        {
            return isNullValue == other.isNullValue;
        }
        return zYuZ.equals(value, other.value);
    }
}

/// <summary>
/// A binary field (binary, varbinary, long varbinary, blob): its value is the bytes; its text the
/// bytes read in the system code page.
/// </summary>
internal class zfgZ : zjgZ
{
    private byte[] data = new byte[0];

    public zfgZ(int type, int fieldType) : base(type, fieldType)
    {
    }

    public override zjgZ NewInstance(int type, int fieldType)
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
    public override void setBytes(zSuZ v, int size)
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

    public override void CopyValue(zFgZ target)
    {
        target.setNull(isNullValue);
        target.setBytes(new zSuZ(data), data.Length);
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
internal class zpgZ : zogZ
{
    public zpgZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zpgZ(type, fieldType); }
}

/// <summary>A tiny or small integer field.</summary>
internal class zngZ : zogZ
{
    public zngZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zngZ(type, fieldType); }
}

/// <summary>An integer field.</summary>
internal class zlgZ : zogZ
{
    public zlgZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zlgZ(type, fieldType); }
}

/// <summary>A big integer field.</summary>
internal class zmgZ : zogZ
{
    public zmgZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zmgZ(type, fieldType); }
}

/// <summary>A real field.</summary>
internal class zkgZ : zogZ
{
    public zkgZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zkgZ(type, fieldType); }
}

/// <summary>A float or double field.</summary>
internal class zigZ : zogZ
{
    public zigZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zigZ(type, fieldType); }
}

/// <summary>A bit field: "TRUE" or "FALSE".</summary>
internal class zggZ : zogZ
{
    public zggZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zggZ(type, fieldType); }
}

/// <summary>A date field ("yyyy-MM-dd").</summary>
internal class zhgZ : zogZ
{
    public zhgZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zhgZ(type, fieldType); }
}

/// <summary>A time field ("HH:mm:ss").</summary>
internal class zqgZ : zogZ
{
    public zqgZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zqgZ(type, fieldType); }
}

/// <summary>A timestamp field ("yyyy-MM-dd HH:mm:ss.fff").</summary>
internal class zrgZ : zogZ
{
    public zrgZ(int type, int fieldType) : base(type, fieldType) { }
    public override zjgZ NewInstance(int type, int fieldType) { return new zrgZ(type, fieldType); }
}
