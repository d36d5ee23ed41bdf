using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar
{
	/// <summary>
	/// Provides a base implementation for <see cref="MonthCalendar"/> view that are content controls.
	/// </summary>
	public abstract class ViewContentControlBase : ContentControl
	{
		/// <summary>
		/// Identifies the <see cref="Date"/> attached dependency property.
		/// </summary>
		public static readonly DependencyProperty DateProperty;

		/// <summary>
		/// Gets or sets the <see cref="DateTime"/> for the <see cref="ViewContentControlBase"/>.
		/// </summary>
		public DateTime Date
		{
			get { return (DateTime)GetValue(DateProperty); }
			set { SetValue(DateProperty, value); }
		}

		/// <summary>
		/// Creates the automation peer for the view.
		/// </summary>
		/// <returns>The <see cref="AutomationPeer"/> instance.</returns>
		protected override AutomationPeer OnCreateAutomationPeer()
		{
			return new ViewContentControlBaseAutomationPeer(this);
		}

		/// <summary>
		/// Handles when the value of the <see cref="Date"/> property changes.
		/// </summary>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		protected virtual void OnDateChanged(DateTime oldValue, DateTime newValue)
		{
		}

		/// <summary>
		/// Handles when the value of the <see cref="Date"/> property changes.
		/// </summary>
		/// <param name="d">The object on which the property value changed.</param>
		/// <param name="e">The <see cref="DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
		private static void OnDatePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			ViewContentControlBase instance = d as ViewContentControlBase;
			if (instance != null)
				instance.OnDateChanged((DateTime)e.OldValue, (DateTime)e.NewValue);
		}

		static ViewContentControlBase()
		{
			DateProperty = DependencyProperty.RegisterAttached(nameof(Date), typeof(DateTime), typeof(ViewContentControlBase), new FrameworkPropertyMetadata(DateTime.Today, FrameworkPropertyMetadataOptions.Inherits, OnDatePropertyChanged));
		}
	}
}
