/// <summary>
/// A list of char values: OZList&lt;char&gt; with no added members.
/// </summary>
internal class CharList : OZList<char>
{
    public CharList()
    {
    }
}
