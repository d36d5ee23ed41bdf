/*
 * Provides seven names, None, Slash, BackSlash, Cross, Empty, Zero and Dash, as string properties
 * each returning its own name.
 */
using System;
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
    class NullTypeConst
    {

         public string None { get { return "None"; } }
         public string Slash { get { return "Slash"; } }
         public string BackSlash { get { return "BackSlash"; } }
         public string Cross { get { return "Cross"; } }
         /// <summary>
         /// Empty and Zero return the words themselves, not an empty string or "0", so callers must
         /// compare against the names.
         /// </summary>
         public string Empty { get { return "Empty"; } }
         public string Zero { get { return "Zero"; } }
         public string Dash { get { return "Dash"; } }


    }
}
