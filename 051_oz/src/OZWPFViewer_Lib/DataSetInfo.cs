/*
 * Field-list description extended with a data set's source, index, fetch and row state, data
 * values, options, parameter names and an int-keyed row map.
 */
using System;
using System.Windows;
namespace OZWPFViewer_Lib;

internal class DataSetInfo : FieldListInfo
{
  public int Index;

  public DataSourceInfo Source;

  public bool Fetched;

  public int RowCount;

  public int CurrentRow;

  public OZList<DataValue> DataFields;

  public IntArray Options = new IntArray();

  public OZList<string> ParameterNames = new OZList<string>();

  public IntKeyMap<object> RowMap = new IntKeyMap<object>();

  public DataSetInfo()
  {
    Source = null;
    // -1 marks no index and no current row yet.
    Index = -1;
    Fetched = false;
    RowCount = 0;
    CurrentRow = -1;
  }

  public void SetDataFields(OZList<DataValue> pFields)
  {
    DataFields = pFields;
  }
}
