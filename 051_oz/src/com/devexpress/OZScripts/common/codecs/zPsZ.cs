/*
 * Buffered output stream that can hold back a trailing CR, LF or CR LF from each write until the
 * next write arrives; at flush only a held lone CR is written.
 */
using java.io;

namespace com.devexpress.OZScripts.common.codecs
{
	internal class zPsZ : BufferedOutputStream
	{

		private bool pendingCR, pendingLF;
		private int bytesWritten;
		private bool handleLineEnds = true;

		public zPsZ(OutputStream _out) : base(_out) { }

		public override void write(byte[] b, int off, int len)
		{
			// Decided once, on the first write longer than 10 bytes. A control byte other than
			// tab, LF or CR among b[0] to b[9] keeps line-end handling on; otherwise it is
			// switched off.
			if (bytesWritten == 0 && len > 10)
			{
				handleLineEnds = false;
				for (int i = 0; i < 10; ++i)
				{
					if (b[i] < 9 || (b[i] > 10 && b[i] < 32 && b[i] != 13))
					{
						handleLineEnds = true;
						break;
					}
				}
			}

			if (handleLineEnds)
			{
				if (pendingCR)
				{
					pendingCR = false;
					// A CR that ended the previous write, followed by a single-byte LF write,
					// drops both bytes.
					if (!pendingLF && len == 1 && b[off] == 0xA)
					{
						return;
					}
					else
					{
						base.write(0xD);
					}
				}
				if (pendingLF)
				{
					base.write(0xA);
					pendingLF = false;
				}
				if (len > 0)
				{
					if (b[off + len - 1] == 0xD)
					{
						pendingCR = true;
						len--;
					}
					else if (b[off + len - 1] == 0xA)
					{
						pendingLF = true;
						len--;
						if (len > 0 && b[off + len - 1] == 0xD)
						{
							pendingCR = true;
							len--;
						}
					}
				}
			}
			base.write(b, off, len);
			bytesWritten += len;
		}
		public override void flush()
		{
			if (pendingCR && !pendingLF)
			{
				base.write(0xD);
				bytesWritten++;
			}
			pendingCR = pendingLF = false;
			base.flush();
		}
	}
}
