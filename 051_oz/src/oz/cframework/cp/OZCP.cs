using java.io;
using common.io;

namespace oz.cframework.cp
{
    /// <summary>
    /// OZCP
    /// </summary>
    internal class OZCP
    {
        /// <summary>
        /// constructor
        /// </summary>
        public OZCP()
        {
        }

    }
}
