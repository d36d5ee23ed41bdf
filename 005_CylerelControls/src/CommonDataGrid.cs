/*
 * Hosts one data grid built by a pluggable adapter and keeps the adapter in step with this
 * control's dependency properties. Setting DataGridAdapterFactory creates the grid and its
 * adapter, puts the grid in the upper row, and runs the adapter's setup steps in order. Changes to
 * ItemsSource or to any virtualizing setting rebind the items. No items are bound until the first
 * Loaded event, which sets a flag that every later rebind checks. In Page mode the binding goes
 * through one reused PageVirtualizator; otherwise the adapter binds the items directly and the
 * lower strip is collapsed.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace Cylerel.Controls
{
    /// <summary>
    /// 어댑터(IDataGridAdapter)를 통해 여러 종류의 DataGrid를 같은 방식으로 사용하게 하는 컨트롤입니다.
    /// The inner grid is created from DataGridAdapterFactory; a strip below it (GridForVirtualizator)
    /// hosts what the virtualizator needs, such as the page navigator.
    /// </summary>
    public class CommonDataGrid : UserControl
    {
        /// <summary>
        /// Changing the factory throws away the current adapter and grid and builds new ones, so
        /// column and read-only settings are applied again to the new grid.
        /// </summary>
        public static readonly DependencyProperty DataGridAdapterFactoryProperty = DependencyProperty.Register(
            "DataGridAdapterFactory", typeof(IDataGridAdapterFactory), typeof(CommonDataGrid), new PropertyMetadata(null, DataGridAdapterFactoryChanged));

        /// <summary>
        /// ItemsSource and the three virtualizing properties below share ItemsSourceSettingChanged,
        /// so changing any one of them rebinds the items once the control has loaded.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(CommonDataGrid), new PropertyMetadata(null, ItemsSourceSettingChanged));

        /// <summary>
        /// Binds two-way by default, so a binding on SelectedItem writes the selection back to its
        /// source without Mode=TwoWay.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register(
            "SelectedItem", typeof(object), typeof(CommonDataGrid), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

        public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(
            "IsReadOnly", typeof(bool), typeof(CommonDataGrid), new PropertyMetadata(false, IsReadOnlyChanged));

        /// <summary>
        /// With the default None, BindItemsSource skips virtualization and calls the adapter's
        /// non-virtualizing bind.
        /// </summary>
        public static readonly DependencyProperty VirtualizingModeProperty = DependencyProperty.Register(
            "VirtualizingMode", typeof(VirtualizingMode), typeof(CommonDataGrid), new PropertyMetadata(VirtualizingMode.None, ItemsSourceSettingChanged));

        public static readonly DependencyProperty DataQueryForVirtualizationProperty = DependencyProperty.Register(
            "DataQueryForVirtualization", typeof(IDataQueryForVirtualization), typeof(CommonDataGrid), new PropertyMetadata(null, ItemsSourceSettingChanged));

        /// <summary>
        /// 가상화할 때 한 페이지에 담을 항목 수입니다.
        /// </summary>
        public static readonly DependencyProperty VirtualizingItemCountProperty = DependencyProperty.Register(
            "VirtualizingItemCount", typeof(int), typeof(CommonDataGrid), new PropertyMetadata(100, ItemsSourceSettingChanged));

        private readonly ColumnDefinitionCollection columns = new ColumnDefinitionCollection();
        private readonly ContentControl dataGridHost = new ContentControl();
        private readonly Grid gridForVirtualizator = new Grid();
        /// <summary>
        /// Null until a factory is set, and null again after the factory is cleared; every method
        /// that uses it checks for null first.
        /// </summary>
        private IDataGridAdapter dataGridAdapter;
        private VirtualizatorBase virtualizator;
        /// <summary>
        /// Kept after VirtualizingMode leaves Page, so switching back reuses the same instance
        /// instead of creating a second one.
        /// </summary>
        private PageVirtualizator pageVirtualizator;
        /// <summary>
        /// Stays false until the first Loaded event; while it is false, BindItemsSource does
        /// nothing, so properties set before loading cause no early bind.
        /// </summary>
        private bool itemsSourceIsBound;

        /// <summary>
        /// 행을 더블클릭했을 때 발생합니다.
        /// </summary>
        public event EventHandler RowDoubleClicked;

        public CommonDataGrid()
        {
            // Row 0 takes all remaining height for the grid host; row 1 sizes to the virtualizator
            // strip, which is collapsed while no virtualizator uses it.
            Grid root = new Grid();
            root.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            root.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            Grid.SetRow(gridForVirtualizator, 1);
            gridForVirtualizator.Visibility = Visibility.Collapsed;
            root.Children.Add(dataGridHost);
            root.Children.Add(gridForVirtualizator);
            Content = root;
            Loaded += new RoutedEventHandler(CommonDataGrid_Loaded);
        }

        public IDataGridAdapterFactory DataGridAdapterFactory
        {
            get { return (IDataGridAdapterFactory)GetValue(DataGridAdapterFactoryProperty); }
            set { SetValue(DataGridAdapterFactoryProperty, value); }
        }

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }

        public VirtualizingMode VirtualizingMode
        {
            get { return (VirtualizingMode)GetValue(VirtualizingModeProperty); }
            set { SetValue(VirtualizingModeProperty, value); }
        }

        public IDataQueryForVirtualization DataQueryForVirtualization
        {
            get { return (IDataQueryForVirtualization)GetValue(DataQueryForVirtualizationProperty); }
            set { SetValue(DataQueryForVirtualizationProperty, value); }
        }

        public int VirtualizingItemCount
        {
            get { return (int)GetValue(VirtualizingItemCountProperty); }
            set { SetValue(VirtualizingItemCountProperty, value); }
        }

        /// <summary>
        /// 컬럼 정의들입니다. 어댑터가 BindColumnSetting에서 읽습니다.
        /// </summary>
        public ColumnDefinitionCollection Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// DataGridAdapterFactory가 만든 어댑터입니다. 팩터리가 정해지기 전에는 null입니다.
        /// </summary>
        public IDataGridAdapter DataGridAdapter
        {
            get { return dataGridAdapter; }
        }

        /// <summary>
        /// 현재 가상화기입니다. VirtualizingMode가 None이면 null이며, 어댑터는 가상화된 항목을
        /// CollectionForVirtualizing에서 읽습니다.
        /// </summary>
        public VirtualizatorBase Virtualizator
        {
            get { return virtualizator; }
        }

        /// <summary>
        /// 가상화기가 페이지 탐색기 등을 올려놓는 영역입니다.
        /// </summary>
        public Grid GridForVirtualizator
        {
            get { return gridForVirtualizator; }
        }

        private static void DataGridAdapterFactoryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CommonDataGrid)d).CreateDataGridAdapter();
        }

        private static void ItemsSourceSettingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CommonDataGrid)d).BindItemsSource();
        }

        private static void IsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((CommonDataGrid)d).BindReadOnlyMode();
        }

        /// <summary>
        /// The factory names the grid type; an instance of it is created here and handed to the
        /// factory together with this control to get the adapter.
        /// </summary>
        private void CreateDataGridAdapter()
        {
            // Detaches the old adapter's double-click event so that a replaced grid no longer
            // raises RowDoubleClicked through this control.
            if (dataGridAdapter != null)
            {
                dataGridAdapter.OnRowDoubleClicked -= new EventHandler(DataGridAdapter_OnRowDoubleClicked);
            }
            // The old adapter and grid are cleared before the null check, so setting the factory
            // to null leaves the control empty.
            dataGridAdapter = null;
            dataGridHost.Content = null;
            IDataGridAdapterFactory factory = DataGridAdapterFactory;
            if (factory == null) return;

            // The factory's grid type needs a public parameterless constructor, or
            // Activator.CreateInstance throws.
            object dataGrid = Activator.CreateInstance(factory.GetDataGridType());
            dataGridAdapter = factory.GetDataGridAdapter(dataGrid, this);
            dataGridHost.Content = dataGridAdapter.DataGridObject;
            dataGridAdapter.OnRowDoubleClicked += new EventHandler(DataGridAdapter_OnRowDoubleClicked);
            // The basic, column and selected-item setup runs only after the grid is placed in the
            // host. Read-only mode and items are applied last because their callbacks may have
            // fired before any adapter existed.
            dataGridAdapter.BindBasicSetting();
            dataGridAdapter.BindColumnSetting();
            dataGridAdapter.BindSelectedItem();
            BindReadOnlyMode();
            // Does nothing here until the control has loaded; CommonDataGrid_Loaded does the first
            // bind then.
            BindItemsSource();
        }

        private void DataGridAdapter_OnRowDoubleClicked(object sender, EventArgs e)
        {
            // With no subscriber, the adapter's double-click is ignored; with one, it is raised
            // again with this control as sender.
            if (RowDoubleClicked != null)
            {
                RowDoubleClicked(this, e);
            }
        }

        private void BindReadOnlyMode()
        {
            // Without an adapter, the read-only value is applied later by CreateDataGridAdapter.
            if (dataGridAdapter == null) return;
            if (IsReadOnly)
            {
                dataGridAdapter.MakeDataGridToReadOnly();
            }
            else
            {
                dataGridAdapter.ReleaseReadOnlyMode();
            }
        }

        /// <summary>
        /// Items are bound once the control has loaded, so the virtualizator finds the grid in its
        /// tree and every property set in XAML is in place.
        /// </summary>
        private void CommonDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded can fire again, for example when the control is placed back in a tree; the
            // flag lets only the first Loaded event bind. Later rebinds come from the property
            // callbacks.
            if (itemsSourceIsBound) return;
            itemsSourceIsBound = true;
            BindItemsSource();
        }

        private void BindItemsSource()
        {
            // Both conditions are needed: an adapter to bind through, and a first Loaded event
            // that has already happened.
            if (dataGridAdapter == null || !itemsSourceIsBound) return;
            if (VirtualizingMode == VirtualizingMode.Page)
            {
                // One page virtualizator serves the control for its life: it puts its navigator
                // and command binding on the control only once.
                if (pageVirtualizator == null)
                {
                    pageVirtualizator = new PageVirtualizator();
                }
                virtualizator = pageVirtualizator;
                // Runs on every settings change, including changes to item count or data query, on
                // the same reused instance.
                virtualizator.InitializeVirtualizator(this);
            }
            else
            {
                virtualizator = null;
                // Hides whatever a page virtualizator left in the strip once the mode is no longer
                // Page.
                gridForVirtualizator.Visibility = Visibility.Collapsed;
                dataGridAdapter.BindItemsSourceForNonVirtualizing();
            }
        }
    }
}
