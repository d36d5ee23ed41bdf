using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class DoubleNode:SimpleNode {
      public double value;
      public DoubleNode(int i) : base(i) {}
      public DoubleNode(Parser p, int i) : base(p, i) {}
      
      /// <summary>
      /// Pushes a new zvxZ built from value on each evaluation, so repeated runs never share one
      /// instance.
      /// </summary>
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */
        parser.stack.push(new zvxZ(value));

        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
