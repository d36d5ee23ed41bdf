/*
 * Records a drawing path as a byte stream that is later copied into a shape stream. The first
 * segment call writes one header byte packing the move and point extension lengths. After that,
 * each segment writes an opcode byte, its float coordinates and that many extension bytes, and
 * widens the bounds through checkBounds. setPointExtBytesLength must therefore run before the
 * first segment. write appends the base shape data, then the stream length as an int, then the raw
 * path bytes.
 */
using System.Runtime.CompilerServices;
using System.Windows.Controls;
internal class PathRecord : PaintedShape
{
	/// <summary>
	/// Ensures the header byte goes into the stream only once; Clone copies it so a cloned stream
	/// does not get a second header.
	/// </summary>
	private bool headerWritten;

	/// <summary>
	/// Move and point extension byte counts, each kept to 0..15 because they share one header byte.
	/// </summary>
	private int moveExtLength;

	private int pointExtLength;

	/// <summary>
	/// End point of the most recent segment, handed back by moveToEx.
	/// </summary>
	private float lastX;

	private float lastY;

	public OZStreamBase pathStream;

	private bool evenOdd;

	private PathRenderInfo renderInfo;

	public PathRecord(bool bEvenOdd)
	{
		lastX = 0f;
		lastY = 0f;
		headerWritten = false;
		moveExtLength = 0;
		pointExtLength = 0;
		evenOdd = bEvenOdd;
		pathStream = new OZMemoryStream();
		renderInfo = null;
	}

	public PathRenderInfo GetRenderInfo()
	{
		return renderInfo;
	}

	public PathRenderInfo CreateRenderInfo()
	{
		renderInfo = new PathRenderInfo();
		return renderInfo;
	}

	/// <summary>
	/// The engine's files read the path bytes, GetRenderInfo and CreateRenderInfo under these names.
	/// </summary>
	public OZStreamBase xk3bQ
	{
		get { return pathStream; }
	}

	public PathRenderInfo X6xcq()
	{
		return GetRenderInfo();
	}

	public PathRenderInfo X8xcq()
	{
		return CreateRenderInfo();
	}

	public PathRecord Clone()
	{
		PathRecord result = new PathRecord(evenOdd);
		result.lastX = lastX;
		result.lastY = lastY;
		result.headerWritten = headerWritten;
		result.moveExtLength = moveExtLength;
		result.pointExtLength = pointExtLength;
		result.x4zdQ = x4zdQ;
		result.x5zdQ = x5zdQ;
		result.xN3Q = xN3Q;
		result.xO3Q = xO3Q;
		result.xP3Q = xP3Q;
		result.xQ3Q = xQ3Q;
		// Copies the bytes and then restores the source's position, so later segments on the clone
		// append where the original would.
		result.pathStream.WriteStream(pathStream, 0, pathStream.GetLength());
		result.pathStream.SetPosition(pathStream.GetPosition());
		if (renderInfo != null)
		{
			// The render info gets its own copy, so changing one record's render info does not
			// affect the other.
			result.CreateRenderInfo().Clone(renderInfo);
		}
		return result;
	}

	public override int getOpCode()
	{
		if (!evenOdd)
		{
			return 68;
		}
		return 66;
	}

	public int GetPointExtBytesLength()
	{
		// Move length goes in the high nibble and point length in the low one; for example move 4
		// and point 4 give 0x44, which is 68.
		return moveExtLength << 4 | pointExtLength;
	}

	public void setPointExtBytesLength(int length)
	{
		// Masking keeps each part within 0..15, so any bits above the low byte are dropped.
		moveExtLength = (length >> 4 & 0xF);
		pointExtLength = (length & 0xF);
	}

	/// <summary>
	/// The byte uses the lengths in effect at the first segment; setting the lengths later does not
	/// rewrite a header that is already written.
	/// </summary>
	public void WriteHeader()
	{
		if (!headerWritten)
		{
			ShapeCommand.writeByte(pathStream, moveExtLength << 4 | pointExtLength);
			headerWritten = true;
		}
	}

	public void closePath()
	{
		WriteHeader();
		ShapeCommand.writeByte(pathStream, 90);
	}

	public void moveTo(float x, float y, byte[] extBytes)
	{
		lastX = x;
		lastY = y;
		WriteHeader();
		ShapeCommand.writeByte(pathStream, 77);
		ShapeCommand.writeFloat(pathStream, x);
		ShapeCommand.writeFloat(pathStream, y);
		// A move carries both extension blocks, so extBytes must hold at least moveExtLength +
		// pointExtLength bytes; lineTo, quadTo and curveTo write only the point block.
		ShapeCommand.writeBytes(pathStream, extBytes, 0, moveExtLength + pointExtLength);
		checkBounds(x, y);
	}

	public void moveToEx(float x, float y, ref float oldX, ref float oldY, byte[] extBytes)
	{
		// The previous end point is read before moveTo overwrites it; the extra WriteHeader does
		// nothing once the header exists.
		oldX = lastX;
		oldY = lastY;
		WriteHeader();
		moveTo(x, y, extBytes);
	}

	public void lineTo(float x, float y, byte[] extBytes)
	{
		lastX = x;
		lastY = y;
		WriteHeader();
		ShapeCommand.writeByte(pathStream, 76);
		ShapeCommand.writeFloat(pathStream, x);
		ShapeCommand.writeFloat(pathStream, y);
		ShapeCommand.writeBytes(pathStream, extBytes, 0, pointExtLength);
		checkBounds(x, y);
	}

	public void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes)
	{
		lastX = x2;
		lastY = y2;
		WriteHeader();
		ShapeCommand.writeByte(pathStream, 81);
		ShapeCommand.writeFloat(pathStream, x1);
		ShapeCommand.writeFloat(pathStream, y1);
		ShapeCommand.writeFloat(pathStream, x2);
		ShapeCommand.writeFloat(pathStream, y2);
		ShapeCommand.writeBytes(pathStream, extBytes, 0, pointExtLength);
		// Control points are passed to checkBounds as well, so the bounds cover the whole control
		// polygon and not just the curve.
		checkBounds(x1, y1);
		checkBounds(x2, y2);
	}

	public void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes)
	{
		lastX = x3;
		lastY = y3;
		WriteHeader();
		ShapeCommand.writeByte(pathStream, 67);
		ShapeCommand.writeFloat(pathStream, x1);
		ShapeCommand.writeFloat(pathStream, y1);
		ShapeCommand.writeFloat(pathStream, x2);
		ShapeCommand.writeFloat(pathStream, y2);
		ShapeCommand.writeFloat(pathStream, x3);
		ShapeCommand.writeFloat(pathStream, y3);
		ShapeCommand.writeBytes(pathStream, extBytes, 0, pointExtLength);
		checkBounds(x1, y1);
		checkBounds(x2, y2);
		checkBounds(x3, y3);
	}

	public override int write(zrCZ source, ShapeStream stream)
	{
		int result = base.write(source, stream);
		// The length prefix lets a reader skip or slice the path bytes without parsing each
		// segment.
		ShapeCommand.writeInt(stream.Xvycq(), pathStream.GetLength());
		stream.Xvycq().WriteStream(pathStream, 0, pathStream.GetLength());
		return result;
	}
}
