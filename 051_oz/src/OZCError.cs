/*
 * Builds error text by appending a code's name and number to a message; the integer constants
 * double as indexes into ERROR_NAMES.
 */
using System;

class OZCError
{
    public const int UNKNOWN_ERROR = 0;
    public const int PASSWORD_INCORRECT = 1;
    public const int CORRUPT_FILE = 2;
    public const int FORM_EDITED = 3;
    public const int DATA_EDITED = 4;
    public const int MODI_EDITED = 5;
    public const int IO_ERROR = 6;
    public const int NOT_OZZ_FILE = 7;
    public OZCError()
    {
    }
    /// <summary>
    /// Example: ("Bad file", 7) gives "Bad file - ERROR CODE : NOT OZZ FILE(" + zyuZ.valueOf(7) +
    /// ")". The index must lie in 0 to 7 or the array lookup throws IndexOutOfRangeException.
    /// </summary>
    public static String GetErrorMessage(String str, int index)
    {
        str += " - ERROR CODE : ";
        str += ERROR_NAMES[index];
        str += "(";
        str += zyuZ.valueOf(index);
        str += ")";
        return str;
    }
    public static readonly String[] ERROR_NAMES = {
        "UNKNOWN ERROR", "PASSWORD INCORECT", "CORUPT FILE", "FORM IS EDITED", "DATA IS EDITED", 
        "MODI IS EDITED", "IO ERROR", "NOT OZZ FILE"
    };
}
