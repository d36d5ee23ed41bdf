/*
 * Evaluates its one child to a component name, finds that component next to the current one, and
 * pushes one of its attributes. The attribute name comes from the node's field, and the value is
 * read through zBvZ.getattr. Where the search happens depends on the current component: bands
 * search their own children, charts search their labels, and anything else searches its owner.
 */
using System;

internal class zEvZ : ReportScriptNode
{
    //attr
    public string xv7cQ;

    public zEvZ (int i)
        : base (i)
    {
    }

    public zEvZ (OZScriptContext p, int i)
        : base (p, i)
    {
    }

    /// <summary>
    /// Maps one hexadecimal digit of either case to its value, so 'B' and 'b' both give 11. Any
    /// other character reports an error through zyuZ.SEND_ERROR and yields 0 instead of throwing.
    /// </summary>
    private int hex2int (char c)
    {
        switch (c) {
            case '0':
                return 0;
            case '1':
                return 1;
            case '2':
                return 2;
            case '3':
                return 3;
            case '4':
                return 4;
            case '5':
                return 5;
            case '6':
                return 6;
            case '7':
                return 7;
            case '8':
                return 8;
            case '9':
                return 9;
            case 'A':
            case 'a':
                return 10;
            case 'B':
            case 'b':
                return 11;
            case 'C':
            case 'c':
                return 12;
            case 'D':
            case 'd':
                return 13;
            case 'E':
            case 'e':
                return 14;
            case 'F':
            case 'f':
                return 15;
            default:
                zyuZ.SEND_ERROR ("hex2int: getattr(color, ...). invalid hex chracter:[" + c + "]");
                return 0;
        }
    }

    public override void interpret ()
    {
        jjtGetChild (0).interpret ();
        //tag
        object v1 = xgbQ.xn8cQ.pop ();

        OZCBaseComponent comp = null;

        if (v1 is string) {
            string tag = JavaStringMethods.toString (v1);

            //Try to find Component by tag
            try {
                // Every exception raised in this lookup is caught below and rethrown as an
                // OZScriptException that carries only its message. This includes the error thrown
                // for a component with no owner.
                if (xgbQ.xzcbQ is OZBand) {
                    comp = ((OZBand)xgbQ.xzcbQ).getComponentByName (tag);
                } else if (xgbQ.xzcbQ is OZBand) {
                    comp = ((OZBand)xgbQ.xzcbQ).getComponentByName (tag);
                } else if (xgbQ.xzcbQ is OZChartComponent) {
                    comp = ((OZChartComponent)xgbQ.xzcbQ).getLabelByName (tag);
                } else if (xgbQ.xzcbQ.getOwner () != null) {
                    comp = xgbQ.xzcbQ.getOwner ().getComponentByName (tag);
                } else
                    throw new OZScriptException (xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getcompattr: getcompattr must be called only in Bands or Labels."));
            } catch (Exception e) {
                throw new OZScriptException (xlQ, xe8cQ, 2, JavaStringMethods.getMessage (e));
            }
            // A name that matches no component but equals the owner's own name resolves to the
            // owner itself, so a script can read the owner's attributes.
            if (comp == null) {
                if ((xgbQ.xzcbQ.getOwner () != null) && JavaStringMethods.equals (tag, xgbQ.xzcbQ.getOwner ().getName ())) {
                    comp = xgbQ.xzcbQ.getOwner ();
                } else
                    throw new OZScriptException (xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getcompattr: can't find component named '" + tag + "'"));
            }
            try {
                // Script errors from zBvZ.getattr pass through unchanged; any other exception
                // becomes a script error that names the component.
                xgbQ.xn8cQ.push (zBvZ.getattr (xgbQ, comp, xv7cQ, xlQ, xe8cQ));
            } catch (OZScriptException e) {
                throw e;
            } catch (Exception) {
                throw new OZScriptException (xlQ, xe8cQ, 2, comp.getName () + ": Unknown Exception '" + comp.getName () + "'.");
            }
        } else
            throw new OZScriptException (xlQ, xe8cQ, 2, (xgbQ.xqQ + ":getcompattr: arguments must be string"));
    }
}
