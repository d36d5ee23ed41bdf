using System;

using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class CastDoubleNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      public CastDoubleNode(int i) : base(i) {}
      public CastDoubleNode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */

        jjtGetChild(0).interpret();

        object a = parser.stack.pop();
        // The outer catch rewraps every failure as OZReportException carrying only the original message text.
        // This includes the script errors thrown below.
        try {
          if( a is bool ) {
            // true converts to 1 and false to 0.
            parser.stack.push((bool) a ? new zvxZ(1) : new zvxZ(0));
          } else if( a is zwxZ ) {
            parser.stack.push(new zvxZ(((zwxZ)a).intValue()));
          } else if( a is zvxZ ) {
            parser.stack.push(a);
          } else if( a is string ) {
             // A ToNumber failure becomes a script error naming the string, which the outer catch
             // then rewraps.
             try {
               parser.stack.push(new zvxZ(zyuZ.ToNumber((string)a)));
             } catch(System.Exception) {
               throw new OZScriptException(___wlineNo, __col, 
                               SCRIPT_ERROR, 
                               parser.TAG + ":illegal type conversion not a double representation: " + a);
             }
          } else {
            throw new OZScriptException(___wlineNo, __col, 
                               SCRIPT_ERROR, 
                               parser.TAG + ":illegal type conversion 'unknown' to DOUBLE");
          } 
        } catch (System.Exception e) {
          throw new OZReportException(e.Message);
        }
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
