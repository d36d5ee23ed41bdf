using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.ServiceModel.Description;
using System.Xml.Serialization;

namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="saveGoldVatCancelRq", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveGoldVatCancelRqRequest
    {
        
        [XmlElement("RcvpGoldVatListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpGoldVatListSchResultVO[] RcvpGoldVatListSchResultVO;
        
        public saveGoldVatCancelRqRequest()
        {
        }
        
        public saveGoldVatCancelRqRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpGoldVatListSchResultVO[] RcvpGoldVatListSchResultVO)
        {
            this.RcvpGoldVatListSchResultVO = RcvpGoldVatListSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="saveGoldVatCancelRqResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class saveGoldVatCancelRqResponse
    {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public int @int;
        
        public saveGoldVatCancelRqResponse()
        {
        }
        
        public saveGoldVatCancelRqResponse(int @int)
        {
            this.@int = @int;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="updateGoldVatRcvProcReReptg", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class updateGoldVatRcvProcReReptgRequest
    {
        
        [XmlElement("RcvpGoldVatListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpGoldVatListSchResultVO[] RcvpGoldVatListSchResultVO;
        
        public updateGoldVatRcvProcReReptgRequest()
        {
        }
        
        public updateGoldVatRcvProcReReptgRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpGoldVatListSchResultVO[] RcvpGoldVatListSchResultVO)
        {
            this.RcvpGoldVatListSchResultVO = RcvpGoldVatListSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="updateGoldVatRcvProcReReptgResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class updateGoldVatRcvProcReReptgResponse
    {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public int @int;
        
        public updateGoldVatRcvProcReReptgResponse()
        {
        }
        
        public updateGoldVatRcvProcReReptgResponse(int @int)
        {
            this.@int = @int;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveRetipensCostListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveRetipensCostListResponse
    {
        
        [XmlElement("SetlCostInmDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SetlCostInmDetailsVO[] SetlCostInmDetailsVO;
        
        public retrieveRetipensCostListResponse()
        {
        }
        
        public retrieveRetipensCostListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SetlCostInmDetailsVO[] SetlCostInmDetailsVO)
        {
            this.SetlCostInmDetailsVO = SetlCostInmDetailsVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveSlbFrcurColatCheckResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSlbFrcurColatCheckResponse
    {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.StdXrateCheckListSchResultVO StdXrateCheckListSchResultVO;
        
        public retrieveSlbFrcurColatCheckResponse()
        {
        }
        
        public retrieveSlbFrcurColatCheckResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.StdXrateCheckListSchResultVO StdXrateCheckListSchResultVO)
        {
            this.StdXrateCheckListSchResultVO = StdXrateCheckListSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveSlbFrcurColatDetails", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSlbFrcurColatDetailsRequest
    {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SlbFrcurColatListSchCondiVO SlbFrcurColatListSchCondiVO;
        
        public retrieveSlbFrcurColatDetailsRequest()
        {
        }
        
        public retrieveSlbFrcurColatDetailsRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SlbFrcurColatListSchCondiVO SlbFrcurColatListSchCondiVO)
        {
            this.SlbFrcurColatListSchCondiVO = SlbFrcurColatListSchCondiVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveSlbFrcurColatDetailsResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSlbFrcurColatDetailsResponse
    {
        
        [XmlElement("SlbFrcurColatListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SlbFrcurColatListSchResultVO[] SlbFrcurColatListSchResultVO;
        
        public retrieveSlbFrcurColatDetailsResponse()
        {
        }
        
        public retrieveSlbFrcurColatDetailsResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SlbFrcurColatListSchResultVO[] SlbFrcurColatListSchResultVO)
        {
            this.SlbFrcurColatListSchResultVO = SlbFrcurColatListSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveStdXrateResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveStdXrateResponse
    {
        
        [XmlElement("FrcurStdXrateListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.FrcurStdXrateListSchResultVO[] FrcurStdXrateListSchResultVO;
        
        public retrieveStdXrateResponse()
        {
        }
        
        public retrieveStdXrateResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.FrcurStdXrateListSchResultVO[] FrcurStdXrateListSchResultVO)
        {
            this.FrcurStdXrateListSchResultVO = FrcurStdXrateListSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="reRegistBondTrmonyDatsWrot", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class reRegistBondTrmonyDatsWrotRequest
    {
        
        [XmlElement("TrmonyDatsDetailListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO;
        
        public reRegistBondTrmonyDatsWrotRequest()
        {
        }
        
        public reRegistBondTrmonyDatsWrotRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            this.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="reRegistBondTrmonyDatsWrotResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class reRegistBondTrmonyDatsWrotResponse
    {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public int @int;
        
        public reRegistBondTrmonyDatsWrotResponse()
        {
        }
        
        public reRegistBondTrmonyDatsWrotResponse(int @int)
        {
            this.@int = @int;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveTrmonyDatsWrotTrmonyDatsListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveTrmonyDatsWrotTrmonyDatsListResponse
    {
        
        [XmlElement("TrmonyDatsDetailListVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListVO;
        
        public retrieveTrmonyDatsWrotTrmonyDatsListResponse()
        {
        }
        
        public retrieveTrmonyDatsWrotTrmonyDatsListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListVO)
        {
            this.TrmonyDatsDetailListVO = TrmonyDatsDetailListVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="updateTrmonyDatsChargrCfmCancelList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class updateTrmonyDatsChargrCfmCancelListRequest
    {
        
        [XmlElement("TrmonyDatsDetailListSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO;
        
        public updateTrmonyDatsChargrCfmCancelListRequest()
        {
        }
        
        public updateTrmonyDatsChargrCfmCancelListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.TrmonyDatsDetailListSchResultVO[] TrmonyDatsDetailListSchResultVO)
        {
            this.TrmonyDatsDetailListSchResultVO = TrmonyDatsDetailListSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveDeporBySubsCostDetailsResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeporBySubsCostDetailsResponse
    {
        
        [XmlElement("SubsCostRcvpDetailSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostRcvpDetailSchResultVO[] SubsCostRcvpDetailSchResultVO;
        
        public retrieveDeporBySubsCostDetailsResponse()
        {
        }
        
        public retrieveDeporBySubsCostDetailsResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.SubsCostRcvpDetailSchResultVO[] SubsCostRcvpDetailSchResultVO)
        {
            this.SubsCostRcvpDetailSchResultVO = SubsCostRcvpDetailSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveDeporByRcvpayDetailsList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeporByRcvpayDetailsListRequest
    {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO;
        
        public retrieveDeporByRcvpayDetailsListRequest()
        {
        }
        
        public retrieveDeporByRcvpayDetailsListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO)
        {
            this.RcvpayDetailsOutputSchCondiVO = RcvpayDetailsOutputSchCondiVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveDeporByRcvpayDetailsListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDeporByRcvpayDetailsListResponse
    {
        
        [XmlElement("DeporByRcvpayDetailsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.DeporByRcvpayDetailsSchResultVO[] DeporByRcvpayDetailsSchResultVO;
        
        public retrieveDeporByRcvpayDetailsListResponse()
        {
        }
        
        public retrieveDeporByRcvpayDetailsListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.DeporByRcvpayDetailsSchResultVO[] DeporByRcvpayDetailsSchResultVO)
        {
            this.DeporByRcvpayDetailsSchResultVO = DeporByRcvpayDetailsSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveAllFeeRcvpayDetailsListResponse", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveAllFeeRcvpayDetailsListResponse
    {
        
        [XmlElement("AllFeeRcvpayDetailsSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AllFeeRcvpayDetailsSchResultVO[] AllFeeRcvpayDetailsSchResultVO;
        
        public retrieveAllFeeRcvpayDetailsListResponse()
        {
        }
        
        public retrieveAllFeeRcvpayDetailsListResponse(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.AllFeeRcvpayDetailsSchResultVO[] AllFeeRcvpayDetailsSchResultVO)
        {
            this.AllFeeRcvpayDetailsSchResultVO = AllFeeRcvpayDetailsSchResultVO;
        }
    }
    
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [DebuggerStepThrough]
    [MessageContract(WrapperName="retrieveCostByRcvpayDetailsList", WrapperNamespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", IsWrapped=true)]
    public class retrieveCostByRcvpayDetailsListRequest
    {
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [MessageBodyMember(Namespace="http://ws.bizfnRcvpay.bcap.belnelor.safe.jaldetro/", Order=0)]
        public JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO;
        
        public retrieveCostByRcvpayDetailsListRequest()
        {
        }
        
        public retrieveCostByRcvpayDetailsListRequest(JALDETRO.SAFE.BELNELOR.TLIB.BCAP.BizfnRcvpayWS.RcvpayDetailsOutputSchCondiVO RcvpayDetailsOutputSchCondiVO)
        {
            this.RcvpayDetailsOutputSchCondiVO = RcvpayDetailsOutputSchCondiVO;
        }
    }
}
