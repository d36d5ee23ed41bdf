/*
 * Defines keys under the "html." prefix, where N_IMAGEPATH "html.imagepath" and N_IMAGESRCPATH
 * "html.imagesrcpath" are distinct keys. Several suffixes, among them password, templatepath,
 * largebundle and savelinkurl, recur in Mht under "mht.".
 */
namespace oz.viewer.param
{
    class Html
    {
        public const string N_OFFSETX="html.offsetx";
		public const string N_OFFSETY="html.offsety";
		public const string N_IMAGEPATH="html.imagepath";
		public const string N_SAVEBYPAGE="html.savebypage";
		public const string N_HORIZONTAL="html.horizontal";
		public const string N_VERTICAL="html.vertical";
		public const string N_CHARSET="html.charset";	
		public const string N_PATH="html.path";
		public const string N_FILENAME="html.filename";
		public const string N_SAVELINKURL="html.savelinkurl";
		public const string N_IMAGE_DPI="html.convertedimagedpi";
		public const string N_SAVELINKTOC="html.savelinktoc";
		public const string N_PAGETITLE="html.pagetitle";
		public const string N_VERSION="html.version";
		public const string N_IMAGESRCPATH="html.imagesrcpath";
		public const string N_PAGEBREAKTAG="html.pagebreaktag";
		public const string N_LARGEBUNDLE="html.largebundle";
		public const string N_FONTSIZE="html.fontsize";
		public const string N_PASSWORD="html.password";	
		public const string N_TEMPLATEPATH="html.templatepath";	
		public const string N_SAVEALT="html.savealt";	
    }
}
