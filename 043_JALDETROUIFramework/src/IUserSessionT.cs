/*
 * Declares a user's session state: a dirty flag, role and detailed business-division collections,
 * the login type, and a flat set of user and organization fields. It extends
 * INotifyPropertyChanged so data-bound views can subscribe to changes.
 */
namespace JALDETRO.UIFramework
{
	using System;
	using System.ComponentModel;
	using System.Xml.Schema;
	using System.Xml.Serialization;
	using JALDETRO.UIFramework; 
	
	public interface IUserSessionT : INotifyPropertyChanged
	{
		/// <summary>
		/// Has no setter here; SetDirty is the interface's only way to change this flag.
		/// </summary>
		bool IsDirty { get; }
		
		void SetDirty(bool dirty);
		
		MenuSvcRoleVOCollection UserServiceRoles { get; set;}
		MenuDtailBizdivVOCollection UserDtailBizdivs { get; set;}
		/// <summary>
		/// Held as a LoginType value, separate from the finer-grained role collections above.
		/// </summary>
		LoginType UserAuthority { get; set;}
		
		#region Inner Properties
		
		String CUST_NM { get; set; }
		Int64 CORP_CUSTNO { get; set; }
		String CORP_CUST_NM { get; set; }
		Int64 JALDETRO_EMPNO { get; set; }
		String INDI_CORP_TPCD { get; set; }
		String NONRESI_FRINER_YN { get; set; }
		Int64 USER_REGI_SEQ { get; set; }
		String USER_TPCD { get; set; }
		String USER_ROLE_TPCD { get; set; }
		String ALLIN_MNGR_YN { get; set; }
		String SECT_NO { get; set; }
		String SECT_NM { get; set; }
		String DEPTNO { get; set; }
		String DEPT_NM { get; set; }
		String PSNL_SECTNO { get; set; }
		String PSNL_DEPTNO { get; set; }
		Int64 INDI_CUSTNO { get; set; }
		String SERVICE { get; set; }
		String SERVICE_ROLE { get; set; }
		String UserSignedData { get; set; }
		String HAS_TO_REGISTER_OTP_PIN { get; set; }
		String HAS_TO_CHANGE_PWD { get; set; }
		String RECENT_LOGIN_DTTM { get; set; }
		String CONN_IP { get; set; }
		String CERTIDN { get; set; }
		String JALDETRO_DUTIES_TPCD { get; set; }
		String UserAuthorityElevationLevel { get; set; }

		#endregion Inner Properties
	}
}
