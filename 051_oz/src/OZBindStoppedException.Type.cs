using System;

/// <summary>
/// Thrown while a report is bound once its template is told to stop (xKVbQ): it leaves the
/// binding from wherever it is, and the binder thread that catches it finishes the pages made so
/// far.
/// </summary>
internal class OZBindStoppedException : Exception
{
    public OZBindStoppedException()
        : base("report binding stopped")
    {
    }
}
