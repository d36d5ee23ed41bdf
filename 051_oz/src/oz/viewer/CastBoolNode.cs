using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class CastBoolNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      public CastBoolNode(int i) : base(i) {}
      public CastBoolNode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */
        jjtGetChild(0).interpret();
        object a = parser.stack.pop();

        if ( a is bool ) {
          parser.stack.push(a);
        } else if ( a is zwxZ ) {
          // Any non-zero value gives true.
          parser.stack.push(((zwxZ)a).intValue() == 0 ? false : true);
        } else if( a is zvxZ ) {
          // NaN also gives true, since NaN == 0 is false.
          parser.stack.push(!(((zvxZ)a).@doubleValue() == 0));
        } else if( a is string ) {
          // Only a match with "true" gives true. Any other string, such as "1" or "", gives false
          // without error, unlike the bool.Parse used in AssignNode.
          parser.stack.push(zyuZ.CompareNoCase((string)a, "true") != 0 ? false : true);
        } else {
          throw new OZScriptException(___wlineNo, __col, 
                          SCRIPT_ERROR, 
                          parser.TAG + ":illegal type conversion 'unknown' to BOOL");
        }
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
