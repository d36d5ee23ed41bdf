/*
 * Holds one code entry as nine properties that can be bound to a UI and serialized both as XML
 * attributes and as a data contract. Each property setter stores only a changed value and then
 * calls OnPropertyChanged, which raises PropertyChanged and sets the dirty flag unless told to
 * skip it. SetValue, GetValue and the validation indexer select a property by the same name
 * strings that Field holds. Equals and GetHashCode both work over those nine values. ScreenOrder
 * reaches XML through the string property ScreenOrderText.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace JALDETRO.UIFramework
{
	[Serializable()]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/CommonCode.xsd", TypeName="CommonCodeT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/CommonCode.xsd", IsNullable=true, ElementName="CommonCodeT")]
	[System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[DataContract(Name = "CommonCodeT", Namespace="http://tempuri.org/CommonCode.xsd")]
	public class CommonCodeT :
		ICommonCodeT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
	{
		#region # Field & Property
		/// <summary>
		/// Set to true by any setter that changes a value, and also by Clear and ShallowCopy, since
		/// both go through the setters; only SetDirty changes it back.
		/// </summary>
		bool isDirty = false;
		string codeID;
		string codeName;
		string codeValue;
		string codeValueDescription;
		string higherCode;
		string higherCodeValue;
		string useCode_YN;
		string useCodeValue_YN;
		int? screenOrder;
		/// <summary>
		/// Set to true whenever ScreenOrder changes, even when it changes to null. Equals and
		/// ShallowCopy do not look at it.
		/// </summary>
		bool screenOrderSpecified;

		public bool IsDirty { get { return isDirty; } }

		/// <summary>
		/// Marking the object dirty here raises no PropertyChanged event.
		/// </summary>
		public void SetDirty( bool dirty )
		{
			this.isDirty = dirty;
		}

		/// <summary>
		/// Its constants are the keys that SetValue, GetValue and the indexer accept. FieldArray
		/// lists the same nine names in the same order.
		/// </summary>
		public class Field
		{
			public const string CodeID = "CodeID";
			public const string CodeName = "CodeName";
			public const string CodeValue = "CodeValue";
			public const string CodeValueDescription = "CodeValueDescription";
			public const string HigherCode = "HigherCode";
			public const string HigherCodeValue = "HigherCodeValue";
			public const string UseCode_YN = "UseCode_YN";
			public const string UseCodeValue_YN = "UseCodeValue_YN";
			public const string ScreenOrder = "ScreenOrder";

			public Field()
			{
			}
			
			public static string[] FieldArray = new string[]{ 
				"CodeID",
				"CodeName",
				"CodeValue",
				"CodeValueDescription",
				"HigherCode",
				"HigherCodeValue",
				"UseCode_YN",
				"UseCodeValue_YN",
				"ScreenOrder"
				};
		}
		#endregion
		
		public CommonCodeT()
		{
		}

		/// <summary>
		/// Writes the fields directly, so no event is raised and the new object starts out not
		/// dirty.
		/// </summary>
		public CommonCodeT(string codeID, string codeName, string codeValue, string codeValueDescription, string higherCode, string higherCodeValue, string useCode_YN, string useCodeValue_YN, int? screenOrder, bool screenOrderSpecified)
		{
			this.codeID = codeID;
			this.codeName = codeName;
			this.codeValue = codeValue;
			this.codeValueDescription = codeValueDescription;
			this.higherCode = higherCode;
			this.higherCodeValue = higherCodeValue;
			this.useCode_YN = useCode_YN;
			this.useCodeValue_YN = useCodeValue_YN;
			this.screenOrder = screenOrder;
			this.screenOrderSpecified = screenOrderSpecified;
		}

		/// <summary>
		/// Copies through the target's setters, so the target raises an event and becomes dirty
		/// only for the fields whose values differ. A target that is null or not a CommonCodeT
		/// makes the first assignment throw NullReferenceException.
		/// </summary>
		public virtual void ShallowCopy( object targetObject )
		{
			CommonCodeT targetDetail = targetObject as CommonCodeT;

			targetDetail.CodeID = this.codeID;
			targetDetail.CodeName = this.codeName;
			targetDetail.CodeValue = this.codeValue;
			targetDetail.CodeValueDescription = this.codeValueDescription;
			targetDetail.HigherCode = this.higherCode;
			targetDetail.HigherCodeValue = this.higherCodeValue;
			targetDetail.UseCode_YN = this.useCode_YN;
			targetDetail.UseCodeValue_YN = this.useCodeValue_YN;
			targetDetail.ScreenOrder = this.screenOrder;
		}

		/// <summary>
		/// Each field that was not null raises PropertyChanged and marks the object dirty. A
		/// ScreenOrder that had a value also sets screenOrderSpecified to true.
		/// </summary>
		public virtual void Clear()
		{
			this.CodeID = null;
			this.CodeName = null;
			this.CodeValue = null;
			this.CodeValueDescription = null;
			this.HigherCode = null;
			this.HigherCodeValue = null;
			this.UseCode_YN = null;
			this.UseCodeValue_YN = null;
			this.ScreenOrder = null;
		}

		/// <summary>
		/// An unknown name is ignored without error. A null value is accepted for every name. A
		/// value of the wrong type throws InvalidCastException; for example, a boxed long passed
		/// for "ScreenOrder" cannot be unboxed to int?.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch(propertyName)
			{
				case "CodeID": CodeID = (string)propertyValue; break;
				case "CodeName": CodeName = (string)propertyValue; break;
				case "CodeValue": CodeValue = (string)propertyValue; break;
				case "CodeValueDescription": CodeValueDescription = (string)propertyValue; break;
				case "HigherCode": HigherCode = (string)propertyValue; break;
				case "HigherCodeValue": HigherCodeValue = (string)propertyValue; break;
				case "UseCode_YN": UseCode_YN = (string)propertyValue; break;
				case "UseCodeValue_YN": UseCodeValue_YN = (string)propertyValue; break;
				case "ScreenOrder": ScreenOrder = (int?)propertyValue; break;
			}
		}

		/// <summary>
		/// Returns null both for an unknown name and for a field that holds null, so a caller
		/// cannot tell the two cases apart.
		/// </summary>
		public virtual object GetValue(string propertyName)
		{
			switch(propertyName)
			{
				case "CodeID": return codeID;
				case "CodeName": return codeName;
				case "CodeValue": return codeValue;
				case "CodeValueDescription": return codeValueDescription;
				case "HigherCode": return higherCode;
				case "HigherCodeValue": return higherCodeValue;
				case "UseCode_YN": return useCode_YN;
				case "UseCodeValue_YN": return useCodeValue_YN;
				case "ScreenOrder": return screenOrder;
			}
			return null;
		}

		/// <summary>
		/// Strings are compared by ordinal value. Two null ScreenOrder values count as equal. The
		/// dirty flag and screenOrderSpecified are ignored.
		/// </summary>
		public override bool Equals(object obj)
		{
			CommonCodeT getItem = obj as CommonCodeT;
			if( getItem == null ) return false;
			return	codeID == getItem.CodeID && 
					codeName == getItem.CodeName && 
					codeValue == getItem.CodeValue && 
					codeValueDescription == getItem.CodeValueDescription && 
					higherCode == getItem.HigherCode && 
					higherCodeValue == getItem.HigherCodeValue && 
					useCode_YN == getItem.UseCode_YN && 
					useCodeValue_YN == getItem.UseCodeValue_YN && 
					screenOrder == getItem.ScreenOrder;
		}

		/// <summary>
		/// Adds up the hash of each non-null field, so a null field adds 0 and overflow wraps
		/// around in an unchecked context. Because the hash follows the current values, an object
		/// must not be changed while it is used as a dictionary or set key.
		/// </summary>
		public override int GetHashCode()
		{
			int hash = 0;
            if (codeID != null)
                hash = hash + codeID.GetHashCode();
            if (codeName != null)
                hash = hash + codeName.GetHashCode();
            if (codeValue != null)
                hash = hash + codeValue.GetHashCode();
            if (codeValueDescription != null)
                hash = hash + codeValueDescription.GetHashCode();
            if (higherCode != null)
                hash = hash + higherCode.GetHashCode();
            if (higherCodeValue != null)
                hash = hash + higherCodeValue.GetHashCode();
            if (useCode_YN != null)
                hash = hash + useCode_YN.GetHashCode();
            if (useCodeValue_YN != null)
                hash = hash + useCodeValue_YN.GetHashCode();
            if (screenOrder != null)
                hash = hash + screenOrder.GetHashCode();
			return hash;
		}

		#region # Public Properties
		
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="CodeID")]
		public string CodeID
		{
			get { return codeID; }
			// Assigning the value the field already holds raises no event and leaves the dirty
			// flag alone. The other string setters work the same way.
			set 
			{
				if( codeID != value )
				{
					codeID = value;
					OnPropertyChanged("CodeID");
				}
			}
		}
		
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="CodeName")]
		public string CodeName
		{
			get { return codeName; }
			set 
			{
				if( codeName != value )
				{
					codeName = value;
					OnPropertyChanged("CodeName");
				}
			}
		}
		
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="CodeValue")]
		public string CodeValue
		{
			get { return codeValue; }
			set 
			{
				if( codeValue != value )
				{
					codeValue = value;
					OnPropertyChanged("CodeValue");
				}
			}
		}
		
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="CodeValueDescription")]
		public string CodeValueDescription
		{
			get { return codeValueDescription; }
			set 
			{
				if( codeValueDescription != value )
				{
					codeValueDescription = value;
					OnPropertyChanged("CodeValueDescription");
				}
			}
		}
		
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="HigherCode")]
		public string HigherCode
		{
			get { return higherCode; }
			set 
			{
				if( higherCode != value )
				{
					higherCode = value;
					OnPropertyChanged("HigherCode");
				}
			}
		}
		
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="HigherCodeValue")]
		public string HigherCodeValue
		{
			get { return higherCodeValue; }
			set 
			{
				if( higherCodeValue != value )
				{
					higherCodeValue = value;
					OnPropertyChanged("HigherCodeValue");
				}
			}
		}
		
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="UseCode_YN")]
		public string UseCode_YN
		{
			get { return useCode_YN; }
			set 
			{
				if( useCode_YN != value )
				{
					useCode_YN = value;
					OnPropertyChanged("UseCode_YN");
				}
			}
		}
		
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="UseCodeValue_YN")]
		public string UseCodeValue_YN
		{
			get { return useCodeValue_YN; }
			set 
			{
				if( useCodeValue_YN != value )
				{
					useCodeValue_YN = value;
					OnPropertyChanged("UseCodeValue_YN");
				}
			}
		}
		
		/// <summary>
		/// XML serialization skips this property and uses ScreenOrderText instead, while the data
		/// contract serializes it directly.
		/// </summary>
		[DataMemberAttribute()]
		[XmlIgnore]
		public int? ScreenOrder
		{
			get { return screenOrder; }
			// When ScreenOrder changes, screenOrderSpecified is set to true before the event
			// fires, so handlers already see it as true.
			set 
			{
				if( screenOrder != value )
				{
					screenOrder = value;
					screenOrderSpecified = true;
					OnPropertyChanged("ScreenOrder");
				}
			}
		}
		
		/// <summary>
		/// XML form of ScreenOrder; a null order omits the attribute.
		/// </summary>
		[XmlAttribute(AttributeName="ScreenOrder")]
		[System.ComponentModel.Browsable(false)]
		public string ScreenOrderText
		{
			// XmlConvert writes culture-invariant text, so 12 becomes "12".
			get { return screenOrder.HasValue ? XmlConvert.ToString(screenOrder.Value) : null; }
			// Goes through the ScreenOrder setter, so a change marks the object dirty and raises
			// the event. Text that is not an integer, such as "1.5", throws FormatException.
			set { ScreenOrder = value == null ? (int?)null : XmlConvert.ToInt32(value); }
		}
		
		/// <summary>
		/// The setter only stores the flag; it raises no event and does not mark the object dirty.
		/// </summary>
		[XmlIgnore]
		public bool ScreenOrderSpecified { 
			get { return screenOrderSpecified; } 
			set
			{
				if( this.screenOrderSpecified != value )
				{
					this.screenOrderSpecified = value;
				}
			}
		}

		#endregion
		
		#region # Event & Method

		public virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(propertyName, false);
		}
		/// <summary>
		/// With skipDirty set to true the event still fires but the flag is left as it was, so this
		/// overload never clears the flag. With no subscribers, only the flag changes.
		/// </summary>
		public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
		{
			if (!skipDirty)
			{
				this.isDirty = true;
			}
			if (this.PropertyChanged != null)
			{
				System.ComponentModel.PropertyChangedEventArgs e = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
				PropertyChanged(this, e);
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion # Event & Method

		#region # Validation
		/// <summary>
		/// Always null, so no error is reported for the object as a whole.
		/// </summary>
		public virtual string Error
		{
			get
			{ 
				return null;
			}
		}
		
		/// <summary>
		/// Every case, and any unknown column name, leaves errMsg null, so no column ever reports
		/// an error.
		/// </summary>
		public virtual string this[string columnName] { 
			get{
				string errMsg = null;
				switch(columnName)
				{
					case "CodeID":
						break;
					case "CodeName":
						break;
					case "CodeValue":
						break;
					case "CodeValueDescription":
						break;
					case "HigherCode":
						break;
					case "HigherCodeValue":
						break;
					case "UseCode_YN":
						break;
					case "UseCodeValue_YN":
						break;
					case "ScreenOrder":
						break;
				}
				return errMsg;
			}
		}
		#endregion # Validation
	}
}
