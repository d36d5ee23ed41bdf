/*
 * A read-only window of m_nLength bytes over an OZMemoryStream, with its own position that starts
 * at zero. The constructor rejects a null source or a range that runs past the end of the source,
 * and writing or resizing has no effect.
 */
namespace common.io
{
/// <summary>
/// MemoryStreamView・メモリストリームビーを構築するクラスです。
/// </summary>
internal class OZMemoryStreamView : OZStreamBase
{
	public OZMemoryStreamView(OZMemoryStream source, int offset, int length)
	{
		m_pSource = source;
		m_nOffset = offset;
		m_nLength = length;
		m_nPosition = 0;
		if (m_pSource == null)
		{
			throw new ViewerException("OZMemoryStreamView: null stream!");
		}
		// For example, a 100-byte source with offset 90 and length 20 passes this check but fails
		// the next one, since 90 + 20 = 110 exceeds 100.
		if (m_pSource.GetLength() < m_nOffset)
		{
			throw new ViewerException("OZMemoryStreamView: offset!");
		}
		if (m_pSource.GetLength() < m_nOffset + m_nLength)
		{
			throw new ViewerException("OZMemoryStreamView: length!");
		}
	}
	/// <summary>
	/// データー長・GET
	/// </summary>
	public override int GetLength()
	{
		return m_nLength;
	}
	/// <summary>
	/// データー長・SET
	/// </summary>
	public override void SetLength(int n)
	{
	}
	/// <summary>
	/// データーの位置・GET
	/// </summary>
	public override int GetPosition()
	{
		return m_nPosition;
	}
	/// <summary>
	/// データーの位置・SET
	/// </summary>
	public override void SetPosition(int n)
	{
		m_nPosition = n;
	}

	public override int Write(byte[] buf, int offset, int length)
	{
		// Writes are refused by returning -1 without touching the source.
		return -1;
	}

	/// <summary>
	/// データーを読み取ります。
	/// </summary>
	public override int Read(byte[] buf, int offset, int length)
	{
		int f = zyuZ.__min(m_nLength - m_nPosition, length);

		zyuZ.ArrayCopy<byte>(m_pSource.XWpbq(), m_nPosition, buf, offset, f);
		m_nPosition += f;
		return f;
	}

	public void Clear()
	{

	}

	private OZMemoryStream m_pSource;
	private int m_nOffset;
	private int m_nPosition;
	private int m_nLength;
}
}
