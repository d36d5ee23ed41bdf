using System.Windows.Automation.Peers;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes a <see cref="MonthCalendar"/> to UI automation; its items are exposed by their own peers.
	/// </summary>
	public class MonthCalendarAutomationPeer : FrameworkElementAutomationPeer {

		/// <summary>Initializes a new instance of the <see cref="MonthCalendarAutomationPeer"/> class.</summary>
		public MonthCalendarAutomationPeer(MonthCalendar owner) : base(owner) {}

		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Calendar;
		}

		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}
	}
}
