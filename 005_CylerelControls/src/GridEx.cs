/*
 * A Grid that leaves a gap of CellPadding around each cell's content. Measuring shrinks the
 * available size by one padding per column and per row. When the padding is positive, arranging
 * skips Grid's own arrange: it sizes the column and row definitions through Grid's non-public
 * SetFinalSize, reached by reflection, then places each child inside its cells, inset by half the
 * padding on every side. With zero or negative padding the grid behaves as a plain Grid.
 */
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls
{
    /// <summary>
    /// 添加了CellPadding的属性,设置Grid中元素间的间隔
    /// </summary>
    public class GridEx : Grid
    {
        /// <summary>
        /// Defaults to 0 and is registered with AffectsArrange, so a change triggers a new arrange
        /// pass; any value of 0 or below turns the custom layout off.
        /// </summary>
        public static readonly DependencyProperty CellPaddingProperty = DependencyProperty.Register(
            "CellPadding", typeof(double),
            typeof(GridEx),
            new FrameworkPropertyMetadata((double)0, FrameworkPropertyMetadataOptions.AffectsArrange));

        /// <summary>
        /// Reflection handles, looked up on first use and cached per instance for later layout
        /// passes.
        /// </summary>
        private MethodInfo setFinalSizeMethod;
        private PropertyInfo definitionsUInfo;
        private PropertyInfo definitionsVInfo;

        private MethodInfo SetFinalSizeMethodInfo
        {
            get
            {
                if (this.setFinalSizeMethod == null)
                {
                    this.setFinalSizeMethod = typeof(Grid).GetMethod("SetFinalSize", BindingFlags.NonPublic | BindingFlags.Instance);
                }
                return this.setFinalSizeMethod;
            }
        }
        private object CoDefinitions
        {
            get
            {
                if (this.definitionsUInfo == null)
                {
                    // The collection read here is passed together with the arrange width, so it is
                    // sized as the columns.
                    this.definitionsUInfo = typeof(Grid).GetProperty("DefinitionsU", BindingFlags.NonPublic | BindingFlags.Instance);
                }
                return definitionsUInfo.GetValue(this, null);
            }
        }
        private object RoDefinitions
        {
            get
            {

                if (this.definitionsVInfo == null)
                {
                    this.definitionsVInfo = typeof(Grid).GetProperty("DefinitionsV", BindingFlags.NonPublic | BindingFlags.Instance);
                }
                return definitionsVInfo.GetValue(this, null);
            }
        }

        public double CellPadding
        {
            get { return (double)GetValue(CellPaddingProperty); }
            set { SetValue(CellPaddingProperty, value); }
        }

        private void SetFinalSize(object definition, double size)
        {
            // SetFinalSize is invoked on this grid with the definition collection and the size to
            // spread across it.
            this.SetFinalSizeMethodInfo.Invoke(this, new object[] { definition, size });
        }

        protected override Size MeasureOverride(Size constraint)
        {
            if (CellPadding > 0)
            {
                // One padding per column or row, or a single padding when none are defined.
                // Example: 3 columns, padding 10, width 200 gives 170. A width smaller than the
                // gap becomes 0, and an infinite width stays infinite.
                var colGrap = this.ColumnDefinitions.Count > 0 ? this.ColumnDefinitions.Count * CellPadding : CellPadding;
                var rowGrap = this.RowDefinitions.Count > 0 ? this.RowDefinitions.Count * CellPadding : CellPadding;

                constraint.Width = constraint.Width >= colGrap ? constraint.Width - colGrap : 0;
                constraint.Height = constraint.Height >= rowGrap ? constraint.Height - rowGrap : 0;
            }

            return base.MeasureOverride(constraint);
        }

        protected override Size ArrangeOverride(Size arrangeSize)
        {
            if (CellPadding > 0)
            {
                // GetRectOfUIElement reads the definitions' Offset and actual sizes, so both
                // collections must be sized here before any child is arranged.
                this.SetFinalSize(this.CoDefinitions, arrangeSize.Width);
                this.SetFinalSize(this.RoDefinitions, arrangeSize.Height);

                int columnIndex;
                int rowIndex;
                int columnSpan;
                int rowSpan;
                Rect rect;
                foreach (UIElement element in this.InternalChildren)
                {
                    // These are the attached Grid values, so a child with none set sits in column
                    // 0, row 0 with a span of 1.
                    columnIndex = (int)element.GetValue(Grid.ColumnProperty);
                    rowIndex = (int)element.GetValue(Grid.RowProperty);
                    columnSpan = (int)element.GetValue(Grid.ColumnSpanProperty);
                    rowSpan = (int)element.GetValue(Grid.RowSpanProperty);

                    rect = GetRectOfUIElement(columnIndex, rowIndex, columnSpan, rowSpan, arrangeSize);

                    element.Arrange(rect);
                }

                // The grid claims the whole arrange size in padding mode.
                return arrangeSize;
            }
            else
            {
                return base.ArrangeOverride(arrangeSize);
            }
        }

        /// <summary>
        /// Starts at the cell's offset, moves in by half the padding, and takes the spanned size
        /// minus one full padding, clamped at 0. Example: offset 100, spanned widths 80 and 60,
        /// padding 10 gives x 105 and width 130. An index past the defined columns or rows uses
        /// offset 0 and the full arrange size.
        /// </summary>
        private Rect GetRectOfUIElement(int columnIndex, int rowIndex, int columnSpan, int rowSpan, Size arrangeSize)
        {
            double x = this.ColumnDefinitions.Count > columnIndex
                       ? this.ColumnDefinitions[columnIndex].Offset
                       : 0;
            double y = this.RowDefinitions.Count > rowIndex
                       ? this.RowDefinitions[rowIndex].Offset
                       : 0;

            x += CellPadding / 2;
            y += CellPadding / 2;

            double width = this.ColumnDefinitions.Count > columnIndex
                           ? this.GetWidth(columnIndex, columnSpan)
                           : arrangeSize.Width;
            double heigth = this.RowDefinitions.Count > rowIndex
                            ? this.GetHeight(rowIndex, rowSpan)
                            : arrangeSize.Height;
            width -= CellPadding;
            heigth -= CellPadding;

            return new Rect(x, y, width < 0 ? 0 : width, heigth < 0 ? 0 : heigth);
        }

        private double GetHeight(int rowIndex, int rowSpan)
        {
            double height = 0;
            // The span is cut off at the last defined row, so a span that runs past the end covers
            // only the rows that exist.
            for (int i = 0; i < rowSpan; i++)
            {
                if (this.RowDefinitions.Count > rowIndex + i)
                {
                    height += this.RowDefinitions[rowIndex + i].ActualHeight;
                }
                else
                {
                    break;
                }
            }
            return height;
        }

        private double GetWidth(int columnIndex, int columnSpan)
        {
            double width = 0;
            // The span is cut off at the last defined column, so a span that runs past the end
            // covers only the columns that exist.
            for (int i = 0; i < columnSpan; i++)
            {
                if (this.ColumnDefinitions.Count > columnIndex + i)
                {
                    width += this.ColumnDefinitions[columnIndex + i].ActualWidth;
                }
                else
                {
                    break;
                }
            }
            return width;
        }
    }
}
