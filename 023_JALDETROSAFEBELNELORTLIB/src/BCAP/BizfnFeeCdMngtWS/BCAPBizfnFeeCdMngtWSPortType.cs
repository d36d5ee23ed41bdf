using System.ServiceModel;
using System.Xml.Serialization;
using System;
using JALDETRO.UIFramework.Communication;
using JALDETRO.UIFramework.UI;

using JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS;

namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnFeeCdMngtWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Name="BCAP.BizfnFeeCdMngtWSPortType", Namespace="http://ws.bizfnMngBr.bcap.belnelor.safe.jaldetro/", ConfigurationName="BCAP.BizfnFeeCdMngtWS.BCAPBizfnFeeCdMngtWSPortType")]
    public interface BCAPBizfnFeeCdMngtWSPortType
    {

        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        saveEachPayResponse saveEachPay(saveEachPayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        saveBizfnCdResponse saveBizfnCd(saveBizfnCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnFeeCdRegiVO")]
        retrieveBizfnFeeCdRegiResponse retrieveBizfnFeeCdRegi(retrieveBizfnFeeCdRegiRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        registBizfnFeeCdResponse registBizfnFeeCd(registBizfnFeeCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        updateBizfnFeeCdResponse updateBizfnFeeCd(updateBizfnFeeCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnFeeCdSchResultVO")]
        retrieveBizfnFeeCdResponse retrieveBizfnFeeCd(retrieveBizfnFeeCdRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnFeeCdVO")]
        retrieveBizfnCdListResponse retrieveBizfnCdList(retrieveBizfnCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnFeeOutputInfoSchResultVO")]
        retrieveBizfnFeeOutputInfoResponse retrieveBizfnFeeOutputInfo(retrieveBizfnFeeOutputInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        saveBizfnFeeOutputInfoResponse saveBizfnFeeOutputInfo(saveBizfnFeeOutputInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnPayWayVO")]
        retrieveEachPayListResponse retrieveEachPayList(retrieveEachPayListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnPayWayVO")]
        retrievePayPreparDdPayWayListResponse retrievePayPreparDdPayWayList(retrievePayPreparDdPayWayListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        savePayPreparDdPayWayResponse savePayPreparDdPayWay(savePayPreparDdPayWayRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AccsubjSchResultVO")]
        retrieveAccsubjListResponse retrieveAccsubjList(retrieveAccsubjListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="BizfnPayWayVO")]
        retrieveAcgroupPaycoListResponse retrieveAcgroupPaycoList(retrieveAcgroupPaycoListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        saveAcgroupPaycoResponse saveAcgroupPayco(saveAcgroupPaycoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="RcvPayBizfnCdVO")]
        retrieveRcvPayMngtBizfnCdListResponse retrieveRcvPayMngtBizfnCdList(retrieveRcvPayMngtBizfnCdListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(Exception), Action="", Name="Exception")]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(abstractVO))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="int")]
        saveRcvPayMngtBizfnCdResponse saveRcvPayMngtBizfnCd(saveRcvPayMngtBizfnCdRequest request);
    }
}
