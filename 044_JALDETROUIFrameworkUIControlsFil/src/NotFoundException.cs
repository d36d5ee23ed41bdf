using System;

namespace JALDETRO.UIFramework
{
    /// <summary>
    /// Thrown when something asked for (such as a file to download) is not on the server.
    /// </summary>
    public class NotFoundException : Exception
    {
        public NotFoundException(string message)
            : base(message)
        {
        }
    }
}
