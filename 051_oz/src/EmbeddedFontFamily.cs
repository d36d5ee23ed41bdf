using System.Drawing;

/// <summary>
/// The installed font family whose glyphs a PDF font embeds. XgXbq tells that no such family is
/// installed; XfXbq and XhXbq tell whether it has a bold and an italic face.
/// </summary>
internal class EmbeddedFontFamily : System.IDisposable
{
    private FontFamily family;

    public EmbeddedFontFamily(string familyName)
    {
        try
        {
            family = new FontFamily(familyName);
        }
        catch (System.ArgumentException)
        {
            family = null;
        }
    }

    public bool XgXbq()
    {
        return family == null;
    }

    public bool XfXbq()
    {
        return family != null && family.IsStyleAvailable(FontStyle.Bold);
    }

    public bool XhXbq()
    {
        return family != null && family.IsStyleAvailable(FontStyle.Italic);
    }

    public void Dispose()
    {
        if (family != null)
        {
            family.Dispose();
            family = null;
        }
    }
}
