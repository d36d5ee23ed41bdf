/*
 * Validation trigger kinds: None and PropertyChanged, with values 0 and 1.
 */
namespace Cylerel.Controls.Validation
{
    public enum ValidationTriggerType
    {
        None,
        PropertyChanged,
    }
}
