using QuaneniaSoftware.Windows.Themes;
using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Themes {
	/// <summary>
	/// Represents the base class of the editors theme dictionaries.
	/// </summary>
	public abstract class EditorsBaseDictionary : ThemedResourceDictionary {

		/// <summary>
		/// The name of the group to which the dictionary belongs.
		/// </summary>
		public const string GroupName = "Editors";

		/// <summary>
		/// Gets the name of the group to which the dictionary belongs.
		/// </summary>
		/// <value>A string identifying the category into which the dictionary is grouped.</value>
		public override string Group { get { return "Editors"; } }
		
	}
}
