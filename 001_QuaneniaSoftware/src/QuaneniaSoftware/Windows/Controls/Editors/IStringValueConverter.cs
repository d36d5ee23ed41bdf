namespace QuaneniaSoftware.Windows.Controls.Editors {

	/// <summary>
	/// Converts the value of an editor to and from text, in place of the editor's own format, when it can.
	/// </summary>
	/// <typeparam name="T">The type of the value.</typeparam>
	public interface IStringValueConverter<T> {

		/// <summary>Returns whether the text can be converted to a value.</summary>
		bool CanConvertFromString(string text);

		/// <summary>Returns whether the value can be converted to text.</summary>
		bool CanConvertToString(T value);

		/// <summary>Returns the value of the text.</summary>
		T ConvertFromString(string text);

		/// <summary>Returns the text of the value.</summary>
		string ConvertToString(T value);
	}
}
