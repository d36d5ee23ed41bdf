/*
 * Converts the single child's value to an integer script value: the child is interpreted, its
 * result popped from parser.stack, and a zwxZ pushed in its place. A bool gives 1 or 0, a zwxZ
 * passes through, a zvxZ goes through intValue(), and a string is parsed with zyuZ.ToNumber,
 * passed through zyuZ._round and cast with (int). Any other value, null included, raises a script
 * error.
 */
using System;

using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class CastIntNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      public CastIntNode(int id) : base(id) {}
      public CastIntNode(Parser p, int id) : base(p, id) {}

      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */

        jjtGetChild(0).interpret();
        object a = parser.stack.pop();
        if( a is bool ) {
          parser.stack.push(new zwxZ((bool) a ? 1 : 0));
        } else if( a is zwxZ ) {
          parser.stack.push(a);
        } else if( a is zvxZ ) {
          parser.stack.push(new zwxZ(((zvxZ)a).intValue()));
          return; 
        } else if( a is string ) {
          try {
            double d = zyuZ._round(zyuZ.ToNumber((string)a));
            parser.stack.push(new zwxZ((int)d));
          } catch(System.Exception) {
            throw new OZScriptException(___wlineNo, __col, 
                               SCRIPT_ERROR, 
                               parser.TAG + ":illegal type conversion not a number representation: " + a);
          }
        } else {
          throw new OZScriptException(___wlineNo, __col, 
                              SCRIPT_ERROR, 
                              parser.TAG + ":illegal type conversion 'unknown' to INT");
        }

        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
