using QuaneniaSoftware.Windows.Media.Animation;
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
	/// <summary>
	/// Provides a base class for views in a <see cref="MonthCalendar"/> instance.
	/// </summary>
	public abstract class ViewBase : ViewContentControlBase, ICalendarRefreshable
	{
		private static readonly DependencyPropertyKey previousDatePropertyKey;
		private static readonly DependencyPropertyKey transitionSelectorKey;

		/// <summary>
		/// Identifies the <see cref="AreTransitionAnimationsEnabled"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty AreTransitionAnimationsEnabledProperty;

		/// <summary>
		/// Identifies the <see cref="BackwardTransition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty BackwardTransitionProperty;

		/// <summary>
		/// Identifies the <see cref="ForwardTransition"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty ForwardTransitionProperty;

		/// <summary>
		/// Identifies the <see cref="PreviousDate"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty PreviousDateProperty;

		/// <summary>
		/// Identifies the <see cref="TransitionSelector"/> dependency property.
		/// </summary>
		public static readonly DependencyProperty TransitionSelectorProperty;

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static ViewBase()
		{
			// Register read-only properties
			previousDatePropertyKey = DependencyProperty.RegisterReadOnly(nameof(PreviousDate), typeof(System.DateTime), typeof(ViewBase), new FrameworkPropertyMetadata(DateTime.Today));
			transitionSelectorKey = DependencyProperty.RegisterReadOnly(nameof(TransitionSelector), typeof(TransitionSelector), typeof(ViewBase), new FrameworkPropertyMetadata(null));

			// Register properties
			ViewBase.AreTransitionAnimationsEnabledProperty = MonthCalendar.AreTransitionAnimationsEnabledProperty.AddOwner(typeof(ViewBase));
			ViewBase.BackwardTransitionProperty = DependencyProperty.Register(nameof(BackwardTransition), typeof(Transition), typeof(ViewBase), new FrameworkPropertyMetadata(null));
			ViewBase.ForwardTransitionProperty = DependencyProperty.Register(nameof(ForwardTransition), typeof(Transition), typeof(ViewBase), new FrameworkPropertyMetadata(null));
			ViewBase.PreviousDateProperty = previousDatePropertyKey.DependencyProperty;
			ViewBase.TransitionSelectorProperty = transitionSelectorKey.DependencyProperty;

			KeyboardNavigation.DirectionalNavigationProperty.OverrideMetadata(typeof(ViewBase), new FrameworkPropertyMetadata(KeyboardNavigationMode.None));
			UIElement.FocusableProperty.OverrideMetadata(typeof(ViewBase), new FrameworkPropertyMetadata(false));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewBase"/> class.
		/// </summary>
		protected ViewBase()
		{
			this.TransitionSelector = new DelegateTransitionSelector { Callback = (p, oldView, newView) =>
			{
				// Only animate when animations are enabled
				if (this.AreTransitionAnimationsEnabled)
				{
					if (this.PreviousDate > this.Date)
						return this.ForwardTransition;
					else if (this.PreviousDate < this.Date)
						return this.BackwardTransition;
				}

				return null;
			} };
		}

		/// <summary>
		/// Refreshes the <see cref="ViewBase"/> instance.
		/// </summary>
		public virtual void Refresh()
		{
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
		/// Gets or sets the transition used when fading backwards.
		/// </summary>
		public Transition BackwardTransition
		{
			get { return (Transition)this.GetValue(ViewBase.BackwardTransitionProperty); }
			set { this.SetValue(ViewBase.BackwardTransitionProperty, value); }
		}

		/// <summary>
		/// Gets or sets the transition used when fading forward.
		/// </summary>
		public Transition ForwardTransition
		{
			get { return (Transition)this.GetValue(ViewBase.ForwardTransitionProperty); }
			set { this.SetValue(ViewBase.ForwardTransitionProperty, value); }
		}

		/// <summary>
		/// Handles when the value of the <see cref="ViewContentControlBase.Date"/> property changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected override void OnDateChanged(DateTime oldValue, DateTime newValue)
		{
			base.OnDateChanged(oldValue, newValue);
			this.PreviousDate = oldValue;
		}

		/// <summary>
		/// Gets the previous <see cref="DateTime"/>.
		/// </summary>
		public DateTime PreviousDate
		{
			get { return (DateTime)this.GetValue(ViewBase.PreviousDateProperty); }
			private set { this.SetValue(ViewBase.previousDatePropertyKey, value); }
		}

		/// <summary>
		/// Gets or sets the transition selector for the container.
		/// </summary>
		public TransitionSelector TransitionSelector
		{
			get { return (TransitionSelector)this.GetValue(ViewBase.TransitionSelectorProperty); }
			protected set { this.SetValue(transitionSelectorKey, value); }
		}
	}
}
