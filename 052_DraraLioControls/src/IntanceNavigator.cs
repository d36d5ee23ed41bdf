using System.Windows.Forms;

namespace DraraLio.Controls
{
    /// <summary>
    /// Reaches the program's shell window (the open tab form, as JaldetroMessageBox.Shell finds it), on
    /// whose thread the controls' background work (file transfers) posts its progress and results.
    /// </summary>
    public static class IntanceNavigator
    {
        public static Form Shell
        {
            get { return Application.OpenForms["TabForm"]; }
        }
    }
}
