/*
 * Pairs a culture value with its text as a serializable data object that tracks edits. A setter
 * stores a value and calls OnPropertyChanged only when the value differs; that marks the object
 * dirty and raises PropertyChanged. Clear, ShallowCopy and SetValue go through the setters, while
 * the constructors write fields directly. Culture has an XmlSerializer "Specified" companion:
 * CultureSpecified decides whether the Culture attribute is written, and the Culture setter turns
 * it on whenever the value changes. Equals and GetHashCode compare Culture and Text only, ignoring
 * the flag and dirty state.
 */
namespace JALDETRO.UIFramework
{
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schema.jaldetro.or.kr/ProfileSettings.xsd", TypeName="LanguageItemT")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://schema.jaldetro.or.kr/ProfileSettings.xsd", IsNullable=true, ElementName="LanguageItemT")]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Runtime.Serialization.DataContractAttribute(Name="LanguageItemT", Namespace="http://schema.jaldetro.or.kr/ProfileSettings.xsd")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Serializable()]
	public class LanguageItemT : ILanguageItemT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo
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
		public LanguageItemT ()
		{
			
		}
		
		/// <summary>
		/// Sets cultureSpecified from its own argument rather than from culture, so a caller can
		/// supply a culture and still keep the attribute out of XML by passing false.
		/// </summary>
		public LanguageItemT (
			LanguageTypeT culture,
			bool cultureSpecified,
			string text)
		{
			this.culture = culture;
			this.cultureSpecified = cultureSpecified;
			this.text = text;
		}
		#endregion
	
		/// <summary>
		/// CultureSpecified is not copied directly: the Culture setter sets the target's flag to
		/// true only when the culture differs, so copying an equal culture leaves the target's flag
		/// as it was. The target must be a non-null LanguageItemT, otherwise the first assignment
		/// throws NullReferenceException.
		/// </summary>
		public virtual void ShallowCopy(object targetObject)
		{
			LanguageItemT copyInstance = targetObject as LanguageItemT;
			copyInstance.Culture = this.culture;
			copyInstance.Text = this.text;
		}
		
		/// <summary>
		/// Resets Culture to OSSettings through the setter; if it already is OSSettings nothing
		/// changes, no event fires and CultureSpecified keeps its value.
		/// </summary>
		public virtual void Clear()
		{
			this.Culture = LanguageTypeT.OSSettings;
			this.Text = default(string);
					}
		
		/// <summary>
		/// A null value for Culture fails on unboxing with NullReferenceException, and a value of
		/// another type throws InvalidCastException; unknown names are ignored.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch (propertyName)
			{
				case Field.Culture:
					this.Culture = (LanguageTypeT)propertyValue;
					break;
				case Field.Text:
					this.Text = (string)propertyValue;
					break;
				default:
					break;
			}
		}
		
		/// <summary>
		/// Culture comes back boxed as LanguageTypeT; an unknown name and a null Text both return
		/// null.
		/// </summary>
		public virtual object GetValue(string propertyName)
		{
			object resultObj = null;
			
			switch (propertyName)
			{
				case Field.Culture:
					resultObj = this.culture;
					break;
				case Field.Text:
					resultObj = this.text;
					break;
				default:
					resultObj = null;
					break;
			}
			
			return resultObj;
		}

		public override bool Equals(object obj)
		{
			LanguageItemT target = obj as LanguageItemT;
			
			if(target == null) return false;
			if( this.culture != target.Culture ) return false;
			if( this.text != target.Text ) return false;
			
			return true;
		}
		
		/// <summary>
		/// Adds the enum's hash to the text's hash, with null text counting as 0, so objects equal
		/// by Equals get equal sums.
		/// </summary>
		public override int GetHashCode()
		{
			int retHashCode = 0;
			retHashCode += this.culture.GetHashCode();
			retHashCode += (null == this.text) ? 0 : this.text.GetHashCode();
			return retHashCode;
		}
		
		#region ============================================================ Public Properties
		
		/// <summary>
		///  속성 : Culture
		///          대상 : Attribute
		///          타입 : <see cref="LanguageTypeT">LanguageTypeT</see>
		///          디폴트 값 : N/A
		///          XML 샘플 : Culture="(OSSettings|en-US|ko-KR)"
		/// 
		///          culture id -- Language/items/@culture 정보
		///          
		///          culture id -- LanguageX(DataXML) 항목명: culture
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Culture")]
		[System.Runtime.Serialization.DataMember()]
		public LanguageTypeT Culture
		{
			get
			{
				return this.culture;
			}
			set
			{
				// After a change the flag goes true, and nothing here sets it back to false, even
				// when the culture later returns to its earlier value.
				if (this.culture != value)
				{
					this.culture = value;
					this.CultureSpecified = true;
					this.OnPropertyChanged("Culture");
				}
			}
		}
		
		/// <summary>
		/// Marked XmlIgnore so it is not itself an attribute; XmlSerializer reads it to decide
		/// whether to emit Culture. Its setter neither marks dirty nor raises PropertyChanged.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public bool CultureSpecified
		{
			get
			{
				return this.cultureSpecified;
			}
			set
			{
				if (this.cultureSpecified != value)
				{
					this.cultureSpecified = value;
				}
			}
		}
		
		/// <summary>
		///  속성 : Text
		///          대상 : Attribute
		///          타입 : System.String
		///          디폴트 값 : N/A
		///          XML 샘플 : Text="string"
		/// 
		///          해당언어에 대한 텍스트 -- Language/items/@Text 정보
		///          
		///          Text -- LanguageX(DataXML) 항목명: text
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute("Text")]
		[System.Runtime.Serialization.DataMember()]
		public string Text
		{
			get
			{
				return this.text;
			}
			set
			{
				if (this.text != value)
				{
					this.text = value;
					this.OnPropertyChanged("Text");
				}
			}
		}
		#endregion
		
		#region ============================================================ private members
		private bool isDirty;
		private LanguageTypeT culture;
		private bool cultureSpecified;
		private string text;
		#endregion
		
		#region ============================================================ INotifyPropertyChanged Member

		#region ========== OnPropertyChanged

		public virtual void OnPropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(propertyName, false);
		}

		/// <summary>
		/// Sets dirty before notifying, so handlers see IsDirty true; skipDirty true only notifies.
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
		/// Returns null for every column, so no validation error is ever reported.
		/// </summary>
		public virtual string this[string columnName]
		{
			get
			{
				string errorString = null;
				
				switch (columnName)
				{
					case Field.Culture:
						
						break;
					case Field.Text:
						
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
			public const string Culture            = "Culture";
			public const string Text               = "Text";
			public static string[] FieldArray = new string[]
			{
				Culture,
				Text
			};
		}
		#endregion
		#endregion
	}
}
