namespace JALDETRO.SAFE.BDR.TLIB.RDPK.RealInfoWS {
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/")]
    public partial class SplrInfoVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string imageFileNmField;
        
        private string[] imageFileNmListField;
        
        private string[] imageFileNmListViewField;
        
        private string stypcdField;
        
        private string erpcdField;
        
        private string custhnglnmField;
        
        private string custengnmField;
        
        private string pnohyenField;
        
        private string splrbzetypcdField;
        
        private string prmnageField;
        
        private string custzipcdField;
        
        private string rprstprnm1Field;
        
        private string rprstprbsnno1Field;
        
        private string custaddr1Field;
        
        private string custdaddrField;
        
        private string tlphno1Field;
        
        private string rprstprnm2Field;
        
        private string rprstprbsnno2Field;
        
        private string custaddr2Field;
        
        private string tlphno2Field;
        
        private string splselyn2Field;
        
        private string ivtmordrg1cdField;
        
        private string tlpenfyn2Field;
        
        private string indpostYnField;
        
        private string splselyn21Field;
        
        private string scrsplryn2Field;
        
        private string ivtmordrg2cdField;
        
        private string splrsttcdField;
        
        private string realrqstymdField;
        
        private string istrEmpnoField;
        
        private string istrDtmField;
        
        private string applyDcd1Field;
        
        private string applyDtm1Field;
        
        private string applyDcd2Field;
        
        private string applyDtm2Field;
        
        private string applyDcd3Field;
        
        private string applyDtm3Field;
        
        private string applyDcd4Field;
        
        private string applyDtm4Field;
        
        private string applyDcd5Field;
        
        private string applyDtm5Field;
        
        private string applyDcd6Field;
        
        private string applyDtm6Field;
        
        private string applyDcd7Field;
        
        private string applyDtm7Field;
        
        private string applyDcd8Field;
        
        private string applyDtm8Field;
        
        private string applyDcd9Field;
        
        private string applyDtm9Field;
        
        private string applyDcd10Field;
        
        private string applyDtm10Field;
        
        private string applyHngluseYnField;
        
        private string applyEngluseYnField;
        
        private bool applyHngluseYnIsCheckedField;
        
        private bool applyEngluseYnIsCheckedField;
        
        private string istrDtmViewField;
        
        private string updtDtmViewField;
        
        private string sttexpnnatYnField;

        /// <remarks/>
        public string imageFileNm {
            get {
                return this.imageFileNmField;
            }
            set {
                this.imageFileNmField = value;
                this.RaisePropertyChanged("imageFileNm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("list", IsNullable=false)]
        public string[] imageFileNmList {
            get {
                return this.imageFileNmListField;
            }
            set {
                this.imageFileNmListField = value;
                this.RaisePropertyChanged("imageFileNmList");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("list", IsNullable=false)]
        public string[] imageFileNmListView {
            get {
                return this.imageFileNmListViewField;
            }
            set {
                this.imageFileNmListViewField = value;
                this.RaisePropertyChanged("imageFileNmListView");
            }
        }
        
        /// <remarks/>
        public string stypcd {
            get {
                return this.stypcdField;
            }
            set {
                this.stypcdField = value;
                this.RaisePropertyChanged("stypcd");
            }
        }
        
        /// <remarks/>
        public string erpcd {
            get {
                return this.erpcdField;
            }
            set {
                this.erpcdField = value;
                this.RaisePropertyChanged("erpcd");
            }
        }
        
        /// <remarks/>
        public string custhnglnm {
            get {
                return this.custhnglnmField;
            }
            set {
                this.custhnglnmField = value;
                this.RaisePropertyChanged("custhnglnm");
            }
        }
        
        /// <remarks/>
        public string custengnm {
            get {
                return this.custengnmField;
            }
            set {
                this.custengnmField = value;
                this.RaisePropertyChanged("custengnm");
            }
        }
        
        /// <remarks/>
        public string pnohyen {
            get {
                return this.pnohyenField;
            }
            set {
                this.pnohyenField = value;
                this.RaisePropertyChanged("pnohyen");
            }
        }
        
        /// <remarks/>
        public string splrbzetypcd {
            get {
                return this.splrbzetypcdField;
            }
            set {
                this.splrbzetypcdField = value;
                this.RaisePropertyChanged("splrbzetypcd");
            }
        }
        
        /// <remarks/>
        public string prmnage {
            get {
                return this.prmnageField;
            }
            set {
                this.prmnageField = value;
                this.RaisePropertyChanged("prmnage");
            }
        }
        
        /// <remarks/>
        public string custzipcd {
            get {
                return this.custzipcdField;
            }
            set {
                this.custzipcdField = value;
                this.RaisePropertyChanged("custzipcd");
            }
        }
        
        /// <remarks/>
        public string rprstprnm1 {
            get {
                return this.rprstprnm1Field;
            }
            set {
                this.rprstprnm1Field = value;
                this.RaisePropertyChanged("rprstprnm1");
            }
        }
        
        /// <remarks/>
        public string rprstprbsnno1 {
            get {
                return this.rprstprbsnno1Field;
            }
            set {
                this.rprstprbsnno1Field = value;
                this.RaisePropertyChanged("rprstprbsnno1");
            }
        }
        
        /// <remarks/>
        public string custaddr1 {
            get {
                return this.custaddr1Field;
            }
            set {
                this.custaddr1Field = value;
                this.RaisePropertyChanged("custaddr1");
            }
        }
        
        /// <remarks/>
        public string custdaddr {
            get {
                return this.custdaddrField;
            }
            set {
                this.custdaddrField = value;
                this.RaisePropertyChanged("custdaddr");
            }
        }
        
        /// <remarks/>
        public string tlphno1 {
            get {
                return this.tlphno1Field;
            }
            set {
                this.tlphno1Field = value;
                this.RaisePropertyChanged("tlphno1");
            }
        }
        
        /// <remarks/>
        public string rprstprnm2 {
            get {
                return this.rprstprnm2Field;
            }
            set {
                this.rprstprnm2Field = value;
                this.RaisePropertyChanged("rprstprnm2");
            }
        }
        
        /// <remarks/>
        public string rprstprbsnno2 {
            get {
                return this.rprstprbsnno2Field;
            }
            set {
                this.rprstprbsnno2Field = value;
                this.RaisePropertyChanged("rprstprbsnno2");
            }
        }
        
        /// <remarks/>
        public string custaddr2 {
            get {
                return this.custaddr2Field;
            }
            set {
                this.custaddr2Field = value;
                this.RaisePropertyChanged("custaddr2");
            }
        }
        
        /// <remarks/>
        public string tlphno2 {
            get {
                return this.tlphno2Field;
            }
            set {
                this.tlphno2Field = value;
                this.RaisePropertyChanged("tlphno2");
            }
        }
        
        /// <remarks/>
        public string splselyn2 {
            get {
                return this.splselyn2Field;
            }
            set {
                this.splselyn2Field = value;
                this.RaisePropertyChanged("splselyn2");
            }
        }
        
        /// <remarks/>
        public string ivtmordrg1cd {
            get {
                return this.ivtmordrg1cdField;
            }
            set {
                this.ivtmordrg1cdField = value;
                this.RaisePropertyChanged("ivtmordrg1cd");
            }
        }
        
        /// <remarks/>
        public string tlpenfyn2 {
            get {
                return this.tlpenfyn2Field;
            }
            set {
                this.tlpenfyn2Field = value;
                this.RaisePropertyChanged("tlpenfyn2");
            }
        }
        
        /// <remarks/>
        public string indpostYn {
            get {
                return this.indpostYnField;
            }
            set {
                this.indpostYnField = value;
                this.RaisePropertyChanged("indpostYn");
            }
        }
        
        /// <remarks/>
        public string splselyn21 {
            get {
                return this.splselyn21Field;
            }
            set {
                this.splselyn21Field = value;
                this.RaisePropertyChanged("splselyn21");
            }
        }
        
        /// <remarks/>
        public string scrsplryn2 {
            get {
                return this.scrsplryn2Field;
            }
            set {
                this.scrsplryn2Field = value;
                this.RaisePropertyChanged("scrsplryn2");
            }
        }
        
        /// <remarks/>
        public string ivtmordrg2cd {
            get {
                return this.ivtmordrg2cdField;
            }
            set {
                this.ivtmordrg2cdField = value;
                this.RaisePropertyChanged("ivtmordrg2cd");
            }
        }
        
        /// <remarks/>
        public string splrsttcd {
            get {
                return this.splrsttcdField;
            }
            set {
                this.splrsttcdField = value;
                this.RaisePropertyChanged("splrsttcd");
            }
        }
        
        /// <remarks/>
        public string realrqstymd {
            get {
                return this.realrqstymdField;
            }
            set {
                this.realrqstymdField = value;
                this.RaisePropertyChanged("realrqstymd");
            }
        }
        
        /// <remarks/>
        public string istrEmpno {
            get {
                return this.istrEmpnoField;
            }
            set {
                this.istrEmpnoField = value;
                this.RaisePropertyChanged("istrEmpno");
            }
        }
        
        /// <remarks/>
        public string istrDtm {
            get {
                return this.istrDtmField;
            }
            set {
                this.istrDtmField = value;
                this.RaisePropertyChanged("istrDtm");
            }
        }
        
        /// <remarks/>
        public string applyDcd1 {
            get {
                return this.applyDcd1Field;
            }
            set {
                this.applyDcd1Field = value;
                this.RaisePropertyChanged("applyDcd1");
            }
        }
        
        /// <remarks/>
        public string applyDtm1 {
            get {
                return this.applyDtm1Field;
            }
            set {
                this.applyDtm1Field = value;
                this.RaisePropertyChanged("applyDtm1");
            }
        }
        
        /// <remarks/>
        public string applyDcd2 {
            get {
                return this.applyDcd2Field;
            }
            set {
                this.applyDcd2Field = value;
                this.RaisePropertyChanged("applyDcd2");
            }
        }
        
        /// <remarks/>
        public string applyDtm2 {
            get {
                return this.applyDtm2Field;
            }
            set {
                this.applyDtm2Field = value;
                this.RaisePropertyChanged("applyDtm2");
            }
        }
        
        /// <remarks/>
        public string applyDcd3 {
            get {
                return this.applyDcd3Field;
            }
            set {
                this.applyDcd3Field = value;
                this.RaisePropertyChanged("applyDcd3");
            }
        }
        
        /// <remarks/>
        public string applyDtm3 {
            get {
                return this.applyDtm3Field;
            }
            set {
                this.applyDtm3Field = value;
                this.RaisePropertyChanged("applyDtm3");
            }
        }
        
        /// <remarks/>
        public string applyDcd4 {
            get {
                return this.applyDcd4Field;
            }
            set {
                this.applyDcd4Field = value;
                this.RaisePropertyChanged("applyDcd4");
            }
        }
        
        /// <remarks/>
        public string applyDtm4 {
            get {
                return this.applyDtm4Field;
            }
            set {
                this.applyDtm4Field = value;
                this.RaisePropertyChanged("applyDtm4");
            }
        }
        
        /// <remarks/>
        public string applyDcd5 {
            get {
                return this.applyDcd5Field;
            }
            set {
                this.applyDcd5Field = value;
                this.RaisePropertyChanged("applyDcd5");
            }
        }
        
        /// <remarks/>
        public string applyDtm5 {
            get {
                return this.applyDtm5Field;
            }
            set {
                this.applyDtm5Field = value;
                this.RaisePropertyChanged("applyDtm5");
            }
        }
        
        /// <remarks/>
        public string applyDcd6 {
            get {
                return this.applyDcd6Field;
            }
            set {
                this.applyDcd6Field = value;
                this.RaisePropertyChanged("applyDcd6");
            }
        }
        
        /// <remarks/>
        public string applyDtm6 {
            get {
                return this.applyDtm6Field;
            }
            set {
                this.applyDtm6Field = value;
                this.RaisePropertyChanged("applyDtm6");
            }
        }
        
        /// <remarks/>
        public string applyDcd7 {
            get {
                return this.applyDcd7Field;
            }
            set {
                this.applyDcd7Field = value;
                this.RaisePropertyChanged("applyDcd7");
            }
        }
        
        /// <remarks/>
        public string applyDtm7 {
            get {
                return this.applyDtm7Field;
            }
            set {
                this.applyDtm7Field = value;
                this.RaisePropertyChanged("applyDtm7");
            }
        }
        
        /// <remarks/>
        public string applyDcd8 {
            get {
                return this.applyDcd8Field;
            }
            set {
                this.applyDcd8Field = value;
                this.RaisePropertyChanged("applyDcd8");
            }
        }
        
        /// <remarks/>
        public string applyDtm8 {
            get {
                return this.applyDtm8Field;
            }
            set {
                this.applyDtm8Field = value;
                this.RaisePropertyChanged("applyDtm8");
            }
        }
        
        /// <remarks/>
        public string applyDcd9 {
            get {
                return this.applyDcd9Field;
            }
            set {
                this.applyDcd9Field = value;
                this.RaisePropertyChanged("applyDcd9");
            }
        }
        
        /// <remarks/>
        public string applyDtm9 {
            get {
                return this.applyDtm9Field;
            }
            set {
                this.applyDtm9Field = value;
                this.RaisePropertyChanged("applyDtm9");
            }
        }
        
        /// <remarks/>
        public string applyDcd10 {
            get {
                return this.applyDcd10Field;
            }
            set {
                this.applyDcd10Field = value;
                this.RaisePropertyChanged("applyDcd10");
            }
        }
        
        /// <remarks/>
        public string applyDtm10 {
            get {
                return this.applyDtm10Field;
            }
            set {
                this.applyDtm10Field = value;
                this.RaisePropertyChanged("applyDtm10");
            }
        }
        
        /// <remarks/>
        public string applyHngluseYn {
            get {
                return this.applyHngluseYnField;
            }
            set {
                this.applyHngluseYnField = value;
                this.RaisePropertyChanged("applyHngluseYn");
            }
        }
        
        /// <remarks/>
        public string applyEngluseYn {
            get {
                return this.applyEngluseYnField;
            }
            set {
                this.applyEngluseYnField = value;
                this.RaisePropertyChanged("applyEngluseYn");
            }
        }
        
        /// <remarks/>
        public bool applyHngluseYnIsChecked {
            get {
                return this.applyHngluseYnIsCheckedField;
            }
            set {
                this.applyHngluseYnIsCheckedField = value;
                this.RaisePropertyChanged("applyHngluseYnIsChecked");
            }
        }
        
        /// <remarks/>
        public bool applyEngluseYnIsChecked {
            get {
                return this.applyEngluseYnIsCheckedField;
            }
            set {
                this.applyEngluseYnIsCheckedField = value;
                this.RaisePropertyChanged("applyEngluseYnIsChecked");
            }
        }
        
        /// <remarks/>
        public string istrDtmView {
            get {
                return this.istrDtmViewField;
            }
            set {
                this.istrDtmViewField = value;
                this.RaisePropertyChanged("istrDtmView");
            }
        }
        
        /// <remarks/>
        public string updtDtmView {
            get {
                return this.updtDtmViewField;
            }
            set {
                this.updtDtmViewField = value;
                this.RaisePropertyChanged("updtDtmView");
            }
        }
        
        /// <remarks/>
        public string sttexpnnatYn {
            get {
                return this.sttexpnnatYnField;
            }
            set {
                this.sttexpnnatYnField = value;
                this.RaisePropertyChanged("sttexpnnatYn");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://vo.common.service.bizframework.safe.jaldetro/")]
    public partial class DefaultVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string errCodeField;
        
        private string errMsgField;
        
        private string pgIdxField;
        
        private string nextPgYnField;

        private string resultCodeField;

        private string outBlockTyField;

        /// <remarks/>
        public string errCode {
            get {
                return this.errCodeField;
            }
            set {
                this.errCodeField = value;
                this.RaisePropertyChanged("errCode");
            }
        }

        /// <remarks/>
        public string resultCode {
            get {
                return this.resultCodeField;
            }
            set {
                this.resultCodeField = value;
                this.RaisePropertyChanged("resultCode");
            }
        }

        /// <remarks/>
        public string errMsg {
            get {
                return this.errMsgField;
            }
            set {
                this.errMsgField = value;
                this.RaisePropertyChanged("errMsg");
            }
        }

        /// <remarks/>
        public string outBlockTy {
            get {
                return this.outBlockTyField;
            }
            set {
                this.outBlockTyField = value;
                this.RaisePropertyChanged("outBlockTy");
            }
        }

        /// <remarks/>
        public string pgIdx {
            get {
                return this.pgIdxField;
            }
            set {
                this.pgIdxField = value;
                this.RaisePropertyChanged("pgIdx");
            }
        }
        
        /// <remarks/>
        public string nextPgYn {
            get {
                return this.nextPgYnField;
            }
            set {
                this.nextPgYnField = value;
                this.RaisePropertyChanged("nextPgYn");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/")]
    public partial class SplrSchCondiVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string stypcdField;
        
        private string erpcdField;
        
        private string custhnglnmField;
        
        private string pnohyenField;
        
        private string splselyn2Field;
        
        private string realrqstymdFromField;
        
        private string srchDtmGbcdField;
        
        private string ivtmordrg1cdField;
        
        private string realrqstymdToField;
        
        private string srchTermDcd1Field;
        
        private string srchTermDcd2Field;
        
        private string srchTermDcd3Field;
        
        private string srchTermDcd4Field;
        
        private string srchTermDcd5Field;
        
        private string srchTermDcd6Field;
        
        private string splrsttcdField;

        /// <remarks/>
        public string stypcd {
            get {
                return this.stypcdField;
            }
            set {
                this.stypcdField = value;
                this.RaisePropertyChanged("stypcd");
            }
        }
        
        /// <remarks/>
        public string erpcd {
            get {
                return this.erpcdField;
            }
            set {
                this.erpcdField = value;
                this.RaisePropertyChanged("erpcd");
            }
        }
        
        /// <remarks/>
        public string custhnglnm {
            get {
                return this.custhnglnmField;
            }
            set {
                this.custhnglnmField = value;
                this.RaisePropertyChanged("custhnglnm");
            }
        }
        
        /// <remarks/>
        public string pnohyen {
            get {
                return this.pnohyenField;
            }
            set {
                this.pnohyenField = value;
                this.RaisePropertyChanged("pnohyen");
            }
        }
        
        /// <remarks/>
        public string splselyn2 {
            get {
                return this.splselyn2Field;
            }
            set {
                this.splselyn2Field = value;
                this.RaisePropertyChanged("splselyn2");
            }
        }
        
        /// <remarks/>
        public string realrqstymdFrom {
            get {
                return this.realrqstymdFromField;
            }
            set {
                this.realrqstymdFromField = value;
                this.RaisePropertyChanged("realrqstymdFrom");
            }
        }
        
        /// <remarks/>
        public string srchDtmGbcd {
            get {
                return this.srchDtmGbcdField;
            }
            set {
                this.srchDtmGbcdField = value;
                this.RaisePropertyChanged("srchDtmGbcd");
            }
        }
        
        /// <remarks/>
        public string ivtmordrg1cd {
            get {
                return this.ivtmordrg1cdField;
            }
            set {
                this.ivtmordrg1cdField = value;
                this.RaisePropertyChanged("ivtmordrg1cd");
            }
        }
        
        /// <remarks/>
        public string realrqstymdTo {
            get {
                return this.realrqstymdToField;
            }
            set {
                this.realrqstymdToField = value;
                this.RaisePropertyChanged("realrqstymdTo");
            }
        }
        
        /// <remarks/>
        public string srchTermDcd1 {
            get {
                return this.srchTermDcd1Field;
            }
            set {
                this.srchTermDcd1Field = value;
                this.RaisePropertyChanged("srchTermDcd1");
            }
        }
        
        /// <remarks/>
        public string srchTermDcd2 {
            get {
                return this.srchTermDcd2Field;
            }
            set {
                this.srchTermDcd2Field = value;
                this.RaisePropertyChanged("srchTermDcd2");
            }
        }

        /// <remarks/>
        public string srchTermDcd3 {
            get {
                return this.srchTermDcd3Field;
            }
            set {
                this.srchTermDcd3Field = value;
                this.RaisePropertyChanged("srchTermDcd3");
            }
        }

        /// <remarks/>
        public string srchTermDcd4 {
            get {
                return this.srchTermDcd4Field;
            }
            set {
                this.srchTermDcd4Field = value;
                this.RaisePropertyChanged("srchTermDcd4");
            }
        }

        /// <remarks/>
        public string srchTermDcd5 {
            get {
                return this.srchTermDcd5Field;
            }
            set {
                this.srchTermDcd5Field = value;
                this.RaisePropertyChanged("srchTermDcd5");
            }
        }

        /// <remarks/>
        public string srchTermDcd6 {
            get {
                return this.srchTermDcd6Field;
            }
            set {
                this.srchTermDcd6Field = value;
                this.RaisePropertyChanged("srchTermDcd6");
            }
        }
        
        /// <remarks/>
        public string splrsttcd {
            get {
                return this.splrsttcdField;
            }
            set {
                this.splrsttcdField = value;
                this.RaisePropertyChanged("splrsttcd");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/")]
    public partial class SplrInfoSchResultVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string stypcdField;
        
        private string erpcdField;
        
        private string custhnglnmField;
        
        private string custengnmField;
        
        private string pnohyenField;
        
        private string realrqstymdField;
        
        private string custzipcdField;
        
        private string custaddrField;

        private string tlphnoField;
        
        private string splselyn2Field;

        /// <remarks/>
        public string stypcd {
            get {
                return this.stypcdField;
            }
            set {
                this.stypcdField = value;
                this.RaisePropertyChanged("stypcd");
            }
        }
        
        /// <remarks/>
        public string erpcd {
            get {
                return this.erpcdField;
            }
            set {
                this.erpcdField = value;
                this.RaisePropertyChanged("erpcd");
            }
        }
        
        /// <remarks/>
        public string custhnglnm {
            get {
                return this.custhnglnmField;
            }
            set {
                this.custhnglnmField = value;
                this.RaisePropertyChanged("custhnglnm");
            }
        }
        
        /// <remarks/>
        public string custengnm {
            get {
                return this.custengnmField;
            }
            set {
                this.custengnmField = value;
                this.RaisePropertyChanged("custengnm");
            }
        }
        
        /// <remarks/>
        public string pnohyen {
            get {
                return this.pnohyenField;
            }
            set {
                this.pnohyenField = value;
                this.RaisePropertyChanged("pnohyen");
            }
        }
        
        /// <remarks/>
        public string realrqstymd {
            get {
                return this.realrqstymdField;
            }
            set {
                this.realrqstymdField = value;
                this.RaisePropertyChanged("realrqstymd");
            }
        }
        
        /// <remarks/>
        public string custzipcd {
            get {
                return this.custzipcdField;
            }
            set {
                this.custzipcdField = value;
                this.RaisePropertyChanged("custzipcd");
            }
        }
        
        /// <remarks/>
        public string custaddr {
            get {
                return this.custaddrField;
            }
            set {
                this.custaddrField = value;
                this.RaisePropertyChanged("custaddr");
            }
        }
        
        /// <remarks/>
        public string tlphno {
            get {
                return this.tlphnoField;
            }
            set {
                this.tlphnoField = value;
                this.RaisePropertyChanged("tlphno");
            }
        }
        
        /// <remarks/>
        public string splselyn2 {
            get {
                return this.splselyn2Field;
            }
            set {
                this.splselyn2Field = value;
                this.RaisePropertyChanged("splselyn2");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/")]
    public partial class RealVerfVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string slprcoNoField;
        
        private string preprregnoField;
        
        private string mfacturcompnyregnoField;
        
        private string bznoField;
        
        private string actHolsigImageField;
        
        private string prpryuserIndictEmpno1Field;
        
        private string bgmnBefactYmdField;
        
        private string usgPurpsitmsField;
        
        private string usgPurpsitmsEngField;
        
        private string specailnoteField;
        
        private string exstbrundesignltmrpntcrtfydocnoField;
        
        private string trdmarkrgstrnoField;
        
        private string promistokcodeField;
        
        private string enitycheckserialnoField;
        
        private string repEmpno2Field;
        
        private string repEmpnm2Field;
        
        private string repEmpMphonNo2Field;
        
        private string repEmpDeptnm2Field;
        
        private string repEmpGradnm2Field;

        private string custUsgPcd1Field;

        /// <remarks/>
        public string slprcoNo {
            get {
                return this.slprcoNoField;
            }
            set {
                this.slprcoNoField = value;
                this.RaisePropertyChanged("slprcoNo");
            }
        }
        
        /// <remarks/>
        public string preprregno {
            get {
                return this.preprregnoField;
            }
            set {
                this.preprregnoField = value;
                this.RaisePropertyChanged("preprregno");
            }
        }
        
        /// <remarks/>
        public string mfacturcompnyregno {
            get {
                return this.mfacturcompnyregnoField;
            }
            set {
                this.mfacturcompnyregnoField = value;
                this.RaisePropertyChanged("mfacturcompnyregno");
            }
        }
        
        /// <remarks/>
        public string bzno {
            get {
                return this.bznoField;
            }
            set {
                this.bznoField = value;
                this.RaisePropertyChanged("bzno");
            }
        }
        
        /// <remarks/>
        public string actHolsigImage {
            get {
                return this.actHolsigImageField;
            }
            set {
                this.actHolsigImageField = value;
                this.RaisePropertyChanged("actHolsigImage");
            }
        }
        
        /// <remarks/>
        public string prpryuserIndictEmpno1 {
            get {
                return this.prpryuserIndictEmpno1Field;
            }
            set {
                this.prpryuserIndictEmpno1Field = value;
                this.RaisePropertyChanged("prpryuserIndictEmpno1");
            }
        }
        
        /// <remarks/>
        public string bgmnBefactYmd {
            get {
                return this.bgmnBefactYmdField;
            }
            set {
                this.bgmnBefactYmdField = value;
                this.RaisePropertyChanged("bgmnBefactYmd");
            }
        }
        
        /// <remarks/>
        public string usgPurpsitms {
            get {
                return this.usgPurpsitmsField;
            }
            set {
                this.usgPurpsitmsField = value;
                this.RaisePropertyChanged("usgPurpsitms");
            }
        }
        
        /// <remarks/>
        public string usgPurpsitmsEng {
            get {
                return this.usgPurpsitmsEngField;
            }
            set {
                this.usgPurpsitmsEngField = value;
                this.RaisePropertyChanged("usgPurpsitmsEng");
            }
        }
        
        /// <remarks/>
        public string specailnote {
            get {
                return this.specailnoteField;
            }
            set {
                this.specailnoteField = value;
                this.RaisePropertyChanged("specailnote");
            }
        }
        
        /// <remarks/>
        public string exstbrundesignltmrpntcrtfydocno {
            get {
                return this.exstbrundesignltmrpntcrtfydocnoField;
            }
            set {
                this.exstbrundesignltmrpntcrtfydocnoField = value;
                this.RaisePropertyChanged("exstbrundesignltmrpntcrtfydocno");
            }
        }
        
        /// <remarks/>
        public string trdmarkrgstrno {
            get {
                return this.trdmarkrgstrnoField;
            }
            set {
                this.trdmarkrgstrnoField = value;
                this.RaisePropertyChanged("trdmarkrgstrno");
            }
        }
        
        /// <remarks/>
        public string promistokcode {
            get {
                return this.promistokcodeField;
            }
            set {
                this.promistokcodeField = value;
                this.RaisePropertyChanged("promistokcode");
            }
        }
        
        /// <remarks/>
        public string entitycheckserialno {
            get {
                return this.enitycheckserialnoField;
            }
            set {
                this.enitycheckserialnoField = value;
                this.RaisePropertyChanged("entitycheckserialno");
            }
        }
        
        /// <remarks/>
        public string repEmpno2 {
            get {
                return this.repEmpno2Field;
            }
            set {
                this.repEmpno2Field = value;
                this.RaisePropertyChanged("repEmpno2");
            }
        }
        
        /// <remarks/>
        public string repEmpnm2 {
            get {
                return this.repEmpnm2Field;
            }
            set {
                this.repEmpnm2Field = value;
                this.RaisePropertyChanged("repEmpnm2");
            }
        }
        
        /// <remarks/>
        public string repEmpMphonNo2 {
            get {
                return this.repEmpMphonNo2Field;
            }
            set {
                this.repEmpMphonNo2Field = value;
                this.RaisePropertyChanged("repEmpMphonNo2");
            }
        }
        
        /// <remarks/>
        public string repEmpDeptnm2 {
            get {
                return this.repEmpDeptnm2Field;
            }
            set {
                this.repEmpDeptnm2Field = value;
                this.RaisePropertyChanged("repEmpDeptnm2");
            }
        }
        
        /// <remarks/>
        public string repEmpGradnm2 {
            get {
                return this.repEmpGradnm2Field;
            }
            set {
                this.repEmpGradnm2Field = value;
                this.RaisePropertyChanged("repEmpGradnm2");
            }
        }

        /// <remarks/>
        public string custUsgPcd1 {
            get {
                return this.custUsgPcd1Field;
            }
            set {
                this.custUsgPcd1Field = value;
                this.RaisePropertyChanged("custUsgPcd1");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/")]
    public partial class BrndInfoSchResultVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string realRqstSqnoField;
        
        private string prprytbusnmField;
        
        /// <remarks/>
        public string realRqstSqno {
            get {
                return this.realRqstSqnoField;
            }
            set {
                this.realRqstSqnoField = value;
                this.RaisePropertyChanged("realRqstSqno");
            }
        }
        
        /// <remarks/>
        public string prprytbusnm {
            get {
                return this.prprytbusnmField;
            }
            set {
                this.prprytbusnmField = value;
                this.RaisePropertyChanged("prprytbusnm");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/")]
    public partial class QtyAssuranceDetailsVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string qlyctfSqnoField;
        
        private string dvlpmtymdField;
        
        private string obligananchCdField;
        
        private string obligananchNmField;
        
        private string slprcoNoField;
        
        private bool slprcoNoIsCheckedField;
        
        private string isinCdField;
        
        private bool isinCdIsCheckedField;
        
        private string checkYnField;
        
        private bool checkYnIsCheckedField;
        
        private string flnmField;
        
        private bool flnmIsCheckedField;
        
        private string filepathField;
        
        private bool filepathIsCheckedField;
        
        private string rqMatrLscxYmdField;
        
        private bool rqMatrLscxYmdIsCheckedField;
        
        private string rqRrrnCtymdField;
        
        private bool rqRrrnCtymdIsCheckedField;

        /// <remarks/>
        public string qlyctfSqno {
            get {
                return this.qlyctfSqnoField;
            }
            set {
                this.qlyctfSqnoField = value;
                this.RaisePropertyChanged("qlyctfSqno");
            }
        }
        
        /// <remarks/>
        public string dvlpmtymd {
            get {
                return this.dvlpmtymdField;
            }
            set {
                this.dvlpmtymdField = value;
                this.RaisePropertyChanged("dvlpmtymd");
            }
        }
        
        /// <remarks/>
        public string obligananchCd {
            get {
                return this.obligananchCdField;
            }
            set {
                this.obligananchCdField = value;
                this.RaisePropertyChanged("obligananchCd");
            }
        }
        
        /// <remarks/>
        public string obligananchNm {
            get {
                return this.obligananchNmField;
            }
            set {
                this.obligananchNmField = value;
                this.RaisePropertyChanged("obligananchNm");
            }
        }
        
        /// <remarks/>
        public string slprcoNo {
            get {
                return this.slprcoNoField;
            }
            set {
                this.slprcoNoField = value;
                this.RaisePropertyChanged("slprcoNo");
            }
        }
        
        /// <remarks/>
        public bool slprcoNoIsChecked {
            get {
                return this.slprcoNoIsCheckedField;
            }
            set {
                this.slprcoNoIsCheckedField = value;
                this.RaisePropertyChanged("slprcoNoIsChecked");
            }
        }
        
        /// <remarks/>
        public string isinCd {
            get {
                return this.isinCdField;
            }
            set {
                this.isinCdField = value;
                this.RaisePropertyChanged("isinCd");
            }
        }
        
        /// <remarks/>
        public bool isinCdIsChecked {
            get {
                return this.isinCdIsCheckedField;
            }
            set {
                this.isinCdIsCheckedField = value;
                this.RaisePropertyChanged("isinCdIsChecked");
            }
        }
        
        /// <remarks/>
        public string checkYn {
            get {
                return this.checkYnField;
            }
            set {
                this.checkYnField = value;
                this.RaisePropertyChanged("checkYn");
            }
        }
        
        /// <remarks/>
        public bool checkYnIsChecked {
            get {
                return this.checkYnIsCheckedField;
            }
            set {
                this.checkYnIsCheckedField = value;
                this.RaisePropertyChanged("checkYnIsChecked");
            }
        }
        
        /// <remarks/>
        public string flnm {
            get {
                return this.flnmField;
            }
            set {
                this.flnmField = value;
                this.RaisePropertyChanged("flnm");
            }
        }
        
        /// <remarks/>
        public bool flnmIsChecked {
            get {
                return this.flnmIsCheckedField;
            }
            set {
                this.flnmIsCheckedField = value;
                this.RaisePropertyChanged("flnmIsChecked");
            }
        }
        
        /// <remarks/>
        public string filepath {
            get {
                return this.filepathField;
            }
            set {
                this.filepathField = value;
                this.RaisePropertyChanged("filepath");
            }
        }
        
        /// <remarks/>
        public bool filepathIsChecked {
            get {
                return this.filepathIsCheckedField;
            }
            set {
                this.filepathIsCheckedField = value;
                this.RaisePropertyChanged("filepathIsChecked");
            }
        }
        
        /// <remarks/>
        public string rqMatrLscxYmd {
            get {
                return this.rqMatrLscxYmdField;
            }
            set {
                this.rqMatrLscxYmdField = value;
                this.RaisePropertyChanged("rqMatrLscxYmd");
            }
        }
        
        /// <remarks/>
        public bool rqMatrLscxYmdIsChecked {
            get {
                return this.rqMatrLscxYmdIsCheckedField;
            }
            set {
                this.rqMatrLscxYmdIsCheckedField = value;
                this.RaisePropertyChanged("rqMatrLscxYmdIsChecked");
            }
        }
        
        /// <remarks/>
        public string rqRrrnCtymd {
            get {
                return this.rqRrrnCtymdField;
            }
            set {
                this.rqRrrnCtymdField = value;
                this.RaisePropertyChanged("rqRrrnCtymd");
            }
        }
        
        /// <remarks/>
        public bool rqRrrnCtymdIsChecked {
            get {
                return this.rqRrrnCtymdIsCheckedField;
            }
            set {
                this.rqRrrnCtymdIsCheckedField = value;
                this.RaisePropertyChanged("rqRrrnCtymdIsChecked");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/")]
    public partial class BrndSchCondiVO : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string realRqstSqnoField;
        
        private string prprytbusnmField;

        /// <remarks/>
        public string realRqstSqno {
            get {
                return this.realRqstSqnoField;
            }
            set {
                this.realRqstSqnoField = value;
                this.RaisePropertyChanged("realRqstSqno");
            }
        }
        
        /// <remarks/>
        public string prprytbusnm {
            get {
                return this.prprytbusnmField;
            }
            set {
                this.prprytbusnmField = value;
                this.RaisePropertyChanged("prprytbusnm");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveIsinInfo", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class retrieveIsinInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public RealVerfVO RealVerfVO;
        
        public retrieveIsinInfoRequest() {
        }
        
        public retrieveIsinInfoRequest(RealVerfVO RealVerfVO) {
            this.RealVerfVO = RealVerfVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSplrCustInfoResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSplrCustInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SplrInfoSchResultVO SplrInfoSchResultVO;
        
        public retrieveSplrCustInfoResponse() {
        }
        
        public retrieveSplrCustInfoResponse(SplrInfoSchResultVO SplrInfoSchResultVO) {
            this.SplrInfoSchResultVO = SplrInfoSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSplrListResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSplrListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SplrInfoVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SplrInfoVO[] SplrInfoVO;
        
        public retrieveSplrListResponse() {
        }
        
        public retrieveSplrListResponse(SplrInfoVO[] SplrInfoVO) {
            this.SplrInfoVO = SplrInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveSplrInfo", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class saveSplrInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SplrInfoVO SplrInfoVO;
        
        public saveSplrInfoRequest() {
        }
        
        public saveSplrInfoRequest(SplrInfoVO SplrInfoVO) {
            this.SplrInfoVO = SplrInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveSplrInfoResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class saveSplrInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public saveSplrInfoResponse() {
        }
        
        public saveSplrInfoResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelSplrInfo", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class cancelSplrInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SplrInfoVO SplrInfoVO;
        
        public cancelSplrInfoRequest() {
        }
        
        public cancelSplrInfoRequest(SplrInfoVO SplrInfoVO) {
            this.SplrInfoVO = SplrInfoVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelSplrInfoResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class cancelSplrInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public cancelSplrInfoResponse() {
        }
        
        public cancelSplrInfoResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveSplrInfo", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class retrieveSplrInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public SplrSchCondiVO SplrSchCondiVO;
        
        public retrieveSplrInfoRequest() {
        }
        
        public retrieveSplrInfoRequest(SplrSchCondiVO SplrSchCondiVO) {
            this.SplrSchCondiVO = SplrSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveBrndSrchListResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class retrieveBrndSrchListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("BrndInfoSchResultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BrndInfoSchResultVO[] BrndInfoSchResultVO;
        
        public retrieveBrndSrchListResponse() {
        }
        
        public retrieveBrndSrchListResponse(BrndInfoSchResultVO[] BrndInfoSchResultVO) {
            this.BrndInfoSchResultVO = BrndInfoSchResultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveDepoRealBrndCnt", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class retrieveDepoRealBrndCntRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BrndSchCondiVO BrndSchCondiVO;
        
        public retrieveDepoRealBrndCntRequest() {
        }
        
        public retrieveDepoRealBrndCntRequest(BrndSchCondiVO BrndSchCondiVO) {
            this.BrndSchCondiVO = BrndSchCondiVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="retrieveQtyAssuranceListResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class retrieveQtyAssuranceListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QtyAssuranceDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO;
        
        public retrieveQtyAssuranceListResponse() {
        }
        
        public retrieveQtyAssuranceListResponse(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            this.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validtQlyCertDetailsUpld", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class validtQlyCertDetailsUpldRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QtyAssuranceDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO;
        
        public validtQlyCertDetailsUpldRequest() {
        }
        
        public validtQlyCertDetailsUpldRequest(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            this.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="validtQlyCertDetailsUpldResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class validtQlyCertDetailsUpldResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("DefaultVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QtyAssuranceDetailsVO[] DefaultVO;
        
        public validtQlyCertDetailsUpldResponse() {
        }
        
        public validtQlyCertDetailsUpldResponse(QtyAssuranceDetailsVO[] DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveQtyAssuranceDetails", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class saveQtyAssuranceDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QtyAssuranceDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO;
        
        public saveQtyAssuranceDetailsRequest() {
        }
        
        public saveQtyAssuranceDetailsRequest(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            this.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="saveQtyAssuranceDetailsResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class saveQtyAssuranceDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public saveQtyAssuranceDetailsResponse() {
        }
        
        public saveQtyAssuranceDetailsResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelQtyAssuranceDetails", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class cancelQtyAssuranceDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QtyAssuranceDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO;
        
        public cancelQtyAssuranceDetailsRequest() {
        }
        
        public cancelQtyAssuranceDetailsRequest(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            this.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="cancelQtyAssuranceDetailsResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class cancelQtyAssuranceDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public cancelQtyAssuranceDetailsResponse() {
        }
        
        public cancelQtyAssuranceDetailsResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="aprvQtyAssuranceDetails", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class aprvQtyAssuranceDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QtyAssuranceDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO;
        
        public aprvQtyAssuranceDetailsRequest() {
        }
        
        public aprvQtyAssuranceDetailsRequest(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            this.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="aprvQtyAssuranceDetailsResponse", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class aprvQtyAssuranceDetailsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DefaultVO DefaultVO;
        
        public aprvQtyAssuranceDetailsResponse() {
        }
        
        public aprvQtyAssuranceDetailsResponse(DefaultVO DefaultVO) {
            this.DefaultVO = DefaultVO;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="disaprvQtyAssuranceDetails", WrapperNamespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", IsWrapped=true)]
    public class disaprvQtyAssuranceDetailsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://ws.realInfo.rdpk.bdr.safe.jaldetro/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("QtyAssuranceDetailsVO", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO;
        
        public disaprvQtyAssuranceDetailsRequest() {
        }
        
        public disaprvQtyAssuranceDetailsRequest(QtyAssuranceDetailsVO[] QtyAssuranceDetailsVO) {
            this.QtyAssuranceDetailsVO = QtyAssuranceDetailsVO;
        }
    }
}
