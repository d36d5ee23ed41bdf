/*
 * Defines keys under the "hdm." prefix. Five of their suffixes (separator, path, filename, charset
 * and maxrowinafile) match keys in CSV under "csv.".
 */
namespace oz.viewer.param
{
    class HDM
    {
        public const string N_SEPARATOR="hdm.separator";
		public const string N_INDENT="hdm.indent";
		public const string N_PATH="hdm.path";
		public const string N_FILENAME="hdm.filename";
		public const string N_EXTENSION="hdm.extension";
		public const string N_CHARSET="hdm.charset";
		public const string N_MAXROWINAFILE="hdm.maxrowinafile";
		public const string N_SAVEDESCRIPTIONASTITLE="hdm.save_description_as_title";
    }
}
