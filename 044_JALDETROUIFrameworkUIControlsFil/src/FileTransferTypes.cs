// The transfer's data classes are DraraLio.Controls.FileTransfer's; this part's files name them bare.
global using FileItem = DraraLio.Controls.FileTransfer.FileItem;
global using FileTransferEventArgs = DraraLio.Controls.FileTransfer.FileTransferEventArgs;
global using Files = DraraLio.Controls.FileTransfer.Files;
global using DownLoadFileItem = DraraLio.Controls.FileTransfer.DownLoadFileItem;
