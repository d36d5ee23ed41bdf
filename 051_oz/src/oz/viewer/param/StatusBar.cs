/*
 * Holds the single status bar parameter key, "statusbar.concatpage".
 */
using System;

namespace oz.viewer.param
{
	class StatusBar
	{
		public const String N_CONCATPAGE="statusbar.concatpage";
	}
}
