using System;

/// <summary>
/// An error of the report script: the line and column of the node that raised it, an error kind,
/// and the message. The seven-argument form adds the operands of the failing operation to the
/// message ("a op b").
/// </summary>
internal class OZScriptException : Exception
{
    private readonly int line;
    private readonly int column;
    private readonly int kind;
    private readonly string text;

    public OZScriptException(int line, int column, int kind, string message) : base(message)
    {
        this.line = line;
        this.column = column;
        this.kind = kind;
        this.text = message;
    }

    public OZScriptException(int line, int column, int kind, string message, object a, object op, object b)
        : this(line, column, kind, message + a + op + b)
    {
    }

    /// <summary>
    /// The error kind.
    /// </summary>
    public int xd8cQ
    {
        get { return kind; }
    }

    /// <summary>
    /// The message with the script position.
    /// </summary>
    public string getMessage()
    {
        return text + " (line " + line + ", column " + column + ")";
    }

    /// <summary>
    /// The message as it was given.
    /// </summary>
    public string GetErrorMessageSuper()
    {
        return text ?? "";
    }
}
