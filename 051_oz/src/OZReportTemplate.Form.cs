using System;
using System.Drawing;
using System.Drawing.Text;

/// <summary>
/// What the viewer settles on a template once its form is read: the script that defines the event
/// handlers, the faces of the form's fonts that this machine lacks, the binding and form-parameter
/// options, and whether the form changes its pages while they are shown.
/// </summary>
internal partial class OZReportTemplate
{
    /// <summary>
    /// A horizontally bound report repeats its master bands above each new horizontal page (the
    /// applet's UseFixMasterAtHorzBinding option); the layout reads it as xOWbQ.
    /// </summary>
    public bool m_bUseFixMasterAtHorzBinding
    {
        get { return xOWbQ; }
        set { xOWbQ = value; }
    }

    /// <summary>
    /// The e-form hides its input components: they are neither shown nor printed nor exported (its
    /// HideControls option); the input components read it as xEWbQ.
    /// </summary>
    public bool m_nFormParamFlags
    {
        get { return xEWbQ; }
        set { xEWbQ = value; }
    }

    /// <summary>
    /// The font faces the form declares (its OZFONTDESC elements), in form order.
    /// </summary>
    private readonly OZList<string> m_formFonts = new OZList<string>();

    public void AddFormFont(string face)
    {
        if (!zyuZ.IsEmpty(face) && !m_formFonts.Contains(face))
        {
            m_formFonts.Add(face);
        }
    }

    public OZList<string> GetFormFonts()
    {
        return m_formFonts;
    }

    /// <summary>
    /// Event handlers are functions of the template's script: the script runs once here, before the
    /// first event, so that every handler the form and the viewer's shims declare is defined.
    /// </summary>
    public void CheckEvent()
    {
        XOlbq();
    }

    /// <summary>
    /// Each face the form declares that is not installed here is drawn in the system's default
    /// font. The viewer's own font options, set afterwards, take precedence.
    /// </summary>
    public void SetLocalFont()
    {
        if (m_formFonts.GetCount() == 0)
        {
            return;
        }
        JavaMap<string, string> installed = new JavaMap<string, string>();
        string localFont;
        try
        {
            using (InstalledFontCollection fonts = new InstalledFontCollection())
            {
                foreach (FontFamily family in fonts.Families)
                {
                    installed.put(family.Name.ToLower(), family.Name);
                }
            }
            localFont = oz.viewer.util.OZCUtility.GetDefaultSystemFont();
        }
        catch (Exception e)
        {
            ViewerException.printStackTrace_Debug(e);
            return;
        }
        for (int i = 0; i < m_formFonts.GetCount(); i++)
        {
            string face = m_formFonts.GetAt(i);
            if (!installed.containsKey(face.ToLower()))
            {
                xQWbQ.SetStringToMAp(face, localFont, true);
            }
        }
    }

    /// <summary>
    /// The form changes its pages while they are shown when it has input: radio button groups,
    /// input filters or input components in its bands. Such pages are kept, not bundled.
    /// </summary>
    public bool haveStaticFormUpdate()
    {
        if (m_radioGroups.GetCount() > 0 || m_inputFilters.GetCount() > 0)
        {
            return true;
        }
        for (int i = 0; i < xvKbQ.size(); i++)
        {
            if (xvKbQ.get(i) is OZContainer && hasInputComponent((OZContainer)xvKbQ.get(i)))
            {
                return true;
            }
        }
        return false;
    }

    private static bool hasInputComponent(OZContainer container)
    {
        OZList<OZCBaseComponent> children = container.X5Zq();
        for (int i = 0; i < children.size(); i++)
        {
            OZCBaseComponent child = children.get(i);
            if (child is zUmZ || (child is OZContainer && hasInputComponent((OZContainer)child)))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Tab moves the focus from one input component to the next; templates keep it on.
    /// </summary>
    public bool IsEnableTabNavigation()
    {
        return true;
    }
}
