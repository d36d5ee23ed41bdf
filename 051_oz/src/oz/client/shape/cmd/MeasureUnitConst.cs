/*
 * Supplies four measurement unit names, Inch, Centimeter, Pixel and Point, as string properties
 * whose values equal their names.
 */
using System;
using System.Drawing;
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
    class MeasureUnitConst
    {

         public string Inch { get { return "Inch"; } }
         public string Centimeter { get { return "Centimeter"; } }
         public string Pixel { get { return "Pixel"; } }
         /// <summary>
         /// The property Point hides the Point type that the System.Drawing import brings in, so
         /// code inside this class that needs that type must write System.Drawing.Point.
         /// </summary>
         public string Point { get { return "Point"; } }


    }
}
