/*
 * Exception whose message is set through SetErrorMessage and whose m_msgFlag is set by every
 * constructor: true unless a flag argument supplies the value. Wrapping constructors prefix the
 * message with a newline.
 */
using System;

namespace oz.viewer.error
{
class OZCException : ViewerException
{
    public bool m_msgFlag;
    public OZCException(Exception ex) : base(ex)
    {
        m_msgFlag = true;
    }
    public OZCException(Exception ex, String msg) : base(ex)
    {
        SetErrorMessage("\n" + msg);
        m_msgFlag = true;
    }
    public OZCException(Exception ex, String msg, bool flag) : base(ex)
    {
        SetErrorMessage("\n" + msg);
        m_msgFlag = flag;
    }
    public OZCException(Exception ex, bool flag) : base(ex)
    {
        m_msgFlag = flag;
    }
    public OZCException(String msg)
    {
        SetErrorMessage(msg);
        m_msgFlag = true;
    }
    public OZCException(String msg, bool flag)
    {
        SetErrorMessage(msg);
        m_msgFlag = flag;
    }
    /// <summary>
    /// Example: ("Open failed", 7, "bad header") yields "ERROR: Open failed\nbad header(7)". The
    /// int is appended as decimal text by string concatenation.
    /// </summary>
    public OZCException(String msg, int code, String detailMsg)
    {
        String s = "";
        s = "ERROR: ";
        s += msg;
        s += "\n";
        s += detailMsg;
        s += "(";
        s += code;
        s += ")";
        SetErrorMessage(s);
        m_msgFlag = true;
    }
    public OZCException(String msg, int code, String detailMsg, bool flag)
    {
        String s = "";
        s = "ERROR: ";
        s += msg;
        s += "\n";
        s += detailMsg;
        s += "(";
        s += code;
        s += ")";
        SetErrorMessage(s);
        m_msgFlag = flag;
    }
    /// <summary>
    /// True only when the exception was built around a non-null inner exception.
    /// </summary>
    public bool hasInnerException()
    {
        return !(InnerException == null);
    }
    /// <summary>
    /// Returns the Message property as the base type defines it.
    /// </summary>
    public override String GetErrorMessageSuper()
    {
        return base.Message;
    }
}
}
