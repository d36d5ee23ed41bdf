namespace DraraLio.Controls.FileTransfer
{
    /// <summary>
    /// A control that FileTransfer can drive: it hands over the upload control that does the work.
    /// </summary>
    public interface IFileTransferable
    {
        FileUploadControl TransferableControl();
    }
}
