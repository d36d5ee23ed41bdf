/*
 * Makes a Telerik WinForms theme component: constructing it loads two embedded Natural theme
 * packages from this assembly through ThemeResolutionService, and ThemeName returns the name those
 * styles are registered under.
 */
namespace Theme.NaturalTheme
{
using System.ComponentModel;
using Telerik.WinControls;
using Telerik.WinControls.Design;
using Telerik.WinControls.UI;

    [ToolboxItemFilter("System.Windows.Forms"), ToolboxItem(true)]
    [TelerikToolboxCategory("RadControls - Themes")]
    [Description("Enables Natural theme for the controls in your application")]
    public class Natural : RadThemeComponentBase
    { 
        public Natural()
        {
            System.Reflection.Assembly assembly = typeof(Natural).Assembly;
            // The TabIEShape is built and discarded before either package loads, so only what its
            // constructor does matters here.
            new TabIEShape();
            ThemeResolutionService.LoadPackageResource(assembly, "Theme.NaturalTheme.Natural.tssp");
            ThemeResolutionService.LoadPackageResource(assembly, "Theme.NaturalTheme.Natural_TreeView.tssp");
        }
        public override string ThemeName
        {
            get
            {
                return "Natural";
            }
        }
    }
}
