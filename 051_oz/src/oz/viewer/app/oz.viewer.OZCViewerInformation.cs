/*
 * Holds one viewer instance's settings and the folder layout it works in under the user's home
 * path: a shared work root, cache and log folders, and a per-instance work folder named from a
 * timestamp, a random number and the viewer ID. Outside server mode the constructor builds these
 * paths, creates the folders and clears old work folders. Server mode skips all disk setup. A lock
 * file held open in the instance folder is closed by UnLock, which then runs the cleanup again.
 * Flags set by callers decide whether exit sends a close message to the frame.
 */
using System;
using System.Text;
using System.Windows;
using System.Windows.Controls;

using common.io.file;

using oz.api;
using oz.viewer.error;
using oz.viewer.opt;
using oz.viewer.frame;
using oz.viewer.ui.item;
using oz.viewer.param;
using StringHelper = JavaStringMethods;


/// <summary> This is a class for a viewer structure program.
/// 
/// </summary>
namespace oz.viewer.app
{
    class OZCViewerInformation
    {
        public static System.String getCacheDir()
        {
            // Returns the home path with a trailing '/', unlike the DS-joined paths built in
            // InitializeFolders.
            return SystemPath.GetHomePath() + "/";
        }

        /// <summary>
        /// Values for VIEWER_TYPE; exit acts only on TYPE_EXE and TYPE_FRM.
        /// </summary>
        public const int TYPE_OCX = 1;
        public const int TYPE_EXE = 2;
        public const int TYPE_FRM = 3;

        /// <summary>The name of the work directory. </summary>
        public const System.String WORK = "work";
        /// <summary>The name of the cache directory. </summary>
        public const System.String CACHE = "cache";
        /// <summary>The name of the log directory. </summary>
        public const System.String LOG = "log";
        /// <summary>The name of the company directory. </summary>
        public const System.String COMPANY = "jaltalin";
        /// <summary>The name of the lock file. </summary>
        public const System.String LOCK = "dont.touch.this.file";
        /// <summary>The character of delimiter : "\\"</summary>
        public const System.String DS = "\\";
        /// <summary>The option of search extension : "*.*"</summary>
        public const System.String WILDCARD = "*.*";
        
        //INSTANCE VARIABLES
        private System.String m_system;
        private System.String m_ozDir;
        private System.String m_ozWork;
        private System.String m_ozCache;
        /// <summary>
        /// Per-instance work folder; it also holds the lock file and the temp and export
        /// subfolders.
        /// </summary>
        private System.String m_subDir;
        private System.String m_ozHome;
        private System.String m_ozLog;
        private System.String m_ozCompany;
        private bool m_bProgressbar;
        private bool m_bDirect;
        private bool m_bRunFromOutside;
        private bool m_bMultiJob;
        private bool m_bClose;
        private System.String m_str_namespace_path;
        private bool m_bExcuteFile;
        public int VIEWER_TYPE;
        private OZCMainFrame m_pFrame = null;
        /// <summary>
        /// Open stream on the lock file. GetWorkingFolder treats null as the cue to set up the
        /// working folder.
        /// </summary>
        private java.io.OutputStream m_pLockFile = null;
        private OZParamHashMap paramMap;
        private String viewerID = "";

        public OZCViewerInformation(int type, OZParamHashMap paramMap,String id)
        {
            viewerID = id;
			VIEWER_TYPE = type;
            m_pFrame = null;
            m_bDirect = false;
            m_bRunFromOutside = false;
            m_bClose = false;
            m_bProgressbar = true;
            m_bExcuteFile = false;
            m_system = "";
            m_ozDir = "";
            m_ozWork = "";
            m_ozCache = "";
            m_subDir = "";
            m_pLockFile = null;
            m_str_namespace_path = "";

            // In server mode no folder paths are built or created, and the path fields keep the
            // values set above.
            if (!OZReportAPI.isServerAPI()) {
                InitializeFolders();
            }

            this.paramMap = paramMap;

		}
		
        /// <summary>Initialize the directories. </summary>
        private void InitializeFolders()
        {
            if (OZReportAPI.isServerAPI())
                return ;

            // The name joins StringUtil.currentTimeMillis(), a random number below 10000 and the
            // viewer ID with underscores. Two instances started in the same millisecond therefore
            // differ unless the random parts also match.
            System.String subDir = new StringBuilder().Append(zyuZ.valueOf(StringUtil.currentTimeMillis())).Append("_").Append(Convert.ToString(new System.Random().Next(10000))).Append("_").Append(viewerID).ToString();

            System.String home = SystemPath.GetHomePath();

            m_system = home + "EvneRix";
            m_ozWork = m_system + DS + COMPANY + DS + WORK;
            m_subDir = m_ozWork + DS + subDir;
            FileUtil.CreateFullPath(m_subDir);

            System.String tempDir = m_subDir + "\\temp";
            // The environment's temp folder lives inside this instance folder.
            ViewerEnvironment.GetInstance().TempFolder = tempDir;

            FileUtil.CreateFullPath(tempDir);

            m_ozCache = m_system + DS + COMPANY + DS + CACHE;
            m_ozLog = m_system + DS + COMPANY + DS + LOG;
            m_ozDir = m_system + DS + COMPANY;

            // m_ozCache, m_ozLog and m_ozDir must be set before CheckFolders, which creates them.
            CheckFolders();
            DeletePreviousWorks();
        }
		
		/// <summary>Deletes previous working directory. </summary>
		private void  DeletePreviousWorks()
		{
            if (OZReportAPI.isServerAPI())
                return ;

            global::common.io.file.OZFile file = new global::common.io.file.OZFile(m_ozWork + DS);
            System.String[] list = file.list();

            if (list == null)
                return ;

            bool isDelete = false;

            System.String deleteWorkDir = "";

            // Each subfolder of the work root is removed if its lock file is absent, or if it
            // exists and can be deleted. A folder whose lock file will not delete is left alone.
            // Errors for one folder are swallowed so the loop goes on.
            for (int i = 0; i < list.Length; i++)
            {
                file = new global::common.io.file.OZFile(m_ozWork + DS + list[i]);

                if (file.isDirectory())
                {
                    System.String dir = file.getAbsolutePath();
                    file = new global::common.io.file.OZFile(dir + DS + LOCK);

                    java.io.FileOutputStream outputStream = null;
                    try
                    {
                        if (file.exists())
                        {
                            if (file.delete())
                                isDelete = FileUtil.RemoveFolder(dir, m_subDir + DS + LOCK);
                        }
                        else
                        {
                            isDelete = FileUtil.RemoveFolder(dir, m_subDir + DS + LOCK);
                        }
                        // Only the last removed folder is remembered.
                        if (isDelete)
                        {
                            deleteWorkDir = dir;
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                    finally
                    {
                        if (outputStream != null)
                        {
                            try
                            {
                                outputStream.close();
                            }
                            catch (java.io.IOException)
                            {
                                // nothing to do
                            }
                        }
                    }
                }
            }

            // If any folder was removed, this instance's own lock file is removed and
            // RemoveDirectory runs on that last folder.
            if (StringHelper.length(deleteWorkDir) != 0)
            {
                FileUtil.RemoveFile(m_subDir + DS + LOCK);
                FileUtil.RemoveDirectory(deleteWorkDir);
            }
        }
		
		/// <summary>Checks directory. </summary>
		private void  CheckFolders()
		{
			// Each of the four folders is created if missing. A failure only shows an error
			// message, and setup continues.
			if (! FileUtil.IsExistFolder(this.m_ozDir)) {
				if (!FileUtil.CreateFullPath(m_ozDir)) {
					OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61146"), 1020180003, OZCMessage.GetMessageFromStrTable("61145"), OZCMessage.GetErrorMessage(new System.Exception(m_ozDir)), null, false);
				}
			}
			if (! FileUtil.IsExistFolder(m_ozWork)) {
				if (!FileUtil.CreateFullPath(m_ozWork)) {
					OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61146"), 1020180003, OZCMessage.GetMessageFromStrTable("61145"), OZCMessage.GetErrorMessage(new System.Exception(m_ozWork)), null, false);
				}
			}
			if (! FileUtil.IsExistFolder(m_ozCache)) {
				if (!FileUtil.CreateFullPath(m_ozCache)) {
					OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61146"), 1020180003, OZCMessage.GetMessageFromStrTable("61145"), OZCMessage.GetErrorMessage(new System.Exception(m_ozCache)), null, false);
				}
			}
			if (! FileUtil.IsExistFolder(m_ozLog)) {
				if (! FileUtil.CreateFullPath(m_ozLog)) {
					OZCMessage.Showerrmsg2(OZCMessage.GetMessageFromStrTable("61146"), 1020180003, OZCMessage.GetMessageFromStrTable("61145"), OZCMessage.GetErrorMessage(new System.Exception(m_ozLog)), null, false);
				}
			}
		}
		
		
		//작업중인 디렉토리에 크리티컬 파일을 만들어 둔다. 프로그램이 죽으면 해당파일은 지워지지 않고 남아있게 되고
		/// <summary>Create a lock file. </summary>
		private void  SetLock()
		{
            if (OZReportAPI.isServerAPI())
                return ;

            try
            {
                // The stream stays open until UnLock closes it. If opening fails, the instance
                // folder is created when missing and the open is tried once more; otherwise
                // m_pLockFile stays null.
                m_pLockFile = new global::common.io.file.OZFileOutputStream(m_subDir + "\\" + LOCK);
            }
            catch (System.Exception )
            {
                try
                {
                    if (!FileUtil.IsExistFolder(m_subDir) && FileUtil.CreateFullPath(m_subDir))
                    {
                        m_pLockFile = new global::common.io.file.OZFileOutputStream(m_subDir + "\\" + LOCK);
                    }
                }
                catch (System.Exception )
                {
                    m_pLockFile = null;
                }
            }
			
			// Makes sure the temp folder set up in InitializeFolders exists.
			System.String tempDir = m_subDir + "\\temp";
			if (! FileUtil.IsExistFolder(tempDir)) {
				FileUtil.CreateFullPath(tempDir);
			}
			
		}
		
		
		/// <summary>Releases the lock file. </summary>
		public void  UnLock()
		{
            if (OZReportAPI.isServerAPI())
                return ;

			if (this.m_pLockFile != null)
			{
				try
				{
					m_pLockFile.close();
				}
				catch (System.Exception )
				{
				}
				finally
				{
					m_pLockFile = null;
				}
			}

			// When both the direct and execute-file flags are set, cleanup is skipped after the
			// lock is closed.
			if (m_bDirect && m_bExcuteFile)
				return;
			
			// This instance's folder is among those checked, now that its lock stream is closed.
			DeletePreviousWorks();
        }

        public void SetFrame(OZCMainFrame pFrame)
        {
            m_pFrame = pFrame;
        }

        public System.String GetPath()
        {
            return "";
        }

        public System.String GetWorkingFolder()
        {
            // If the folder already exists but no lock was taken, CreateWorkingFolder does
            // nothing, so each later call checks again.
            if (m_pLockFile == null)
            {
                CreateWorkingFolder();
            }
            return m_subDir;
        }

        private void CreateWorkingFolder()
        {
            if (!FileUtil.IsExistFolder(m_subDir))
            {
                if (!FileUtil.CreateFullPath(m_subDir))
                {
                    // Reports the error to the frame's panel and returns without taking a lock.
                    OZUIConst.sendErrorMessage(m_pFrame.thisPanel, OZCMessage.GetErrorMessage(new System.Exception("Can't create directory  [" + m_subDir + "]")));
                    return;
                }
                SetLock();
            }
        }

        public System.String GetLogFolder()
        {
            // Returns an empty string when the log folder is missing and cannot be created.
            if (!FileUtil.IsExistFolder(m_ozLog) && (!FileUtil.CreateFullPath(m_ozLog)))
            {
                OZUIConst.sendErrorMessage(m_pFrame.thisPanel, OZCMessage.GetErrorMessage(new System.Exception("Can't create directory [" + m_ozLog + "]")));
                return "";
            }
            return m_ozLog;
        }


        public System.String GetCachingFolder(System.String subDir)
        {
            // An empty subDir returns the cache root unchecked. Otherwise the subfolder is created
            // if needed, and CreateCacheFolder throws OZCException on failure.
            if (zyuZ.isEmpty(subDir))
            {
                return m_ozCache;
            }

            System.String folder = m_ozCache + DS + subDir;

            CreateCacheFolder(folder);

            return folder;
        }

        public void SetUseProgressBar(bool bProgress)
        {
            m_bProgressbar = bProgress;
        }

        public bool IsUseProgressBar()
        {
            return m_bProgressbar;
        }

        public void SetDirect(bool b)
        {
            // Once true, the direct flag stays true, and later calls cannot clear it.
            if (m_bDirect)
            {
                return ;
            }
            m_bDirect = b;
        }

        public void SetExcuteFile(bool bExcuteFile)
        {
            m_bExcuteFile = bExcuteFile;
        }

        public System.String GetExportFolder()
        {
            return CreateExportFolder();
        }
        
        /// <summary>
        /// 이것은 프로그램을 KILL시킬지 파악하는 함수로, Direct, 즉 윈도우 셧다운 시에 외부에서 멍하니 돌고있어 그걸 죽일지 체크해주는 함수이다.
        /// </summary>
        /// <returns></returns>
        public bool IsKill()
        {
            return (m_bRunFromOutside && m_bDirect);
        }

        //프로그램이 외부에서 실행되었는지 확인
        public void SetRunFromOutside(bool bOutside)
        {
            m_bRunFromOutside = bOutside;		
        }

        public System.String CreateExportFolder()
        {
            System.String folder = m_subDir + DS + "export";
            global::common.io.file.OZFile file = new global::common.io.file.OZFile(folder);
            // Uses mkdir, not mkdirs, so the instance folder must already exist. In server mode
            // OZFile.exists reports true, so nothing is created. On failure the error is shown,
            // but the path is still returned.
            if ((!file.exists()) && (!file.mkdir()))
            {
                OZUIConst.sendErrorMessage(m_pFrame.thisPanel, "Can't create directory [" + folder + "]");
            }
			return folder;
		}
		
		
		
		public void  CreateCacheFolder(System.String subDir)
		{
            global::common.io.file.OZFile file = new global::common.io.file.OZFile(subDir);
            // In server mode exists reports true, so no folder is made.
            if ((!file.exists()) && (!file.mkdirs()))
			{
				throw new OZCException("Can't create directory [" + subDir + "]");
			}
		}

		public void  SetNameSpacePath(System.String str)
		{
			m_str_namespace_path = str;
		}


        public void exit(ViewerControl pControl)
        {

            // Acts only after SetClose(true) or a true direct flag: it sends message 16 to the
            // frame for TYPE_EXE, and 2450 for TYPE_FRM when the control is not null. Other types
            // do nothing.
            if (VIEWER_TYPE == TYPE_EXE)
            {

                if (m_bClose) m_pFrame.SendMessage(16, 0, 0);
                else if (m_bDirect == true)
                {
                    m_pFrame.SendMessage(16, 0, 0);
                } 

            }
            else if (VIEWER_TYPE == TYPE_FRM && pControl != null)
            {
                int nParent = 0;
                if (m_bClose)
                {
                    m_pFrame.SendMessage(2450, 0, nParent);
                }
                else if (m_bDirect == true)
                {
                    m_pFrame.SendMessage(2450, 0, nParent);
                }
            }

        }

        public void SetClose(bool bClose)
        {
            m_bClose = bClose;
        }


        public OZParamHashMap getParamMap() {
            return paramMap;
        }
    }
    
}
