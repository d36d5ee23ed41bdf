/*
 * Converts the child's value to a string and pushes it on parser.stack in place of the popped
 * value. bool, zwxZ, zvxZ and non-zero zfBZ values are formatted through their own helpers,
 * strings pass unchanged, and anything else, null included, raises a script error.
 */
using System;

using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class CastStringNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      public CastStringNode(int i) : base(i) {}
      public CastStringNode(Parser p, int i) : base(p, i) {}
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */

        jjtGetChild(0).interpret();
        object a = parser.stack.pop();
        
        if(a is bool) {
          parser.stack.push((bool) a ? "true" : "false");
        } else if( a is zwxZ ) {
          parser.stack.push(zyuZ.valueOf(((zwxZ)a).intValue()));

        } else if( a is zvxZ ) {
          double d = ((zvxZ)a).@doubleValue();
          string str = JavaStringMethods.ToDoubleString(d);
          // When parser.xG8cQ is set, a trailing ".0" is cut, so "3.0" becomes "3" and "10.0"
          // becomes "10"; the length check keeps a bare ".0" intact.
          if(parser.xG8cQ && (str.Length > 2) && str.Substring(str.Length - 2).Equals(".0")) {
            str = str.Substring(0, (str.Length - 2) - (0));
          }
          parser.stack.push(str);
        } else if( a is zfBZ ) {
          // A zfBZ whose getTime() is 0 is first reported through zyuZ.SEND_ERROR, and then
          // parser.xF8cQ decides between pushing an empty string and throwing the same error.
          if(((zfBZ)a).getTime() == 0) {
            OZScriptException err = new OZScriptException(___wlineNo, __col,
                    SCRIPT_ERROR, parser.TAG + ": cast to string: Date argument must be not null.");
           zyuZ.SEND_ERROR(err.GetErrorMessageSuper());
            if(parser.xF8cQ) {
              parser.stack.push("");
              return;
            } else {
             throw err;
            }
          } else {
            parser.stack.push(((zfBZ)a).XJnq());
          }
        } else if(a is string) {
          parser.stack.push(a);
        } else {
          throw new OZScriptException(___wlineNo, __col,
                              SCRIPT_ERROR, 
                              parser.TAG + ":illegal type conversion 'unknown' to STRING");
        }
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }

      private static readonly FormatDigitsNumber DOUBLE_STRING_FORMATTER = new FormatDigitsNumber("#.#########");
    }
}
