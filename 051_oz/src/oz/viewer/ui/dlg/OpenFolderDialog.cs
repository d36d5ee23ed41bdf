using System.Windows;
using System.Windows.Interop;

namespace oz.viewer.ui.dlg
{
	/// <summary>
	/// Lets the user pick a folder, starting at InitialExpandedFolder; the choice is in
	/// SelectedFolder.
	/// </summary>
	internal class OpenFolderDialog
	{
		public string InitialExpandedFolder = "";

		public string Title = "";

		public string SelectedFolder = "";

		/// <summary>True when a folder was chosen, false when the dialog was cancelled.</summary>
		public bool? ShowDialog(Window owner)
		{
			using (System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog())
			{
				dialog.Description = Title;
				dialog.SelectedPath = InitialExpandedFolder;
				dialog.ShowNewFolderButton = true;
				System.Windows.Forms.DialogResult result;
				if (owner != null)
				{
					System.Windows.Forms.NativeWindow parent = new System.Windows.Forms.NativeWindow();
					parent.AssignHandle(new WindowInteropHelper(owner).Handle);
					try
					{
						result = dialog.ShowDialog(parent);
					}
					finally
					{
						parent.ReleaseHandle();
					}
				}
				else
				{
					result = dialog.ShowDialog();
				}
				if (result != System.Windows.Forms.DialogResult.OK)
				{
					return false;
				}
				SelectedFolder = dialog.SelectedPath;
				return true;
			}
		}
	}
}
