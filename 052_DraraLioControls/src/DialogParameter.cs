namespace DraraLio.Controls
{
    /// <summary>
    /// What a dialog of the WinForms screens is opened with; JaldetroMessageBox keeps one in its
    /// Parameter property.
    /// </summary>
    public class DialogParameter
    {
    }
}
