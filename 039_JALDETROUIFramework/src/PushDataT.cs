/*
 * Carries one pushed message (an identifier, kind, title, value and time) as a serializable data
 * object that tracks edits. Each setter stores a new value and calls OnPropertyChanged only when
 * it differs, marking the object dirty and raising PropertyChanged. Clear, ShallowCopy and
 * SetValue route through the setters, whereas the constructors assign fields directly and leave
 * the instance clean. Type and TimeStamp have XmlSerializer "Specified" companions that their
 * setters turn on whenever they change, so those attributes are written only after being set or
 * deserialized. Equals and GetHashCode use the five data fields and ignore the flags and the dirty
 * state.
 */
namespace JALDETRO.UIFramework
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName="PushDataT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="PushDataT")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Runtime.Serialization.DataContractAttribute(Name="PushDataT", Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Serializable()]
	public class PushDataT : IPushDataT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
	{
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
	
		#region ============================================================ Constructor
		public PushDataT ()
		{
			
		}
		
		/// <summary>
		/// Takes the Specified flags as separate arguments and assigns everything directly, so a
		/// time stamp passed with timeStampSpecified false stays out of the XML.
		/// </summary>
		public PushDataT (
			string pushID,
			PushDataTypeT type,
			bool typeSpecified,
			string title,
			string value,
			System.DateTime timeStamp,
			bool timeStampSpecified)
		{
			this.pushID = pushID;
			this.type = type;
			this.typeSpecified = typeSpecified;
			this.title = title;
			this.value = value;
			this.timeStamp = timeStamp;
			this.timeStampSpecified = timeStampSpecified;
		}
		#endregion
	
		/// <summary>
		/// Writes five values to the target through its setters. The target's TypeSpecified and
		/// TimeStampSpecified turn true only for values that differ from what it holds, and are
		/// otherwise left as they were. A target that is null or not a PushDataT makes the cast
		/// yield null and throws NullReferenceException.
		/// </summary>
		public virtual void ShallowCopy(object targetObject)
		{
			PushDataT copyInstance = targetObject as PushDataT;
			copyInstance.PushID = this.pushID;
			copyInstance.Type = this.type;
			copyInstance.Title = this.title;
			copyInstance.Value = this.value;
			copyInstance.TimeStamp = this.timeStamp;
		}
		
		/// <summary>
		/// Resets each field through its setter, Type to Alert and TimeStamp to DateTime.MinValue;
		/// fields already at those values raise no event. The Specified flags are not cleared, and
		/// a changed TimeStamp even turns its flag on, so a cleared object that had a time stamp
		/// still writes TimeStamp as MinValue.
		/// </summary>
		public virtual void Clear()
		{
			this.PushID = default(string);
			this.Type = PushDataTypeT.Alert;
			this.Title = default(string);
			this.Value = default(string);
			this.TimeStamp = default(System.DateTime);
					}
		
		/// <summary>
		/// Casts by field: unboxing null into Type or TimeStamp throws NullReferenceException, a
		/// wrongly typed value throws InvalidCastException, and unknown names are ignored.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch (propertyName)
			{
				case Field.PushID:
					this.PushID = (string)propertyValue;
					break;
				case Field.Type:
					this.Type = (PushDataTypeT)propertyValue;
					break;
				case Field.Title:
					this.Title = (string)propertyValue;
					break;
				case Field.Value:
					this.Value = (string)propertyValue;
					break;
				case Field.TimeStamp:
					this.TimeStamp = (System.DateTime)propertyValue;
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Type and TimeStamp come back boxed; an unknown name returns null, as do the string
		/// fields when unset.
		/// </summary>
		public virtual object GetValue(string propertyName)
		{
			object resultObj = null;
			
			switch (propertyName)
			{
				case Field.PushID:
					resultObj = this.pushID;
					break;
				case Field.Type:
					resultObj = this.type;
					break;
				case Field.Title:
					resultObj = this.title;
					break;
				case Field.Value:
					resultObj = this.value;
					break;
				case Field.TimeStamp:
					resultObj = this.timeStamp;
					break;
				default:
					resultObj = null;
					break;
			}
			
			return resultObj;
		}

		/// <summary>
		/// DateTime inequality compares ticks only, so two time stamps with the same ticks but a
		/// different Kind count as equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			PushDataT target = obj as PushDataT;
			
			if(target == null) return false;
			if( this.pushID != target.PushID ) return false;
			if( this.type != target.Type ) return false;
			if( this.title != target.Title ) return false;
			if( this.value != target.Value ) return false;
			if( this.timeStamp != target.TimeStamp ) return false;
			
			return true;
		}
		
		/// <summary>
		/// Sums the five hashes with nulls counting as 0. Because addition ignores order, swapping
		/// Title and Value gives the same hash although Equals sees the objects as different;
		/// objects that are equal still always get equal hashes.
		/// </summary>
		public override int GetHashCode()
		{
			int retHashCode = 0;
			retHashCode += (null == this.pushID) ? 0 : this.pushID.GetHashCode();
			retHashCode += this.type.GetHashCode();
			retHashCode += (null == this.title) ? 0 : this.title.GetHashCode();
			retHashCode += (null == this.value) ? 0 : this.value.GetHashCode();
			retHashCode += this.timeStamp.GetHashCode();
			return retHashCode;
		}
		
		#region ============================================================ Public Properties
		
		/// <summary>
		///  속성 : PushID
		///          대상 : Attribute
		///          타입 : System.String
		///          디폴트 값 : N/A
		///          XML 샘플 : PushID="string"
		/// 
		///          Push ID -- PushDataX(DataXML) 항목명: PushID
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("PushID")]
		[System.Runtime.Serialization.DataMember()]
		public string PushID
		{
			get
			{
				return this.pushID;
			}
			set
			{
				if (this.pushID != value)
				{
					this.pushID = value;
					this.OnPropertyChanged("PushID");
				}
			}
		}
		
		/// <summary>
		///  속성 : Type
		///          대상 : Attribute
		///          타입 : <see cref="PushDataTypeT">PushDataTypeT</see>
		///          디폴트 값 : N/A
		///          XML 샘플 : Type="(Alert|TickerTape)"
		/// 
		///          푸시 타입 -- PushDataX(DataXML) 항목명: Type
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Type")]
		[System.Runtime.Serialization.DataMember()]
		public PushDataTypeT Type
		{
			get
			{
				return this.type;
			}
			set
			{
				// A change sets TypeSpecified true; returning to the earlier value later does not
				// reset it.
				if (this.type != value)
				{
					this.type = value;
					this.TypeSpecified = true;
					this.OnPropertyChanged("Type");
				}
			}
		}
		
		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML; XmlSerializer reads it to decide whether
		/// to emit Type, and sets it when it reads that attribute. Changing it alone neither marks
		/// dirty nor raises an event.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public bool TypeSpecified
		{
			get
			{
				return this.typeSpecified;
			}
			set
			{
				if (this.typeSpecified != value)
				{
					this.typeSpecified = value;
				}
			}
		}
		
		/// <summary>
		///  속성 : Title
		///          대상 : Attribute
		///          타입 : System.String
		///          디폴트 값 : N/A
		///          XML 샘플 : Title="string"
		/// 
		///          타이틀 -- PushDataX(DataXML) 항목명: Title
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Title")]
		[System.Runtime.Serialization.DataMember()]
		public string Title
		{
			get
			{
				return this.title;
			}
			set
			{
				if (this.title != value)
				{
					this.title = value;
					this.OnPropertyChanged("Title");
				}
			}
		}
		
		/// <summary>
		///  속성 : Value
		///          대상 : Attribute
		///          타입 : System.String
		///          디폴트 값 : N/A
		///          XML 샘플 : Value="string"
		/// 
		///          값 -- PushDataX(DataXML) 항목명: Value
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Value")]
		[System.Runtime.Serialization.DataMember()]
		public string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				if (this.value != value)
				{
					this.value = value;
					this.OnPropertyChanged("Value");
				}
			}
		}
		
		/// <summary>
		///  속성 : TimeStamp
		///          대상 : Attribute
		///          타입 : System.DateTime
		///          디폴트 값 : N/A
		///          XML 샘플 : TimeStamp="dateTime"
		/// 
		///          Push 시간정보 -- PushDataX(DataXML) 항목명: TimeStamp
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("TimeStamp")]
		[System.Runtime.Serialization.DataMember()]
		public System.DateTime TimeStamp
		{
			get
			{
				return this.timeStamp;
			}
			set
			{
				// Because DateTime inequality compares ticks only, assigning the same instant with
				// a different Kind counts as no change: no event fires and the stored Kind stays
				// as before.
				if (this.timeStamp != value)
				{
					this.timeStamp = value;
					this.TimeStampSpecified = true;
					this.OnPropertyChanged("TimeStamp");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool TimeStampSpecified
		{
			get
			{
				return this.timeStampSpecified;
			}
			set
			{
				if (this.timeStampSpecified != value)
				{
					this.timeStampSpecified = value;
				}
			}
		}
		#endregion
		
		#region ============================================================ private members
		private bool isDirty;
		private string pushID;
		private PushDataTypeT type;
		private bool typeSpecified;
		private string title;
		private string value;
		private System.DateTime timeStamp;
		private bool timeStampSpecified;
		#endregion
		
		#region ============================================================ INotifyPropertyChanged Member

		#region ========== OnPropertyChanged

		public virtual void OnPropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(propertyName, false);
		}

		/// <summary>
		/// Dirty is set before handlers run, so they see IsDirty true; skipDirty true gives
		/// notification without marking.
		/// </summary>
		public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
		{
			if (!skipDirty)
			{
				this.isDirty = true;
			}
			
			if (this.PropertyChanged != null)
			{
				System.ComponentModel.PropertyChangedEventArgs eventArgs = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
				this.PropertyChanged(this, eventArgs);
			}
		}
		#endregion

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		#endregion
		
		#region ============================================================ IDataErrorInfo Member
		public virtual string Error
		{
			get
			{
				return null;
			}
		}
		
		/// <summary>
		/// Each case is empty, so the indexer returns null for every column and no field reports an
		/// error.
		/// </summary>
		public virtual string this[string columnName]
		{
			get
			{
				string errorString = null;
				
				switch (columnName)
				{
					case Field.PushID:
						
						break;
					case Field.Type:
						
						break;
					case Field.Title:
						
						break;
					case Field.Value:
						
						break;
					case Field.TimeStamp:
						
						break;
					default:
						break;
				}
				
				return errorString;
			}
		}
		#endregion
		
		#region ============================================================ Static Defines

		#region ========== Field Name Table Definition
		/// <summary>
		/// Names match the properties and the strings passed to OnPropertyChanged; FieldArray lists
		/// them in the order the properties are declared.
		/// </summary>
		public class Field
		{
			public const string PushID             = "PushID";
			public const string Type               = "Type";
			public const string Title              = "Title";
			public const string Value              = "Value";
			public const string TimeStamp          = "TimeStamp";
			public static string[] FieldArray = new string[]
			{
				PushID,
				Type,
				Title,
				Value,
				TimeStamp
			};
		}
		#endregion
		#endregion
	}
}
