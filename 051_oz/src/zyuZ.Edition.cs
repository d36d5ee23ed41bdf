/// <summary>
/// The export formats that the viewer's edition carries beyond the common ones. The export dialog
/// lists Word, PowerPoint and TIFF only when these answer true; this viewer carries none of them,
/// and no option or setting changes that.
/// </summary>
internal static partial class zyuZ
{
    /// <summary>Word export (EXPORT_WORD) in the export dialog's list.</summary>
    public static bool isAutoEmerge()
    {
        return false;
    }

    /// <summary>PowerPoint export (EXPORT_PPT) in the export dialog's list.</summary>
    public static bool isAutoOff()
    {
        return false;
    }

    /// <summary>TIFF export (EXPORT_TIFF) in the export dialog's list.</summary>
    public static bool isTiffEnabled()
    {
        return false;
    }
}
