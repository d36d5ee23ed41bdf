using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives
{
	/// <summary>
	/// Represents an <see cref="ITextView"/> implementation for a single line of text.
	/// </summary>
	/// <remarks><para>This class is used for inline editors that don't have control over the line formatting.</para></remarks>
	internal abstract class TextLineViewBase : ITextView {

		/// <summary>
		/// The maximum character index available for caret navigation on the line.
		/// </summary>
		public int CaretMaximum { get { return GetStartOffset() + GetMaskLength(); } }

		/// <summary>
		/// The minimum character index available for caret navigation on the line.
		/// </summary>
		public int CaretMinimum { get { return GetStartOffset(); } }

		/// <summary>
		/// Gets the number of caret positions after the first one: the length of the line.
		/// </summary>
		public abstract int GetMaskLength();

		/// <summary>
		/// Gets the first caret index of the line.
		/// </summary>
		public abstract int GetStartOffset();

		/// <summary>
		/// Gets the <see cref="TextLine"/>.
		/// </summary>
		protected abstract TextLine TextLine { get; }

		#region UnboundedExtent

		/// <summary>
		/// The extent used where no bound applies.
		/// </summary>
		protected const double UnboundedExtent = 3578000.0;

		#endregion

		#region CoerceCaretIndex

		/// <summary>
		/// Coerces the caret index to make it valid for the current line.
		/// </summary>
		/// <param name="caretIndex">The raw, potentially invalid caret index.</param>
		public virtual int CoerceCaretIndex(int caretIndex) {
			if (caretIndex < CaretMinimum) return CaretMinimum;
			else if (caretIndex > CaretMaximum) return CaretMaximum;
			return caretIndex;
		}

		#endregion

		#region Draw

		/// <summary>
		/// Renders the text at the position using the specified <see cref="DrawingContext"/>.
		/// </summary>
		/// <param name="drawingContext">The <see cref="DrawingContext"/> to render into.</param>
		/// <param name="position">The upper left position to begin rendering the text.</param>
		public void Draw(DrawingContext drawingContext, Point position) {
			TextLine textLine = TextLine;
			if (textLine != null) textLine.Draw(drawingContext, position, InvertAxes.None);
		}

		#endregion

		#region GetBackspaceCaretIndex

		/// <summary>
		/// Returns the caret index that would occur after a backspace at the specified index.
		/// </summary>
		/// <param name="characterIndex">The index to find the backspace caret index for.</param>
		/// <returns>The character index that would occur after a backspace at the specified index.</returns>
		public virtual int GetBackspaceCaretIndex(int characterIndex) {
			TextLine textLine = TextLine;
			if (textLine != null) {
				CharacterHit characterHit = new CharacterHit(characterIndex, 0);
				CharacterHit resultingCharacterHit = textLine.GetBackspaceCaretCharacterHit(characterHit);
				return resultingCharacterHit.FirstCharacterIndex + resultingCharacterHit.TrailingLength;
			}
			return 0;
		}

		#endregion

		#region GetCaretIndexFromOffset

		/// <summary>
		/// Returns the nearest character index from the specified mouse bounds.
		/// </summary>
		/// <param name="position">The origin position.</param>
		/// <param name="offset">The specified offset from the origin.</param>
		/// <returns>The character index at the hit test.</returns>
		public int GetCaretIndexFromOffset(Point position, double offset) {
			TextLine textLine = TextLine;
			if (textLine != null) {
				double xPosition = offset - position.X;
				CharacterHit characterHit = textLine.GetCharacterHitFromDistance(xPosition);

				if (characterHit.TrailingLength != 0) {
					double d1 = textLine.GetDistanceFromCharacterHit(new CharacterHit(characterHit.FirstCharacterIndex, 0));
					double d2 = textLine.GetDistanceFromCharacterHit(characterHit);
					double diff1 = Math.Abs(d1 - xPosition);
					double diff2 = Math.Abs(d2 - xPosition);

					double f = 0.2d;
					double f1 = diff1 * 1.8d;
					if (!(f1 < diff2 * f)) return characterHit.FirstCharacterIndex + characterHit.TrailingLength;
					return characterHit.FirstCharacterIndex;
				}
				return characterHit.FirstCharacterIndex;
			}
			return 0;
		}

		#endregion

		#region GetCharacterIndexFromOffset

		/// <summary>
		/// Returns the nearest character index from the specified mouse bounds.
		/// </summary>
		/// <param name="position">The origin position.</param>
		/// <param name="offset">The specified offset from the origin.</param>
		public int GetCharacterIndexFromOffset(Point position, double offset) {
			TextLine formattedLine = TextLine;
			if (formattedLine != null) {
				return formattedLine.GetCharacterHitFromDistance(offset - position.X).FirstCharacterIndex;
			}
			return 0;
		}

		#endregion

		#region GetNextCaretIndex

		/// <summary>
		/// Returns the caret index that would occur next to the specified index.
		/// </summary>
		/// <param name="characterIndex">The index to find the next caret index after.</param>
		/// <param name="wordBoundary"><b>true</b> if the logic for a caret should be used; <b>false</b> if the logic for the control key should be used.</param>
		/// <returns>The character index that would be next after the specified index.</returns>
		public virtual int GetNextCaretIndex(int characterIndex, bool wordBoundary) {
			TextLine textLine = TextLine;
			if (textLine != null) {
				CharacterHit characterHit = new CharacterHit(characterIndex, 0);
				CharacterHit resultingCharacterHit = textLine.GetNextCaretCharacterHit(characterHit);
				return resultingCharacterHit.FirstCharacterIndex + resultingCharacterHit.TrailingLength;
			}
			return 0;
		}

		#endregion

		#region GetOffsetFromCharacterIndex

		/// <summary>
		/// Gets the horizontal offset for the specified character index.
		/// </summary>
		/// <param name="position">The position used as an origin.</param>
		/// <param name="characterIndex">The character index to get the offset for.</param>
		/// <returns>The horizontal pixel offset of the character index.</returns>
		public double GetOffsetFromCharacterIndex(Point position, int characterIndex) {
			if (characterIndex >= CaretMinimum 
				&& characterIndex <= CaretMaximum) {
				TextLine textLine = TextLine;
				if (textLine != null) {
					return position.X + textLine.GetDistanceFromCharacterHit(new CharacterHit(characterIndex, 0));
				}
			}
			return position.X;
		}

		#endregion

		#region GetPreviousCaretIndex

		/// <summary>
		/// Returns the caret index that would occur previous to the specified index.
		/// </summary>
		/// <param name="characterIndex">The index to find the previous caret index before.</param>
		/// <param name="wordBoundary"><b>true</b> if the logic for a caret should be used; <b>false</b> if the logic for the control key should be used.</param>
		/// <returns>The character index that would be previous to the specified index.</returns>
		public virtual int GetPreviousCaretIndex(int characterIndex, bool wordBoundary) {
			TextLine textLine = TextLine;
			if (textLine != null) {
				CharacterHit characterHit = new CharacterHit(characterIndex, 0);
				CharacterHit resultingCharacterHit = textLine.GetPreviousCaretCharacterHit(characterHit);
				return resultingCharacterHit.FirstCharacterIndex + resultingCharacterHit.TrailingLength;
			}
			return 0;
		}

		#endregion

		/// <summary>
		/// Gets the height of the view type.
		/// </summary>
		/// <value>A <see cref="System.Double"/> value indicating the height of the view type, not including its margins.</value>
		double ITextView.Height {
			get {
				TextLine textLine = TextLine;
				if (textLine != null) return textLine.Height;
				return 0;
			}
		}

		/// <summary>
		/// Returns whether the line has a character at the specified index.
		/// </summary>
		/// <param name="characterIndex">The character index.</param>
		/// <returns>
		/// <b>true</b> if the line has a character index at the specified character index; otherwise, <b>false</b>.
		/// </returns>
		public virtual bool HasCharacter(int characterIndex) {
			return true;
		}

		/// <summary>
		/// Gets whether the character at the specified index is editable.
		/// </summary>
		/// <param name="characterIndex">The character index.</param>
		/// <returns>
		/// <b>true</b> if the character at the specified character index is editable; otherwise, <b>false</b>.
		/// </returns>
		public virtual bool IsEditable(int characterIndex) {
			return true;
		}

		/// <summary>
		/// Gets the sum of all whitespace widths following the last run.
		/// </summary>
		/// <value>A <see cref="System.Double"/> value indicating the sum of all whitespace widths following the last run.</value>
		double ITextView.WidthIncludingTrailingWhitespace {
			get {
				TextLine textLine = TextLine;
				if (textLine != null) return textLine.WidthIncludingTrailingWhitespace;
				return 0;
			}
		}
	}
}
