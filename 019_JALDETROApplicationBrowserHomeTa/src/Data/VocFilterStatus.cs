/*
 * Fixed int values whose numbers differ from VocStatus: Done is 0 here but 3 there.
 */
namespace JALDETRO.ApplicationBrowser.HomeTab.Data
{
    public enum VocFilterStatus : int
    {
        Done=0,
        Processing=1, 
        NoStart=2,
        All=3,
        NaN=4
    }
}
