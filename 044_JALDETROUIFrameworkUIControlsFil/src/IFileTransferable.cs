/*
 * Exposes the FileUploadControl that carries a control's file transfers.
 */
using JALDETRO.UIFramework.UI.Controls.FileUpload.Controls;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload
{
    public interface IFileTransferable
    {        
        FileUploadControl TransferableControl();
    }
}
