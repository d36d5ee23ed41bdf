/*
 * Writes string field values into a binary stream in a layout chosen by an integer type code, and
 * records the byte range each record takes in the data set's own stream. The layout exists four
 * times, as value and null writers for CJDataOutputStream and for IDataOutput, so a change to one
 * switch must be copied to the other three. Instance fillData and fillNullData forward to the
 * static writers with the stream from setOutputStream. XCtq marks a record's start, and Xzsq,
 * called once the record's fields are written, stores that start and length.
 */
using System;

/// <summary>
/// Its protocol name "ByteArraySet" is the string OZDataSetGroup.ReadHeader compares against to
/// choose data set type 1, and the name DataModuleBase.XGtq gives groups that hold no data sets.
/// </summary>
internal class ByteArrayDataSet : InputDataSet
{
    public void setUniqueName(String s)
    {
        this.xAMQ = s;
    }

    public String Xztq()
    {
        return this.xAMQ;
    }

    public void setSetID(int s)
    {
        this.xCMQ = s;
    }

    public int Xytq()
    {
        return this.xCMQ;
    }

    /// <summary>
    /// fillData, fillNullData, XCtq and Xzsq all use this stream, so it has to be set before any of
    /// them; none of them checks it for null.
    /// </summary>
    public void setOutputStream(IDataOutput s)
    {
        this.xsLQ = s;
    }

    public const String xoMQ = "ByteArraySet";
  
    public ByteArrayDataSet()
    {
    }

    /// <summary>
    /// Returns 1, the same type number that OZDataSetGroup.ReadHeader passes to InputDataSetFactory
    /// when a group's protocol name equals xoMQ.
    /// </summary>
    public int Xxtq()
    {
        return 1;
    }

    public override String GetProtocolName()
    {
        return xoMQ;
    }

    /// <summary>
    /// With bForceBase64 false, binary-type text that lacks a data: prefix is written as length 0
    /// rather than decoded.
    /// </summary>
    public void fillDataToStream(common.io.CJDataOutputStream oStream, int type, String value)
    {
        this.fillDataToStream(oStream, type, value, false);
    }    

    public void fillDataToStream(common.io.CJDataOutputStream oStream, int type, String value, bool bForceBase64)
    {
        long l;
        DateFormatter dtf;
        zfBZ dobj = null;
        byte[] t, result, resultbuf, resultByte;

        // Empty input is found by comparing with "" through CompareNoCase. How emptiness is marked
        // differs per code, so a reader must use the same type code to know whether a flag comes
        // before the value.
        switch (type)
        {
            // Codes -6 and 5 have no flag: an empty value writes int.MinValue in the value slot
            // itself, and any other text is converted by zyuZ._ttoi.
            case -6:
            case 5:                
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeInt(-2147483648);
                    break;
                }
                oStream.writeInt(zyuZ._ttoi(value));
                break;
            // Codes 4, -5, 7, 6 and 8 write a boolean flag first and write the value only when the
            // flag is NOT_NULL, so an empty value leaves just the flag.
            case 4:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeBoolean(IS_NULL);
                    break;
                }
                oStream.writeBoolean(NOT_NULL);
                oStream.writeInt(zyuZ._ttoi(value));
                break;
            case -5:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeBoolean(IS_NULL);
                    break;
                }
                oStream.writeBoolean(NOT_NULL);
                // The text is parsed with _ttof and then cast, so any fractional part is dropped;
                // for example "12.7" becomes 12.
                oStream.writeLong((long)zyuZ._ttof(value));
                break;

            case 7:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeBoolean(IS_NULL);
                    break;
                }
                oStream.writeBoolean(NOT_NULL);
                oStream.writeDouble(zyuZ._ttof(value));
                break;
            case 6:
            case 8:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeBoolean(IS_NULL);
                    break;
                }
                oStream.writeBoolean(NOT_NULL);
                oStream.writeDouble(zyuZ._ttof(value));
                break;
            // Code -7 has no flag and no empty form: "true" in any letter case or "1" writes true,
            // and anything else, empty included, writes false.
            case -7:
                oStream.writeBoolean(zyuZ.CompareNoCase(value, "true") == 0 || zyuZ.CompareNoCase(value, "1") == 0);
                break;
            // These text codes always write NOT_NULL before the string, even when the string is
            // empty; only the null writers put IS_NULL here.
            case -1:
            case 1:
            case 12:
            case 2005:
                oStream.writeBoolean(NOT_NULL);
                oStream.writeUTF2(value);
                break;
            // Codes 2 and 3 write the text with no flag, so an empty value is just an empty
            // string.
            case 2:
            case 3:
                oStream.writeUTF2(value);
                break;
            // Date and time codes write one long. Empty input gives long.MinValue, text that
            // _ttoi64 turns into a nonzero number gives that number, and any other text gives the
            // getTime() result of pattern parsing.
            case 91:
            case 92:
            case 93:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeLong(long.MinValue);
                    break;
                }                
                l = zyuZ._ttoi64(value);
                // A nonzero result means the text was already numeric, and it is passed through
                // unchanged; a result of 0 sends the text on to pattern parsing.
                if (l != 0L)
                {
                    oStream.writeLong(l);
                    break;
                }                
                dtf = new DateFormatter();
                dobj = new zfBZ();
                try
                {
                    // Code 91 parses a date-only pattern and code 92 a time-only pattern; if
                    // either throws, the outer catch writes long.MinValue.
                    if (type == 91)
                    {
                        dtf.parse(ref dobj, value, "yyyy-MM-dd");
                    }
                    else if (type == 92)
                    {
                        dtf.parse(ref dobj, value, "HH:mm:ss");
                    }
                    else if (type == 93)
                    {
                        // Code 93 tries four patterns in turn. Each failure is swallowed and sets
                        // dobj to null, which triggers the next attempt with a fresh zfBZ, so the
                        // first pattern that parses without throwing wins and the order of the
                        // attempts matters.
                        try
                        {
                            dtf.parse(ref dobj, value, "yyyy-MM-ddTHH:mm:ss");
                        }
                        catch (Exception ignore)
                        {
                            dobj = null;
                        }
                        if (dobj == null)
                        {
                            dobj = new zfBZ();
                            try
                            {
                                dtf.parse(ref dobj, value, "yyyy-MM-dd HH:mm:ss.SSS");
                            }
                            catch (Exception ignore)
                            {
                                dobj = null;
                            }
                        }
                        if (dobj == null)
                        {
                            dobj = new zfBZ();
                            try
                            {
                                dtf.parse(ref dobj, value, "yyyy-MM-dd HH:mm:ss.S");
                            }
                            catch (Exception ignore)
                            {
                                dobj = null;
                            }
                        }
                        if (dobj == null)
                        {
                            dobj = new zfBZ();
                            try
                            {
                                dtf.parse(ref dobj, value, "yyyy-MM-dd HH:mm:ss:SSS");
                            }
                            catch (Exception ignore)
                            {
                                dobj = null;
                            }
                        }
                    }
                    // A null dobj here means all four timestamp patterns failed, and long.MinValue
                    // is written, the same marker used for empty input.
                    if (dobj != null)
                    {
                        oStream.writeLong(dobj.getTime());
                    }
                    else
                    {
                        oStream.writeLong(long.MinValue);
                    }
                }
                catch (Exception e)
                {
                    oStream.writeLong(long.MinValue);
                }
                break;
            // Binary codes always begin with an int length. The length is 0 for empty input, and
            // also for text with no recognised prefix when bForceBase64 is false.
            case -4:
            case -3:
            case -2:
            case 2004:
                if (JavaStringMethods.length(value) < 1)
                {
                    oStream.writeInt(0);
                    break;
                }
                // "data:;base64,"
                if (JavaStringMethods.equals(zyuZ.substr(value, 0, 13).ToLower(), "data:;base64,"))
                {
                    t = zyuZ.Base64_decode(zyuZ.substr(value, 13));
                    oStream.writeInt(t.Length);
                    if (t.Length > 0)
                    {
                        oStream.write(t, 0, t.Length);
                    }
                    else 
                    {
                        oStream.writeInt(0);
                    }
                //"data:application/x-gzip-compressed;base64,"
                } else if (JavaStringMethods.equals(zyuZ.substr(value, 0, 42).ToLower(), "data:application/x-gzip-compressed;base64,")) {
                    result = zyuZ.Base64_decode(zyuZ.substr(value, 42));
                    resultbuf = common.io.Zip.GZip.decompress(result);
                    oStream.writeInt(resultbuf.Length);
                    if (resultbuf.Length > 0)
                    {
                        oStream.write(resultbuf, 0, resultbuf.Length);
                    }
                    else 
                    {
                        oStream.writeInt(0);
                    }
                } else if (bForceBase64) {
                    // Base64 문자열 일 경우,                        
                    resultByte = zyuZ.Base64_decode(value); // Base64 To Byte
                    oStream.writeInt(resultByte.Length);
                    if (resultByte.Length > 0)
                    {
                        oStream.write(resultByte, 0, resultByte.Length);
                    }
                    else 
                    {
                        oStream.writeInt(0);
                    }                
                } else {
                    oStream.writeInt(0);
                }
                
                break;
            // Unknown type codes write only a true (IS_NULL) flag.
            default:
                oStream.writeBoolean(IS_NULL);
                break;
        }
    }

    /// <summary>
    /// This convenience overload uses bForceBase64 false and writes to the stream given to
    /// setOutputStream.
    /// </summary>
    public void fillData(int type, String value)
    {
        this.fillData(type, value, false);
    }

    /// <summary>
    /// Forwards to the static writer with xsLQ, so the instance and static paths share one layout.
    /// </summary>
    public void fillData(int type, String value, bool bForceBase64)
    {
        ByteArrayDataSet.fillDataToDMStream(this.xsLQ, type, value, bForceBase64);
    }
    
    // 정적함수로 교체함 : 구조 개선차원 성능유지.
    public static void fillDataToDMStream(IDataOutput oStream, int type, String value)
    {
        ByteArrayDataSet.fillDataToDMStream(oStream, type, value, false);
    }

    /// <summary>
    /// Same layout per type code as fillDataToStream, but written to an IDataOutput stream; the two must be
    /// changed together.
    /// </summary>
    public static void fillDataToDMStream(IDataOutput oStream, int type, String value, bool bForceBase64)
    {
        // Instance fillData lands here with xsLQ; because the method is static, a caller can also
        // write to any IDataOutput without an instance.
        long l;
        DateFormatter dtf;
        zfBZ dobj = null;
        byte[] t, result, resultbuf, resultByte;

        switch (type)
        {
            case -6:
            case 5:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeInt(-2147483648);
                    break;
                }
                oStream.writeInt(zyuZ._ttoi(value));
                break;
            case 4:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeBoolean(IS_NULL);
                    break;
                }
                oStream.writeBoolean(NOT_NULL);
                oStream.writeInt(zyuZ._ttoi(value));
                break;
            case -5:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeBoolean(IS_NULL);
                    break;
                }
                oStream.writeBoolean(NOT_NULL);
                oStream.writeLong((long)zyuZ._ttof(value));
                break;

            case 7:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeBoolean(IS_NULL);
                    break;
                }
                oStream.writeBoolean(NOT_NULL);
                oStream.writeDouble(zyuZ._ttof(value));
                break;
            case 6:
            case 8:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeBoolean(IS_NULL);
                    break;
                }
                oStream.writeBoolean(NOT_NULL);
                oStream.writeDouble(zyuZ._ttof(value));
                break;
            case -7:
                oStream.writeBoolean(zyuZ.CompareNoCase(value, "true") == 0 || zyuZ.CompareNoCase(value, "1") == 0);
                break;
            case -1:
            case 1:
            case 12:
            case 2005:
                oStream.writeBoolean(NOT_NULL);
                oStream.writeUTF2(value);
                break;
            case 2:
            case 3:
                oStream.writeUTF2(value);
                break;
            case 91:
            case 92:
            case 93:
                if (zyuZ.CompareNoCase(value, "") == 0)
                {
                    oStream.writeLong(long.MinValue);
                    break;
                }
                l = zyuZ._ttoi64(value);
                if (l != 0L)
                {
                    oStream.writeLong(l);
                    break;
                }
                dtf = new DateFormatter();
                dobj = new zfBZ();
                try
                {
                    if (type == 91)
                    {
                        dtf.parse(ref dobj, value, "yyyy-MM-dd");
                    }
                    else if (type == 92)
                    {
                        dtf.parse(ref dobj, value, "HH:mm:ss");
                    }
                    else if (type == 93)
                    {
                        try
                        {
                            dtf.parse(ref dobj, value, "yyyy-MM-ddTHH:mm:ss");
                        }
                        catch (Exception ignore)
                        {
                            dobj = null;
                        }
                        if (dobj == null)
                        {
                            dobj = new zfBZ();
                            try
                            {
                                dtf.parse(ref dobj, value, "yyyy-MM-dd HH:mm:ss.SSS");
                            }
                            catch (Exception ignore)
                            {
                                dobj = null;
                            }
                        }
                        if (dobj == null)
                        {
                            dobj = new zfBZ();
                            try
                            {
                                dtf.parse(ref dobj, value, "yyyy-MM-dd HH:mm:ss.S");
                            }
                            catch (Exception ignore)
                            {
                                dobj = null;
                            }
                        }
                        if (dobj == null)
                        {
                            dobj = new zfBZ();
                            try
                            {
                                dtf.parse(ref dobj, value, "yyyy-MM-dd HH:mm:ss:SSS");
                            }
                            catch (Exception ignore)
                            {
                                dobj = null;
                            }
                        }
                    }
                    if (dobj != null)
                    {
                        oStream.writeLong(dobj.getTime());
                    }
                    else
                    {
                        oStream.writeLong(long.MinValue);
                    }
                }
                catch (Exception e)
                {
                    oStream.writeLong(long.MinValue);
                }
                break;
            case -4:
            case -3:
            case -2:
            case 2004:
                if (JavaStringMethods.length(value) < 1)
                {
                    oStream.writeInt(0);
                    break;
                }
                // "data:;base64,"
                if (JavaStringMethods.equals(zyuZ.substr(value, 0, 13).ToLower(), "data:;base64,"))
                {
                    t = zyuZ.Base64_decode(zyuZ.substr(value, 13));
                    oStream.writeInt(t.Length);
                    if (t.Length > 0)
                    {
                        oStream.write(t, 0, t.Length);
                    }
                    else 
                    {
                        oStream.writeInt(0);
                    }

                // Compressed : "data:application/x-gzip-compressed;base64,"
                } else if (JavaStringMethods.equals(zyuZ.substr(value, 0, 42).ToLower(), "data:application/x-gzip-compressed;base64,")) {
                    result = zyuZ.Base64_decode(zyuZ.substr(value, 42));
                    resultbuf = common.io.Zip.GZip.decompress(result);
                    oStream.writeInt(resultbuf.Length);
                    if (resultbuf.Length > 0)
                    {
                        oStream.write(resultbuf, 0, resultbuf.Length);
                    }
                    else 
                    {
                        oStream.writeInt(0);
                    }
                } else if (bForceBase64) {
                    // Base64 문자열 일 경우,
                    resultByte = zyuZ.Base64_decode(value); // Base64 To Byte

                    oStream.writeInt(resultByte.Length);
                    if (resultByte.Length > 0)
                    {
                        oStream.write(resultByte, 0, resultByte.Length);
                    }
                    else 
                    {
                        oStream.writeInt(0);
                    }
                } else {
                    oStream.writeInt(0);
                }
                
                break;
            default:
                oStream.writeBoolean(IS_NULL);
                break;
        }
    }

    /// <summary>
    /// The flag answers "is this value null": true means no value follows, and false comes before
    /// every present value.
    /// </summary>
    static readonly bool IS_NULL = true;
    static readonly bool NOT_NULL = false;

    /// <summary>
    /// Writes the null form for a type code. It matches what fillDataToStream writes for "", except
    /// that codes -1, 1, 12 and 2005 get IS_NULL instead of NOT_NULL plus an empty string.
    /// </summary>
    public void fillNullDataToStream(common.io.CJDataOutputStream oStream, int type)
    {        
        switch (type)
        {
            case -6:
            case 5:
                oStream.writeInt(int.MinValue);
                break;
            case 4:
                oStream.writeBoolean(IS_NULL);
                break;
            case -5:
                oStream.writeBoolean(IS_NULL);
                break;
            case 7:
                oStream.writeBoolean(IS_NULL);
                break;
            case 6:
            case 8:
                oStream.writeBoolean(IS_NULL);
                break;
            case -7:
                // Code -7 has no null form, so null is written as false, the same as unrecognised
                // boolean text.
                oStream.writeBoolean(false);
                break;
            case -1:
            case 1:
            case 12:
            case 2005:
                oStream.writeBoolean(IS_NULL);
                break;
            case 2:
            case 3:
                // Codes 2 and 3 carry no flag, so null becomes an empty string and cannot be told
                // apart from an empty value.
                oStream.writeUTF2("");
                break;
            case 91:
            case 92:
            case 93:
                oStream.writeLong(long.MinValue);
                break;
            case -4:
            case -3:
            case -2:
            case 2004:
                oStream.writeInt(0);
                break;
            default:
                oStream.writeBoolean(IS_NULL);
                break;
        }
    }

    /// <summary>
    /// Uses xsLQ, so setOutputStream must be called first.
    /// </summary>
    public void fillNullData(int type)
    {
        ByteArrayDataSet.fillNullDataToDMStream(this.xsLQ, type);
    }

    // 정적함수로 교체함 : 구조 개선차원 성능유지.
    public static void fillNullDataToDMStream(IDataOutput oStream, int type)
    {
        switch (type)
        {
            case -6:
            case 5:
                oStream.writeInt(int.MinValue);
                break;
            case 4:
                oStream.writeBoolean(IS_NULL);
                break;
            case -5:
                oStream.writeBoolean(IS_NULL);
                break;
            case 7:
                oStream.writeBoolean(IS_NULL);
                break;
            case 6:
            case 8:
                oStream.writeBoolean(IS_NULL);
                break;
            case -7:
                oStream.writeBoolean(false);
                break;
            case -1:
            case 1:
            case 12:
            case 2005:
                oStream.writeBoolean(IS_NULL);
                break;
            case 2:
            case 3:
                oStream.writeUTF2("");
                break;
            case 91:
            case 92:
            case 93:
                oStream.writeLong(long.MinValue);
                break;
            case -4:
            case -3:
            case -2:
            case 2004:
                oStream.writeInt(0);
                break;
            default:
                oStream.writeBoolean(IS_NULL);
                break;
        }
    }

    /// <summary>
    /// Stores the current stream size as the start of the next record. Call it before writing the
    /// record's first field so that Xzsq measures only that record.
    /// </summary>
    public void XCtq()
    {
        this.xBMQ = this.xsLQ.size();
    }

    /// <summary>
    /// Closes the current record. For example, with xBMQ at 100 and the stream at 164 bytes, it
    /// adds PGPosition(100, 64), increments xPKQ and moves xBMQ to 164, so consecutive calls chain
    /// without another XCtq. The list is created on first use, and xyMQ is set to 16 at the same
    /// moment.
    /// </summary>
    public void Xzsq()
    {
        if (this.xzMQ == null)
        {
            this.xyMQ = 16;
            this.xzMQ = new OZList<PGPosition>();
        }
        this.xPKQ++;
        int curSize = this.xsLQ.size();
        PGPosition irp = new PGPosition(this.xBMQ, curSize - this.xBMQ);        
        this.xzMQ.add(irp);
        this.xBMQ = curSize;
    }
}
