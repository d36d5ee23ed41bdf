/*
 * Lists seventeen image alignment names as string properties, each returning its own name. They
 * run from Normal, Fit, Center and Tile through the FitByWidth, FitByHeight and Isotropic forms
 * with their _Center variants, to position names such as TopRight or BottomCenter.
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
    class ImageAlignmentConst
    {

         public string Normal { get { return "Normal"; } }
         public string Fit { get { return "Fit"; } }
         public string Center { get { return "Center"; } }
         public string Tile { get { return "Tile"; } }
         public string FitByWidth { get { return "FitByWidth"; } }
         /// <summary>
         /// Each _Center variant is its own value, so FitByWidth_Center does not equal FitByWidth,
         /// and the underscore is part of the returned text.
         /// </summary>
         public string FitByWidth_Center { get { return "FitByWidth_Center"; } }
         public string FitByHeight { get { return "FitByHeight"; } }
         public string FitByHeight_Center { get { return "FitByHeight_Center"; } }
         public string Isotropic { get { return "Isotropic"; } }
         public string Isotropic_Center { get { return "Isotropic_Center"; } }
         /// <summary>
         /// Position names such as TopCenter and BottomCenter are distinct strings from the plain
         /// Center value declared earlier, so a match on "Center" must be exact to avoid catching
         /// them.
         /// </summary>
         public string TopCenter { get { return "TopCenter"; } }
         public string TopRight { get { return "TopRight"; } }
         public string MiddleLeft { get { return "MiddleLeft"; } }
         public string MiddleRight { get { return "MiddleRight"; } }
         public string BottomLeft { get { return "BottomLeft"; } }
         public string BottomCenter { get { return "BottomCenter"; } }
         public string BottomRight { get { return "BottomRight"; } }


    }
}
