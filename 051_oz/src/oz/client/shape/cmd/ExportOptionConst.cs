/*
 * Enumerates twenty export option names as string properties, each getter returning its own name
 * in the same case. XLS and XLSX, or HTML, HML and MHT, are distinct strings, so only exact
 * comparison keeps them apart.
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
    class ExportOptionConst
    {

         public string PDF { get { return "PDF"; } }
         public string XLS { get { return "XLS"; } }
         /// <summary>
         /// XLS is a prefix of XLSX, so a StartsWith or partial match on "XLS" would also accept
         /// XLSX.
         /// </summary>
         public string XLSX { get { return "XLSX"; } }
         public string DOC { get { return "DOC"; } }
         public string PPT { get { return "PPT"; } }
         public string HTML { get { return "HTML"; } }
         public string TXT { get { return "TXT"; } }
         public string CSV { get { return "CSV"; } }
         public string JPG { get { return "JPG"; } }
         public string SVG { get { return "SVG"; } }
         public string TIF { get { return "TIF"; } }
         public string HML { get { return "HML"; } }
         public string MHT { get { return "MHT"; } }
         public string Nothing { get { return "Nothing"; } }
         public string ByPrintable { get { return "ByPrintable"; } }
         public string All { get { return "All"; } }
         public string Bankbook { get { return "Bankbook"; } }
         public string GUL { get { return "GUL"; } }
         public string PNG { get { return "PNG"; } }
         public string GIF { get { return "GIF"; } }


    }
}
