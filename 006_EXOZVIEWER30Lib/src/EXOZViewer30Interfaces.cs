namespace EXOZVIEWER30Lib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The viewer's coclass interface: its dispatch interface plus its event source, created as EXOZViewer30Class.
    /// </summary>
    [ComImport, Guid("6628FA30-4ECC-4629-9155-87E018AD0CCF"), CoClass(typeof(EXOZViewer30Class))]
    public interface EXOZViewer30 : _DEXOZViewer30, _DEXOZViewer30Events_Event
    {
    }

    /// <summary>
    /// The viewer's events as managed code subscribes to them; _DEXOZViewer30Events_EventProvider connects each
    /// handler. It declares no member: the viewer wrapper sinks the events itself.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(_DEXOZViewer30Events), typeof(_DEXOZViewer30Events_EventProvider))]
    public interface _DEXOZViewer30Events_Event
    {
    }
}
