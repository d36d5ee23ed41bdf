/*
 * Supplies a fixed set of editing commands as static properties, each one a RoutedUICommand whose
 * owner type is TextBoxBase. Each property builds its command only on the first read: the display
 * text is looked up through SR.GetString with a matching SRName key, and the name string matches
 * the property name. The command is then kept in a private static field, so every later read
 * returns that same instance. Only PasteFromClipboard comes with a key gesture.
 */
using System.Windows.Input;
using QuaneniaSoftware.Products.Editors;
using QuaneniaSoftware.Windows.Controls;

namespace QuaneniaSoftware.Windows.Controls.Editors.Primitives {

/// <summary>
/// Represents a group of command definitions related to editing in a <see cref="TextBoxBase" />.
/// </summary>
public static class EditCommands {

    /// <summary>
    /// Each field stays null until its property is first read; after that it holds the one command
    /// instance that the property returns from then on.
    /// </summary>
    private static RoutedUICommand backspace;
    private static RoutedUICommand moveLeft;
    private static RoutedUICommand moveRight;
    private static RoutedUICommand moveToLineEnd;
    private static RoutedUICommand moveToLineStart;
    private static RoutedUICommand pasteFromClipboard;
    private static RoutedUICommand selectAll;
    private static RoutedUICommand selectLeft;
    private static RoutedUICommand selectRight;
    private static RoutedUICommand selectToLineEnd;
    private static RoutedUICommand selectToLineStart;

    /// <summary>
    /// Gets the backspace <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand Backspace {
        get {
            // The first read creates the command with localized text, the name "Backspace" and
            // TextBoxBase as owner; later reads skip this and return the stored instance.
            if (backspace == null)
                backspace = new RoutedUICommand(SR.GetString(SRName.UICommandBackspaceText), "Backspace", typeof(TextBoxBase));
            return backspace;
        }
    }

    /// <summary>
    /// Gets the moveLeft <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand MoveLeft {
        get {
            if (moveLeft == null)
                moveLeft = new RoutedUICommand(SR.GetString(SRName.UICommandMoveLeftText), "MoveLeft", typeof(TextBoxBase));
            return moveLeft;
        }
    }

    /// <summary>
    /// Gets the moveRight <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand MoveRight {
        get {
            if (moveRight == null)
                moveRight = new RoutedUICommand(SR.GetString(SRName.UICommandMoveRightText), "MoveRight", typeof(TextBoxBase));
            return moveRight;
        }
    }

    /// <summary>
    /// Gets the moveToLineEnd <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand MoveToLineEnd {
        get {
            if (moveToLineEnd == null)
                moveToLineEnd = new RoutedUICommand(SR.GetString(SRName.UICommandMoveToLineEndText), "MoveToLineEnd", typeof(TextBoxBase));
            return moveToLineEnd;
        }
    }

    /// <summary>
    /// Gets the moveToLineStart <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand MoveToLineStart {
        get {
            if (moveToLineStart == null)
                moveToLineStart = new RoutedUICommand(SR.GetString(SRName.UICommandMoveToLineStartText), "MoveToLineStart", typeof(TextBoxBase));
            return moveToLineStart;
        }
    }

    /// <summary>
    /// Gets the pasteFromClipboard <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand PasteFromClipboard {
        get {
            // Braces keep creation and gesture registration together inside the null check, so
            // Ctrl+V is added only once; adding it outside the check would append another gesture
            // on every read.
            if (pasteFromClipboard == null) {
                pasteFromClipboard = new RoutedUICommand(SR.GetString(SRName.UICommandPasteFromClipboardText), "PasteFromClipboard", typeof(TextBoxBase));
                // Ctrl+V becomes this command's input gesture, so input bindings tied to the
                // command respond to it; none of the other commands in this class get a gesture.
                pasteFromClipboard.InputGestures.Add(new KeyGesture(Key.V, ModifierKeys.Control));
            }
            return pasteFromClipboard;
        }
    }

    /// <summary>
    /// Gets the selectAll <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand SelectAll {
        get {
            if (selectAll == null)
                selectAll = new RoutedUICommand(SR.GetString(SRName.UICommandSelectAllText), "SelectAll", typeof(TextBoxBase));
            // Returning the stored instance keeps the command's identity stable, which matters
            // because command bindings match the command by instance, not by name.
            return selectAll;
        }
    }

    /// <summary>
    /// Gets the selectLeft <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand SelectLeft {
        get {
            if (selectLeft == null)
                selectLeft = new RoutedUICommand(SR.GetString(SRName.UICommandSelectLeftText), "SelectLeft", typeof(TextBoxBase));
            return selectLeft;
        }
    }

    /// <summary>
    /// Gets the selectRight <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand SelectRight {
        get {
            if (selectRight == null)
                selectRight = new RoutedUICommand(SR.GetString(SRName.UICommandSelectRightText), "SelectRight", typeof(TextBoxBase));
            return selectRight;
        }
    }

    /// <summary>
    /// Gets the SelectToLineEnd <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand SelectToLineEnd {
        get {
            if (selectToLineEnd == null)
                selectToLineEnd = new RoutedUICommand(SR.GetString(SRName.UICommandSelectToLineEndText), "SelectToLineEnd", typeof(TextBoxBase));

            return selectToLineEnd;
        }
    }

    /// <summary>
    /// Gets the SelectToLineStart <see cref="RoutedUICommand" />.
    /// </summary>
    public static RoutedUICommand SelectToLineStart {
        get {
            // Like the other commands apart from PasteFromClipboard, this one has no input gesture
            // of its own, so it runs only when invoked directly or bound to a key explicitly.
            if (selectToLineStart == null)
                selectToLineStart = new RoutedUICommand(SR.GetString(SRName.UICommandSelectToLineStartText), "SelectToLineStart", typeof(TextBoxBase));
            return selectToLineStart;
        }
    }
}

}
