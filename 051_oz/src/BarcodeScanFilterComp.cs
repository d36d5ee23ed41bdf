/// <summary>
/// Holds a barcode scan filter's settings: the constructor sets the component type and starts with
/// the one-dimensional group as the scan type, and the accessors store and read that flag set in
/// the component's property bag.
/// </summary>
internal class BarcodeScanFilterComp : OZInputFilter {
    public const int ALL = 268374014;
    public const int ONE_DIMENSIONAL = 16777216;
    public const int TWO_DIMENSIONAL = 33554432;
    public const int CODE39 = 1;
    public const int CODE93 = 2;
    public const int CODE128 = 4;
    public const int CODABAR = 8;
    public const int ITF = 16;
    public const int RSS14 = 32;
    public const int RSS_EXPANDED = 64;
    public const int UPCA = 128;
    public const int UPCE = 256;
    public const int EAN8 = 512;
    public const int EAN13 = 1024;
    public const int QRCODE = 2048;
    public const int DATAMATRIX = 4096;
    public const int AZTEC = 8192;
    public const int PDF417 = 16384;
    public BarcodeScanFilterComp(OZContainer p) : base(p) {
        setType(303);
        setBarcodeScanType(16777216);
        // PutString and PutInt may return a new child bag instead of changing the current one, so
        // the result is always assigned back to xmKbQ.
        xmKbQ = xmKbQ.PutString(xfIbQ, "");
    }
    public void setBarcodeScanType(int i) {
        xmKbQ = xmKbQ.PutInt(xtJbQ, i);
    }
    public int getBarcodeScanType() {
        return xmKbQ.GetInt(xtJbQ);
    }
    public string OnFilter(string strData, string strType, string strInputName) {
        return "";
    }
}
