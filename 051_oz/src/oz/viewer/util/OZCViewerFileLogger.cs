using System;
using System.IO;

namespace oz.viewer.util
{
    /// <summary>
    /// When the viewer's information option asks for a log file, the viewer's log lines (debug,
    /// info, error) go to one file a day in the log folder ("ozviewer_yyyyMMdd.log"); files of that
    /// name older than the days to keep are deleted when logging starts.
    /// </summary>
    internal class OZCViewerFileLogger : OZCViewerFileLogger.OZLog
    {
        /// <summary>
        /// The calls the viewer's logger makes on its target (found by this name).
        /// </summary>
        public interface OZLog
        {
            void Debug(string msg);
            void Info(string msg);
            void Error(string msg);
        }

        private const string PREFIX = "ozviewer_";
        private const string SUFFIX = ".log";

        private readonly string m_folder;
        private readonly object m_lock = new object();

        private OZCViewerFileLogger(string folder)
        {
            m_folder = folder;
        }

        public static void Init(string folder, int keepDays, bool bUseLogFile)
        {
            if (!bUseLogFile || string.IsNullOrEmpty(folder) || !Directory.Exists(folder))
            {
                return;
            }
            DeleteOldLogs(folder, keepDays);
            oz.api.OZLogger.setCategory(new OZCViewerFileLogger(folder));
        }

        private static void DeleteOldLogs(string folder, int keepDays)
        {
            if (keepDays <= 0)
            {
                return;
            }
            DateTime limit = DateTime.Today.AddDays(-keepDays);
            foreach (string file in Directory.GetFiles(folder, PREFIX + "*" + SUFFIX))
            {
                string day = Path.GetFileNameWithoutExtension(file).Substring(PREFIX.Length);
                DateTime date;
                if (DateTime.TryParseExact(day, "yyyyMMdd", null, System.Globalization.DateTimeStyles.None, out date) && date < limit)
                {
                    try
                    {
                        File.Delete(file);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        public void Debug(string msg)
        {
            Write("DEBUG", msg);
        }

        public void Info(string msg)
        {
            Write("INFO", msg);
        }

        public void Error(string msg)
        {
            Write("ERROR", msg);
        }

        private void Write(string level, string msg)
        {
            DateTime now = DateTime.Now;
            string file = Path.Combine(m_folder, PREFIX + now.ToString("yyyyMMdd") + SUFFIX);
            lock (m_lock)
            {
                try
                {
                    File.AppendAllText(file, now.ToString("HH:mm:ss.fff") + " [" + level + "] " + msg + Environment.NewLine);
                }
                catch (IOException)
                {
                }
            }
        }
    }
}
