/// <summary>
/// The built-in defaults of a label, which the template's default label style DefaultLabelStyle falls back to
/// for every attribute the report leaves unset: the attributes it reads from text as text
/// ("true"/"false", numbers, the effect name), the others as values. They are the values a new
/// label starts with: black text and frame on white, a 1/8 frame on each side with no dash and
/// square corners, clipped, opaque (alpha 255), frame mode 1, centred, stretch 1 both ways, no
/// word wrap (wrap type 1), no automatic font size, no margins, the "Dialog" font at 10 points,
/// and a gradient of type 6 towards white, off.
/// </summary>
internal class LabelDefaults
{
    public string XYLq() { return "false"; }
    public string XILq() { return TextComponent.changeEffectToString(1); }
    public string X9Lq() { return "0"; }
    public string XWLq() { return "0"; }
    public string XuLq() { return "false"; }
    public string XzLq() { return "false"; }
    public string XsLq() { return "false"; }
    public string XaMq() { return "false"; }
    public string XbMq() { return "1"; }
    public string XxLq() { return "true"; }
    public string XtLq() { return "false"; }
    public string XwLq() { return "255"; }
    public string XSLq() { return "1"; }
    public string X6Lq() { return "false"; }
    public string XcMq() { return "0"; }
    public string X4Lq() { return "0"; }
    public string getInclined() { return "0"; }
    public string X5Lq() { return "1"; }
    public string XVLq() { return "true"; }
    public string X8Lq() { return "true"; }

    public OZBorderThick XLLq() { return new OZBorderThick(1d / 8); }
    public OZBorderThick XNLq() { return new OZBorderThick(1d / 8); }
    public OZBorderThick XMLq() { return new OZBorderThick(1d / 8); }
    public OZBorderThick XKLq() { return new OZBorderThick(1d / 8); }

    public OZBorderRadius X2Lq() { return OZBorderRadius.XFCq(); }
    public OZBorderRadius X3Lq() { return OZBorderRadius.XFCq(); }
    public OZBorderRadius X1Lq() { return OZBorderRadius.XFCq(); }
    public OZBorderRadius XZLq() { return OZBorderRadius.XFCq(); }

    public OZStrokeDash XBLq() { return new OZStrokeDash(""); }
    public OZStrokeDash XGLq() { return new OZStrokeDash(""); }
    public OZStrokeDash XHLq() { return new OZStrokeDash(""); }
    public OZStrokeDash XALq() { return new OZStrokeDash(""); }

    public double XDLq() { return double.NaN; }
    public double XFLq() { return double.NaN; }
    public double XELq() { return double.NaN; }
    public double XCLq() { return double.NaN; }

    public zbjZ XXLq() { return new zbjZ(0, 0, 0, 0); }

    public OZCFont XJLq() { return new OZCFont("Dialog", 0, 10); }

    public int XPLq() { return zyuZ.RGB(0, 0, 0); }
    public int XRLq() { return zyuZ.RGB(0, 0, 0); }
    public int XQLq() { return zyuZ.RGB(0, 0, 0); }
    public int XOLq() { return zyuZ.RGB(0, 0, 0); }
    public int XyLq() { return zyuZ.RGB(0, 0, 0); }
    public int XvLq() { return zyuZ.RGB(255, 255, 255); }

    public string X7Lq() { return "false"; }
    public int XTLq() { return zyuZ.RGB(255, 255, 255); }
    public string XULq() { return "6"; }
}
