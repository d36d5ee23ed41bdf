/*
 * Gives the two gutter sides, Left and Right, as string properties that each return their own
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
    /// <summary>
    /// Left and Right return the same text as the matching HorizontalAlignmentConst properties, so
    /// the string alone does not say which setting it belongs to.
    /// </summary>
    class GutterPositionConst
    {

         public string Left { get { return "Left"; } }
         public string Right { get { return "Right"; } }


    }
}
