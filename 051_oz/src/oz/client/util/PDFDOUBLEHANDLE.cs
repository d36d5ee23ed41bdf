/*
 * Groups a native handle, a byte buffer, a password string and an error flag in public fields; the
 * constructor leaves them at their defaults.
 */
using System;

namespace oz.client.util
{
    internal class PDFDOUBLEHANDLE
    {
        public IntPtr handle;
        public byte[] buffer;
        public string password;
        public bool error;
        public PDFDOUBLEHANDLE()
        {

        }
    }
}
