using System.Windows.Forms;

namespace DraraLio.Controls
{
    /// <summary>
    /// A control that is shown inside a popup window (CommonPopup) and can close that window itself.
    /// </summary>
    public class BaseUserControl : UserControl
    {
        /// <summary>
        /// Closes the window that holds this control; nothing happens while it stands in none.
        /// </summary>
        public void Closed()
        {
            Form host = FindForm();
            if (host != null)
                host.Close();
        }
    }
}
