/// <summary>
/// The report side of a data module: the set lists the report reads, filled from an input data
/// module in one go (batch) or while the server still sends (real time). ztgZ holds the
/// implementation; the constants are the module and fetch kinds the data-module client asks for.
/// </summary>
internal abstract class ReportDataModule
{
    /// <summary>Client module kinds: one block read at once, cached in memory, cached in a file.</summary>
    public const int DM_TYPE_BATCH = 1;
    public const int DM_TYPE_MEMORY_CACHE = 2;
    public const int DM_TYPE_FILE_CACHE = 3;

    /// <summary>The server's cache kind when the client names none (its memory cache).</summary>
    public const int DM_TYPE_ALL = 32;

    /// <summary>Fetch kinds: data sets sent as they are read (concurrent), or all at once (batch).</summary>
    public const int REALTIME_FETCH = 16;
    public const int CONDITION_FETCH = 17;

    /// <summary>The report stream kind for a file cached module (HCDataModuleFactory's type 3).</summary>
    public const int REPORT_FILE = 3;

    public abstract void InitBatchReportStream(DataModuleBase idm);
    public abstract void InitRTReportStream();
    public abstract int GetType();
    public abstract void SetAddress(string p, int v, string t, int notHiddenListCount);
    public abstract DataModuleStreamHeader GetAddress();
    public abstract void ReadAddress(common.io.CJDataInputStream dis);
    public abstract DataBuffer GetInputStream();
    public abstract DataSetGroup GetSetListByAliasID(int id);
    public abstract void WriteToOutputStream(byte[] data, int off, int len);
    public abstract void SetBodySize(int size);
    public abstract void addList(DataSetGroup hcsl);
    public abstract bool Write(common.io.CJDataOutputStream dos);
    public abstract void getDataSetNames(OZList<string> rtArray);
    public abstract DataSetGroup getSetList(string name);
    public abstract void SetThreadFault(bool v);
    public abstract void SetException(ViewerException v);
    public abstract void SetBindingState(bool v);
    public abstract bool GetBindingState();
    public abstract void WaitBindingComplete();
    public abstract void SetBindingStateWithSTART(OZList<string> invalidDataset);
    public abstract void SetBindingStateWithEND();
    public abstract void AssignAliasID(bool refresh);
    public abstract void AppFetchEnd();
    public abstract void writeChange(common.io.CJDataOutputStream outs, int version);
    public abstract void readChange(common.io.CJDataInputStream ins, int version);
    public abstract bool cud_has_cud();
}
