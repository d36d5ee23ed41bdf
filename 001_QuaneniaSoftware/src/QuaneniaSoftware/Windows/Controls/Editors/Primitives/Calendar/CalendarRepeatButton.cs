/*
 * A RepeatButton subclass that only changes its default style key to its own type. Because of
 * that, templates and themes can target calendar repeat buttons separately from ordinary repeat
 * buttons.
 */
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows;
using System.Diagnostics.CodeAnalysis;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// An individual calendar repeat button.
	/// </summary>
	public class CalendarRepeatButton : RepeatButton {

		/// <summary>
		/// This runs once per type before first use, so every CalendarRepeatButton picks up the
		/// overridden style key.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CalendarRepeatButton() {
			// Override the default style key
			DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarRepeatButton), new FrameworkPropertyMetadata(typeof(CalendarRepeatButton)));
		}
	}
}
