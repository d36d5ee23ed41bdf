#pragma warning disable 1591

namespace JALDETRO.UIFramework
{
    using System;
    using System.Windows.Markup;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", TypeName="SelectAuthoritiesInputParameterT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="SelectAuthoritiesInputParameterT")]
    [System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectAuthoritiesInputParameterT", Namespace="http://www.jaldetro.example/CommonInfra/Infrastructure.xsd")]
    public class SelectAuthoritiesInputParameterT : ISelectAuthoritiesInputParameterT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
    {
        /// <summary>
        /// The setter marks the entity dirty and notifies only on a real change. The constructor
        /// writes the field directly and leaves the entity clean.
        /// </summary>
        private bool isDirty = false;
        private string menuPath;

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

        public SelectAuthoritiesInputParameterT ()
        {
        }
        public SelectAuthoritiesInputParameterT(
            string menuPath
            )
        {
            this.menuPath = menuPath;
        }

        /// <summary>
        /// 현재 Entity의 Data를 파라미터로 입력된 Entity로 Copy합니다.
        /// </summary>
        /// <param name="targetObject">DataSet이 아닌 Entity</param>
        public virtual void ShallowCopy(object targetObject)
        {
            // The target must be this type or a subclass; otherwise the cast yields null and the
            // next line throws. Only MenuPath is copied, and ServiceRoles on the target stays as
            // it is.
            SelectAuthoritiesInputParameterT newObject = targetObject as SelectAuthoritiesInputParameterT;
                newObject.MenuPath = this.menuPath;
        }

        /// <summary>Entity를 초기화 합니다.</summary>
        public virtual void Clear()
        {
            // Goes through the setter, so a populated entity is dirty after clearing. ServiceRoles
            // is left unchanged.
            MenuPath = null;
        }

        /// <summary>프로퍼티 값을 설정합니다.</summary>
        /// <param name="propertyName">프로퍼티 이름</param>
        /// <param name="propertyValue">프로퍼티 값</param>
        public virtual void SetValue(string propertyName, Object propertyValue)  // 프로퍼티 이름은 ID로, 프로퍼티 값은 "홍길동"으로 전달.
        {
            switch (propertyName)
            {
                // A non-string value throws InvalidCastException, while null is accepted. Other
                // names, including "ServiceRoles", are ignored.
                case "MenuPath": MenuPath = (string)propertyValue; break;

                }
        }

        /// <summary>프로퍼티 값을 Return합니다.</summary>
        /// <param name="propertyName">프로퍼티 이름</param>
        public virtual Object GetValue(string propertyName)
        {
            switch (propertyName)
            {
                case "MenuPath": return menuPath;
                // ServiceRoles cannot be read here; it returns null like any unknown name.
                default: return null;
            }
        }
        public override bool Equals(Object obj)
        {
            SelectAuthoritiesInputParameterT other = obj as SelectAuthoritiesInputParameterT;
            if (other == null)
                return false;

            // Only MenuPath decides equality and the hash; ServiceRoles is ignored by both.
            return this.menuPath == other.MenuPath ;
        }

        public override int GetHashCode()
        {
            int result = 0;
            if (menuPath != null)
            result += menuPath.GetHashCode();
            return result;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MenuPath")]
        public string MenuPath
        {
            get { return menuPath; }
            set
            {
                if (menuPath != value)
                {
                    menuPath = value;
                    OnPropertyChanged("MenuPath");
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
            /// <summary>MenuPath의 field 명</summary>
            public const string MenuPath = "MenuPath";

            //-- 전체 필드명을 배열로 가질 경우 아래 FieldArray를 사용합니다.  -- //
            /// <summary> 필드 명을 배열로 리턴합니다.</summary>
            public static string[] FieldArray = new string[]{
                MenuPath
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
                // Every column yields null, so binding validation never reports an error.
                string result = null;
                switch (columnName)
                {
                    case "MenuPath":
                        break;
                }
                return result;
            }
        }

        /// <summary>
        /// XmlIgnore keeps it out of XML, and the lack of a DataMember keeps it out of data
        /// contracts, so it is not serialized with the entity.
        /// </summary>
        private object serviceRoles;

        /// <summary>지정된 파라미터에 해당하는 메뉴 ID에 해당하는 사용자의 접근권한 조회 (UTYMENU220P01)</summary>
        [System.Xml.Serialization.XmlIgnore]
        public object ServiceRoles
        {
            get { return serviceRoles; }
            set
            {
                // There is no equality check here, so every assignment, even of the same object,
                // marks the entity dirty and raises PropertyChanged.
                serviceRoles = value;
                OnPropertyChanged("ServiceRoles");
            }
        }
    }
}
#pragma warning restore 1591
