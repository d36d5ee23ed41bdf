#define CODE_ANALYSIS

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
    using QuaneniaSoftware.Windows.Controls.Editors;
    using QuaneniaSoftware.Windows.Media;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Represents a <see cref="Calendar"/> view that displays a grid of decades.
    /// </summary>
    [StyleTypedProperty(Property="DecadeItemStyle", StyleTargetType= typeof(DecadeItem))]
    public class CenturyView : ViewBase
    {
        // Fields
        public static readonly DependencyProperty DecadeItemStyleProperty;
        public static readonly DependencyProperty DecadeItemStyleSelectorProperty;

        /// <summary>
        /// Initializes the <see cref="CenturyView"/> type.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static CenturyView()
        {
            DecadeItemStyleProperty = MonthCalendar.DecadeItemStyleProperty.AddOwner(typeof(CenturyView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(CenturyView.OnDecadeItemStyleChanged)));
            DecadeItemStyleSelectorProperty = MonthCalendar.DecadeItemStyleSelectorProperty.AddOwner(typeof(CenturyView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, new PropertyChangedCallback(CenturyView.OnDecadeItemStyleSelectorChanged)));
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CenturyView), new FrameworkPropertyMetadata(typeof(CenturyView)));
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CenturyView"/> class.
        /// </summary>
        public CenturyView()
        {
            this.UpdateContent(false, true);
        }

        /// <summary>
        /// Converts a <see cref="DateTime"/> value to the range of years of its century.
        /// </summary>
        /// <param name="date">The date to convert.</param>
        /// <returns>A string containing the first and last year of the century that contains the date.</returns>
        internal static string FormatDecadeRange(DateTime date)
        {
            int startYear = date.Year / 100 * 100;
            return string.Format(CultureInfo.CurrentCulture, QuaneniaLangSys.Instance["Dates.CenturyItemFormatString"], new object[] { startYear, startYear + 99 });
        }

        /// <summary>
        /// Called when the <see cref="DecadeItemStyle"/> property changes.
        /// </summary>
        /// <param name="d"><see cref="DependencyObject"/></param>
        /// <param name="e"><see cref="DependencyPropertyChangedEventArgs"/></param>
        private static void OnDecadeItemStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CenturyView view = d as CenturyView;
            if (view != null)
                view.UpdateContent(true, true);
        }

        /// <summary>
        /// Called when the <see cref="DecadeItemStyleSelector"/> property changes.
        /// </summary>
        /// <param name="d"><see cref="DependencyObject"/></param>
        /// <param name="e"><see cref="DependencyPropertyChangedEventArgs"/></param>
        private static void OnDecadeItemStyleSelectorChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CenturyView view = d as CenturyView;
            if (view != null)
                view.UpdateContent(true, true);
        }

        /// <summary>
        /// Gets or sets the <see cref="Style"/> to assign to decade items in the view.
        /// </summary>
        /// <value>The <see cref="Style"/> to use for decade items.</value>
        public Style DecadeItemStyle
        {
            get => (Style) this.GetValue(DecadeItemStyleProperty);
            set => this.SetValue(DecadeItemStyleProperty, value);
        }

        /// <summary>
        /// Gets or sets the <see cref="StyleSelector"/> that will select a decade item <see cref="Style"/> for an item in the view.
        /// </summary>
        /// <value>The <see cref="StyleSelector"/> that will select a decade item <see cref="Style"/> for an item in the view.</value>
        public StyleSelector DecadeItemStyleSelector
        {
            get => (StyleSelector) this.GetValue(DecadeItemStyleSelectorProperty);
            set => this.SetValue(DecadeItemStyleSelectorProperty, value);
        }

        /// <summary>
        /// Called when the <see cref="ViewBase.Date"/> property is changed.
        /// </summary>
        /// <param name="oldValue">The old <see cref="ViewBase.Date"/> property value.</param>
        /// <param name="newValue">The new <see cref="ViewBase.Date"/> property value.</param>
        protected override void OnDateChanged(DateTime oldValue, DateTime newValue)
        {
            base.OnDateChanged(oldValue, newValue);
            this.UpdateContent(false, false);
        }

        /// <summary>
        /// Refreshes the current display of the <see cref="ViewBase"/>.
        /// </summary>
        public override void Refresh()
        {
            this.UpdateContent(true, true);
        }

        /// <summary>
        /// Updates the view.
        /// </summary>
        /// <param name="forceUpdate">Determines whether to force an update, ignoring the current and next displayed calendar values.</param>
        /// <param name="suppressAnimations">Determines whether to suppress any custom animations.</param>
        protected void UpdateContent(bool forceUpdate, bool suppressAnimations)
        {
            MonthCalendar calendar2;
            DateTime date = this.Date;
            DateTime otherDate = this.PreviousDate;
            int startDecade = ((date.Year / 100) * 100) - 10;
            int previousStartDecade = ((otherDate.Year / 100) * 100) - 10;
            if ((!forceUpdate) && (base.Content != null) && (startDecade == previousStartDecade))
                return;
            if (suppressAnimations)
                base.AreTransitionAnimationsEnabled = false;
            try
            {
                Grid grid = new Grid();
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.ColumnDefinitions.Add(new ColumnDefinition());
                grid.RowDefinitions.Add(new RowDefinition());
                grid.RowDefinitions.Add(new RowDefinition());
                grid.RowDefinitions.Add(new RowDefinition());
                if (base.IsKeyboardFocusWithin && ((calendar2 = VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar) != null))
                    calendar2.Focus();
                base.Content = grid;
                Style decadeItemStyle = this.DecadeItemStyle;
                StyleSelector decadeItemStyleSelector = this.DecadeItemStyleSelector;
                for (int gridRow = 0; gridRow < 3; gridRow++)
                {
                    for (int gridColumn = 0; gridColumn < 4; gridColumn++)
                    {
                        int index = (gridRow * 4) + gridColumn;
                        DecadeItem decadeItem = new DecadeItem();
                        decadeItem.Date = new DateTime(startDecade + (index * 10), 1, 1);
                        Grid.SetColumn(decadeItem, gridColumn);
                        Grid.SetRow(decadeItem, gridRow);
                        if ((index == 0) || (index == 11))
                            decadeItem.IsOverflowItem = true;
                        grid.Children.Add(decadeItem);
                        Style style2 = decadeItemStyle;
                        if ((style2 == null) && (decadeItemStyleSelector != null))
                            style2 = decadeItemStyleSelector.SelectStyle(decadeItem, decadeItem);
                        if (style2 != null)
                            decadeItem.Style = style2;
                    }
                }
            }
            finally
            {
                if (suppressAnimations)
                    base.ClearValue(ViewBase.AreTransitionAnimationsEnabledProperty);
            }
        }
    }
}
