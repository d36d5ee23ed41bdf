/*
 * Holds a notice's title and body as a serializable data object that tracks edits. After
 * construction, every change goes through a property setter. Each setter compares the new value
 * with the stored one and, only on a difference, stores it and calls OnPropertyChanged, which sets
 * the dirty flag and raises PropertyChanged. SetValue, Clear and ShallowCopy all write through
 * those setters, so they mark dirty and notify only for fields that actually change. The
 * constructors write fields directly and leave a new instance clean, and Field supplies the names
 * that SetValue, GetValue and the error indexer switch on.
 */
namespace JALDETRO.UIFramework
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", TypeName="AnnounceT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="AnnounceT")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Runtime.Serialization.DataContractAttribute(Name="AnnounceT", Namespace="http://www.jaldetro.or.kr/CommonInfra/Infrastructure.xsd")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Serializable()]
	public class AnnounceT : IAnnounceT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
	{
		/// <summary>
		/// Becomes true on the first changed property and stays true until SetDirty(false) is
		/// called; nothing else in the class clears it.
		/// </summary>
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
		public AnnounceT ()
		{
			
		}
		
		/// <summary>
		/// Assigns the fields directly, so no PropertyChanged is raised and IsDirty starts false.
		/// </summary>
		public AnnounceT (
			string title,
			string body)
		{
			this.title = title;
			this.body = body;
		}
		#endregion
	
		/// <summary>
		/// Copies this object's values into targetObject through its setters, so the target is
		/// marked dirty only if a value differs. The target must be a non-null AnnounceT; any other
		/// argument makes the cast yield null and the first assignment throws
		/// NullReferenceException.
		/// </summary>
		public virtual void ShallowCopy(object targetObject)
		{
			AnnounceT copyInstance = targetObject as AnnounceT;
			copyInstance.Title = this.title;
			copyInstance.Body = this.body;
		}
		
		public virtual void Clear()
		{
			this.Title = default(string);
			this.Body = default(string);
					}
		
		/// <summary>
		/// Unknown names are ignored without error. A non-string value throws InvalidCastException
		/// from the cast; null is accepted and clears the field.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch (propertyName)
			{
				case Field.Title:
					this.Title = (string)propertyValue;
					break;
				case Field.Body:
					this.Body = (string)propertyValue;
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Returns null both for an unknown name and for a field that holds null, so the result
		/// alone does not tell them apart.
		/// </summary>
		public virtual object GetValue(string propertyName)
		{
			object resultObj = null;
			
			switch (propertyName)
			{
				case Field.Title:
					resultObj = this.title;
					break;
				case Field.Body:
					resultObj = this.body;
					break;
				default:
					resultObj = null;
					break;
			}
			
			return resultObj;
		}

		public override bool Equals(object obj)
		{
			AnnounceT target = obj as AnnounceT;
			
			if(target == null) return false;
			if( this.title != target.Title ) return false;
			if( this.body != target.Body ) return false;
			
			return true;
		}
		
		/// <summary>
		/// Sums the two string hashes, treating null as 0, which keeps it consistent with Equals:
		/// equal title and body give an equal sum. The sum does not depend on which field holds
		/// which string, so Title "a" with Body "b" hashes the same as Title "b" with Body "a",
		/// while Equals tells them apart.
		/// </summary>
		public override int GetHashCode()
		{
			int retHashCode = 0;
			retHashCode += (null == this.title) ? 0 : this.title.GetHashCode();
			retHashCode += (null == this.body) ? 0 : this.body.GetHashCode();
			return retHashCode;
		}
		
		#region ============================================================ Public Properties
		
		/// <summary>
		///  속성 : Title
		///          대상 : Attribute
		///          타입 : System.String
		///          디폴트 값 : N/A
		///          XML 샘플 : Title="string"
		/// 
		///          공지사항 제목정보 -- AnnounceX(DataXML) 항목명: T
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
		///  속성 : Body
		///          대상 : Attribute
		///          타입 : System.String
		///          디폴트 값 : N/A
		///          XML 샘플 : Body="string"
		/// 
		///          공지사항 내용정보 -- AnnounceX(DataXML) 항목명: N
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Body")]
		[System.Runtime.Serialization.DataMember()]
		public string Body
		{
			get
			{
				return this.body;
			}
			set
			{
				if (this.body != value)
				{
					this.body = value;
					this.OnPropertyChanged("Body");
				}
			}
		}
		#endregion
		
		#region ============================================================ private members
		private bool isDirty;
		private string title;
		private string body;
		#endregion
		
		#region ============================================================ INotifyPropertyChanged Member

		#region ========== OnPropertyChanged

		public virtual void OnPropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(propertyName, false);
		}

		/// <summary>
		/// Sets the dirty flag before raising the event, so handlers already see IsDirty true;
		/// passing skipDirty true notifies without marking.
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
		/// Every column, named or not, yields null, so no field reports a validation error.
		/// </summary>
		public virtual string this[string columnName]
		{
			get
			{
				string errorString = null;
				
				switch (columnName)
				{
					case Field.Title:
						
						break;
					case Field.Body:
						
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
		/// The constants equal the property names, so they match both the switch cases and the
		/// names passed to OnPropertyChanged.
		/// </summary>
		public class Field
		{
			public const string Title              = "Title";
			public const string Body               = "Body";
			public static string[] FieldArray = new string[]
			{
				Title,
				Body
			};
		}
		#endregion
		#endregion
	}
}
