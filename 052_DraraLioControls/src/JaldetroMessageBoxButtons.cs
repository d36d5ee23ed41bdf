namespace DraraLio.Controls
{
    /// <summary>
    /// The buttons a JaldetroMessageBox offers: OK alone, or OK and Cancel (the Popup_Alert's own set).
    /// </summary>
    public enum JaldetroMessageBoxButtons
    {
        OK,
        OKCancel,
    }
}
