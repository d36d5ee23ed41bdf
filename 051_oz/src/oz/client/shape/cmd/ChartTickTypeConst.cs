/*
 * Names the chart tick styles All, In, None and Out as read-only string properties whose values
 * equal their names.
 */
using System;
using System.Runtime.InteropServices;
using Boolean = System.Boolean;
using Byte = System.Byte;
using Char = System.Char;
using Double = System.Double;
using Exception = System.Exception;
using Float = System.Single;
using Integer = System.Int32;
using Math = System.Math;
using Object = System.Object;
using Override = System.Object;
using RuntimeException = System.Exception;
using Long = System.Int64;
using Comparable = System.Object;
using Iterable = System.Object;
using Pair = System.Object;
using Shape = System.Object;
using Short = System.Int16;
using Thread = System.Object;


namespace oz.client.shape.cmd
{
    /// <summary>
    /// The properties are instance members, so callers need an object of this class, but nothing is
    /// stored, so any instance returns the same four strings.
    /// </summary>
    class ChartTickTypeConst
    {

         public string All { get { return "All"; } }
         public string In { get { return "In"; } }
         public string None { get { return "None"; } }
         public string Out { get { return "Out"; } }


    }
}
