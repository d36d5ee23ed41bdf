using System;

class NativeModuleRender : IBookTarget, System.IDisposable {
    private OZList<OZList<OZPage>> boundRows;
    private zzhZ deviceContext;

    public NativeModuleRender() {
        // Never reassigned, so XTqq never returns null.
        boundRows = new OZList<OZList<OZPage>>();
    }

    /// <summary>
    /// Rows are appended in call order; index and both page flags are ignored.
    /// </summary>
    public void oneRowBinded(OZList<OZPage> aRow, int index, bool bPage, bool blastPageAdd) {
        boundRows.add(aRow);
    }

    public void finish() {

    }

    public OZList<OZList<OZPage>> XTqq() {
        return boundRows;
    }

    public zzhZ GetDC() {
        return deviceContext;
    }

    public void SetDC(zzhZ dc) {
        deviceContext = dc;
    }

    public void Dispose() {

    }
}
