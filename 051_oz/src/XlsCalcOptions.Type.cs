/// <summary>
/// Workbook calculation and display options: how objects are shown (0 all, 1 placeholders, 2
/// none), precision as displayed, the external-link values flag and the calculation mode (0
/// manual, 1 automatic, -1 automatic but tables).
/// </summary>
internal class XlsCalcOptions
{
    private int showObjects = 0;
    private bool precisionAsDisplayed = false;
    private bool noSaveExternalValues = false;
    private int calcMode = 1;

    public int XJCbq() { return showObjects; }
    public bool XFCbq() { return precisionAsDisplayed; }
    public bool XICbq() { return noSaveExternalValues; }
    public int XDCbq() { return calcMode; }
}
