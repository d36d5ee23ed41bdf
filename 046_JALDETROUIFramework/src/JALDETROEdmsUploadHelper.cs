/*
 * Helpers for sending a file to an EDMS upload page and checking it. upload posts one file plus
 * extra parameters through a shared request object and turns any exception into a failure string.
 * The other two compute a file's MD5 hex digest and cut a Windows path down to its file name.
 */
using System;
using System.Linq;
using System.Text;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI;
using System.IO;
using System.Security.Cryptography;

namespace JALDETRO.UIFramework
{
	/// <summary>
	/// EDMS 업로드 관련 Helper 클래스 입니다.
	/// </summary>
    internal class JALDETROEdmsUploadHelper
    {
    	/// <summary>
    	/// One request object shared by every call of upload.
    	/// </summary>
    	private static UploadFilesToRemoteUrl requestManager = new UploadFilesToRemoteUrl();
    	
		/// <summary>
    	/// 파일 업로드 메소드 입니다.
    	/// </summary>
        /// <param name="url">업로드 페이지(jsp 확장자) 페이지의 URI</param>
        /// <param name="file">업로드 할 파일명(전체 경로 + 파일명.확장자</param>
        /// <param name="param">업로드 부가 파라메터</param>
        /// <returns>실패 메시지</returns>
        public static string upload(string url, string file, JALDETROEdmsUploadParam param)
        {
        	// The caller receives whatever text the upload call returns, or the failure text built
        	// below.
        	string result = "";

            try
            {
                string[] fileList = { file };

                result = requestManager.upload(url, fileList, param.Parameters, null);
            }
            catch (Exception ex)
            {
                // The failure text is "SERVER_FAIL", the exception message and the inner exception
                // message, one per line, with an empty last line when there is no inner exception.
                result = "SERVER_FAIL" + Environment.NewLine + ex.Message + Environment.NewLine + (ex.InnerException != null ? ex.InnerException.Message : string.Empty);
            }
			
			return result;
        }
		
		#region EDMS에 업로드할 파일 검사;문서번호 파일명 처리
		internal static String GetMD5HashFromFile(String fileName)
		{
		    // FileShare.ReadWrite lets the file be hashed while another process has it open for
		    // writing.
		    FileStream file = new FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
		
		    MD5 md5 = new MD5CryptoServiceProvider();
		    byte[] retVal = md5.ComputeHash(file);
		
		    file.Close();
		    StringBuilder sb = new StringBuilder();
		    for (int i = 0; i < retVal.Length; i++)
		    {
		        // Each byte becomes two lowercase hex digits, so the 16-byte MD5 gives a
		        // 32-character string.
		        sb.Append(retVal[i].ToString("x2"));
		    }
		    return sb.ToString();
		}
	
		internal static string GetFileNameOnly(string fileName)
		{
			
			// For "C:\docs\a.txt", idx is 7 and len is 13 - 8 = 5, giving "a.txt"; with no
			// backslash, idx is -1 and the whole string is returned.
			int idx = fileName.LastIndexOf('\\');
			int len = fileName.Length - (idx + 1);
			
			return fileName.Substring(idx + 1, len);
		}
		#endregion
    }
}
