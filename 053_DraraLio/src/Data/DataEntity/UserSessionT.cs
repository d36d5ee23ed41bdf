/*
 * Keeps a flat set of named values as properties: customer, department, service and login fields,
 * plus two menu collections. Each property raises PropertyChanged and marks the object dirty
 * whenever its setter sees a different value. Callers can reach the same properties by name
 * through SetValue and GetValue, whose string keys match the constants in the nested Field class.
 * ShallowCopy and Clear write through the property setters rather than the fields, so both notify
 * listeners and set the dirty flag on whatever they change. Equals and GetHashCode use the same
 * subset of fields, matching strings and numbers by value but the two collections by reference.
 */
using System;
using System.ComponentModel;

namespace JALDETRO.UIFramework
{
	/// <summary>
	/// With runtime serialization every instance field travels, including isDirty and the Specified
	/// flags, so a deserialized object keeps its dirty state and flags.
	/// </summary>
	[Serializable]
	public class UserSessionT : IUserSessionT, INotifyPropertyChanged, IDataErrorInfo
	{
		#region Fields

		/// <summary>
		/// Set to true by OnPropertyChanged on every real value change; nothing in this class
		/// clears it except SetDirty(false), so Clear and ShallowCopy leave an object dirty rather
		/// than clean.
		/// </summary>
		private bool isDirty;
		/// <summary>
		/// Compared by reference both in the setter and in Equals, so a different collection
		/// instance with identical items still counts as a change and as a difference.
		/// </summary>
		private MenuSvcRoleVOCollection userServiceRoles;
		private MenuDtailBizdivVOCollection userDtailBizdivs;
		private LoginType userAuthority;
		/// <summary>
		/// Each ...Specified flag pairs with a value field; the value's setter turns it true on a
		/// real change, and otherwise it only changes through its own setter or the constructor
		/// argument.
		/// </summary>
		private bool userAuthoritySpecified;
		private string cUST_NM;
		/// <summary>
		/// Written only through the CUST_ENG_NM property; the constructors, SetValue, GetValue,
		/// Equals and GetHashCode do not read or write it.
		/// </summary>
		private string cUST_ENG_NM;
		private long cORP_CUSTNO;
		private bool cORP_CUSTNOSpecified;
		private string cORP_CUST_NM;
		private long jaldeTro_EMPNO;
		private bool jaldeTro_EMPNOSpecified;
		private string iNDI_CORP_TPCD;
		private string nONRESI_FRINER_YN;
		private long uSER_REGI_SEQ;
		private bool uSER_REGI_SEQSpecified;
		private string uSER_TPCD;
		private string uSER_ROLE_TPCD;
		private string aLLIN_MNGR_YN;
		private string sECT_NO;
		private string sECT_NM;
		private string dEPTNO;
		private string dEPT_NM;
		private string pSNL_SECTNO;
		private string pSNL_DEPTNO;
		private long iNDI_CUSTNO;
		private bool iNDI_CUSTNOSpecified;
		private string sERVICE;
		private string sERVICE_ROLE;
		private string userSignedData;
		private string hAS_TO_REGISTER_OTP_PIN;
		private string hAS_TO_CHANGE_PWD;
		private string rECENT_LOGIN_DTTM;
		private string cONN_IP;
		private string cERTIDN;
		private string jaldeTro_DUTIES_TPCD;
		private string userAuthorityElevationLevel;

		#endregion

		#region Constructors

		/// <summary>
		/// Reports whether any notifying setter has recorded a change since the last
		/// SetDirty(false); values passed to the parameterized constructor don't count as changes.
		/// </summary>
		public bool IsDirty
		{
			get { return isDirty; }
		}
		/// <summary>
		/// Sets the flag directly without raising PropertyChanged; passing false is the only way in
		/// this class to make a changed object clean again.
		/// </summary>
		public void SetDirty(bool dirty)
		{
			this.isDirty = dirty;
		}


		/// <summary>
		/// Leaves every field at its default: null strings and collections, zero numbers, false
		/// Specified flags and a clean dirty flag.
		/// </summary>
		public UserSessionT()
		{
		}

		/// <summary>
		/// Writes the backing fields directly, so no PropertyChanged fires and IsDirty stays false,
		/// and each ...Specified flag takes the passed argument instead of being derived from the
		/// value. There is no parameter for userAuthority or cUST_ENG_NM, so those keep their
		/// defaults.
		/// </summary>
		public UserSessionT(MenuSvcRoleVOCollection userServiceRoles, MenuDtailBizdivVOCollection userDtailBizdivs, bool userAuthoritySpecified, string cUST_NM, long cORP_CUSTNO, bool cORP_CUSTNOSpecified, string cORP_CUST_NM, long jaldeTro_EMPNO, bool jaldeTro_EMPNOSpecified, string iNDI_CORP_TPCD, string nONRESI_FRINER_YN, long uSER_REGI_SEQ, bool uSER_REGI_SEQSpecified, string uSER_TPCD, string uSER_ROLE_TPCD, string aLLIN_MNGR_YN, string sECT_NO, string sECT_NM, string dEPTNO, string dEPT_NM, string pSNL_SECTNO, string pSNL_DEPTNO, long iNDI_CUSTNO, bool iNDI_CUSTNOSpecified, string sERVICE, string sERVICE_ROLE, string userSignedData, string hAS_TO_REGISTER_OTP_PIN, string hAS_TO_CHANGE_PWD, string rECENT_LOGIN_DTTM, string cONN_IP, string cERTIDN, string jaldeTro_DUTIES_TPCD, string userAuthorityElevationLevel)
		{
			this.userServiceRoles = userServiceRoles;
			this.userDtailBizdivs = userDtailBizdivs;
			this.userAuthoritySpecified = userAuthoritySpecified;
			this.cUST_NM = cUST_NM;
			this.cORP_CUSTNO = cORP_CUSTNO;
			this.cORP_CUSTNOSpecified = cORP_CUSTNOSpecified;
			this.cORP_CUST_NM = cORP_CUST_NM;
			this.jaldeTro_EMPNO = jaldeTro_EMPNO;
			this.jaldeTro_EMPNOSpecified = jaldeTro_EMPNOSpecified;
			this.iNDI_CORP_TPCD = iNDI_CORP_TPCD;
			this.nONRESI_FRINER_YN = nONRESI_FRINER_YN;
			this.uSER_REGI_SEQ = uSER_REGI_SEQ;
			this.uSER_REGI_SEQSpecified = uSER_REGI_SEQSpecified;
			this.uSER_TPCD = uSER_TPCD;
			this.uSER_ROLE_TPCD = uSER_ROLE_TPCD;
			this.aLLIN_MNGR_YN = aLLIN_MNGR_YN;
			this.sECT_NO = sECT_NO;
			this.sECT_NM = sECT_NM;
			this.dEPTNO = dEPTNO;
			this.dEPT_NM = dEPT_NM;
			this.pSNL_SECTNO = pSNL_SECTNO;
			this.pSNL_DEPTNO = pSNL_DEPTNO;
			this.iNDI_CUSTNO = iNDI_CUSTNO;
			this.iNDI_CUSTNOSpecified = iNDI_CUSTNOSpecified;
			this.sERVICE = sERVICE;
			this.sERVICE_ROLE = sERVICE_ROLE;
			this.userSignedData = userSignedData;
			this.hAS_TO_REGISTER_OTP_PIN = hAS_TO_REGISTER_OTP_PIN;
			this.hAS_TO_CHANGE_PWD = hAS_TO_CHANGE_PWD;
			this.rECENT_LOGIN_DTTM = rECENT_LOGIN_DTTM;
			this.cONN_IP = cONN_IP;
			this.cERTIDN = cERTIDN;
			this.jaldeTro_DUTIES_TPCD = jaldeTro_DUTIES_TPCD;
			this.userAuthorityElevationLevel = userAuthorityElevationLevel;
		}


		#endregion

		#region ShallowCopy

		/// <summary>
		/// Pushes this object's values into targetObject through its public setters, so the target
		/// raises PropertyChanged and becomes dirty for each value that differs from what it held,
		/// while values it already holds are skipped by those setters.
		/// </summary>
		public virtual void ShallowCopy(Object targetObject)
		{
            // The as-cast yields null instead of throwing for a null target or one that isn't a
            // UserSessionT, so that failure surfaces on the next line as a NullReferenceException.
            UserSessionT targetBaseTypeInstance = targetObject as UserSessionT;
            // The collections are handed over by reference, so afterwards both objects share the
            // same instances and edits to their items are visible through either object.
            targetBaseTypeInstance.UserServiceRoles = userServiceRoles;
            targetBaseTypeInstance.UserDtailBizdivs = userDtailBizdivs;
            targetBaseTypeInstance.CUST_NM = cUST_NM;
            // The number setters derive the target's Specified flag: copying CORP_CUSTNO 7 onto a
            // target holding 0 turns its CORP_CUSTNOSpecified true, while copying 0 onto 0 leaves
            // that flag as it was.
            targetBaseTypeInstance.CORP_CUSTNO = cORP_CUSTNO;
            targetBaseTypeInstance.CORP_CUST_NM = cORP_CUST_NM;
            targetBaseTypeInstance.JALDETRO_EMPNO = jaldeTro_EMPNO;
            targetBaseTypeInstance.INDI_CORP_TPCD = iNDI_CORP_TPCD;
            targetBaseTypeInstance.NONRESI_FRINER_YN = nONRESI_FRINER_YN;
            targetBaseTypeInstance.USER_REGI_SEQ = uSER_REGI_SEQ;
            targetBaseTypeInstance.USER_TPCD = uSER_TPCD;
            targetBaseTypeInstance.USER_ROLE_TPCD = uSER_ROLE_TPCD;
            targetBaseTypeInstance.ALLIN_MNGR_YN = aLLIN_MNGR_YN;
            targetBaseTypeInstance.SECT_NO = sECT_NO;
            targetBaseTypeInstance.SECT_NM = sECT_NM;
            targetBaseTypeInstance.DEPTNO = dEPTNO;
            targetBaseTypeInstance.DEPT_NM = dEPT_NM;
            targetBaseTypeInstance.PSNL_SECTNO = pSNL_SECTNO;
            targetBaseTypeInstance.PSNL_DEPTNO = pSNL_DEPTNO;
            targetBaseTypeInstance.INDI_CUSTNO = iNDI_CUSTNO;
            targetBaseTypeInstance.SERVICE = sERVICE;
            targetBaseTypeInstance.SERVICE_ROLE = sERVICE_ROLE;
            targetBaseTypeInstance.UserSignedData = userSignedData;
            targetBaseTypeInstance.HAS_TO_REGISTER_OTP_PIN = hAS_TO_REGISTER_OTP_PIN;
            targetBaseTypeInstance.HAS_TO_CHANGE_PWD = hAS_TO_CHANGE_PWD;
            targetBaseTypeInstance.RECENT_LOGIN_DTTM = rECENT_LOGIN_DTTM;
            targetBaseTypeInstance.CONN_IP = cONN_IP;
            targetBaseTypeInstance.CERTIDN = cERTIDN;
            targetBaseTypeInstance.JALDETRO_DUTIES_TPCD = jaldeTro_DUTIES_TPCD;
            targetBaseTypeInstance.UserAuthorityElevationLevel = userAuthorityElevationLevel;
		}


		#endregion

		#region Clear

		/// <summary>
		/// Resets values through the setters, so listeners get a PropertyChanged for each value
		/// that was not already null or zero, and the object ends up dirty if anything changed.
		/// </summary>
		public virtual void Clear()
		{
			this.UserServiceRoles = null;
			this.UserDtailBizdivs = null;
			this.CUST_NM = null;
			// Going through the setter means a nonzero number becomes 0 and also sets its
			// Specified flag to true, e.g. CORP_CUSTNO 42 → 0 leaves CORP_CUSTNOSpecified true;
			// the same holds for the other three long properties below.
			this.CORP_CUSTNO = 0;
			this.CORP_CUST_NM = null;
			this.JALDETRO_EMPNO = 0;
			this.INDI_CORP_TPCD = null;
			this.NONRESI_FRINER_YN = null;
			this.USER_REGI_SEQ = 0;
			this.USER_TPCD = null;
			this.USER_ROLE_TPCD = null;
			this.ALLIN_MNGR_YN = null;
			this.SECT_NO = null;
			this.SECT_NM = null;
			this.DEPTNO = null;
			this.DEPT_NM = null;
			this.PSNL_SECTNO = null;
			this.PSNL_DEPTNO = null;
			this.INDI_CUSTNO = 0;
			this.SERVICE = null;
			this.SERVICE_ROLE = null;
			this.UserSignedData = null;
			this.HAS_TO_REGISTER_OTP_PIN = null;
			this.HAS_TO_CHANGE_PWD = null;
			this.RECENT_LOGIN_DTTM = null;
			this.CONN_IP = null;
			this.CERTIDN = null;
			this.JALDETRO_DUTIES_TPCD = null;
			this.UserAuthorityElevationLevel = null;
		}

		#endregion

		#region SetValue

		/// <summary>
		/// Routes a name from Field to the matching setter, so change notification and dirty
		/// marking behave exactly as with direct assignment. The value is cast to the property's
		/// type, and a value of another type throws InvalidCastException.
		/// </summary>
		public virtual void SetValue(string propertyName, object propertyValue)
		{
			switch (propertyName)
			{
				case "UserServiceRoles":
					// A null value passes through a reference-type cast, so collections and
					// strings can be reset to null by name.
					this.UserServiceRoles = (MenuSvcRoleVOCollection)propertyValue;
					break;
				case "UserDtailBizdivs":
					this.UserDtailBizdivs = (MenuDtailBizdivVOCollection)propertyValue;
					break;
				case "UserAuthority":
					this.UserAuthority = (LoginType)propertyValue;
					break;
				case "CUST_NM":
					this.CUST_NM = (string)propertyValue;
					break;
				case "CORP_CUSTNO":
					// Unboxing needs a boxed long exactly: a boxed int such as 5 throws
					// InvalidCastException and null throws NullReferenceException; the same
					// applies to the other long cases.
					this.CORP_CUSTNO = (long)propertyValue;
					break;
				case "CORP_CUST_NM":
					this.CORP_CUST_NM = (string)propertyValue;
					break;
				case "JALDETRO_EMPNO":
					this.JALDETRO_EMPNO = (long)propertyValue;
					break;
				case "INDI_CORP_TPCD":
					this.INDI_CORP_TPCD = (string)propertyValue;
					break;
				case "NONRESI_FRINER_YN":
					this.NONRESI_FRINER_YN = (string)propertyValue;
					break;
				case "USER_REGI_SEQ":
					this.USER_REGI_SEQ = (long)propertyValue;
					break;
				case "USER_TPCD":
					this.USER_TPCD = (string)propertyValue;
					break;
				case "USER_ROLE_TPCD":
					this.USER_ROLE_TPCD = (string)propertyValue;
					break;
				case "ALLIN_MNGR_YN":
					this.ALLIN_MNGR_YN = (string)propertyValue;
					break;
				case "SECT_NO":
					this.SECT_NO = (string)propertyValue;
					break;
				case "SECT_NM":
					this.SECT_NM = (string)propertyValue;
					break;
				case "DEPTNO":
					this.DEPTNO = (string)propertyValue;
					break;
				case "DEPT_NM":
					this.DEPT_NM = (string)propertyValue;
					break;
				case "PSNL_SECTNO":
					this.PSNL_SECTNO = (string)propertyValue;
					break;
				case "PSNL_DEPTNO":
					this.PSNL_DEPTNO = (string)propertyValue;
					break;
				case "INDI_CUSTNO":
					this.INDI_CUSTNO = (long)propertyValue;
					break;
				case "SERVICE":
					this.SERVICE = (string)propertyValue;
					break;
				case "SERVICE_ROLE":
					this.SERVICE_ROLE = (string)propertyValue;
					break;
				case "UserSignedData":
					this.UserSignedData = (string)propertyValue;
					break;
				case "HAS_TO_REGISTER_OTP_PIN":
					this.HAS_TO_REGISTER_OTP_PIN = (string)propertyValue;
					break;
				case "HAS_TO_CHANGE_PWD":
					this.HAS_TO_CHANGE_PWD = (string)propertyValue;
					break;
				case "RECENT_LOGIN_DTTM":
					this.RECENT_LOGIN_DTTM = (string)propertyValue;
					break;
				case "CONN_IP":
					this.CONN_IP = (string)propertyValue;
					break;
				case "CERTIDN":
					this.CERTIDN = (string)propertyValue;
					break;
				case "JALDETRO_DUTIES_TPCD":
					this.JALDETRO_DUTIES_TPCD = (string)propertyValue;
					break;
				case "UserAuthorityElevationLevel":
					this.UserAuthorityElevationLevel = (string)propertyValue;
					break;
				// Names with no case, such as CUST_ENG_NM, a Specified flag or a misspelling, end
				// here without error and leave the object unchanged.
				default:
					break;
			}
		}

		#endregion

		#region GetValue

		/// <summary>
		/// Reads the same names SetValue writes; long properties come back boxed, so callers must
		/// unbox to long. An unknown name returns null, which a caller can't tell apart from a
		/// property that holds null.
		/// </summary>
		public virtual object GetValue(string propertyName)
		{
			switch (propertyName)
			{
				case "UserServiceRoles":
					return this.UserServiceRoles;
				case "UserDtailBizdivs":
					return this.UserDtailBizdivs;
				case "UserAuthority":
					return this.UserAuthority;
				case "CUST_NM":
					return this.CUST_NM;
				case "CORP_CUSTNO":
					return this.CORP_CUSTNO;
				case "CORP_CUST_NM":
					return this.CORP_CUST_NM;
				case "JALDETRO_EMPNO":
					return this.JALDETRO_EMPNO;
				case "INDI_CORP_TPCD":
					return this.INDI_CORP_TPCD;
				case "NONRESI_FRINER_YN":
					return this.NONRESI_FRINER_YN;
				case "USER_REGI_SEQ":
					return this.USER_REGI_SEQ;
				case "USER_TPCD":
					return this.USER_TPCD;
				case "USER_ROLE_TPCD":
					return this.USER_ROLE_TPCD;
				case "ALLIN_MNGR_YN":
					return this.ALLIN_MNGR_YN;
				case "SECT_NO":
					return this.SECT_NO;
				case "SECT_NM":
					return this.SECT_NM;
				case "DEPTNO":
					return this.DEPTNO;
				case "DEPT_NM":
					return this.DEPT_NM;
				case "PSNL_SECTNO":
					return this.PSNL_SECTNO;
				case "PSNL_DEPTNO":
					return this.PSNL_DEPTNO;
				case "INDI_CUSTNO":
					return this.INDI_CUSTNO;
				case "SERVICE":
					return this.SERVICE;
				case "SERVICE_ROLE":
					return this.SERVICE_ROLE;
				case "UserSignedData":
					return this.UserSignedData;
				case "HAS_TO_REGISTER_OTP_PIN":
					return this.HAS_TO_REGISTER_OTP_PIN;
				case "HAS_TO_CHANGE_PWD":
					return this.HAS_TO_CHANGE_PWD;
				case "RECENT_LOGIN_DTTM":
					return this.RECENT_LOGIN_DTTM;
				case "CONN_IP":
					return this.CONN_IP;
				case "CERTIDN":
					return this.CERTIDN;
				case "JALDETRO_DUTIES_TPCD":
					return this.JALDETRO_DUTIES_TPCD;
				case "UserAuthorityElevationLevel":
					return this.UserAuthorityElevationLevel;
				default:
					return null;
			}

		}

		#endregion

		#region Equals

		/// <summary>
		/// Returns false for null or for an object that isn't a UserSessionT, though a subclass
		/// instance passes the as-cast. The checks stop at the first differing field. isDirty, the
		/// Specified flags and any field not checked below take no part, so two objects differing
		/// only in those compare equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			UserSessionT castObj = obj as UserSessionT;
			if (castObj == null)
				return false;

			// ReferenceEquals also treats two nulls as equal, so two freshly constructed objects
			// pass both collection checks.
			if (!object.ReferenceEquals(userServiceRoles, castObj.userServiceRoles))
				return false;
			if (!object.ReferenceEquals(userDtailBizdivs, castObj.userDtailBizdivs))
				return false;
			// String == compares content ordinally, so equal text from different instances
			// matches, while null matches only null and differs from "".
			if (cUST_NM != castObj.cUST_NM)
				return false;
			if (cORP_CUSTNO != castObj.cORP_CUSTNO)
				return false;
			if (cORP_CUST_NM != castObj.cORP_CUST_NM)
				return false;
			if (jaldeTro_EMPNO != castObj.jaldeTro_EMPNO)
				return false;
			if (iNDI_CORP_TPCD != castObj.iNDI_CORP_TPCD)
				return false;
			if (nONRESI_FRINER_YN != castObj.nONRESI_FRINER_YN)
				return false;
			if (uSER_REGI_SEQ != castObj.uSER_REGI_SEQ)
				return false;
			if (uSER_TPCD != castObj.uSER_TPCD)
				return false;
			if (uSER_ROLE_TPCD != castObj.uSER_ROLE_TPCD)
				return false;
			if (aLLIN_MNGR_YN != castObj.aLLIN_MNGR_YN)
				return false;
			if (sECT_NO != castObj.sECT_NO)
				return false;
			if (sECT_NM != castObj.sECT_NM)
				return false;
			if (dEPTNO != castObj.dEPTNO)
				return false;
			if (dEPT_NM != castObj.dEPT_NM)
				return false;
			if (pSNL_SECTNO != castObj.pSNL_SECTNO)
				return false;
			if (pSNL_DEPTNO != castObj.pSNL_DEPTNO)
				return false;
			if (iNDI_CUSTNO != castObj.iNDI_CUSTNO)
				return false;
			if (sERVICE != castObj.sERVICE)
				return false;
			if (sERVICE_ROLE != castObj.sERVICE_ROLE)
				return false;
			if (userSignedData != castObj.userSignedData)
				return false;
			if (hAS_TO_REGISTER_OTP_PIN != castObj.hAS_TO_REGISTER_OTP_PIN)
				return false;
			if (hAS_TO_CHANGE_PWD != castObj.hAS_TO_CHANGE_PWD)
				return false;
			if (rECENT_LOGIN_DTTM != castObj.rECENT_LOGIN_DTTM)
				return false;
			if (cONN_IP != castObj.cONN_IP)
				return false;
			if (cERTIDN != castObj.cERTIDN)
				return false;
			if (jaldeTro_DUTIES_TPCD != castObj.jaldeTro_DUTIES_TPCD)
				return false;
			if (userAuthorityElevationLevel != castObj.userAuthorityElevationLevel)
				return false;

			return true;
		}

		#endregion

		#region GetHashCode

		/// <summary>
		/// Adds up the hashes of exactly the fields checked in Equals, with null fields
		/// contributing nothing, so equal objects get equal hashes. The result changes whenever one
		/// of those properties changes, so an instance must not be mutated while it sits in a
		/// hash-based collection.
		/// </summary>
		public override int GetHashCode()
		{
			// Because addition ignores order, swapping values between fields gives the same hash:
			// CUST_NM "A" with SECT_NM "B" hashes like CUST_NM "B" with SECT_NM "A". Sums past the
			// int range wrap under the default unchecked context.
			int hash = 0;

            if (userServiceRoles != null)
                hash += userServiceRoles.GetHashCode();
            if (userDtailBizdivs != null)
                hash += userDtailBizdivs.GetHashCode();
            if (cUST_NM != null)
                hash += cUST_NM.GetHashCode();
            // The long fields are added unconditionally since they can't be null; for a value in
            // int range such as 42 the contribution is 42, and 0 adds nothing.
            hash += cORP_CUSTNO.GetHashCode();
            if (cORP_CUST_NM != null)
                hash += cORP_CUST_NM.GetHashCode();
            hash += jaldeTro_EMPNO.GetHashCode();
            if (iNDI_CORP_TPCD != null)
                hash += iNDI_CORP_TPCD.GetHashCode();
            if (nONRESI_FRINER_YN != null)
                hash += nONRESI_FRINER_YN.GetHashCode();
            hash += uSER_REGI_SEQ.GetHashCode();
            if (uSER_TPCD != null)
                hash += uSER_TPCD.GetHashCode();
            if (uSER_ROLE_TPCD != null)
                hash += uSER_ROLE_TPCD.GetHashCode();
            if (aLLIN_MNGR_YN != null)
                hash += aLLIN_MNGR_YN.GetHashCode();
            if (sECT_NO != null)
                hash += sECT_NO.GetHashCode();
            if (sECT_NM != null)
                hash += sECT_NM.GetHashCode();
            if (dEPTNO != null)
                hash += dEPTNO.GetHashCode();
            if (dEPT_NM != null)
                hash += dEPT_NM.GetHashCode();
            if (pSNL_SECTNO != null)
                hash += pSNL_SECTNO.GetHashCode();
            if (pSNL_DEPTNO != null)
                hash += pSNL_DEPTNO.GetHashCode();
            hash += iNDI_CUSTNO.GetHashCode();
            if (sERVICE != null)
                hash += sERVICE.GetHashCode();
            if (sERVICE_ROLE != null)
                hash += sERVICE_ROLE.GetHashCode();
            if (userSignedData != null)
                hash += userSignedData.GetHashCode();
            if (hAS_TO_REGISTER_OTP_PIN != null)
                hash += hAS_TO_REGISTER_OTP_PIN.GetHashCode();
            if (hAS_TO_CHANGE_PWD != null)
                hash += hAS_TO_CHANGE_PWD.GetHashCode();
            if (rECENT_LOGIN_DTTM != null)
                hash += rECENT_LOGIN_DTTM.GetHashCode();
            if (cONN_IP != null)
                hash += cONN_IP.GetHashCode();
            if (cERTIDN != null)
                hash += cERTIDN.GetHashCode();
            if (jaldeTro_DUTIES_TPCD != null)
                hash += jaldeTro_DUTIES_TPCD.GetHashCode();
            if (userAuthorityElevationLevel != null)
                hash += userAuthorityElevationLevel.GetHashCode();

			return hash;
		}

		#endregion




		#region Public Properties


		public MenuSvcRoleVOCollection UserServiceRoles
		{
			get
			{
				return this.userServiceRoles;
			}
			set
			{
				// ReferenceEquals makes re-assigning the current instance a no-op, while any other
				// instance, even one with identical contents, raises the event and marks the
				// object dirty.
				if (!object.ReferenceEquals(this.userServiceRoles, value))
				{
					this.userServiceRoles = value;
					this.OnPropertyChanged("UserServiceRoles");
				}
			}
		}

		public MenuDtailBizdivVOCollection UserDtailBizdivs
		{
			get
			{
				return this.userDtailBizdivs;
			}
			set
			{
				if (!object.ReferenceEquals(this.userDtailBizdivs, value))
				{
					this.userDtailBizdivs = value;
					this.OnPropertyChanged("UserDtailBizdivs");
				}
			}
		}

		public LoginType UserAuthority
		{
			get
			{
				return this.userAuthority;
			}
			set
			{
				// On a change the setter also sets userAuthoritySpecified. Assigning a value equal
				// to the current one, such as the field's default on a new object, leaves the flag
				// false and raises nothing.
				if (this.userAuthority != value)
				{
					this.userAuthority = value;
					this.userAuthoritySpecified = true;
					this.OnPropertyChanged("UserAuthority");
				}
			}
		}

		public bool UserAuthoritySpecified
		{
			get
			{
				return this.userAuthoritySpecified;
			}
			// Unlike the value setters, the Specified setters raise no PropertyChanged and leave
			// IsDirty untouched, so flipping a flag on its own never makes the object dirty.
			set
			{
				if (this.userAuthoritySpecified != value)
				{
					this.userAuthoritySpecified = value;
				}
			}
		}



		public string CUST_NM
		{
			get
			{
				return this.cUST_NM;
			}
			set
			{
				// String != compares content, so assigning equal text from another source raises
				// nothing, while switching between null and "" does count as a change.
				if (this.cUST_NM != value)
				{
					this.cUST_NM = value;
					this.OnPropertyChanged("CUST_NM");
				}
			}
		}



		/// <summary>
		/// English customer name; read by the framework's user-info helpers.
		/// </summary>
		public string CUST_ENG_NM
		{
			get
			{
				return this.cUST_ENG_NM;
			}
			set
			{
				if (this.cUST_ENG_NM != value)
				{
					this.cUST_ENG_NM = value;
					this.OnPropertyChanged("CUST_ENG_NM");
				}
			}
		}

		public long CORP_CUSTNO
		{
			get
			{
				return this.cORP_CUSTNO;
			}
			set
			{
				// Trace on a new object: CORP_CUSTNO is 0 with its flag false, and assigning 0
				// changes nothing. Assigning 42 stores it, flips CORP_CUSTNOSpecified to true and
				// raises CORP_CUSTNO. Assigning 0 afterwards keeps the flag true.
				if (this.cORP_CUSTNO != value)
				{
					this.cORP_CUSTNO = value;
					this.cORP_CUSTNOSpecified = true;
					this.OnPropertyChanged("CORP_CUSTNO");
				}
			}
		}

		public bool CORP_CUSTNOSpecified
		{
			get
			{
				return this.cORP_CUSTNOSpecified;
			}
			set
			{
				if (this.cORP_CUSTNOSpecified != value)
				{
					this.cORP_CUSTNOSpecified = value;
				}
			}
		}



		public string CORP_CUST_NM
		{
			get
			{
				return this.cORP_CUST_NM;
			}
			set
			{
				if (this.cORP_CUST_NM != value)
				{
					this.cORP_CUST_NM = value;
					this.OnPropertyChanged("CORP_CUST_NM");
				}
			}
		}



		public long JALDETRO_EMPNO
		{
			get
			{
				return this.jaldeTro_EMPNO;
			}
			set
			{
				// As with CORP_CUSTNO, a real change also sets jaldeTro_EMPNOSpecified to true.
				if (this.jaldeTro_EMPNO != value)
				{
					this.jaldeTro_EMPNO = value;
					this.jaldeTro_EMPNOSpecified = true;
					this.OnPropertyChanged("JALDETRO_EMPNO");
				}
			}
		}

		public bool JALDETRO_EMPNOSpecified
		{
			get
			{
				return this.jaldeTro_EMPNOSpecified;
			}
			set
			{
				if (this.jaldeTro_EMPNOSpecified != value)
				{
					this.jaldeTro_EMPNOSpecified = value;
				}
			}
		}



		public string INDI_CORP_TPCD
		{
			get
			{
				return this.iNDI_CORP_TPCD;
			}
			set
			{
				if (this.iNDI_CORP_TPCD != value)
				{
					this.iNDI_CORP_TPCD = value;
					this.OnPropertyChanged("INDI_CORP_TPCD");
				}
			}
		}



		public string NONRESI_FRINER_YN
		{
			get
			{
				return this.nONRESI_FRINER_YN;
			}
			set
			{
				if (this.nONRESI_FRINER_YN != value)
				{
					this.nONRESI_FRINER_YN = value;
					this.OnPropertyChanged("NONRESI_FRINER_YN");
				}
			}
		}



		public long USER_REGI_SEQ
		{
			get
			{
				return this.uSER_REGI_SEQ;
			}
			set
			{
				// Follows the same rule as CORP_CUSTNO: a real change stores the value, turns
				// uSER_REGI_SEQSpecified true and marks the object dirty.
				if (this.uSER_REGI_SEQ != value)
				{
					this.uSER_REGI_SEQ = value;
					this.uSER_REGI_SEQSpecified = true;
					this.OnPropertyChanged("USER_REGI_SEQ");
				}
			}
		}

		public bool USER_REGI_SEQSpecified
		{
			get
			{
				return this.uSER_REGI_SEQSpecified;
			}
			set
			{
				if (this.uSER_REGI_SEQSpecified != value)
				{
					this.uSER_REGI_SEQSpecified = value;
				}
			}
		}



		public string USER_TPCD
		{
			get
			{
				return this.uSER_TPCD;
			}
			set
			{
				if (this.uSER_TPCD != value)
				{
					this.uSER_TPCD = value;
					this.OnPropertyChanged("USER_TPCD");
				}
			}
		}



		public string USER_ROLE_TPCD
		{
			get
			{
				return this.uSER_ROLE_TPCD;
			}
			set
			{
				if (this.uSER_ROLE_TPCD != value)
				{
					this.uSER_ROLE_TPCD = value;
					this.OnPropertyChanged("USER_ROLE_TPCD");
				}
			}
		}



		public string ALLIN_MNGR_YN
		{
			get
			{
				return this.aLLIN_MNGR_YN;
			}
			set
			{
				if (this.aLLIN_MNGR_YN != value)
				{
					this.aLLIN_MNGR_YN = value;
					this.OnPropertyChanged("ALLIN_MNGR_YN");
				}
			}
		}



		public string SECT_NO
		{
			get
			{
				return this.sECT_NO;
			}
			set
			{
				if (this.sECT_NO != value)
				{
					this.sECT_NO = value;
					this.OnPropertyChanged("SECT_NO");
				}
			}
		}



		public string SECT_NM
		{
			get
			{
				return this.sECT_NM;
			}
			set
			{
				if (this.sECT_NM != value)
				{
					this.sECT_NM = value;
					this.OnPropertyChanged("SECT_NM");
				}
			}
		}



		public string DEPTNO
		{
			get
			{
				return this.dEPTNO;
			}
			set
			{
				if (this.dEPTNO != value)
				{
					this.dEPTNO = value;
					this.OnPropertyChanged("DEPTNO");
				}
			}
		}



		public string DEPT_NM
		{
			get
			{
				return this.dEPT_NM;
			}
			set
			{
				if (this.dEPT_NM != value)
				{
					this.dEPT_NM = value;
					this.OnPropertyChanged("DEPT_NM");
				}
			}
		}



		public string PSNL_SECTNO
		{
			get
			{
				return this.pSNL_SECTNO;
			}
			set
			{
				if (this.pSNL_SECTNO != value)
				{
					this.pSNL_SECTNO = value;
					this.OnPropertyChanged("PSNL_SECTNO");
				}
			}
		}



		public string PSNL_DEPTNO
		{
			get
			{
				return this.pSNL_DEPTNO;
			}
			set
			{
				if (this.pSNL_DEPTNO != value)
				{
					this.pSNL_DEPTNO = value;
					this.OnPropertyChanged("PSNL_DEPTNO");
				}
			}
		}



		public long INDI_CUSTNO
		{
			get
			{
				return this.iNDI_CUSTNO;
			}
			set
			{
				// Follows the same rule as CORP_CUSTNO: a real change stores the value, turns
				// iNDI_CUSTNOSpecified true and marks the object dirty.
				if (this.iNDI_CUSTNO != value)
				{
					this.iNDI_CUSTNO = value;
					this.iNDI_CUSTNOSpecified = true;
					this.OnPropertyChanged("INDI_CUSTNO");
				}
			}
		}

		public bool INDI_CUSTNOSpecified
		{
			get
			{
				return this.iNDI_CUSTNOSpecified;
			}
			set
			{
				if (this.iNDI_CUSTNOSpecified != value)
				{
					this.iNDI_CUSTNOSpecified = value;
				}
			}
		}



		public string SERVICE
		{
			get
			{
				return this.sERVICE;
			}
			set
			{
				if (this.sERVICE != value)
				{
					this.sERVICE = value;
					this.OnPropertyChanged("SERVICE");
				}
			}
		}



		public string SERVICE_ROLE
		{
			get
			{
				return this.sERVICE_ROLE;
			}
			set
			{
				if (this.sERVICE_ROLE != value)
				{
					this.sERVICE_ROLE = value;
					this.OnPropertyChanged("SERVICE_ROLE");
				}
			}
		}



		public string UserSignedData
		{
			get
			{
				return this.userSignedData;
			}
			set
			{
				if (this.userSignedData != value)
				{
					this.userSignedData = value;
					this.OnPropertyChanged("UserSignedData");
				}
			}
		}



		public string HAS_TO_REGISTER_OTP_PIN
		{
			get
			{
				return this.hAS_TO_REGISTER_OTP_PIN;
			}
			set
			{
				if (this.hAS_TO_REGISTER_OTP_PIN != value)
				{
					this.hAS_TO_REGISTER_OTP_PIN = value;
					this.OnPropertyChanged("HAS_TO_REGISTER_OTP_PIN");
				}
			}
		}



		public string HAS_TO_CHANGE_PWD
		{
			get
			{
				return this.hAS_TO_CHANGE_PWD;
			}
			set
			{
				if (this.hAS_TO_CHANGE_PWD != value)
				{
					this.hAS_TO_CHANGE_PWD = value;
					this.OnPropertyChanged("HAS_TO_CHANGE_PWD");
				}
			}
		}



		public string RECENT_LOGIN_DTTM
		{
			get
			{
				return this.rECENT_LOGIN_DTTM;
			}
			set
			{
				if (this.rECENT_LOGIN_DTTM != value)
				{
					this.rECENT_LOGIN_DTTM = value;
					this.OnPropertyChanged("RECENT_LOGIN_DTTM");
				}
			}
		}



		public string CONN_IP
		{
			get
			{
				return this.cONN_IP;
			}
			set
			{
				if (this.cONN_IP != value)
				{
					this.cONN_IP = value;
					this.OnPropertyChanged("CONN_IP");
				}
			}
		}



		public string CERTIDN
		{
			get
			{
				return this.cERTIDN;
			}
			set
			{
				if (this.cERTIDN != value)
				{
					this.cERTIDN = value;
					this.OnPropertyChanged("CERTIDN");
				}
			}
		}



		public string JALDETRO_DUTIES_TPCD
		{
			get
			{
				return this.jaldeTro_DUTIES_TPCD;
			}
			set
			{
				if (this.jaldeTro_DUTIES_TPCD != value)
				{
					this.jaldeTro_DUTIES_TPCD = value;
					this.OnPropertyChanged("JALDETRO_DUTIES_TPCD");
				}
			}
		}



		public string UserAuthorityElevationLevel
		{
			get
			{
				return this.userAuthorityElevationLevel;
			}
			set
			{
				if (this.userAuthorityElevationLevel != value)
				{
					this.userAuthorityElevationLevel = value;
					this.OnPropertyChanged("UserAuthorityElevationLevel");
				}
			}
		}


		#endregion

		#region OnPropertyChanged

		/// <summary>
		/// Every notifying setter in this class calls this overload, so every value change it
		/// reports also marks the object dirty.
		/// </summary>
		public virtual void OnPropertyChanged(string propertyName)
		{
			this.OnPropertyChanged(propertyName, false);
		}

		/// <summary>
		/// Passing true for skipDirty lets a caller or subclass raise the event without touching
		/// isDirty; nothing in this class passes true.
		/// </summary>
		public virtual void OnPropertyChanged(string propertyName, bool skipDirty)
		{
			// The flag is set before handlers run, so a handler that reads IsDirty during the
			// event already sees true.
			if (!skipDirty)
			{
				isDirty = true;
			}

			// With no subscribers the event field is null, so the call only updates the dirty
			// flag.
			if (this.PropertyChanged != null)
			{
				PropertyChangedEventArgs e = new PropertyChangedEventArgs(propertyName);
				this.PropertyChanged(this, e);
			}
		}
		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Raised only from OnPropertyChanged, which the value setters call; the Specified setters,
		/// SetDirty and the constructors never raise it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#endregion

		#region IDataErrorInfo Members

		/// <summary>
		/// Returns null, which IDataErrorInfo consumers read as no object-level error.
		/// </summary>
		public virtual string Error
		{
			get { return null; }
		}

		/// <summary>
		/// Every case, including default, breaks with result still null, so no column name ever
		/// reports an error.
		/// </summary>
		public virtual string this[string columnName]
		{
			get
			{
				string result = null;

				switch (columnName)
				{
					case "UserServiceRoles":
						break;
					case "UserDtailBizdivs":
						break;
					case "UserAuthority":
						break;
					case "CUST_NM":
						break;
					case "CORP_CUSTNO":
						break;
					case "CORP_CUST_NM":
						break;
					case "JALDETRO_EMPNO":
						break;
					case "INDI_CORP_TPCD":
						break;
					case "NONRESI_FRINER_YN":
						break;
					case "USER_REGI_SEQ":
						break;
					case "USER_TPCD":
						break;
					case "USER_ROLE_TPCD":
						break;
					case "ALLIN_MNGR_YN":
						break;
					case "SECT_NO":
						break;
					case "SECT_NM":
						break;
					case "DEPTNO":
						break;
					case "DEPT_NM":
						break;
					case "PSNL_SECTNO":
						break;
					case "PSNL_DEPTNO":
						break;
					case "INDI_CUSTNO":
						break;
					case "SERVICE":
						break;
					case "SERVICE_ROLE":
						break;
					case "UserSignedData":
						break;
					case "HAS_TO_REGISTER_OTP_PIN":
						break;
					case "HAS_TO_CHANGE_PWD":
						break;
					case "RECENT_LOGIN_DTTM":
						break;
					case "CONN_IP":
						break;
					case "CERTIDN":
						break;
					case "JALDETRO_DUTIES_TPCD":
						break;
					case "UserAuthorityElevationLevel":
						break;
					default:
						break;
				}
				return result;
			}
		}

		#endregion

		#region Field Struct

		/// <summary>
		/// Names usable with SetValue, GetValue and the indexer. Each constant's text equals the
		/// property name it refers to, so passing Field.CUST_NM is the same as passing "CUST_NM".
		/// No constant covers CUST_ENG_NM or the Specified flags.
		/// </summary>
		public class Field
		{
			public const string UserServiceRoles = "UserServiceRoles";
			public const string UserDtailBizdivs = "UserDtailBizdivs";
			public const string UserAuthority = "UserAuthority";
			public const string CUST_NM = "CUST_NM";
			public const string CORP_CUSTNO = "CORP_CUSTNO";
			public const string CORP_CUST_NM = "CORP_CUST_NM";
			public const string JALDETRO_EMPNO = "JALDETRO_EMPNO";
			public const string INDI_CORP_TPCD = "INDI_CORP_TPCD";
			public const string NONRESI_FRINER_YN = "NONRESI_FRINER_YN";
			public const string USER_REGI_SEQ = "USER_REGI_SEQ";
			public const string USER_TPCD = "USER_TPCD";
			public const string USER_ROLE_TPCD = "USER_ROLE_TPCD";
			public const string ALLIN_MNGR_YN = "ALLIN_MNGR_YN";
			public const string SECT_NO = "SECT_NO";
			public const string SECT_NM = "SECT_NM";
			public const string DEPTNO = "DEPTNO";
			public const string DEPT_NM = "DEPT_NM";
			public const string PSNL_SECTNO = "PSNL_SECTNO";
			public const string PSNL_DEPTNO = "PSNL_DEPTNO";
			public const string INDI_CUSTNO = "INDI_CUSTNO";
			public const string SERVICE = "SERVICE";
			public const string SERVICE_ROLE = "SERVICE_ROLE";
			public const string UserSignedData = "UserSignedData";
			public const string HAS_TO_REGISTER_OTP_PIN = "HAS_TO_REGISTER_OTP_PIN";
			public const string HAS_TO_CHANGE_PWD = "HAS_TO_CHANGE_PWD";
			public const string RECENT_LOGIN_DTTM = "RECENT_LOGIN_DTTM";
			public const string CONN_IP = "CONN_IP";
			public const string CERTIDN = "CERTIDN";
			public const string JALDETRO_DUTIES_TPCD = "JALDETRO_DUTIES_TPCD";
			public const string UserAuthorityElevationLevel = "UserAuthorityElevationLevel";

			/// <summary>
			/// Lists the names in the same order as the constants above.
			/// </summary>
			public static string[] FieldArray = {
				"UserServiceRoles",
				"UserDtailBizdivs",
				"UserAuthority",
				"CUST_NM",
				"CORP_CUSTNO",
				"CORP_CUST_NM",
				"JALDETRO_EMPNO",
				"INDI_CORP_TPCD",
				"NONRESI_FRINER_YN",
				"USER_REGI_SEQ",
				"USER_TPCD",
				"USER_ROLE_TPCD",
				"ALLIN_MNGR_YN",
				"SECT_NO",
				"SECT_NM",
				"DEPTNO",
				"DEPT_NM",
				"PSNL_SECTNO",
				"PSNL_DEPTNO",
				"INDI_CUSTNO",
				"SERVICE",
				"SERVICE_ROLE",
				"UserSignedData",
				"HAS_TO_REGISTER_OTP_PIN",
				"HAS_TO_CHANGE_PWD",
				"RECENT_LOGIN_DTTM",
				"CONN_IP",
				"CERTIDN",
				"JALDETRO_DUTIES_TPCD",
				"UserAuthorityElevationLevel",
			};
		}
		#endregion
	}
}
