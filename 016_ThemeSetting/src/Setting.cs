/*
 * Registers a Telerik WinForms theme component: its constructor loads the theme package embedded
 * in this assembly into ThemeResolutionService, and ThemeName reports the name under which it is
 * selected.
 */
using Telerik.WinControls.Design;
using System.ComponentModel;
using Telerik.WinControls;
using System.Reflection;

namespace Theme.Setting
{
    [Telerik.WinControls.Design.TelerikToolboxCategory("RadControls - Themes")]
    [Description("Enables Desert theme for the controls in your application")]
    [ToolboxItem(true), ToolboxItemFilter("System.Windows.Forms")]
    public class Setting : RadThemeComponentBase
    {
        public Setting()
            : base()
        {
            Assembly currentAssembly = typeof(Setting).Assembly;
            // Creating this instance loads the assembly holding TabIEShape before the package is
            // read.
            new Telerik.WinControls.UI.TabIEShape();
            // The resource name must match the embedded resource's full manifest name.
            ThemeResolutionService.LoadPackageResource(currentAssembly, "Theme.Setting.Setting.tssp");
        }

        public override string ThemeName
        {
            get
            {
                return "Setting";
            }
        }
    }
}
