using System;
using System.IO;

namespace java.io
{
    internal class FileOutputStream : OutputStream
    {
        private FileStream fs;

        /// 지정된 파일 이름에 파일을 출력하는 파일 출력 스트림을 생성합니다.
		public FileOutputStream(String file)///FileOutputStream 생성자 중 하나로, 지정된 파일 이름으로 파일을 열고 출력 스트림을 생성합니다.
			: this(file, false)
		{
		}

        ///스트림의 현재 길이를 반환합니다.
		public int GetLength()
		{
			// The length is truncated to int for files over 2 GB.
			return (int)fs.Length;
		}

        /// FileOutputStream 생성자 중 하나로, 주어진 File 객체의 파일 경로로 파일을 열어 출력 스트림을 생성합니다.
        /// 파일이 존재하지 않는 경우 새로운 파일을 생성합니다.
		public FileOutputStream(File file)
			: this(file.getAbsolutePath(), false)
		{
		}

        /// FileOutputStream 생성자 중 하나로, 지정된 파일 이름으로 파일을 열어 출력 스트림을 생성합니다.
        /// append 매개변수가 true일 경우 파일 끝에 추가하며, 파일이 존재하지 않는 경우 새로운 파일을 생성합니다.
		public FileOutputStream(String file, bool append)
		{
			if (append)
			{
				// Append opens or creates the file and positions at the end. Create truncates an
				// existing file.
				fs = new FileStream(file, FileMode.Append);
			}
			else
			{
				fs = new FileStream(file, FileMode.Create);
			}
		}

        /// FileOutputStream 생성자 중 하나로, 주어진 File 객체의 파일 경로로 파일을 열어 출력 스트림을 생성합니다.
        /// append 매개변수가 true일 경우 파일 끝에 추가하며, 파일이 존재하지 않는 경우 새로운 파일을 생성합니다.
		public FileOutputStream(File file, bool append)
			: this(file.getAbsolutePath(), append)
		{
		}

        /// write() 메서드는 바이트 배열의 일부를 출력 스트림에 씁니다. 
        /// 지정된 오프셋부터 시작하여 count 바이트만큼 데이터를 파일 스트림에 씁니다.
		public override void write(byte[] buffer, int offset, int count)
		{
			fs.Write(buffer, offset, count);
		}

        /// write() 메서드는 단일 바이트를 출력 스트림에 씁니다.
		public override void write(int b)
		{
			fs.WriteByte((byte)b);
		}

        /// 출력 스트림에 쓰인 데이터를 버퍼에서 플러시합니다.
		public override void flush()
		{
			fs.Flush();
		}

        /// 출력 스트림을 닫습니다. 
        /// 이후에는 스트림에 추가 쓰기 작업을 수행할 수 없습니다.
		public override void close()
		{
			fs.Close();
		}
	}
}
