/*
 * Names five horizontal alignments, Left, Center, Right, Distributed and Justify, as string
 * properties whose values match their names.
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
    class HorizontalAlignmentConst
    {

         public string Left { get { return "Left"; } }
         public string Center { get { return "Center"; } }
         public string Right { get { return "Right"; } }
         /// <summary>
         /// Distributed and Justify are separate from each other and from Left, Center and Right,
         /// so code switching on these strings needs a branch for each of the five.
         /// </summary>
         public string Distributed { get { return "Distributed"; } }
         public string Justify { get { return "Justify"; } }


    }
}
