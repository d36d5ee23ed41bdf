/*
 * Defines a sink class for the _INClientEvents interface that is hidden in type libraries and gets
 * no generated class interface, with a public connection cookie that starts at zero.
 */
using System.Runtime.InteropServices;

namespace CyroNex
{
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _INClientEvents_SinkHelper : CyroNex._INClientEvents
    {
        public int m_dwCookie;

        internal _INClientEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
