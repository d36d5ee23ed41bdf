/*
 * Renders one small pie chart for each leaf tuple on one axis of an OLAP result, with slices taken
 * from the leaf tuples of the other axis, plus a shared legend and an auto-built title. Each
 * property callback, a new data source and each completed result set _needRecreation and
 * invalidate measure. The rebuild itself happens in MeasureOverride through GenerateElements. It
 * runs only after OnApplyTemplate has found the items panel and the legend. It builds, in order,
 * the title, the legend tree from the slice axis's filter hierarchy, the pie items from the result
 * cells, and finally the shared brush list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Controls.Menus;
using System.Windows.Threading;
using Infragistics.Olap;
using Infragistics.Olap.Data;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents a pie chart control that visualizes data accessed via the OLAP dimensional binding.
	/// </summary>
	[StyleTypedProperty(Property = "ItemStyle", StyleTargetType = typeof(OlapPieChartItem))]
	public class XamOlapPieChart : Control
	{
		/// <summary>
		/// Template part names that OnApplyTemplate looks up. A template lacking either part leaves
		/// GenerateElements doing nothing.
		/// </summary>
		private const string PieChartItemsPanel = "PieChartItemsPanel";

		private const string LegendName = "Legend";

		/// <summary>
		/// A single comparer instance, used by ResolveTuple to match members by UniqueId.
		/// </summary>
		private static readonly MemberComparer MemberComparer = new MemberComparer();

		private OlapPieChartLegend Legend
		{
			get;
			set;
		}

		private Panel Panel
		{
			get;
			set;
		}

		/// <summary>
		/// Rebuilt by GenerateElements with one brush per legend leaf whose tuple is a slice of the
		/// first pie. Every pie item is handed this same instance.
		/// </summary>
		private BrushCollection _brushCollection;
		/// <summary>
		/// Set by every property callback, by a new result and by OnApplyTemplate. Cleared in the
		/// finally block of GenerateElements, so later layout passes skip the rebuild until
		/// something changes again.
		/// </summary>
		private bool _needRecreation;

		/// <summary>
		/// Identifies the XamOlapPieChart.DataSource dependency property.
		/// </summary>
		public static readonly DependencyProperty DataSourceProperty =
			DependencyProperty.Register("DataSource", typeof(IOlapViewModel), typeof(XamOlapPieChart), new PropertyMetadata(null, OnDataSourceChanged));

		/// <summary>
		/// Identifies the XamOlapPieChart.OlapAxisSource dependency property.
		/// </summary>
		public static readonly DependencyProperty OlapAxisSourceProperty =
			DependencyProperty.Register("OlapAxisSource", typeof(OlapAxisSource), typeof(XamOlapPieChart), new PropertyMetadata(OlapAxisSource.Rows, OnOlapAxisSourceChanged));

		/// <summary>
		/// Identifies the XamOlapPieChart.Title dependency property.
		/// </summary>
		public static readonly DependencyProperty TitleProperty =
			DependencyProperty.Register("Title", typeof(string), typeof(XamOlapPieChart), new PropertyMetadata(null, OnTitleChanged));

		/// <summary>
		/// Identifies the XamOlapPieChart.BrushesHierarchy dependency property.
		/// </summary>
		public static readonly DependencyProperty BrushesHierarchyProperty =
			DependencyProperty.Register("BrushesHierarchy", typeof(BrushHierarchyCollection), typeof(XamOlapPieChart), new PropertyMetadata(null, OnBrushesHierarchyChanged));

		/// <summary>
		/// Identifies the XamOlapPieChart.ItemWidth dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemWidthProperty =
			DependencyProperty.Register("ItemWidth", typeof(double), typeof(XamOlapPieChart), new PropertyMetadata(0.0, OnItemWidthChanged));

		/// <summary>
		/// Identifies the XamOlapPieChart.ItemHeight dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemHeightProperty =
			DependencyProperty.Register("ItemHeight", typeof(double), typeof(XamOlapPieChart), new PropertyMetadata(0.0, OnItemHeightChanged));

		/// <summary>
		/// Identifies the XamOlapPieChart.ItemStyle dependency property.
		/// </summary>
		public static readonly DependencyProperty ItemStyleProperty =
			DependencyProperty.Register("ItemStyle", typeof(Style), typeof(XamOlapPieChart), new PropertyMetadata(null, OnItemStyleChanged));

		/// <summary>
		/// Initializes a new instance of the XamOlapPieChart class.
		/// </summary>
		public XamOlapPieChart()
		{
			if (DesignerProperties.GetIsInDesignMode(this))
			{
				// toolkit activation
				new XamDataTree();
			}

			this.DefaultStyleKey = typeof(XamOlapPieChart);
		}

		#region DependencyProperties

		#region DataSource

		/// <summary>
		/// Returns or sets the OLAP data source object.
		/// </summary>
		public IOlapViewModel DataSource
		{
			get { return (IOlapViewModel)GetValue(DataSourceProperty); }
			set { SetValue(DataSourceProperty, value); }
		}

		private static void OnDataSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamOlapPieChart)d).OnDataSourceChanged((IOlapViewModel)e.OldValue, (IOlapViewModel)e.NewValue);
		}

		/// <summary>
		/// Unsubscribing the old model keeps its later results from triggering rebuilds here. The
		/// new model must be a DataSourceBase, or the cast throws InvalidCastException. The virtual
		/// hook runs before ResultChanged is attached and before the schema load starts. A rebuild
		/// is flagged even for null, so GenerateElements clears the pies and the legend.
		/// </summary>
		private void OnDataSourceChanged(IOlapViewModel oldValue, IOlapViewModel newValue)
		{
			if (oldValue != null)
			{
				oldValue.ResultChanged -= DataSourceResultChanged;
			}

			if (newValue != null)
			{
				((DataSourceBase)newValue).HierarchyExpansionMode = HierarchyExpansionMode.Auto;
				OnDataSourceChanged(newValue);
				newValue.ResultChanged += DataSourceResultChanged;
				newValue.LoadSchemaAsync();
			}

			_needRecreation = true;
			InvalidateMeasure();
		}

		/// <summary>
		/// Results that arrive with a null Result, or before the template supplies the panel, are
		/// ignored. Otherwise each open tooltip is closed, because those pie items are about to be
		/// removed by the rebuild.
		/// </summary>
		private void DataSourceResultChanged(object sender, AsyncCompletedEventArgs e)
		{
			IOlapViewModel viewModel = sender as IOlapViewModel;
			if (viewModel != null && viewModel.Result != null && Panel != null)
			{
				foreach (OlapPieChartItem item in Panel.Children)
				{
					if (item.PieChart != null)
					{
						item.PieChart.View.CloseToolTip();
					}
				}

				_needRecreation = true;
				InvalidateMeasure();
			}
		}

		/// <summary>
		/// Called when the data source has changed.
		/// </summary>
		/// <param name="viewModel"></param>
		protected virtual void OnDataSourceChanged(IOlapViewModel viewModel)
		{
		}

		#endregion DataSource

		#region OlapAxisSource

		/// <summary>
		/// Returns or sets the OLAP axis source used to read pie items from.
		/// </summary>
		public OlapAxisSource OlapAxisSource
		{
			get { return (OlapAxisSource)GetValue(OlapAxisSourceProperty); }
			set { SetValue(OlapAxisSourceProperty, value); }
		}

		private static void OnOlapAxisSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamOlapPieChart)d).OnOlapAxisSourceChanged((OlapAxisSource)e.OldValue, (OlapAxisSource)e.NewValue);
		}

		/// <summary>
		/// Called when the OlapAxisSource property has changed.
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected virtual void OnOlapAxisSourceChanged(OlapAxisSource oldValue, OlapAxisSource newValue)
		{
			_needRecreation = true;
			InvalidateMeasure();
		}

		#endregion OlapAxisSource

		#region Title

		internal string TitleInternal{ get; set;}

		/// <summary>
		/// Returns or sets the chart title.
		/// </summary>
		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

		/// <summary>
		/// Any Title change clears TitleInternal. A caller-set title therefore no longer matches
		/// and is preserved, while setting Title to null makes both null again and turns
		/// auto-generation back on. InitTitle depends on this order by setting Title first and
		/// TitleInternal after.
		/// </summary>
		private static void OnTitleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamOlapPieChart)d).TitleInternal = null;
			((XamOlapPieChart)d).OnTitleChanged((string)e.OldValue, (string)e.NewValue);
		}

		/// <summary>
		/// Called when the Title property has been changed.
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected virtual void OnTitleChanged(string oldValue, string newValue)
		{
		}

		#endregion Title

		#region BrushesHierarchy

		/// <summary>
		/// Returns or sets the brush hierarchy.
		/// </summary>
		public BrushHierarchyCollection BrushesHierarchy
		{
			get { return (BrushHierarchyCollection)GetValue(BrushesHierarchyProperty); }
			set { SetValue(BrushesHierarchyProperty, value); }
		}

		private static void OnBrushesHierarchyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamOlapPieChart)d).OnBrushesHierarchyChanged((BrushHierarchyCollection)e.OldValue, (BrushHierarchyCollection)e.NewValue);
		}

		/// <summary>
		/// Called when the brush hierarchy has been changed.
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected virtual void OnBrushesHierarchyChanged(BrushHierarchyCollection oldValue, BrushHierarchyCollection newValue)
		{
			_needRecreation = true;
			InvalidateMeasure();
		}

		#endregion BrushesHierarchy

		#region ItemStyle

		/// <summary>
		/// Returns or sets the OlapPieChartItem style.
		/// </summary>
		public Style ItemStyle
		{
			get { return (Style)GetValue(ItemStyleProperty); }
			set { SetValue(ItemStyleProperty, value); }
		}

		private static void OnItemStyleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamOlapPieChart)d).OnItemStyleChanged((Style)e.OldValue, (Style)e.NewValue);
		}

		/// <summary>
		/// Called when the item style has been changed.
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected virtual void OnItemStyleChanged(Style oldValue, Style newValue)
		{
			_needRecreation = true;
			InvalidateMeasure();
		}

		#endregion ItemStyle

		#region ItemHeight
		/// <summary>
		/// Gets or sets the height of the pie chart item.
		/// </summary>
		public double ItemHeight
		{
			get { return (double)GetValue(ItemHeightProperty); }
			set { SetValue(ItemHeightProperty, value); }
		}

		private static void OnItemHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamOlapPieChart)d).OnItemHeightChanged((double)e.OldValue, (double)e.NewValue);
		}

		/// <summary>
		/// Called when the ItemHeight property value has changed.
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected virtual void OnItemHeightChanged(double oldValue, double newValue)
		{
			_needRecreation = true;
			InvalidateMeasure();
		}
		#endregion ItemHeight

		#region ItemWidth
		/// <summary>
		/// Gets or sets the width of the pie chart item.
		/// </summary>
		public double ItemWidth
		{
			get { return (double)GetValue(ItemWidthProperty); }
			set { SetValue(ItemWidthProperty, value); }
		}

		private static void OnItemWidthChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			((XamOlapPieChart)d).OnItemWidthChanged((double)e.OldValue, (double)e.NewValue);
		}

		/// <summary>
		/// Called when the ItemWidth property value has changed.
		/// </summary>
		/// <param name="oldValue"></param>
		/// <param name="newValue"></param>
		protected virtual void OnItemWidthChanged(double oldValue, double newValue)
		{
			_needRecreation = true;
			InvalidateMeasure();
		}
		#endregion ItemWidth

		#endregion DependencyProperties

		#region Overrides

		/// <summary>
		/// Called when an internal process calls the <see cref="Control.ApplyTemplate()"/> method, typically when UI is being created at run time.
		/// </summary>
		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			if (Panel != null)
			{
				// Pie items are removed from the previous template's panel before the reference is
				// replaced.
				Panel.Children.Clear();
			}

			Panel = GetTemplateChild(PieChartItemsPanel) as Panel;
			Legend = GetTemplateChild(LegendName) as OlapPieChartLegend;

			if (Legend != null)
			{
				// Gives the legend a back-reference to this chart.
				Legend.OlapPieChart = this;
			}

			// Only flags the rebuild; the items are recreated in the next measure pass.
			_needRecreation = true;
		}

		/// <summary>
		/// Provides the behavior for the Measure pass of layout. Classes can override this method to define their own Measure pass behavior.
		/// </summary>
		/// <param name="availableSize">The available size that this object can give to child objects. Infinity can be specified as a value to indicate that the object will size to whatever content is available.</param>
		/// <returns>The size that this object determines it needs during layout, based on its calculations of child object allotted sizes.</returns>
		protected override Size MeasureOverride(Size availableSize)
		{
			// Generating here puts the new pie items into the panel before the base measure runs.
			GenerateElements();
			return base.MeasureOverride(availableSize);
		}

		#endregion Overrides

		private void GenerateElements()
		{
			// Returning early leaves _needRecreation set, so a later measure pass retries once the
			// template parts and a pending change are present.
			if (Panel == null || !_needRecreation || Legend == null)
			{
				return;
			}

			// Old pies are detached from the legend and their tooltips closed before being removed
			// from the panel.
			foreach (OlapPieChartItem item in Panel.Children)
			{
				if (item.PieChart != null)
				{
					item.PieChart.Legend = null;
					item.PieChart.View.CloseToolTip();
				}
			}

			Panel.Children.Clear();
			InitTitle();

			// The flag stays true for the whole rebuild. The finally block resets it and clears
			// _needRecreation even after the early return for missing data or an exception.
			Legend.Initializing = true;

			try
			{
				// With no data source or no result yet, the panel stays empty and the legend is
				// cleared.
				if (DataSource == null || DataSource.Result == null)
				{
					Legend.Items = null;
					return;
				}

				// In Rows mode each pie is a row tuple and its slices are columns, so the legend
				// comes from the Columns area. Columns mode is the mirror case.
				switch (OlapAxisSource)
				{
					case OlapAxisSource.Rows:
						Legend.Items = GetLegendItems(DataSource.Columns);
						GenerateElementsByRows();
						break;
					   
					case OlapAxisSource.Columns:
						Legend.Items = GetLegendItems(DataSource.Rows);
						GenerateElementsByColumns();
						break;
				}
				

				// The pies were created holding the previous _brushCollection. This step replaces
				// it on every pie with the new one, which stays empty when BrushesHierarchy is
				// null.
				if (Legend.Items != null && Legend.Items.Count > 0)
				{
					_brushCollection = new BrushCollection();

					if (BrushesHierarchy != null)
					{
						for (int i = 0; i < Legend.Items.Count; i++)
						{
							OlapPieChartLegendItemData item = Legend.Items[i];
							FillBrushCollection(item, BrushesHierarchy, i);
						}
					}

					foreach (OlapPieChartItem piechart in Panel.Children)
					{
						piechart.Brushes = _brushCollection;
					}
				}
			}
			finally
			{
				Legend.Initializing = false;
				_needRecreation = false;
			}
		}

		private void FillBrushCollection(OlapPieChartLegendItemData legendItemData, BrushHierarchyCollection brushHierarchy, int index)
		{
			// The brush is chosen by index modulo the hierarchy's size. For example, with three
			// brushes the item at index 4 gets brush 1. A hierarchy with zero entries makes the
			// modulo throw DivideByZeroException. This overwrites the fill that GetLegendItems
			// gave the legend item.
			BrushHierarchy currentBrushHierarchy = brushHierarchy[index % brushHierarchy.Count];
			Brush brush = currentBrushHierarchy.Brush;
			legendItemData.Fill = brush;

			// Only leaves contribute brushes, in depth-first legend order, and only if their tuple
			// is among the slices. Children index into the current entry's Children, falling back
			// to the top-level hierarchy, using their own position among siblings.
			if (legendItemData.Items.Count == 0)
			{
				if (ExistsInItems(legendItemData))
				{
					_brushCollection.Add(brush);
				}
			}
			else
			{
				for (int i = 0; i < legendItemData.Items.Count; i++)
				{
					OlapPieChartLegendItemData sibling = legendItemData.Items[i];
					FillBrushCollection(sibling, currentBrushHierarchy.Children ?? brushHierarchy, i);
				}
			}
		}

		/// <summary>
		/// Checking only the first pie suffices because every pie is built from the same list of
		/// slice leaf tuples. Tuples are compared by reference.
		/// </summary>
		private bool ExistsInItems(OlapPieChartLegendItemData legendItemData)
		{
			if (Panel.Children == null ||
				Panel.Children.Count == 0)
			{
				return false;
			}

			OlapPieChartItem item = Panel.Children[0] as OlapPieChartItem;

			if (item != null)
			{
				foreach (OlapPieChartItemData data in item.ItemsSource)
				{
					if (data.Tuple == legendItemData.Tuple)
					{
						return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// Each leaf row tuple's position in the full row Tuples list gives its cell row, and each
		/// leaf column tuple's position gives its cell column. For example, a leaf row at index 2
		/// with leaf columns at 0 and 3 yields cells [2,0] and [2,3] as two slices.
		/// </summary>
		private void GenerateElementsByRows()
		{
			IResult result = DataSource.Result;

			var rowTuples = result.RowAxis.ResultLeafTuples();
			List<ITuple> columnTuples = result.ColumnAxis.ResultLeafTuples();

			foreach (ITuple rowTuple in rowTuples)
			{
				var rowIndex = result.RowAxis.Tuples.IndexOf(rowTuple);

				var values = columnTuples
					.Select(
						columnTuple => new
						{
							columnTuple,
							columnIndex = result.ColumnAxis.Tuples.IndexOf(columnTuple),
						})                       
					.Select(
						t => new
						{
							t,
							cell = result.Cells[rowIndex, t.columnIndex],
						})
					.Select(
						t => GenerateOlapPieChartItemData(t.t.columnTuple, t.cell))
					.Cast<object>()
					.ToList();

				OlapPieChartItem olapPieChartItem = CreateOlapPieChartItem(rowTuple, values);

				Panel.Children.Add(olapPieChartItem);
			}
		}

		/// <summary>
		/// Mirrors GenerateElementsByRows with the axes swapped: one pie per leaf column tuple,
		/// with slices taken from the leaf row tuples.
		/// </summary>
		private void GenerateElementsByColumns()
		{
			IResult result = DataSource.Result;

			var rowTuples = result.RowAxis.ResultLeafTuples();
			List<ITuple> columnTuples = result.ColumnAxis.ResultLeafTuples();

			foreach (ITuple columnTuple in columnTuples)
			{
				var columnIndex = result.ColumnAxis.Tuples.IndexOf(columnTuple);

				var values = rowTuples
					.Select(
						rowTuple => new
						{
							rowTuple,
							rowIndex = result.RowAxis.Tuples.IndexOf(rowTuple),
						})
					.Select(
						t => new
						{
							t,
							cell = result.Cells[t.rowIndex, columnIndex],
						})
					.Select(
						t => GenerateOlapPieChartItemData(t.t.rowTuple, t.cell))                      
					.Cast<object>()
					.ToList();

				OlapPieChartItem olapPieChartItem = CreateOlapPieChartItem(columnTuple, values);

				Panel.Children.Add(olapPieChartItem);
			}
		}

		/// <summary>
		/// The slice value is parsed from the cell's text in the current culture, and negative
		/// numbers are made positive, so "-12.5" becomes 12.5. A null cell, empty text or
		/// unparsable text leaves 0, since TryParse writes 0 on failure. The tuple passed in is the
		/// slice's own tuple on either axis.
		/// </summary>
		private static OlapPieChartItemData GenerateOlapPieChartItemData(ITuple columnTuple, ICell cell)
		{
			double value = 0.0;

			if (cell != null &&
				cell.Value != null &&
				!string.IsNullOrWhiteSpace(cell.Value.ToString()) &&
				double.TryParse(cell.Value.ToString(), out value) &&
				value < 0)
			{
				value = -value;
			}

			OlapPieChartItemData data = new OlapPieChartItemData
			{
				Tuple = columnTuple,
				Value = value,
				FormattedValue = cell == null ? null : cell.FormattedValue,
				Name = columnTuple.GetTitle(),
				FullName = columnTuple.GetFullTitle(),
			};

			return data;
		}

		private OlapPieChartItem CreateOlapPieChartItem(ITuple tuple, IEnumerable<object> values)
		{
			// ItemWidth and ItemHeight, which default to 0, are applied as local values on each
			// item.
			OlapPieChartItem piechart = new OlapPieChartItem
			{
				OlapPieChart = this,
				Width = ItemWidth,
				Height = ItemHeight,
			};

			// ItemStyle is applied only when set, so a null style leaves the item on its default
			// style.
			if (ItemStyle != null)
			{
				piechart.Style = ItemStyle;
			}

			piechart.Title = tuple.GetTitle();
			piechart.FullTitle = tuple.GetFullTitle();
			piechart.ItemsSource = values;
			piechart.Brushes = _brushCollection;
			piechart.Tuple = tuple;

			return piechart;
		}

		/// <summary>
		/// Only the first item of the area is read, and only if it is an IFilterViewModel.
		/// Otherwise an empty list is returned, while an empty area returns null. A shared index,
		/// incremented only at leaves, gives leaves consecutive brush slots. For example, with A
		/// expanded into A1 and A2, followed by B, A gets 0, A1 gets 0, A2 gets 1 and B gets 2.
		/// </summary>
		private List<OlapPieChartLegendItemData> GetLegendItems(AreaItemsCollection items)
		{
			if (items.Count == 0)
			{
				return null;
			}

			int index = 0;

			List<OlapPieChartLegendItemData> legendItems = new List<OlapPieChartLegendItemData>();

			IFilterViewModel filter = items[0] as IFilterViewModel;

			if (filter != null)
			{
				if (filter.Hierarchy.Levels.Count == 0)
				{
					return null;
				}

				foreach (IMember member in filter.Hierarchy.Levels[0].Members)
				{
					OlapPieChartLegendItemData item =
						new OlapPieChartLegendItemData
						{
							Legend = Legend,
							Name = member.Caption,
							Tuple = ResolveTuple(member),
						};

					if (BrushesHierarchy != null)
					{
						item.Fill = 
							BrushesHierarchy[index % BrushesHierarchy.Count].Brush;
					}

					IFilterMember fm = filter.GetFilterMember(member);
					item.IsLoaded = !fm.Member.HasChildren;
					item.Items = GetLegendItems(member, filter, ref index);

					// A selection of true or null (partial) keeps the item. Deselected members are
					// left out but still advance the index.
					if (fm.IsSelected == true || fm.IsSelected == null)
					{
						legendItems.Add(item);
					}

					if (item.Items.Count == 0)
					{
						index++;
					}
					else
					{
						item.IsExpanded = true;
					}
				}
			}

			return legendItems;
		}

		/// <summary>
		/// Returns an empty list for a member with no filter member or one that is collapsed. Such
		/// a member is then treated as a leaf by the caller, which advances the brush index for it.
		/// </summary>
		private List<OlapPieChartLegendItemData> GetLegendItems(IMember member, IFilterViewModel filterViewModel, ref int index)
		{
			List<OlapPieChartLegendItemData> items = new List<OlapPieChartLegendItemData>();

			IFilterMember filterMember = filterViewModel.GetFilterMember(member);

			if (filterMember == null || !filterMember.IsExpanded)
			{
				return items;
			}

			foreach (IMember childMember in member.Members)
			{
				OlapPieChartLegendItemData item =
					new OlapPieChartLegendItemData
					{
						Legend = Legend,
						Name = childMember.Caption,
						Tuple = ResolveTuple(childMember),
					};

				if (BrushesHierarchy != null)
				{
					item.Fill = 
						BrushesHierarchy[index % BrushesHierarchy.Count].Brush;
				}

				var m = filterViewModel.GetFilterMember(childMember);
				item.IsLoaded = !m.Member.HasChildren;
				item.Items = GetLegendItems(childMember, filterViewModel, ref index);

				if (item.Items.Count == 0)
				{
					index++;
				}
				else
				{
					item.IsExpanded = true;
				}

				if (m.IsSelected == true || m.IsSelected == null)
				{
					items.Add(item);
				}
			}

			return items;
		}

		/// <summary>
		/// Searches the slice axis, which is the axis opposite the pies, for the first tuple
		/// containing the member by UniqueId. Returns null when there is no such tuple.
		/// GenerateElements has already ensured Result is not null.
		/// </summary>
		private ITuple ResolveTuple(IMember member)
		{
			IResult result = DataSource.Result;
			return
				(this.OlapAxisSource == OlapAxisSource.Columns ? result.RowAxis.Tuples : result.ColumnAxis.Tuples).FirstOrDefault(
					tuple => tuple.Members.Contains(member, MemberComparer));
		}

		private void InitTitle()
		{
			// Title is set before TitleInternal because setting Title clears TitleInternal in
			// OnTitleChanged.
			if (DataSource == null)
			{
				Title = "";
				TitleInternal = "";

				return;
			}

			if (Title != TitleInternal)
			{
				return;
			}

			string rows = string.Empty;
			string columns = string.Empty;
			string measures = string.Empty;

			// Trimming removes the trailing ", " after the last caption. It also strips commas or
			// spaces that end that caption.
			char[] trimChars = new[] { ',', ' ' };

			foreach (IAreaItemViewModel item in DataSource.Rows)
			{
				rows += item.Caption + ", ";
			}

			rows = rows.TrimEnd(trimChars);

			foreach (IAreaItemViewModel item in DataSource.Columns)
			{
				columns += item.Caption + ", ";
			}

			columns = columns.TrimEnd(trimChars);

			foreach (IAreaItemViewModel item in DataSource.Measures)
			{
				measures += item.Caption + ", ";
			}

			measures = measures.TrimEnd(trimChars);

			string s1 = string.Empty, s2 = string.Empty, s3 = string.Empty;

			string pattern = Resource.GetString("ByString");

			// The code adds 1 for a single axis and 2 for both axes, then 3 more when measures
			// exist. For example, rows, columns and measures give 5, one axis with measures gives
			// 4, and measures alone give 3.
			int indexOfByString = 0;
			if (!string.IsNullOrEmpty(rows) && !string.IsNullOrEmpty(columns))
			{
				switch (OlapAxisSource)
				{
					case Charts.OlapAxisSource.Rows:
						s1 = rows;
						s2 = columns;
						indexOfByString = 2;
						break;
					
					case Charts.OlapAxisSource.Columns:
						s1 = columns;
						s2 = rows;
						indexOfByString = 2;
						break;

					default:
						break;
				}
			}
			else if (!string.IsNullOrEmpty(rows))
			{
				s1 = rows;
				indexOfByString = 1;
			}
			else if (!string.IsNullOrEmpty(columns))
			{
				s1 = columns;
				indexOfByString = 1;
			}

			if (!string.IsNullOrEmpty(measures))
			{
				s3 = measures;
				indexOfByString = indexOfByString + 3;
			}
			string temp = string.Empty;
			switch (indexOfByString)
			{
				case 5:
					temp = string.Format(pattern, s1, s2, s3);
					break;
				
				case 4:
					
					// The resource pattern is cut after the first closing brace found from
					// position 3 on, then formatted with the axis captions and measures. If no
					// brace is found, the title stays empty.
					int index = pattern.IndexOf("}", 3);
					if (index != -1)
					{
						pattern = pattern.Substring(0, index + 1);
						temp = string.Format(pattern, s1, s3);
					}
					break;
				
				case 3:
					temp = s3;
					break;
				
				// Both axes without measures use the same truncated pattern, with rows and columns
				// as the arguments.
				case 2:
					int index1 = pattern.IndexOf("}", 3);
					if (index1 != -1)
					{
						pattern = pattern.Substring(0, index1 + 1);
						temp = string.Format(pattern, s1, s2);
					}
					break;
				
				// Covers one axis without measures, which uses its captions alone, and no captions
				// at all, which gives an empty title.
				default:
					temp = s1;
					break;
			}

			// Assigning Title clears TitleInternal through OnTitleChanged, so TitleInternal must
			// be assigned afterwards to mark this title as generated.
			Title = temp;
			TitleInternal = temp;
		}
	}

	/// <summary>
	/// Equality is by UniqueId alone, while the hash is taken from the lowercased ToString text.
	/// </summary>
	internal class MemberComparer : IEqualityComparer<IMember>
	{
		public bool Equals(IMember x, IMember y)
		{
			if (x.UniqueId == y.UniqueId)
				return true;
			return false;
		}

		public int GetHashCode(IMember obj)
		{
			return obj.ToString().ToLower().GetHashCode();
		}
	}

}
