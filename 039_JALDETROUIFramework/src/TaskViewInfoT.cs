//==============================================================================
//  @file   TaskViewInfoT.cs
//  @brief  작업현재위치정보
//  @remark 본 파일은 code generator에 의하여 자동 생성되었음.
//  @date   2012-03-15
//==============================================================================
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
	/// <summary>
	/// 작업현재위치정보에 대한 개체 클래스 
	/// </summary>
	[XmlType(Namespace="http://www.jaldetro.example/CommonInfra/ErrorReporting.xsd", TypeName="TaskViewInfoT")]
	[XmlRoot(IsNullable=true, Namespace="http://www.jaldetro.example/CommonInfra/ErrorReporting.xsd", ElementName="TaskViewInfoT")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable]
	[DataContract(Name="TaskViewInfoT", Namespace="http://www.jaldetro.example/CommonInfra/ErrorReporting.xsd")]	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class TaskViewInfoT : ITaskViewInfoT, INotifyPropertyChanged, IDataErrorInfo  
	{
		/// <summary>
		/// Set by any property change raised without skipDirty and cleared only by SetDirty(false).
		/// It is not serialized, and deserialization runs the setters, so a restored instance is
		/// dirty once any value is non-null.
		/// </summary>
		private bool isDirty = false;
		public bool IsDirty { get { return isDirty; } }
		public void SetDirty(bool dirty) { isDirty = dirty; }
		
		#region Constructor
		//========================================================
		//  Class Constructor
		//========================================================
		
		// Creates a new TaskViewInfoT instance.
		public TaskViewInfoT()
		{
		}
		
		// Creates a new TaskViewInfoT instance with the specified field values.
		public TaskViewInfoT(string menuCode, string menuPath, string menuName)
		{
			// Fields are set directly, so construction raises no events and leaves the object
			// clean.
			this.menuCode		= menuCode;
			this.menuPath		= menuPath;
			this.menuName		= menuName;
		}
		
		#endregion Constructor

        #region Methods

        /// <summary>개체 필드 복사</summary>
        public virtual void ShallowCopy(object targetObject)
		{
			// targetObject must be a non-null TaskViewInfoT; otherwise item is null and the next
			// line throws NullReferenceException. The target is marked dirty and notified only for
			// values that differ.
			TaskViewInfoT item = targetObject as TaskViewInfoT;
			item.MenuCode		= this.menuCode;
			item.MenuPath		= this.menuPath;
			item.MenuName		= this.menuName;
		}
		
		/// <summary>개체 내용 비우기</summary>
		public virtual void Clear()
		{
			// Runs through the setters, so properties that were not null raise PropertyChanged and
			// mark the object dirty.
			this.MenuCode = null;
			this.MenuPath = null;
			this.MenuName = null;
		}
		
		/// <summary>속성 이름에 따른 속성 값 설정</summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			// Unknown names are ignored. A non-string value throws InvalidCastException, and null
			// is accepted.
			switch (propertyName)
			{
				case "MenuCode":		MenuCode		= (string)propertyValue; break;
				case "MenuPath":		MenuPath		= (string)propertyValue; break;
				case "MenuName":		MenuName		= (string)propertyValue; break;
			}
		}
		
		/// <summary>속성 이름에 따른 속성 값 반환</summary>
		public virtual object GetValue(string propertyName)
		{
			// Null is returned both for unknown names and for properties holding null.
			switch (propertyName)
			{
				case "MenuCode":		return this.menuCode;
				case "MenuPath":		return this.menuPath;
				case "MenuName":		return this.menuName;
				default:				return null;;
			}
		}
		
		#endregion Methods

        #region Standard Methods

        /// <summary>비교 메소드</summary>
		public override bool Equals(object obj)
		{
			TaskViewInfoT target = obj as TaskViewInfoT;
			if ((object)target == null) return false;

			// String == compares ordinally and treats two nulls as equal. The as cast lets a
			// subclass with the same values compare equal.
			return (	this.menuCode == target.MenuCode && 
					this.menuPath == target.MenuPath && 
					this.menuName == target.MenuName
					);
		}

		/// <summary>해쉬 코드 생성</summary>
		public override int GetHashCode()
		{
			// Summing the hashes may wrap on overflow, and swapped values collide, such as
			// MenuCode "A", MenuPath "B" against MenuCode "B", MenuPath "A". The result changes
			// whenever a property is set.
			int hashcode = 0;
			if ((object)this.menuCode != null) hashcode += this.menuCode.GetHashCode();
			if ((object)this.menuPath != null) hashcode += this.menuPath.GetHashCode();
			if ((object)this.menuName != null) hashcode += this.menuName.GetHashCode();

			return hashcode;
		}

		#endregion Standard Methods

        #region Implements

		#region Primitive Properties
		//===========================================================================
		//	Primitive Properties
		//---------------------------------------------------------------------------
		//	CAMELCASE NAME			PROPERTY NAME			DATA TYPE		ALLOW NULLS			
		//---------------------------------------------------------------------------
		//	MenuCode				MenuCode				string			Yes
		//	MenuPath				MenuPath				string			Yes
		//	MenuName				MenuName				string			Yes
		//===========================================================================
		

		private string menuCode;
		/// <summary>
		/// TaskViewInfoT.menuCode
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="MenuCode")]
		public string MenuCode
		{
			get {return this.menuCode;}
			set {
					// An equal value raises nothing and leaves the dirty flag untouched.
					if (this.menuCode != value)
					{
						this.menuCode = value;
						OnPropertyChanged("MenuCode");
					}
				}
		}


		private string menuPath;
		/// <summary>
		/// TaskViewInfoT.menuPath
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="MenuPath")]
		public string MenuPath
		{
			get {return this.menuPath;}
			set {
					if (this.menuPath != value)
					{
						this.menuPath = value;
						OnPropertyChanged("MenuPath");
					}
				}
		}


		private string menuName;
		/// <summary>
		/// TaskViewInfoT.menuName
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="MenuName")]
		public string MenuName
		{
			get {return this.menuName;}
			set {
					if (this.menuName != value)
					{
						this.menuName = value;
						OnPropertyChanged("MenuName");
					}
				}
		}

		#endregion Primitive Properties

		#region Notifications
		//===========================================================================
		//	INotifyPopertyChanged Interface 
		//===========================================================================

		/// <summary>
		/// OnPropertyChanged(string propertyName)
		/// </summary>
		public virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(propertyName, false);
		}

		
		/// <summary>
		/// OnPropertyChanged(string propertyName, bool skipDirty)
		/// </summary>
		public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
		{
			// With skipDirty true, bound views are notified without recording an unsaved edit.
			if (!skipDirty)
			{
				isDirty = true;
			}

			if ((object)PropertyChanged != null)
			{
				PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
				PropertyChanged(this, e);  // Fire the PropertyChanged event
			}
		}
		


		public event PropertyChangedEventHandler PropertyChanged;
		
		#endregion Notifications

		#region IDataErrorInfo
		//===========================================================================
		//	IDataErrorInfo Interface
		//===========================================================================
	
		/// <summary>
		/// Returns the whole item’s error string.
		/// </summary>

		public virtual string Error
		{
			get { return null; }
		}
	
		/// <summary>
        /// Gets the error message for the property in the specified column. 
		/// </summary>
		/// <param name="columnName"> Column Name</param>
		/// <returns>Error Message</returns>
		public virtual string this[string columnName]
		{
			get
			{
				// No rule is checked, so every column reports no error.
				string result = null;
				
				switch (columnName)
				{
					case "MenuCode":	break;
					case "MenuPath":	break;
					case "MenuName":	break;
					default:
						break;
				}
				
				return result;
			}
		}
        
		#endregion IdataErrorInfo
		
        #endregion
		
		#region  Definition of field names
		//========================================================
		// Definition of field names that are same with
		// the class property names.
		//========================================================
		public class Field
		{
			/// <summary>
			/// These must match the names switched on in SetValue and GetValue and the names raised
			/// by the setters.
			/// </summary>
			public const string MenuCode = "MenuCode";
			public const string MenuPath = "MenuPath";
			public const string MenuName = "MenuName";
			
			// Returns the field array.
			public static string[] FieldArray = new string[]	
								{"MenuCode",
								 "MenuPath",
								 "MenuName"};

		}
		#endregion		
	}
}
