/*
 * Mutable description of a data source: its owning grouped data set, name, alias, kind, mode and
 * flags, plus lists of properties, field names and parameters.
 */
using System.Windows;

namespace OZWPFViewer_Lib;

internal class DataSourceInfo
{
  public OZGroupedDataSet Owner;

  public string Name = "";

  public string Alias = "";

  public int Kind;

  public int SelectedIndex;

  public bool Enabled;

  public int Mode;

  public bool Modified;

  public IntArray Properties = new IntArray();

  public OZList<string> FieldNames = new OZList<string>();

  public IntArray Parameters = new IntArray();

  public OZList<string> ParameterNames = new OZList<string>();

  public DataSourceInfo()
  {
    Owner = null;
    Kind = 0;
    Enabled = true;
    Mode = 0;
    // -1 marks that nothing is selected yet.
    SelectedIndex = -1;
    Modified = false;
  }
}
