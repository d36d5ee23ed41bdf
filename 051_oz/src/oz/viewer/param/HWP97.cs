/*
 * Defines six keys under the "han97." prefix, each with a suffix that matches a key of the same
 * name in HWP under "hml.".
 */
namespace oz.viewer.param
{
    class HWP97
    {		
		public const string N_SAVEASTABLE="han97.saveastable";
		public const string N_PATH="han97.path";
		public const string N_FILENAME="han97.filename";		
		public const string N_SAVELINKURL="han97.savelinkurl";
		public const string N_SAVELINKTOC="han97.savelinktoc";			
		public const string N_IMAGE_DPI="han97.convertedimagedpi";
    }
}
