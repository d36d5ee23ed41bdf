#pragma warning disable 1591

namespace JALDETRO.UIFramework {
	/// <summary>
	/// SearchResultT
	/// </summary>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/CommonInfra/Infrastructure.xsd", TypeName="SearchResultT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="SearchResultT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Runtime.Serialization.DataContractAttribute(Name="SearchResultT", Namespace="http://schemas.example/CommonInfra/Infrastructure.xsd")]
	public class SearchResultT : ISearchResultT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {

		private  bool isDirty;
		
		public bool IsDirty {
			get {
				return this.isDirty;
			}
		}

		public void SetDirty(bool dirty) {
			this.isDirty = dirty;
		}

		public SearchResultT() {
		}

		public SearchResultT(string code, string text, string menuPath, string description, string tag, string url, string displayName, string displayPath, string displayText, string categoryName) {
			this.code = code;
			this.text = text;
			this.menuPath = menuPath;
			this.description = description;
			this.tag = tag;
			this.url = url;
			this.displayName = displayName;
			this.displayPath = displayPath;
			this.displayText = displayText;
			this.categoryName = categoryName;
		}

		public virtual void ShallowCopy(object targetObject) {
			SearchResultT targetModel = (targetObject as SearchResultT);
			targetModel.Code = this.code;
			targetModel.Text = this.text;
			targetModel.MenuPath = this.menuPath;
			targetModel.Description = this.description;
			targetModel.Tag = this.tag;
			targetModel.Url = this.url;
			targetModel.DisplayName = this.displayName;
			targetModel.DisplayPath = this.displayPath;
			targetModel.DisplayText = this.displayText;
			targetModel.CategoryName = this.categoryName;
		}
		
		public virtual void Clear() {
			this.Code = null;
			this.Text = null;
			this.MenuPath = null;
			this.Description = null;
			this.Tag = null;
			this.Url = null;
			this.DisplayName = null;
			this.DisplayPath = null;
			this.DisplayText = null;
			this.CategoryName = null;
		}

		public virtual void SetValue(string propertyName, object propertyValue) {
			switch(propertyName) {
				case "Code" : this.Code = ((string)(propertyValue)); break;
				case "Text" : this.Text = ((string)(propertyValue)); break;
				case "MenuPath" : this.MenuPath = ((string)(propertyValue)); break;
				case "Description" : this.Description = ((string)(propertyValue)); break;
				case "Tag" : this.Tag = ((string)(propertyValue)); break;
				case "Url" : this.Url = ((string)(propertyValue)); break;
				case "DisplayName" : this.DisplayName = ((string)(propertyValue)); break;
				case "DisplayPath" : this.DisplayPath = ((string)(propertyValue)); break;
				case "DisplayText" : this.DisplayText = ((string)(propertyValue)); break;
				case "CategoryName" : this.CategoryName = ((string)(propertyValue)); break;
			}
		}

		public virtual object GetValue(string propertyName) {
			switch(propertyName) {
				case "Code" : return this.code;
				case "Text" : return this.text;
				case "MenuPath" : return this.menuPath;
				case "Description" : return this.description;
				case "Tag" : return this.tag;
				case "Url" : return this.url;
				case "DisplayName" : return this.displayName;
				case "DisplayPath" : return this.displayPath;
				case "DisplayText" : return this.displayText;
				case "CategoryName" : return this.categoryName;
				default: return null;
			}
		}
		
		public override bool Equals(object obj) {
			SearchResultT comparingModel = (obj as SearchResultT);
			if (comparingModel == null)
				return false;
			return this.code == comparingModel.Code
				&& this.text == comparingModel.Text
				&& this.menuPath == comparingModel.MenuPath
				&& this.description == comparingModel.Description
				&& this.tag == comparingModel.Tag
				&& this.url == comparingModel.Url
				&& this.displayName == comparingModel.DisplayName
				&& this.displayPath == comparingModel.DisplayPath
				&& this.displayText == comparingModel.DisplayText
				&& this.categoryName == comparingModel.CategoryName;
		}
		
		public override int GetHashCode() {
			int hashCode = 0;
			if (this.code != null) hashCode += this.code.GetHashCode();
			if (this.text != null) hashCode += this.text.GetHashCode();
			if (this.menuPath != null) hashCode += this.menuPath.GetHashCode();
			if (this.description != null) hashCode += this.description.GetHashCode();
			if (this.tag != null) hashCode += this.tag.GetHashCode();
			if (this.url != null) hashCode += this.url.GetHashCode();
			if (this.displayName != null) hashCode += this.displayName.GetHashCode();
			if (this.displayPath != null) hashCode += this.displayPath.GetHashCode();
			if (this.displayText != null) hashCode += this.displayText.GetHashCode();
			if (this.categoryName != null) hashCode += this.categoryName.GetHashCode();
			return hashCode;
		}

	#region Properties

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Code")]
		public  string Code {
			get {
				return this.code;
			}
			set {
				if (this.code != value) {
					this.code = value;
					this.OnPropertyChanged("Code");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Text")]
		public  string Text {
			get {
				return this.text;
			}
			set {
				if (this.text != value) {
					this.text = value;
					this.OnPropertyChanged("Text");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MenuPath")]
		public  string MenuPath {
			get {
				return this.menuPath;
			}
			set {
				if (this.menuPath != value) {
					this.menuPath = value;
					this.OnPropertyChanged("MenuPath");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Description")]
		public  string Description {
			get {
				return this.description;
			}
			set {
				if (this.description != value) {
					this.description = value;
					this.OnPropertyChanged("Description");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Tag")]
		public  string Tag {
			get {
				return this.tag;
			}
			set {
				if (this.tag != value) {
					this.tag = value;
					this.OnPropertyChanged("Tag");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Url")]
		public  string Url {
			get {
				return this.url;
			}
			set {
				if (this.url != value) {
					this.url = value;
					this.OnPropertyChanged("Url");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DisplayName")]
		public  string DisplayName {
			get {
				return this.displayName;
			}
			set {
				if (this.displayName != value) {
					this.displayName = value;
					this.OnPropertyChanged("DisplayName");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DisplayPath")]
		public  string DisplayPath {
			get {
				return this.displayPath;
			}
			set {
				if (this.displayPath != value) {
					this.displayPath = value;
					this.OnPropertyChanged("DisplayPath");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DisplayText")]
		public  string DisplayText {
			get {
				return this.displayText;
			}
			set {
				if (this.displayText != value) {
					this.displayText = value;
					this.OnPropertyChanged("DisplayText");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CategoryName")]
		public  string CategoryName {
			get {
				return this.categoryName;
			}
			set {
				if (this.categoryName != value) {
					this.categoryName = value;
					this.OnPropertyChanged("CategoryName");
				}
			}
		}
		
	#endregion Properties

		public virtual void OnPropertyChanged(string propertyName) {
			this.OnPropertyChanged(propertyName, false);
		}

		public virtual void OnPropertyChanged(string propertyName, bool skipDirty) {
			if (!skipDirty) {
				this.isDirty = true;
			}
			if ((this.PropertyChanged != null)) {
				System.ComponentModel.PropertyChangedEventArgs eventInfo = new System.ComponentModel.PropertyChangedEventArgs(propertyName);
				this.PropertyChanged(this, eventInfo);
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		        
		public virtual string Error {
			get { return null; }
		}
		
		public virtual string this[string columnName] {
			get {
				string msg = null;
				switch(columnName) {
				case "Code" : break;
				case "Text" : break;
				case "MenuPath" : break;
				case "Description" : break;
				case "Tag" : break;
				case "Url" : break;
				case "DisplayName" : break;
				case "DisplayPath" : break;
				case "DisplayText" : break;
				case "CategoryName" : break;
				}
				return msg;
			}
		}
		
		public class Field {
			public const  string Code = "Code";
			public const  string Text = "Text";
			public const  string MenuPath = "MenuPath";
			public const  string Description = "Description";
			public const  string Tag = "Tag";
			public const  string Url = "Url";
			public const  string DisplayName = "DisplayName";
			public const  string DisplayPath = "DisplayPath";
			public const  string DisplayText = "DisplayText";
			public const  string CategoryName = "CategoryName";
			
			public static string[] FieldArray
				= { Code, Text, MenuPath, Description, Tag, Url, DisplayName, DisplayPath, DisplayText, CategoryName};
		}
		
		private string code;
		
		private string text;
		
		private string menuPath;
		
		private string description;
		
		private string tag;
		
		private string url;
		
		private string displayName;
		
		private string displayPath;
		
		private string displayText;
		
		private string categoryName;
	}

}

#pragma warning restore 1591
