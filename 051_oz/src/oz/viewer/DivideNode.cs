/*
 * Divides the first child's value by the second's and pushes the quotient on parser.stack. Both
 * children are interpreted before anything is popped, so b, the divisor, comes off the top first.
 * The result is a zwxZ when one side is a zwxZ and the other a zwxZ or bool, and a zvxZ when
 * either side is a zvxZ. A bool counts as 1 or 0, a zero divisor throws OZReportException, and
 * strings or unmatched types raise OZScriptException.
 */
using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class DivideNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      public DivideNode(int i) : base(i) {}
      public DivideNode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */

        jjtGetChild(0).interpret();

        jjtGetChild(1).interpret();
        object b = parser.stack.pop();
        object a = parser.stack.pop();
        
        if(a is zwxZ) {
          if(b is zwxZ) {
            // Zero divisors are rejected before dividing and raised as OZReportException, which carries no line
            // or column. This applies to both integer and double division.
            if(((zwxZ)b).intValue() == 0) {
              throw new OZReportException("divide by zero !");
            }
            // Integer division truncates toward zero: 7 / 2 pushes 3 and -7 / 2 pushes -3.
            parser.stack.push(new zwxZ(((zwxZ)a).intValue() / ((zwxZ)b).intValue()));
            return;
          } else if(b is zvxZ) {
            // The == 0 test also catches -0.0, while a NaN divisor passes the test.
            if(((zvxZ)b).@doubleValue() == 0) {
              throw new OZReportException("divide by zero !");
            }
            parser.stack.push(new zvxZ((double)((zwxZ)a).intValue() / ((zvxZ)b).@doubleValue()));
            return;
          } else if(b is bool) {
             if(! ((bool) b)) {
              throw new OZReportException("divide by zero !");
            }
            // Only true reaches here, so a is divided by 1 and its integer value is pushed
            // unchanged.
            parser.stack.push(new zwxZ(((zwxZ)a).intValue() / (((bool) b) ? 1 : 0)));
            return;
          } else if(b is string) {
            throw new OZScriptException(___wlineNo, __col, 
                                 SCRIPT_ERROR, 
                                 parser.TAG + ":division with string! ", a, " / ", b);
          }
        } else if(a is zvxZ) {
          if (b is zwxZ) {
            if(((zwxZ)b).intValue() == 0) {
              throw new OZReportException("divide by zero !");
            }
            parser.stack.push(new zvxZ(((zvxZ)a).@doubleValue() / ((zwxZ)b).intValue()));
            return;
          } else if(b is zvxZ) {
            if(((zvxZ)b).@doubleValue() == 0) {
              throw new OZReportException("divide by zero !");
            }
            parser.stack.push(new zvxZ(((zvxZ)a).@doubleValue() / ((zvxZ)b).@doubleValue()));
            return;
          } else if(b is bool) {
            if(! ((bool) b)) {
              throw new OZReportException("divide by zero !");
            }
            parser.stack.push(new zvxZ(((zvxZ)a).@doubleValue() / (((bool) b) ? 1.0 : 0.0)));
            return;
          } else if(b is string) {
            throw new OZScriptException(___wlineNo, __col, 
                              SCRIPT_ERROR, 
                              parser.TAG + ":division with string! ", a, " / ", b);
          }
        } else if(a is bool) {
          if(b is zwxZ) {
            if(((zwxZ)b).intValue() == 0) {
              throw new OZReportException("divide by zero !");
            }
            // true counts as 1 and false as 0, and integer division then truncates: true / 2
            // pushes 0 and true / 1 pushes 1.
            parser.stack.push(new zwxZ((((bool) a) ? 1 : 0) / ((zwxZ)b).intValue()));
            return;
          } else if(b is zvxZ) {
            if(((zvxZ)b).@doubleValue() == 0) {
              throw new OZReportException("divide by zero !");
            }
            parser.stack.push(new zvxZ((((bool) a) ? 1.0 : 0.0) / ((zvxZ)b).@doubleValue()));
            return;
          } else if(b is bool) {
            throw new OZScriptException(___wlineNo, __col, 
                              SCRIPT_ERROR, 
                              parser.TAG + ":division between bool type: ", a, " / ", b);
          } else if(b is string) {
            throw new OZScriptException(___wlineNo, __col, 
                             SCRIPT_ERROR, 
                             parser.TAG + ":division with string type: ", a, " / ", b);
          }       
        } else if(a is string) {
          // A string dividend is rejected whatever the divisor's type, before any zero check.
          throw new OZScriptException(___wlineNo, __col, 
                          SCRIPT_ERROR, 
                          parser.TAG + ":division with string type: ", a, " / ", b);
        }
        // Reached when no branch returned or threw. Examples are a zwxZ, zvxZ or bool dividend
        // with a divisor of another type such as zfBZ or null, or a dividend of any type not
        // handled above.
        throw new OZScriptException(___wlineNo, __col, 
                         SCRIPT_ERROR, 
                         parser.TAG + ":division invalid type: ", a, " / ", b);
                         
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
