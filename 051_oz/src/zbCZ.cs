/*
 * Shows a list of key/value pairs as a table built on a WPF Grid, with an optional gray header row
 * and 1-pixel GridSplitter columns between the named columns. Callers set column names first,
 * which sizes the width list. They then set widths by index and call setModel to build the rows.
 * getValueAt later reads text back by mapping a logical row and column to a grid cell. Selection,
 * resize and enable calls are accepted and ignored.
 */
using System;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows;

class zbCZ : UIComponent
{
    public const int xAxdQ = 0;

    public const int xBxdQ = 0;

    private System.String[] columnNames;

    private Grid grid = new Grid();

    /// <summary>
    /// Height in pixels of each data row; the header row uses this plus 5, so 30.
    /// </summary>
    private Int32 rowHeight = 25;

    /// <summary>
    /// Holds a width for each named column by index; setColumnNames sizes it to match columnNames.
    /// </summary>
    private OZList<GridLength> columnWidths = new OZList<GridLength>();

    public zbCZ()
    {
        grid.ShowGridLines = false;
    }

    /// <summary>
    /// Takes the value and does nothing, as do the other empty-bodied methods here.
    /// </summary>
    internal new void setSelectionMode(int p)
    {
    }

    internal new void setCellSelectionEnabled(bool p)
    {
    }

    internal new System.Object getValueAt(int r, int c)
    {
        int row = r;
        int column = c;
        // With a header present, grid row 0 holds the labels, so logical row 0 is grid row 1.
        if ((columnNames != null) && (columnNames.Length > 0))
        {
            row++;
        }
        // Any column past the first skips the splitter column after column 0; for example c = 1
        // becomes grid column 2, where setModel puts the value TextBox.
        if (c > 0)
        {
            column++;
        }
        int count = grid.Children.Count;
        // Scans every child in order; the first TextBlock or TextBox at the cell gives the result,
        // while Labels and splitters at that cell are passed over.
        for (int i = 0; i < count; i++)
        {
            FrameworkElement element = grid.Children[i] as FrameworkElement;
            int elementRow = System.Windows.Controls.Grid.GetRow(element);
            int elementColumn = System.Windows.Controls.Grid.GetColumn(element);
            if ((row == elementRow) && (column == elementColumn))
            {
                if (element is TextBlock)
                {
                    return ((TextBlock)element).Text;
                }
                else if (element is TextBox)
                {
                    return ((TextBox)element).Text;
                }
            }
        }
        // Returns an empty string, not null, when no text element sits at the cell.
        return "";
    }

    internal new void setModel(OZList<ParameterPair> data)
    {
        if ((columnNames != null) && (columnNames.Length > 0))
        {
            RowDefinition rd = new RowDefinition();
            rd.Height = new GridLength(rowHeight + 5);
            grid.RowDefinitions.Add(rd);
            int columnIndex = 0;
            for (int index = 0; index < columnNames.Length; index++)
            {
                ColumnDefinition cd = new ColumnDefinition();
                // Reads columnWidths by index, so setColumnNames must have sized the list before
                // setModel runs.
                cd.Width = columnWidths.get(index);
                grid.ColumnDefinitions.Add(cd);
                Label colName = new Label();
                colName.Background = new SolidColorBrush(Colors.LightGray);
                colName.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                colName.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                colName.Content = columnNames[index];
                System.Windows.Controls.Grid.SetColumn(colName, columnIndex++);
                System.Windows.Controls.Grid.SetRow(colName, 0);
                grid.Children.Add(colName);
                // Every column but the last is followed by an auto-width splitter column, so three
                // names give grid columns 0 to 4, with splitters at 1 and 3.
                if ((columnNames.Length - 1) != index)
                {
                    ColumnDefinition gridcol = new ColumnDefinition();
                    gridcol.Width = GridLength.Auto;
                    grid.ColumnDefinitions.Add(gridcol);
                    GridSplitter splitter = new GridSplitter();
                    splitter.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
                    splitter.Width = 1;
                    splitter.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                    System.Windows.Controls.Grid.SetColumn(splitter, columnIndex++);
                    System.Windows.Controls.Grid.SetRow(splitter, 0);
                    if (data.Count > 0)
                    {
                        // The splitter spans data.Count rows starting at the header row; with no
                        // data it keeps the default span.
                        System.Windows.Controls.Grid.SetRowSpan(splitter, data.Count);
                    }
                    grid.Children.Add(splitter);
                }
            }
        }
        // Rows are appended to whatever row definitions already exist; each pair puts its key in
        // grid column 0 and its value in grid column 2, at grid row i + 1.
        int datasize = data.Count;
        for (int i = 0; i < datasize; i++)
        {
            RowDefinition gridrow = new RowDefinition();
            gridrow.Height = new GridLength(rowHeight);
            grid.RowDefinitions.Add(gridrow);
            System.String key;
            System.String val;
            key = data[i].xqQ;
            val = data[i].xzhQ;
            TextBlock label = new TextBlock();
            label.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            label.Text = key;
            label.Margin = new System.Windows.Thickness(1, 1, 1, 1);
            System.Windows.Controls.Grid.SetColumn(label, 0);
            System.Windows.Controls.Grid.SetRow(label, i + 1);
            grid.Children.Add(label);
            TextBox box = new TextBox();
            box.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            box.Text = val;
            box.Margin = new System.Windows.Thickness(1, 1, 1, 1);
            System.Windows.Controls.Grid.SetColumn(box, 2);
            System.Windows.Controls.Grid.SetRow(box, i + 1);
            grid.Children.Add(box);
        }
    }

    internal new void setPreferredWidth(int colIndex, double width)
    {
        // Index points into columnWidths, so setColumnNames must run first to give the list its
        // size.
        columnWidths.SetAt(colIndex, new GridLength(width));
    }

    internal new void setAutoResizeMode(int p)
    {
    }

    internal new void XGvcq()
    {
    }

    internal new void setColumnNames(System.String[] cols)
    {
        columnNames = cols;
        if (cols != null)
        {
            columnWidths.setSize(cols.Length);
        }
        else
        {
            columnWidths.setSize(0);
        }
    }

    public override FrameworkElement getOriginal()
    {
        // When xywdQ is set, it is returned instead of the grid.
        if (xywdQ != null)
        {
            return xywdQ;
        }
        return grid;
    }

    public override void setEnabled(System.Boolean enabled)
    {
    }

    /// <summary>
    /// Always reports enabled, since setEnabled ignores its argument.
    /// </summary>
    public override System.Boolean isEnabled()
    {
        return true;
    }
}
