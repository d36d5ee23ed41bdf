/*
 * A Button subclass whose only behaviour is a default style key set to its own type, so WPF
 * resolves a theme style for CalendarButton instead of for Button.
 */
using System.Diagnostics.CodeAnalysis;
using System.Windows.Controls;
using System.Windows;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {

	/// <summary>
	/// An individual calendar button.
	/// </summary>
	public class CalendarButton : Button {

		/// <summary>
		/// A static constructor runs once before the type is first used, so this override applies
		/// to every instance.
		/// </summary>
		[SuppressMessage("Microsoft.Performance", "CA1810:InitializeReferenceTypeStaticFieldsInline")]
		static CalendarButton() {
			// Override the default style key
			DefaultStyleKeyProperty.OverrideMetadata(typeof(CalendarButton), new FrameworkPropertyMetadata(typeof(CalendarButton)));
		}
	}
}
