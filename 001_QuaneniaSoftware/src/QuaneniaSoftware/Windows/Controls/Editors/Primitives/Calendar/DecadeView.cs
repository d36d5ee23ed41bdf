using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using QuaneniaSoftware.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// Represents the view of a <see cref="MonthCalendar" /> that displays a decade of years.
	/// </summary>
	[StyleTypedProperty(Property = "YearItemStyle", StyleTargetType = typeof(YearItem))]
	public class DecadeView : ViewBase {
		
		#region Static

		/// <summary>
		/// Identifies the YearItemStyle dependency property.
		/// </summary>
		public static readonly DependencyProperty YearItemStyleProperty = MonthCalendar.YearItemStyleProperty.AddOwner(typeof(DecadeView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnYearItemStylePropertyChanged));

		/// <summary>
		/// Identifies the YearItemStyleSelector dependency property.
		/// </summary>
		public static readonly DependencyProperty YearItemStyleSelectorProperty = MonthCalendar.YearItemStyleSelectorProperty.AddOwner(typeof(DecadeView), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits, OnYearItemStyleSelectorPropertyChanged));

        [SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
        static DecadeView() {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DecadeView), new FrameworkPropertyMetadata(typeof(DecadeView)));
        }

        internal static String FormatDecadeTitle(DateTime date, bool appendEra) {
            int num = (date.Year / 10)*10;
            return string.Format(System.Globalization.CultureInfo.CurrentCulture, "{0}{1}-{2}", num, appendEra ? " AD" : "", num + 9);
        }

		private static void OnYearItemStylePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			DecadeView view = obj as DecadeView;
			if (view != null) view.UpdateContent(true, true);
		}

		private static void OnYearItemStyleSelectorPropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			DecadeView view = obj as DecadeView;
			if (view != null) view.UpdateContent(true, true);
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="DecadeView" /> class.
		/// </summary>
		public DecadeView() {
			this.UpdateContent(false, true);
		}

		#endregion

		#region YearItemStyle

		/// <summary>
		/// Gets or sets the <see cref="Style" /> that is applied to each <see cref="YearItem" /> for display in the <see cref="DecadeView" />.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// The <see cref="Style" /> that is applied to each <see cref="YearItem" /> for display in the <see cref="DecadeView" />.
		/// </returns>
		public Style YearItemStyle {
			get { return (Style)this.GetValue(YearItemStyleProperty); }
			set { this.SetValue(YearItemStyleProperty, value); }
		}
		#endregion
		#region YearItemStyleSelector

		/// <summary>
		/// Gets or sets the <see cref="StyleSelector" /> instance that is used to determine which <see cref="Style" /> gets applied to each <see cref="YearItem" /> at runtime.
		/// </summary>
		/// <value></value>
		/// <returns>
		/// The <see cref="StyleSelector" /> instance that is used to determine which <see cref="Style" /> gets applied to each <see cref="YearItem" /> at runtime.
		/// </returns>
		public StyleSelector YearItemStyleSelector {
			get { return (StyleSelector)this.GetValue(YearItemStyleSelectorProperty); }
			set { this.SetValue(YearItemStyleSelectorProperty, value); }
		}
		#endregion

		#region OnDateChanged

		/// <summary>
		/// Occurs when the <see cref="ViewBase.Date" /> property changes.
		/// </summary>
		/// <param name="oldValue">The previous value.</param>
		/// <param name="newValue">The new, current value.</param>
		protected override void OnDateChanged(System.DateTime oldValue, System.DateTime newValue) {
			base.OnDateChanged(oldValue, newValue);

			// Refresh
			this.UpdateContent(false, false);
		}
		#endregion

		#region Refresh

		/// <summary>
		/// Updates the current content.
		/// </summary>
		public override void Refresh() {
			this.UpdateContent(true, true);
		}
		#endregion
		#region UpdateContent

		/// <summary>
		/// Updates the current content.
		/// </summary>
		/// <param name="forceUpdate"><see langword="true"/> to force a full update; otherwise <see langword="false"/>.</param>
		/// <param name="suppressAnimations"><see langword="true"/> to suppress animations; otherwise <see langword="false"/>.</param>
		protected void UpdateContent(bool forceUpdate, bool suppressAnimations) {
			DateTime date = this.Date;
			DateTime prevDate = this.PreviousDate;

			int baseYear = (date.Year / 10 * 10) - 1;
			int prevBaseYear = (prevDate.Year / 10 * 10) - 1;

			if (forceUpdate || (this.Content == null) || (baseYear != prevBaseYear)) {
				if (suppressAnimations) {
					this.AreTransitionAnimationsEnabled = false;
					try {
						this.UpdateContent(ref baseYear);
					}
					finally {
						this.ClearValue(ViewBase.AreTransitionAnimationsEnabledProperty);
					}
				}
				else this.UpdateContent(ref baseYear);
			}
		}

		private void UpdateContent(ref int baseYear) {
			Grid decadeGrid = new Grid();
			decadeGrid.ColumnDefinitions.Add(new ColumnDefinition());
			decadeGrid.ColumnDefinitions.Add(new ColumnDefinition());
			decadeGrid.ColumnDefinitions.Add(new ColumnDefinition());
			decadeGrid.ColumnDefinitions.Add(new ColumnDefinition());
			decadeGrid.RowDefinitions.Add(new RowDefinition());
			decadeGrid.RowDefinitions.Add(new RowDefinition());
			decadeGrid.RowDefinitions.Add(new RowDefinition());

			if (this.IsKeyboardFocusWithin) {
				MonthCalendar monthCalendar = VisualTreeHelperExtended.GetAncestor(this, typeof(MonthCalendar)) as MonthCalendar;
				if (monthCalendar != null) monthCalendar.Focus();
			}

			this.Content = decadeGrid;

			Style style = this.YearItemStyle;
			StyleSelector styleSelector = this.YearItemStyleSelector;

			for (int rowIndex = 0; rowIndex < 3; rowIndex++) {
				for (int colIndex = 0; colIndex < 4; colIndex++) {
					int index = (rowIndex * 4) + colIndex;

					YearItem item = new YearItem() {
						Date = new DateTime(baseYear + index, 1, 1)
					};
					Grid.SetColumn(item, colIndex);
					Grid.SetRow(item, rowIndex);

					if ((index == 0) || (index == 11)) item.IsOverflowItem = true;

					decadeGrid.Children.Add(item);

					Style itemStyle = style;
					if ((itemStyle == null) && (styleSelector != null)) itemStyle = styleSelector.SelectStyle(item, item);
					if (itemStyle != null) item.Style = itemStyle;
				}
			}
		}
		#endregion

	}
}
