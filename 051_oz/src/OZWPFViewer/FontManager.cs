/*
 * Declares a project-wide alias, zdjZ, for this static font helper. Its web-font queries return
 * false for any name. The default face name is read from System.Drawing's SystemFonts.
 */
global using zdjZ = OZWPFViewer.FontManager;
namespace OZWPFViewer
{
	internal class FontManager
	{
		// FunctionDefinition

        public static void LoadWebFont(string strFontName, string strURL, string strDomain)
		{
            cpz_debug.NOT_YET("FontManager");
		}	

        // FunctionDefinition

        public static bool IsWebFont(string strFontName)
        {
            cpz_debug.NOT_YET("FontManager");
            return false;
        }

        // FunctionDefinition

        public static bool IsLoaded(string strFontName)
        {
            cpz_debug.NOT_YET("FontManager");
            return false;
        }

        // FunctionDefinition

        public static void RemoveUnused()
        {
            cpz_debug.NOT_YET("FontManager");
        }

        /// <summary>
        /// The face name of the system's default user-interface font.
        /// </summary>
        public static string GetDefaultSystemFont()
        {
            // Reads the GDI+ SystemFonts default, not a WPF font setting.
            return System.Drawing.SystemFonts.DefaultFont.Name;
        }

        #region Constructor
        public FontManager()
        {
        }
        #endregion
	}
}
