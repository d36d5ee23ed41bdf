/*
 * Names the drawing component kinds, from Label and Image through the barcode kinds, HTML and
 * UserComponent, as string properties each returning its own name.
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
    class DrawingTypeConst
    {

         public string Label { get { return "Label"; } }
         public string Image { get { return "Image"; } }
         public string Barcode { get { return "Barcode"; } }
         /// <summary>
         /// Each barcode variant has its own value rather than sharing Barcode, so PDF417Barcode,
         /// QRBarcode and DataMatrixBarcode never compare equal to the plain Barcode string.
         /// </summary>
         public string PDF417Barcode { get { return "PDF417Barcode"; } }
         public string HTML { get { return "HTML"; } }
         public string UserComponent { get { return "UserComponent"; } }
         public string QRBarcode { get { return "QRBarcode"; } }
         public string DataMatrixBarcode { get { return "DataMatrixBarcode"; } }


    }
}
