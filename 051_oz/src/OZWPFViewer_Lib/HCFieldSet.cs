/*
 * Holds the data-field and calculated-field definitions of a data set and moves them to and from a
 * stream. Read takes a protocol type, reads a count and that many field headers for each list, and
 * builds each field through GetHCField. GetHCField picks the UTF factory for protocol 2 and the
 * byte-array factory otherwise, and turns a header of type 2 into a calculated field with an
 * expression. After the first Read the lists are kept, and later reads with the same protocol only
 * consume the headers. Write emits the same layout of counts and headers.
 */
using OZWPFViewer_Lib;
using common.io;

using System.Windows;

namespace OZWPFViewer_Lib;

internal class HCFieldSet
{
  private OZList<HCField> dataFields;

  private OZList<HCField> calcFields;

  private bool fieldsLoaded;

  private int protocolType;

  /// <summary>
  /// Empties the list object itself before dropping it, so any outside reference to that list, such
  /// as one returned by XMsq or passed to SetDataFields, is emptied too.
  /// </summary>
  public void ClearDataFields()
  {
    if (dataFields != null)
    {
      dataFields.clear();
      dataFields = null;
    }
  }

  public void ClearCalcFields()
  {
    if (calcFields != null)
    {
      calcFields.clear();
      calcFields = null;
    }
  }

  /// <summary>
  /// Resets both lists and fieldsLoaded so that the next Read rebuilds them.
  /// </summary>
  public void XHsq()
  {
    ClearDataFields();
    ClearCalcFields();
    fieldsLoaded = false;
  }

  /// <summary>
  /// Takes ownership of flds after clearing the previous list.
  /// </summary>
  public void SetDataFields(OZList<HCField> flds)
  {
    ClearDataFields();
    dataFields = flds;
  }

  public void SetCalcFields(OZList<HCField> flds)
  {
    ClearCalcFields();
    calcFields = flds;
  }

  public OZList<HCField> XMsq()
  {
    return dataFields;
  }

  public OZList<HCField> XLsq()
  {
    return calcFields;
  }

  /// <summary>
  /// Factory for UTF-protocol headers: thirteen codes share zpgZ, four share zfgZ, and the
  /// remaining codes, listed or not, become HCStringField.
  /// </summary>
  public static HCField GetHCUTFSetField(int type, int fieldType)
  {
    switch (fieldType)
    {
      case -7:
      case -6:
      case -5:
      case 2:
      case 3:
      case 4:
      case 5:
      case 6:
      case 7:
      case 8:
      case 91:
      case 92:
      case 93:
        return new zpgZ(type, fieldType);
      case -1:
      case 1:
      case 12:
      case 2005:
        return new HCStringField(type, fieldType);
      case -4:
      case -3:
      case -2:
      case 2004:
        return new zfgZ(type, fieldType);
      default:
        return new HCStringField(type, fieldType);
    }
  }

  /// <summary>
  /// Type 1 with field type 12 maps to HCStringField. The field is marked non-null before the text
  /// is stored so that the getters read it.
  /// </summary>
  public static DataValue GetHCStringRCField(string strValue)
  {
    DataValue field = GetHCByteArraySetField(1, 12);
    field.setNull(false);
    field.setString(strValue);
    return field;
  }

  /// <summary>
  /// Factory for byte-array-protocol headers, where codes map to more specific classes; 2 and 3 map
  /// to zpgZ, and unlisted codes fall back to HCStringField.
  /// </summary>
  public static HCField GetHCByteArraySetField(int type, int fieldType)
  {
    switch (fieldType)
    {
      case -6:
      case 5:
        return new HCSmallIntField(type, fieldType);
      case 4:
        return new zlgZ(type, fieldType);
      case -5:
        return new zmgZ(type, fieldType);
      case 7:
        return new HCRealField(type, fieldType);
      case 6:
      case 8:
        return new zigZ(type, fieldType);
      case -7:
        return new zggZ(type, fieldType);
      case -1:
      case 1:
      case 12:
      case 2005:
        return new HCStringField(type, fieldType);
      case -4:
      case -3:
      case -2:
      case 2004:
        return new zfgZ(type, fieldType);
      case 2:
      case 3:
        return new zpgZ(type, fieldType);
      case 91:
        return new zhgZ(type, fieldType);
      case 92:
        return new HCTimeField(type, fieldType);
      case 93:
        return new zrgZ(type, fieldType);
      default:
        return new HCStringField(type, fieldType);
    }
  }

  public HCField GetHCField(CJDataInputStream dis, int dataSetType)
  {
    int type = dis.readInt();
    int fieldType = dis.readInt();
    string fieldName = dis.readUTF2();
    bool isParameter = dis.readBoolean();
    // A calculated field carries one more string, its expression, after the common header; it is
    // built directly, whatever dataSetType is.
    if (type == 2)
    {
      string expression = dis.readUTF2();
      HCCalculatedField calcField = new HCCalculatedField(fieldType);
      calcField.setExpression(expression);
      calcField.setFieldName(fieldName);
      calcField.setIsParameter(isParameter);
      return calcField;
    }
    HCField field = null;
    // Protocol 2 is "UTFSet" according to ConvProtocolName2Type; every other value, including 1,
    // uses the byte-array factory.
    field = ((dataSetType != 2) ? GetHCByteArraySetField(type, fieldType) : GetHCUTFSetField(type, fieldType));
    field.setFieldName(fieldName);
    field.setIsParameter(isParameter);
    return field;
  }

  public void Read(CJDataInputStream dis, int protocolType)
  {
    // A protocol change forces the lists to be rebuilt even if they were loaded before.
    if (this.protocolType != protocolType)
    {
      fieldsLoaded = false;
    }
    this.protocolType = protocolType;
    int num = dis.readInt();
    // A zero count leaves the existing list as it is.
    if (num != 0)
    {
      if (!fieldsLoaded)
      {
        ClearDataFields();
        dataFields = new OZList<HCField>();
      }
      // Headers are always read so the stream stays aligned, but once fieldsLoaded is true they
      // are discarded and the existing list is kept.
      for (int i = 0; i < num; i++)
      {
        HCField hCField = GetHCField(dis, this.protocolType);
        if (!fieldsLoaded)
        {
          dataFields.Add(hCField);
        }
      }
    }
    int num2 = dis.readInt();
    if (num2 != 0)
    {
      if (!fieldsLoaded)
      {
        ClearCalcFields();
        calcFields = new OZList<HCField>();
      }
      for (int j = 0; j < num2; j++)
      {
        HCField hCField2 = GetHCField(dis, this.protocolType);
        if (!fieldsLoaded)
        {
          calcFields.Add(hCField2);
        }
      }
    }
    fieldsLoaded = true;
  }

  /// <summary>
  /// Mirrors Read: a null list is written as count 0; otherwise the count is written, followed by
  /// each field's own Write.
  /// </summary>
  public void Write(CJDataOutputStream dos)
  {
    if (dataFields != null)
    {
      int count = dataFields.GetCount();
      dos.writeInt(count);
      for (int i = 0; i < count; i++)
      {
        HCField field = dataFields.GetAt(i);
        field.Write(dos);
      }
    }
    else
    {
      dos.writeInt(0);
    }
    if (calcFields != null)
    {
      int count2 = calcFields.GetCount();
      dos.writeInt(count2);
      for (int j = 0; j < count2; j++)
      {
        HCField field = calcFields.GetAt(j);
        field.Write(dos);
      }
    }
    else
    {
      dos.writeInt(0);
    }
  }

  public int XQsq()
  {
    return protocolType;
  }

  /// <summary>
  /// Maps the name to the protocol number that Read and GetHCField expect; any other name throws
  /// ViewerException.
  /// </summary>
  public static int ConvProtocolName2Type(string name)
  {
    if (JavaStringMethods.equals(name, "ByteArraySet"))
    {
      return 1;
    }
    if (JavaStringMethods.equals(name, "UTFSet"))
    {
      return 2;
    }
    throw new ViewerException("unknown dataset protocol name: '" + name + "'");
  }
}
