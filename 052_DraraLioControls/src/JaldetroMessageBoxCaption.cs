namespace DraraLio.Controls
{
    /// <summary>
    /// The kind of message a JaldetroMessageBox shows: it picks the icon of the Popup_Alert and, for
    /// Alert, Information, Question and Complete, whether its cancel button shows. None shows no icon.
    /// </summary>
    public enum JaldetroMessageBoxCaption
    {
        None,
        Alert,
        Information,
        Question,
        Complete,
        Confirm,
        Error,
    }
}
