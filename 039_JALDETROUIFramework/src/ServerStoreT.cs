/*
 * Holds one setting, the notification kind, as a serializable data object that tracks edits. The
 * NotificationType setter stores a differing value, sets NotificationTypeSpecified and calls
 * OnPropertyChanged, which marks the object dirty and raises PropertyChanged. Clear, ShallowCopy
 * and SetValue all go through that setter. NotificationTypeSpecified follows the XmlSerializer
 * convention that decides whether the NotificationType attribute is written.
 */
namespace JALDETRO.UIFramework
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.or.kr/ProfileSettings.xsd", TypeName="ServerStoreT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.or.kr/ProfileSettings.xsd", IsNullable=true, ElementName="ServerStoreT")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Runtime.Serialization.DataContractAttribute(Name="ServerStoreT", Namespace="http://schema.jaldetro.or.kr/ProfileSettings.xsd")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Serializable()]
	public class ServerStoreT : IServerStoreT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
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
		/// Starts at Mail but leaves notificationTypeSpecified false, so serializing a fresh
		/// instance omits NotificationType until it is changed; no event fires and IsDirty is
		/// false.
		/// </summary>
		public ServerStoreT ()
		{
					this.notificationType = NotificationKindT.Mail;
					}
		
		/// <summary>
		/// Unlike the parameterless constructor, this one does not default to Mail; it stores
		/// whatever value is passed, with the flag chosen separately.
		/// </summary>
		public ServerStoreT (
			NotificationKindT notificationType,
			bool notificationTypeSpecified)
		{
			this.notificationType = notificationType;
			this.notificationTypeSpecified = notificationTypeSpecified;
		}
		#endregion
	
		/// <summary>
		/// If the target already holds the same kind, nothing changes on it, including its
		/// Specified flag and dirty state. A null or differently typed target makes the cast yield
		/// null and the assignment throws NullReferenceException.
		/// </summary>
		public virtual void ShallowCopy(object targetObject)
		{
			ServerStoreT copyInstance = targetObject as ServerStoreT;
			copyInstance.NotificationType = this.notificationType;
		}
		
		/// <summary>
		/// Returns to Mail, the same value the parameterless constructor uses; on an object already
		/// at Mail it does nothing, with no event and no dirty mark.
		/// </summary>
		public virtual void Clear()
		{
			this.NotificationType = NotificationKindT.Mail;
					}
		
		/// <summary>
		/// A null value fails on unboxing with NullReferenceException, a value of another type
		/// throws InvalidCastException, and unknown names are ignored.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch (propertyName)
			{
				case Field.NotificationType:
					this.NotificationType = (NotificationKindT)propertyValue;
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
				case Field.NotificationType:
					resultObj = this.notificationType;
					break;
				default:
					resultObj = null;
					break;
			}
			
			return resultObj;
		}

		public override bool Equals(object obj)
		{
			ServerStoreT target = obj as ServerStoreT;
			
			if(target == null) return false;
			if( this.notificationType != target.NotificationType ) return false;
			
			return true;
		}
		
		/// <summary>
		/// With one field the hash is just the enum's hash, so equal kinds give equal hashes as
		/// Equals requires.
		/// </summary>
		public override int GetHashCode()
		{
			int retHashCode = 0;
			retHashCode += this.notificationType.GetHashCode();
			return retHashCode;
		}
		
		#region ============================================================ Public Properties
		
		/// <summary>
		///  속성 : NotificationType
		///          대상 : Attribute
		///          타입 : <see cref="NotificationKindT">NotificationKindT</see>
		///          디폴트 값 : Mail
		///          XML 샘플 : NotificationType="(Mail|SMS|All|None)"
		/// 
		///          푸쉬여부 -- ServerPolicyX(DataXML) 항목명: NotificationType
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("NotificationType")]
		[System.Runtime.Serialization.DataMember()]
		public NotificationKindT NotificationType
		{
			get
			{
				return this.notificationType;
			}
			set
			{
				if (this.notificationType != value)
				{
					this.notificationType = value;
					this.NotificationTypeSpecified = true;
					this.OnPropertyChanged("NotificationType");
				}
			}
		}
		
		/// <summary>
		/// Not serialized itself; changing it raises no event and does not mark the object dirty.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public bool NotificationTypeSpecified
		{
			get
			{
				return this.notificationTypeSpecified;
			}
			set
			{
				if (this.notificationTypeSpecified != value)
				{
					this.notificationTypeSpecified = value;
				}
			}
		}
		#endregion
		
		#region ============================================================ private members
		private bool isDirty;
		private NotificationKindT notificationType;
		private bool notificationTypeSpecified;
		#endregion
		
		#region ============================================================ INotifyPropertyChanged Member

		#region ========== OnPropertyChanged

		public virtual void OnPropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(propertyName, false);
		}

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
		/// Always returns null, so the single field never reports an error.
		/// </summary>
		public virtual string this[string columnName]
		{
			get
			{
				string errorString = null;
				
				switch (columnName)
				{
					case Field.NotificationType:
						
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
		public class Field
		{
			public const string NotificationType   = "NotificationType";
			public static string[] FieldArray = new string[]
			{
				NotificationType
			};
		}
		#endregion
		#endregion
	}
}
