/// <summary>
/// Holds the data set groups of a report stream and writes them as one block. The block is the
/// address header, then the group count and each group's header, then the body size, then each
/// group's records, then the raw body bytes. Other methods forward state changes (thread fault,
/// exceptions, binding states, change records) to every group in list order. The binding flag is
/// set from outside and polled by WaitBindingComplete.
/// </summary>
internal abstract class ztgZ : ReportDataModule {
	/// <summary>
	/// Body size in bytes. When it is 0, Write computes it with XDrq before writing it.
	/// </summary>
	protected int xpLQ;
	public int xqLQ;
	private int aliasCounter;
	protected IDataOutput xsLQ;
	protected DataBuffer xtLQ;
	private bool bindingComplete;
	protected DataModuleStreamHeader xnLQ = new DataModuleStreamHeader();
	/// <summary>
	/// Groups in insertion order. WriteHeader, WriteRecords, writeChange and readChange all depend
	/// on this order.
	/// </summary>
	protected OZList<DataSetGroup> xoLQ = new OZList<DataSetGroup>();
	public abstract override void InitBatchReportStream(DataModuleBase idm);
	public abstract override void InitRTReportStream();
	public abstract override int GetType();
	public override void SetAddress(string p, int v, string t, int notHiddenListCount) {
		xnLQ.SetAddress(p, v, t, notHiddenListCount);
	}
	public override DataModuleStreamHeader GetAddress() {
		return xnLQ;
	}
	public override void ReadAddress(common.io.CJDataInputStream dis) {
		xnLQ.Read(dis);
	}
	public override DataBuffer GetInputStream() {
		return xtLQ;
	}
	public override DataSetGroup GetSetListByAliasID(int id) {
		for (int i = 0; i < xoLQ.GetCount(); i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			if (setList.XYsq() == id) {
				return setList;
			}
		} return null;
	}
	public override void WriteToOutputStream(byte[] data, int off, int len) {
		try {
			xsLQ.write(data, off, len);
		} catch (java.io.IOException e) {
			throw new common.io.CJIOException(e);
		}
	}
	public override void SetBodySize(int size) {
		xpLQ = size;
	}
	public override void addList(DataSetGroup hcsl) {
		xoLQ.Add(hcsl);
	}
	/// <summary>
	/// A reader must consume the parts in this same order. The size written before the records is
	/// the count of body bytes that follow them.
	/// </summary>
	public override bool Write(common.io.CJDataOutputStream dos) {
		WriteAddress(dos);
		WriteHeader(dos);
		if (xpLQ == 0) {
			xpLQ = XDrq();
		} dos.writeInt(xpLQ);
		WriteRecords(dos);
		WriteReportBody(dos);
		return true;
	}
	/// <summary>
	/// Adds up the raw sizes of the data sets. The first data set's stream is taken as a reference,
	/// and any later set sharing that same stream object stops the rest of its group; the next
	/// group is still scanned. Example: sets of 100 and 40 bytes on separate streams, then one on
	/// the first stream, gives 140.
	/// </summary>
	public int XDrq() {
		int total = 0;
		DataBuffer firstStream = null;
		DataBuffer currentStream = null;
		int listCount = xoLQ.GetCount();
		for (int i = 0; i < listCount; i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			int dataSetCount = setList.GetDataSetCount();
			for (int j = 0; j < dataSetCount; j++) {
				ReportDataSet dataSet = setList.GetDataSet(j);
				if (firstStream == null) {
					firstStream = dataSet.GetInputStream();
				} else {
					currentStream = dataSet.GetInputStream();
				} if ((object)firstStream == (object)currentStream) {
					break;
				} total += dataSet.GetRawDataSize();
			}
		} return total;
	}
	public void WriteAddress(common.io.CJDataOutputStream dos) {
		xnLQ.Write(dos);
	}
	public void WriteHeader(common.io.CJDataOutputStream dos) {
		dos.writeInt(xoLQ.GetCount());
		for (int i = 0; i < xoLQ.GetCount(); i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			setList.WriteHeader(dos);
		}
	}
	public void WriteRecords(common.io.CJDataOutputStream dos) {
		int count = xoLQ.GetCount();
		for (int i = 0; i < count; i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			setList.WriteRecords(dos);
		}
	}
	/// <summary>
	/// Requires at least one group. Takes the body from the first data set of the first group,
	/// reading xpLQ bytes from a copy when CopyInput returns one, otherwise from the original
	/// stream.
	/// </summary>
	public void WriteReportBody(common.io.CJDataOutputStream dos) {
		DataSetGroup setList = xoLQ.GetAt(0);
		if (setList.GetDataSetCount() <= 0) {
			return;
		} ReportDataSet dataSet = setList.GetDataSet(0);
		DataBuffer input = dataSet.GetInputStream();
		DataBuffer copy = input.CopyInput();
		if (copy != null) {
			copy.GetBytes(dos, 0, xpLQ);
			copy = null;
		} else {
			input.GetBytes(dos, 0, xpLQ);
		}
	}
	public override void getDataSetNames(OZList<string> rtArray) {
		int count = xoLQ.GetCount();
		for (int i = 0; i < count; i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			rtArray.Add(setList.X1sq());
		}
	}
	/// <summary>
	/// Returns the first group whose name equals name, or null when none does.
	/// </summary>
	public override DataSetGroup getSetList(string name) {
		int count = xoLQ.GetCount();
		for (int i = 0; i < count; i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			if (JavaStringMethods.equals(name, setList.X1sq())) {
				return setList;
			}
		} return null;
	}
	public void SetThreadFault() {
		SetThreadFault(true);
	}
	public override void SetThreadFault(bool v) {
		for (int i = 0; i < xoLQ.GetCount(); i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			setList.SetThreadFault(v);
		}
	}
	public override void SetException(ViewerException v) {
		for (int i = 0; i < xoLQ.GetCount(); i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			setList.SetException(v);
		}
	}
	public override void SetBindingState(bool v) {
		bindingComplete = v;
	}
	public override bool GetBindingState() {
		return bindingComplete;
	}
	/// <summary>
	/// Polls every 5 ms, with no timeout, until another thread calls SetBindingState(true).
	/// </summary>
	public override void WaitBindingComplete() {
		while (true) {
			if (bindingComplete) {
				break;
			} try {
				System.Threading.Thread.Sleep(5);
			} catch (System.Exception) {
			}
		}
	}
	/// <summary>
	/// Groups whose name appears in invalidDataset get state 3, and all other groups get state 1.
	/// </summary>
	public override void SetBindingStateWithSTART(OZList<string> invalidDataset) {
		int count = xoLQ.GetCount();
		for (int i = 0; i < count; i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			bool invalid = false;
			for (int j = 0; j < invalidDataset.size(); j++) {
				if (JavaStringMethods.equals(setList.X1sq(), invalidDataset.@get(j))) {
					invalid = true;
					break;
				}
			} if (!invalid) {
				setList.SetState(1);
			} else {
				setList.SetState(3);
			}
		}
	}
	public override void SetBindingStateWithEND() {
		int count = xoLQ.GetCount();
		for (int i = 0; i < count; i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			setList.SetState(3);
		}
	}
	/// <summary>
	/// Groups with a negative ID always receive a new one. With refresh set, every group is
	/// renumbered.
	/// </summary>
	public override void AssignAliasID(bool refresh) {
		int count = xoLQ.GetCount();
		{
			int aliasID;
			for (int i = 0; i < count; i++) {
				DataSetGroup setList = xoLQ.GetAt(i);
				if (setList.XYsq() < 0) {
					aliasID = NextAliasID();
					setList.SetAliasID(aliasID);
				} else if (refresh) {
					aliasID = NextAliasID();
					setList.SetAliasID(aliasID);
				}
			}
		}
	} private int NextAliasID() {
		// The counter is shifted into the top byte, giving 0, 16777216, 33554432 and so on. A
		// counter of 128 yields int.MinValue, a negative ID that a later AssignAliasID replaces.
		int current = aliasCounter++;
		return current << 24;
	}
	public override void AppFetchEnd() {
		if (xsLQ != null) {
			xsLQ.close();
		}
	}
	public override void writeChange(common.io.CJDataOutputStream outs, int version) {
		int count = xoLQ.GetCount();
		outs.writeInt(count);
		for (int i = 0; i < count; i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			setList.writeChange(outs, version);
		}
	}
	/// <summary>
	/// Applies the entries to groups by position, so the groups must be in the same order as when
	/// writeChange wrote them.
	/// </summary>
	public override void readChange(common.io.CJDataInputStream ins, int version) {
		int count = ins.readInt();
		for (int i = 0; i < count; i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			setList.readChange(ins, version);
		}
	}
	public override bool cud_has_cud() {
		int count = xoLQ.GetCount();
		for (int i = 0; i < count; i++) {
			DataSetGroup setList = xoLQ.GetAt(i);
			if (setList.cud_has_cud()) {
				return true;
			}
		} return false;
	}
}
