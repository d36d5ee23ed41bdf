/*
 * Evaluates its child to a component name, finds that component beside the current one, and pushes
 * the attribute named by the node's field, read through zKvZ.getattr. Bands search their own
 * children, charts search their labels, and other components search their owner. A component with
 * no owner is a script error.
 */
using System;
internal class zLvZ : ReportScriptNode
{
    //Attr
    public string xv7cQ;

    public zLvZ(OZScriptContext p, int i)
        : base(p, i)
    {
    }

    public zLvZ(int i)
        : base(i)
    {
    }

    public override void interpret()
    {
        jjtGetChild(0).interpret();
        object v1 = xgbQ.xn8cQ.pop();

        if (v1 is string) {
            string tag = (string)v1;
            OZCBaseComponent comp = null;

            //Try to find Component by tag

            try {
                if (xgbQ.xzcbQ is OZBand) {
                    comp = ((OZBand)xgbQ.xzcbQ).getComponentByName(tag);
                } else if (xgbQ.xzcbQ is OZBand) {
                    comp = ((OZBand)xgbQ.xzcbQ).getComponentByName(tag);
                } else if (xgbQ.xzcbQ is OZChartComponent) {
                    comp = ((OZChartComponent)xgbQ.xzcbQ).getLabelByName(tag);
                } else if (xgbQ.xzcbQ.getOwner() != null) {
                    comp = xgbQ.xzcbQ.getOwner().getComponentByName(tag);
                } else
                    throw new OZScriptException(xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getusercompattr: getusercompattr must be called only in Bands or Labels."));
            } catch (Exception e) {
                // Every exception from the lookup, including the no-owner error above, is raised
                // again with only its message kept.
                throw new OZScriptException(xlQ, xe8cQ, 2, JavaStringMethods.getMessage(e));
            }
            // If no component has the name but the owner does, the owner itself is used.
            if (comp == null) {
                if (xgbQ.xzcbQ.getOwner() != null && JavaStringMethods.equals(tag, xgbQ.xzcbQ.getOwner().getName())) {
                    comp = xgbQ.xzcbQ.getOwner();
                } else
                    throw new OZScriptException(xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getusercompattr: can't find component named '" + tag + "'"));
            }
            // Script errors from getattr propagate unchanged; any other exception is wrapped with
            // the component name, and its own message is appended.
            try {
                xgbQ.xn8cQ.push(zKvZ.getattr(xgbQ, comp, xv7cQ, xlQ, xe8cQ));
            } catch (OZScriptException e) {
                throw e;
            } catch (Exception e) {
                throw new OZScriptException(xlQ, xe8cQ, 2, comp.getName() + ": Unknown Exception '" + comp.getName() + "'." + e.Message);
            }
        } else
            throw new OZScriptException(xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getusercompattr: arguments must be string"));
    }
}
