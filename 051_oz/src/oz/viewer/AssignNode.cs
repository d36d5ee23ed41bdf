/*
 * Runs a script assignment. The right-hand child is evaluated onto parser.stack and its value
 * popped. The left-hand child must be an OZVariable node, and only its name is used, to look up a
 * stored OZVariable in either parser.globals or parser.locals. The stored variable's left field
 * picks a target type. The popped value is converted to that type, written into the variable's
 * value field, and the variable is put back under the same name. Assignment never creates a
 * variable, so a name that is absent, or mapped to null, ends in an undefined L-value error.
 */
using System;

using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    internal class AssignNode:SimpleNode {
      private const int SCRIPT_ERROR = 2;

      /// <summary>
      /// Target types come in pairs, BOOL_TYPE with VAR_BOOL and so on, and both members of a pair
      /// reach the same switch case in interpret, so they convert the same way.
      /// </summary>
      private const int BOOL_TYPE = 1;
      private const int INT_TYPE = 2;
      private const int DOUBLE_TYPE = 3;
      private const int STRING_TYPE = 4;
      private const int DATE_TYPE = 5;
      private const int VAR_BOOL = 51;
      private const int VAR_INT = 52;
      private const int VAR_DOUBLE = 53;
      private const int VAR_STRING = 54;
      private const int VAR_DATE = 55;

      public AssignNode(int i) : base(i) {}
      public AssignNode(Parser p, int i) : base(p, i) {}

      /// <summary>
      /// Returns a type name for a runtime value by checking zwxZ, bool, zvxZ, string and DateTime
      /// in that order; "null" is returned only for reference identity with
      /// ScriptValueMarkers.xguQ, not for equality.
      /// </summary>
      private string type(object obj) {
        if (obj is zwxZ) { 
          return "int";
        }
        if (obj is bool) {
          return "bool";
        }
        if (obj is zvxZ) {
          return "double";
        }
        if (obj is string) {
          return "string";
        }
        if (obj is System.DateTime) {
          return "Date";
        }
        // null constant is typed to Object
        if (obj == (object)ScriptValueMarkers.xguQ) {
          return "null";
        }
        return "unknown";
      }
      
      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */
        jjtGetChild(1).interpret();
        string lval;
        OZVariable val;
        JavaMap<string, object> env;
        // Only the right-hand child is interpreted and the left child is never evaluated, so this
        // pop takes exactly the result of child 1.
        object rval = parser.stack.pop();
        // The target must be a OZVariable node, and any other left side is rejected before lookup.
        if(! (jjtGetChild(0) is OZVariable)) {
          throw new OZScriptException(___wlineNo, __col, 
                                  SCRIPT_ERROR, 
                                  parser.TAG + ":illegal context error occured while type casting: " + rval);
        } else {
          val = (OZVariable) jjtGetChild(0);
          lval = val.varname;
          
          // A GlobalVarNode target writes into parser.globals; every other OZVariable writes into
          // parser.locals.
          if(val is GlobalVarNode) {
            env = parser.globals;
          } else {
            env = parser.locals;
          }

          // A key mapped to null passes containsKey but fails the null check below, and falls
          // through to the same undefined L-value error as a missing key.
          if(env.containsKey(lval)) {
            // The parse node is replaced by the variable stored in the map, so conversion writes
            // into that stored object and the parse node's own value is never used.
            val = (OZVariable) env.get(lval);
            if(val != null) {
              try {
                // A left value outside the ten declared constants matches no case, so rval is not
                // stored and the unchanged variable is put back without error.
                switch(val.left) {
                case BOOL_TYPE:
                case VAR_BOOL:
                  if(rval is bool) {
                    val.value = (bool) rval;
                  } else if(rval is zwxZ) {
                    val.value = ((zwxZ)rval).intValue() != 0;
                  } else if(rval is zvxZ) {
                    val.value = ((zvxZ)rval).@doubleValue() != 0;
                  } else if(rval is string) {
                    // bool.Parse accepts only "true" or "false", ignoring case and surrounding
                    // whitespace; "yes" throws FormatException, which the catch below turns into
                    // the unknown-error message because BOOL has no case of its own there.
                    val.value = bool.Parse((string) rval);
                  } else if(rval == null) {
                    throw new OZScriptException(___wlineNo, __col, 
                                           SCRIPT_ERROR, 
                                           parser.TAG + ": 'null' value assignment is illegal");
                  } else {
                    throw new OZScriptException(___wlineNo, __col,
                                           SCRIPT_ERROR, 
                                           parser.TAG + ": illegal type conversion '" + rval + "' to BOOL");
                  }
                  break;
                case INT_TYPE:
                case VAR_INT:
                  if(rval is bool) {
                    val.value = ((bool) rval) ? new zwxZ(1) : new zwxZ(0);
                  } else if(rval is zwxZ) {
                    val.value = rval;
                  } else if(rval is zvxZ) {
                    val.value = new zwxZ(((zvxZ)rval).intValue());
                  } else if(rval is string) {
                    // The (int) cast truncates toward zero, so if ToNumber yields 12.7 the stored
                    // value is 12; if ToNumber throws, the catch reports the INT message.
                    val.value = new zwxZ((int)zyuZ.ToNumber((string)rval));
                  } else {
                    throw new OZScriptException(___wlineNo, __col,
                                           SCRIPT_ERROR, 
                                           parser.TAG + ":illegal type conversion '" + rval + "' to INT");
                  }
                  break;
                case DOUBLE_TYPE:
                case VAR_DOUBLE:
                  if(rval is bool) {
                    val.value = ((bool) rval) ? new zvxZ(1) : new zvxZ(0);
                  } else if(rval is zwxZ) {
                    val.value = new zvxZ(((zwxZ)rval).intValue());
                  } else if(rval is zvxZ) {
                    val.value = rval;
                  } else if(rval is string) {
                    val.value = new zvxZ(zyuZ.ToNumber((string)rval));
                  } else if(rval == (object)ScriptValueMarkers.xguQ) {
                    throw new OZScriptException(___wlineNo, __col, 
                                           SCRIPT_ERROR, 
                                           parser.TAG + ": 'null' value assignment is illegal");
                  } else {
                    throw new OZScriptException(___wlineNo, __col, 
                                           SCRIPT_ERROR, 
                                           parser.TAG + ":illegal type conversion '" + rval + "' to DOUBLE");
                  }
                  break;
                case STRING_TYPE:
                case VAR_STRING:
                  if(rval is zwxZ) {
                    val.value = zyuZ.valueOf(((zwxZ)rval).intValue());
                  } else if(rval is zvxZ) {
                    val.value = JavaStringMethods.toString((zvxZ)rval);
                  } else if(rval is string) {
                    val.value = rval;
                  } else if(rval is bool) {
                    val.value = (bool) rval ? "true" : "false";
                  } else if(rval is zfBZ) {
                    val.value = ((zfBZ)rval).XJnq();
                  } else if(rval == null) {
                    throw new OZScriptException(___wlineNo, __col, 
                                           SCRIPT_ERROR, 
                                           parser.TAG + ": 'null' value assignment is illegal");
                  } else {
                    throw new OZScriptException(___wlineNo, __col,
                                           SCRIPT_ERROR, 
                                           parser.TAG + ":illegal type conversion '" + rval + "' to STRING");
                  }
                  break;
                case DATE_TYPE:
                case VAR_DATE:
                  if(rval is zfBZ) {
                    // The variable receives a new zfBZ built from the source's getTime(), not the
                    // assigned object itself.
                    val.value = new zfBZ(((zfBZ)rval).getTime());
                  } else if(rval == null) {
                    throw new OZScriptException(___wlineNo, __col, 
                                           SCRIPT_ERROR, 
                                           parser.TAG + ": 'null' value assignment is illegal");
                  } else {
                    throw new OZScriptException(___wlineNo, __col, 
                                           SCRIPT_ERROR, 
                                           parser.TAG + ":illegal type conversion '" + rval + "' to Date.");
                  }
                  break;
                }
                
                // Storing back under lval keeps the map entry on the converted variable, and the
                // return skips the undefined-symbol error below.
                env.put(lval, val);
                return;
              } catch(System.Exception) {
                  switch(val.left) {
                  case DOUBLE_TYPE:
                  case VAR_DOUBLE:
                    throw new OZScriptException(___wlineNo, __col, 
                                           SCRIPT_ERROR,
                                           parser.TAG + ":string is not a DOUBLE type number representation or excess the representaion limit.\n"
                                           + "sym: [" + lval + "] <= val :[" + rval + "]");
                  case INT_TYPE:
                  case VAR_INT:
                    throw new OZScriptException(___wlineNo, __col, 
                                           SCRIPT_ERROR, 
                                            parser.TAG + ":string is not a INT type number representation or excess the representaion limit.\n"
                                            + "sym: [" + lval + "] <= val: [" + rval + "]");
                  default:
                    throw new OZScriptException(___wlineNo, __col, 
                                            SCRIPT_ERROR, 
                                            parser.TAG + ": unknown error occured while type casting: "
                                            + "sym: [" + lval + "] <= val: [" + rval + "]");
                  }
              }
            }
          }
          // no symbol in this env, error
          throw new OZScriptException(___wlineNo, __col, 
                                 SCRIPT_ERROR, 
                                 parser.TAG + ":undefied L-value symbol : " + lval +"[" + rval + "]");
        }
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
