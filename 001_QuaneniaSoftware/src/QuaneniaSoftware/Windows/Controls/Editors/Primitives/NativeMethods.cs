using System.Runtime.InteropServices;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// The Win32 functions the editors call.
	/// </summary>
	internal static class NativeMethods {

		/// <summary>Returns the time, in milliseconds, between caret blinks set in Windows.</summary>
		[DllImport("user32.dll")]
		public static extern int GetCaretBlinkTime();
	}
}
