using System.Windows;
using System.Windows.Media;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

	/// <summary>
	/// Represents the formatted text of a <see cref="TextBoxBase"/>: it draws the text and answers the caret positions in it.
	/// </summary>
	public interface ITextView {

		/// <summary>Gets the largest caret index.</summary>
		int CaretMaximum { get; }

		/// <summary>Gets the smallest caret index.</summary>
		int CaretMinimum { get; }

		/// <summary>Gets the height of the text.</summary>
		double Height { get; }

		/// <summary>Gets the width of the text, trailing white space included.</summary>
		double WidthIncludingTrailingWhitespace { get; }

		/// <summary>Returns the caret index limited to the valid range.</summary>
		int CoerceCaretIndex(int caretIndex);

		/// <summary>Draws the text at the specified position.</summary>
		void Draw(DrawingContext drawingContext, Point position);

		/// <summary>Returns the caret index a backspace at the specified index moves to.</summary>
		int GetBackspaceCaretIndex(int characterIndex);

		/// <summary>Returns the caret index nearest to the horizontal offset from the position.</summary>
		int GetCaretIndexFromOffset(Point position, double offset);

		/// <summary>Returns the caret index after the specified one.</summary>
		int GetNextCaretIndex(int characterIndex, bool wordBoundary);

		/// <summary>Returns the horizontal offset of the caret index from the position.</summary>
		double GetOffsetFromCharacterIndex(Point position, int characterIndex);

		/// <summary>Returns the caret index before the specified one.</summary>
		int GetPreviousCaretIndex(int characterIndex, bool wordBoundary);

		/// <summary>Returns whether there is a character at the specified index.</summary>
		bool HasCharacter(int characterIndex);

		/// <summary>Returns whether the caret may be placed at the specified index to edit.</summary>
		bool IsEditable(int characterIndex);
	}
}
