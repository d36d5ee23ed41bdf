#pragma warning disable 1591

namespace JALDETRO.UIFramework
{
    using System;
    using System.Windows.Markup;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", TypeName="TestContainerCustomConfigT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="TestContainerCustomConfigT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContractAttribute(Name="TestContainerCustomConfigT", Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd")]
    public class TestContainerCustomConfigT : ITestContainerCustomConfigT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// Setters mark the entity dirty and notify only on a real change. The constructors write
        /// the fields directly and leave the entity clean.
        /// </summary>
        private bool isDirty = false;
        private bool isOverride;
        /// <summary>
        /// Controls whether XmlSerializer writes the IsOverride attribute. It becomes true only
        /// when IsOverride changes, so setting false on a new entity leaves the attribute out.
        /// </summary>
        private bool isOverrideSpecified;
        private string webServiceIP;

        /// <summary>현재 Entity에 대한 변경 사항이 존재하는지 여부를 판단합니다.</summary>
        public bool IsDirty
        {
            get { return isDirty; }
        }

        /// <summary>현재 Entity의 IsDirty 여부를 지정합니다.</summary>
        /// <param name="dirty">1:true, 0:false</param>
        public void SetDirty(bool dirty)
        {
            isDirty = dirty;
        }

        public TestContainerCustomConfigT ()
        {
        }
        public TestContainerCustomConfigT(
            bool isOverride,
            bool isOverrideSpecified,
            string webServiceIP
            )
        {
            this.isOverride = isOverride;
            this.isOverrideSpecified = isOverrideSpecified;
            this.webServiceIP = webServiceIP;
        }

        /// <summary>
        /// 현재 Entity의 Data를 파라미터로 입력된 Entity로 Copy합니다.
        /// </summary>
        /// <param name="targetObject">DataSet이 아닌 Entity</param>
        public virtual void ShallowCopy(object targetObject)
        {
            // The target must be a TestContainerCustomConfigT or a subclass; otherwise the cast
            // yields null and the next line throws NullReferenceException. Copying goes through
            // the setters, so each differing value marks the target dirty.
            TestContainerCustomConfigT newObject = targetObject as TestContainerCustomConfigT;
                newObject.IsOverride = this.isOverride;
                newObject.WebServiceIP = this.webServiceIP;
        }

        /// <summary>Entity를 초기화 합니다.</summary>
        public virtual void Clear()
        {
            // Goes through the setters, so a populated entity ends up dirty, and
            // IsOverrideSpecified keeps its current value.
            IsOverride = false;
            WebServiceIP = null;
        }

        /// <summary>프로퍼티 값을 설정합니다.</summary>
        /// <param name="propertyName">프로퍼티 이름</param>
        /// <param name="propertyValue">프로퍼티 값</param>
        public virtual void SetValue(string propertyName, Object propertyValue)  // 프로퍼티 이름은 ID로, 프로퍼티 값은 "홍길동"으로 전달.
        {
            switch (propertyName)
            {
                // Unboxing cast that needs a boxed bool: null throws NullReferenceException and
                // any other type throws InvalidCastException. Unknown names are ignored.
                case "IsOverride": IsOverride = (bool)propertyValue; break;
                case "WebServiceIP": WebServiceIP = (string)propertyValue; break;

            }
        }

        /// <summary>프로퍼티 값을 Return합니다.</summary>
        /// <param name="propertyName">프로퍼티 이름</param>
        public virtual Object GetValue(string propertyName)
        {
            switch (propertyName)
            {
                case "IsOverride": return isOverride;
                case "WebServiceIP": return webServiceIP;
                // An unknown name returns null, which cannot be told apart from a null
                // WebServiceIP.
                default: return null;
            }
        }
        public override bool Equals(Object obj)
        {
            TestContainerCustomConfigT other = obj as TestContainerCustomConfigT;
            if (other == null)
                return false;

            // IsOverrideSpecified takes no part in equality.
            return this.isOverride == other.IsOverride && this.webServiceIP == other.WebServiceIP ;
        }

        public override int GetHashCode()
        {
            // A bool hashes to 1 for true and 0 for false, so IsOverride true with WebServiceIP
            // null gives 1. Mutating either field changes the hash.
            int result = 0;
            result += isOverride.GetHashCode();
            if (webServiceIP != null)
            result += webServiceIP.GetHashCode();
            return result;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsOverride")]
        public bool IsOverride
        {
            get { return isOverride; }
            set
            {
                if (isOverride != value)
                {
                    isOverride = value;
                    // Set true on any change, including a change back to false, so once the value
                    // has been toggled the attribute is always written.
                    isOverrideSpecified = true;
                    OnPropertyChanged("IsOverride");
                }
            }
        }

        /// <summary>
        /// Has no DataMember, so data contract serialization does not carry it. Its setter neither
        /// notifies nor marks the entity dirty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsOverrideSpecified
        {
            get { return isOverrideSpecified; }
            set
            {
                if (isOverrideSpecified != value)
                {
                    isOverrideSpecified = value;
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="WebServiceIP")]
        public string WebServiceIP
        {
            get { return webServiceIP; }
            set
            {
                if (webServiceIP != value)
                {
                    webServiceIP = value;
                    OnPropertyChanged("WebServiceIP");
                }
            }
        }

        public void LoadFrom()
        {
        }

        /// <summary>
        /// 필드 명을 상수로 관리하는 class이며 property에서 참조됩니다.<para/>
        /// 이 class를 사용하는 곳에서 필드 명을 Literal String으로 입력하지 않도록 합니다.<para/>
        /// 또한 class 명과 member인 constant 필드의 이름은 Designer에서 참조합니다.<para/>
        /// 필드 명은 database field 명과 같지 않아도 됩니다. (열당 1개의 의미를 갖도록 합니다. rowset, multirowset을 참고해 주십시오.)<para />
        /// </summary>
        public class Field
        {
            /// <summary>IsOverride의 field 명</summary>
            public const string IsOverride = "IsOverride";
            /// <summary>WebServiceIP의 field 명</summary>
            public const string WebServiceIP = "WebServiceIP";

            //-- 전체 필드명을 배열로 가질 경우 아래 FieldArray를 사용합니다.  -- //
            /// <summary> 필드 명을 배열로 리턴합니다.</summary>
            public static string[] FieldArray = new string[]{
                IsOverride
                , WebServiceIP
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
                // Set before notifying, so handlers see IsDirty as true.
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
                // WPF binding reads null as no error.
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
                // All columns yield null, so no property ever fails validation.
                string result = null;
                switch (columnName)
                {
                    case "IsOverride":
                        break;
                    case "WebServiceIP":
                        break;

                }
                return result;
            }
        }
    }
}
#pragma warning restore 1591
