/*
 * Names four line types, Horizontal, Vertical, Slash and BackSlash, as string properties each
 * returning its own name.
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
    class LineTypeConst
    {

         public string Horizontal { get { return "Horizontal"; } }
         public string Vertical { get { return "Vertical"; } }
         public string Slash { get { return "Slash"; } }
         /// <summary>
         /// BackSlash keeps its capital S in the returned text, so a comparison expecting
         /// "Backslash" does not match.
         /// </summary>
         public string BackSlash { get { return "BackSlash"; } }


    }
}
