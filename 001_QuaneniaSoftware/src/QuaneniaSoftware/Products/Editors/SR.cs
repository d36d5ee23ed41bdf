namespace QuaneniaSoftware.Products.Editors {

	/// <summary>
	/// Reads the editors' user interface strings from <see cref="Resources"/> by their key (see <see cref="SRName"/>).
	/// </summary>
	internal static class SR {

		/// <summary>Returns the string with the specified key, or the key itself when there is none.</summary>
		public static string GetString(string name) {
			return Resources.ResourceManager.GetString(name, Resources.Culture) ?? name;
		}
	}

	/// <summary>
	/// The keys of the editors' user interface strings, as <see cref="Resources"/> reads them.
	/// </summary>
	internal static class SRName {
		public const string UICalendarTodayButtonFormat = "Ui.Calendar.TodayButtonFormat";
		public const string UICommandBackspaceText = "Ui.Command.BackspaceText";
		public const string UICommandClosePopup = "Ui.Command.ClosePopup.Text";
		public const string UICommandMoveLeftText = "Ui.Command.MoveLeftText";
		public const string UICommandMoveRightText = "Ui.Command.MoveRightText";
		public const string UICommandMoveToLineEndText = "Ui.Command.MoveToLineEndText";
		public const string UICommandMoveToLineStartText = "Ui.Command.MoveToLineStartText";
		public const string UICommandPasteFromClipboardText = "Ui.Command.PasteFromClipboardText";
		public const string UICommandSelectAllText = "Ui.Command.SelectAllText";
		public const string UICommandSelectLeftText = "Ui.Command.SelectLeftText";
		public const string UICommandSelectRightText = "Ui.Command.SelectRightText";
		public const string UICommandSelectToLineEndText = "Ui.Command.SelectToLineEndText";
		public const string UICommandSelectToLineStartText = "Ui.Command.SelectToLineStartText";
	}
}
