#pragma warning disable 1591

namespace JALDETRO.UIFramework
{
    using System;
    using System.Windows.Markup;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", TypeName="SSOLoginT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="SSOLoginT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContractAttribute(Name="SSOLoginT", Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd")]
    public class SSOLoginT : ISSOLoginT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Each setter marks the entity dirty and raises PropertyChanged only when the value
        /// actually changes. The constructors write the fields directly, so a freshly built entity
        /// starts clean and raises no events.
        /// </summary>
        private bool isDirty = false;
        private string iD;
        private short tOA;
        /// <summary>
        /// Controls whether XmlSerializer writes the TOA attribute. It stays false until TOA is set
        /// to a different value, so assigning 0 to a new entity leaves TOA out of the XML.
        /// </summary>
        private bool tOASpecified;
        private string hMac;
        private string cERTISIGN;

        /// <summary>현재 Entity에 대한 변경 사항이 존재하는지 여부를 판단합니다.</summary>
        public bool IsDirty
        {
            get { return isDirty; }
        }

        /// <summary>현재 Entity의 IsDirty 여부를 지정합니다.</summary>
        /// <param name="dirty">1:true, 0:false</param>
        public void SetDirty(bool dirty)
        {
            // This is the only way to clear the flag; the setters only ever set it.
            isDirty = dirty;
        }

        public SSOLoginT ()
        {
        }
        public SSOLoginT(
            string iD,
            short tOA,
            bool tOASpecified,
            string hMac,
            string cERTISIGN
            )
        {
            this.iD = iD;
            this.tOA = tOA;
            this.tOASpecified = tOASpecified;
            this.hMac = hMac;
            this.cERTISIGN = cERTISIGN;
        }

        /// <summary>
        /// 현재 Entity의 Data를 파라미터로 입력된 Entity로 Copy합니다.
        /// </summary>
        /// <param name="targetObject">DataSet이 아닌 Entity</param>
        public virtual void ShallowCopy(object targetObject)
        {
            // The target must be an SSOLoginT or a subclass. Any other object makes the cast yield
            // null, and the first assignment then throws NullReferenceException.
            SSOLoginT newObject = targetObject as SSOLoginT;
                // Copying goes through the target's setters, so each differing value marks the
                // target dirty and raises PropertyChanged. The target's TOASpecified changes only
                // through the TOA setter.
                newObject.ID = this.iD;
                newObject.TOA = this.tOA;
                newObject.HMac = this.hMac;
                newObject.CERTISIGN = this.cERTISIGN;
        }

        /// <summary>Entity를 초기화 합니다.</summary>
        public virtual void Clear()
        {
            // Goes through the setters, so a populated entity is left dirty after clearing, and
            // TOASpecified keeps its value.
            ID = null;
            TOA = 0;
            HMac = null;
            CERTISIGN = null;
        }

        /// <summary>프로퍼티 값을 설정합니다.</summary>
        /// <param name="propertyName">프로퍼티 이름</param>
        /// <param name="propertyValue">프로퍼티 값</param>
        public virtual void SetValue(string propertyName, Object propertyValue)  // 프로퍼티 이름은 ID로, 프로퍼티 값은 "홍길동"으로 전달.
        {
            // Names are case-sensitive and match the Field constants; an unknown name is ignored
            // without error.
            switch (propertyName)
            {
                case "ID": ID = (string)propertyValue; break;
                // Unboxing cast: the value must be a boxed short. A boxed int such as 5 throws
                // InvalidCastException, and null throws NullReferenceException.
                case "TOA": TOA = (short)propertyValue; break;
                case "HMac": HMac = (string)propertyValue; break;
                case "CERTISIGN": CERTISIGN = (string)propertyValue; break;

            }
        }

        /// <summary>프로퍼티 값을 Return합니다.</summary>
        /// <param name="propertyName">프로퍼티 이름</param>
        public virtual Object GetValue(string propertyName)
        {
            switch (propertyName)
            {
                case "ID": return iD;
                case "TOA": return tOA;
                case "HMac": return hMac;
                case "CERTISIGN": return cERTISIGN;
                // An unknown name returns null, the same as a known string property that holds
                // null.
                default: return null;
            }
        }
        public override bool Equals(Object obj)
        {
            SSOLoginT other = obj as SSOLoginT;
            if (other == null)
                return false;

            // Strings compare by ordinal value. TOASpecified takes no part, so entities that
            // differ only in it are equal.
            return this.iD == other.ID && this.tOA == other.TOA && this.hMac == other.HMac && this.cERTISIGN == other.CERTISIGN ;
        }

        public override int GetHashCode()
        {
            // Sums the same four fields that Equals compares, so equal entities hash alike. The
            // hash changes whenever a field changes, so an entity must not be mutated while it is
            // a key in a hash collection.
            int result = 0;
            if (iD != null)
            result += iD.GetHashCode();
            result += tOA.GetHashCode();
            if (hMac != null)
            result += hMac.GetHashCode();
            if (cERTISIGN != null)
            result += cERTISIGN.GetHashCode();
            return result;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID")]
        public string ID
        {
            get { return iD; }
            set
            {
                if (iD != value)
                {
                    iD = value;
                    OnPropertyChanged("ID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="TOA")]
        public short TOA
        {
            get { return tOA; }
            set
            {
                if (tOA != value)
                {
                    tOA = value;
                    // Marks TOA as present for XmlSerializer whenever it changes, even when the
                    // new value is 0.
                    tOASpecified = true;
                    OnPropertyChanged("TOA");
                }
            }
        }

        /// <summary>
        /// Has no DataMember, so data contract serialization does not carry it. Its setter raises
        /// no event and leaves IsDirty untouched.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TOASpecified
        {
            get { return tOASpecified; }
            set
            {
                if (tOASpecified != value)
                {
                    tOASpecified = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HMac")]
        public string HMac
        {
            get { return hMac; }
            set
            {
                if (hMac != value)
                {
                    hMac = value;
                    OnPropertyChanged("HMac");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CERTISIGN")]
        public string CERTISIGN
        {
            get { return cERTISIGN; }
            set
            {
                if (cERTISIGN != value)
                {
                    cERTISIGN = value;
                    OnPropertyChanged("CERTISIGN");
                }
            }
        }

        /// <summary>
        /// 필드 명을 상수로 관리하는 class이며 property에서 참조됩니다.<para/>
        /// 이 class를 사용하는 곳에서 필드 명을 Literal String으로 입력하지 않도록 합니다.<para/>
        /// 또한 class 명과 member인 constant 필드의 이름은 Designer에서 참조합니다.<para/>
        /// 필드 명은 database field 명과 같지 않아도 됩니다. (열당 1개의 의미를 갖도록 합니다. rowset, multirowset을 참고해 주십시오.)<para />
        /// </summary>
        public class Field
        {
            /// <summary>ID의 field 명</summary>
            public const string ID = "ID";
            /// <summary>TOA의 field 명</summary>
            public const string TOA = "TOA";
            /// <summary>HMac의 field 명</summary>
            public const string HMac = "HMac";
            /// <summary>CERTISIGN의 field 명</summary>
            public const string CERTISIGN = "CERTISIGN";

            //-- 전체 필드명을 배열로 가질 경우 아래 FieldArray를 사용합니다.  -- //
            /// <summary> 필드 명을 배열로 리턴합니다.</summary>
            public static string[] FieldArray = new string[]{
                ID
                , TOA
                , HMac
                , CERTISIGN
                };
            //------------------------------------------------------------------- //
        }

        // ------------------------- default method 영역 --------------------------- //
        /// <summary>이 개체의 프로퍼티가 변경될 때 발생합니다.</summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <remarks>
        /// 프로퍼티 변경을 알리는 이벤트를 발생합니다.<para />
        /// Material Design In Xaml에서 PropertyChanged Event를 캐치하므로 굉장히 중요합니다.
        /// </remarks>
        public virtual void OnPropertyChanged(string propertyName)
        {
            OnPropertyChanged(propertyName, false);
        }

        /// <remarks>
        /// 프로퍼티 변경을 알리는 이벤트를 발생합니다.<para />
        /// Material Design In Xaml에서 PropertyChanged Event를 캐치하므로 굉장히 중요합니다.
        /// </remarks>
        public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
        {
            if (!skipDirty)
            {
                // Set before the event fires, so handlers already see IsDirty as true.
                isDirty = true;
            }
            if (this.PropertyChanged != null)
            {
                System.ComponentModel.PropertyChangedEventArgs eventArgs = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
                this.PropertyChanged(this, eventArgs);
            }
        }

        // ------------------------- IDataErrorInfo Member --------------------------- //
        /// <summary>
        /// 폼 자체에 대한 에러를 검색합니다.
        /// 폼에 대한 오류를 설명하는 오류 메시지가 반환됩니다.
        /// 오류가 없는 경우에는 Empty String("")입니다.
        /// </summary>
        public virtual string Error
        {
            // this error shows at the form level only
            get
            {
                // WPF binding treats null like an empty string, meaning no form-level error.
                return null;
            }

        }

        /// <summary>
        /// 지정된 프로퍼티에 대한 오류를 검색합니다.
        /// 프로퍼티에 대한 오류를 설명하는 
        /// 오류 메시지가 반환됩니다.
        /// 오류가 없는 경우에는 Empty String("")입니다.
        /// </summary>
        public virtual string this[string columnName]
        {
            // here you can validate individual columns and return specific error
            get
            {
                // Every column, listed or not, yields null, so binding validation never reports an
                // error for this entity.
                string result = null;
                switch (columnName)
                {
                    case "ID":
                        break;
                    case "TOA":
                        break;
                    case "HMac":
                        break;
                    case "CERTISIGN":
                        break;

                }
                return result;
            }
        }
    }
}

#pragma warning restore 1591
