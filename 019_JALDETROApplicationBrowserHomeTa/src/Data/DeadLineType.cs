/*
 * Deadline kinds with fixed numeric values 0 to 4; dlNaN is 4.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    public enum DeadLineType
    {
        dlCloseExtn=0,
        dlCloseBefore=1,
        dlCloseFinish=2,
        dlPartCloseExtn=3,
        dlNaN=4
    }
}
