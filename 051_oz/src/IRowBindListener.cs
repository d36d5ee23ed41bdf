/*
 * Receives each bound row of pages, a finish notice, supplies a device context, and is disposable.
 */
using System;

internal interface IRowBindListener : IDisposable
{
    void oneRowBinded(OZList<OZPage> aRow, int index, bool bPage, bool blastPageAdd);
    void finish();
    OZCDC GetDC();
}
