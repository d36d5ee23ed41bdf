// The transfer's data classes stand once, in 052 (DraraLio.Controls.FileTransfer), the WinForms generation of
// this code; this part's files name them bare, as in their own namespace.
global using FileItem = DraraLio.Controls.FileTransfer.FileItem;
global using FileTransferEventArgs = DraraLio.Controls.FileTransfer.FileTransferEventArgs;
global using Files = DraraLio.Controls.FileTransfer.Files;
global using DownLoadFileItem = DraraLio.Controls.FileTransfer.DownLoadFileItem;
