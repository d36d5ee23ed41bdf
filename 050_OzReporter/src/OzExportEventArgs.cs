/*
 * Immutable payload for an export-completion event: whether it succeeded, the target folder and
 * file name, and how many pages were written.
 */
using System;

namespace OzReporter {
	public class OzExportEventArgs : System.EventArgs {
		public OzExportEventArgs(bool success, string path, string fileName, int pageCount) {
			Success = success;
			Path = path;
			FileName = fileName;
			PageCount = pageCount;
		}
		public bool Success { get; private set; }
		public string Path { get; private set; }
		public string FileName { get; private set; }
		public int PageCount { get; private set; }
	}
}
