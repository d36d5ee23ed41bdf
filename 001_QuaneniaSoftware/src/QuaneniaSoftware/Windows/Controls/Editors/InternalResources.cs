using QuaneniaSoftware.Products.Editors;

namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Reads the editors' strings that are no part of their public resources, from the same resource table.
	/// </summary>
	internal static class InternalResources {

		/// <summary>Returns the string with the specified key, or the key itself when there is none.</summary>
		public static string GetString(string key) {
			return Resources.ResourceManager.GetString(key, Resources.Culture) ?? key;
		}
	}
}
