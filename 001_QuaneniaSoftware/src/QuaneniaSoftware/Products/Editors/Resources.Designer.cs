using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Resources;

namespace QuaneniaSoftware.Products.Editors {

	/// <summary>A strongly-typed resource class, for looking up localized strings, etc.</summary>
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0"), DebuggerNonUserCode]
	public class Resources {
		// Fields
		private static ResourceManager resourceManager;
		private static CultureInfo culture;

		// Methods
		[SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}

		// Properties
		/// <summary>Returns the cached ResourceManager instance used by this class.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static ResourceManager ResourceManager {
			get {
				if (ReferenceEquals(resourceManager, null)) {
					ResourceManager manager = new ResourceManager("QuaneniaSoftware.Products.Editors.Resources", typeof(Resources).Assembly);
					resourceManager = manager;
				}
				return resourceManager;
			}
		}

		/// <summary>Overrides the current thread's CurrentUICulture property for all resource lookups using this strongly typed resource class.</summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public static CultureInfo Culture {
			get {
				return culture;
			}
			set {
				culture = value;
			}
		}

		/// <summary>Looks up a localized string similar to &quot;No brush&quot;.</summary>
		public static string UIBrushEditorNoBrushToolTip {
			get {
				return ResourceManager.GetString("Ui.BrushEditor.NoBrushToolTip", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Solid color brush&quot;.</summary>
		public static string UIBrushEditorSolidColorBrushToolTip {
			get {
				return ResourceManager.GetString("Ui.BrushEditor.SolidColorBrushToolTip", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;_Clear&quot;.</summary>
		public static string UICalendarClearButtonText {
			get {
				return ResourceManager.GetString("Ui.Calendar.ClearButtonText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;&apos;_Today:&apos; {0}&quot;.</summary>
		public static string UICalendarTodayButtonFormat {
			get {
				return ResourceManager.GetString("Ui.Calendar.TodayButtonFormat", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Backspace&quot;.</summary>
		public static string UICommandBackspaceText {
			get {
				return ResourceManager.GetString("Ui.Command.BackspaceText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Close the currently opened popup.&quot;.</summary>
		public static string UICommandClosePopup {
			get {
				return ResourceManager.GetString("Ui.Command.ClosePopup.Text", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Move left&quot;.</summary>
		public static string UICommandMoveLeftText {
			get {
				return ResourceManager.GetString("Ui.Command.MoveLeftText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Move right&quot;.</summary>
		public static string UICommandMoveRightText {
			get {
				return ResourceManager.GetString("Ui.Command.MoveRightText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Move to line end&quot;.</summary>
		public static string UICommandMoveToLineEndText {
			get {
				return ResourceManager.GetString("Ui.Command.MoveToLineEndText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Move to line start&quot;.</summary>
		public static string UICommandMoveToLineStartText {
			get {
				return ResourceManager.GetString("Ui.Command.MoveToLineStartText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Paste from the clipboard&quot;.</summary>
		public static string UICommandPasteFromClipboardText {
			get {
				return ResourceManager.GetString("Ui.Command.PasteFromClipboardText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Select all&quot;.</summary>
		public static string UICommandSelectAllText {
			get {
				return ResourceManager.GetString("Ui.Command.SelectAllText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Select left&quot;.</summary>
		public static string UICommandSelectLeftText {
			get {
				return ResourceManager.GetString("Ui.Command.SelectLeftText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Select right&quot;.</summary>
		public static string UICommandSelectRightText {
			get {
				return ResourceManager.GetString("Ui.Command.SelectRightText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Select to line end&quot;.</summary>
		public static string UICommandSelectToLineEndText {
			get {
				return ResourceManager.GetString("Ui.Command.SelectToLineEndText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Select to line start&quot;.</summary>
		public static string UICommandSelectToLineStartText {
			get {
				return ResourceManager.GetString("Ui.Command.SelectToLineStartText", Culture);
			}
		}

		/// <summary>Looks up a localized string similar to &quot;Set value to a new GUID&quot;.</summary>
		public static string UICommandSetValueToNewGuid {
			get {
				return ResourceManager.GetString("Ui.Command.SetValueToNewGuid.Text", Culture);
			}
		}
	}
}
