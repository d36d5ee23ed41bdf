/*
 * Subclasses XamTextEditor without adding members, so it behaves exactly like the base editor.
 */
using Infragistics.Windows.Editors;

namespace JALDETRO.SAFE.BSR.TLIB.UserControl
{
    /// <summary>
    /// 여권번호
    /// </summary>
    public class JALDETROTextBoxPassport : XamTextEditor
    {
        public JALDETROTextBoxPassport()
            : base()
        {
        }
    }
}
