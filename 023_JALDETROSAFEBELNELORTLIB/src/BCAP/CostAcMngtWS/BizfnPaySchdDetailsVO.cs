/*
 * Groups four arrays of item objects, including BizfnByVoucProcDetailsVO, together with a single
 * BizfnByVoucProcUmsEtrnsSendInfoVO. Each array is written as repeated sibling elements with no
 * wrapper element, and every item is named by its XmlElement name. The members follow Order 0 to
 * 4. Every setter stores the reference and then calls RaisePropertyChanged with the property name.
 */
namespace JALDETRO.SAFE.BELNELOR.TLIB.BCAP.CostAcMngtWS {
    /// <summary>
    /// BizfnPaySchdDetailsVO
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [global::System.SerializableAttribute()]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="jaldetro.safe.belnelor.bcap.bizfnMngBr.vo")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BizfnPaySchdDetailsVO : abstractVO {
        
        /// <summary>
        /// The setters store the array references as given. A caller that later changes an element
        /// of an array it passed in therefore changes what this object holds, and no notification
        /// is raised for that change.
        /// </summary>
        private BizfnByVoucProcDetailsVO[] bizfnByVoucProcDetailsVOField;
        
        private WrbankPreparationAmtDetailsVO[] wrbankPreparationAmtDetailsVOField;
        
        private PayPreparationDdBizfnFeeCdVO[] payPreparationDdBizfnFeeCdVOField;
        
        private PayPreparationNoWayAcNoVO[] payPreparationNoWayAcNoVOField;
        
        /// <summary>
        /// Unlike the four arrays, this member holds one instance, so only one set of send data
        /// accompanies the arrays.
        /// </summary>
        private BizfnByVoucProcUmsEtrnsSendInfoVO bizfnByVoucProcUmsEtrnsSendInfoVOField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("bizfnByVoucProcDetailsVO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=0)]
        public BizfnByVoucProcDetailsVO[] bizfnByVoucProcDetailsVO {
            get {
                return this.bizfnByVoucProcDetailsVOField;
            }
            set {
                // IsNullable=true on this array means a null entry inside the array is written as
                // an element marked xsi:nil rather than being dropped. A null array produces no
                // elements at all.
                this.bizfnByVoucProcDetailsVOField = value;
                this.RaisePropertyChanged("bizfnByVoucProcDetailsVO");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("wrbankPreparationAmtDetailsVO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=1)]
        public WrbankPreparationAmtDetailsVO[] wrbankPreparationAmtDetailsVO {
            get {
                return this.wrbankPreparationAmtDetailsVOField;
            }
            set {
                this.wrbankPreparationAmtDetailsVOField = value;
                this.RaisePropertyChanged("wrbankPreparationAmtDetailsVO");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("payPreparationDdBizfnFeeCdVO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=2)]
        public PayPreparationDdBizfnFeeCdVO[] payPreparationDdBizfnFeeCdVO {
            get {
                return this.payPreparationDdBizfnFeeCdVOField;
            }
            set {
                this.payPreparationDdBizfnFeeCdVOField = value;
                this.RaisePropertyChanged("payPreparationDdBizfnFeeCdVO");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute("payPreparationNoWayAcNoVO", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true, Order=3)]
        public PayPreparationNoWayAcNoVO[] payPreparationNoWayAcNoVO {
            get {
                return this.payPreparationNoWayAcNoVOField;
            }
            set {
                this.payPreparationNoWayAcNoVOField = value;
                this.RaisePropertyChanged("payPreparationNoWayAcNoVO");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public BizfnByVoucProcUmsEtrnsSendInfoVO bizfnByVoucProcUmsEtrnsSendInfoVO {
            get {
                return this.bizfnByVoucProcUmsEtrnsSendInfoVOField;
            }
            set {
                // This single object has no IsNullable setting, so when it is null its element is
                // simply left out of the written XML.
                this.bizfnByVoucProcUmsEtrnsSendInfoVOField = value;
                this.RaisePropertyChanged("bizfnByVoucProcUmsEtrnsSendInfoVO");
            }
        }
    }
}
