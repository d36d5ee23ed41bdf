/*
 * Provides eight data category names, Normal through Resource, as string properties whose values
 * equal their names.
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
    class DataTypeConst
    {

         public string Normal { get { return "Normal"; } }
         public string Data { get { return "Data"; } }
         /// <summary>
         /// The property named System hides the System namespace inside this class, so code added
         /// here must write global::System to reach framework types.
         /// </summary>
         public string System { get { return "System"; } }
         public string Parameter { get { return "Parameter"; } }
         public string Expression { get { return "Expression"; } }
         public string Group { get { return "Group"; } }
         public string Summary { get { return "Summary"; } }
         public string Resource { get { return "Resource"; } }


    }
}
