/*
 * Gives seven effect names, Basic through Dimension, as read-only string properties that return
 * their own names.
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
    class EffectConst
    {

         public string Basic { get { return "Basic"; } }
         public string Shadow { get { return "Shadow"; } }
         public string Engrave { get { return "Engrave"; } }
         /// <summary>
         /// OutLine keeps a capital L in its value, so a case-sensitive comparison against
         /// "Outline" fails; the value is exactly the property name.
         /// </summary>
         public string OutLine { get { return "OutLine"; } }
         public string Hollow { get { return "Hollow"; } }
         public string Segments { get { return "Segments"; } }
         public string Dimension { get { return "Dimension"; } }


    }
}
