/*
 * Defines keys under the "information." prefix, plus O_DEBUG and O_TURNOFFDYNAMIC, whose values
 * equal the text after that prefix in N_DEBUG and N_TURNOFFDYNAMIC.
 */
namespace oz.viewer.param
{
    class Information
    {
        public const string N_DEBUG = "information.debug";
        public const string N_TURNOFFDYNAMIC = "information.turnoffdynamic";
        public const string N_BMT="information.bmt";

		//for ozp
		public const string O_DEBUG="debug";
		public const string O_TURNOFFDYNAMIC="turnoffdynamic";

		/// <summary>
		/// The value is "information.writelogfile", not "uselogfile".
		/// </summary>
		public const string N_USELOGFILE="information.writelogfile";
		public const string N_KEEPDAYS="information.logfilekeepdays";
		public const string N_LOCKCONSOLE="information.lockconsole";
        public const string N_MATCHPARAMVALUE = "information.matchparamvalue";

    }
}
