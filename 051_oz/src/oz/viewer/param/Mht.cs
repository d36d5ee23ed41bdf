/*
 * Defines keys under the "mht." prefix. The savefont, savefontsize, convertedimagedpi, savelinkurl
 * and largebundle suffixes recur in Excel under "excel.".
 */
namespace oz.viewer.param
{
    class Mht
    {        
		public const string N_SAVEFONT="mht.savefont";
		public const string N_PATH="mht.path";
		public const string N_FILENAME="mht.filename";
		public const string N_SAVEFONTSIZE="mht.savefontsize";	
		public const string N_IMAGE_DPI="mht.convertedimagedpi";
		public const string N_SAVELINKURL="mht.savelinkurl";	
		public const string N_LARGEBUNDLE="mht.largebundle";	
		public const string N_PASSWORD="mht.password";	
		public const string N_TEMPLATEPATH="mht.templatepath";	
    }
}
