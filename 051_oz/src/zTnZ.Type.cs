using System.Globalization;

/// <summary>
/// Writes one page of the component-info XML export: a PAGE element with the page number and one
/// COMPONENT element per component of the page, in page order (its index, type, name, position and
/// size; a label's caption as its text). The constructor does all the work.
/// </summary>
internal class zTnZ
{
    public zTnZ(oz.viewer.opt.OZCViewerOptComponent_Info_Xml opt, OZPage page, java.io.Writer writer, int pageNo)
    {
        writer.write(string.Format("<PAGE NO=\"{0}\">\n", pageNo));
        for (int i = 0; i < page.size(); i++)
        {
            OZCBaseComponent component = page.getComponent(i);
            writer.write(string.Format(CultureInfo.InvariantCulture,
                "<COMPONENT INDEX=\"{0}\" TYPE=\"{1}\" NAME=\"{2}\" X=\"{3}\" Y=\"{4}\" WIDTH=\"{5}\" HEIGHT=\"{6}\"",
                i, component.getType(), OZXmlUtil.convertREF(component.getName()),
                component.getLeft(), component.getTop(), component.getWidth(), component.getHeight()));
            TextComponent label = component as TextComponent;
            if (label != null)
            {
                writer.write(">" + OZXmlUtil.convertREF(label.getCaption()) + "</COMPONENT>\n");
            }
            else
            {
                writer.write("/>\n");
            }
        }
        writer.write("</PAGE>\n");
    }
}
