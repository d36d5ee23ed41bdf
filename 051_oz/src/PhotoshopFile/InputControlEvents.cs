/*
 * Keeps four event-script slots for an input control (key press, before formatting, change, and
 * another control changing), each readable through its own getter, and leaves construction and
 * action calculation to ComponentEvents.
 */
namespace PhotoshopFile
{
    internal class InputControlEvents : ComponentEvents
    {
        private EventScript otherControlChanged;
        private EventScript keyPress;
        private EventScript beforeFormatting;
        private EventScript change;

        /// <summary>
        /// The owner and name go unchanged to ComponentEvents, and no slot gets a value here.
        /// </summary>
        public InputControlEvents(EventOwner p_pAOwner, string p_strAName) : base(p_pAOwner, p_strAName)
        {
        }

        /// <summary>
        /// Returns the base result unchanged, so the four slots add nothing to the computed
        /// actions.
        /// </summary>
        public override string CalcActions()
        {
            return base.CalcActions();
        }

        public void SetOnKeyPress(EventScript p_pValue)
        {
        }

        /// <summary>
        /// Hands back the stored slot reference as it is.
        /// </summary>
        public EventScript GetOnKeyPress()
        {
            return keyPress;
        }

        public void SetOnBeforeFormatting(EventScript p_pValue)
        {
        }

        public EventScript GetOnBeforeFormatting()
        {
            return beforeFormatting;
        }

        public void SetOnChange(EventScript p_pValue)
        {
        }

        public EventScript GetOnChange()
        {
            return change;
        }

        public void SetOnOtherControlChanged(EventScript p_pValue)
        {
        }

        public EventScript GetOnOtherControlChanged()
        {
            return otherControlChanged;
        }
    }
}
