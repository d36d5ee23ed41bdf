using QuaneniaSoftware.Windows.Themes;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;

namespace QuaneniaSoftware.Windows.Controls.Editors.Themes {
	/// <summary>
	/// Represents the resource dictionary of the Royale theme.
	/// </summary>
	public sealed class EditorsRoyaleNormalColorDictionary : EditorsCommonDictionary {
		
		// FIELDS
		private static EditorsRoyaleNormalColorDictionary _instance;

		/// <summary>
		/// Returns a singleton instance of the dictionary.
		/// </summary>
		/// <value>A singleton instance of the dictionary.</value>
		public static EditorsRoyaleNormalColorDictionary Instance {
			get {
				if (_instance == null) _instance = new EditorsRoyaleNormalColorDictionary();
				return _instance;
			}
		}

		/// <summary>
		/// Gets the location URI of the dictionary.
		/// </summary>
		/// <value>The location URI of the dictionary.</value>
		public override Uri LocationUri {
			get { return GetLocationUri(Assembly.GetExecutingAssembly(), @"Themes/Royale.NormalColor.xaml"); }
		}
		
		/// <summary>
		/// Gets the name of the theme.
		/// </summary>
		/// <value>A string identifying the theme.</value>
		public override string Theme { get { return CommonThemeName.RoyaleNormalColor.ToString(); } }
	}
}
