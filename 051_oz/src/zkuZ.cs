using System.Text;
using oz.viewer.opt;

/// <summary>
/// Writes the data sets of a report's data modules as XML, in the order of the text writer ziuZ:
/// under the root OZDATA, one ROW element per data row with the data set's name and nesting level,
/// holding one FIELD element per visible field with the field's name. Header lines are not
/// written. Further files for the row limit each get their own declaration and root.
/// </summary>
internal class zkuZ : ziuZ
{
    public zkuZ(OZCViewerOptHdm pTxt, string strFile, z4mZ ozcreporttemplate, string strExt, zQuZ<string> pFileList)
        : base(pTxt, strFile, ozcreporttemplate, strExt, pFileList)
    {
    }

    protected override void BeginFile()
    {
        Append("<?xml version=\"1.0\" encoding=\"" + EncodingName() + "\"?>\r\n<OZDATA>\r\n");
    }

    protected override void EndFile()
    {
        Append("</OZDATA>\r\n");
        base.EndFile();
    }

    protected override void WriteLine(zXhZ set, zQuZ<string> names, zQuZ<string> values, bool isHeader)
    {
        if (isHeader)
        {
            return;
        }
        StringBuilder row = new StringBuilder();
        row.Append("<ROW DATASET=\"").Append(Escape(set.getDataSourceName())).Append("\" DEPTH=\"").Append(depth).Append("\">");
        for (int i = 0; i < values.size(); i++)
        {
            row.Append("<FIELD NAME=\"").Append(Escape(names.@get(i))).Append("\">");
            row.Append(Escape(values.@get(i))).Append("</FIELD>");
        }
        row.Append("</ROW>\r\n");
        Append(row.ToString());
    }

    private static string Escape(string text)
    {
        return System.Security.SecurityElement.Escape(text ?? "");
    }
}
