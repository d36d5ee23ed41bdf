using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    /// <summary>
    /// Evaluates one child and replaces it on the stack with its URLEncode2 form.
    /// </summary>
    internal class EncodeURINode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      public EncodeURINode(int i) : base(i) {}
      public EncodeURINode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */

        jjtGetChild(0).interpret();
        object a = parser.stack.pop();

        // Only strings are encoded. Null and every other type raise the error below, whose message
        // does not include the value.
        if (a is string) {
          string sURI = "";
          sURI = URLUtil.URLEncode2((string)a);
          parser.stack.push(sURI);
          return;
        }
        throw new OZScriptException(___wlineNo, __col, SCRIPT_ERROR, parser.TAG + ":encodeURI: argument must be string: ");
       
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
