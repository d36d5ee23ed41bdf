namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents an element that takes the focus from a neighbour, placing its caret on the side the focus comes from.
	/// </summary>
	public interface IFocusableElement {

		/// <summary>Takes the focus coming from the left; returns whether it was taken.</summary>
		bool FocusFromLeft();

		/// <summary>Takes the focus coming from the right; returns whether it was taken.</summary>
		bool FocusFromRight();
	}
}
