namespace JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS
{
    using System.ServiceModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="RDPK.RealInfoWSPortType", Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", ConfigurationName="RDPK.RealInfoWS.RDPKRealInfoWSPortType")]
    public interface RDPKRealInfoWSPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BrndInfoVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveBrndListResponse retrieveBrndList(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveBrndListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.saveBrndInfoResponse saveBrndInfo(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.saveBrndInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.cancelBrndInfoResponse cancelBrndInfo(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.cancelBrndInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveBrndCdDupChkResponse retrieveBrndCdDupChk(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveBrndCdDupChkRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BrndInfoVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveBrndInfoResponse retrieveBrndInfo(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveBrndInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RealVerfInfoVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveIsinInfoResponse retrieveIsinInfo(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveIsinInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SplrInfoSchResultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveSplrCustInfoResponse retrieveSplrCustInfo(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveSplrCustInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SplrInfoVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveSplrListResponse retrieveSplrList(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveSplrListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.saveSplrInfoResponse saveSplrInfo(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.saveSplrInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.cancelSplrInfoResponse cancelSplrInfo(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.cancelSplrInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SplrInfoSchResultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveSplrInfoResponse retrieveSplrInfo(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveSplrInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BrndInfoSchResultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveBrndSrchListResponse retrieveBrndSrchList(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveBrndSrchListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveDepoRealBrndCntResponse retrieveDepoRealBrndCnt(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveDepoRealBrndCntRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="QtyAssuranceDetailsVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveQtyAssuranceListResponse retrieveQtyAssuranceList(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveQtyAssuranceListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RealSecnInfoSchResultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveRealSecnInfoResponse retrieveRealSecnInfo(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.retrieveRealSecnInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.validtQlyCertDetailsUpldResponse validtQlyCertDetailsUpld(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.validtQlyCertDetailsUpldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.saveQtyAssuranceDetailsResponse saveQtyAssuranceDetails(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.saveQtyAssuranceDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.cancelQtyAssuranceDetailsResponse cancelQtyAssuranceDetails(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.cancelQtyAssuranceDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.aprvQtyAssuranceDetailsResponse aprvQtyAssuranceDetails(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.aprvQtyAssuranceDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DefaultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.disaprvQtyAssuranceDetailsResponse disaprvQtyAssuranceDetails(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.disaprvQtyAssuranceDetailsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.Exception), Action="", Name="Exception")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RealSplrSecnBrandSchResultVO")]
        JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.validateRealSplrSecnBrandResponse validateRealSplrSecnBrand(JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS.validateRealSplrSecnBrandRequest request);
    }
}
