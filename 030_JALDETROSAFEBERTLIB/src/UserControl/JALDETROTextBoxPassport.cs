/*
 * Provides a text editor built on Infragistics XamTextEditor, plus a subclass for real-name
 * numbers that may also be passport numbers. The subclass displays values through
 * RealNameNumberConverter and filters keys in PreviewKeyDown, so that only digits, Latin letters
 * and a few editing keys reach the editor.
 */
using Infragistics.Windows.Editors;

namespace JALDETRO.SAFE.BER.TLIB.UserControl
{
    /// <summary>
    /// Adds no behaviour of its own; it serves as the common base type.
    /// </summary>
    public class JALDETROTextBoxPassport : XamTextEditor
    {
        public JALDETROTextBoxPassport()
        {
        }
    }

    public class JALDETRORealNameNumberIncludePassport : JALDETROTextBoxPassport
    {
        public JALDETRORealNameNumberIncludePassport()
        {
            this.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(JALDETRORealNameNumberIncludePassport_PreviewKeyDown);
            this.ValueToDisplayTextConverter = new JALDETRO.UIFramework.UI.Controls.RealNameNumberConverter();
        }

        void JALDETRORealNameNumberIncludePassport_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Modifiers must equal Shift exactly, so Shift together with Ctrl is not caught here.
            // Handled is never reset later, so Shift plus any key, letters included, stays
            // blocked.
            if (e.KeyboardDevice.Modifiers == System.Windows.Input.ModifierKeys.Shift)
            {
                e.Handled = true;
            }

            // IME input is blocked unless the IME key is KanaMode. The whitelist below includes
            // ImeProcessed but cannot undo this.
            if (e.Key == System.Windows.Input.Key.ImeProcessed && e.ImeProcessedKey != System.Windows.Input.Key.KanaMode)
            {
                e.Handled = true;
            }

            //KeyCode Command 코드 추가
            //METTOD : 여권번호도 입력받고 싶다는건(M-SAFE 여권번호는 숫자만 허용하나 IE는 무조건 영문+숫자)
            //        KeyDown -> PreviewKeyDown, 255번키(이름검색을 위한키)를 입력받지 못해 'Capital'로 사용
            //        Due to M-Safe<-> IE compatibility.
            if ((e.Key >= System.Windows.Input.Key.D0 && e.Key <= System.Windows.Input.Key.D9) || //number on keyboard
                (e.Key >= System.Windows.Input.Key.NumPad0 && e.Key <= System.Windows.Input.Key.NumPad9) || //number on keypad
                (e.Key >= System.Windows.Input.Key.A && e.Key <= System.Windows.Input.Key.Z) ||// character
                (e.Key == System.Windows.Input.Key.Back ||      //BackSpace
                e.Key == System.Windows.Input.Key.Delete ||
                e.Key == System.Windows.Input.Key.Tab ||
                e.Key == System.Windows.Input.Key.ImeProcessed ||//내부에서 KeyDown 이벤트임에도 불구하고 문자입력처리를 한다.
                e.Key == System.Windows.Input.Key.Left ||
                e.Key == System.Windows.Input.Key.Right ||
                e.Key == System.Windows.Input.Key.Capital))
            {

            }
            else
            {
                // Every key outside the list is blocked, for example Space, Enter, Home or
                // OemMinus.
                e.Handled = true;
            }
        }
    }
}
