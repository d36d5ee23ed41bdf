using System;

using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class DateAddNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      public string description;
    
      public DateAddNode(int i) : base(i) {}
      public DateAddNode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */

        int days = 0;
        zfBZ date;

        // Each argument is popped right after its own evaluation. A bad first argument is
        // therefore reported before the second is evaluated.
        jjtGetChild(0).interpret();
        object arg1 = parser.stack.pop();
        try {
          date = (zfBZ) arg1;
        } catch(System.Exception) {
          throw new OZScriptException(___wlineNo, __col, 
                                  SCRIPT_ERROR, 
                                  parser.TAG + ": dateAdd: 1th argument must be 'Date' type: '" + arg1 + "'");
        }
        
        jjtGetChild(1).interpret();
        object arg2 = parser.stack.pop();
        try {
          // Only zwxZ is accepted as the day count. A zvxZ such as 1.5, or null, fails here and
          // becomes the day-amount error.
          days = ((zwxZ)arg2).intValue();
        } catch(System.Exception) {
          throw new OZScriptException(___wlineNo, __col, 
                                 SCRIPT_ERROR, 
                                 parser.TAG + ": dateAdd: 2th argument must be <day amount> integer: '" + arg2 + "'");
        }
        DateFormatter gc = new DateFormatter();

        gc.setTime(date);
        gc.addDays(days);
        
        // The pushed value comes from the new DateFormatter, not from arg1.
        parser.stack.push(gc.getTime());

        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
