using System.Windows;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents data in several formats, read from or written to the clipboard (see <see cref="ClipboardAccessor"/>).
	/// </summary>
	internal interface IDataStore {

		/// <summary>Returns whether there is data in the specified format.</summary>
		bool ContainsData(string format);

		/// <summary>Returns the data in the specified format, or <c>null</c>.</summary>
		object GetData(string format);

		/// <summary>Returns the <see cref="IDataObject"/> that holds the data, or <c>null</c> when the data is held elsewhere.</summary>
		IDataObject GetDataObject();

		/// <summary>Stores data in the specified format.</summary>
		void SetData(string format, object data, bool autoConvert);
	}
}
