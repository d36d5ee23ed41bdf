/*
 * Lists the seventeen gradient type names as string properties, each returning its own name with
 * the underscores kept in the value. Apart from Default, every name joins two sides with
 * underscores, either directly or with Center between them.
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
    class GradientTypeConst
    {

         /// <summary>
         /// The Center forms are separate values from the two-side forms; for example Left_Right
         /// and Left_Center_Right never compare equal.
         /// </summary>
         public string Bottom_Center_Top { get { return "Bottom_Center_Top"; } }
         public string Bottom_Top { get { return "Bottom_Top"; } }
         public string BottomRight_Center_LeftTop { get { return "BottomRight_Center_LeftTop"; } }
         public string BottomRight_LeftTop { get { return "BottomRight_LeftTop"; } }
         /// <summary>
         /// Default is the only value without an underscore, which sets it apart from all the
         /// side-to-side names.
         /// </summary>
         public string Default { get { return "Default"; } }
         public string Left_Center_Right { get { return "Left_Center_Right"; } }
         public string Left_Right { get { return "Left_Right"; } }
         public string LeftBottom_Center_RightTop { get { return "LeftBottom_Center_RightTop"; } }
         public string LeftBottom_RightTop { get { return "LeftBottom_RightTop"; } }
         public string LeftTop_BottomRight { get { return "LeftTop_BottomRight"; } }
         public string LeftTop_Center_BottomRight { get { return "LeftTop_Center_BottomRight"; } }
         public string Right_Center_Left { get { return "Right_Center_Left"; } }
         public string Right_Left { get { return "Right_Left"; } }
         public string RightTop_Center_LeftBottom { get { return "RightTop_Center_LeftBottom"; } }
         public string RightTop_LeftBottom { get { return "RightTop_LeftBottom"; } }
         public string Top_Bottom { get { return "Top_Bottom"; } }
         public string Top_Center_Bottom { get { return "Top_Center_Bottom"; } }


    }
}
