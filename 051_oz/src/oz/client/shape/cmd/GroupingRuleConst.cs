/*
 * Provides four grouping rule names, Remove, EmptyData, EmptyDataAndRunScript and Merge, as string
 * properties whose values equal their names.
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
    class GroupingRuleConst
    {

         public string Remove { get { return "Remove"; } }
         public string EmptyData { get { return "EmptyData"; } }
         /// <summary>
         /// EmptyData is a prefix of EmptyDataAndRunScript, so only an exact string comparison
         /// separates the two rules.
         /// </summary>
         public string EmptyDataAndRunScript { get { return "EmptyDataAndRunScript"; } }
         public string Merge { get { return "Merge"; } }


    }
}
