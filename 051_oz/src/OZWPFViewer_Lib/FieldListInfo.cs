/*
 * Parallel lists describing fields by name, type, label, attributes and items, where the entries
 * at one index belong together.
 */
using System.Windows;

namespace OZWPFViewer_Lib;

internal class FieldListInfo
{
  public OZList<string> FieldNames = new OZList<string>();

  public OZList<string> FieldTypes = new OZList<string>();

  public OZList<string> FieldLabels = new OZList<string>();

  public OZList<IntArray> FieldAttributes = new OZList<IntArray>();

  public OZList<DataSetSortKey> FieldItems = new OZList<DataSetSortKey>();

  public FieldListInfo()
  {
  }

  /// <summary>
  /// Copies only names, types and labels; attributes and items stay empty in the copy. FieldTypes
  /// and FieldLabels must hold at least as many entries as FieldNames.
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
