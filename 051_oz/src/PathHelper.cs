/// <summary>
/// Reports whether strSubPath is a folder prefix of strTargetPath. Both paths have backslashes
/// turned into slashes, an empty path becomes "/", and a trailing "/" is added. The target is cut
/// to the sub path's length and the two are compared with CompareNoCase. For example,
/// "C:\Data\Files" becomes "C:/Data/Files/" and is cut to "C:/Data/", which matches "c:/data". The
/// trailing slash keeps "C:/DataX" from matching "C:/Data".
/// </summary>
class PathHelper
{


    public static bool IsContained(string strTargetPath, string strSubPath)
    {
        string tmpTargetPath = strTargetPath;
        string tmpSubPath = strSubPath;

        tmpTargetPath = zyuZ.replaceAll(tmpTargetPath, "\\", "/");
        tmpSubPath = zyuZ.replaceAll(tmpSubPath, "\\", "/");
        if (zyuZ.isEmpty(tmpTargetPath))
        {
            tmpTargetPath = "/";
        }
        if (!JavaStringMethods.equals(zyuZ.substr(tmpTargetPath, JavaStringMethods.length(tmpTargetPath) - 1), "/"))
        {
            tmpTargetPath += "/";
        }
        if (zyuZ.isEmpty(tmpSubPath))
        {
            tmpSubPath = "/";
        }
        if (!JavaStringMethods.equals(zyuZ.substr(tmpSubPath, JavaStringMethods.length(tmpSubPath) - 1), "/"))
        {
            tmpSubPath += "/";
        }

        if (JavaStringMethods.length(tmpTargetPath) >= JavaStringMethods.length(tmpSubPath))
        {
            tmpTargetPath = zyuZ.substr(tmpTargetPath, 0, JavaStringMethods.length(tmpSubPath));
        }
        return zyuZ.CompareNoCase(tmpTargetPath, tmpSubPath) == 0;
    }

}
