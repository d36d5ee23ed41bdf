/*
 * Turns path callbacks into JSON text. beginPath opens a "paths" array, each moveTo starts a
 * stroke object with a "points" array, each lineTo appends a point, and endPath closes whatever is
 * still open. Coordinates are scaled and offset to fit an aspect ratio. Each point gets a time and
 * a pressure decoded from its extension bytes. Curves and close commands produce no output.
 */
using System.Runtime.CompilerServices;
internal class StrokeJsonWriter : PathConsumer
{
	private TextBuilder writer;

	private int moveExtLength;

	private int pointExtLength;

	private long baseTime;

	private bool pathOpen;

	private float offsetX;

	private float offsetY;

	private float scaleX;

	private float scaleY;

	public StrokeJsonWriter(TextBuilder _sb, float nRatio, float w, float h)
	{
		writer = _sb;
		moveExtLength = 0;
		pointExtLength = 0;
		baseTime = 0L;
		pathOpen = false;
		offsetX = 0f;
		offsetY = 0f;
		scaleX = 1f;
		scaleY = 1f;
		// With nRatio 1, w 200 and h 100, w exceeds 100, so offsetX = (200-100)/200/2 = 0.25 and
		// scaleX = 0.5; x values 0..1 land in 0.25..0.75, centred.
		if (nRatio != 0f)
		{
			if (w > nRatio * h)
			{
				offsetX = (w - h * nRatio) / w / 2f;
				scaleX = h * nRatio / w;
			}
			else
			{
				offsetY = (h - w / nRatio) / h / 2f;
				scaleY = w / nRatio / h;
			}
		}
	}

	public override void beginPath(bool bEvenOdd)
	{
		// The leading comma means the array is appended as another property of an object the
		// caller has already opened.
		pathOpen = false;
		writer.write(",\"paths\":[");
	}

	public override void endPath()
	{
		// The last stroke's points array and object are closed only if a moveTo opened them.
		if (pathOpen)
		{
			writer.write("]}");
		}
		writer.write("]");
	}

	public override void setPointExtBytesLength(int length)
	{
		moveExtLength = (length >> 4 & 0xF);
		pointExtLength = (length & 0xF);
	}

	public override void closePath()
	{
	}

	public override void moveTo(float x, float y, byte[] extBytes)
	{
		if (pathOpen)
		{
			writer.write("]},");
		}
		pathOpen = true;
		writer.write("{\"points\":[");
		writer.write("{\"x\":");
		writer.writeFloat(offsetX + x * scaleX);
		writer.write(",\"y\":");
		writer.writeFloat(offsetY + y * scaleY);
		if (moveExtLength > 0)
		{
			// The first four extension bytes are a big-endian base time, multiplied by 1000; this
			// needs at least four move bytes.
			baseTime = ((extBytes[0] & 0xFF) << 24 | (extBytes[1] & 0xFF) << 16 | (extBytes[2] & 0xFF) << 8 | (extBytes[3] & 0xFF));
			baseTime *= 1000;
		}
		if (pointExtLength > 0)
		{
			int o = moveExtLength;
			int packed = (extBytes[o] & 0xFF) << 24 | (extBytes[o + 1] & 0xFF) << 16 | (extBytes[o + 2] & 0xFF) << 8 | (extBytes[o + 3] & 0xFF);
			// The upper 20 bits are an offset added to the base time, and the low 12 bits plus one
			// give a pressure of 1..4096; for example 0x00005FFF gives offset 5 and pressure 4096.
			long time = baseTime + ((long)((ulong)(packed & 0xFFFFF000) >> 12));
			int pressure = (packed & 0xFFF) + 1;
			writer.write(",\"t\":");
			writer.write(zyuZ._toString(time));
			writer.write(",\"p\":");
			writer.writeInt(pressure);
			writer.writeChar('}');
		}
		else
		{
			// Without point extension bytes, every point gets time 0 and pressure 2048.
			writer.write(",\"t\":0");
			writer.write(",\"p\":2048");
			writer.write("}");
		}
	}

	public override void lineTo(float x, float y, byte[] extBytes)
	{
		writer.write(",");
		writer.write("{\"x\":");
		writer.writeFloat(offsetX + x * scaleX);
		writer.write(",\"y\":");
		writer.writeFloat(offsetY + y * scaleY);
		if (pointExtLength > 0)
		{
			// The point block is read from index 0 because a line segment carries no move block,
			// matching what PathRecord.lineTo writes.
			int packed = (extBytes[0] & 0xFF) << 24 | (extBytes[1] & 0xFF) << 16 | (extBytes[2] & 0xFF) << 8 | (extBytes[3] & 0xFF);
			long time = baseTime + ((long)((ulong)(packed & 0xFFFFF000) >> 12));
			int pressure = (packed & 0xFFF) + 1;
			writer.write(",\"t\":");
			writer.write(zyuZ._toString(time));
			writer.write(",\"p\":");
			writer.writeInt(pressure);
			writer.writeChar('}');
		}
		else
		{
			writer.write(",\"t\":0");
			writer.write(",\"p\":2048");
			writer.write("}");
		}
	}

	public override void quadTo(float x1, float y1, float x2, float y2, byte[] extBytes)
	{
	}

	public override void curveTo(float x1, float y1, float x2, float y2, float x3, float y3, byte[] extBytes)
	{
	}

	public override bool canNext()
	{
		return true;
	}
}
