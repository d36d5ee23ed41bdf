/// <summary>
/// Reads and writes one resource command in a shape stream. read takes the op byte and, for 'P' or
/// 'n', the fields that follow, into a DrawResource. write emits only the op code and returns the
/// offset where it was written.
/// </summary>
class ResourceCommand : ShapeCommand
{
	public virtual int getOpCode()
	{
		return 0x3F;
	}

	static public bool read(OZStreamBase stream, DrawResource resource)
	{
		// Returns false only for a null stream or one at its end; any other op still returns true
		// with just opCode set.
		if (stream == null || stream.GetPosition() == stream.GetLength())
		{
			return false;
		}

		int op = readByte(stream);
		resource.opCode = op;

		switch (resource.opCode)
		{
		case 0x50:	// 'P'
			resource.color = readInt(stream);
			resource.lineWidth = readFloat(stream);
			// Each option byte is shifted into the high byte, e.g. 0x02 becomes 0x200.
			resource.penOption1 = readByte(stream) << 8;
			resource.penOption2 = readByte(stream) << 8;
			break;
		case 0x6E:	// 'n'
			resource.fontName = readString(stream);
			resource.color = readInt(stream);
			resource.fontSize = readFloat(stream);
			// The font command writes italic before bold.
			resource.italic = (readByte(stream) == 0x01);
			resource.bold = (readByte(stream) == 0x01);
			resource.fontScaleX = readFloat(stream);
			break;
		default:
			zyuZ.Xn5bq();
			break;
		}

		return true;
	}

	//
	// return : opcode offset in stream
	//
	override public int write(zrCZ source, ShapeStream stream)
	{
		int offset = stream.Xvycq().GetPosition();
		writeByte(stream.Xvycq(), getOpCode());
		return offset;
	}
}
