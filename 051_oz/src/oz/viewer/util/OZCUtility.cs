using System;
using System.Text;
using CStringUtil = zyuZ;
using JavaString = JavaStringMethods;


namespace oz.viewer.util
{
    using System.Runtime.CompilerServices;

    using OZReportAPI = oz.api.OZReportAPI;
    using FontManager = OZWPFViewer.FontManager;
    using OZDate = OZWPFViewer_Lib.OZDate;
    using JavaDate = global::DateFormatter;

    /// <summary>
    /// Helpers for console output, path separators, time text, file download and URL detection.
    /// </summary>
    internal class OZCUtility
    {
		[ThreadStatic]
		public static StringBuilder API_USE_MSG = new StringBuilder();


        /// <summary>
        /// system.out ліА│ ац </summary>
        public static void WriteSystemOut(string strmsg)
        {
            if (OZReportAPI.isAPI() == false)
            {
                Console.WriteLine(strmsg);
            }
            else
            {
                if (OZReportAPI.isSchedulerAPI())
                {
                    // API_USE_MSG is thread-static, so its initializer runs only on the first
                    // thread that touches it and other threads see null.
                    if (API_USE_MSG == null)
                    {
                        API_USE_MSG = new StringBuilder(strmsg);
                    }
                    else
                    {
                        // Appended messages have no separator between them.
                        API_USE_MSG.Append(strmsg);
                    }
                }
            }
        }

        /// <summary>
        /// Direcotry Split ЙЎРкП­РЛ ТјДТДй 
        /// </summary>
        /// @param path
        /// @return 
		public static int FindDirectoryIndexOfDelimiter(string path)
        {
            return FindDirectoryIndexOfDelimiter(path, 0);
        }


        // \ДЋ ОШЛіРЧ ГЊ /
        // блЗЮ НУРлЧЯДТ ГЊ \ 
        /// <summary>
        /// Direcotry Split ЙЎРкП­РЛ ТјДТДй 
        /// ДЋБйРЧ ЛіАљРЛ БтСиРИЗЮ
        /// </summary>
        /// <param name="path">Direcotry path</param>
        /// <param name="start"> path ИІ ТќАэЧиМ­ ТјДТДй 
        /// </param>
        /// <returns> </returns>
		public static int FindDirectoryIndexOfDelimiter(string path, int start)
        {
            // Skips one position when the next character is a backslash, so a leading double
            // backslash is not taken as a split point. This check reads start + 1, so that
            // position must exist.
            if (JavaString.charAt(path, start + 1) == '\\')
            {
                start++;
            }
            // Forward slashes are turned into backslashes first, so both kinds of separator are
            // found; the index is the same either way.
            path = CStringUtil.Replace(path, "/", "\\");
            // Returns -1 when no separator exists at or after start.
            int idx = path.IndexOf('\\', start);
            return idx;
        }

        /// <summary>
        /// Direcotry Split ЙЎРкП­РЛ ТјДТДй 2
        /// </summary>
        public static int ReverseFindDirectoryIndexOfDelimiter(string path)
        {
            path = CStringUtil.Replace(path, "/", "\\");
            // Returns -1 when the path has no separator.
            int idx = path.LastIndexOf('\\');
            return idx;
        }

		public static string GetDefaultSystemFont()
        {
            return FontManager.GetDefaultSystemFont();
        }

        /// <summary>
        /// GetSystemTime ОђОюПРДТ format РИЗЮ 
        /// ЧіРч НУАЃРЛ ГЊХИГЛБт
        /// </summary>
        public static string GetSystemTime()
        {
            OZDate curDate = new OZDate();
            JavaDate d = new JavaDate();
            d.setTime(curDate);
            // The time is prefixed with three tabs.
            return "\t\t\t" + d.dateTimeFormat(1, 1);
        }

        /// <summary>
        /// Writes the current system time to the engine's information log, marking a point of the
        /// report's run.
        /// </summary>
        public static void TRACE_BM()
        {
            zyuZ.SEND_INFO(GetSystemTime());
        }

        /// <summary>
        /// ЧЯГЊРЧ ФГИЏХЭИІ РаДТДй.
        /// </summary>
        public static string ReadSystemInForUTF()
        {
            try
            {
                return Console.ReadLine();
            }
            catch (Exception)
            {
                // A read failure is returned as an empty string, the same as empty input.
                return "";
            }
        }

        /// <summary>
        /// РќДо ЛчРЬЙі utf-8 ХГ ЛчПыНУ
        /// </summary>
        /// <param name="strmsg"> </param>
        /// <param name="outputStream"> РдЗТНКЦЎИВ ЙнШЏЧЯДТ PrintStream </param>
        /// <exception cref="Exception"> </exception>
        public static void WriteSystemOutForUTF(string strmsg, java.io.OutputStream outputStream)
        {
            java.io.BufferedWriter bw = new java.io.BufferedWriter(new java.io.OutputStreamWriter(outputStream));

            try
            {
                bw.write(strmsg);
                bw.flush();
            }
            catch (Exception e)
            {
                ViewerException.printStackTrace_Debug(e);
            }
            finally
            {
                try
                {
                    // Closing the writer also closes outputStream, so callers cannot use the
                    // stream afterwards.
                    bw.close();
                }
                catch (java.io.IOException)
                {
                }
            }
        }

#if REMOTE_CONNECTION
        /// <summary>
        /// pFileSrc ЗЮКЮХЭ ЦФРЯРЛ ДйПюЗЮЕхЧбДй. </summary>
        /// <param name="pFileSrc"> OZHTTPConnection гьДТ OZHTTP2Connection </param>
        /// <param name="pFileDest"> </param>
        /// <exception cref="Exception"> </exception>
        public static void DownLoadFileFromRemote(RemoteConnection pFileSrc, java.io.FileOutputStream pFileDest)
        {
            int len = -1;
            byte[] b = new byte[1024];
            try
            {
                // Copies in 1024-byte chunks until readBytes returns zero or less. pFileDest is
                // not closed here; the caller owns it.
                while ((len = pFileSrc.readBytes(b)) > 0)
                {
                    pFileDest.write(b, 0, len);
                }
                pFileDest.flush();
            }
            catch (Exception ex)
            {
                // Any failure is wrapped in ViewerException.
                throw new ViewerException(ex);
            }
            finally
            {
                b = null;
            }
        }
#endif

        /// <summary>
        /// http:// https:// ЗЮ НУРлЧЯДТСі ЦЧКАЧбДй
        /// МјМіЧТ ЦяДѕ ЦФРЯРЬИщ false ИЎХЯ
        /// </summary>
        /// <param name="strurl">string</param>
        /// <returns>boolean</returns>
        public static bool IsURL(string strurl)
        {
            strurl = CStringUtil.TrimLeft(strurl);
            strurl = CStringUtil.TrimRight(strurl);

            if (CStringUtil.IsEmpty(strurl))
            {
                return false;
            }
            else if (strurl.ToUpper().StartsWith("HTTP:") || strurl.ToUpper().StartsWith("HTTPS:"))
            {
                return true;
            }
            else
            {
                java.io.File file = new global::common.io.@file.OZFile(strurl);
                if (file.exists())
                {
                    return false;
                }
            }

            return true;

        }
    }
}
