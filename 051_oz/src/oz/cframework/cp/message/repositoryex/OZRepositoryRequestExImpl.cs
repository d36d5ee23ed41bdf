/*
 * Serializes raw item content onto an outgoing message: each payload is copied from an input
 * stream and written after an int length prefix, either as-is or GZip-compressed in full, while
 * m_CPType holds the operation code that subclasses use to pick a layout.
 */
using common.io;
using common.io.Zip;
namespace oz.cframework.cp.message.repositoryex
{
	internal class OZRepositoryRequestExImpl : OZCPRequestAbstract
	{
		protected int m_CPType;
		public void setCPType(int _type)
		{
			m_CPType = _type;
		}
		public int getCPType()
		{
			return m_CPType;
		}
		protected void writeStream(CJDataOutputStream _jdos, CJDataInputStream _pjdis)
		{
			int num = _pjdis.available();
			_jdos.writeInt(num);
			int num2 = 0;
			byte[] buffer = new byte[1024];
			while ((num2 = _pjdis.read(buffer)) > 0)
			{
				_jdos.write(buffer, 0, num2);
			}
		}
		protected void writeStreamWithZip(CJDataOutputStream _jdos, CJDataInputStream _pjdis)
		{
			ByteArrayStream ByteArrayStream = new ByteArrayStream();
			int num = 0;
			byte[] buffer = new byte[1024];
			while ((num = _pjdis.read(buffer)) > 0)
			{
				ByteArrayStream.writeBytes(buffer, 0, num);
			}
			// The prefix is the compressed size, so the whole input is buffered in memory before
			// compressing.
			byte[] array = GZip.compress(ByteArrayStream.XW6bq(), 0, ByteArrayStream.size());
			_jdos.writeInt(array.Length);
			_jdos.write(array, 0, array.Length);
		}
	}
}
