/*
 * Defines five keys under the "jpg." prefix, read as const strings through the class name.
 */
namespace oz.viewer.param
{
    class Jpg
    {
		public const string N_PATH="jpg.path";
		public const string N_FILENAME="jpg.filename";		
		public const string N_ZOOM="jpg.zoom";		
		public const string N_QUALITY="jpg.quality";		
        public const string N_SAVECOMMENT="jpg.savecomment";

    }
}
