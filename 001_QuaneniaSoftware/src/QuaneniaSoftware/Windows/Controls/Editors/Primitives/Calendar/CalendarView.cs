using QuaneniaSoftware.Products.Editors;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using QuaneniaSoftware.Windows.Media.Animation;
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
	/// <summary>
	/// Represents the view of a calendar.
	/// </summary>
	public class CalendarView : ViewContentControlBase
	{
		private static readonly DependencyPropertyKey viewModeKey;
		private static readonly DependencyPropertyKey titlePropertyKey;
		private static readonly DependencyPropertyKey transitionSelectorKey;

		/// <summary>
		/// Identifies the <see cref="ActiveViewMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ActiveViewModeProperty;

		/// <summary>
		/// Identifies the <see cref="AreTransitionAnimationsEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreTransitionAnimationsEnabledProperty;

		/// <summary>
		/// Identifies the <see cref="PreviousViewMode"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PreviousViewModeProperty;

		/// <summary>
		/// Identifies the <see cref="Title"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TitleProperty;

		/// <summary>
		/// Identifies the <see cref="TransitionSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TransitionSelectorProperty;

		/// <summary>
		/// Identifies the <see cref="ZoomInTransition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomInTransitionProperty;

		/// <summary>
		/// Identifies the <see cref="ZoomOutTransition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ZoomOutTransitionProperty;

		/// <summary>
		/// Initializes a new instance of the <see cref="CalendarView"/> class.
		/// </summary>
		public CalendarView()
		{
			TransitionSelector = new DelegateTransitionSelector { Callback = (p, oldView, newView) =>
			{
				// Only animate when animations are enabled
				if (this.AreTransitionAnimationsEnabled)
				{
					if (this.PreviousViewMode > this.ActiveViewMode)
						return this.ZoomInTransition;
					else if (this.PreviousViewMode < this.ActiveViewMode)
						return this.ZoomOutTransition;
				}

				return null;
			} };

			this.UpdateTitle();
		}

		/// <summary>
		/// Handles when the value of the <see cref="CalendarView.ActiveViewMode"/> property changes.
		/// </summary>
		/// <param name="d">The object on which the property value changed.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnActiveViewModePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			CalendarView instance = d as CalendarView;
			if (instance != null)
			{
				instance.PreviousViewMode = (CalendarViewMode)e.OldValue;
				instance.UpdateTitle();
			}
		}

		/// <summary>
		/// Updates the title for the <see cref="ActiveViewMode"/>.
		/// </summary>
		private void UpdateTitle()
		{
			switch (this.ActiveViewMode)
			{
				case CalendarViewMode.Year:
					this.Title = this.Date.ToString("yyyy", CultureInfo.CurrentCulture);
					break;
				case CalendarViewMode.Month:
					this.Title = this.Date.ToString("MMMM yyyy", CultureInfo.CurrentCulture);
					break;
				case CalendarViewMode.Decade:
					this.Title = DecadeView.FormatDecadeTitle(this.Date, false);
					break;
				case CalendarViewMode.Century:
					this.Title = CenturyView.FormatDecadeRange(this.Date);
					break;
			}
		}

		/// <summary>
		/// Gets or sets the currently active view mode.
		/// </summary>
		/// <value>The currently active <see cref="CalendarViewMode"/>.</value>
		public CalendarViewMode ActiveViewMode
		{
			get { return (CalendarViewMode)this.GetValue(ActiveViewModeProperty); }
			set { this.SetValue(ActiveViewModeProperty, value); }
		}

		/// <summary>
		/// Gets or sets whether transition animations are enabled.
		/// </summary>
		public bool AreTransitionAnimationsEnabled
		{
			get { return (bool)GetValue(AreTransitionAnimationsEnabledProperty); }
			set { this.SetValue(AreTransitionAnimationsEnabledProperty, value); }
		}

		/// <summary>
		/// Handles when the value of the <see cref="ViewContentControlBase.Date"/> property changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue)
		{
			base.OnDateChanged(oldValue, newValue);
			this.UpdateTitle();
		}

		/// <summary>
		/// Gets the previous <see cref="CalendarViewMode"/>.
		/// </summary>
		public CalendarViewMode PreviousViewMode
		{
			get { return (CalendarViewMode)this.GetValue(CalendarView.PreviousViewModeProperty); }
			private set { this.SetValue(CalendarView.viewModeKey, value); }
		}

		/// <summary>
		/// Gets the applied date formatting.
		/// </summary>
		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			private set { SetValue(CalendarView.titlePropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets the transition selector for the container.
		/// </summary>
		public TransitionSelector TransitionSelector
		{
			get { return (TransitionSelector)this.GetValue(TransitionSelectorProperty); }
			protected set { this.SetValue(transitionSelectorKey, value); }
		}

		/// <summary>
		/// Gets or sets the transition used when zooming-in.
		/// </summary>
		public Transition ZoomInTransition
		{
			get { return (Transition)this.GetValue(CalendarView.ZoomInTransitionProperty); }
			set { this.SetValue(CalendarView.ZoomInTransitionProperty, value); }
		}

		/// <summary>
		/// Gets or sets the transition used when zooming-out.
		/// </summary>
		public Transition ZoomOutTransition
		{
			get { return (Transition)this.GetValue(CalendarView.ZoomOutTransitionProperty); }
			set { this.SetValue(CalendarView.ZoomOutTransitionProperty, value); }
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CalendarView()
		{
			// Register read-only property keys
			CalendarView.viewModeKey = DependencyProperty.RegisterReadOnly(nameof(PreviousViewMode), typeof(CalendarViewMode), typeof(CalendarView), new FrameworkPropertyMetadata(CalendarViewMode.Month));
			CalendarView.titlePropertyKey = DependencyProperty.RegisterReadOnly(nameof(Title), typeof(string), typeof(CalendarView), new FrameworkPropertyMetadata(null));
			transitionSelectorKey = DependencyProperty.RegisterReadOnly(nameof(TransitionSelector), typeof(TransitionSelector), typeof(CalendarView), new FrameworkPropertyMetadata(null));

			// Register properties
			CalendarView.ActiveViewModeProperty = MonthCalendar.ActiveViewModeProperty.AddOwner(typeof(CalendarView), new FrameworkPropertyMetadata(MonthCalendar.ActiveViewModeProperty.DefaultMetadata.DefaultValue, FrameworkPropertyMetadataOptions.Inherits, OnActiveViewModePropertyChanged));
			CalendarView.AreTransitionAnimationsEnabledProperty = MonthCalendar.AreTransitionAnimationsEnabledProperty.AddOwner(typeof(CalendarView));
			CalendarView.PreviousViewModeProperty = CalendarView.viewModeKey.DependencyProperty;
			CalendarView.TitleProperty = CalendarView.titlePropertyKey.DependencyProperty;
			CalendarView.TransitionSelectorProperty = transitionSelectorKey.DependencyProperty;
			CalendarView.ZoomInTransitionProperty = DependencyProperty.Register(nameof(ZoomInTransition), typeof(Transition), typeof(CalendarView), new FrameworkPropertyMetadata(null));
			CalendarView.ZoomOutTransitionProperty = DependencyProperty.Register(nameof(ZoomOutTransition), typeof(Transition), typeof(CalendarView), new FrameworkPropertyMetadata(null));

			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarView), new FrameworkPropertyMetadata(typeof(CalendarView)));
			UIElement.FocusableProperty.OverrideMetadata(typeof(CalendarView), new FrameworkPropertyMetadata(false));
		}
	}
}
