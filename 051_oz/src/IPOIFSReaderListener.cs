/// <summary>
/// Receives one call per event from a POIFS reader, and evt carries that event.
/// </summary>
internal interface IPOIFSReaderListener
{
    void ProcessPOIFSReaderEvent(zVDZ evt);
}
