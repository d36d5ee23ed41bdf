using QuaneniaSoftware.Windows.Themes;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace QuaneniaSoftware.Windows.Controls.Editors.Themes {
	/// <summary>
	/// Represents the resource dictionary of the Office 2007 Blue theme.
	/// </summary>
	public sealed class EditorsOffice2007BlueDictionary : EditorsCommonDictionary {
		
		// FIELDS
		private static EditorsOffice2007BlueDictionary _instance;

		/// <summary>
		/// Returns a singleton instance of the dictionary.
		/// </summary>
		/// <value>A singleton instance of the dictionary.</value>
		public static EditorsOffice2007BlueDictionary Instance {
			get {
				if (_instance == null) _instance = new EditorsOffice2007BlueDictionary();
				return _instance;
			}
		}

		/// <summary>
		/// Gets the location URI of the dictionary.
		/// </summary>
		/// <value>The location URI of the dictionary.</value>
		public override Uri LocationUri {
			get { return GetLocationUri(Assembly.GetExecutingAssembly(), @"Themes/Office2007.Blue.xaml"); }
		}
		
		/// <summary>
		/// Gets the name of the theme.
		/// </summary>
		/// <value>A string identifying the theme.</value>
		public override string Theme { get { return CommonThemeName.Office2007Blue.ToString(); } }
	}
}
