/*
 * Supplies the chart text position names as string properties, each getter returning a literal
 * identical to its own property name. Callers can pass these values wherever a position is
 * expected as text. No state is held, so every call yields the same value.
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
    class ChartTextPositionConst
    {

         /// <summary>
         /// The nine Top, Center and Bottom names each pair a band with Lower, Middle or Upper;
         /// changing a returned literal changes the text callers pass on, not just the property.
         /// </summary>
         public string BottomLower { get { return "BottomLower"; } }
         public string BottomMiddle { get { return "BottomMiddle"; } }
         public string BottomUpper { get { return "BottomUpper"; } }
         public string CenterLower { get { return "CenterLower"; } }
         public string CenterMiddle { get { return "CenterMiddle"; } }
         public string CenterUpper { get { return "CenterUpper"; } }
         public string Default { get { return "Default"; } }
         public string TopLower { get { return "TopLower"; } }
         public string TopMiddle { get { return "TopMiddle"; } }
         public string TopUpper { get { return "TopUpper"; } }
         public string ShowWithLinkLine { get { return "ShowWithLinkLine"; } }


    }
}
