using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
	/// <summary>
	/// Represents the title bar of a <see cref="CalendarView"/>.
	/// </summary>
	public class CalendarViewTitleBar : ContentControl
	{
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CalendarViewTitleBar()
		{
			CalendarViewTitleBar.AreSmallChangeButtonsVisibleProperty = System.Windows.DependencyProperty.Register(nameof(AreSmallChangeButtonsVisible), typeof(bool), typeof(CalendarViewTitleBar), new FrameworkPropertyMetadata(true));

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarViewTitleBar), new FrameworkPropertyMetadata(typeof(CalendarViewTitleBar)));
			UIElement.FocusableProperty.OverrideMetadata(typeof(CalendarViewTitleBar), new FrameworkPropertyMetadata(false));
		}
		
		/// <summary>
		/// Gets or sets whether small-change pagination buttons are visible.
		/// </summary>
		public bool AreSmallChangeButtonsVisible
		{
			get { return (bool)this.GetValue(CalendarViewTitleBar.AreSmallChangeButtonsVisibleProperty); }
			set { this.SetValue(CalendarViewTitleBar.AreSmallChangeButtonsVisibleProperty, value); }
		}
		
		/// <summary>
		/// Identifies the <see cref="AreSmallChangeButtonsVisible"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreSmallChangeButtonsVisibleProperty;
	}
}
