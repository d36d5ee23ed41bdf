/*
 * Declares the single COM-identified entry point, call_sso, which takes a request type and
 * optional string arguments.
 */
using System;
using System.Runtime.InteropServices;

namespace ssolib
{
    [Guid("78DED8CD-38D4-40A1-B96A-B07ACA53ADC1")]
    public interface ISsoLib
    {
        string call_sso(string type, string user_id = null, string pw = null, string param = null, string port = null, string key = null);
    }
}
