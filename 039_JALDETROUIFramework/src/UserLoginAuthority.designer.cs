#pragma warning disable 1591

namespace JALDETRO.UIFramework {
	/// <summary>
	/// UserLoginAuthority
	/// </summary>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/CommonInfra/Infrastructure.xsd", TypeName="UserLoginAuthority")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="UserLoginAuthority")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Runtime.Serialization.DataContractAttribute(Name="UserLoginAuthority", Namespace="http://schemas.example/CommonInfra/Infrastructure.xsd")]
	public class UserLoginAuthority : IUserLoginAuthority, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {

		private  bool isDirty;
		
		public bool IsDirty {
			get {
				return this.isDirty;
			}
		}

		public void SetDirty(bool dirty) {
			this.isDirty = dirty;
		}

		public UserLoginAuthority() {
		}

		public UserLoginAuthority(long userRegiSeq, string userTpcd, string userTpnm, string userAuthorityElevationLevel) {
			this.userRegiSeq = userRegiSeq;
			this.userTpcd = userTpcd;
			this.userTpnm = userTpnm;
			this.userAuthorityElevationLevel = userAuthorityElevationLevel;
		}

		public virtual void ShallowCopy(object targetObject) {
			UserLoginAuthority targetModel = (targetObject as UserLoginAuthority);
			targetModel.UserRegiSeq = this.userRegiSeq;
			targetModel.UserTpcd = this.userTpcd;
			targetModel.UserTpnm = this.userTpnm;
			targetModel.UserAuthorityElevationLevel = this.userAuthorityElevationLevel;
		}
		
		public virtual void Clear() {
			this.UserRegiSeq = 0;
			this.UserTpcd = null;
			this.UserTpnm = null;
			this.UserAuthorityElevationLevel = null;
		}

		public virtual void SetValue(string propertyName, object propertyValue) {
			switch(propertyName) {
				case "UserRegiSeq" : this.UserRegiSeq = ((long)(propertyValue)); break;
				case "UserTpcd" : this.UserTpcd = ((string)(propertyValue)); break;
				case "UserTpnm" : this.UserTpnm = ((string)(propertyValue)); break;
				case "UserAuthorityElevationLevel" : this.UserAuthorityElevationLevel = ((string)(propertyValue)); break;
			}
		}

		public virtual object GetValue(string propertyName) {
			switch(propertyName) {
				case "UserRegiSeq" : return this.userRegiSeq;
				case "UserTpcd" : return this.userTpcd;
				case "UserTpnm" : return this.userTpnm;
				case "UserAuthorityElevationLevel" : return this.userAuthorityElevationLevel;
				default: return null;
			}
		}
		
		public override bool Equals(object obj) {
			UserLoginAuthority comparingModel = (obj as UserLoginAuthority);
			if (comparingModel == null)
				return false;
			return this.userRegiSeq == comparingModel.UserRegiSeq
				&& this.userTpcd == comparingModel.UserTpcd
				&& this.userTpnm == comparingModel.UserTpnm
				&& this.userAuthorityElevationLevel == comparingModel.UserAuthorityElevationLevel;
		}
		
		public override int GetHashCode() {
			int hashCode = 0;
			hashCode += this.userRegiSeq.GetHashCode();
			if (this.userTpcd != null) hashCode += this.userTpcd.GetHashCode();
			if (this.userTpnm != null) hashCode += this.userTpnm.GetHashCode();
			if (this.userAuthorityElevationLevel != null) hashCode += this.userAuthorityElevationLevel.GetHashCode();
			return hashCode;
		}

	#region Properties

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="UserRegiSeq")]
		public  long UserRegiSeq {
			get {
				return this.userRegiSeq;
			}
			set {
				if ((this.userRegiSeq != value)) {
					this.userRegiSeq = value;
					this.OnPropertyChanged("UserRegiSeq");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="UserTpcd")]
		public  string UserTpcd {
			get {
				return this.userTpcd;
			}
			set {
				if ((this.userTpcd != value)) {
					this.userTpcd = value;
					this.OnPropertyChanged("UserTpcd");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="UserTpnm")]
		public  string UserTpnm {
			get {
				return this.userTpnm;
			}
			set {
				if ((this.userTpnm != value)) {
					this.userTpnm = value;
					this.OnPropertyChanged("UserTpnm");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(Order=3, ElementName="UserAuthorityElevationLevel")]
		public  string UserAuthorityElevationLevel {
			get {
				return this.userAuthorityElevationLevel;
			}
			set {
				if ((this.userAuthorityElevationLevel != value)) {
					this.userAuthorityElevationLevel = value;
					this.OnPropertyChanged("UserAuthorityElevationLevel");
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
				case "UserRegiSeq" : break;
				case "UserTpcd" : break;
				case "UserTpnm" : break;
				case "UserAuthorityElevationLevel" : break;
				}
				return msg;
			}
		}
		
		public class Field {
			public const  string UserRegiSeq = "UserRegiSeq";
			public const  string UserTpcd = "UserTpcd";
			public const  string UserTpnm = "UserTpnm";
			public const  string UserAuthorityElevationLevel = "UserAuthorityElevationLevel";
			
			public static string[] FieldArray
				= { UserRegiSeq, UserTpcd, UserTpnm, UserAuthorityElevationLevel};
		}
		
		private long userRegiSeq;
		
		private string userTpcd;
		
		private string userTpnm;
		
		private string userAuthorityElevationLevel;
	}

}

#pragma warning restore 1591
