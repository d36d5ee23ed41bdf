using System.ComponentModel;

namespace OzReporter
{
    /// <summary>
    /// Report kinds: BCQRE reports are issued with a document key and the barcode print module.
    /// </summary>
    public enum OZREPORT_TYPE
    {
        BASIC,
        BCQRE
    }

    /// <summary>
    /// Export formats; OZUtil.GetExportFormat joins them into the viewer's export.format.
    /// </summary>
    public enum EXPROT_FORMAT
    {
        PDF, DOC, HWP, JPG, PPT, TIF, TXT, XLS, CSV
    }

    /// <summary>
    /// The viewer's viewer.viewmode; each Description is the word the viewer reads.
    /// </summary>
    public enum VIEW_MODE
    {
        [Description("normal")] Nomal,
        [Description("fittoframe")] FitToFrame,
        [Description("fittowidth")] FitToWidth,
        [Description("fittocontents")] FitToContents,
        [Description("printsize")] PrintSize
    }

    /// <summary>
    /// Window sizes of the report window.
    /// </summary>
    public enum EvneRixType
    {
        A4_Horizontal
    }

    /// <summary>
    /// A print flag; Default leaves the viewer's own setting, the others are written as
    /// "true"/"false".
    /// </summary>
    public enum OzBool
    {
        Default,
        [Description("true")] True,
        [Description("false")] False
    }

    /// <summary>
    /// print.mode: normal shows the print dialog, silent prints without it.
    /// </summary>
    public enum OzPrintMode
    {
        Default,
        [Description("normal")] Normal,
        [Description("silent")] Silent
    }

    /// <summary>
    /// print.orientation.
    /// </summary>
    public enum OzPrintOrientation
    {
        Default,
        [Description("portrait")] Portrait,
        [Description("landscape")] Landscape
    }

    /// <summary>
    /// print.pagerange; Range prints the pages of OzPrintOption.Pages.
    /// </summary>
    public enum OzPrintPageRange
    {
        Default,
        [Description("all")] All,
        [Description("current")] Current,
        [Description("range")] Range,
        [Description("selected")] Selected,
        [Description("selectedreport")] SelectedReport
    }

    /// <summary>
    /// print.size, by the viewer's paper names.
    /// </summary>
    public enum OzPrintSize
    {
        Default,
        [Description("A4")] A4,
        [Description("A3")] A3,
        [Description("B4")] B4,
        [Description("B5(JIS)")] B5,
        [Description("A5")] A5,
        [Description("Letter")] Letter,
        [Description("Tabloid")] Tabloid,
        [Description("Legal")] Legal,
        [Description("Executive")] Executive
    }

    /// <summary>
    /// print.duplex: one-sided, or two-sided (vertical or horizontal).
    /// </summary>
    public enum OzPrintDuplex
    {
        Default,
        [Description("simplex")] Simplex,
        [Description("vertical")] Vertical,
        [Description("horizontal")] Horizontal
    }
}
