/*
 * Seven statuses with fixed int values 0 to 6, ending with NaN as 6.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    public enum VocStatus : int
    {
        NoStart=0,
        JustStart=1,
        Processing=2,
        Done=3,
        DoneAndImprovementBefore=4,
        DoneAndImprovementFinish=5,
        NaN=6
    }
}
