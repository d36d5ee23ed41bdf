/*
 * Plain holder of a row, column, their counts, visibility and flags.
 */
using System;
using System.Windows;

namespace OZWPFViewer_Lib;

internal sealed class ItemPosition
{
  public int Row;

  public int Column;

  public int RowCount;

  public int ColumnCount;

  public bool Visible;

  public int Flags;
}
