/// <summary>Is told of each line of text a surface draws (for selecting and finding text on a page).</summary>
internal interface TextLineListener
{
    void addTextLine(OZTextLine line);
}
