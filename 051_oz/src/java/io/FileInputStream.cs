using System;
using System.IO;

namespace java.io
{
	internal class FileInputStream : InputStream
	{
		private FileStream fs;

        /// FileInputStream 생성자 중 하나로, 지정된 파일 이름으로 파일을 열어 입력 스트림을 생성합니다.
        ///파일이 존재하지 않는 경우 FileNotFoundException이 발생합니다.
        public FileInputStream(String file)
		{
            // The file is opened read-only. A missing file throws right here in the constructor.
            fs = System.IO.File.OpenRead(file);
        }

        /// FileInputStream 생성자 중 하나로, 주어진 File 객체의 파일 경로로 파일을 열어 입력 스트림을 생성합니다.
        ///파일이 존재하지 않는 경우 FileNotFoundException이 발생합니다.
        public FileInputStream(File file) : this(file.getAbsolutePath())
		{
		}

		public override void close()
		{
			fs.Close();
		}

		public override int read()
		{
			return fs.ReadByte();
		}

		public override int read(byte[] b)
		{
			int n = fs.Read(b, 0, b.Length);
			// FileStream returns 0 at end of file. It is mapped to -1 to keep the Java
			// end-of-stream convention, and a zero-length request also returns -1.
			if (n <= 0)
				n = -1;
			return n;
		}

		public override int read(byte[] buffer, int offset, int count)
		{
			int n = fs.Read(buffer, offset, count);
			if (n <= 0)
				n = -1;
			return n;
		}

        /// available() 메서드는 파일 스트림의 남은 바이트 수를 int 형태로 반환합니다.
		public override int available()
		{
			// Returns the bytes left after the current position. The
			// cast truncates for files over 2 GB.
			return (int)(fs.Length - fs.Position);
		}
	}
}
