using oz.viewer;

#pragma warning disable 0108

namespace oz.viewer
{
    /// <summary>
    /// Pushes the stored value of a global, not the node itself. Entries in globals must be
    /// GlobalVarNode instances, or the cast below throws.
    /// </summary>
    internal class GlobalVarNode:OZVariable {
      private const int SCRIPT_ERROR = 2;

      public string description;
      public GlobalVarNode(Parser p, int i) : base(p, i) {}
      public GlobalVarNode(int i) : base(i) {}

      public override void interpret()
      {
        /*@bgen(begin_interpret) */
        /* don't delete interpret method. */

        GlobalVarNode var = null;
        if(parser.globals.ContainsKey(varname)) {
          var = (GlobalVarNode)parser.globals.get(varname);
        } else {
        var = null;
        }

        // A key mapped to null is reported the same way as a missing key.
        if(var == null) {
          throw new OZScriptException(___wlineNo, __col,
                                  SCRIPT_ERROR,
                                  parser.TAG + ":undefined global symbol : " + varname);
        } else {
          parser.stack.push(var.value);
        }
        
        /* Please don't remove or modify the lines above. 
         * The 'begin_interpret' and 'end_interpret' tags may be used again when finding code regions to update*/
        /*@egen(end_interpret)*/
      }
      
    }
}
