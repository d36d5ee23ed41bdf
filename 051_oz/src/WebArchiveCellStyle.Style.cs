/// <summary>
/// One cell style of a web-archive workbook: its class name (xl followed by a number) and its style
/// sheet properties. The sheets of one workbook share them, keyed by the properties.
/// </summary>
internal class WebArchiveCellStyle
{
    private readonly string name;
    private readonly string properties;

    public WebArchiveCellStyle(string name, string properties)
    {
        this.name = name;
        this.properties = properties;
    }

    public string getName()
    {
        return name;
    }

    /// <summary>
    /// The style sheet rule, e.g. ".xl125 {font-size:9pt;}".
    /// </summary>
    public string getRule()
    {
        return "." + name + " {" + properties + "}";
    }
}
