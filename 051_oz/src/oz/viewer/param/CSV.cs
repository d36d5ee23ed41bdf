/*
 * Defines string keys for options read under the "csv." prefix. Each key is a const field, so its
 * text is fixed at compile time and is read through the class name, such as CSV.N_SEPARATOR.
 */
namespace oz.viewer.param
{
    class CSV
    {
        public const string N_SEPARATOR="csv.separator";
        public const string N_PAGE_TITLE="csv.pagetitle";
        public const string N_PAGE_FORMAT="csv.pagestyle";
        public const string N_PAGE_LINE="csv.pageline";
        public const string N_REMOVERANGE="csv.removerange";
		public const string N_EXCEPTFIRSTPAGE="csv.exceptfirstpage";
		public const string N_SAVETOINTEGER="csv.savetointeger";		
		public const string N_PATH="csv.path";
		public const string N_FILENAME="csv.filename";
		public const string N_ADDSEPARATOR="csv.addseparator";
		public const string N_REMOVESEPARATOR="csv.removeseparator";
		public const string N_SAVEASTABLE="csv.saveastable";
		public const string N_CHARSET="csv.charset";
		public const string N_MAXROWINAFILE="csv.maxrowinafile";
		/// <summary>
		/// The key text, "csv.splitmergedcell_at_saveastable", is longer than the constant's name
		/// and carries the saveastable option in its suffix, so a lookup must use the full string.
		/// </summary>
		public const string N_SPLITMERGEDCELL="csv.splitmergedcell_at_saveastable";
    }
}
