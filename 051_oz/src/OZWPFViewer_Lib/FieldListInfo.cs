using System.Windows;

namespace OZWPFViewer_Lib;

internal class FieldListInfo
{
  public zQuZ<string> FieldNames = new zQuZ<string>();

  public zQuZ<string> FieldTypes = new zQuZ<string>();

  public zQuZ<string> FieldLabels = new zQuZ<string>();

  public zQuZ<z2uZ> FieldAttributes = new zQuZ<z2uZ>();

  public zQuZ<zbiZ> FieldItems = new zQuZ<zbiZ>();

  public FieldListInfo()
  {
  }

  /// <summary>
  /// Only names, types and labels are copied; attributes and items start empty, and the other lists
  /// are assumed to be as long as FieldNames.
  /// </summary>
  public FieldListInfo CloneFieldNames()
  {
    FieldListInfo result = new FieldListInfo();
    int count = FieldNames.GetCount();
    for (int i = 0; i < count; i++)
    {
      result.FieldNames.Add(FieldNames.GetAt(i));
    }
    for (int j = 0; j < count; j++)
    {
      result.FieldTypes.Add(FieldTypes.GetAt(j));
    }
    for (int k = 0; k < count; k++)
    {
      result.FieldLabels.Add(FieldLabels.GetAt(k));
    }
    return result;
  }
}
