using System;

/// <summary>
/// An error of the report engine with a message and an error code, on the viewer's exception.
/// </summary>
internal class OZException : ViewerException
{
    public OZException(string msg) : base(msg)
    {
    }

    public OZException(int code) : base(code)
    {
    }

    public OZException(Exception e, string msg) : base(e, msg)
    {
    }

    public OZException(Exception e) : base(e)
    {
    }

    public string getErrorMessage()
    {
        return GetErrorMessageSuper();
    }

    /// <summary>The message of any exception; "" for null.</summary>
    public static string getMessage(Exception e)
    {
        return JavaStringMethods.getMessage(e);
    }
}

/// <summary>
/// An error of the framework's data streams.
/// </summary>
internal class CJOZException : ViewerException
{
    public CJOZException(string msg) : base(msg)
    {
    }

    public CJOZException(Exception e) : base(e)
    {
    }
}

/// <summary>
/// An error of the framework's base classes.
/// </summary>
internal class CJException : ViewerException
{
    public CJException(string msg) : base(msg)
    {
    }
}

/// <summary>
/// An error in parsing a parameter or data description.
/// </summary>
internal class CJParsingException : ViewerException
{
    public CJParsingException(string msg) : base(msg)
    {
    }

    public CJParsingException(Exception e) : base(e)
    {
    }
}

/// <summary>
/// An error of the client protocol.
/// </summary>
internal class OZCPException : ViewerException
{
    public OZCPException(string msg) : base(msg)
    {
    }

    public OZCPException(Exception e) : base(e)
    {
    }

    public OZCPException(Exception e, string msg) : base(e, msg)
    {
    }

    public OZCPException(int code, string msg) : base(msg, code)
    {
    }
}

/// <summary>
/// A client protocol error that wraps the exception which caused it.
/// </summary>
internal class OZCP_Error : ViewerException
{
    public OZCP_Error(Exception e, string msg) : base(e, msg)
    {
    }
}

/// <summary>
/// An error the server gave for one repository item: its message and code.
/// </summary>
internal class OZCPItemException : ViewerException
{
    public OZCPItemException(string msg, int code) : base(msg, code)
    {
    }
}

/// <summary>
/// An error reading repository records.
/// </summary>
internal class OZOLAPException : ViewerException
{
    public OZOLAPException(Exception e) : base(e)
    {
    }
}

/// <summary>
/// An error of the data manager: binding, caching or finding a data source.
/// </summary>
internal class OZDataManagerException : ViewerException
{
    public OZDataManagerException(string msg) : base(msg)
    {
    }

    public OZDataManagerException(Exception e) : base(e)
    {
    }

    public OZDataManagerException(Exception e, string msg) : base(e, msg)
    {
    }
}

/// <summary>
/// An error in a data description: a missing store, an unknown server type, or the server's error
/// for a data request, with its code.
/// </summary>
internal class OZError : ViewerException
{
    public OZError(string msg) : base(msg)
    {
    }

    public OZError(string msg, int code) : base(msg, code)
    {
    }
}

/// <summary>
/// An error of the connection to the server.
/// </summary>
internal class OZNetConException : ViewerException
{
    public OZNetConException(Exception e) : base(e)
    {
    }
}

/// <summary>
/// An error evaluating an XPath over an XML data source.
/// </summary>
internal class OZXPathException : ViewerException
{
    public OZXPathException(string msg) : base(msg)
    {
    }
}

/// <summary>
/// An error in a data set's field description.
/// </summary>
internal class OZDataSetMetaDataException : ViewerException
{
    public OZDataSetMetaDataException(string msg) : base(msg)
    {
    }
}
