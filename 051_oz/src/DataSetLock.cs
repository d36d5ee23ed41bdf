// The label and chart files name the same cursor hold DataSetLock.
using System.Threading;

/// <summary>
/// Holds a data set's cursor for one walk over a group data set: the walk makes it first and calls
/// Xbxq in finally, so no other thread moves the cursor meanwhile. The lock is on the whole data
/// set and the same thread may take it again.
/// </summary>
internal class DataSetLock
{
    private object dataSet;
    private bool held;

    public DataSetLock(IReportDataSource dataSet, int gds)
    {
        this.dataSet = dataSet;
        Monitor.Enter(this.dataSet);
        held = true;
    }

    /// <summary>
    /// Releases the lock; a second call does nothing.
    /// </summary>
    public void Xbxq()
    {
        if (held)
        {
            held = false;
            Monitor.Exit(dataSet);
        }
    }

    public void release()
    {
        Xbxq();
    }

    public void restore()
    {
        Xbxq();
    }
}
