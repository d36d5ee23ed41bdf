global using OZOptionPane = MessageDialog;
global using NewMessageBox = MessageDialog;
global using DBox = MessageDialog;
global using CMessageBox = MessageDialog;

using System.Windows;

/// <summary>
/// The viewer's message boxes. The message type picks the icon: error (0, a stop sign),
/// information (1), warning (2), question (3) or none (-1).
/// </summary>
internal class MessageDialog
{
    public const int PLAIN_MESSAGE = -1;

    public const int ERROR_MESSAGE = 0;

    public const int INFORMATION_MESSAGE = 1;

    public const int WARNING_MESSAGE = 2;

    public const int QUESTION_MESSAGE = 3;

    /// <summary>
    /// Shows the message with the given buttons and no icon.
    /// </summary>
    public static MessageBoxResult Show(UIComponent parent, string message, string title, MessageBoxButton buttons)
    {
        return showConfirmDialog(parent, message, title, PLAIN_MESSAGE, buttons);
    }

    public static void showMessageDialog(object parent, string message, string title, int messageType)
    {
        showConfirmDialog(parent, message, title, messageType, MessageBoxButton.OK);
    }

    /// <summary>
    /// Shows the message on the UI thread, over the window of parent when it has one, and
    /// answers the button pressed.
    /// </summary>
    public static MessageBoxResult showConfirmDialog(object parent, string message, string title, int messageType, MessageBoxButton buttons)
    {
        MessageBoxResult result = MessageBoxResult.None;
        ViewerContext.InvokeUI(() =>
        {
            MessageBoxImage image;
            switch (messageType)
            {
                case ERROR_MESSAGE: image = MessageBoxImage.Stop; break;
                case INFORMATION_MESSAGE: image = MessageBoxImage.Information; break;
                case WARNING_MESSAGE: image = MessageBoxImage.Warning; break;
                case QUESTION_MESSAGE: image = MessageBoxImage.Question; break;
                default: image = MessageBoxImage.None; break;
            }
            UIComponent component = parent as UIComponent;
            Window owner = component != null && component.getOriginal() != null ? Window.GetWindow(component.getOriginal()) : null;
            result = owner != null
                ? MessageBox.Show(owner, message, title, buttons, image)
                : MessageBox.Show(message, title, buttons, image);
        });
        return result;
    }
}
