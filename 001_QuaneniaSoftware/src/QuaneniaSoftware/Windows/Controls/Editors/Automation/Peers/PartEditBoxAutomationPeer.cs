using System.Windows.Automation;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers {

	/// <summary>
	/// Exposes a <see cref="PartEditBox"/> to UI automation; an edit box with drop-down content can be expanded and collapsed.
	/// </summary>
	public class PartEditBoxAutomationPeer : FrameworkElementAutomationPeer, IExpandCollapseProvider {

		/// <summary>Initializes a new instance of the <see cref="PartEditBoxAutomationPeer"/> class.</summary>
		public PartEditBoxAutomationPeer(PartEditBox owner) : base(owner) {}

		/// <summary>Returns this peer for the expand/collapse pattern when the edit box has drop-down content.</summary>
		public override object GetPattern(PatternInterface patternInterface) {
			if ((patternInterface == PatternInterface.ExpandCollapse) && ((PartEditBox)this.Owner).HasDropDownContent)
				return this;
			return base.GetPattern(patternInterface);
		}

		protected override AutomationControlType GetAutomationControlTypeCore() {
			return AutomationControlType.Custom;
		}

		protected override string GetClassNameCore() {
			return this.Owner.GetType().Name;
		}

		ExpandCollapseState IExpandCollapseProvider.ExpandCollapseState {
			get { return ((PartEditBox)this.Owner).IsDropDownOpen ? ExpandCollapseState.Expanded : ExpandCollapseState.Collapsed; }
		}

		void IExpandCollapseProvider.Collapse() {
			if (!this.IsEnabled()) throw new ElementNotEnabledException();
			((PartEditBox)this.Owner).IsDropDownOpen = false;
		}

		void IExpandCollapseProvider.Expand() {
			if (!this.IsEnabled()) throw new ElementNotEnabledException();
			((PartEditBox)this.Owner).IsDropDownOpen = true;
		}

		internal void RaiseIsDropDownOpenChanged(bool oldValue, bool newValue) {
			if (oldValue == newValue) return;
			this.RaisePropertyChangedEvent(ExpandCollapsePatternIdentifiers.ExpandCollapseStateProperty,
				oldValue ? ExpandCollapseState.Expanded : ExpandCollapseState.Collapsed,
				newValue ? ExpandCollapseState.Expanded : ExpandCollapseState.Collapsed);
		}
	}
}
