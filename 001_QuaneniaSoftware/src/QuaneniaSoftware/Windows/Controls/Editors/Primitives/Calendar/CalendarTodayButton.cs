using QuaneniaSoftware.Products.Editors;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows.Threading;
using Microsoft.Win32;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
	/// <summary>
	/// Represents the button that shows the current date.
	/// </summary>
	public class CalendarTodayButton : CalendarButton
	{
		private DateTime lastToday;
		private static DispatcherTimer currentTimer;

		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CalendarTodayButton()
		{
			// Register the TextProperty as read-only
			textPropertyKey = DependencyProperty.RegisterReadOnly(nameof(Text), typeof(string), typeof(CalendarTodayButton), new FrameworkPropertyMetadata(string.Empty));
			IsTodayHighlightedProperty = MonthCalendar.IsTodayHighlightedProperty.AddOwner(typeof(CalendarTodayButton));
			TextProperty = CalendarTodayButton.textPropertyKey.DependencyProperty;

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarTodayButton), new FrameworkPropertyMetadata(typeof(CalendarTodayButton)));
			UIElement.FocusableProperty.OverrideMetadata(typeof(CalendarTodayButton), new FrameworkPropertyMetadata(false));

			// Refresh around midnight with a timer, and also whenever the system time changes
			currentTimer = new DispatcherTimer { Interval = GetMidnightAddition(), IsEnabled = true };
			currentTimer.Tick += OnCurrentTimerTick;
			if (!BrowserInteropHelper.IsBrowserHosted)
				AttachSystemEvents();
		}

		/// <summary>
		/// Attaches to the Win32 'TimeChanged' event.
		/// </summary>
		private static void AttachSystemEvents()
		{
			SystemEvents.TimeChanged += OnSystemTimeChanged;
		}

		/// <summary>
		/// Handles when the <see cref="DispatcherTimer.Tick"/> event occurs for the current timer.
		/// </summary>
		private static void OnCurrentTimerTick(object sender, EventArgs e)
		{
			// Refresh midnight interval
			currentTimer.Interval = GetMidnightAddition();
		}

		/// <summary>
		/// Handles when the Win32 'TimeChanged' event occurs.
		/// </summary>
		private static void OnSystemTimeChanged(object sender, EventArgs e)
		{
			// Refresh the timer
			currentTimer.Interval = TimeSpan.FromMilliseconds(1);
		}

		/// <summary>
		/// Used by the todayTimer to calculate time until midnight.
		/// </summary>
		private static TimeSpan GetMidnightAddition()
		{
			var midnight = DateTime.Today.AddDays(1) - DateTime.Now;

			// If it's more than five hours to the next midnight, then check again in five hours
			if (midnight.TotalHours > 5)
			{
				return TimeSpan.FromHours(5);
			}

			return midnight;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CalendarTodayButton"/> class.
		/// </summary>
		public CalendarTodayButton()
		{
			this.UpdateToday();
		}

		/// <summary>
		/// Handles when the current timer ticks.
		/// </summary>
		private void OnCurrentTimer_Tick(object sender, EventArgs e)
		{
			this.UpdateToday();
		}

		/// <summary>
		/// Updates the today-related properties.
		/// </summary>
		private void UpdateToday()
		{
			DateTime today = DateTime.Today;
			if (this.lastToday != today)
			{
				this.lastToday = today;
				this.Text = string.Format(CultureInfo.CurrentCulture, SR.GetString(SRName.UICalendarTodayButtonFormat), this.lastToday);
			}
		}

		/// <summary>
		/// Gets or sets whether today is highlighted.
		/// </summary>
		public bool IsTodayHighlighted
		{
			get { return (bool)this.GetValue(CalendarTodayButton.IsTodayHighlightedProperty); }
			set { this.SetValue(CalendarTodayButton.IsTodayHighlightedProperty, value); }
		}
		
		/// <summary>
		/// Called just after a dependency property value is changed.
		/// </summary>
		/// <param name="e">The event data.</param>
		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			if (e.Property == UIElement.IsVisibleProperty)
			{
				if ((bool)e.NewValue)
				{
					CalendarTodayButton.currentTimer.Tick += this.OnCurrentTimer_Tick;
					this.UpdateToday();
				}
				else
					CalendarTodayButton.currentTimer.Tick -= this.OnCurrentTimer_Tick;
			}
		}
		
		/// <summary>
		/// Gets the applied text tag.
		/// </summary>
		public string Text
		{
			get { return (string)GetValue(CalendarTodayButton.TextProperty); }
			private set { SetValue(CalendarTodayButton.textPropertyKey, value); }
		}
		
		private static readonly DependencyPropertyKey textPropertyKey;
		
		/// <summary>
		/// Identifies the <see cref="IsTodayHighlighted"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty IsTodayHighlightedProperty;

		/// <summary>
		/// Identifies the <see cref="Text"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TextProperty;
	}
}
