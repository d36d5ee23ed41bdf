using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Input;
using QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents the up and down buttons of a <see cref="PartEditBox"/>; its buttons send <see cref="IncrementValue"/> and
	/// <see cref="DecrementValue"/>, which the edit box passes to the <see cref="ISpinnable"/> part that has the focus.
	/// </summary>
	public class Spinner : Control {
		private static readonly RoutedCommand decrementValue = new RoutedCommand("DecrementValue", typeof(Spinner));
		private static readonly RoutedCommand incrementValue = new RoutedCommand("IncrementValue", typeof(Spinner));

		/// <summary>Identifies the <see cref="Orientation"/> dependency property.</summary>
		public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(Orientation), typeof(Spinner), new FrameworkPropertyMetadata(Orientation.Vertical));

		static Spinner() {
			FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(Spinner), new FrameworkPropertyMetadata(typeof(Spinner)));
			UIElement.FocusableProperty.OverrideMetadata(typeof(Spinner), new FrameworkPropertyMetadata(false));
		}

		/// <summary>Gets the command that spins the value down.</summary>
		public static RoutedCommand DecrementValue {
			get { return decrementValue; }
		}

		/// <summary>Gets the command that spins the value up.</summary>
		public static RoutedCommand IncrementValue {
			get { return incrementValue; }
		}

		/// <summary>Gets or sets whether the buttons are stacked vertically or side by side.</summary>
		public Orientation Orientation {
			get { return (Orientation)this.GetValue(OrientationProperty); }
			set { this.SetValue(OrientationProperty, value); }
		}

		/// <summary>Returns a <see cref="SpinnerAutomationPeer"/>.</summary>
		protected override AutomationPeer OnCreateAutomationPeer() {
			return new SpinnerAutomationPeer(this);
		}
	}
}
