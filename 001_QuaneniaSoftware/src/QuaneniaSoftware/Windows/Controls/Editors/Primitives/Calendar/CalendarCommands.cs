using System.Windows;
using System.Windows.Input;
using QuaneniaSoftware.Windows.Controls.Editors.Primitives;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives.Calendar {
	/// <summary>
	/// Contains all routed commands and their associated key bindings for a month calendar.
	/// </summary>
	public static class CalendarCommands {
		// Fields
		private static RoutedCommand clearSelection;
		private static RoutedCommand goToNextCell;
		private static RoutedCommand goToNextRow;
		private static RoutedCommand goToNextView;
		private static RoutedCommand goToPreviousCell;
		private static RoutedCommand goToPreviousRow;
		private static RoutedCommand goToPreviousView;
		private static RoutedCommand goToToday;
		private static RoutedCommand selectNextCell;
		private static RoutedCommand selectNextRow;
		private static RoutedCommand selectNextView;
		private static RoutedCommand selectPreviousCell;
		private static RoutedCommand selectPreviousRow;
		private static RoutedCommand selectPreviousView;
		private static RoutedCommand selectToday;
		private static RoutedCommand selectItem;
		private static RoutedCommand zoomIn;
		private static RoutedCommand zoomOut;

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the ClearSelection command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the ClearSelection command is invoked.</value>
		public static RoutedCommand ClearSelection { get { if (clearSelection == null) clearSelection = new RoutedCommand("ClearSelection", typeof(MonthCalendar)); return clearSelection; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the GoToNextCell command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the GoToNextCell command is invoked.</value>
		public static RoutedCommand GoToNextCell { get { if (goToNextCell == null) goToNextCell = new RoutedCommand("GoToNextCell", typeof(MonthCalendar)); return goToNextCell; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the GoToNextRow command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the GoToNextRow command is invoked.</value>
		public static RoutedCommand GoToNextRow { get { if (goToNextRow == null) goToNextRow = new RoutedCommand("GoToNextRow", typeof(MonthCalendar)); return goToNextRow; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the GoToNextView command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the GoToNextView command is invoked.</value>
		public static RoutedCommand GoToNextView { get { if (goToNextView == null) goToNextView = new RoutedCommand("GoToNextView", typeof(MonthCalendar)); return goToNextView; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the GoToPreviousCell command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the GoToPreviousCell command is invoked.</value>
		public static RoutedCommand GoToPreviousCell { get { if (goToPreviousCell == null) goToPreviousCell = new RoutedCommand("GoToPreviousCell", typeof(MonthCalendar)); return goToPreviousCell; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the GoToPreviousRow command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the GoToPreviousRow command is invoked.</value>
		public static RoutedCommand GoToPreviousRow { get { if (goToPreviousRow == null) goToPreviousRow = new RoutedCommand("GoToPreviousRow", typeof(MonthCalendar)); return goToPreviousRow; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the GoToPreviousView command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the GoToPreviousView command is invoked.</value>
		public static RoutedCommand GoToPreviousView { get { if (goToPreviousView == null) goToPreviousView = new RoutedCommand("GoToPreviousView", typeof(MonthCalendar)); return goToPreviousView; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the GoToToday command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the GoToToday command is invoked.</value>
		public static RoutedCommand GoToToday { get { if (goToToday == null) goToToday = new RoutedCommand("GoToToday", typeof(MonthCalendar)); return goToToday; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the SelectNextCell command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the SelectNextCell command is invoked.</value>
		public static RoutedCommand SelectNextCell { get { if (selectNextCell == null) selectNextCell = new RoutedCommand("SelectNextCell", typeof(MonthCalendar)); return selectNextCell; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the SelectNextRow command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the SelectNextRow command is invoked.</value>
		public static RoutedCommand SelectNextRow { get { if (selectNextRow == null) selectNextRow = new RoutedCommand("SelectNextRow", typeof(MonthCalendar)); return selectNextRow; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the SelectNextView command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the SelectNextView command is invoked.</value>
		public static RoutedCommand SelectNextView { get { if (selectNextView == null) selectNextView = new RoutedCommand("SelectNextView", typeof(MonthCalendar)); return selectNextView; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the SelectPreviousCell command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the SelectPreviousCell command is invoked.</value>
		public static RoutedCommand SelectPreviousCell { get { if (selectPreviousCell == null) selectPreviousCell = new RoutedCommand("SelectPreviousCell", typeof(MonthCalendar)); return selectPreviousCell; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the SelectPreviousRow command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the SelectPreviousRow command is invoked.</value>
		public static RoutedCommand SelectPreviousRow { get { if (selectPreviousRow == null) selectPreviousRow = new RoutedCommand("SelectPreviousRow", typeof(MonthCalendar)); return selectPreviousRow; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the SelectPreviousView command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the SelectPreviousView command is invoked.</value>
		public static RoutedCommand SelectPreviousView { get { if (selectPreviousView == null) selectPreviousView = new RoutedCommand("SelectPreviousView", typeof(MonthCalendar)); return selectPreviousView; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the SelectToday command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the SelectToday command is invoked.</value>
		public static RoutedCommand SelectToday { get { if (selectToday == null) selectToday = new RoutedCommand("SelectToday", typeof(MonthCalendar)); return selectToday; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the SelectItem command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the SelectItem command is invoked.</value>
		public static RoutedCommand SelectItem { get { if (selectItem == null) selectItem = new RoutedCommand("SelectItem", typeof(MonthCalendar)); return selectItem; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the ZoomIn command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the ZoomIn command is invoked.</value>
		public static RoutedCommand ZoomIn { get { if (zoomIn == null) zoomIn = new RoutedCommand("ZoomIn", typeof(MonthCalendar)); return zoomIn; } }

		/// <summary>
		/// Gets the <see cref="RoutedCommand"/> that occurs when the ZoomOut command is invoked.
		/// </summary>
		/// <value>The <see cref="RoutedCommand"/> that occurs when the ZoomOut command is invoked.</value>
		public static RoutedCommand ZoomOut { get { if (zoomOut == null) zoomOut = new RoutedCommand("ZoomOut", typeof(MonthCalendar)); return zoomOut; } }

	}
}
