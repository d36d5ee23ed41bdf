namespace JALDETRO.SAFE.BCS.TLIB.FUTR.FutrSubtCmmSchWS
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;

    [GeneratedCode("System.ServiceModel", "4.0.0.0"), DebuggerStepThrough]
    public class FUTRFutrSubtCmmSchWSPortTypeClient : ClientBase<FUTRFutrSubtCmmSchWSPortType>, FUTRFutrSubtCmmSchWSPortType
    {
        public FUTRFutrSubtCmmSchWSPortTypeClient()
        {
        }

        public FUTRFutrSubtCmmSchWSPortTypeClient(string endpointConfigurationName) :  base(endpointConfigurationName)
        {
        }

        public FUTRFutrSubtCmmSchWSPortTypeClient(string endpointConfigurationName, string remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public FUTRFutrSubtCmmSchWSPortTypeClient(string endpointConfigurationName, EndpointAddress remoteAddress) :  base(endpointConfigurationName, remoteAddress)
        {
        }

        public FUTRFutrSubtCmmSchWSPortTypeClient(Binding binding, EndpointAddress remoteAddress) :  base(binding, remoteAddress)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        retrieveFutrSubtTrsacCmmResponse FUTRFutrSubtCmmSchWSPortType.retrieveFutrSubtTrsacCmm(retrieveFutrSubtTrsacCmmRequest request)
        {
            return base.Channel.retrieveFutrSubtTrsacCmm(request);
        }

        public TrsacCmmSchResultVO[] retrieveFutrSubtTrsacCmm(TrsacCmmSchCondiVO TrsacCmmSchCondiVO)
        {
            return ((FUTRFutrSubtCmmSchWSPortType) this).retrieveFutrSubtTrsacCmm(new retrieveFutrSubtTrsacCmmRequest { TrsacCmmSchCondiVO = TrsacCmmSchCondiVO }).TrsacCmmSchResultVO;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        retrieveFutrSubtTrsacResponse FUTRFutrSubtCmmSchWSPortType.retrieveFutrSubtTrsac(retrieveFutrSubtTrsacRequest request)
        {
            return base.Channel.retrieveFutrSubtTrsac(request);
        }

        public TrsacRegiSchResultVO retrieveFutrSubtTrsac(TrsacRegiSchCondiVO TrsacRegiSchCondiVO)
        {
            return ((FUTRFutrSubtCmmSchWSPortType) this).retrieveFutrSubtTrsac(new retrieveFutrSubtTrsacRequest { TrsacRegiSchCondiVO = TrsacRegiSchCondiVO }).TrsacRegiSchResultVO;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        retrieveFutrSubtAcResponse FUTRFutrSubtCmmSchWSPortType.retrieveFutrSubtAc(retrieveFutrSubtAcRequest request)
        {
            return base.Channel.retrieveFutrSubtAc(request);
        }

        public FutrSubtAcChkResultVO retrieveFutrSubtAc(FutrSubtAcChkCondiVO FutrSubtAcChkCondiVO)
        {
            return ((FUTRFutrSubtCmmSchWSPortType) this).retrieveFutrSubtAc(new retrieveFutrSubtAcRequest { FutrSubtAcChkCondiVO = FutrSubtAcChkCondiVO }).FutrSubtAcChkResultVO;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        retrieveFutrSubtSecnInfoResponse FUTRFutrSubtCmmSchWSPortType.retrieveFutrSubtSecnInfo(retrieveFutrSubtSecnInfoRequest request)
        {
            return base.Channel.retrieveFutrSubtSecnInfo(request);
        }

        public FutrSubtSecnInfoSchResultVO retrieveFutrSubtSecnInfo(FutrSubtSecnInfoSchCondiVO FutrSubtSecnInfoSchCondiVO)
        {
            return ((FUTRFutrSubtCmmSchWSPortType) this).retrieveFutrSubtSecnInfo(new retrieveFutrSubtSecnInfoRequest { FutrSubtSecnInfoSchCondiVO = FutrSubtSecnInfoSchCondiVO }).FutrSubtSecnInfoSchResultVO;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        retrieveDmanAskPossQtyResponse FUTRFutrSubtCmmSchWSPortType.retrieveDmanAskPossQty(retrieveDmanAskPossQtyRequest request)
        {
            return base.Channel.retrieveDmanAskPossQty(request);
        }

        public DmanPossQtySchResultVO retrieveDmanAskPossQty(DmanPossQtySchCondiVO DmanPossQtySchCondiVO)
        {
            return ((FUTRFutrSubtCmmSchWSPortType) this).retrieveDmanAskPossQty(new retrieveDmanAskPossQtyRequest { DmanPossQtySchCondiVO = DmanPossQtySchCondiVO }).DmanPossQtySchResultVO;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        retrieveTrsacLimitTaxrResponse FUTRFutrSubtCmmSchWSPortType.retrieveTrsacLimitTaxr(retrieveTrsacLimitTaxrRequest request)
        {
            return base.Channel.retrieveTrsacLimitTaxr(request);
        }

        public TrsacLimitTaxrSchResultVO[] retrieveTrsacLimitTaxr(TrsacLimitTaxrSchCondiVO TrsacLimitTaxrSchCondiVO)
        {
            return ((FUTRFutrSubtCmmSchWSPortType) this).retrieveTrsacLimitTaxr(new retrieveTrsacLimitTaxrRequest { TrsacLimitTaxrSchCondiVO = TrsacLimitTaxrSchCondiVO }).TrsacLimitTaxrSchResultVO;
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        saveTrsacLimitTaxrResponse FUTRFutrSubtCmmSchWSPortType.saveTrsacLimitTaxr(saveTrsacLimitTaxrRequest request)
        {
            return base.Channel.saveTrsacLimitTaxr(request);
        }

        public int saveTrsacLimitTaxr(TrsacLimitTaxrSchResultVO[] TrsacLimitTaxrSchResultVO)
        {
            return ((FUTRFutrSubtCmmSchWSPortType) this).saveTrsacLimitTaxr(new saveTrsacLimitTaxrRequest { TrsacLimitTaxrSchResultVO = TrsacLimitTaxrSchResultVO }).@int;
        }
    }
}
