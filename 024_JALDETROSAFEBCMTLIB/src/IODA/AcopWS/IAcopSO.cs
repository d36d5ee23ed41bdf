namespace JALDETRO.SAFE.BCM.TLIB.IODA.AcopWS
{
    
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSafesysAllinStat", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSafesysAllinStatRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public SafesysAllinSchCondiVO SafesysAllinSchCondiVO;
        
        public retrieveSafesysAllinStatRequest()
        {
        }
        
        public retrieveSafesysAllinStatRequest(SafesysAllinSchCondiVO SafesysAllinSchCondiVO)
        {
            this.SafesysAllinSchCondiVO = SafesysAllinSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSafesysAllinStatResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSafesysAllinStatResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("SafesysAllinStatInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public SafesysAllinStatInfoVO[] SafesysAllinStatInfoVO;
        
        public retrieveSafesysAllinStatResponse()
        {
        }
        
        public retrieveSafesysAllinStatResponse(SafesysAllinStatInfoVO[] SafesysAllinStatInfoVO)
        {
            this.SafesysAllinStatInfoVO = SafesysAllinStatInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcConvDetails", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcConvDetailsRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcConvDetailsVO AcConvDetailsVO;
        
        public retrieveAcConvDetailsRequest()
        {
        }
        
        public retrieveAcConvDetailsRequest(AcConvDetailsVO AcConvDetailsVO)
        {
            this.AcConvDetailsVO = AcConvDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcConvDetailsResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcConvDetailsResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("AcConvDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcConvDetailsVO[] AcConvDetailsVO;
        
        public retrieveAcConvDetailsResponse()
        {
        }
        
        public retrieveAcConvDetailsResponse(AcConvDetailsVO[] AcConvDetailsVO)
        {
            this.AcConvDetailsVO = AcConvDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMsetlBankAcResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMsetlBankAcResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("PartrAcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public PartrAcInfoVO[] PartrAcInfoVO;
        
        public retrieveMsetlBankAcResponse()
        {
        }
        
        public retrieveMsetlBankAcResponse(PartrAcInfoVO[] PartrAcInfoVO)
        {
            this.PartrAcInfoVO = PartrAcInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveMsetlBankAcList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveMsetlBankAcListRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute("PartrAcInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public PartrAcInfoVO[] PartrAcInfoVO;
        
        public saveMsetlBankAcListRequest()
        {
        }
        
        public saveMsetlBankAcListRequest(PartrAcInfoVO[] PartrAcInfoVO)
        {
            this.PartrAcInfoVO = PartrAcInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMsetlBankAcDetailList", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMsetlBankAcDetailListRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public PartrAcInfoSchCondiVO PartrAcInfoSchCondiVO;
        
        public retrieveMsetlBankAcDetailListRequest()
        {
        }
        
        public retrieveMsetlBankAcDetailListRequest(PartrAcInfoSchCondiVO PartrAcInfoSchCondiVO)
        {
            this.PartrAcInfoSchCondiVO = PartrAcInfoSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveMsetlBankAcDetailListResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveMsetlBankAcDetailListResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute("PartrAcInfoDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public PartrAcInfoDetailsVO[] PartrAcInfoDetailsVO;
        
        public retrieveMsetlBankAcDetailListResponse()
        {
        }
        
        public retrieveMsetlBankAcDetailListResponse(PartrAcInfoDetailsVO[] PartrAcInfoDetailsVO)
        {
            this.PartrAcInfoDetailsVO = PartrAcInfoDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcgroupInfoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcgroupInfoResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public PartrAcInfoSchCondiVO PartrAcInfoSchCondiVO;
        
        public retrieveAcgroupInfoResponse()
        {
        }
        
        public retrieveAcgroupInfoResponse(PartrAcInfoSchCondiVO PartrAcInfoSchCondiVO)
        {
            this.PartrAcInfoSchCondiVO = PartrAcInfoSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveAcKindBiznoResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveAcKindBiznoResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcKindBiznoInfoVO AcKindBiznoInfoVO;
        
        public retrieveAcKindBiznoResponse()
        {
        }
        
        public retrieveAcKindBiznoResponse(AcKindBiznoInfoVO AcKindBiznoInfoVO)
        {
            this.AcKindBiznoInfoVO = AcKindBiznoInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSetredBizAgentYnResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveSetredBizAgentYnResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcInfoVO AcInfoVO;
        
        public retrieveSetredBizAgentYnResponse()
        {
        }
        
        public retrieveSetredBizAgentYnResponse(AcInfoVO AcInfoVO)
        {
            this.AcInfoVO = AcInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registDrtraAcopAsk", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registDrtraAcopAskRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public registDrtraAcopAskRequest()
        {
        }
        
        public registDrtraAcopAskRequest(OnlineAcopInfoVO OnlineAcopInfoVO)
        {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="registDrtraAcopAskResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class registDrtraAcopAskResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public MessageVO MessageVO;
        
        public registDrtraAcopAskResponse()
        {
        }
        
        public registDrtraAcopAskResponse(MessageVO MessageVO)
        {
            this.MessageVO = MessageVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDrtraAcSchResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDrtraAcSchResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public retrieveDrtraAcSchResponse()
        {
        }
        
        public retrieveDrtraAcSchResponse(OnlineAcopInfoVO OnlineAcopInfoVO)
        {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDrtraAcSchTestResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveDrtraAcSchTestResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcopInfoVO AcopInfoVO;
        
        public retrieveDrtraAcSchTestResponse()
        {
        }
        
        public retrieveDrtraAcSchTestResponse(AcopInfoVO AcopInfoVO)
        {
            this.AcopInfoVO = AcopInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveOnlineDrtraAcopAsk", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveOnlineDrtraAcopAskRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcopSchCondiVO AcopSchCondiVO;
        
        public retrieveOnlineDrtraAcopAskRequest()
        {
        }
        
        public retrieveOnlineDrtraAcopAskRequest(AcopSchCondiVO AcopSchCondiVO)
        {
            this.AcopSchCondiVO = AcopSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveOnlineDrtraAcopAskResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveOnlineDrtraAcopAskResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public retrieveOnlineDrtraAcopAskResponse()
        {
        }
        
        public retrieveOnlineDrtraAcopAskResponse(OnlineAcopInfoVO OnlineAcopInfoVO)
        {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveCustAcResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class retrieveCustAcResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public AcopDepoAcInfoVO AcopDepoAcInfoVO;
        
        public retrieveCustAcResponse()
        {
        }
        
        public retrieveCustAcResponse(AcopDepoAcInfoVO AcopDepoAcInfoVO)
        {
            this.AcopDepoAcInfoVO = AcopDepoAcInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveAcopAplcfrmWrot", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveAcopAplcfrmWrotRequest
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public saveAcopAplcfrmWrotRequest()
        {
        }
        
        public saveAcopAplcfrmWrotRequest(OnlineAcopInfoVO OnlineAcopInfoVO)
        {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveAcopAplcfrmWrotResponse", WrapperNamespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", IsWrapped=true)]
    public partial class saveAcopAplcfrmWrotResponse
    {
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.depoAcop.ioda.bcm.safe.jaldetro/", Order=0)]
        public OnlineAcopInfoVO OnlineAcopInfoVO;
        
        public saveAcopAplcfrmWrotResponse()
        {
        }
        
        public saveAcopAplcfrmWrotResponse(OnlineAcopInfoVO OnlineAcopInfoVO)
        {
            this.OnlineAcopInfoVO = OnlineAcopInfoVO;
        }
    }
}
