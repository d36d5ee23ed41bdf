namespace JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService {
    using System;
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class COMNKSDMtomPortTypeClient : System.ServiceModel.ClientBase<COMNKSDMtomPortType>, COMNKSDMtomPortType {
        
        public COMNKSDMtomPortTypeClient() {
        }
        
        public COMNKSDMtomPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public COMNKSDMtomPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNKSDMtomPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public COMNKSDMtomPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CheckFileHashResponse COMNKSDMtomPortType.CheckFileHash(CheckFileHashRequest request) {
            return base.Channel.CheckFileHash(request);
        }
        
        public string CheckFileHash(string arg0) {
            CheckFileHashRequest inValue = new CheckFileHashRequest();
            inValue.arg0 = arg0;
            CheckFileHashResponse retVal = ((COMNKSDMtomPortType)(this)).CheckFileHash(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DownloadChunkResponse COMNKSDMtomPortType.DownloadChunk(DownloadChunkRequest request) {
            return base.Channel.DownloadChunk(request);
        }
        
        public byte[] DownloadChunk(string arg0, long arg1, int arg2) {
            DownloadChunkRequest inValue = new DownloadChunkRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            DownloadChunkResponse retVal = ((COMNKSDMtomPortType)(this)).DownloadChunk(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFilesListResponse COMNKSDMtomPortType.GetFilesList(GetFilesListRequest request) {
            return base.Channel.GetFilesList(request);
        }
        
        public string[] GetFilesList() {
            GetFilesListRequest inValue = new GetFilesListRequest();
            GetFilesListResponse retVal = ((COMNKSDMtomPortType)(this)).GetFilesList(inValue);
            return retVal.@return;
        }
        
        public void Ping() {
            base.Channel.Ping();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileInfoResponse COMNKSDMtomPortType.GetFileInfo(GetFileInfoRequest request) {
            return base.Channel.GetFileInfo(request);
        }
        
        public JALDETROMtomResVO GetFileInfo(string String) {
            GetFileInfoRequest inValue = new GetFileInfoRequest();
            inValue.String = String;
            GetFileInfoResponse retVal = ((COMNKSDMtomPortType)(this)).GetFileInfo(inValue);
            return retVal.JALDETROMtomResVO;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileNameResponse COMNKSDMtomPortType.GetFileName(GetFileNameRequest request) {
            return base.Channel.GetFileName(request);
        }
        
        public string GetFileName(string arg0) {
            GetFileNameRequest inValue = new GetFileNameRequest();
            inValue.arg0 = arg0;
            GetFileNameResponse retVal = ((COMNKSDMtomPortType)(this)).GetFileName(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetFileSizeResponse COMNKSDMtomPortType.GetFileSize(GetFileSizeRequest request) {
            return base.Channel.GetFileSize(request);
        }
        
        public long GetFileSize(string arg0) {
            GetFileSizeRequest inValue = new GetFileSizeRequest();
            inValue.arg0 = arg0;
            GetFileSizeResponse retVal = ((COMNKSDMtomPortType)(this)).GetFileSize(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteDecFileResponse COMNKSDMtomPortType.DeleteDecFile(DeleteDecFileRequest request) {
            return base.Channel.DeleteDecFile(request);
        }
        
        public bool DeleteDecFile(string arg0) {
            DeleteDecFileRequest inValue = new DeleteDecFileRequest();
            inValue.arg0 = arg0;
            DeleteDecFileResponse retVal = ((COMNKSDMtomPortType)(this)).DeleteDecFile(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppendChunkResponse COMNKSDMtomPortType.AppendChunk(AppendChunkRequest request) {
            return base.Channel.AppendChunk(request);
        }
        
        public string AppendChunk(string arg0, byte[] arg1, long arg2) {
            AppendChunkRequest inValue = new AppendChunkRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            AppendChunkResponse retVal = ((COMNKSDMtomPortType)(this)).AppendChunk(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMaxRequestLengthResponse COMNKSDMtomPortType.GetMaxRequestLength(GetMaxRequestLengthRequest request) {
            return base.Channel.GetMaxRequestLength(request);
        }
        
        public long GetMaxRequestLength() {
            GetMaxRequestLengthRequest inValue = new GetMaxRequestLengthRequest();
            GetMaxRequestLengthResponse retVal = ((COMNKSDMtomPortType)(this)).GetMaxRequestLength(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AppendChunkFixedFileNameResponse COMNKSDMtomPortType.AppendChunkFixedFileName(AppendChunkFixedFileNameRequest request) {
            return base.Channel.AppendChunkFixedFileName(request);
        }
        
        public string AppendChunkFixedFileName(string arg0, byte[] arg1, long arg2) {
            AppendChunkFixedFileNameRequest inValue = new AppendChunkFixedFileNameRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            inValue.arg2 = arg2;
            AppendChunkFixedFileNameResponse retVal = ((COMNKSDMtomPortType)(this)).AppendChunkFixedFileName(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EncryptFileNameResponse COMNKSDMtomPortType.EncryptFileName(EncryptFileNameRequest request) {
            return base.Channel.EncryptFileName(request);
        }
        
        public string EncryptFileName(string arg0) {
            EncryptFileNameRequest inValue = new EncryptFileNameRequest();
            inValue.arg0 = arg0;
            EncryptFileNameResponse retVal = ((COMNKSDMtomPortType)(this)).EncryptFileName(inValue);
            return retVal.@return;
        }
    }
}
