/// <summary>
/// Keeps a text string and a pattern string with the left and top integers given at construction.
/// </summary>
class PatternText
{
    public int left;
    public int top;
    public string text;
    public string pattern;
    public PatternText(int left, int top, string str, string strPattern)
    {
        this.left = left;
        this.top = top;
        text = str;
        pattern = strPattern;
    }
}
