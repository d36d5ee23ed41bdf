/// <summary>
/// Record holding one base64 image string, its file extension and its numeric id.
/// </summary>
internal class Base64ImageEntry
{
    public string xuJcQ;
    public string xvJcQ;
    public int xwJcQ;
}
