using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BSS.TLIB.COMN.SetlCmmProcWS
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveFundCustInfoResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class retrieveFundCustInfoResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string String;
        
        public retrieveFundCustInfoResponse()
        {
        }
        
        public retrieveFundCustInfoResponse(string String)
        {
            this.String = String;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveIssuSecnTpcdEtfYnList", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class retrieveIssuSecnTpcdEtfYnListRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnAndSecKindLinkSchCondiVO SecnAndSecKindLinkSchCondiVO;
        
        public retrieveIssuSecnTpcdEtfYnListRequest()
        {
        }
        
        public retrieveIssuSecnTpcdEtfYnListRequest(SecnAndSecKindLinkSchCondiVO SecnAndSecKindLinkSchCondiVO)
        {
            this.SecnAndSecKindLinkSchCondiVO = SecnAndSecKindLinkSchCondiVO;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveIssuSecnTpcdEtfYnListResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class retrieveIssuSecnTpcdEtfYnListResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("SecnAndSecKindLinkSchCondiVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SecnAndSecKindLinkSchCondiVO[] SecnAndSecKindLinkSchCondiVO;
        
        public retrieveIssuSecnTpcdEtfYnListResponse()
        {
        }
        
        public retrieveIssuSecnTpcdEtfYnListResponse(SecnAndSecKindLinkSchCondiVO[] SecnAndSecKindLinkSchCondiVO)
        {
            this.SecnAndSecKindLinkSchCondiVO = SecnAndSecKindLinkSchCondiVO;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveAcnoValidationChkResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class retrieveAcnoValidationChkResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcSchVO AcSchVO;
        
        public retrieveAcnoValidationChkResponse()
        {
        }
        
        public retrieveAcnoValidationChkResponse(AcSchVO AcSchVO)
        {
            this.AcSchVO = AcSchVO;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveSorPartrTypeResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class retrieveSorPartrTypeResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("AcSchVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcSchVO[] AcSchVO;
        
        public retrieveSorPartrTypeResponse()
        {
        }
        
        public retrieveSorPartrTypeResponse(AcSchVO[] AcSchVO)
        {
            this.AcSchVO = AcSchVO;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveAcgroupNoNmCtrlResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class retrieveAcgroupNoNmCtrlResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("AcgroupNoNmVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public AcgroupNoNmVO[] AcgroupNoNmVO;
        
        public retrieveAcgroupNoNmCtrlResponse()
        {
        }
        
        public retrieveAcgroupNoNmCtrlResponse(AcgroupNoNmVO[] AcgroupNoNmVO)
        {
            this.AcgroupNoNmVO = AcgroupNoNmVO;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveFundCdList", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class retrieveFundCdListRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FundCdSchCondiVO FundCdSchCondiVO;
        
        public retrieveFundCdListRequest()
        {
        }
        
        public retrieveFundCdListRequest(FundCdSchCondiVO FundCdSchCondiVO)
        {
            this.FundCdSchCondiVO = FundCdSchCondiVO;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [MessageContractAttribute(WrapperName="retrieveFundCdListResponse", WrapperNamespace="http://ws.cmm.comn.bss.safe.jaldetro/", IsWrapped=true)]
    [DebuggerStepThroughAttribute()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class retrieveFundCdListResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://ws.cmm.comn.bss.safe.jaldetro/", Order=0)]
        [XmlElementAttribute("FundCdVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public FundCdVO[] FundCdVO;
        
        public retrieveFundCdListResponse()
        {
        }
        
        public retrieveFundCdListResponse(FundCdVO[] FundCdVO)
        {
            this.FundCdVO = FundCdVO;
        }
    }

    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    public class COMNSetlCmmProcWSPortTypeClient : System.ServiceModel.ClientBase<COMNSetlCmmProcWSPortType>, COMNSetlCmmProcWSPortType
    {
        
        public COMNSetlCmmProcWSPortTypeClient()
        {
        }
        
        public COMNSetlCmmProcWSPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public COMNSetlCmmProcWSPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public COMNSetlCmmProcWSPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public COMNSetlCmmProcWSPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveAcListResponse COMNSetlCmmProcWSPortType.retrieveAcList(retrieveAcListRequest request)
        {
            return base.Channel.retrieveAcList(request);
        }
        
        public AcSchVO[] retrieveAcList(AcSchCondiVO AcSchCondiVO)
        {
            retrieveAcListRequest inValue = new retrieveAcListRequest();
            inValue.AcSchCondiVO = AcSchCondiVO;
            retrieveAcListResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveAcList(inValue);
            return retVal.AcSchVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveFirnoResponse COMNSetlCmmProcWSPortType.retrieveFirno(retrieveFirnoRequest request)
        {
            return base.Channel.retrieveFirno(request);
        }
        
        public string retrieveFirno(InvstRegnoSchCondiVO InvstRegnoSchCondiVO)
        {
            retrieveFirnoRequest inValue = new retrieveFirnoRequest();
            inValue.InvstRegnoSchCondiVO = InvstRegnoSchCondiVO;
            retrieveFirnoResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveFirno(inValue);
            return retVal.String;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveSetlmemNoSearchListResponse COMNSetlCmmProcWSPortType.retrieveSetlmemNoSearchList(retrieveSetlmemNoSearchListRequest request)
        {
            return base.Channel.retrieveSetlmemNoSearchList(request);
        }
        
        public AcgroupNoNmVO[] retrieveSetlmemNoSearchList(AcgroupNoNmCondiVO AcgroupNoNmCondiVO)
        {
            retrieveSetlmemNoSearchListRequest inValue = new retrieveSetlmemNoSearchListRequest();
            inValue.AcgroupNoNmCondiVO = AcgroupNoNmCondiVO;
            retrieveSetlmemNoSearchListResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveSetlmemNoSearchList(inValue);
            return retVal.AcgroupNoNmVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveOrgTrsacListResponse COMNSetlCmmProcWSPortType.retrieveOrgTrsacList(retrieveOrgTrsacListRequest request)
        {
            return base.Channel.retrieveOrgTrsacList(request);
        }
        
        public OrgTrsacSchListVO[] retrieveOrgTrsacList(OrgTrsacSchCondiVO OrgTrsacSchCondiVO)
        {
            retrieveOrgTrsacListRequest inValue = new retrieveOrgTrsacListRequest();
            inValue.OrgTrsacSchCondiVO = OrgTrsacSchCondiVO;
            retrieveOrgTrsacListResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveOrgTrsacList(inValue);
            return retVal.OrgTrsacSchListVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveTaxaSecSchListResponse COMNSetlCmmProcWSPortType.retrieveTaxaSecSchList(retrieveTaxaSecSchListRequest request)
        {
            return base.Channel.retrieveTaxaSecSchList(request);
        }
        
        public TaxaSecSchSchResultVO[] retrieveTaxaSecSchList(TaxaSecSchSchCondiVO TaxaSecSchSchCondiVO)
        {
            retrieveTaxaSecSchListRequest inValue = new retrieveTaxaSecSchListRequest();
            inValue.TaxaSecSchSchCondiVO = TaxaSecSchSchCondiVO;
            retrieveTaxaSecSchListResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveTaxaSecSchList(inValue);
            return retVal.TaxaSecSchSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveSecnInfoResponse COMNSetlCmmProcWSPortType.retrieveSecnInfo(retrieveSecnInfoRequest request)
        {
            return base.Channel.retrieveSecnInfo(request);
        }
        
        public SecnInfoSchResultVO retrieveSecnInfo(SecnInfoSchCondiVO SecnInfoSchCondiVO)
        {
            retrieveSecnInfoRequest inValue = new retrieveSecnInfoRequest();
            inValue.SecnInfoSchCondiVO = SecnInfoSchCondiVO;
            retrieveSecnInfoResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveSecnInfo(inValue);
            return retVal.SecnInfoSchResultVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrievePostagtYnResponse COMNSetlCmmProcWSPortType.retrievePostagtYn(retrievePostagtYnRequest request)
        {
            return base.Channel.retrievePostagtYn(request);
        }
        
        public string retrievePostagtYn(PostagtAcSchCondiVO PostagtAcSchCondiVO)
        {
            retrievePostagtYnRequest inValue = new retrievePostagtYnRequest();
            inValue.PostagtAcSchCondiVO = PostagtAcSchCondiVO;
            retrievePostagtYnResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrievePostagtYn(inValue);
            return retVal.String;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveFundCustInfoResponse COMNSetlCmmProcWSPortType.retrieveFundCustInfo(retrieveFundCustInfoRequest request)
        {
            return base.Channel.retrieveFundCustInfo(request);
        }
        
        public string retrieveFundCustInfo(FundCdAcSchCondiVO FundCdAcSchCondiVO)
        {
            retrieveFundCustInfoRequest inValue = new retrieveFundCustInfoRequest();
            inValue.FundCdAcSchCondiVO = FundCdAcSchCondiVO;
            retrieveFundCustInfoResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveFundCustInfo(inValue);
            return retVal.String;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveSvcAcByAcListResponse COMNSetlCmmProcWSPortType.retrieveSvcAcByAcList(retrieveSvcAcByAcListRequest request)
        {
            return base.Channel.retrieveSvcAcByAcList(request);
        }
        
        public AcSchVO retrieveSvcAcByAcList(AcSchCondiVO AcSchCondiVO)
        {
            retrieveSvcAcByAcListRequest inValue = new retrieveSvcAcByAcListRequest();
            inValue.AcSchCondiVO = AcSchCondiVO;
            retrieveSvcAcByAcListResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveSvcAcByAcList(inValue);
            return retVal.AcSchVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveIssuSecnTpcdEtfYnListResponse COMNSetlCmmProcWSPortType.retrieveIssuSecnTpcdEtfYnList(retrieveIssuSecnTpcdEtfYnListRequest request)
        {
            return base.Channel.retrieveIssuSecnTpcdEtfYnList(request);
        }
        
        public SecnAndSecKindLinkSchCondiVO[] retrieveIssuSecnTpcdEtfYnList(SecnAndSecKindLinkSchCondiVO SecnAndSecKindLinkSchCondiVO)
        {
            retrieveIssuSecnTpcdEtfYnListRequest inValue = new retrieveIssuSecnTpcdEtfYnListRequest();
            inValue.SecnAndSecKindLinkSchCondiVO = SecnAndSecKindLinkSchCondiVO;
            retrieveIssuSecnTpcdEtfYnListResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveIssuSecnTpcdEtfYnList(inValue);
            return retVal.SecnAndSecKindLinkSchCondiVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveAcnoValidationChkResponse COMNSetlCmmProcWSPortType.retrieveAcnoValidationChk(retrieveAcnoValidationChkRequest request)
        {
            return base.Channel.retrieveAcnoValidationChk(request);
        }
        
        public void retrieveAcnoValidationChk(ref AcSchVO AcSchVO)
        {
            retrieveAcnoValidationChkRequest inValue = new retrieveAcnoValidationChkRequest();
            inValue.AcSchVO = AcSchVO;
            retrieveAcnoValidationChkResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveAcnoValidationChk(inValue);
            AcSchVO = retVal.AcSchVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveSorPartrTypeResponse COMNSetlCmmProcWSPortType.retrieveSorPartrType(retrieveSorPartrTypeRequest request)
        {
            return base.Channel.retrieveSorPartrType(request);
        }
        
        public AcSchVO[] retrieveSorPartrType(AcSchVO AcSchVO)
        {
            retrieveSorPartrTypeRequest inValue = new retrieveSorPartrTypeRequest();
            inValue.AcSchVO = AcSchVO;
            retrieveSorPartrTypeResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveSorPartrType(inValue);
            return retVal.AcSchVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveAcgroupNoNmCtrlResponse COMNSetlCmmProcWSPortType.retrieveAcgroupNoNmCtrl(retrieveAcgroupNoNmCtrlRequest request)
        {
            return base.Channel.retrieveAcgroupNoNmCtrl(request);
        }
        
        public AcgroupNoNmVO[] retrieveAcgroupNoNmCtrl(AcgroupNoNmCondiVO AcgroupNoNmCondiVO)
        {
            retrieveAcgroupNoNmCtrlRequest inValue = new retrieveAcgroupNoNmCtrlRequest();
            inValue.AcgroupNoNmCondiVO = AcgroupNoNmCondiVO;
            retrieveAcgroupNoNmCtrlResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveAcgroupNoNmCtrl(inValue);
            return retVal.AcgroupNoNmVO;
        }
        
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        retrieveFundCdListResponse COMNSetlCmmProcWSPortType.retrieveFundCdList(retrieveFundCdListRequest request)
        {
            return base.Channel.retrieveFundCdList(request);
        }
        
        public FundCdVO[] retrieveFundCdList(FundCdSchCondiVO FundCdSchCondiVO)
        {
            retrieveFundCdListRequest inValue = new retrieveFundCdListRequest();
            inValue.FundCdSchCondiVO = FundCdSchCondiVO;
            retrieveFundCdListResponse retVal = ((COMNSetlCmmProcWSPortType)(this)).retrieveFundCdList(inValue);
            return retVal.FundCdVO;
        }
    }
}
