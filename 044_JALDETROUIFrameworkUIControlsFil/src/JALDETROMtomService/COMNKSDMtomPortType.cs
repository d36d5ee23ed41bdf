using System.CodeDom.Compiler;
using System.ServiceModel;
using JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService;
using System;

namespace JALDETRO.UIFramework.UI.Controls.FileUpload.JALDETROMtomService
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContract(Name="COMN.JALDETROMtomPortType", Namespace="http://ws.upload.comn.cmn.safe.jaldetro/", ConfigurationName="JALDETROMtomService.COMNKSDMtomPortType")]
    public interface COMNKSDMtomPortType {

        [FaultContract(typeof(Exception), Action="", Name="Exception")]
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        CheckFileHashResponse CheckFileHash(CheckFileHashRequest request);

        [FaultContract(typeof(Exception), Action="", Name="Exception")]
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        DownloadChunkResponse DownloadChunk(DownloadChunkRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        GetFilesListResponse GetFilesList(GetFilesListRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        void Ping();

        [FaultContract(typeof(Exception), Action="", Name="Exception")]
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="JALDETROMtomResVO")]
        GetFileInfoResponse GetFileInfo(GetFileInfoRequest request);

        [FaultContract(typeof(Exception), Action="", Name="Exception")]
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        GetFileNameResponse GetFileName(GetFileNameRequest request);

        [FaultContract(typeof(Exception), Action="", Name="Exception")]
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        GetFileSizeResponse GetFileSize(GetFileSizeRequest request);

        [FaultContract(typeof(Exception), Action="", Name="Exception")]
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        DeleteDecFileResponse DeleteDecFile(DeleteDecFileRequest request);

        [FaultContract(typeof(Exception), Action="", Name="Exception")]
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        AppendChunkResponse AppendChunk(AppendChunkRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        GetMaxRequestLengthResponse GetMaxRequestLength(GetMaxRequestLengthRequest request);

        [FaultContract(typeof(Exception), Action="", Name="Exception")]
        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        AppendChunkFixedFileNameResponse AppendChunkFixedFileName(AppendChunkFixedFileNameRequest request);

        [OperationContract(Action="", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        [return: MessageParameter(Name="return")]
        EncryptFileNameResponse EncryptFileName(EncryptFileNameRequest request);
    }
}
