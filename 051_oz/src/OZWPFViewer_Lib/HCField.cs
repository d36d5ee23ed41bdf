/*
 * Base data value whose typed getters all work by parsing the text from getString: numbers go
 * through zyuZ converters, booleans are compared with "TRUE", and dates, times and timestamps are
 * split on '-', ':', ' ' and '.' into a Calendar. In this class getString returns empty text, and
 * readValue, readString and every value setter do nothing, so real values come from subclasses
 * that override them. A field starts null. While it is null, the numeric getters return 0,
 * getBoolean returns false, and getTime and getDate return -1. Write serialises the field's header
 * so that HCFieldSet can read it back.
 */
using common.io;
using oz.client.util;
using OZWPFViewer_Lib;
using System;
using System.Windows;

namespace OZWPFViewer_Lib;

internal class HCField : DataValue
{
  public const bool TrueValue = true;

  public const bool FalseValue = false;

  public const string EmptyValue = "";

  protected int type;

  protected int fieldType;

  protected string fieldName = string.Empty;

  protected bool isNullValue;

  protected bool isParameter;

  /// <summary>
  /// Defaults to type 1 and field type 12, the pair both factories in HCFieldSet map to
  /// HCStringField.
  /// </summary>
  public HCField()
  {
    type = 1;
    fieldType = 12;
    isNullValue = true;
  }

  public HCField(int type, int fieldType)
  {
    this.type = type;
    this.fieldType = fieldType;
    isNullValue = true;
  }

  public HCField(int type, int fieldType, string fieldName)
  {
    this.type = type;
    this.fieldType = fieldType;
    this.fieldName = fieldName;
    isNullValue = true;
  }

  /// <summary>
  /// Returns null here, so an instance comes only from a subclass that overrides this.
  /// </summary>
  public virtual HCField NewInstance(int type, int fieldType)
  {
    return null;
  }

  public string getName()
  {
    return getFieldName();
  }

  public void setFieldName(string fieldName)
  {
    this.fieldName = fieldName;
  }

  public override string getFieldName()
  {
    return fieldName;
  }

  public override int getType()
  {
    return type;
  }

  public override int getFieldType()
  {
    return fieldType;
  }

  /// <summary>
  /// Hours are the text before the first ':', minutes the text between the first and last, and
  /// seconds the text after the last, so "9:05:30" sets 9, 5 and 30. Returns -1 when the field is
  /// null or empty or has no ':'.
  /// </summary>
  public override long getTime()
  {
    if (isNullValue)
    {
      return -1L;
    }
    string str = getString();
    if (JavaStringMethods.equals(str, string.Empty) || str == null)
    {
      return -1L;
    }
    Calendar calendar = new Calendar();
    int num = str.IndexOf(':');
    int num2 = str.LastIndexOf(':');
    if (num == -1 || num2 == -1)
    {
      return -1L;
    }
    calendar.set(10, zyuZ._ttoi(zyuZ.substr(str, 0, num)));
    calendar.set(12, zyuZ._ttoi(zyuZ.substr(str, num + 1, num2 - (num + 1))));
    calendar.set(13, zyuZ._ttoi(zyuZ.substr(str, num2 + 1)));
    // The time is parsed as "H:M:S", and the calendar result is returned as is.
    return calendar.getTime();
  }

  /// <summary>
  /// Splits on the first and last '-' into year, month and day and builds the calendar at midnight.
  /// The month text is reduced by one before it is set, so "3" becomes 2. Returns -1 when the field
  /// is null or empty or has no '-'.
  /// </summary>
  public override long getDate()
  {
    if (isNullValue)
    {
      return -1L;
    }
    string str = getString();
    if (JavaStringMethods.equals(str, string.Empty) || str == null)
    {
      return -1L;
    }
    int num = str.IndexOf('-');
    int num2 = str.LastIndexOf('-');
    if (num == -1 || num2 == -1)
    {
      return -1L;
    }
    int year = zyuZ._ttoi(zyuZ.substr(str, 0, num));
    int month = zyuZ._ttoi(zyuZ.substr(str, num + 1, num2 - (num + 1))) - 1;
    int date = zyuZ._ttoi(zyuZ.substr(str, num2 + 1));
    Calendar calendar = new Calendar();
    calendar.set(year, month, date, 0, 0, 0);
    return calendar.getTime();
  }

  /// <summary>
  /// Expects a date part, a space, then hours, minutes and seconds with an optional fraction after
  /// a '.'. The two parts are split as getDate and getTime split theirs, and any failed -1 check
  /// returns -1.
  /// </summary>
  public override long getTimestamp()
  {
    string str = getString();
    if (JavaStringMethods.equals(str, string.Empty) || str == null)
    {
      return -1L;
    }
    int num = str.IndexOf(' ');
    int num2 = str.LastIndexOf(':');
    int num3 = str.LastIndexOf('.');
    // With no fraction after the last ':', the whole rest of the string is the time and msec is 0.
    num2 = (num3 > num2) ? num3 : ((num2 == -1) ? -1 : str.Length);
    if (num == -1 || num2 == -1)
    {
      return -1L;
    }
    string strDate = zyuZ.substr(str, 0, num);
    string text = zyuZ.substr(str, num + 1, num2 - (num + 1));
    string strMsec = (num2 < str.Length) ? zyuZ.substr(str, num2 + 1) : "0";
    int num4 = text.IndexOf(':');
    int num5 = text.LastIndexOf(':');
    if (num4 == -1 || num5 == -1)
    {
      return -1L;
    }
    int hour = zyuZ._ttoi(zyuZ.substr(text, 0, num4));
    int minute = zyuZ._ttoi(zyuZ.substr(text, num4 + 1, num5 - (num4 + 1)));
    int second = zyuZ._ttoi(zyuZ.substr(text, num5 + 1));
    // The fraction text is read as a whole number of milliseconds, so ".5" gives 5 and ".500"
    // gives 500.
    int msec = zyuZ._ttoi(strMsec);
    int num6 = strDate.IndexOf('-');
    int num7 = strDate.LastIndexOf('-');
    if (num6 == -1 || num7 == -1)
    {
      return -1L;
    }
    int year = zyuZ._ttoi(zyuZ.substr(strDate, 0, num6));
    int month = zyuZ._ttoi(zyuZ.substr(strDate, num6 + 1, num7 - (num6 + 1))) - 1;
    int date = zyuZ._ttoi(zyuZ.substr(strDate, num7 + 1));
    Calendar calendar = new Calendar();
    calendar.set(year, month, date, hour, minute, second);
    calendar.set(14, msec);
    return calendar.getTime();
  }

  public override bool isNull()
  {
    return isNullValue;
  }

  public override byte[] getBytes()
  {
    return null;
  }

  public override int getByte()
  {
    if (isNullValue)
    {
      return 0;
    }
    return zyuZ._ttoi(getString());
  }

  public override int getShort()
  {
    if (isNullValue)
    {
      return 0;
    }
    return zyuZ._ttoi(getString());
  }

  public override int getInt()
  {
    if (isNullValue)
    {
      return 0;
    }
    return zyuZ._ttoi(getString());
  }

  public override long getLong()
  {
    if (isNullValue)
    {
      return 0L;
    }
    return zyuZ._ttoi64(getString());
  }

  public override float getFloat()
  {
    if (isNullValue)
    {
      return 0.0f;
    }
    return zyuZ._ttofloat(getString());
  }

  public override double getDouble()
  {
    if (isNullValue)
    {
      return 0.0;
    }
    return zyuZ._ttof(getString());
  }

  public override bool getBoolean()
  {
    if (isNullValue)
    {
      return false;
    }
    // Only text equal to "TRUE" yields true; any other text, such as "1", gives false.
    if (!JavaStringMethods.equals(getString(), "TRUE"))
    {
      return false;
    }
    return true;
  }

  public override void readValue(DataBuffer buff)
  {
  }

  public override void readString(string strReadValue)
  {
  }

  public override string getString()
  {
    return string.Empty;
  }

  public string toString()
  {
    return getString();
  }

  public override string getEncodeString(bool bGzip)
  {
    return string.Empty;
  }

  public override bool getIsParameter()
  {
    return isParameter;
  }

  /// <summary>
  /// Writes the type, field type, name and parameter flag in the order HCFieldSet.GetHCField reads
  /// them back; the value itself is not written here.
  /// </summary>
  public virtual void Write(CJDataOutputStream dos)
  {
    dos.writeInt(type);
    dos.writeInt(fieldType);
    dos.writeUTF2(fieldName);
    dos.writeBoolean(isParameter);
  }

  /// <summary>
  /// A new field starts null, so this must be set to false before the getters read a subclass's
  /// value.
  /// </summary>
  public override void setNull(bool v)
  {
    isNullValue = v;
  }

  public override void setBytes(ByteArrayStream v, int size)
  {
  }

  public override void setBoolean(bool v)
  {
  }

  public void setLong(double v)
  {
  }

  public override void setString(string v)
  {
  }

  public override void setByte(int v)
  {
  }

  public override void setShort(int v)
  {
  }

  public override void setInt(int v)
  {
  }

  public override void setFloat(double v)
  {
  }

  public override void setDouble(double v)
  {
  }

  public virtual void writeValue(CJDataOutputStream _out)
  {
  }

  public override void setIsParameter(bool v)
  {
    isParameter = v;
  }

  /// <summary>
  /// Two fields count as equal when both are null or both are non-null; names, types and values are
  /// not compared.
  /// </summary>
  public override bool equals(object obj)
  {
    if (this == obj)
    {
      return true;
    }
    HCField other = (HCField)obj;
    if (other != null)
    {
      return isNullValue == other.isNullValue;
    }
    return false;
  }
}
