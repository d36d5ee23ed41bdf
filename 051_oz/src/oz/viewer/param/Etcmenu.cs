/*
 * Names the parameter keys for entries of the etc menu, each prefixed with "etcmenu.": file
 * actions, tools, the tree, memo and drawing additions, page views and setup, find, about, help,
 * thumbnails, copying input data and the history entry.
 */
namespace oz.viewer.param
{
	internal class Etcmenu
	{
		public const string N_OPEN = "etcmenu.open";
		public const string N_CLOSE = "etcmenu.close";
		public const string N_CLOSEALL = "etcmenu.closeall";
		public const string N_SAVE = "etcmenu.save";
		public const string N_PRINT = "etcmenu.print";
		public const string N_HANDTOOL = "etcmenu.handtool";
		public const string N_EDITTOOL = "etcmenu.edittool";
		public const string N_TEXTSELECTTOOL = "etcmenu.textselecttool";
		public const string N_SHOWTREE = "etcmenu.showtree";
		public const string N_REFRESH = "etcmenu.refresh";
		public const string N_ADDMEMO = "etcmenu.addmemo";
		public const string N_SAVEDM = "etcmenu.savedm";
		public const string N_PAGENAVIGATOR = "etcmenu.pagenavigator";
		public const string N_PAGESETUP = "etcmenu.pagesetup";
		public const string N_INVERSEPAPER = "etcmenu.inversepaper";
		public const string N_SINGLEPAGECONTINUOUS_FITTOWIDTH = "etcmenu.singlepagecontinuous_fittowidth";
		public const string N_SINGLEPAGE_FITTOFRAME = "etcmenu.singlepage_fittoframe";
		public const string N_FIND = "etcmenu.find";
		public const string N_ABOUT = "etcmenu.about";
		public const string N_HELP = "etcmenu.help";		//[OZ7-단축키 관련]단축키 추가
		public const string N_ADDLINE = "etcmenu.addline";
		public const string N_ADDARROW = "etcmenu.addarrow";
		public const string N_ADDRECTANGLE = "etcmenu.addrectangle";
        public const string N_ADDCIRCLE = "etcmenu.addcircle";									//]
        /// <summary>
        /// Unlike the other constants this one has no N_ prefix, so code must refer to it as
        /// SHOWTHUMBNAIL.
        /// </summary>
        public const string SHOWTHUMBNAIL = "etcmenu.showthumbnail"; /*[OZ7-메뉴 설정 값 추가]*/
        /// <summary>
        /// JSON and XML copying are separate keys that differ only in the suffix after
        /// copyinputdata.
        /// </summary>
        public const string N_COPYINPUTDATAJSON = "etcmenu.copyinputdata_json"; 
        public const string N_COPYINPUTDATAXML = "etcmenu.copyinputdata_xml"; 
        public const string N_OZDHISTORY = "etcmenu.ozdhistory";
	}
}
