// The event a POIFS reader hands to its listener is NPOI's.
using zVDZ = NPOI.POIFS.EventFileSystem.POIFSReaderEvent;
/// <summary>
/// Receives one call per event from a POIFS reader, and evt carries that event.
/// </summary>
internal interface IPOIFSReaderListener
{
    void ProcessPOIFSReaderEvent(zVDZ evt);
}
