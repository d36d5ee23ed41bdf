/*
 * Registers a Telerik WinForms theme stored as an embedded resource: constructing the component
 * loads the theme package from its own assembly, and ThemeName reports the name the theme goes by.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.Design;
using Telerik.WinControls;
using System.Reflection;

namespace Theme.Popup
{
    [ToolboxItemFilter("System.Windows.Forms"), ToolboxItem(true)]
    [TelerikToolboxCategory("RadControls - Themes")]
    [Description("Enables Desert theme for the controls in your application")]
    public class Popup : RadThemeComponentBase
    {
        public Popup()
        {
            // The package is looked up among the embedded resources of the assembly that defines
            // this type.
            Assembly resourceAssembly = typeof(Popup).Assembly;
            new Telerik.WinControls.UI.TabIEShape();

            // This line resolves the theme package from the resource assembly
            ThemeResolutionService.LoadPackageResource(resourceAssembly, "Theme.Popup.Popup.tssp");
        }

        public override string ThemeName
        {
            get { return "Popup"; }
        }
    }
}
