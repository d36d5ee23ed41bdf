/// <summary>
/// Maps a file name or a directory name to its transformed form.
/// </summary>
internal interface INameTransform
{
    string TransformFile(string name);
    string TransformDirectory(string name);
}
