/*
 * Flate filter. decode inflates the input with zhDZ; when the decode parameters give a predictor
 * above 1, it buffers the result and passes it through zZsZ.decodePredictor. encode writes the
 * input through a ZlibDeflateStream in chunks. Any exception in decode is rethrown as
 * CJIOException.
 */
using java.io;

using System;

namespace com.devexpress.OZScripts.common.codecs
{
	internal class zYsZ : PdfFilter
	{
		private static readonly int MaxChunkSize = 0x3FDC;

		public override DecodeResult decode(InputStream encoded, OutputStream decoded, zBsZ parameters, int index)
		{
			int predictor = -1;
			zBsZ decodeParams = getDecodeParams(parameters, index);
			if (decodeParams != null)
			{
				predictor = decodeParams.getInt(COSName.xRkQ, -1);
			}
			try
			{
				if (predictor > 1)
				{
					// Defaults are 1 color, 8 bits per component and 1 column; colors is capped at
					// 32.
					int colors = Math.Min(decodeParams.getInt(COSName.xFOcQ, 1), 32);
					int bpc = decodeParams.getInt(COSName.xVNcQ, 8);
					int columns = decodeParams.getInt(COSName.xHOcQ, 1);
					ByteArrayOutputStream decodedData = new ByteArrayOutputStream();
					decompress(encoded, decodedData);
					ByteArrayInputStream decodedDataInputStream = new ByteArrayInputStream(decodedData.toByteArray());
					zZsZ.decodePredictor(predictor, colors, bpc, columns, decodedDataInputStream, decoded);
					decoded.flush();
					decodedData.reset();
					decodedDataInputStream.reset();
				}
				else
				{
					decompress(encoded, decoded);
				}
			}
			catch (Exception e)
			{
				throw new global::common.io.CJIOException(e);
			}
			return new DecodeResult(parameters);
		}

		private void decompress(InputStream _in, OutputStream _out)
		{
			byte[] cs = new byte[2048];
			// The first two bytes are read and discarded before inflating, and at most 2048 bytes
			// are fed per SetInput call.
			_in.read(cs, 0, 2);
			int len = _in.read(cs);
			if (len > 0)
			{
				zhDZ inflater = new zhDZ(true);
				inflater.SetInput(cs, 0, len);
				byte[] buf = new byte[1024];
				bool hasBeenRead = false;
				for (; ; )
				{
					int n = 0;

					try
					{
						n = inflater.Inflate(buf);
					}
					catch (Exception e)
					{
						//abort if errors occur but there has been data read already
						if (hasBeenRead)
						{
							break;
						}
						else
						{
							throw e;
						}
					}

					if (n != 0)
					{
						_out.write(buf, 0, n);
						hasBeenRead = true;
					}
					else if (inflater.IsFinished || inflater.IsNeedingDictionary || _in.available() == 0)
					{
						break;
					}
					else
					{
						len = _in.read(cs);
						inflater.SetInput(cs, 0, len);
					}
				}
			}
			_out.flush();
		}

		public override void encode(InputStream input, OutputStream encoded, zBsZ parameters)
		{
			ZlibDeflateStream def = new ZlibDeflateStream(encoded);
			int r;
			int available = input.available();
			if (available > 0)
			{
				// Chunks are capped at MaxChunkSize and sized from the initially available count;
				// reading continues until read returns -1.
				byte[] buf = new byte[Math.Min(available, MaxChunkSize)];
				while ((r = input.read(buf, 0, Math.Min(available, MaxChunkSize))) != -1)
				{
					def.write(buf, 0, r);
				}
			}
			def.Close();
			encoded.flush();
		}
	}
}
