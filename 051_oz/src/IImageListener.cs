/// <summary>Is told when an image it asked for has been fetched (or could not be), so it can paint again.</summary>
internal interface IImageListener
{
    void update();
}
