using System;

namespace JALDETRO.UIFramework
{
	/// <summary>
	/// Security controller
	/// </summary>
	public interface ISecurityService
	{
		/// <summary>
		/// 로그인에 성공한 경우 로그인에 성공한 사용자 정보 조회
		/// </summary>
		UserT User { get; }

		/// <summary>
		/// 사용자 세션 정보
		/// </summary>
		UserSessionT UserSession { get; set; }

		/// <summary>
		/// 전체 서비스 역할 
		/// </summary>
		MenuSvcRoleVOCollection AllUserServiceRoles { get; set; }

		/// <summary>
		/// 사용자의 상세 업무 구분코드
		/// </summary>
		MenuDtailBizdivVOCollection AllUserDtailBizdiv { get; set; }

		/// <summary>
		/// Set by Lock; callers should check it before allowing screen interaction.
		/// </summary>
		bool IsLocked { get; set; }

		/// <summary>
		/// Does the user have the specified authority to access the resource?
		/// </summary>
		/// <param name="key">The authorization key to check for. Can be null in which case it indicates that there is no check for that parameter.</param>        
		/// <param name="authorities">Output param. The authorities the given key is mapped to.</param>         
		/// <returns>True in case of valid access; false otherwise.</returns>
		bool CanAccess(string key, out string[] authorities);

		/// <summary>
		/// Triggers login through the login dialog if required.
		/// </summary>
		/// <returns>logged in user if available; else null.</returns>
		UserT RequireLogin();

		/// <summary>
		/// Login process.
		/// Should be triggered after successfully logging in with the frameworks login service.
		/// </summary>
		/// <param name="user">Logged in user.</param>
		/// <returns>True in case of successful login; else false.</returns>
		bool Login(UserT user);

		/// <summary>
		/// Same as Login(user), but a failure's exception is handed back through ex instead of
		/// being lost; callers should inspect ex when the result is false.
		/// </summary>
		bool Login(UserT user, ref System.Exception ex);

		/// <summary>
		/// Logout
		/// </summary>
		bool Logout();

		/// <summary>
		/// 화면 잠금
		/// </summary>
		void Lock();
	}
}
