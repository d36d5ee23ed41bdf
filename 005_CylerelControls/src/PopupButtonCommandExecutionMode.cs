/*
 * Two command execution modes for popup buttons, numbered 0 and 1.
 */
namespace Cylerel.Controls
{
    public enum PopupButtonCommandExecutionMode
    {
        ClickButton = 0,
        SelectionChange = 1
    }
}
