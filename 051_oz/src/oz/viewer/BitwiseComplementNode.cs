using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    /// <summary>
    /// Unary node that evaluates its single child and replaces that value on the stack with its
    /// bitwise complement.
    /// </summary>
    internal class BitwiseComplementNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      public BitwiseComplementNode(int i) : base(i) {}
      public BitwiseComplementNode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */
        jjtGetChild(0).interpret();
        object a = parser.stack.pop();

        // Only zwxZ is accepted. Every bit is flipped, so ~5 gives -6 and ~-1 gives 0.
        if ( a is zwxZ ) {
          parser.stack.push(new zwxZ(~((zwxZ)a).intValue()));
        } else {
         throw new OZScriptException(___wlineNo, __col,
                         SCRIPT_ERROR,
                                           parser.TAG + ":Bitwise COMPLEMENT must got integer argument");
        }
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
