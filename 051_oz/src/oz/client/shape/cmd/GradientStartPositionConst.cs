/*
 * Offers four gradient start position names, FromEdge, FromCenter, Direct and Reverse, as instance
 * string properties each returning its own name.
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
    /// <summary>
    /// No field is stored, so every instance returns the same values and callers may create one
    /// wherever these strings are needed.
    /// </summary>
    class GradientStartPositionConst
    {

         public string FromEdge { get { return "FromEdge"; } }
         public string FromCenter { get { return "FromCenter"; } }
         public string Direct { get { return "Direct"; } }
         public string Reverse { get { return "Reverse"; } }


    }
}
