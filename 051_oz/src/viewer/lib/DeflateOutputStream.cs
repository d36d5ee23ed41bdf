/*
 * Collects written bytes in the inherited memory buffer. On each Flush it zlib-compresses them
 * into a separate byte array and forwards the result to the target stream. Reading is rejected.
 */
using viewer.lib;

	internal class DeflateOutputStream : OZMemoryStream {
		//保存附加目标
		private OZStreamBase target;

		public DeflateOutputStream(OZStreamBase stream) {
			target = stream;
		}

		public override void Flush() {
			//构造ZLInflaterOutputStream对象，用以压缩已保存的数据
			java.io.ByteArrayOutputStream bytesOutputStream = new java.io.ByteArrayOutputStream();
			ZlibDeflateStream buffer = new ZlibDeflateStream(bytesOutputStream);
			try {
				//写数据。
				buffer.write(xq3bQ, 0, GetLength());
			} catch (java.io.IOException e) {
				throw new common.io.CJIOException(e);
			} finally {
				if (buffer != null) {
					try {
						// The deflater is closed before toByteArray is read below, so any output
						// it emits on close is included; failures while closing are ignored.
						buffer.Close();
					} catch (java.io.IOException) {
					}
				}
			}
			//将压缩后的数据转换为字符数组
			byte[] bytes = bytesOutputStream.toByteArray();
			// Resetting the length afterwards means each Flush forwards only the bytes buffered
			// since the previous Flush.
			target.Write(bytes, 0, bytes.Length);
			//置数据长度为0。
			SetLength(0);
		}

		//从流中读数据到指定的数组中
		public override int Read(byte[] buf, int offset, int length) {
			//不支持此操作
			throw new common.io.CJIOException("SInvalidStreamOperation");
		}
	}

