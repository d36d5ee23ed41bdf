/// <summary>
/// Holds five integer values, each -1 until set, that can be copied from another instance or read
/// from and written to a stream as five ints in the same order. isValid returns true only when none
/// of the five is negative.
/// </summary>
internal class ChartDataPointProperties {
	public int nValue1 = -1;
	public int nValue2 = -1;
	public int nValue3 = -1;
	public int nValue4 = -1;
	public int nValue5 = -1;

	public ChartDataPointProperties() {
	}

	public ChartDataPointProperties(ChartDataPointProperties cp) {
		nValue1 = cp.nValue1;
		nValue2 = cp.nValue2;
		nValue3 = cp.nValue3;
		nValue4 = cp.nValue4;
		nValue5 = cp.nValue5;
	}

	public ChartDataPointProperties(common.io.CJDataInputStream ins, int version) {
		nValue1 = ins.readInt();
		nValue2 = ins.readInt();
		nValue3 = ins.readInt();
		nValue4 = ins.readInt();
		nValue5 = ins.readInt();
	}

	public void writeMe(common.io.CJDataOutputStream os, int version) {
		os.writeInt(nValue1);
		os.writeInt(nValue2);
		os.writeInt(nValue3);
		os.writeInt(nValue4);
		os.writeInt(nValue5);
	}

	public bool isValid() {
		if (nValue1 < 0 || nValue2 < 0 || nValue3 < 0 || nValue4 < 0 || nValue5 < 0) {
			return false;
		}
		return true;
	}
}
