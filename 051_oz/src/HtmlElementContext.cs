/// <summary>
/// Holds the state used while one tag element is processed: the builder, the element, its
/// neighbouring nodes, the shared font and region stacks, two compatibility flags and a string
/// property map. PushRegion and X9mcq push onto the shared stacks and also count their own pushes.
/// Those counts, read through X7mcq and X6mcq, cover only the entries added through this context,
/// even though other contexts may share the same stacks.
/// </summary>
internal class HtmlElementContext
{
    private HtmlBlockBuilder generator;
    private TagElement element;
    private HtmlNode preNode;
    private HtmlNode nextNode;
    private int fontPushCount;
    private zqzZ fontStack;
    private int regionPushCount;
    private RegionStack regionStack;


    private bool htmlCompatibility;
    private bool htmlFontSizeCompatibility;

    /// <summary>
    /// The map starts empty and XYmcq returns this same instance, so callers add properties to it
    /// directly.
    /// </summary>
    private JavaMap<string, string> properties = new JavaMap<string, string>();
    public HtmlElementContext(HtmlBlockBuilder generator, TagElement element, HtmlNode preNode, HtmlNode nextNode, zqzZ fontStack, RegionStack regionStack, bool bHtmlCompatibility, bool bHtmlFontSizeCompatibility)
    {
        this.generator = generator;
        this.element = element;
        this.preNode = preNode;
        this.nextNode = nextNode;
        this.fontStack = fontStack;
        this.regionStack = regionStack;
        // Both counters start at zero for each new context, whatever depth the shared stacks
        // already have.
        fontPushCount = 0;
        regionPushCount = 0;

        htmlCompatibility = bHtmlCompatibility;
        htmlFontSizeCompatibility = bHtmlFontSizeCompatibility;
    }

    public HtmlBlockBuilder X1mcq() { return generator; }
    public TagElement XZmcq() { return element; }
    public HtmlNode X5mcq() { return preNode; }
    public HtmlNode X4mcq() { return nextNode; }
    public RegionStack X8mcq() { return regionStack; }
    public void PushRegion(ContentList region)
    {
        regionPushCount++;
        regionStack.Push(region);
    }
    public void X9mcq()
    {
        // The shared font stack duplicates its current top font. Only this context's counter goes
        // up.
        fontPushCount++;
        fontStack.Push();
    }
    public int X6mcq() { return fontPushCount; }
    public int X7mcq() { return regionPushCount; }
    public zqzZ Xlubq() { return fontStack; }
    public JavaMap<string, string> XYmcq()
    {
        return properties;
    }
    public bool X2mcq() { return htmlCompatibility; }
    public bool X3mcq() { return htmlFontSizeCompatibility; }
}
