/*
 * Stores a grid placement (row, column, row span, column span) plus a class name, height and width
 * as plain mutable values; no check is made, so zero or negative numbers are kept as given.
 */
using System;

namespace JALDETRO.ApplicationBrowser.HomeTab.Entities
{
    /// <summary>
    /// Runtime serialization writes the private backing fields, so renaming one changes the
    /// serialized form.
    /// </summary>
    [Serializable]
    public class LayoutPosition
    {
        int _Row;

        public int Row
        {
            get { return _Row; }
            set { _Row = value; }
        }
        int _Column;

        public int Column
        {
            get { return _Column; }
            set { _Column = value; }
        }
        int _RowSpan;

        /// <summary>
        /// With no constructor, both spans start at zero until set.
        /// </summary>
        public int RowSpan
        {
            get { return _RowSpan; }
            set { _RowSpan = value; }
        }
        int _ColumnSpan;

        public int ColumnSpan
        {
            get { return _ColumnSpan; }
            set { _ColumnSpan = value; }
        }
        string _ClassName;

        public string ClassName
        {
            get { return _ClassName; }
            set { _ClassName = value; }
        }
        int _Height;

        public int Height
        {
            get { return _Height; }
            set { _Height = value; }
        }
        int _Width;

        public int Width
        {
            get { return _Width; }
            set { _Width = value; }
        }
    }
}
