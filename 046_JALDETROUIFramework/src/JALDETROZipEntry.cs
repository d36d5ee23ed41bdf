using System;
using Ionic.Zip;


namespace JALDETRO.UIFramework
{
	/// <summary>
	/// Zip Entry 클래스 입니다.
	/// </summary>
	public class JALDETROZipEntry
	{
		String _fullPath;
		String _fileName;
		Int64 _compressedSize;
		Int64 _uncompressedSize;
		DateTime _lastModified;
		
		/// <summary>
     	/// 압축 파일안의 파일의 경로 정보입니다.
   		/// </summary>
   		public string FullPath { get { return _fullPath; } }
   		
		/// <summary>
     	/// 압축 파일안의 파일 명입니다.
   		/// </summary>
   		public string FileName { get { return _fileName; } }
   		
		/// <summary>
     	/// 압축 파일안의 파일 압축 크기 정보입니다.
   		/// </summary>
   		public Int64 CompressedSize { get { return _compressedSize; } }
   		
		/// <summary>
     	/// 압축 파일안의 파일 압축 해제시 크기 정보입니다.
   		/// </summary>
   		public Int64 UncompressedSize { get { return _uncompressedSize; } }
   		
		/// <summary>
     	/// 압축 파일안의 파일의 마지막 수정 시간 정보입니다.
   		/// </summary>
   		public DateTime LastModified { get { return _lastModified; } }

		/// <summary>
     	/// 기본 생성자입니다.
   		/// </summary>
		public JALDETROZipEntry()
		{
			this._fullPath = string.Empty;
			this._fileName = string.Empty;
			// A default entry reports today at midnight and zero sizes.
			this._lastModified = DateTime.Today;
			this._compressedSize = 0;
			this._uncompressedSize = 0;
		}

		internal JALDETROZipEntry(string fileName, DateTime lastModified, Int64 compSize, Int64 uncompSize)
		{
			// FullPath keeps the archive path exactly as given; FileName holds only its last
			// segment.
			this._fullPath = fileName;
			this._fileName = GetFileName(fileName);
			this._lastModified = lastModified;
			this._compressedSize = compSize;
			this._uncompressedSize = uncompSize;
		}
		
		/// <summary>
     	/// 자신의 정보를 문자열 형태로 출력한다.
   		/// </summary>
   		/// <returns>JALDETROZipEntry의 문지열</returns>
		public override string ToString()
		{
			return "fileName: " + _fileName + ", fullPath: " + _fullPath + ", lastModified: " + _lastModified + ", compSIze: " + _compressedSize + ", uncompSize: " + _uncompressedSize;
		}

		private string GetFileName(string path)
		{
			string fileName = "";
			// Entry paths use '/'. A trailing slash is dropped and the last segment returned, so
			// "docs/sub/" gives "sub", "docs/a.txt" gives "a.txt", "a.txt" stays as is, and "/"
			// gives an empty string.
			int idx = path.LastIndexOf('/');
			
			if (idx < 0)
			{
				fileName = path;
			}
			else if (idx == path.Length - 1)
			{
				fileName = GetFileName(path.Substring(0, path.Length - 1));
			}
			else
			{
				fileName = path.Substring(idx + 1);
			}
			
			return fileName;
		}
	}
}
