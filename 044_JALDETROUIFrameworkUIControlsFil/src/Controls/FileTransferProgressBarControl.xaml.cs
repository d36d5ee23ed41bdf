/*
 * Code-behind for a user control that loads its XAML layout and keeps a settable reference to a
 * FileUploadControl in UploadCtrl.
 */
namespace JALDETRO.UIFramework.UI.Controls.FileUpload.Controls {
    using System.Windows.Controls;
    using System.Windows;

    public partial class FileTransferProgressBarControl : UserControl{

        public FileUploadControl UploadCtrl {
            get;
            set;
        }

        public FileTransferProgressBarControl() {
            InitializeComponent();
        }
       
    }
}
