using Telerik.WinControls;
using System.ComponentModel;
using System.Reflection;
using Telerik.WinControls.UI;

namespace Theme.WhiteTheme
{
    [ToolboxItemFilter("System.Windows.Forms"), ToolboxItem(true)]
    [Telerik.WinControls.Design.TelerikToolboxCategory("RadControls - Themes")]
    [Description("Enables White theme for the controls in your application")]
    public class White : Telerik.WinControls.RadThemeComponentBase
    {
        /// <summary>
        /// This name must match the theme name inside the loaded packages for controls to resolve
        /// it.
        /// </summary>
        public override string ThemeName
        {
            get { return "White"; }
        }

        public White()
        {
            Assembly white = typeof(White).Assembly;
            TabIEShape dummy = new TabIEShape(); //This line should be included in all RadTheme components to ensure the reffered namespace will be initialized before loading the themes.
            // Resource names are the assembly's default namespace plus file name; a mismatch means
            // the package is not found and the theme stays unregistered.
            ThemeResolutionService.LoadPackageResource(white, "Theme.WhiteTheme.White.tssp");
            ThemeResolutionService.LoadPackageResource(white, "Theme.WhiteTheme.White_TreeView.tssp");			
        }
    }
}
