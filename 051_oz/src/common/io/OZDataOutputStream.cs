/*
 * Adapts a DataOutput to the OutputStream interface by forwarding each of the three write
 * overloads unchanged, with no buffering and no close or flush of its own.
 */
using java.io;

namespace common.io
{
	internal class OZDataOutputStream : OutputStream
	{
		private DataOutput output;

		public OZDataOutputStream(DataOutput output)
		{
			this.output = output;
		}

		public override void write(int b)
		{
			output.write(b);
		}

		public override void write(byte[] b)
		{
			output.write(b);
		}

		public override void write(byte[] b, int off, int len)
		{
			output.write(b, off, len);
		}
	}
}
