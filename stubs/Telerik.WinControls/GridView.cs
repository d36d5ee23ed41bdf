// Stand-in for the data grid and list view of the WinForms control suite (Telerik.WinControls.UI), built on the
// WinForms DataGridView and ListBox. The grid's columns (MasterTemplate.Columns) become DataGridView columns bound
// to their FieldName; its CellFormatting, ToolTipTextNeeded and CellDoubleClick events are raised from the
// DataGridView's own, with the cell as an element carrying its column, value and text.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public class ToolTipTextNeededEventArgs : EventArgs
    {
        public ToolTipTextNeededEventArgs(string toolTipText)
        {
            ToolTipText = toolTipText;
        }

        public string ToolTipText { get; set; }
    }

    /// <summary>
    /// Asks for the tool tip of the element given as sender.
    /// </summary>
    public delegate void ToolTipTextNeededEventHandler(object sender, ToolTipTextNeededEventArgs e);
}

namespace Telerik.WinControls.UI
{
    /// <summary>
    /// How the grid sizes its columns.
    /// </summary>
    public enum GridViewAutoSizeColumnsMode
    {
        None,
        Fill,
    }

    /// <summary>
    /// A grid column bound to the field FieldName of the rows.
    /// </summary>
    public class GridViewDataColumn
    {
        internal readonly DataGridViewTextBoxColumn Column = new DataGridViewTextBoxColumn();

        public string Name
        {
            get { return Column.Name; }
            set { Column.Name = value; }
        }

        public string FieldName
        {
            get { return Column.DataPropertyName; }
            set { Column.DataPropertyName = value; }
        }

        public string HeaderText
        {
            get { return Column.HeaderText; }
            set { Column.HeaderText = value; }
        }

        public int Width
        {
            get { return Column.Width; }
            set { Column.Width = value; }
        }

        public string FormatString
        {
            get { return Column.DefaultCellStyle.Format; }
            set { Column.DefaultCellStyle.Format = value; }
        }

        public ContentAlignment TextAlignment
        {
            get { return ToContentAlignment(Column.DefaultCellStyle.Alignment); }
            set { Column.DefaultCellStyle.Alignment = ToCellAlignment(value); }
        }

        private static DataGridViewContentAlignment ToCellAlignment(ContentAlignment alignment)
        {
            // Both enumerations number the nine positions alike.
            return (DataGridViewContentAlignment)(int)alignment;
        }

        private static ContentAlignment ToContentAlignment(DataGridViewContentAlignment alignment)
        {
            return alignment == DataGridViewContentAlignment.NotSet ? ContentAlignment.MiddleLeft : (ContentAlignment)(int)alignment;
        }
    }

    /// <summary>
    /// A column of text cells.
    /// </summary>
    public class GridViewTextBoxColumn : GridViewDataColumn
    {
    }

    /// <summary>
    /// The grid's columns; adding one adds it to the grid.
    /// </summary>
    public class GridViewColumnCollection : Collection<GridViewDataColumn>
    {
        private readonly DataGridView grid;

        internal GridViewColumnCollection(DataGridView grid)
        {
            this.grid = grid;
        }

        public void AddRange(params GridViewDataColumn[] columns)
        {
            foreach (GridViewDataColumn column in columns)
                Add(column);
        }

        protected override void InsertItem(int index, GridViewDataColumn item)
        {
            base.InsertItem(index, item);
            grid.Columns.Insert(index, item.Column);
        }

        protected override void RemoveItem(int index)
        {
            grid.Columns.Remove(this[index].Column);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (GridViewDataColumn column in this)
                grid.Columns.Remove(column.Column);
            base.ClearItems();
        }

        protected override void SetItem(int index, GridViewDataColumn item)
        {
            RemoveItem(index);
            InsertItem(index, item);
        }
    }

    /// <summary>
    /// The grid's settings for its rows and columns.
    /// </summary>
    public class GridViewTemplate
    {
        private readonly DataGridView grid;

        internal GridViewTemplate(DataGridView grid)
        {
            this.grid = grid;
            Columns = new GridViewColumnCollection(grid);
        }

        public GridViewColumnCollection Columns { get; private set; }

        public bool AllowAddNewRow
        {
            get { return grid.AllowUserToAddRows; }
            set { grid.AllowUserToAddRows = value; }
        }

        public bool AllowDeleteRow
        {
            get { return grid.AllowUserToDeleteRows; }
            set { grid.AllowUserToDeleteRows = value; }
        }

        public bool AllowEditRow
        {
            get { return !grid.ReadOnly; }
            set { grid.ReadOnly = !value; }
        }

        /// <summary>
        /// Whether the user may open the column chooser; the grid has none.
        /// </summary>
        public bool AllowColumnChooser { get; set; }

        /// <summary>
        /// Whether the user may group by dragging a column; the grid does not group.
        /// </summary>
        public bool AllowDragToGroup { get; set; }

        public GridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? GridViewAutoSizeColumnsMode.Fill : GridViewAutoSizeColumnsMode.None; }
            set { grid.AutoSizeColumnsMode = value == GridViewAutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }
    }

    /// <summary>
    /// A row of the grid and the item it shows.
    /// </summary>
    public class GridViewRowInfo
    {
        internal GridViewRowInfo(object dataBoundItem)
        {
            DataBoundItem = dataBoundItem;
        }

        public object DataBoundItem { get; private set; }
    }

    /// <summary>
    /// A data cell: its column, its value and the text it shows.
    /// </summary>
    public class GridDataCellElement : RadItem
    {
        internal GridDataCellElement(GridViewDataColumn column, object value, string text)
        {
            ColumnInfo = column;
            Value = value;
            Text = text;
        }

        /// <summary>
        /// The cell's column, or null for a column the grid generated itself.
        /// </summary>
        public GridViewDataColumn ColumnInfo { get; private set; }

        public object Value { get; private set; }
    }

    public class CellFormattingEventArgs : EventArgs
    {
        internal CellFormattingEventArgs(GridDataCellElement cellElement)
        {
            CellElement = cellElement;
        }

        public GridDataCellElement CellElement { get; private set; }
    }

    public delegate void CellFormattingEventHandler(object sender, CellFormattingEventArgs e);

    public class GridViewCellEventArgs : EventArgs
    {
        internal GridViewCellEventArgs(GridViewRowInfo row)
        {
            Row = row;
        }

        public GridViewRowInfo Row { get; private set; }
    }

    public delegate void GridViewCellEventHandler(object sender, GridViewCellEventArgs e);

    /// <summary>
    /// A data grid.
    /// </summary>
    public class RadGridView : DataGridView
    {
        public RadGridView()
        {
            MasterTemplate = new GridViewTemplate(this);
        }

        public GridViewTemplate MasterTemplate { get; private set; }

        public new GridViewColumnCollection Columns
        {
            get { return MasterTemplate.Columns; }
        }

        /// <summary>
        /// Raised for each data cell before it is drawn; a handler may change the cell's text.
        /// </summary>
        public new event CellFormattingEventHandler CellFormatting;

        /// <summary>
        /// Raised with a data cell as sender when its tool tip is about to show.
        /// </summary>
        public event ToolTipTextNeededEventHandler ToolTipTextNeeded;

        /// <summary>
        /// Raised when a data row's cell is double-clicked.
        /// </summary>
        public new event GridViewCellEventHandler CellDoubleClick;

        public void BeginUpdate()
        {
            SuspendLayout();
        }

        public void EndUpdate()
        {
            ResumeLayout();
            Invalidate();
        }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (CellFormatting == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            string text = e.Value == null ? null : e.Value.ToString();
            var cell = new GridDataCellElement(FindColumn(e.ColumnIndex), this[e.ColumnIndex, e.RowIndex].Value, text);
            CellFormatting(this, new CellFormattingEventArgs(cell));
            if (cell.Text != text)
            {
                e.Value = cell.Text;
                e.FormattingApplied = true;
            }
        }

        protected override void OnCellToolTipTextNeeded(DataGridViewCellToolTipTextNeededEventArgs e)
        {
            base.OnCellToolTipTextNeeded(e);
            if (ToolTipTextNeeded == null || e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            DataGridViewCell gridCell = this[e.ColumnIndex, e.RowIndex];
            object formatted = gridCell.FormattedValue;
            var cell = new GridDataCellElement(FindColumn(e.ColumnIndex), gridCell.Value, formatted == null ? null : formatted.ToString());
            var args = new ToolTipTextNeededEventArgs(e.ToolTipText);
            ToolTipTextNeeded(cell, args);
            e.ToolTipText = args.ToolTipText;
        }

        protected override void OnCellDoubleClick(DataGridViewCellEventArgs e)
        {
            base.OnCellDoubleClick(e);
            if (CellDoubleClick != null && e.RowIndex >= 0)
                CellDoubleClick(this, new GridViewCellEventArgs(new GridViewRowInfo(Rows[e.RowIndex].DataBoundItem)));
        }

        private GridViewDataColumn FindColumn(int columnIndex)
        {
            DataGridViewColumn gridColumn = base.Columns[columnIndex];
            foreach (GridViewDataColumn column in MasterTemplate.Columns)
            {
                if (column.Column == gridColumn)
                    return column;
            }
            return null;
        }
    }

    /// <summary>
    /// An item of a list view and the object it shows.
    /// </summary>
    public class ListViewDataItem
    {
        internal ListViewDataItem(object dataBoundItem)
        {
            DataBoundItem = dataBoundItem;
        }

        public object DataBoundItem { get; private set; }
    }

    /// <summary>
    /// A list of the items its data source gives, shown by DisplayMember.
    /// </summary>
    public class RadListView : ListBox
    {
        /// <summary>
        /// The items shown, in order, each with the object it shows.
        /// </summary>
        public new IList<ListViewDataItem> Items
        {
            get
            {
                var items = new List<ListViewDataItem>();
                foreach (object item in base.Items)
                    items.Add(new ListViewDataItem(item));
                return items.AsReadOnly();
            }
        }
    }
}
