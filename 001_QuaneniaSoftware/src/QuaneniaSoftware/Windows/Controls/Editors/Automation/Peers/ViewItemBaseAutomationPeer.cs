namespace QuaneniaSoftware.Windows.Controls.Editors.Automation.Peers
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Automation;
    using System.Windows.Automation.Peers;
    using QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar;

    /// <summary>
    /// Exposes <see cref="ViewItemBase"/> types to UI Automation.
    /// </summary>
    public class ViewItemBaseAutomationPeer : ViewContentControlBaseAutomationPeer, 
        System.Windows.Automation.Provider.IInvokeProvider, System.Windows.Automation.Provider.ISelectionItemProvider {

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewItemBaseAutomationPeer"/> class.
        /// </summary>
        /// <param name="owner">The <see cref="System.Windows.DependencyObject"/> that is associated with this <see cref="AutomationPeer"/>.</param>
        public ViewItemBaseAutomationPeer(ViewItemBase owner) : 
            base(owner) {
        }

        /// <summary>
        /// When overridden in a derived class, gets the control type for the element that is associated with the UI Automation peer.
        /// </summary>
        /// <returns>The <see cref="AutomationControlType.Button"/> enumeration value.</returns>
        protected override AutomationControlType GetAutomationControlTypeCore() {
            return AutomationControlType.Button;
        }

        /// <summary>
        /// Gets the text label of the element that is associated with this automation peer.
        /// </summary>
        /// <returns>The text label.</returns>
        protected override string GetNameCore() {
            ViewItemBase viewItemBase = (ViewItemBase)this.Owner;

            // Handle each specialized type
            DayItem dayItem = viewItemBase as DayItem;
            if (dayItem != null)
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, InternalResources.GetString("AccessibilityName.DayItem"), dayItem.Date);

            DayOfWeekItem dayOfWeekItem = viewItemBase as DayOfWeekItem;
            if (dayOfWeekItem != null)
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, InternalResources.GetString("AccessibilityName.DayOfWeekItem"), dayOfWeekItem.DayOfWeek, dayOfWeekItem.Date);

            DecadeItem decadeItem = viewItemBase as DecadeItem;
            if (decadeItem != null)
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, InternalResources.GetString("AccessibilityName.DecadeItem"), DecadeView.FormatDecadeTitle(decadeItem.Date, false));

            MonthItem monthItem = viewItemBase as MonthItem;
            if (monthItem != null)
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, InternalResources.GetString("AccessibilityName.MonthItem"), monthItem.Date);

            WeekNumberItem weekNumberItem = viewItemBase as WeekNumberItem;
            if (weekNumberItem != null)
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, InternalResources.GetString("AccessibilityName.WeekNumberItem"), weekNumberItem.Week);

            YearItem yearItem = viewItemBase as YearItem;
            if (yearItem != null)
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, InternalResources.GetString("AccessibilityName.YearItem"), yearItem.Date);

            return base.GetNameCore();
        }

        /// <summary>
        /// Gets the child elements of this <see cref="ViewItemBaseAutomationPeer"/>.
        /// </summary>
        [SuppressMessage("Microsoft.Design", "CA1002:DoNotExposeGenericLists")]
        protected override List<AutomationPeer> GetChildrenCore() {
            return null;
        }
        
        /// <summary>
        /// Returns the object that supports the specified control pattern of the element that is associated with this UI Automation peer.
        /// </summary>
        /// <param name="patternInterface">The <c>PatternInterfaces</c> that is associated with the rendered element.</param>
        /// <returns>
        /// The <see cref="System.Object"/> that supports the specified pattern, 
        /// or <see langword="null"/> if unsupported.
        /// </returns>
        public override object GetPattern(PatternInterface patternInterface) {
            if ((patternInterface == PatternInterface.Invoke) ||
                (patternInterface == PatternInterface.SelectionItem))
                return this;
            
            return null;
        }

        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        void System.Windows.Automation.Provider.IInvokeProvider.Invoke() {
            ViewItemBase owner = (ViewItemBase)this.Owner;
            if (!owner.IsEnabled) throw new ElementNotEnabledException();

            owner.NotifyItemActivated();
        }

        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        void System.Windows.Automation.Provider.ISelectionItemProvider.AddToSelection() {
            ViewItemBase owner = (ViewItemBase)this.Owner;
            if (!owner.IsEnabled) throw new ElementNotEnabledException();

            owner.NotifyCalendarPressedChanged(false);
        }

        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        bool System.Windows.Automation.Provider.ISelectionItemProvider.IsSelected {
            get {
                ViewItemBase owner = (ViewItemBase)this.Owner;
                return owner.IsSelected;
            }
        }

        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        void System.Windows.Automation.Provider.ISelectionItemProvider.RemoveFromSelection() {
            ViewItemBase owner = (ViewItemBase)this.Owner;
            if (!owner.IsEnabled) throw new ElementNotEnabledException();

            owner.NotifyItemDeactivated();
        }

        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        void System.Windows.Automation.Provider.ISelectionItemProvider.Select() {
            ViewItemBase owner = (ViewItemBase)this.Owner;
            if (!owner.IsEnabled) throw new ElementNotEnabledException();

            owner.NotifyCalendarPressedChanged(true);
        }

        [SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes")]
        System.Windows.Automation.Provider.IRawElementProviderSimple System.Windows.Automation.Provider.ISelectionItemProvider.SelectionContainer {
            get {
                ViewItemBase owner = (ViewItemBase)this.Owner;
                AutomationPeer automationPeer = UIElementAutomationPeer.CreatePeerForElement(owner.MonthCalendar);
                if (automationPeer != null)
                    return this.ProviderFromPeer(automationPeer);

                return null;
            }
        }
    }
}
