namespace DraraLio.Controls.SYVOTO.NotientMngtWS {
    
    
    [System.ServiceModel.ServiceContractAttribute(Name="SYVOTO.NotientMngtWSPortType", Namespace="http://ws.safesys.syvoto.bcm.safe.jaldetro/", ConfigurationName="SYVOTO.NotientMngtWS.SYVOTONotientMngtWSPortType")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface SYVOTONotientMngtWSPortType {
        
        // CODEGEN: Generating message contract since the operation retrieveNotiClauseMngtDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NotiClauseMngtSchDetailsVO")]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsResponse retrieveNotiClauseMngtDetails(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation retrieveNotiClauseMngtDetail is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NotiClauseMngtSchDetailsVO")]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailResponse retrieveNotiClauseMngtDetail(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtDetailRequest request);
        
        // CODEGEN: Generating message contract since the operation retrieveNotiClauseMngtInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NotiClauseMngtSchDetailsVO")]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoResponse retrieveNotiClauseMngtInfo(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiClauseMngtInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation retrieveNotiDetailClsfContentList is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NotiClauseMngtSchDetailsVO")]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListResponse retrieveNotiDetailClsfContentList(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotiDetailClsfContentListRequest request);
        
        // CODEGEN: Generating message contract since the operation saveNotiClauseRegiDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        DraraLio.Controls.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsResponse saveNotiClauseRegiDetails(DraraLio.Controls.SYVOTO.NotientMngtWS.saveNotiClauseRegiDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation deleteNotiClauseRegiDetails is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        DraraLio.Controls.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsResponse deleteNotiClauseRegiDetails(DraraLio.Controls.SYVOTO.NotientMngtWS.deleteNotiClauseRegiDetailsRequest request);
        
        // CODEGEN: Generating message contract since the operation updateNotientSchCount is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="MessageVO")]
        DraraLio.Controls.SYVOTO.NotientMngtWS.updateNotientSchCountResponse updateNotientSchCount(DraraLio.Controls.SYVOTO.NotientMngtWS.updateNotientSchCountRequest request);
        
        // CODEGEN: Generating message contract since the operation retrieveNotientAttcfile is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="NotiClauseMngtAttcfileVO")]
        DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotientAttcfileResponse retrieveNotientAttcfile(DraraLio.Controls.SYVOTO.NotientMngtWS.retrieveNotientAttcfileRequest request);
    }
}
