/*
 * Gathers bound page rows in arrival order and holds a caller-set device context, exposing both;
 * finish and Dispose do nothing.
 */
using System;

class NativeModuleRender : IBookTarget, System.IDisposable {
    private OZList<OZList<OZPage>> boundRows;
    private OZCDC deviceContext;

    public NativeModuleRender() {
        // Never reassigned, so XTqq never returns null.
        boundRows = new OZList<OZList<OZPage>>();
    }

    public void oneRowBinded(OZList<OZPage> aRow, int index, bool bPage, bool blastPageAdd) {
        // Appends the row reference itself, ignoring index and both flags, so binding a row twice
        // lists it twice.
        boundRows.add(aRow);
    }

    public void finish() {

    }

    public OZList<OZList<OZPage>> XTqq() {
        return boundRows;
    }

    public OZCDC GetDC() {
        // Null until SetDC is called.
        return deviceContext;
    }

    public void SetDC(OZCDC dc) {
        deviceContext = dc;
    }

    public void Dispose() {

    }
}
