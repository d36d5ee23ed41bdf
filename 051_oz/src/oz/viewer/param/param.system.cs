/*
 * Holds the "ozsystem." keys; inside namespace oz.viewer.param, the name System binds to this
 * class before the System namespace.
 */
using System;

namespace oz.viewer.param
{
	class System
	{
		public const String N_USERNAME= "ozsystem.user_name";	// ユーザー名
		public const String N_USERID= "ozsystem.user_id";		// ユーザーID
		public const String N_CURRENT_DATETIME_LONG= "ozsystem.current_datetime_long";// 帳票表示時点の日時
		public const String N_LOCATION_ADDRESS= "ozsystem.location_address";// 位置情報
	}
}
