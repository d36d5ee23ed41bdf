/*
 * Offers three string values, Default, Yes and No, each getter returning its own name as text.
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
    class ChartYCrossBetweenXConst
    {

         /// <summary>
         /// Default is a distinct third value, not an alias of Yes or No, so callers comparing
         /// these strings must handle it separately.
         /// </summary>
         public string Default { get { return "Default"; } }
         public string Yes { get { return "Yes"; } }
         public string No { get { return "No"; } }


    }
}
