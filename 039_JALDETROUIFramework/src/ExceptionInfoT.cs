//==============================================================================
//  @file   ExceptionInfoT.cs
//  @brief  예외정보
//  @remark 본 파일은 code generator에 의하여 자동 생성되었음.
//  @date   2012-03-02
//==============================================================================
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

namespace JALDETRO.UIFramework
{
	/// <summary>
	/// 예외정보에 대한 개체 클래스 
	/// </summary>
	[XmlType(Namespace="http://www.jaldetro.example/CommonInfra/ErrorReporting.xsd", TypeName="ExceptionInfoT")]
	[XmlRoot(IsNullable=true, Namespace="http://www.jaldetro.example/CommonInfra/ErrorReporting.xsd", ElementName="ExceptionInfoT")]
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable]
	[DataContract(Name="ExceptionInfoT", Namespace="http://www.jaldetro.example/CommonInfra/ErrorReporting.xsd")]	
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	public class ExceptionInfoT : IExceptionInfoT, INotifyPropertyChanged, IDataErrorInfo  
	{
		/// <summary>
		/// Only SetDirty(false) clears this flag, and every setter change sets it. It is left out
		/// of both serializations. The setters run when an instance is deserialized, so a restored
		/// instance holding a message or stack trace starts dirty.
		/// </summary>
		private bool isDirty = false;
		public bool IsDirty { get { return isDirty; } }
		public void SetDirty(bool dirty) { isDirty = dirty; }
		
		#region Constructor
		//========================================================
		//  Class Constructor
		//========================================================
		
		// Creates a new ExceptionInfoT instance.
		public ExceptionInfoT()
		{
		}
		
		// Creates a new ExceptionInfoT instance with the specified field values.
		public ExceptionInfoT(string message, string stackTrace)
		{
			// Fields are assigned directly, so no PropertyChanged is raised and IsDirty stays
			// false.
			this.message		= message;
			this.stackTrace		= stackTrace;
		}
		
		#endregion Constructor

        #region Methods

        /// <summary>개체 필드 복사</summary>
        public virtual void ShallowCopy(object targetObject)
		{
			// A null or non-ExceptionInfoT argument yields a null item and a
			// NullReferenceException on the next line. Only differing values notify and dirty the
			// target.
			ExceptionInfoT item = targetObject as ExceptionInfoT;
			item.Message		= this.message;
			item.StackTrace		= this.stackTrace;
		}
		
		/// <summary>개체 내용 비우기</summary>
		public virtual void Clear()
		{
			// Nulling through the setters marks the object dirty unless both values were already
			// null.
			this.Message = null;
			this.StackTrace = null;
		}
		
		/// <summary>속성 이름에 따른 속성 값 설정</summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			// Names outside Field are silently ignored. A value that is not a string throws
			// InvalidCastException.
			switch (propertyName)
			{
				case "Message":		Message		= (string)propertyValue; break;
				case "StackTrace":		StackTrace		= (string)propertyValue; break;
			}
		}
		
		/// <summary>속성 이름에 따른 속성 값 반환</summary>
		public virtual object GetValue(string propertyName)
		{
			switch (propertyName)
			{
				case "Message":		return this.message;
				case "StackTrace":		return this.stackTrace;
				// This cannot be told apart from a property whose value is null.
				default:				return null;;
			}
		}
		
		#endregion Methods

        #region Standard Methods

        /// <summary>비교 메소드</summary>
		public override bool Equals(object obj)
		{
			ExceptionInfoT target = obj as ExceptionInfoT;
			if ((object)target == null) return false;

			// The string comparison is ordinal and null-safe, so two instances with both values
			// null are equal.
			return (	this.message == target.Message && 
					this.stackTrace == target.StackTrace
					);
		}

		/// <summary>해쉬 코드 생성</summary>
		public override int GetHashCode()
		{
			int hashcode = 0;
			// The message and stack trace hashes are added, wrapping on overflow. A null
			// contributes 0, so an all-null instance hashes to 0. Any set changes the result.
			if ((object)this.message != null) hashcode += this.message.GetHashCode();
			if ((object)this.stackTrace != null) hashcode += this.stackTrace.GetHashCode();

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
		//	Message					Message					string			Yes
		//	StackTrace				StackTrace				string			Yes
		//===========================================================================
		

		private string message;
		/// <summary>
		/// ExceptionInfoT.message
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="Message")]
		public string Message
		{
			get {return this.message;}
			set {
					// Reassigning the current value raises no event and does not touch the dirty
					// flag.
					if (this.message != value)
					{
						this.message = value;
						OnPropertyChanged("Message");
					}
				}
		}


		private string stackTrace;
		/// <summary>
		/// ExceptionInfoT.stackTrace
		/// </summary>
		[DataMemberAttribute()]
		[XmlAttribute(AttributeName="StackTrace")]
		public string StackTrace
		{
			get {return this.stackTrace;}
			set {
					if (this.stackTrace != value)
					{
						this.stackTrace = value;
						OnPropertyChanged("StackTrace");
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
			// With skipDirty true the event still fires, but the unsaved-edit flag keeps its
			// value.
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
				// This is always null, so no validation is applied to either column.
				string result = null;
				
				switch (columnName)
				{
					case "Message":	break;
					case "StackTrace":	break;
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
			/// These must stay equal to the property names, because SetValue, GetValue and
			/// PropertyChanged use the same strings.
			/// </summary>
			public const string Message = "Message";
			public const string StackTrace = "StackTrace";
			
			// Returns the field array.
			public static string[] FieldArray = new string[]	
								{"Message",
								 "StackTrace"};

		}
		#endregion		
	}
}
