/*
 * Holds one instance of each parameter class in a readonly field with a short name such as conn,
 * excel or odi. The readonly fields are set by their initializers when the object is built and
 * cannot be reassigned afterward.
 */
namespace oz.viewer.param
{
    class OZCViewerParameterConst
    {
        /// <summary>
        /// Field initializers run in textual order during construction, so info is created first
        /// and component_info_xml last.
        /// </summary>
        public readonly Information info=new Information();		
		public readonly Connection conn=new Connection();		
		public readonly Applet applet=new Applet();
		public readonly Export export = new Export();
        public readonly Toolbar tool = new Toolbar();		
		public readonly Excel excel = new Excel();
        public readonly Xlsx xlsx = new Xlsx();

        public readonly Print print = new Print();
		public readonly VM vm = new VM();
		//for ozp
		public readonly Global global = new Global();
		public readonly CSV csv = new CSV();
		public readonly Text text = new Text();
		public readonly HDM hdm = new HDM();
		public readonly Html html = new Html();
		public readonly Mail mail = new Mail();
		public readonly HWP97 hwp97 = new HWP97();
		public readonly HWP hwp = new HWP();
        public readonly Pdf pdf = new Pdf();
		public readonly Word word = new Word();
		public readonly Svg svg = new Svg();
		public readonly Jpg jpg = new Jpg();
		public readonly Png png = new Png();
		public readonly Gif gif = new Gif();
		public readonly Label label = new Label();
		public readonly OZD ozd = new OZD();
		public readonly ODI odi = new ODI();
		public readonly Tiff tiff = new Tiff();
		public readonly Ppt ppt = new Ppt();
		
		public readonly Comment comment = new Comment();
		public readonly EForm eform = new EForm();

		public readonly Usercomp usercomp = new Usercomp();
        public readonly opz opz = new opz();
        public readonly Component_Info_Xml component_info_xml = new Component_Info_Xml();
	}
}
