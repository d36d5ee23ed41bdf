using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class CompoundStatementNode:SimpleNode {
      public CompoundStatementNode(int i) : base(i) {}
      public CompoundStatementNode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */

        int i;
        int child_n = jjtGetNumChildren();
        // Statements run in child order, and their pushes are not popped here. An empty compound
        // statement is a no-op.
        for(i = 0; i < child_n; i++) {
          jjtGetChild(i).interpret();
        }
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
