using System.IO;

/// <summary>
/// The viewer's images and cursors, read from the resource folder beside the viewer's module.
/// </summary>
internal static partial class zyuZ
{
    /// <summary>
    /// The location of a viewer image by its file name ("rootNode.png"), under resource/image.
    /// </summary>
    public static string getImage(string name)
    {
        return OZSystemInfo.GetModulePath(false) + "resource/image/" + name;
    }

    /// <summary>
    /// The location of an image by its path under the module folder ("/oz/resource/HAlignL.gif").
    /// </summary>
    public static string getImageByUserResource(string path)
    {
        return OZSystemInfo.GetModulePath(false) + path.TrimStart('/');
    }

    /// <summary>
    /// Opens a resource by its path under the module folder ("/resource/image/handcurs.cur");
    /// null when there is no such file.
    /// </summary>
    public static Stream getUserResourceStream(string path)
    {
        string file = OZSystemInfo.GetModulePath(false) + path.TrimStart('/');
        if (!File.Exists(file))
        {
            return null;
        }
        return File.OpenRead(file);
    }

    /// <summary>
    /// Reads a resource by its path under the module folder; null when there is no such file.
    /// </summary>
    public static java.io.InputStream getUserResource(string path)
    {
        string file = OZSystemInfo.GetModulePath(false) + path.TrimStart('/');
        if (!File.Exists(file))
        {
            return null;
        }
        return new java.io.FileInputStream(file);
    }

    /// <summary>
    /// Opens a resource by its path under the module folder as an engine stream, read only; null
    /// when there is no such file.
    /// </summary>
    public static OZStreamBase getOZStreamByUserResource(string path)
    {
        string file = OZSystemInfo.GetModulePath(false) + path.TrimStart('/');
        if (!File.Exists(file))
        {
            return null;
        }
        return new OZFileStream(file, 0);
    }
}
