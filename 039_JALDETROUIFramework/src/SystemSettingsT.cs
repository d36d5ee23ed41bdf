/*
 * Holds session time-out and push polling settings as a serializable data object that tracks
 * edits. Each setter stores a differing value, turns on its XmlSerializer "Specified" companion
 * and calls OnPropertyChanged, which sets the dirty flag and raises PropertyChanged. Clear,
 * ShallowCopy and SetValue write through the setters, while the constructors assign fields
 * directly and leave the object clean. Equals and GetHashCode use the three setting values and
 * ignore the Specified flags.
 */
namespace JALDETRO.UIFramework
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.or.kr/ProfileSettings.xsd", TypeName="SystemSettingsT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.or.kr/ProfileSettings.xsd", IsNullable=true, ElementName="SystemSettingsT")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Runtime.Serialization.DataContractAttribute(Name="SystemSettingsT", Namespace="http://schema.jaldetro.or.kr/ProfileSettings.xsd")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Serializable()]
	public class SystemSettingsT : ISystemSettingsT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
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
		/// <summary>
		/// Defaults UseSessionTimeOut to true and SessionTimeOut to 15 but leaves their Specified
		/// flags false, so a fresh instance serializes without these attributes;
		/// PushPollingInterval stays 0.
		/// </summary>
		public SystemSettingsT ()
		{
					this.useSessionTimeOut = true;
					this.sessionTimeOut = 15;
					}
		
		/// <summary>
		/// Stores all six arguments as given with no range checks, so a negative time-out or
		/// interval is kept.
		/// </summary>
		public SystemSettingsT (
			bool useSessionTimeOut,
			bool useSessionTimeOutSpecified,
			int sessionTimeOut,
			bool sessionTimeOutSpecified,
			int pushPollingInterval,
			bool pushPollingIntervalSpecified)
		{
			this.useSessionTimeOut = useSessionTimeOut;
			this.useSessionTimeOutSpecified = useSessionTimeOutSpecified;
			this.sessionTimeOut = sessionTimeOut;
			this.sessionTimeOutSpecified = sessionTimeOutSpecified;
			this.pushPollingInterval = pushPollingInterval;
			this.pushPollingIntervalSpecified = pushPollingIntervalSpecified;
		}
		#endregion
	
		/// <summary>
		/// Copies the three values through the target's setters, and a target flag becomes true
		/// only where the value differs. A null or non-SystemSettingsT target makes the cast yield
		/// null, so the first assignment throws NullReferenceException.
		/// </summary>
		public virtual void ShallowCopy(object targetObject)
		{
			SystemSettingsT copyInstance = targetObject as SystemSettingsT;
			copyInstance.UseSessionTimeOut = this.useSessionTimeOut;
			copyInstance.SessionTimeOut = this.sessionTimeOut;
			copyInstance.PushPollingInterval = this.pushPollingInterval;
		}
		
		/// <summary>
		/// Resets to false, 0 and 0, the type defaults, not the constructor's true and 15. Each
		/// field that changes marks dirty, raises an event and sets its Specified flag, so the
		/// reset values are then written to XML.
		/// </summary>
		public virtual void Clear()
		{
			this.UseSessionTimeOut = default(bool);
			this.SessionTimeOut = default(int);
			this.PushPollingInterval = default(int);
					}
		
		/// <summary>
		/// Unboxing needs the exact type: a boxed long or short for an int field throws
		/// InvalidCastException, and null throws NullReferenceException. Unknown names are ignored.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch (propertyName)
			{
				case Field.UseSessionTimeOut:
					this.UseSessionTimeOut = (bool)propertyValue;
					break;
				case Field.SessionTimeOut:
					this.SessionTimeOut = (int)propertyValue;
					break;
				case Field.PushPollingInterval:
					this.PushPollingInterval = (int)propertyValue;
					break;
				default:
					break;
			}
		}
		
		public virtual object GetValue(string propertyName)
		{
			object resultObj = null;
			
			switch (propertyName)
			{
				case Field.UseSessionTimeOut:
					resultObj = this.useSessionTimeOut;
					break;
				case Field.SessionTimeOut:
					resultObj = this.sessionTimeOut;
					break;
				case Field.PushPollingInterval:
					resultObj = this.pushPollingInterval;
					break;
				default:
					resultObj = null;
					break;
			}
			
			return resultObj;
		}

		public override bool Equals(object obj)
		{
			SystemSettingsT target = obj as SystemSettingsT;
			
			if(target == null) return false;
			if( this.useSessionTimeOut != target.UseSessionTimeOut ) return false;
			if( this.sessionTimeOut != target.SessionTimeOut ) return false;
			if( this.pushPollingInterval != target.PushPollingInterval ) return false;
			
			return true;
		}
		
		/// <summary>
		/// A Boolean hashes to 1 for true and 0 for false, and an Int32 hashes to itself, so the
		/// constructor defaults give 1 + 15 + 0 = 16. The sum ignores order: with the flag on,
		/// time-out 20 with interval 5 and time-out 5 with interval 20 both give 26, yet Equals
		/// tells them apart.
		/// </summary>
		public override int GetHashCode()
		{
			int retHashCode = 0;
			retHashCode += this.useSessionTimeOut.GetHashCode();
			retHashCode += this.sessionTimeOut.GetHashCode();
			retHashCode += this.pushPollingInterval.GetHashCode();
			return retHashCode;
		}
		
		#region ============================================================ Public Properties
		
		/// <summary>
		///  속성 : UseSessionTimeOut
		///          대상 : Attribute
		///          타입 : System.Boolean
		///          디폴트 값 : true
		///          XML 샘플 : UseSessionTimeOut="(0|1|true|false)"
		/// 
		///          세션 타임아웃적용여부 -- SystemSettingsX(DataXML) 항목명: SessionTimeOut[@UseTimeOut]
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("UseSessionTimeOut")]
		[System.Runtime.Serialization.DataMember()]
		public bool UseSessionTimeOut
		{
			get
			{
				return this.useSessionTimeOut;
			}
			set
			{
				// Toggling the value off and on again leaves UseSessionTimeOutSpecified true and
				// IsDirty true, even though the value ends where it began.
				if (this.useSessionTimeOut != value)
				{
					this.useSessionTimeOut = value;
					this.UseSessionTimeOutSpecified = true;
					this.OnPropertyChanged("UseSessionTimeOut");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool UseSessionTimeOutSpecified
		{
			get
			{
				return this.useSessionTimeOutSpecified;
			}
			set
			{
				if (this.useSessionTimeOutSpecified != value)
				{
					this.useSessionTimeOutSpecified = value;
				}
			}
		}
		
		/// <summary>
		///  속성 : SessionTimeOut
		///          대상 : Attribute
		///          타입 : System.Int32
		///          디폴트 값 : 15
		///          XML 샘플 : SessionTimeOut="int"
		/// 
		///          세션 타임아웃 시간 -- SystemSettingsX(DataXML) 항목명: SessionTimeOut
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("SessionTimeOut")]
		[System.Runtime.Serialization.DataMember()]
		public int SessionTimeOut
		{
			get
			{
				return this.sessionTimeOut;
			}
			set
			{
				// Any int is accepted, including zero or negative; no unit or range is applied
				// here.
				if (this.sessionTimeOut != value)
				{
					this.sessionTimeOut = value;
					this.SessionTimeOutSpecified = true;
					this.OnPropertyChanged("SessionTimeOut");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public bool SessionTimeOutSpecified
		{
			get
			{
				return this.sessionTimeOutSpecified;
			}
			set
			{
				if (this.sessionTimeOutSpecified != value)
				{
					this.sessionTimeOutSpecified = value;
				}
			}
		}
		
		/// <summary>
		///  속성 : PushPollingInterval
		///          대상 : Attribute
		///          타입 : System.Int32
		///          디폴트 값 : N/A
		///          XML 샘플 : pushPollingInterval="int"
		/// 
		///          PUSH 폴링 주기를 지정한다. -- SystemSettingsX(DataXML) 항목명: pushPollingInterval
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("pushPollingInterval")]
		[System.Runtime.Serialization.DataMember()]
		public int PushPollingInterval
		{
			get
			{
				return this.pushPollingInterval;
			}
			set
			{
				// The XML attribute is named pushPollingInterval with a lower-case first letter,
				// while Field.PushPollingInterval and the event use PushPollingInterval; GetValue
				// and SetValue take the latter.
				if (this.pushPollingInterval != value)
				{
					this.pushPollingInterval = value;
					this.PushPollingIntervalSpecified = true;
					this.OnPropertyChanged("PushPollingInterval");
				}
			}
		}
		
		/// <summary>
		/// XmlIgnore keeps it out of the XML; XmlSerializer reads it to decide whether
		/// pushPollingInterval is written. Setting it raises no event and leaves IsDirty alone.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public bool PushPollingIntervalSpecified
		{
			get
			{
				return this.pushPollingIntervalSpecified;
			}
			set
			{
				if (this.pushPollingIntervalSpecified != value)
				{
					this.pushPollingIntervalSpecified = value;
				}
			}
		}
		#endregion
		
		#region ============================================================ private members
		private bool isDirty;
		private bool useSessionTimeOut;
		private bool useSessionTimeOutSpecified;
		private int sessionTimeOut;
		private bool sessionTimeOutSpecified;
		private int pushPollingInterval;
		private bool pushPollingIntervalSpecified;
		#endregion
		
		#region ============================================================ INotifyPropertyChanged Member

		#region ========== OnPropertyChanged

		public virtual void OnPropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(propertyName, false);
		}

		/// <summary>
		/// Dirty is set before handlers run, so they see IsDirty true; skipDirty true notifies
		/// without marking.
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
		/// Returns null for every column, so no setting reports a validation error.
		/// </summary>
		public virtual string this[string columnName]
		{
			get
			{
				string errorString = null;
				
				switch (columnName)
				{
					case Field.UseSessionTimeOut:
						
						break;
					case Field.SessionTimeOut:
						
						break;
					case Field.PushPollingInterval:
						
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
		/// FieldArray lists the names in declaration order; the XML attribute names are not taken
		/// from here.
		/// </summary>
		public class Field
		{
			public const string UseSessionTimeOut  = "UseSessionTimeOut";
			public const string SessionTimeOut     = "SessionTimeOut";
			public const string PushPollingInterval = "PushPollingInterval";
			public static string[] FieldArray = new string[]
			{
				UseSessionTimeOut,
				SessionTimeOut,
				PushPollingInterval
			};
		}
		#endregion
		#endregion
	}
}
