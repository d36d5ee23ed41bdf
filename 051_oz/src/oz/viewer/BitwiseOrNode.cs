using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class BitwiseOrNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      public BitwiseOrNode(int i) : base(i) {}
      public BitwiseOrNode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */

        jjtGetChild(0).interpret();
        jjtGetChild(1).interpret();
        // The right operand was pushed last, so it is popped first and a is the left operand.
        object b = parser.stack.pop();
        object a = parser.stack.pop();
        
        // Both operands must be zwxZ, and bool or zvxZ values are rejected. Example: 6 | 3 gives
        // 7.
        if ( a is zwxZ && b is zwxZ ) {
          parser.stack.push(new zwxZ(((zwxZ)a).intValue() | ((zwxZ)b).intValue()));
        } else {
         throw new OZScriptException(___wlineNo, __col,
                         SCRIPT_ERROR,
                         parser.TAG + ":Bitwise OR must got integer argument", a, " | ", b);
        }
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
