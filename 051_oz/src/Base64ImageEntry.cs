internal class Base64ImageEntry
{
    public string Base64Data;
    public string Extension;
    public int ImageId;
}
