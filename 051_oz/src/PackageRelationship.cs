/// <summary>
/// Stores one package relationship as a numeric id, a type code and a target string, and maps type
/// codes 0 to 6 onto Office Open XML relationship-type URIs. XlsxPartWriter reads the three values
/// through the getters and uses GetTypeString to get the URI when it writes a Relationship element.
/// </summary>
class PackageRelationship
{
    private int relId = 0;
    private int relType;
    private string relTarget = "";

    public PackageRelationship(int rid, int type, string target)
    {
        // The id becomes the number after rId in the written element, so 3 gives rId3.
        relId = rid;
        relType = type;
        relTarget = target;
    }

    public int XlHbq()
    {
        return relId;
    }

    public int XNJbq()
    {
        return relType;
    }

    public string XOJbq()
    {
        return relTarget;
    }

    public void SetRID(int value)
    {
        this.relId = value;
    }

    public void SetType(int value)
    {
        this.relType = value;
    }

    public void SetTarget(string value)
    {
        this.relTarget = value;
    }

    /// <summary>
    /// Codes outside 0–6 return the text ERROR instead of a URI. Code 0 is the hyperlink type, the
    /// only one XlsxPartWriter marks with TargetMode External.
    /// </summary>
    public static string GetTypeString(int type)
    {
        switch (type)
        {
            case 6:
                return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/drawing";
            case 0:
                return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/hyperlink";
            case 4:
                return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/image";
            case 5:
                return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument";
            case 2:
                return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/sharedStrings";
            case 3:
                return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/styles";
            case 1:
                return "http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet";
            default:
                return "ERROR";
        }
    }
}
