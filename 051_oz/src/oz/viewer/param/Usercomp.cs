/*
 * Holds one key, whose prefix is "usercomponent." rather than the class name.
 */
using System;

namespace oz.viewer.param
{
	/// <summary>
	/// ユーザコンポーネントのパラメータ<br>
	/// 
	/// </summary>
	class Usercomp
	{
		public const String N_EXTRAPARAM= "usercomponent.extraparam";
	}
}
