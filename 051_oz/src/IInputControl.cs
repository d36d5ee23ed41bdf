/// <summary>
/// An on-page control of a form input item (text field, drop-down, spinner, button) that the
/// report view places over the page; it says whether it is shown.
/// </summary>
internal interface IInputControl
{
    bool IsControlShow();
}
