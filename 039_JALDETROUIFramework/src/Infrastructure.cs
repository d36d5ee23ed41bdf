/*
 * Two serializable UI data records, GadgetT and ContactT, hold a fixed set of string fields
 * (GadgetT adds a bool) and expose them both as properties and by name through the nested Field
 * constants. Each Field-listed setter compares the old and new value and, only on a change, stores
 * it and calls OnPropertyChanged, which marks the record dirty and raises PropertyChanged.
 * SetValue, Clear and ShallowCopy all write through those setters, so they dirty and notify too,
 * while the parameterized constructors write fields directly and do not. GetValue, Equals and
 * GetHashCode read the backing fields and cover exactly the names in Field.FieldArray. The dirty
 * flag stays true after any change until SetDirty(false) is called.
 */
#pragma warning disable 1591

namespace JALDETRO.UIFramework {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// GadgetT serializes each Field-listed property as an XML attribute under XmlSerializer and as
    /// a DataMember under a data contract; IsDirty, Instance and IsAddedSpecified are not written
    /// as values by either serializer.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.example/CommonInfra/Infrastructure.xsd", TypeName="GadgetT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://infra.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="GadgetT")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContractAttribute(Name="GadgetT", Namespace="http://infra.example/CommonInfra/Infrastructure.xsd")]
    [System.SerializableAttribute()]
    public class GadgetT : object, IGadgetT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        
        /// <summary>
        /// OnPropertyChanged sets this to true on every effective change, and only SetDirty lowers
        /// it. Both serializers assign through the property setters, so a freshly deserialized
        /// record whose values differ from the defaults reads IsDirty true.
        /// </summary>
        private bool isDirty;
    	public bool IsDirty 
        {
    		get 
            {	
    			return isDirty;
    		}
    	}
    	/// <summary>
    	/// Writes the flag directly and raises no PropertyChanged.
    	/// </summary>
    	public void SetDirty(bool dirty) 
        {
    		isDirty = dirty;
    	}
        /// <summary>
        /// These names double as the names passed to OnPropertyChanged and as the switch labels in
        /// SetValue and GetValue, so a new property needs a constant here, an entry in FieldArray
        /// and matching cases in both methods. FieldArray lists the names in declaration order, for
        /// example to loop GetValue over every field.
        /// </summary>
        public class Field {
            
            /// <remarks/>
            public const string Cid = "Cid";
            
            /// <remarks/>
            public const string Gid = "Gid";
            
            /// <remarks/>
            public const string Title = "Title";
            
            /// <remarks/>
            public const string Description = "Description";
            
            /// <remarks/>
            public const string IconPath = "IconPath";
            
            /// <remarks/>
            public const string BigIconPath = "BigIconPath";
            
            /// <remarks/>
            public const string Type = "Type";
            
            /// <remarks/>
            public const string IsAdded = "IsAdded";
            
            /// <remarks/>
            public static string[] FieldArray = new string[] {
                    Field.Cid,
                    Field.Gid,
                    Field.Title,
                    Field.Description,
                    Field.IconPath,
                    Field.BigIconPath,
                    Field.Type,
                    Field.IsAdded};
        }
        
        private string cid;
        
        private string gid;
        
        private string title;
        
        private string description;
        
        private string iconPath;
        
        private string bigIconPath;
        
        private string type;
        
        private bool isAdded;

        /// <summary>
        /// Follows XmlSerializer's NameSpecified convention: while false, the IsAdded attribute is
        /// omitted on write. It turns true when IsAdded changes or when the constructor passes
        /// true.
        /// </summary>
        private bool isAddedSpecified;
        
        /// <summary>
        /// isAdded already defaults to false and isAddedSpecified stays false, so a new record
        /// omits IsAdded when XML-serialized until IsAdded is set to true.
        /// </summary>
        public GadgetT() {
            isAdded = false;
        }
        
        /// <summary>
        /// Assigns fields directly and bypasses the setters, so there is no PropertyChanged,
        /// IsDirty stays false, and isAddedSpecified takes the passed value rather than being
        /// derived from isAdded.
        /// </summary>
        public GadgetT(string cid, string gid, string title, string description, string iconPath, string bigIconPath, string type, bool isAdded, bool isAddedSpecified) {
            this.cid = cid;
            this.gid = gid;
            this.title = title;
            this.description = description;
            this.iconPath = iconPath;
            this.bigIconPath = bigIconPath;
            this.type = type;
            this.isAdded = isAdded;
            this.isAddedSpecified = isAddedSpecified;
        }

        /// <summary>
        /// Copies every Field value onto targetObject through its setters, so the target notifies
        /// and turns dirty only for fields that actually differ. Instance, isDirty and
        /// isAddedSpecified are not copied, though the target's IsAdded setter sets its own
        /// specified flag when the bool changes. targetObject must be a GadgetT, because the
        /// as-cast yields null for any other type and the first assignment then throws
        /// NullReferenceException.
        /// </summary>
        public virtual void ShallowCopy(Object targetObject)
        {

			GadgetT temp = targetObject as GadgetT;

            temp.Cid            = this.cid;
            temp.Gid            = this.gid;
            temp.Title          = this.title;
            temp.Description    = this.description;
            temp.IconPath       = this.iconPath;
            temp.BigIconPath    = this.bigIconPath;
            temp.Type           = this.type;
            temp.IsAdded        = this.isAdded;
		}

        /// <summary>
        /// Resets through the setters, so each field that was not already null or false raises its
        /// own PropertyChanged and marks the record dirty. IsAddedSpecified keeps its value, or
        /// becomes true if IsAdded was true, and Instance is not cleared.
        /// </summary>
        public virtual void Clear()
        {
            Cid = null;
            Gid = null;
            Title = null;
            Description = null;
            IconPath = null;
            BigIconPath = null;
            Type = null;
            IsAdded = false;
        }

		/// <summary>
		/// Routes a Field name to the matching setter, so it dirties and notifies like a direct
		/// assignment. Unknown names, including ones that differ only in case, are ignored without
		/// error. The casts need the exact type: a non-string for a string field throws
		/// InvalidCastException, and null for IsAdded cannot unbox and throws
		/// NullReferenceException.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch(propertyName)
			{
				case Field.Cid: 
					Cid = (string) propertyValue; 
   					break;
				case Field.Gid: 
					Gid = (string) propertyValue; 
   					break;
				case Field.Title: 
					Title = (string) propertyValue; 
   					break;
				case Field.Description: 
					Description = (string) propertyValue; 
   					break;
				case Field.IconPath: 
					IconPath = (string) propertyValue; 
   					break;
				case Field.BigIconPath: 
					BigIconPath = (string) propertyValue; 
   					break;
				case Field.Type: 
					Type = (string) propertyValue; 
   					break;
				case Field.IsAdded: 
					IsAdded = (bool) propertyValue; 
   					break;
			}
		}

		/// <summary>
		/// Reads the backing fields with no side effects. IsAdded comes back as a boxed bool, and
		/// any name outside Field, such as "Instance", returns null, which looks the same as a null
		/// field value.
		/// </summary>
		public virtual object GetValue(string propertyName)
		{
			switch(propertyName)
			{
				case Field.Cid: 
					return cid;
				case Field.Gid: 
					return gid;
				case Field.Title: 
					return title;
				case Field.Description: 
					return description;
				case Field.IconPath: 
					return iconPath;
				case Field.BigIconPath: 
					return bigIconPath;
				case Field.Type: 
					return type;
				case Field.IsAdded: 
					return isAdded;
				default: 
					return null;
			}
		}

		/// <summary>
		/// Value equality over the eight Field values, using ordinal string ==, so two null fields
		/// match. IsDirty, IsAddedSpecified and Instance are ignored, and the as-cast also accepts
		/// subclass instances.
		/// </summary>
		public override bool Equals(object obj) 
		{ 
			var temp = obj as GadgetT;

			if(temp == null)
				return false;
			else
				return  (this.cid == temp.Cid &&
						 this.gid == temp.Gid &&
						 this.title == temp.Title &&
						 this.description == temp.Description &&
						 this.iconPath == temp.IconPath &&
						 this.bigIconPath == temp.BigIconPath &&
						 this.type == temp.Type &&
						 this.isAdded == temp.IsAdded);
		}
	
		/// <summary>
		/// Sums the hashes of the same fields Equals compares and skips nulls, so equal records
		/// always hash equally; a bool adds 1 for true and 0 for false. Swapping the Cid and Gid
		/// values gives the same sum. Because the hash follows every property, a record mutated
		/// while stored in a hash-based collection can no longer be found there.
		/// </summary>
		public override int GetHashCode() 
		{
			var hashcode = 0;
			if (cid != null) hashcode += cid.GetHashCode();
			if (gid != null) hashcode += gid.GetHashCode();
			if (title != null) hashcode += title.GetHashCode();
			if (description != null) hashcode += description.GetHashCode();
			if (iconPath != null) hashcode += iconPath.GetHashCode();
			if (bigIconPath != null) hashcode += bigIconPath.GetHashCode();
			if (type != null) hashcode += type.GetHashCode();
			hashcode += isAdded.GetHashCode();
			return hashcode;
		}
	
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Cid")]
		[DataMember]
        public string Cid {
            get {
                return this.cid;
            }
            set {
			    // The inequality guard means that reassigning the same string neither notifies nor
			    // dirties the record; every string setter below works the same way.
			    if(this.cid != value){
                    this.cid = value;
                    OnPropertyChanged("Cid");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Gid")]
		[DataMember]
        public string Gid {
            get {
                return this.gid;
            }
            set {
			    if(this.gid != value){
                    this.gid = value;
                    OnPropertyChanged("Gid");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Title")]
		[DataMember]
        public string Title {
            get {
                return this.title;
            }
            set {
			    if(this.title != value){
                    this.title = value;
                    OnPropertyChanged("Title");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Description")]
		[DataMember]
        public string Description {
            get {
                return this.description;
            }
            set {
			    if(this.description != value){
                    this.description = value;
                    OnPropertyChanged("Description");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IconPath")]
		[DataMember]
        public string IconPath {
            get {
                return this.iconPath;
            }
            set {
			    if(this.iconPath != value){
                    this.iconPath = value;
                    OnPropertyChanged("IconPath");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BigIconPath")]
		[DataMember]
        public string BigIconPath {
            get {
                return this.bigIconPath;
            }
            set {
			    if(this.bigIconPath != value){
                    this.bigIconPath = value;
                    OnPropertyChanged("BigIconPath");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Type")]
		[DataMember]
        public string Type {
            get {
                return this.type;
            }
            set {
			    if(this.type != value){
                    this.type = value;
                    OnPropertyChanged("Type");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsAdded")]
		[DataMember]
        public bool IsAdded {
            get {
                return this.isAdded;
            }
            set {
			    if(this.isAdded != value){
                    this.isAdded = value;
                    // Any effective change, including one back to false, marks IsAdded as
                    // specified so XmlSerializer writes the attribute. Example: on a new record,
                    // assigning false is no change, so the flag stays false.
                    this.isAddedSpecified = true;
                    OnPropertyChanged("IsAdded");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAddedSpecified {
            get {
                return this.isAddedSpecified;
            }
            // Changing this flag raises no PropertyChanged and does not dirty the record.
            set {
			    if(this.isAddedSpecified != value){
                    this.isAddedSpecified = value;
                }
            }
        }
        
        /// <summary>
        /// 속성 변경 
        /// </summary>
        /// <param name="propertyName"></param>
        public virtual void OnPropertyChanged(string propertyName) 
        {
            // Ordinary notifications always mark the record dirty; call the two-argument overload
            // with skipDirty true to notify without dirtying.
            OnPropertyChanged(propertyName, false);
        }

        /// <summary>
        /// 속성 변경 
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="skipDirty"></param>
        public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
        {
            // skipDirty only suppresses raising the flag and never clears a record that is already
            // dirty.
            if (!skipDirty) 
            {
                isDirty = true;
            }
            // Handlers receive the record itself as sender; with no subscribers, only the dirty
            // flag changes. The name is raised as given, including "Instance", which is not a
            // Field name.
            if (null != PropertyChanged)
            {
                var arg = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, arg);
            }
        }
		// INotifyPropertyChanged Member
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 오류 메시지
        /// </summary>
        public virtual string Error
        {
            get
            {
                // Always null, so IDataErrorInfo consumers see no record-level error.
                return null;
            }
        }

        /// <summary>
        /// 오류 확인
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public virtual string this[string columnName]
        {
            get
            {
                // Every listed column falls through with result still null, and other names also
                // return null, so no per-column validation error is ever reported.
                string result = null;

                switch (columnName)
                {
                    case "Cid":
                        break;
                    case "Gid":
                        break;
                    case "Title":
                        break;
                    case "Description":
                        break;
                    case "IconPath":
                        break;
                    case "BigIconPath":
                        break;
                    case "Type":
                        break;
                    case "IsAdded":
                        break;
               }
                return result;
            }
        }

        /// <summary>
        /// Holds an arbitrary associated object that Equals, GetHashCode, GetValue, SetValue and
        /// both serialized contracts all leave out.
        /// </summary>
        private object instance;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object Instance
        {
            get
            {
                return instance;
            }
            set
            {
                // Unlike the Field setters, this one notifies and dirties even when the same
                // object is assigned again.
                instance = value;
                OnPropertyChanged("Instance");
            }
        }
    }
    
    /// <summary>
    /// ContactT follows the same pattern as GadgetT, with four string fields and no Specified flag
    /// or Instance property.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://infra.example/CommonInfra/Infrastructure.xsd", TypeName="ContactT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://infra.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="ContactT")]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactT", Namespace="http://infra.example/CommonInfra/Infrastructure.xsd")]
    [System.SerializableAttribute()]
    public class ContactT : object, IContactT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {
        
        /// <summary>
        /// Same lifecycle as GadgetT's flag: any effective setter change raises it, including
        /// during deserialization, and only SetDirty lowers it.
        /// </summary>
        private bool isDirty;
    	public bool IsDirty 
        {
    		get 
            {	
    			return isDirty;
    		}
    	}
    	public void SetDirty(bool dirty) 
        {
    		isDirty = dirty;
    	}
        /// <summary>
        /// The constants serve as notification names and as switch labels in SetValue and GetValue;
        /// FieldArray lists the four in declaration order.
        /// </summary>
        public class Field {
            
            /// <remarks/>
            public const string UserName = "UserName";
            
            /// <remarks/>
            public const string MailAddress = "MailAddress";
            
            /// <remarks/>
            public const string CellPhoneNo = "CellPhoneNo";
            
            /// <remarks/>
            public const string OfficeNo = "OfficeNo";
            
            /// <remarks/>
            public static string[] FieldArray = new string[] {
                    Field.UserName,
                    Field.MailAddress,
                    Field.CellPhoneNo,
                    Field.OfficeNo};
        }
        
        private string userName;
        
        private string mailAddress;
        
        private string cellPhoneNo;
        
        private string officeNo;
        
        /// <summary>
        /// Leaves all four fields null and the record clean.
        /// </summary>
        public ContactT() {
        }
        
        /// <summary>
        /// Direct field writes, so there is no notification and IsDirty stays false.
        /// </summary>
        public ContactT(string userName, string mailAddress, string cellPhoneNo, string officeNo) {
            this.userName = userName;
            this.mailAddress = mailAddress;
            this.cellPhoneNo = cellPhoneNo;
            this.officeNo = officeNo;
        }

        /// <summary>
        /// Pushes the four values through the target's setters, so only differing fields notify and
        /// dirty the target. targetObject must be a ContactT, or the as-cast gives null and the
        /// first assignment throws NullReferenceException.
        /// </summary>
        public virtual void ShallowCopy(Object targetObject)
        {

			ContactT temp = targetObject as ContactT;

            temp.UserName       = this.userName;
            temp.MailAddress    = this.mailAddress;
            temp.CellPhoneNo    = this.cellPhoneNo;
            temp.OfficeNo       = this.officeNo;
		}

        /// <summary>
        /// Each field that was not already null raises its own notification and marks the record
        /// dirty; an all-null record stays clean.
        /// </summary>
        public virtual void Clear()
        {
            UserName = null;
            MailAddress = null;
            CellPhoneNo = null;
            OfficeNo = null;
        }

		/// <summary>
		/// Names outside Field are ignored. A non-string value throws InvalidCastException, while
		/// null is accepted and clears the field.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch(propertyName)
			{
				case Field.UserName: 
					UserName = (string) propertyValue; 
   					break;
				case Field.MailAddress: 
					MailAddress = (string) propertyValue; 
   					break;
				case Field.CellPhoneNo: 
					CellPhoneNo = (string) propertyValue; 
   					break;
				case Field.OfficeNo: 
					OfficeNo = (string) propertyValue; 
   					break;
			}
		}

		/// <summary>
		/// Reads the backing field with no side effects; unknown names yield null.
		/// </summary>
		public virtual object GetValue(string propertyName)
		{
			switch(propertyName)
			{
				case Field.UserName: 
					return userName;
				case Field.MailAddress: 
					return mailAddress;
				case Field.CellPhoneNo: 
					return cellPhoneNo;
				case Field.OfficeNo: 
					return officeNo;
				default: 
					return null;
			}
		}

		/// <summary>
		/// Ordinal value equality over the four fields, with null matching null; the dirty flag is
		/// ignored.
		/// </summary>
		public override bool Equals(object obj) 
		{ 
			var temp = obj as ContactT;

			if(temp == null)
				return false;
			else
				return  (this.userName == temp.UserName &&
						 this.mailAddress == temp.MailAddress &&
						 this.cellPhoneNo == temp.CellPhoneNo &&
						 this.officeNo == temp.OfficeNo);
		}
	
		/// <summary>
		/// Sums the non-null field hashes, which keeps it consistent with Equals; an all-null
		/// contact hashes to 0.
		/// </summary>
		public override int GetHashCode() 
		{
			var hashcode = 0;
			if (userName != null) hashcode += userName.GetHashCode();
			if (mailAddress != null) hashcode += mailAddress.GetHashCode();
			if (cellPhoneNo != null) hashcode += cellPhoneNo.GetHashCode();
			if (officeNo != null) hashcode += officeNo.GetHashCode();
			return hashcode;
		}
	
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UserName")]
		[DataMember]
        public string UserName {
            get {
                return this.userName;
            }
            set {
			    if(this.userName != value){
                    this.userName = value;
                    OnPropertyChanged("UserName");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MailAddress")]
		[DataMember]
        public string MailAddress {
            get {
                return this.mailAddress;
            }
            set {
			    if(this.mailAddress != value){
                    this.mailAddress = value;
                    OnPropertyChanged("MailAddress");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CellPhoneNo")]
		[DataMember]
        public string CellPhoneNo {
            get {
                return this.cellPhoneNo;
            }
            set {
			    if(this.cellPhoneNo != value){
                    this.cellPhoneNo = value;
                    OnPropertyChanged("CellPhoneNo");
				}
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="OfficeNo")]
		[DataMember]
        public string OfficeNo {
            get {
                return this.officeNo;
            }
            set {
			    if(this.officeNo != value){
                    this.officeNo = value;
                    OnPropertyChanged("OfficeNo");
				}
            }
        }
        
        /// <summary>
        /// 속성 변경 
        /// </summary>
        /// <param name="propertyName"></param>
        public virtual void OnPropertyChanged(string propertyName) 
        {
            OnPropertyChanged(propertyName, false);
        }

        /// <summary>
        /// 속성 변경 
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="skipDirty"></param>
        public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
        {
            // As in GadgetT, skipDirty true notifies without marking the record dirty.
            if (!skipDirty) 
            {
                isDirty = true;
            }
            if (null != PropertyChanged)
            {
                var arg = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
                PropertyChanged(this, arg);
            }
        }
		// INotifyPropertyChanged Member
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 오류 메시지
        /// </summary>
        public virtual string Error
        {
            get
            {
                // Null, meaning no record-level error.
                return null;
            }
        }

        /// <summary>
        /// 오류 확인
        /// </summary>
        /// <param name="columnName"></param>
        /// <returns></returns>
        public virtual string this[string columnName]
        {
            get
            {
                // Every column returns null, so binding validation never flags a field.
                string result = null;

                switch (columnName)
                {
                    case "UserName":
                        break;
                    case "MailAddress":
                        break;
                    case "CellPhoneNo":
                        break;
                    case "OfficeNo":
                        break;
               }
                return result;
            }
        }
    }
}

#pragma warning restore 1591
