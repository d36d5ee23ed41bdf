#pragma warning disable 1591

namespace JALDETRO.UIFramework {
	/// <summary>
	/// UserT
	/// </summary>
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://schemas.example/CommonInfra/Infrastructure.xsd", TypeName="UserT")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://schemas.example/CommonInfra/Infrastructure.xsd", IsNullable=true, ElementName="UserT")]
	[System.ComponentModel.TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
	[System.Runtime.Serialization.DataContractAttribute(Name="UserT", Namespace="http://schemas.example/CommonInfra/Infrastructure.xsd")]
	public class UserT : IUserT, System.ComponentModel.INotifyPropertyChanged, System.ComponentModel.IDataErrorInfo {

		private  bool isDirty;
		
		public bool IsDirty {
			get {
				return this.isDirty;
			}
		}

		public void SetDirty(bool dirty) {
			this.isDirty = dirty;
		}

		public UserT() {
		}

		public UserT(System.Collections.Generic.List<string> authorities, MenuTCollection menus, UserLoginAuthorityCollection userLoginCategories, string userID, string password, string certificationData, LoginType loginType, bool loginTypeSpecified, string certificationDN, string certificationSignData, string certiSign) {
			this.authorities = authorities;
			this.menus = menus;
			this.userLoginCategories = userLoginCategories;
			this.UserID = userID;
			this.Password = password;
			this.isDirty = false;
			this.certificationData = certificationData;
			this.loginType = loginType;
			this.loginTypeSpecified = loginTypeSpecified;
			this.certificationDN = certificationDN;
			this.certificationSignData = certificationSignData;
			this.certiSign = certiSign;
		}

		public virtual void ShallowCopy(object targetObject) {
			UserT targetModel = (targetObject as UserT);
			targetModel.Authorities = this.authorities;
			targetModel.Menus = this.menus;
			targetModel.UserLoginCategories = this.userLoginCategories;
			targetModel.UserID = this.UserID;
			targetModel.Password = this.Password;
			targetModel.CertificationData = this.certificationData;
			targetModel.LoginType = this.loginType;
			targetModel.CertificationDN = this.certificationDN;
			targetModel.CertificationSignData = this.certificationSignData;
			targetModel.CertiSign = this.certiSign;
		}
		
		public virtual void Clear() {
			this.Authorities = null;
			this.Menus = null;
			this.UserLoginCategories = null;
			this.SecureId = null;
			this.UserID = null;
			this.SecurePwd = null;
			this.Password = null;
			this.CertificationData = null;
			this.LoginType = LoginType.Unknown;
			this.CertificationDN = null;
			this.CertificationSignData = null;
			this.CertiSign = null;
		}

		public virtual void SetValue(string propertyName, object propertyValue) {
			switch(propertyName) {
				case "Authorities" : this.Authorities = ((System.Collections.Generic.List<string>)(propertyValue)); break;
				case "Menus" : this.Menus = ((MenuTCollection)(propertyValue)); break;
				case "UserLoginCategories" : this.UserLoginCategories = ((UserLoginAuthorityCollection)(propertyValue)); break;
				case "UserID" : this.UserID = ((string)(propertyValue)); break;
				case "Password" : this.Password = ((string)(propertyValue)); break;
				case "CertificationData" : this.CertificationData = ((string)(propertyValue)); break;
				case "LoginType" : this.LoginType = ((LoginType)(propertyValue)); break;
				case "CertificationDN" : this.CertificationDN = ((string)(propertyValue)); break;
				case "CertificationSignData" : this.CertificationSignData = ((string)(propertyValue)); break;
				case "CertiSign" : this.CertiSign = ((string)(propertyValue)); break;
			}
		}

		public virtual object GetValue(string propertyName) {
			switch(propertyName) {
				case "Authorities" : return this.authorities;
				case "Menus" : return this.menus;
				case "UserLoginCategories" : return this.userLoginCategories;
				case "UserID" : return this.UserID;
				case "Password" : return this.Password;
				case "CertificationData" : return this.certificationData;
				case "LoginType" : return this.loginType;
				case "CertificationDN" : return this.certificationDN;
				case "CertificationSignData" : return this.certificationSignData;
				case "CertiSign" : return this.certiSign;
				default: return null;
			}
		}
		
		public override bool Equals(object obj) {
			UserT comparingModel = (obj as UserT);
			if (comparingModel == null)
				return false;
			return this.authorities == comparingModel.Authorities
				&& this.menus == comparingModel.Menus
				&& this.userLoginCategories == comparingModel.UserLoginCategories
				&& this.UserID == comparingModel.UserID
				&& this.Password == comparingModel.Password
				&& this.certificationData == comparingModel.CertificationData
				&& this.loginType == comparingModel.LoginType
				&& this.certificationDN == comparingModel.CertificationDN
				&& this.certificationSignData == comparingModel.CertificationSignData
				&& this.certiSign == comparingModel.CertiSign;
		}
		
		public override int GetHashCode() {
			int hashCode = 0;
			if (this.authorities != null) hashCode += this.authorities.GetHashCode();
			if (this.menus != null) hashCode += this.menus.GetHashCode();
			if (this.userLoginCategories != null) hashCode += this.userLoginCategories.GetHashCode();
			if (this.userID != null) hashCode += this.userID.GetHashCode();
			if (this.password != null) hashCode += this.password.GetHashCode();
			if (this.certificationData != null) hashCode += this.certificationData.GetHashCode();
			hashCode += this.loginType.GetHashCode();
			if (this.certificationDN != null) hashCode += this.certificationDN.GetHashCode();
			if (this.certificationSignData != null) hashCode += this.certificationSignData.GetHashCode();
			if (this.certiSign != null) hashCode += this.certiSign.GetHashCode();
			return hashCode;
		}

	#region Properties

		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(Order=0, ElementName="Authorities")]
		public  System.Collections.Generic.List<string> Authorities {
			get {
				return this.authorities;
			}
			set {
				if ((this.authorities != value)) {
					this.authorities = value;
					this.OnPropertyChanged("Authorities");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(Order=1, ElementName="Menus")]
		public  MenuTCollection Menus {
			get {
				return this.menus;
			}
			set {
				if ((this.menus != value)) {
					this.menus = value;
					this.OnPropertyChanged("Menus");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlElementAttribute(Order=2, ElementName="UserLoginCategories")]
		public  UserLoginAuthorityCollection UserLoginCategories {
			get {
				return this.userLoginCategories;
			}
			set {
				if ((this.userLoginCategories != value)) {
					this.userLoginCategories = value;
					this.OnPropertyChanged("UserLoginCategories");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UserID")]
		public string UserID
		{
			get
			{
				if (SecureId == null) return string.Empty;
				System.IntPtr valuePtr = System.Runtime.InteropServices.Marshal.SecureStringToBSTR(SecureId);
				try
				{
					return System.Runtime.InteropServices.Marshal.PtrToStringBSTR(valuePtr);
				}
				finally
				{
					System.Runtime.InteropServices.Marshal.FreeBSTR(valuePtr);
				}
			}
			set
			{
				if (string.IsNullOrWhiteSpace(value) == false)
				{
					var secString = new System.Security.SecureString();
					foreach (var c in value.ToCharArray())
						secString.AppendChar(c);
					SecureId = secString;
				}
				OnPropertyChanged("UserID");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Password")]
		public string Password
		{
			get
			{
				if (SecurePwd == null) return string.Empty;
				System.IntPtr valuePtr = System.Runtime.InteropServices.Marshal.SecureStringToBSTR(SecurePwd);
				try
				{
					return System.Runtime.InteropServices.Marshal.PtrToStringBSTR(valuePtr);
				}
				finally
				{
					System.Runtime.InteropServices.Marshal.FreeBSTR(valuePtr);
				}
			}
			set
			{
				if (string.IsNullOrWhiteSpace(value) == false)
				{
					var secString = new System.Security.SecureString();
					foreach (var c in value.ToCharArray())
						secString.AppendChar(c);
					SecurePwd = secString;
				}
				OnPropertyChanged("Password");
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CertificationData")]
		public  string CertificationData {
			get {
				return this.certificationData;
			}
			set {
				if ((this.certificationData != value)) {
					this.certificationData = value;
					this.OnPropertyChanged("CertificationData");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LoginType")]
		public  LoginType LoginType {
			get {
				return this.loginType;
			}
			set {
				if ((this.loginType != value)) {
					this.loginType = value;
					this.loginTypeSpecified = true;
					this.OnPropertyChanged("LoginType");
				}
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public  bool LoginTypeSpecified {
			get {
				return this.loginTypeSpecified;
			}
			set {
				if ((this.loginTypeSpecified != value)) {
					this.loginTypeSpecified = value;
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CertificationDN")]
		public  string CertificationDN {
			get {
				return this.certificationDN;
			}
			set {
				if ((this.certificationDN != value)) {
					this.certificationDN = value;
					this.OnPropertyChanged("CertificationDN");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CertificationSignData")]
		public  string CertificationSignData {
			get {
				return this.certificationSignData;
			}
			set {
				if ((this.certificationSignData != value)) {
					this.certificationSignData = value;
					this.OnPropertyChanged("CertificationSignData");
				}
			}
		}
		
		[System.Runtime.Serialization.DataMemberAttribute()]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CertiSign")]
		public  string CertiSign {
			get {
				return this.certiSign;
			}
			set {
				if ((this.certiSign != value)) {
					this.certiSign = value;
					this.OnPropertyChanged("CertiSign");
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
				case "Authorities" : break;
				case "Menus" : break;
				case "UserLoginCategories" : break;
				case "UserID" : break;
				case "Password" : break;
				case "CertificationData" : break;
				case "LoginType" : break;
				case "CertificationDN" : break;
				case "CertificationSignData" : break;
				case "CertiSign" : break;
				}
				return msg;
			}
		}

		public string SSO_Type
		{
			get
			{
				return sSO_Type;
			}
			set
			{
				sSO_Type = value;
			}
		}
		
		public class Field {
			public Field() { }
			public const  string Authorities = "Authorities";
			public const  string Menus = "Menus";
			public const  string UserLoginCategories = "UserLoginCategories";
			public const  string UserID = "UserID";
			public const  string Password = "Password";
			public const  string CertificationData = "CertificationData";
			public const  string LoginType = "LoginType";
			public const  string CertificationDN = "CertificationDN";
			public const  string CertificationSignData = "CertificationSignData";
			public const  string CertiSign = "CertiSign";
			
			public static string[] FieldArray
				= { Authorities, Menus, UserLoginCategories, UserID, Password, CertificationData, LoginType, CertificationDN, CertificationSignData, CertiSign};
		}

		private System.Security.SecureString SecureId;
		private System.Security.SecureString SecurePwd;
		private System.Collections.Generic.List<string> authorities;
		
		private MenuTCollection menus;
		
		private UserLoginAuthorityCollection userLoginCategories;
		
		private string userID;
		
		private string password;
		
		private string certificationData;
		
		private LoginType loginType;
		
		private bool loginTypeSpecified;
		
		private string certificationDN;
		
		private string certificationSignData;
		
		private string certiSign;

		private string sSO_Type;
	}

}

#pragma warning restore 1591
