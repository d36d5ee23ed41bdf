/// <summary>
/// Creates and tracks spool files with a ".sdm" suffix in a root directory, falling back to a
/// default root when the directory is missing. Each CreateFileName builds a name that is unique per
/// time, thread, instance and counter, and moves the previous name into oldFileName so that Delete
/// can remove it. XLrq makes sure the current file exists on disk. CheckValidSize then tells
/// callers whether another write would reach maxSize.
/// </summary>
internal class SpoolFileManager {
	/// <summary>
	/// 1073741824 is 2^30 bytes (1 GiB).
	/// </summary>
	private int maxSize = 1073741824;
	private string dirRoot = SharedDataModuleFiles.Xzicq();
	private string oldFileName;
	private string currentFileName;
	/// <summary>
	/// Static, so the counter is shared by every instance. It starts at -1, so the first generated
	/// name uses 0.
	/// </summary>
	private static int fileNumber = -1;
	/// <summary>
	/// Keeps the default root as is; any other root is replaced by the default when it does not
	/// exist or when the check throws.
	/// </summary>
	private void ValidateDirRoot() {
		if (dirRoot == SharedDataModuleFiles.Xzicq()) {
			return;
		} try {
			java.io.File dir = new common.io.@file.OZFile(dirRoot);
			if (!dir.exists()) {
				dirRoot = SharedDataModuleFiles.Xzicq();
			}
		} catch (System.Exception) {
			dirRoot = SharedDataModuleFiles.Xzicq();
		}
	}
	public void SetMaxSize(int size) {
		maxSize = size;
	}
	/// <summary>
	/// Ensures the root ends with "/" or "\", so that CreateFileName can append a file name
	/// directly. A null root leaves the current root unchanged.
	/// </summary>
	public void SetDirRoot(string root) {
		if (root == null) {
			return;
		} switch (JavaStringMethods.charAt(root, JavaStringMethods.length(root) - 1)) {
		case '/':
			break;
		case '\\':
			break;
		default:
			root = root + "/";
			break;
		}
		dirRoot = root;
	}
	[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
	private void IncrementFileNumber() {
		fileNumber++;
	}
	/// <summary>
	/// Produces dirRoot + timestamp (to milliseconds) + ".#&lt;thread hash&gt;_#&lt;instance
	/// hash&gt;_#&lt;counter&gt;.sdm". The quote after "fff" opens a literal section that closes
	/// after ".sdm", so the hashes and counter are not read as format patterns.
	/// </summary>
	public string CreateFileName(string basepath) {
		if (basepath != null) {
			dirRoot = basepath.Length == 0 || basepath.EndsWith("/") || basepath.EndsWith("\\") ? basepath : basepath + "/";
		} ValidateDirRoot();
		basepath = dirRoot;
		string path = basepath;
		string format = "yyyy.MM.dd.HH.mm.ss.fff'.#";
		IncrementFileNumber();
		format = format + System.Threading.Thread.CurrentThread.GetHashCode() + "_#" + GetHashCode() + "_#" + fileNumber;
		format += ".sdm'";
		if (currentFileName != null) {
			oldFileName = currentFileName;
		} currentFileName = path + System.DateTime.Now.ToString(format);
		return currentFileName;
	}
	public string GetFileName() {
		return currentFileName;
	}
	/// <summary>
	/// When the new file is not writable, for example because it does not exist yet, opening and
	/// closing an output stream creates it empty. Any failure is rethrown as CJIOException.
	/// </summary>
	public void XLrq() {
		currentFileName = CreateFileName(dirRoot);
		java.io.File file = new common.io.@file.OZFile(currentFileName);
		try {
			if (!file.canWrite()) {
				java.io.OutputStream output = new common.io.@file.OZFileOutputStream(currentFileName);
				output.close();
			}
		} catch (System.Exception) {
			throw new common.io.CJIOException("[File]: create file fail for writing");
		}
	}
	/// <summary>
	/// Returns false once the current length plus size would reach maxSize. With the default
	/// 1073741824, a file of 1073741000 bytes plus 824 gives exactly the limit, so the result is
	/// false.
	/// </summary>
	public bool CheckValidSize(int size) {
		java.io.File file = new common.io.@file.OZFile(currentFileName);
		try {
			if ((file.length() + size) >= maxSize) {
				return false;
			}
		} catch (System.Exception) {
			throw new java.io.IOException("file open fail : " + currentFileName);
		} return true;
	}
	/// <summary>
	/// Only the previous file is removed; the current file stays.
	/// </summary>
	public void Delete() {
		if (oldFileName == null) {
			return;
		} java.io.File file = new common.io.@file.OZFile(oldFileName);
		try {
			file.delete();
		} catch (System.Exception) {
			throw new java.io.IOException("[FileManager]: file delete fail");
		}
	}
	public void PrintInfo(java.io.PrintStream os) {
		try {
			os.println("<< File Manager Info >>");
			os.println("max  size          : " + maxSize);
			os.println("dir  root          : " + dirRoot);
			os.println("current file name  : " + currentFileName);
			os.println("old file name      : " + oldFileName);
			if (currentFileName != null) {
				java.io.File currentFile = new common.io.@file.OZFile(currentFileName);
				os.println("current file length : " + currentFile.length());
			} if (oldFileName != null) {
				java.io.File oldFile = new common.io.@file.OZFile(oldFileName);
				os.println("old file length     : " + oldFile.length());
			} os.println("file number        : " + fileNumber);
			os.println();
		} catch (System.Exception) {
		}
	}
}
