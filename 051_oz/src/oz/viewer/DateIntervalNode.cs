/*
 * Computes a signed whole-day interval between the dates given by the first and second child. Both
 * children are interpreted and popped in order, each must cast to zfBZ, and their times are set
 * into two Calendar objects with the later one in gc1. The truncated difference is raised by one
 * when adding it to the earlier date does not land on the later date's year, month and day. The
 * result is negated unless the second date is after the first.
 */
using System;

using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class DateIntervalNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      private const int CALENDAR_YEAR = 1;
      private const int CALENDAR_MONTH = 2;
      private const int CALENDAR_DATE = 5;

      public DateIntervalNode(int i) : base(i) {}
      public DateIntervalNode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */
        

        zfBZ max = null;
        zfBZ min = null;
        jjtGetChild(0).interpret();
        object arg1 = parser.stack.pop();
        try {
          max = (zfBZ) arg1;
        } catch(System.Exception) {
          throw new OZScriptException(___wlineNo, __col, 
                                  SCRIPT_ERROR, 
                                  parser.TAG + ": dateInterval: 1th argument must be 'Date' type: '" + arg1 + "'");
        }
        jjtGetChild(1).interpret();
        object arg2 = parser.stack.pop();
        try {
          min = (zfBZ) arg2;
        } catch(System.Exception) {
          throw new OZScriptException(___wlineNo, __col, 
                                  SCRIPT_ERROR, 
                                  parser.TAG + ": dateInterval: 2th argument must be 'Date' type: '" + arg2 + "'");
        }
        oz.client.util.Calendar gc1 = new oz.client.util.Calendar();
        oz.client.util.Calendar gc2 = new oz.client.util.Calendar();

        // Equal dates take the else branch and give -1 × 0 = 0.
        int compareValue = 1;
        if(min.after(max)) {
          compareValue = 1;
          gc1.setTime(min.getTime());
          gc2.setTime(max.getTime());
        } else {
          compareValue = -1;
          gc1.setTime(max.getTime());
          gc2.setTime(min.getTime());
        }

        // The time difference is divided by 3,600,000 and then by 24, which truncates any partial
        // day. For example, with getTime in milliseconds, 18:00 on one day to 06:00 the next is 12
        // hours, so interval starts at 0, gc2 stays on the first day, the date check fails, and
        // the result becomes 1.
        int interval = (int)((gc1.getTime() - gc2.getTime()) / 3600000 / 24);
        gc2.@add(CALENDAR_DATE, interval);

        if(gc1.@get(CALENDAR_YEAR) != gc2.@get(CALENDAR_YEAR) ||
           gc1.@get(CALENDAR_MONTH) != gc2.@get(CALENDAR_MONTH) ||
           gc1.@get(CALENDAR_DATE) != gc2.@get(CALENDAR_DATE)) {
           interval += 1;
        }

        parser.stack.push(new zwxZ(compareValue * interval));
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
