/*
 * Finds and loads language-specific XML message resources and other files for the viewer. The
 * public GetXMLResourceByte tries a chain of candidate languages. For each one it builds the file
 * name with GetXMLResourceName, reads it through the private byte reader, and calls ShowError when
 * that language yields nothing. GetResourceString and GetFileFromURLorLocal fetch a file over
 * HTTP(S) or from local storage, as IsURL decides, and turn it into a string. GetResource picks a
 * locale once under a lock and keeps the ResourceBundle and a resource-locale code in static
 * fields that later calls reuse.
 */
using System;

/* **********************************************
 * 파일명	: CResourceLoader.cs
 * Profile	: c#
 * 설명		: 리소스 파일을 가져온다.
 * ********************************************* */

namespace oz.viewer.res {
  internal class CResourceLoader {
		/* ****************************************************************
		 *  MEMBER VARIABLES - START
		 * **************************************************************** */

		private static readonly String [] MSG = {  
			"server_error_msg_",	//INDEX_MSG_SERVER
			"viewer_server_error_msg_",	//INDEX_MSG_VIEWER_SERVER
			"chartres_",	//INDEX_MSG_CHART
			"qd_error_msg_",	//INDEX_MSG_QD_ERROR
			"rm_error_msg_",	//INDEX_MSG_RM_ERROR
			"em_error_msg_",	//INDEX_MSG_EM_ERROR
			"viewer_error_msg_",	//INDEX_MSG_VIEWER_ERROR
			"rr_error_msg_",	//INDEX_MSG_RR_ERROR
			"ad_error_msg_", //INDEX_MSG_AD_ERROR
			"av_error_msg_", //INDEX_MSG_AV_ERROR
			"as_error_msg_", //INDEX_MSG_AS_ERROR
			"af_error_msg_",	//INDEX_MSG_AF_ERROR
			"rd_error_msg_"		//INDEX_MSG_RD_ERROR
		};

		/// <summary>
		/// MSG is indexed by these INDEX_MSG_* values, so each constant must equal the position of
		/// its prefix in MSG; an index outside 0 to 12 makes GetXMLResourceName throw
		/// IndexOutOfRangeException.
		/// </summary>
		public const int INDEX_MSG_SERVER	= 0;
		public const int INDEX_MSG_VIEWER_SERVER	= 1;
		public const int INDEX_MSG_CHART	= 2;
		public const int INDEX_MSG_QD_ERROR	= 3;
		public const int INDEX_MSG_RM_ERROR	= 4;
		public const int INDEX_MSG_EM_ERROR	= 5;
		public const int INDEX_MSG_VIEWER_ERROR	= 6;
		public const int INDEX_MSG_RR_ERROR	= 7;
		public const int INDEX_MSG_AD_ERROR	= 8;
		public const int INDEX_MSG_AV_ERROR	= 9;
		public const int INDEX_MSG_AS_ERROR	= 10;
		public const int INDEX_MSG_AF_ERROR	= 11;
		public const int INDEX_MSG_RD_ERROR	= 12;

		public const int INDEX_DLL_VIEWER = 0;
		public const int INDEX_DLL_QD = 1;
		public const int INDEX_DLL_RM = 2;
		public const int INDEX_DLL_EM = 3;
		public const int INDEX_DLL_RR = 4;
		public const int INDEX_DLL_AD = 5;
		public const int INDEX_DLL_AV = 6;
		public const int INDEX_DLL_AS = 7;
		public const int INDEX_DLL_AF = 8;
		public const int INDEX_DLL_RD = 9;
		public const int INDEX_DLL_SD = 10;

		/// <summary>
		/// Set by GetResource on its first call; once it is non-null, every later call returns the
		/// cached language without reading strLanguage.
		/// </summary>
		public static ResourceBundle bundle		= null;
		/// <summary>
		/// Holds ko_KR, ja_JP, zh_CN, zh_TW or en_US once GetResource has run, and the empty string
		/// until then.
		/// </summary>
		public static String _strResourceLocale = "";

		/// <summary>
		/// GetXMLResourceName upper-cases the country part, so this becomes en_US in file names.
		/// </summary>
		private const String DEFAULT_LANGUAGE = "en_us";//언어코드(default)
	
		/* ****************************************************************
		 *  MEMBER VARIABLES - END
		 * **************************************************************** */
		
		public static byte[] GetXMLResourceByte(String lang, String str_path, 
								ref int size, int index)
		{
			// The lookup order is requested language, then LocaleUtil.XA3bq(), then LocaleUtil.Xz3bq(), then
			// en_us, each tried first under /oz/resource/ and then directly under str_path.
			String res_name = GetXMLResourceName(lang, str_path, index);
			// Each attempt writes size, so on return it matches the returned buffer, or is 0 when
			// every candidate failed and null is returned.
			byte[] ret = null;
			
			//언어 설정이 있는 경우
			if (!zyuZ.isEmpty(lang)) 
			{				
				//.RES에서 _Language_Country 적용파일을 찾음.
				ret = GetXMLResourceByte(res_name, ref size);
				if (ret != null)
					return ret;

				res_name = GetXMLResourceName(lang, str_path, index, false);
				
				//.RES 파일이 없으면 현재경로에서 _Language_Country 적용파일을 찾음.
				ret = GetXMLResourceByte(res_name, ref size);
				if (ret != null)
					return ret;
				// An error is reported once for each language whose two locations both failed, and
				// the search then moves on rather than returning.
				ShowError(res_name);
			}
				
			//.RES (입력언어아님)
			res_name = GetXMLResourceName(LocaleUtil.XA3bq(), str_path, index);
			ret = GetXMLResourceByte(res_name, ref size);
			if (ret != null)
				return ret;
			
			//현재경로 (입력언어아님)
			res_name = GetXMLResourceName(LocaleUtil.XA3bq(), str_path, index, false);
			ret = GetXMLResourceByte(res_name, ref size);
			if (ret != null)
				return ret;
			ShowError(res_name);
							
			//.RES (기본언어아님)
			res_name = GetXMLResourceName(LocaleUtil.Xz3bq(), str_path, index);
			
			ret = GetXMLResourceByte(res_name, ref size);
			if (ret != null)
				return ret;
			
			//현재경로 (기본언어아님)
			res_name = GetXMLResourceName(LocaleUtil.Xz3bq(), str_path, index, false);
			ret = GetXMLResourceByte(res_name, ref size);
			if (ret != null)
				return ret;
			ShowError(res_name);
			
			/* ------------------------------------------------------------
			 * [Default 적용]	
			 * 
			 * .RES에서 _LANGUAGE_COUNTRY적용파일을 찾음.
			 * ------------------------------------------------------------ */
			res_name = GetXMLResourceName(DEFAULT_LANGUAGE, str_path, index);
			ret = GetXMLResourceByte(res_name, ref size);
			// Unlike the earlier steps, a hit under /oz/resource/ here falls through to the final
			// return, and a miss in both places reports an error and returns null.
			if (ret == null) {
				/* ------------------------------------------------------------
				 * 현재경로에서 _LANGUAGE_COUNTRY적용파일을 찾음.
				 * ------------------------------------------------------------ */
				res_name = GetXMLResourceName(DEFAULT_LANGUAGE, str_path, index, false);
				ret = GetXMLResourceByte(res_name, ref size);
				if (ret != null)
					return ret;
				ShowError(res_name);
			}

			return ret;
		}		

		/// <summary>
		/// Returns the file content as a string, or an empty string when both arguments are empty,
		/// when reading throws, or when no stream is returned.
		/// </summary>
		public static String GetResourceString(String strurl, String strfile) 
		{
			/* ------------------------------------------------------------- 
			* 1. 두개가 모두 NULL 또는 빈 스트링이면 ""를 리턴한다.
			* ------------------------------------------------------------- */
			if (zyuZ.isEmpty(strurl) && zyuZ.isEmpty(strfile))
				return "";
	
			ByteArrayStream rf = null;
			String str_path = strfile;			

			try {

				/* ------------------------------------------------------------- 
				* 2. 파일명으로 파일을 가져온다.
				* ------------------------------------------------------------- */
				try {
					// Only an exception triggers the retry below; a null result without an
					// exception goes straight to the empty-string return.
					rf = GetFileFromURLorLocal(str_path);
				} catch (System.Exception e) {
                    

					/* ------------------------------------------------------------
					* 3. 실패하면 URL + "/" + 파일명으로 가져온다.
					* ------------------------------------------------------------ */
					String tempUrl = null;
					if (!zyuZ.isEmpty(strurl))
						tempUrl = strurl;
					else
						tempUrl = strfile;

					// clear memory
					if (rf != null)
						rf = null;

					str_path = tempUrl + "/" + strfile;
					rf = GetFileFromURLorLocal(str_path);
				}
				
				if (rf == null) {
					return "";
                }
					
				String str = JavaStringMethods.GetString(rf.XwCq());

				// clear
				rf = null;

				return str;

			} catch (System.Exception e) {
				// str_path holds the last path tried, so after a retry the reported name is the
				// retried path.
				ShowError(str_path);
			} 
			
			return "";
		}

		/**
		 * HTTP 또는 HTTPS URL인지 확인한다.
		 * @param strurl
		 * @return
		 */
		public static bool IsURL(String strurl) 
		{
			// TrimLeft, TrimRight
			strurl = zyuZ.TrimLeft(strurl);
			strurl = zyuZ.TrimRight(strurl);

			// Check 
			if (zyuZ.IsEmpty(strurl))
				return false;

			if (strurl.ToUpper().StartsWith("HTTP:") 
				|| strurl.ToUpper().StartsWith("HTTPS:"))
				return true;

			return false;
		}

		/**
		 * Http Connection, Local File의 Stream을 가져온다.
		 * @param strfile
		 * @return
		 */
		public static ByteArrayStream GetFileFromURLorLocal(String strfile) 
		{
			ByteArrayStream raf = null;

			// Returns null for an empty name; a URL whose request does not open, or whose Xrpbq
			// check is false, also gives null.
			if (zyuZ.isEmpty(strfile))
				return null;

			String fileName = "" + strfile;
			
			if (IsURL(strfile)) {					
				zDnZ client = zEnZ.Xypbq();
			
				// make url
				String reqUrl = "" + fileName;
			
				// open connection
				if (client.OpenRequest(reqUrl, "GET") && client.Xupbq()) {
					try {
						if (client.Xrpbq()) {
							java.io.InputStream inStream = client.Xnpbq();
							
							// The response is read in 1024-byte chunks until the end of the
							// stream, then copied into a buffer of the full length.
							java.io.ByteArrayOutputStream swapStream = new java.io.ByteArrayOutputStream();
							int len = 0;
							byte[] fbuffer = new byte[1024];
							while ((len = inStream.read(fbuffer)) > 0)
							{
								swapStream.write(fbuffer, 0, len);
							}
							byte[] data = swapStream.toByteArray();
							raf = new ByteArrayStream(data.Length);
							// The data is copied into the stream's own buffer, which is sized
							// exactly to it, and position 0 makes reading start at the first byte.
							Array.Copy(data, 0, raf.XW6bq(), 0, data.Length);
							raf.setPosition(0);
						} else {
							client.close();
							// Setting client to null after closing keeps the finally block from
							// closing it a second time.
							client = null;
							raf = null;
							return null;
						}
					} finally {
						if (client != null) {
							client.close();
							client = null;
						}
					}
				}
			} else {
				// Any name not starting with http: or https: is treated as a local path.
				raf = zyuZ.ReadFile(fileName);
			}

			return raf;
		}

		/* ------------------------------------------------------------------------
		 * strlanguage값을 제공하여 리소스파일에 맞게 리턴합니다.
		 * strlanguage의 정보가 없으면 UI Language를 이용합니다.
		 * Return : ko, ja, en
		 * ------------------------------------------------------------------------ */
		public static String GetResource(String strLanguage)
		{
			// Locking on the type object keeps two threads from both creating and assigning the
			// shared bundle and _strResourceLocale.
			lock (typeof(CResourceLoader))
			{
				// Returns the language of ResourceBundle.locale rather than of strLanguage, so the
				// first caller's choice stays in effect.
				if (bundle != null)
					return ResourceBundle.locale.TwoLetterISOLanguageName;

				System.Globalization.CultureInfo locale = null;

				if (zyuZ.IsEmpty(strLanguage)) {
					locale = System.Globalization.CultureInfo.CurrentCulture;
				} else {
					// Slashes become underscores, so "ko/kr" and "ko_kr" both become the culture
					// name "ko-KR"; only the first two parts are used.
					strLanguage = zyuZ.replaceAll(strLanguage, "/", "_");

					if (strLanguage.IndexOf("_") != -1) {
										
					string[] locales = strLanguage.Split(new Char[] {'_'});
					locale = new System.Globalization.CultureInfo(locales[0] + "-" + locales[1].ToUpper());
					} else {
						locale = new System.Globalization.CultureInfo(strLanguage);
					}
				}


				// Any culture outside these four maps to en_US, including a plain language such as
				// "ko", whose Name is just "ko".
				if (JavaStringMethods.equalsIgnoreCase(locale.Name, "ko-KR")) {
					_strResourceLocale = "ko_KR";
				} else if (JavaStringMethods.equalsIgnoreCase(locale.Name, "ja-JP")) {
					_strResourceLocale = "ja_JP";
				} else if (JavaStringMethods.equalsIgnoreCase(locale.Name, "zh-CN")) {
					_strResourceLocale = "zh_CN";
                } else if (JavaStringMethods.equalsIgnoreCase(locale.Name, "zh-TW")) {
                    _strResourceLocale = "zh_TW";
                } else {
					_strResourceLocale = "en_US";
				}

				// Assigned after _strResourceLocale, so the cache check above sees a non-null
				// bundle only once the locale code is set.
				bundle = ResourceBundle.getBundle("zYDZ", locale);
				
				return locale.TwoLetterISOLanguageName;
			}
		}

		/// <summary>
		/// Reads the whole resource in 1024-byte chunks and sets size to the byte count. When the
		/// resource is absent or reading throws, size is set to 0 and null is returned.
		/// </summary>
		private static byte[] GetXMLResourceByte(String str_file, ref int size)
		{
			byte[] buf	= null;
			java.io.InputStream inStream = zyuZ.getUserResource(str_file);
			if (inStream == null) {
				size = 0;
				return buf;
			}

			try {
				
				java.io.ByteArrayOutputStream swapStream = new java.io.ByteArrayOutputStream();

				int len = 0;
				byte[] fbuffer = new byte[1024];

				while ((len = inStream.read(fbuffer)) > 0) 
				{
					swapStream.write(fbuffer, 0, len);
				}

				buf = swapStream.toByteArray();
				size = buf.Length;					

			} catch (System.Exception e) {
				size = 0;
				if (buf != null) {
					buf = null;
				}
				// clear
				return null;
			} finally {
				// The stream is closed whether or not reading succeeded; an IOException from close
				// is ignored so it cannot replace the result.
				try {
					if (inStream != null) 
					{
						inStream.close();
					}
				} catch (java.io.IOException ioe) {
				}
			}				
			
			return buf;
		}

		private static String GetXMLResourceName(String str_lang, String str_path, int index)
		{
			// Defaults to the /oz/resource/ location under str_path.
			return GetXMLResourceName(str_lang, str_path, index, true);
		}
		
		/* DLL명에 따른 Language 리소스를 가져온다..
		 * index에 따라 INDEX_XML_SERVER, INDEX_XML_QD는 메세지, 
		 * INDEX_XML_CHART차트분석서버 
		 */
		private static String GetXMLResourceName(String str_lang, String str_path, 
										int index, bool hasRES)
		{
			// Example: "ko/kr" becomes "ko_kr", the last underscore at position 2 splits off "kr",
			// and the result is "ko_KR". A name with no underscore, or whose only underscore comes
			// first, is left unchanged.
			str_lang = zyuZ.Replace(str_lang, "/", "_");
			int delIndex = str_lang.LastIndexOf("_");

			if (delIndex > 0) {
				String country = str_lang.Substring(delIndex + 1);
				String language = JavaStringMethods.substring(str_lang,0,delIndex);
				str_lang = language + "_" + country.ToUpper();
			}
			
			// With str_path "base" and INDEX_MSG_QD_ERROR this yields
			// "base/oz/resource/qd_error_msg_ko_KR.xml". Without hasRES it yields
			// "baseqd_error_msg_ko_KR.xml", since no separator is added between the path and the
			// prefix.
			String retFilename = str_path;
			if (hasRES)
				retFilename += "/oz/resource/";
			retFilename += MSG[index];
			retFilename += str_lang;
			retFilename += ".xml";
           
			return retFilename;
		}

		private static void ShowError(String str_res_name)
		{
			/* ------------------------------------------------------------
			 * SERVER MSG
			 * ------------------------------------------------------------ */
			String str_msg = "Cannot find resource file.";
			// The message names the missing file, for example "Cannot find resource file. -
			// base/oz/resource/qd_error_msg_ko_KR.xml".
			str_msg += " - "; str_msg += str_res_name;
			zyuZ.SEND_ERROR(str_msg);
		}
	}
}
