/*
 * Supplies three string values, None, LastHorizontalPage and AllPages, each equal to its property
 * name.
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
    class FitToRightMarginConst
    {

         public string None { get { return "None"; } }
         /// <summary>
         /// LastHorizontalPage and AllPages are separate values, and None is a value of its own
         /// rather than a null or empty string.
         /// </summary>
         public string LastHorizontalPage { get { return "LastHorizontalPage"; } }
         public string AllPages { get { return "AllPages"; } }


    }
}
