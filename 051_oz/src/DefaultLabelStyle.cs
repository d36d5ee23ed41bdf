/*
 * Holds per-label style overrides on top of a LabelDefaults instance. setAttr takes name/value
 * pairs and stores each value in a field, either as the raw string or as a parsed object. Each
 * getter returns its override when that field is set and otherwise asks labelResource for the same
 * property. A field counts as unset while it is null, or NaN for the color fields, so a getter
 * keeps reading the default on every call until setAttr fills it. String overrides are parsed only
 * when read, and setAttr calls for the same key replace the earlier value.
 */
using System;

/// <summary>
/// Apart from the tab settings, every field starts unset, so a fresh instance reports all other
/// properties from its LabelDefaults.
/// </summary>
internal class DefaultLabelStyle
{
    public DefaultLabelStyle() : this((LabelDefaults) null) { }

    /// <summary>
    /// A null resource is replaced with a new LabelDefaults, so labelResource is never null and the getters
    /// can always fall back to it.
    /// </summary>
    public DefaultLabelStyle(LabelDefaults labelRsc)
    {
        if (labelRsc == null)
            labelRsc = new LabelDefaults();
        labelResource = labelRsc;
    }

    public bool XYLq()
    {
        // NoFrame
        string s;
        // The flag is true only when zyuZ.CompareNoCase returns 0 against "true". Any other stored
        // override, such as "yes" or an empty string, gives false rather than falling back to the
        // default, because only a null field triggers the fallback.
        if (noFrame == null) s = labelResource.XYLq();
        else s = noFrame;
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    public string XILq()
    {
        // The effect value is returned as the stored string with no parsing, unlike most string
        // overrides in this class.
        if (effect == null) return labelResource.XILq();
        else return effect; //Effect
    }
    public int X9Lq()
    {
        // VAlign
        string s;
        // The alignment text is converted by zyuZ._ttoi on every call. The field holds the
        // unparsed value from the VALIGN key, so a bad value surfaces only here.
        if (vAlign == null) s = labelResource.X9Lq();
        else s = vAlign;
        return zyuZ._ttoi(s);
    }
    public int XWLq()
    {
        // HAlign
        string s;
        if (hAlign == null) s = labelResource.XWLq();
        else s = hAlign;
        return zyuZ._ttoi(s);
    }
    public bool XuLq()
    {
        // AutoSize
        string s;
        if (autoSize == null) s = labelResource.XuLq();
        else s = autoSize;
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    public bool XzLq()
    {
        // CrLfLf
        string s;
        if (crLfToLf == null) s = labelResource.XzLq();
        else s = crLfToLf;
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    public bool XsLq()
    {
        // AndSymbol
        string s;
        if (andSymbol == null) s = labelResource.XsLq();
        else s = andSymbol;
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    public bool XaMq()
    {
        // WordWrap
        string s;
        if (wordWrap == null) s = labelResource.XaMq();
        else s = wordWrap;
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    /// <summary>
    /// The override comes from the WORDWRAPTYPE key in setAttr, while the default is read through
    /// labelResource.XbMq.
    /// </summary>
    public int XC3q()
    {
        // WrapType
        string s;
        if (wrapType == null) s = labelResource.XbMq();
        else s = wrapType;
        return zyuZ._ttoi(s);
    }
    public bool XxLq()
    {
        // ClipRegion
        string s;
        if (clip == null) s = labelResource.XxLq();
        else s = clip;
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    public int XtLq()
    {
        // Autofontsize
        string s;
        if (autoFontSize == null) s = labelResource.XtLq();
        else s = autoFontSize;
        int d = 0;
        // The text is mapped to a code: "true" gives 1, "false" 0, "smalleronly" 2 and
        // "largeronly" 3. Any other text leaves d at 0, so an unknown word behaves like "false".
        if (zyuZ.CompareNoCase(s, "true") == 0) d = 1;
        else if (zyuZ.CompareNoCase(s, "false") == 0) d = 0;
        else if (zyuZ.CompareNoCase(s, "smalleronly") == 0) d = 2;
        else if (zyuZ.CompareNoCase(s, "largeronly") == 0) d = 3;
        return d;
    }
    public int XwLq()
    {
        // BackgroundAlpha
        string s;
        // This field is filled by the mixed-case key "BackgroundAlpha", not an upper-case one like
        // most keys in setAttr.
        if (backgroundAlpha == null) s = labelResource.XwLq();
        else s = backgroundAlpha;
        return zyuZ._ttoi(s);

    }
    public int XSLq()
    {
        // FrameDrawingMode
        string s;
        // This field is filled by the mixed-case key "FrameDrawingMode" and is converted to an int
        // on each read.
        if (frameDrawingMode == null) s = labelResource.XSLq();
        else s = frameDrawingMode;
        return zyuZ._ttoi(s);
    }

    public bool X6Lq()
    {
        // Transparent
        string s;
        if (transparent == null) s = labelResource.X6Lq();
        else s = transparent;
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    public double XcMq()
    {
        // WrapSpace
        string s;
        if (wrapSpace == null) s = labelResource.XcMq();
        else s = wrapSpace;
        // The WRAPSPACE text is parsed to a double by zyuZ._ttof on each call, not when it is
        // stored.
        return zyuZ._ttof(s);
    }
    public double X4Lq()
    {
        // Spacing
        string s;
        if (spacing == null) s = labelResource.X4Lq();
        else s = spacing;
        return zyuZ._ttof(s);
    }
    public double XA3q()
    {
        // Inclined
        string s;
        if (inclined == null) s = labelResource.getInclined();
        else s = inclined;
        return zyuZ._ttof(s);
    }
    public int X5Lq()
    {
        // Stretch
        string s;
        if (stretch == null) s = labelResource.X5Lq();
        else s = stretch;
        // stretch holds either the converted code written by the STRETCH branch of setAttr or the
        // raw text written by STRETCHTYPE. Both pass through zyuZ._ttoi here.
        int c = zyuZ._ttoi(s);
        return c;
    }

    public bool XVLq()
    {
        // HStretch
        string s;
        if (hStretch == null) s = labelResource.XVLq();
        else s = hStretch;
        // hStretch is set directly by HSTRETCH, or as "true"/"false" by the STRETCH branch,
        // whichever setAttr call came last.
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    public bool X8Lq()
    {
        // VStretch
        string s;
        if (vStretch == null) s = labelResource.X8Lq();
        else s = vStretch;
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    /// <summary>
    /// The border object is built once in setAttr from the DRAWLEFT text, and this field instance
    /// is returned on every call.
    /// </summary>
    public OZBorderThick XLLq()
    {
        // Left Frame on/off
        if (drawLeft == null) return labelResource.XLLq();
        else return drawLeft;
    }
    public OZBorderThick XNLq()
    {
        // Top Frame on/off
        if (drawTop == null) return labelResource.XNLq();
        else return drawTop;
    }
    public OZBorderThick XMLq()
    {
        // Right Frame on/off
        if (drawRight == null) return labelResource.XMLq();
        else return drawRight;
    }
    public OZBorderThick XKLq()
    {
        // Bottom Frame on/off
        if (drawBottom == null) return labelResource.XKLq();
        else return drawBottom;
    }
    /// <summary>
    /// Corner radii are parsed into OZBorderRadius objects when the RADIUS* keys arrive, so reads
    /// do no parsing.
    /// </summary>
    public OZBorderRadius X2Lq()
    {
        // RadiusTopLeft
        if (radiusTopLeft == null) return labelResource.X2Lq();
        else return radiusTopLeft;
    }
    public OZBorderRadius X3Lq()
    {
        // RadiusTopRight
        if (radiusTopRight == null) return labelResource.X3Lq();
        else return radiusTopRight;
    }
    public OZBorderRadius X1Lq()
    {
        // RadiusBottomRight
        if (radiusBottomRight == null) return labelResource.X1Lq();
        else return radiusBottomRight;
    }
    public OZBorderRadius XZLq()
    {
        // RadiusBottomLeft
        if (radiusBottomLeft == null) return labelResource.XZLq();
        else return radiusBottomLeft;
    }

    /// <summary>
    /// Dash patterns are built from the DASH* key values in setAttr, and this field instance is
    /// returned whenever it is set.
    /// </summary>
    public OZStrokeDash XBLq()
    {
        // Dash Left
        if (dashLeft == null) return labelResource.XBLq();
        else return dashLeft;
    }
    public OZStrokeDash XGLq()
    {
        // Dash Right
        if (dashRight == null) return labelResource.XGLq();
        else return dashRight;
    }
    public OZStrokeDash XHLq()
    {
        // Dash Top
        if (dashTop == null) return labelResource.XHLq();
        else return dashTop;
    }
    public OZStrokeDash XALq()
    {
        // Dash Bottom
        if (dashBottom == null) return labelResource.XALq();
        else return dashBottom;
    }
    /// <summary>
    /// The one-element array marks the offset as set. Once it exists, its value is returned even
    /// when it is NaN from an empty DASHOFFSETLEFT value, so an empty override does not fall back
    /// to the default.
    /// </summary>
    public double XDLq()
    {
        // DashOffsetLeft
        if (dashOffsetLeft == null) return labelResource.XDLq();
        else return dashOffsetLeft[0];
    }
    public double XFLq()
    {
        // The same fallback rule applies to the top offset: only a null array reaches
        // labelResource, and a stored NaN is returned as is.
        if (dashOffsetTop == null) return labelResource.XFLq();
        else return dashOffsetTop[0];
    }
    public double XELq()
    {
        if (dashOffsetRight == null) return labelResource.XELq();
        else return dashOffsetRight[0];
    }
    public double XCLq()
    {
        // DashOffsetBottom
        if (dashOffsetBottom == null) return labelResource.XCLq();
        else return dashOffsetBottom[0];
    }
    /// <summary>
    /// After any of the four margin keys, this returns the local margins object for all sides,
    /// including sides never set, which keep the values given by its constructor in setAttr.
    /// </summary>
    public zbjZ XXLq()
    {
        // Margins
        if (margins == null) return labelResource.XXLq();
        else return margins;
    }
    /// <summary>
    /// After any font-related key, the whole local font is returned. Properties not set by a key
    /// then come from the "Dialog", 0, 10 base built in setAttr, not from the default font.
    /// </summary>
    public OZCFont XJLq()
    {
        // Font
        if (font == null) return labelResource.XJLq();
        else return font;
    }
    /// <summary>
    /// NaN marks an unset color. A set color is stored as a double and truncated back to int here.
    /// </summary>
    public int XPLq()
    {
        // FrameColor left
        if (double.IsNaN(frameColorLeft)) return labelResource.XPLq();
        else return (int)(frameColorLeft);
    }
    public int XRLq()
    {
        // FrameColor top
        if (double.IsNaN(frameColorTop)) return labelResource.XRLq();
        else return (int)(frameColorTop);
    }
    public int XQLq()
    {
        // FrameColor right
        if (double.IsNaN(frameColorRight)) return labelResource.XQLq();
        else return (int)(frameColorRight);
    }
    public int XOLq()
    {
        // FrameColor bottom
        if (double.IsNaN(frameColorBottom)) return labelResource.XOLq();
        else return (int)(frameColorBottom);
    }
    public int XyLq()
    {
        // The foreground color is filled by FGCOLOR and follows the same NaN rule as the frame
        // colors.
        if (double.IsNaN(fgColor)) return labelResource.XyLq();
        else return (int)(fgColor);
    }
    public int XvLq()
    {
        if (double.IsNaN(bgColor)) return labelResource.XvLq();
        else return (int)(bgColor);
    }
    /// <summary>
    /// The tab values are the only ones with no fallback to labelResource. They start as four
    /// spaces and a count of 4.
    /// </summary>
    public int Xz3q() { return tabCount; }
    public string Xy3q() { return tabString; }
    /// <summary>
    /// tabString is rebuilt from empty as t spaces, so 3 gives "   ". Zero or a negative count
    /// leaves it empty while tabCount keeps t as passed.
    /// </summary>
    public void setTabCount(int t)
    {
        tabString = "";
        for (int i = 0; i < t; i++) tabString += " ";
        tabCount = t;
    }
    public bool X7Lq()
    {
        // UseGradient
        string s;
        if (useGradient == null) s = labelResource.X7Lq();
        else s = useGradient;
        if (zyuZ.CompareNoCase(s, "true") != 0) return false;
        else return true;
    }
    /// <summary>
    /// The gradient color is filled by GRADIENTCOLOR and is unset while NaN.
    /// </summary>
    public int XTLq()
    {
        // GradientColor
        if (double.IsNaN(gradientColor)) return labelResource.XTLq();
        else return (int)(gradientColor);
    }
    public int XULq() //Gradient type
    {
        string s;
        // The gradient type is stored as the raw GRADIENTTYPE text and converted to an int on each
        // call.
        if (gradientType == null) s = labelResource.XULq();
        else s = gradientType;
        return zyuZ._ttoi(s);
    }
    /// <summary>
    /// Returns false only when name matches none of the keys, leaving all fields unchanged. Values
    /// are not checked here, and most strings are parsed later by the getters.
    /// </summary>
    public bool setAttr(string name, string v)
    {
        if (JavaStringMethods.equals(name, "VALIGN"))
        {
            vAlign = v;
        }
        else if (JavaStringMethods.equals(name, "HALIGN"))
        {
            hAlign = v;
        }
        else if (JavaStringMethods.equals(name, "AUTOSIZE"))
        {
            autoSize = v;
        }
        else if (JavaStringMethods.equals(name, "WORDWRAP"))
        {
            wordWrap = v;
        }
        else if (JavaStringMethods.equals(name, "WRAPSPACE"))
        {
            wrapSpace = v;
        }
        else if (JavaStringMethods.equals(name, "FGCOLOR"))
        {
            // Color text is turned into an int by zyuZ._ttoi, passed through zyuZ.itoRGB, and kept
            // as a double so NaN can mean unset.
            fgColor = zyuZ.itoRGB(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "FRAMECOLOR"))
        {
            // One value is copied to all four sides. A later FRAMECOLORLEFT or similar key changes
            // just that side, but FRAMECOLOR sent afterwards overwrites all four sides again.
            frameColorLeft = zyuZ.itoRGB(zyuZ._ttoi(v));
            frameColorRight = frameColorLeft;
            frameColorTop = frameColorLeft;
            frameColorBottom = frameColorLeft;
        }
        else if (JavaStringMethods.equals(name, "FRAMECOLORLEFT"))
        {
            frameColorLeft = zyuZ.itoRGB(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "FRAMECOLORRIGHT"))
        {
            frameColorRight = zyuZ.itoRGB(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "FRAMECOLORTOP"))
        {
            frameColorTop = zyuZ.itoRGB(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "FRAMECOLORBOTTOM"))
        {
            frameColorBottom = zyuZ.itoRGB(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "BGCOLOR"))
        {
            bgColor = zyuZ.itoRGB(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "DRAWBOTTOM"))
        {
            drawBottom = new OZBorderThick(v);
        }
        else if (JavaStringMethods.equals(name, "DRAWTOP"))
        {
            drawTop = new OZBorderThick(v);
        }
        else if (JavaStringMethods.equals(name, "DRAWLEFT"))
        {
            drawLeft = new OZBorderThick(v);
        }
        else if (JavaStringMethods.equals(name, "DRAWRIGHT"))
        {
            drawRight = new OZBorderThick(v);
        }
        else if (JavaStringMethods.equals(name, "BOTTOMMARGIN"))
        {
            // The first margin key creates the object with constructor values 2.0, 0.0, 2.0, 0.0
            // and then overwrites one field, so the other three sides keep those values.
            if (margins == null) margins = new zbjZ(2.0, 0.0, 2.0, 0.0);
            margins.xFibQ = zyuZ._ttof(v);
        }
        else if (JavaStringMethods.equals(name, "TOPMARGIN"))
        {
            if (margins == null) margins = new zbjZ(2.0, 0.0, 2.0, 0.0);
            margins.xEibQ = zyuZ._ttof(v);

        }
        else if (JavaStringMethods.equals(name, "LEFTMARGIN"))
        {
            if (margins == null) margins = new zbjZ(2.0, 0.0, 2.0, 0.0);
            margins.xCibQ = zyuZ._ttof(v);
        }
        else if (JavaStringMethods.equals(name, "RIGHTMARGIN"))
        {
            if (margins == null) margins = new zbjZ(2.0, 0.0, 2.0, 0.0);
            margins.xDibQ = zyuZ._ttof(v);
        }
        else if (JavaStringMethods.equals(name, "FONTNAME"))
        {
            // Font keys start from a "Dialog", 0, 10 base and replace font with the object
            // returned by each Change call. This lets name, size, style and width build up across
            // separate setAttr calls.
            if (font == null) font = new OZCFont("Dialog", 0, 10);
            font = font.ChangeName(v);
        }
        else if (JavaStringMethods.equals(name, "FONTSIZE"))
        {
            if (font == null) font = new OZCFont("Dialog", 0, 10);
            font = font.ChangeSize(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "FONTSTYLE"))
        {
            if (font == null) font = new OZCFont("Dialog", 0, 10);
            font = font.ChangeStyle(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "TRANSPARENT"))
        {
            transparent = v;
        }
        else if (JavaStringMethods.equals(name, "CLIP"))
        {
            clip = v;

        }
        else if (JavaStringMethods.equals(name, "EFFECT"))
        {
            effect = v;
        }
        else if (JavaStringMethods.equals(name, "STRETCH"))
        {
            if (font == null) font = new OZCFont("Dialog", 0, 10);
            // hs and vs start as true and are passed by ref to TextComponent.SetStretch_old, which
            // returns the code stored in stretch and may change both flags. The flags are then
            // kept as "true"/"false" text for the HStretch and VStretch getters.
            bool hs = true, vs = true;
            stretch = zyuZ._toString(TextComponent.SetStretch_old(zyuZ._ttoi(v), ref hs, ref vs));
            hStretch = (hs) ? "true" : "false";
            vStretch = (vs) ? "true" : "false";
            // When the stored code is 3 or 6, b is true. The font gets ChangeUseAt(b) only when
            // that differs from font.XrDq(), so for any other code the flag is switched off.
            bool b = ((zyuZ._ttoi(stretch) == 6) || (zyuZ._ttoi(stretch) == 3));
            if (b != font.XrDq()) font = font.ChangeUseAt(b);
        }
        else if (JavaStringMethods.equals(name, "SPACING"))
        {
            spacing = v;
        }
        else if (JavaStringMethods.equals(name, "CRLFTOLF"))
        {
            crLfToLf = v;
        }
        else if (JavaStringMethods.equals(name, "ANDSYMBOL"))
        {
            andSymbol = v;

        }
        else if (JavaStringMethods.equals(name, "NOFRAME"))
        {
            noFrame = v;
        }
        else if (JavaStringMethods.equals(name, "TABCOUNT"))
        {
            setTabCount(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "STRETCHTYPE"))
        {
            if (font == null) font = new OZCFont("Dialog", 0, 10);
            // Unlike STRETCH, this stores the value without conversion and leaves hStretch and
            // vStretch unchanged. It syncs the font flag the same way, using codes 3 and 6.
            stretch = v;
            bool b = ((zyuZ._ttoi(stretch) == 6) || (zyuZ._ttoi(stretch) == 3));
            if (b != font.XrDq()) font = font.ChangeUseAt(b);
        }
        else if (JavaStringMethods.equals(name, "HSTRETCH"))
        {
            hStretch = v;
        }
        else if (JavaStringMethods.equals(name, "VSTRETCH"))
        {
            vStretch = v;
        }
        else if (JavaStringMethods.equals(name, "WORDWRAPTYPE"))
        {
            wrapType = v;
        }
        else if (JavaStringMethods.equals(name, "AUTOFONTSIZE"))
        {
            autoFontSize = v;
        }
        else if (JavaStringMethods.equals(name, "BackgroundAlpha"))
        {
            backgroundAlpha = v;
        }
        else if (JavaStringMethods.equals(name, "FrameDrawingMode"))
        {
            frameDrawingMode = v;
        }
        else if (JavaStringMethods.equals(name, "USEGRADIENT"))
        {
            useGradient = v;
        }
        else if (JavaStringMethods.equals(name, "GRADIENTTYPE"))
        {
            gradientType = v;
        }
        else if (JavaStringMethods.equals(name, "GRADIENTCOLOR"))
        {
            gradientColor = zyuZ.itoRGB(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "FONTSTRETCH"))
        {
            if (font == null) font = new OZCFont("Dialog", 0, 10);
            font = font.ChangeWidth(zyuZ._ttoi(v));
        }
        else if (JavaStringMethods.equals(name, "RADIUSTOPLEFT"))
        {
            radiusTopLeft = new OZBorderRadius(v);
        }
        else if (JavaStringMethods.equals(name, "RADIUSTOPRIGHT"))
        {
            radiusTopRight = new OZBorderRadius(v);
        }
        else if (JavaStringMethods.equals(name, "RADIUSBOTTOMRIGHT"))
        {
            radiusBottomRight = new OZBorderRadius(v);
        }
        else if (JavaStringMethods.equals(name, "RADIUSBOTTOMLEFT"))
        {
            radiusBottomLeft = new OZBorderRadius(v);
        }
        else if (JavaStringMethods.equals(name, "TEXTROTATION"))
        {
            if (inclined != null) inclined = null;
            inclined = v;
        }
        else if (JavaStringMethods.equals(name, "DASHLEFT"))
        {
            dashLeft = new OZStrokeDash(v);
        }
        else if (JavaStringMethods.equals(name, "DASHRIGHT"))
        {
            dashRight = new OZStrokeDash(v);
        }
        else if (JavaStringMethods.equals(name, "DASHTOP"))
        {
            dashTop = new OZStrokeDash(v);
        }
        else if (JavaStringMethods.equals(name, "DASHBOTTOM"))
        {
            dashBottom = new OZStrokeDash(v);
        }
        else if (JavaStringMethods.equals(name, "DASHOFFSETLEFT"))
        {
            // The array is created on first use and reused afterwards. An empty value stores NaN,
            // and the getter returns that NaN instead of the default.
            if (dashOffsetLeft == null) dashOffsetLeft = new double[1];
            if (zyuZ.IsEmpty(v)) dashOffsetLeft[0] = double.NaN;
            else dashOffsetLeft[0] = zyuZ._ttof(v);
        }
        else if (JavaStringMethods.equals(name, "DASHOFFSETRIGHT"))
        {
            if (dashOffsetRight == null) dashOffsetRight = new double[1];
            if (zyuZ.IsEmpty(v)) dashOffsetRight[0] = double.NaN;
            else dashOffsetRight[0] = zyuZ._ttof(v);
        }
        else if (JavaStringMethods.equals(name, "DASHOFFSETTOP"))
        {
            if (dashOffsetTop == null) dashOffsetTop = new double[1];
            if (zyuZ.IsEmpty(v)) dashOffsetTop[0] = double.NaN;
            else dashOffsetTop[0] = zyuZ._ttof(v);
        }
        else if (JavaStringMethods.equals(name, "DASHOFFSETBOTTOM"))
        {
            if (dashOffsetBottom == null) dashOffsetBottom = new double[1];
            if (zyuZ.IsEmpty(v)) dashOffsetBottom[0] = double.NaN;
            else dashOffsetBottom[0] = zyuZ._ttof(v);
        }


        else return false;

        // Reached by every matched key, including ones whose value failed to parse into anything
        // useful.
        return true;
    }

    /// <summary>
    /// String overrides stay null until setAttr stores a value, and null is what sends each getter
    /// to labelResource.
    /// </summary>
    string hAlign, vAlign, autoSize, wordWrap, wrapSpace, stretch, hStretch, vStretch, spacing, inclined, transparent;
    OZCFont font;
    string clip, effect;
    zbjZ margins;

    string crLfToLf, andSymbol, noFrame, wrapType, autoFontSize, backgroundAlpha, frameDrawingMode, useGradient, gradientType;
    OZBorderThick drawLeft, drawRight, drawTop, drawBottom;
    OZBorderRadius radiusTopLeft, radiusTopRight, radiusBottomRight, radiusBottomLeft;
    OZStrokeDash dashLeft, dashRight, dashTop, dashBottom;
    double[] dashOffsetLeft, dashOffsetRight, dashOffsetTop, dashOffsetBottom;
    /// <summary>
    /// Color overrides use NaN instead of null, since double cannot be null.
    /// </summary>
    double fgColor = Double.NaN;
    double frameColorLeft = Double.NaN, frameColorTop = Double.NaN, frameColorRight = Double.NaN, frameColorBottom = Double.NaN;
    double bgColor = Double.NaN;
    double gradientColor = Double.NaN;
    /// <summary>
    /// This resource is never null after construction, so every getter can fall back to it without
    /// checks.
    /// </summary>
    LabelDefaults labelResource;
    /// <summary>
    /// These starting values must agree with each other: four spaces for a count of 4. setTabCount
    /// keeps them in step afterwards.
    /// </summary>
    string tabString = "    ";
    int tabCount = 4; // Default: 4 spaces

    public OZProperty xPMbQ = null;
}
