using System.Windows;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload.Windows
{
    /// <summary>
    /// The progress window of a transfer: file count and total size, a bar for the whole transfer and
    /// one for the current file, its name and transferred size, and whether the window closes when the
    /// transfer ends. The transfer controls fill it in through their dispatcher.
    /// </summary>
    public partial class FileTransferProgressBarWindow : Window
    {
        public FileTransferProgressBarWindow()
        {
            InitializeComponent();
        }
    }
}
