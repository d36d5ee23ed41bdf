/*
 * Routes keyboard events from the main frame. A few global shortcuts go to the controller first.
 * Then, unless the frame is running a direct job, navigation and letter keys go either to the
 * active view or to controller commands. Keys typed into text boxes, combo boxes, combo items and
 * buttons are ignored entirely.
 */
using System.Windows.Controls;
using System.Windows.Input;

namespace oz.viewer.frame
{
	internal class OZKeyAction
	{
		protected OZCMainFrameController _c;

		public OZKeyAction(OZCMainFrameController m)
		{
			_c = m;
		}

		/// <summary>
		/// Reads the modifier state at call time and tests only the Control bit, so Ctrl+Shift
		/// combinations also count as Control down.
		/// </summary>
		private static bool IsControlDown()
		{
			return (Keyboard.Modifiers & ModifierKeys.Control) != 0;
		}

		private static bool IsShiftDown()
		{
			return (Keyboard.Modifiers & ModifierKeys.Shift) != 0;
		}

		private static void SendKeyToView(OZCMainFrame mf, KeyEventArgs e)
		{
			if (mf.GetAcitveView() != null)
			{
				mf.GetAcitveView().OnKeyDown(e.Key, Keyboard.Modifiers);
			}
		}

		/// <summary>
		/// Ctrl+A and Ctrl+C act on text only when the active view's report template type is 3;
		/// otherwise those keys go to the view unchanged.
		/// </summary>
		private static bool IsTextSelectable(OZCMainFrame mf)
		{
			return mf.GetAcitveView() != null
				&& mf.GetAcitveView().GetDocument().GetReportManager().GetReportTemplate().GetTemplateType() == 3;
		}

		public void actionPerformed(object sender, KeyEventArgs e)
		{
			// Without this return, typing in an editable control such as the zoom or parameter
			// boxes would also fire viewer shortcuts.
			if (e.OriginalSource is TextBox || e.OriginalSource is ComboBox || e.OriginalSource is ComboBoxItem || e.OriginalSource is Button)
			{
				return;
			}

			OZCMainFrame mf = _c.mf;

			switch (e.Key)
			{
				case Key.F:
					if (IsControlDown())
					{
						_c.OnSearch();
					}
					break;
				case Key.Z:
					if (IsControlDown())
					{
						_c.KEY_CONSOLE();
					}
					break;
				case Key.F1:
					_c.KEY_HELP();
					break;
			}

			// The shortcuts above still run during a direct job; everything below is skipped then.
			if (mf.IsDirectJob())
			{
				return;
			}

			switch (e.Key)
			{
				case Key.Escape:
					mf.HideAllDialogs();
					SendKeyToView(mf, e);
					break;
				case Key.Enter:
				case Key.PageUp:
				case Key.PageDown:
				case Key.End:
				case Key.Home:
				case Key.Left:
				case Key.Up:
				case Key.Right:
				case Key.Down:
				case Key.Delete:
				case Key.E:
				case Key.H:
				case Key.I:
				case Key.J:
				case Key.K:
				case Key.U:
				case Key.W:
				case Key.NumPad3:
				case Key.NumPad9:
					SendKeyToView(mf, e);
					break;
				case Key.P:
					if (IsControlDown())
					{
						_c.KEY_PRINT();
					}
					else
					{
						SendKeyToView(mf, e);
					}
					break;
				case Key.O:
					if (IsControlDown())
					{
						_c.KEY_OPEN();
					}
					else
					{
						SendKeyToView(mf, e);
					}
					break;
				case Key.S:
					if (IsControlDown())
					{
						_c.OnFileEtcsave();
					}
					else
					{
						SendKeyToView(mf, e);
					}
					break;
				case Key.A:
					if (IsControlDown() && IsTextSelectable(mf))
					{
						if (IsShiftDown())
						{
							mf.GetAcitveView().OnTextDeselectAll();
						}
						else
						{
							mf.GetAcitveView().OnTextSelectAll();
						}
					}
					else
					{
						SendKeyToView(mf, e);
					}
					break;
				case Key.C:
					if (IsControlDown() && IsTextSelectable(mf))
					{
						mf.GetAcitveView().OnTextSelectCopy();
					}
					else
					{
						SendKeyToView(mf, e);
					}
					break;
			}

			// Marking these keys handled stops the routed event from bubbling to outer elements;
			// Enter, Home, End, Delete, Escape and the letter keys are left unhandled.
			if (e.Key == Key.PageDown || e.Key == Key.PageUp || e.Key == Key.Up || e.Key == Key.Down
				|| e.Key == Key.Left || e.Key == Key.Right || e.Key == Key.NumPad3 || e.Key == Key.NumPad9)
			{
				e.Handled = true;
			}
		}
	}
}
