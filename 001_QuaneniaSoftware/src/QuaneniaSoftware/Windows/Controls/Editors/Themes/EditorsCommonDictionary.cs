using QuaneniaSoftware.Windows.Controls.Editors.Primitives;
using System.Diagnostics.CodeAnalysis;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Themes {
	/// <summary>
	/// Represents a common theme element.
	/// </summary>
	public abstract class EditorsCommonDictionary : EditorsBaseDictionary {

		// FIELDS
		private static ComponentResourceKey _backgroundDisabledBrushKey;
		private static ComponentResourceKey _backgroundNormalBrushKey;
		private static ComponentResourceKey _borderDisabledBrushKey;
		private static ComponentResourceKey _borderNormalBrushKey;
		private static ComponentResourceKey _foregroundDisabledBrushKey;
		private static ComponentResourceKey _foregroundNormalBrushKey;

		private static ComponentResourceKey _buttonBackgroundDisabledBrushKey;
		private static ComponentResourceKey _buttonBackgroundHoverBrushKey;
		private static ComponentResourceKey _buttonBackgroundNormalBrushKey;
		private static ComponentResourceKey _buttonBackgroundPressedBrushKey;

		private static ComponentResourceKey _buttonBorderDisabledBrushKey;
		private static ComponentResourceKey _buttonBorderHoverBrushKey;
		private static ComponentResourceKey _buttonBorderNormalBrushKey;
		private static ComponentResourceKey _buttonBorderPressedBrushKey;

		private static ComponentResourceKey _buttonInnerBorderHoverBrushKey;
		private static ComponentResourceKey _buttonInnerBorderPressedBrushKey;

		private static ComponentResourceKey _buttonForegroundDisabledBrushKey;
		private static ComponentResourceKey _buttonForegroundHoverBrushKey;
		private static ComponentResourceKey _buttonForegroundNormalBrushKey;
		private static ComponentResourceKey _buttonForegroundPressedBrushKey;
		
		private static ComponentResourceKey _calendarBackgroundDisabledBrushKey;
		private static ComponentResourceKey _calendarBackgroundHoverBrushKey;
		private static ComponentResourceKey _calendarBackgroundNormalBrushKey;
		private static ComponentResourceKey _calendarBackgroundPressedBrushKey;
		private static ComponentResourceKey _calendarBackgroundSelectedBrushKey;
		
		private static ComponentResourceKey _calendarBorderDisabledBrushKey;
		private static ComponentResourceKey _calendarBorderHoverBrushKey;
		private static ComponentResourceKey _calendarBorderNormalBrushKey;
		private static ComponentResourceKey _calendarBorderPressedBrushKey;
		private static ComponentResourceKey _calendarBorderSelectedBrushKey;
		
		private static ComponentResourceKey _calendarForegroundDisabledBrushKey;
		private static ComponentResourceKey _calendarForegroundHoverBrushKey;
		private static ComponentResourceKey _calendarForegroundNormalBrushKey;
		private static ComponentResourceKey _calendarForegroundPressedBrushKey;
		private static ComponentResourceKey _calendarForegroundSelectedBrushKey;
		private static ComponentResourceKey _calendarForegroundSelectedHoverBrushKey;

		private static ComponentResourceKey _calendarTitleBarBackgroundBrushKey;
		private static ComponentResourceKey _calendarTitleBarBorderBrushKey;
		private static ComponentResourceKey _calendarTitleBarForegroundBrushKey;
		
		private static ComponentResourceKey _calendarTodayBorderBrushKey;

		private static ComponentResourceKey _checkBoxStyleKey;
		private static ComponentResourceKey _popupButtonStyleKey;
		private static ComponentResourceKey _repeatButtonStyleKey;

		private static ComponentResourceKey _calendarCornerRadiusKey;
		private static ComponentResourceKey _calendarTitleBarPaddingKey;
		private static ComponentResourceKey _lunaThemeColorKey;
		private static ComponentResourceKey _newGuidBrushKey;

		/// <summary>
		/// Gets a resource key used to access a background brush when disabled.
		/// </summary>
		/// <value>The resource key used to access a background brush when disabled.</value>
		public static ResourceKey BackgroundDisabledBrushKey {
			get { return _backgroundDisabledBrushKey ?? (_backgroundDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "BackgroundDisabledBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a background brush when in a normal state.
		/// </summary>
		/// <value>The resource key used to access a background brush when in a normal state.</value>
		public static ResourceKey BackgroundNormalBrushKey {
			get { return _backgroundNormalBrushKey ?? (_backgroundNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "BackgroundNormalBrush")); }
		}

		/// <summary>
		/// Gets a resource key used to access a border brush when disabled.
		/// </summary>
		/// <value>The resource key used to access a border brush when disabled.</value>
		public static ResourceKey BorderDisabledBrushKey {
			get { return _borderDisabledBrushKey ?? (_borderDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "BorderDisabledBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a border brush when in a normal state.
		/// </summary>
		/// <value>The resource key used to access a border brush when in a normal state.</value>
		public static ResourceKey BorderNormalBrushKey {
			get { return _borderNormalBrushKey ?? (_borderNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "BorderNormalBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a foreground brush when disabled.
		/// </summary>
		/// <value>The resource key used to access a foreground brush when disabled.</value>
		public static ResourceKey ForegroundDisabledBrushKey {
			get { return _foregroundDisabledBrushKey ?? (_foregroundDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ForegroundDisabledBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a foreground brush when in a normal state.
		/// </summary>
		/// <value>The resource key used to access a foreground brush when in a normal state.</value>
		public static ResourceKey ForegroundNormalBrushKey {
			get { return _foregroundNormalBrushKey ?? (_foregroundNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ForegroundNormalBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button background brush when disabled.
		/// </summary>
		/// <value>The resource key used to access a button background brush when disabled.</value>
		public static ResourceKey ButtonBackgroundDisabledBrushKey {
			get { return _buttonBackgroundDisabledBrushKey ?? (_buttonBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBackgroundDisabledBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button background brush when the mouse is over the button.
		/// </summary>
		/// <value>The resource key used to access a button background brush when the mouse is over the button.</value>
		public static ResourceKey ButtonBackgroundHoverBrushKey {
			get { return _buttonBackgroundHoverBrushKey ?? (_buttonBackgroundHoverBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBackgroundHoverBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button background brush when in a normal state.
		/// </summary>
		/// <value>The resource key used to access a button background brush when in a normal state.</value>
		public static ResourceKey ButtonBackgroundNormalBrushKey {
			get { return _buttonBackgroundNormalBrushKey ?? (_buttonBackgroundNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBackgroundNormalBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button background brush when the button is pressed.
		/// </summary>
		/// <value>The resource key used to access a button background brush when the button is pressed.</value>
		public static ResourceKey ButtonBackgroundPressedBrushKey {
			get { return _buttonBackgroundPressedBrushKey ?? (_buttonBackgroundPressedBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBackgroundPressedBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button border brush when disabled.
		/// </summary>
		/// <value>The resource key used to access a button border brush when disabled.</value>
		public static ResourceKey ButtonBorderDisabledBrushKey {
			get { return _buttonBorderDisabledBrushKey ?? (_buttonBorderDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBorderDisabledBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button border brush when the mouse is over the button.
		/// </summary>
		/// <value>The resource key used to access a button border brush when the mouse is over the button.</value>
		public static ResourceKey ButtonBorderHoverBrushKey {
			get { return _buttonBorderHoverBrushKey ?? (_buttonBorderHoverBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBorderHoverBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button border brush when in a normal state.
		/// </summary>
		/// <value>The resource key used to access a button border brush when in a normal state.</value>
		public static ResourceKey ButtonBorderNormalBrushKey {
			get { return _buttonBorderNormalBrushKey ?? (_buttonBorderNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBorderNormalBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button border brush when the button is pressed.
		/// </summary>
		/// <value>The resource key used to access a button border brush when the button is pressed.</value>
		public static ResourceKey ButtonBorderPressedBrushKey {
			get { return _buttonBorderPressedBrushKey ?? (_buttonBorderPressedBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonBorderPressedBrush")); }
		}

		/// <summary>
		/// Gets a resource key used to access a button inner border brush when the mouse is over the button.
		/// </summary>
		/// <value>The resource key used to access a button inner border brush when the mouse is over the button.</value>
		public static ResourceKey ButtonInnerBorderHoverBrushKey {
			get { return _buttonInnerBorderHoverBrushKey ?? (_buttonInnerBorderHoverBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonInnerBorderHoverBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button inner border brush when the button is pressed.
		/// </summary>
		/// <value>The resource key used to access a button inner border brush when the button is pressed.</value>
		public static ResourceKey ButtonInnerBorderPressedBrushKey {
			get { return _buttonInnerBorderPressedBrushKey ?? (_buttonInnerBorderPressedBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonInnerBorderPressedBrush")); }
		}

		/// <summary>
		/// Gets a resource key used to access a button foreground brush when disabled.
		/// </summary>
		/// <value>The resource key used to access a button foreground brush when disabled.</value>
		public static ResourceKey ButtonForegroundDisabledBrushKey {
			get { return _buttonForegroundDisabledBrushKey ?? (_buttonForegroundDisabledBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonForegroundDisabledBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button foreground brush when the mouse is over the button.
		/// </summary>
		/// <value>The resource key used to access a button foreground brush when the mouse is over the button.</value>
		public static ResourceKey ButtonForegroundHoverBrushKey {
			get { return _buttonForegroundHoverBrushKey ?? (_buttonForegroundHoverBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonForegroundHoverBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button foreground brush when in a normal state.
		/// </summary>
		/// <value>The resource key used to access a button foreground brush when in a normal state.</value>
		public static ResourceKey ButtonForegroundNormalBrushKey {
			get { return _buttonForegroundNormalBrushKey ?? (_buttonForegroundNormalBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonForegroundNormalBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a button foreground brush when the button is pressed.
		/// </summary>
		/// <value>The resource key used to access a button foreground brush when the button is pressed.</value>
		public static ResourceKey ButtonForegroundPressedBrushKey {
			get { return _buttonForegroundPressedBrushKey ?? (_buttonForegroundPressedBrushKey = new ComponentResourceKey(typeof(PartEditBox), "ButtonForegroundPressedBrush")); }
		}

		/// <summary>
		/// Gets a resource key used to access a calendar background brush when disabled.
		/// </summary>
		/// <value>The resource key used to access a calendar background brush when disabled.</value>
		public static ResourceKey CalendarBackgroundDisabledBrushKey {
			get { return _calendarBackgroundDisabledBrushKey ?? (_calendarBackgroundDisabledBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundDisabledBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar background brush when the mouse is over the month calendar.
		/// </summary>
		/// <value>The resource key used to access a calendar background brush when the mouse is over the month calendar.</value>
		public static ResourceKey CalendarBackgroundHoverBrushKey {
			get { return _calendarBackgroundHoverBrushKey ?? (_calendarBackgroundHoverBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundHoverBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar background brush when in a normal state.
		/// </summary>
		/// <value>The resource key used to access a calendar background brush when in a normal state.</value>
		public static ResourceKey CalendarBackgroundNormalBrushKey {
			get { return _calendarBackgroundNormalBrushKey ?? (_calendarBackgroundNormalBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundNormalBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar background brush when pressed.
		/// </summary>
		/// <value>The resource key used to access a calendar background brush when pressed.</value>
		public static ResourceKey CalendarBackgroundPressedBrushKey {
			get { return _calendarBackgroundPressedBrushKey ?? (_calendarBackgroundPressedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundPressedBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar background brush when selected.
		/// </summary>
		/// <value>The resource key used to access a calendar background brush when selected.</value>
		public static ResourceKey CalendarBackgroundSelectedBrushKey {
			get { return _calendarBackgroundSelectedBrushKey ?? (_calendarBackgroundSelectedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBackgroundSelectedBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar border brush when disabled.
		/// </summary>
		/// <value>The resource key used to access a calendar border brush when disabled.</value>
		public static ResourceKey CalendarBorderDisabledBrushKey {
			get { return _calendarBorderDisabledBrushKey ?? (_calendarBorderDisabledBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderDisabledBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar border brush when the mouse is over.
		/// </summary>
		/// <value>The resource key used to access a calendar border brush when the mouse is over.</value>
		public static ResourceKey CalendarBorderHoverBrushKey {
			get { return _calendarBorderHoverBrushKey ?? (_calendarBorderHoverBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderHoverBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar border brush when in a normal state.
		/// </summary>
		/// <value>The resource key used to access a calendar border brush when in a normal state.</value>
		public static ResourceKey CalendarBorderNormalBrushKey {
			get { return _calendarBorderNormalBrushKey ?? (_calendarBorderNormalBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderNormalBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar border brush when pressed.
		/// </summary>
		/// <value>The resource key used to access a calendar border brush when pressed.</value>
		public static ResourceKey CalendarBorderPressedBrushKey {
			get { return _calendarBorderPressedBrushKey ?? (_calendarBorderPressedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderPressedBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar border brush when selected.
		/// </summary>
		/// <value>The resource key used to access a calendar border brush when selected.</value>
		public static ResourceKey CalendarBorderSelectedBrushKey {
			get { return _calendarBorderSelectedBrushKey ?? (_calendarBorderSelectedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarBorderSelectedBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a foreground brush when disabled.
		/// </summary>
		/// <value>The resource key used to access a foreground brush when disabled.</value>
		public static ResourceKey CalendarForegroundDisabledBrushKey {
			get { return _calendarForegroundDisabledBrushKey ?? (_calendarForegroundDisabledBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundDisabledBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a foreground brush when the mouse is over.
		/// </summary>
		/// <value>The resource key used to access a foreground brush when the mouse is over.</value>
		public static ResourceKey CalendarForegroundHoverBrushKey {
			get { return _calendarForegroundHoverBrushKey ?? (_calendarForegroundHoverBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundHoverBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a foreground brush when in a normal state.
		/// </summary>
		/// <value>The resource key used to access a foreground brush when in a normal state.</value>
		public static ResourceKey CalendarForegroundNormalBrushKey {
			get { return _calendarForegroundNormalBrushKey ?? (_calendarForegroundNormalBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundNormalBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a foreground brush when pressed.
		/// </summary>
		/// <value>The resource key used to access a foreground brush when pressed.</value>
		public static ResourceKey CalendarForegroundPressedBrushKey {
			get { return _calendarForegroundPressedBrushKey ?? (_calendarForegroundPressedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundPressedBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a foreground brush when selected.
		/// </summary>
		/// <value>The resource key used to access a foreground brush when selected.</value>
		public static ResourceKey CalendarForegroundSelectedBrushKey {
			get { return _calendarForegroundSelectedBrushKey ?? (_calendarForegroundSelectedBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundSelectedBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a foreground brush when the mouse is over a selected day.
		/// </summary>
		/// <value>The resource key used to access a foreground brush when the mouse is over a selected day.</value>
		public static ResourceKey CalendarForegroundSelectedHoverBrushKey {
			get { return _calendarForegroundSelectedHoverBrushKey ?? (_calendarForegroundSelectedHoverBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarForegroundSelectedHoverBrush")); }
		}

		/// <summary>
		/// Gets a resource key used to access a calendar title bar background brush.
		/// </summary>
		/// <value>The resource key used to access a calendar title bar background brush.</value>
		public static ResourceKey CalendarTitleBarBackgroundBrushKey {
			get { return _calendarTitleBarBackgroundBrushKey ?? (_calendarTitleBarBackgroundBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTitleBarBackgroundBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar title bar border brush.
		/// </summary>
		/// <value>The resource key used to access a calendar title bar border brush.</value>
		public static ResourceKey CalendarTitleBarBorderBrushKey {
			get { return _calendarTitleBarBorderBrushKey ?? (_calendarTitleBarBorderBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTitleBarBorderBrush")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a calendar title bar foreground brush.
		/// </summary>
		/// <value>The resource key used to access a calendar title bar foreground brush.</value>
		public static ResourceKey CalendarTitleBarForegroundBrushKey {
			get { return _calendarTitleBarForegroundBrushKey ?? (_calendarTitleBarForegroundBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTitleBarForegroundBrush")); }
		}

		/// <summary>
		/// Gets a resource key used to access a calendar today border brush.
		/// </summary>
		/// <value>The resource key used to access a calendar today border brush.</value>
		public static ResourceKey CalendarTodayBorderBrushKey {
			get { return _calendarTodayBorderBrushKey ?? (_calendarTodayBorderBrushKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTodayBorderBrush")); }
		}

		/// <summary>
		/// Gets a resource key used to access a <see cref="T:System.Windows.Style" /> for a <see cref="T:System.Windows.Controls.CheckBox" />.
		/// </summary>
		/// <value>The resource key used to access a <see cref="T:System.Windows.Style" /> for a <see cref="T:System.Windows.Controls.CheckBox" />.</value>
		public static ResourceKey CheckBoxStyleKey {
			get { return _checkBoxStyleKey ?? (_checkBoxStyleKey = new ComponentResourceKey(typeof(PartEditBox), "CheckBoxStyle")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a <see cref="T:System.Windows.Style" /> for a popup <see cref="T:System.Windows.Controls.Primitives.ButtonBase">button</see>.
		/// </summary>
		/// <value>The resource key used to access a <see cref="T:System.Windows.Style" /> for a popup <see cref="T:System.Windows.Controls.Primitives.ButtonBase">button</see>.</value>
		public static ResourceKey PopupButtonStyleKey {
			get { return _popupButtonStyleKey ?? (_popupButtonStyleKey = new ComponentResourceKey(typeof(PartEditBox), "PopupButtonStyle")); }
		}
		
		/// <summary>
		/// Gets a resource key used to access a <see cref="T:System.Windows.Style" /> for a repeat <see cref="T:System.Windows.Controls.Primitives.ButtonBase">button</see>.
		/// </summary>
		/// <value>The resource key used to access a <see cref="T:System.Windows.Style" /> for a repeat <see cref="T:System.Windows.Controls.Primitives.ButtonBase">button</see>.</value>
		public static ResourceKey RepeatButtonStyleKey {
			get { return _repeatButtonStyleKey ?? (_repeatButtonStyleKey = new ComponentResourceKey(typeof(PartEditBox), "RepeatButtonStyle")); }
		}

		/// <summary>
		/// Gets a resource key used to access a calendar corner radius value.
		/// </summary>
		/// <value>The resource key used to access a calendar corner radius value.</value>
		public static ResourceKey CalendarCornerRadiusKey {
			get { return _calendarCornerRadiusKey ?? (_calendarCornerRadiusKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarCornerRadius")); }
		}

		/// <summary>
		/// Gets a resource key used to access a calendar title bar <see cref="Thickness"/>.
		/// </summary>
		/// <value>The resource key used to access a calendar title bar <see cref="Thickness"/>.</value>
		public static ResourceKey CalendarTitleBarPaddingKey {
			get { return _calendarTitleBarPaddingKey ?? (_calendarTitleBarPaddingKey = new ComponentResourceKey(typeof(MonthCalendar), "CalendarTitleBarPadding")); }
		}

		/// <summary>
		/// Gets a resource key used to access a spinner parent grid "IsLuna" value.
		/// </summary>
		/// <value>The resource key used to access a spinner parent grid "IsLuna" value.</value>
		public static ResourceKey LunaThemeColorKey {
			get { return _lunaThemeColorKey ?? (_lunaThemeColorKey = new ComponentResourceKey(typeof(Spinner), "LunaThemeColorKey")); }
		}

		/// <summary>
		/// Gets a resource key used to access a button background brush used for generating new GUID's.
		/// </summary>
		/// <value>The resource key used to access a background brush used for generating new GUID's.</value>
		public static ResourceKey NewGuidBrushKey {
			get { return _newGuidBrushKey ?? (_newGuidBrushKey = new ComponentResourceKey(typeof(GuidEditBox), "NewGuidBrushKey")); }
		}
	}
}
