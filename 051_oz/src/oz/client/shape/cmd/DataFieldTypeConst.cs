/*
 * Lists the data field type names, TINYINT through BLOB, as string properties each returning its
 * own upper-case name. The same twenty-two names are the return values of
 * OZCCalFieldCmd.GetFieldType, which maps integer type codes to them, so these strings and that
 * mapping stay comparable only while both use identical spelling.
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
    class DataFieldTypeConst
    {

         public string TINYINT { get { return "TINYINT"; } }
         public string SMALLINT { get { return "SMALLINT"; } }
         public string BIGINT { get { return "BIGINT"; } }
         public string INTEGER { get { return "INTEGER"; } }
         public string REAL { get { return "REAL"; } }
         public string FLOAT { get { return "FLOAT"; } }
         public string DOUBLE { get { return "DOUBLE"; } }
         public string BIT { get { return "BIT"; } }
         public string CHAR { get { return "CHAR"; } }
         /// <summary>
         /// VARCHAR is also what GetFieldType returns for any code it does not list, so a match on
         /// this value cannot tell a code of 12 from an unlisted code.
         /// </summary>
         public string VARCHAR { get { return "VARCHAR"; } }
         public string LONGVARCHAR { get { return "LONGVARCHAR"; } }
         public string BINARY { get { return "BINARY"; } }
         public string VARBINARY { get { return "VARBINARY"; } }
         public string LONGVARBINARY { get { return "LONGVARBINARY"; } }
         public string NUMERIC { get { return "NUMERIC"; } }
         public string DECIMAL { get { return "DECIMAL"; } }
         public string DATE { get { return "DATE"; } }
         public string TIME { get { return "TIME"; } }
         public string TIMESTAMP { get { return "TIMESTAMP"; } }
         public string STRING { get { return "STRING"; } }
         public string CLOB { get { return "CLOB"; } }
         public string BLOB { get { return "BLOB"; } }


    }
}
