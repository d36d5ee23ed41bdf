

/// <summary>
/// Holds the bytes of one drawing stream together with objects kept alive alongside it.
/// </summary>
internal class ShapeStream
{
	private int m_streamId;
    private OZMemoryStream m_buffer;
    private OZList<object> m_references = new OZList<object>();

    public ShapeStream(int streamId)
    {
        this.m_streamId = streamId;
        this.m_buffer = new OZMemoryStream();
    }
    public int getStreamId()
    {
        return this.m_streamId;
    }
    public OZMemoryStream getBuffer()
    {
        return this.m_buffer;
    }
    /// <summary>
    /// The engine's files read the buffer under this name.
    /// </summary>
    public OZMemoryStream Xvycq()
    {
        return this.m_buffer;
    }
    /// <summary>
    /// Empties the buffer for a fresh write and drops the kept references.
    /// </summary>
    public void XKgq()
    {
        this.m_buffer.Clear();
        this.m_references.RemoveAll();
    }
    /// <summary>
    /// Copies the bytes and the current position but not the references.
    /// </summary>
    public ShapeStream Clone()
    {
        ShapeStream dOZStream = new ShapeStream(this.m_streamId);
        dOZStream.m_buffer.WriteStream(this.m_buffer, 0, this.m_buffer.GetLength());
        dOZStream.m_buffer.SetPosition(this.m_buffer.GetPosition());
        return dOZStream;
    }
    public void addReference(object reference)
    {
        this.m_references.add(reference);
    }
    public void release()
    {
        this.m_references.RemoveAll();
        // After release, getBuffer returns null.
        this.m_buffer = null;
    }
}
